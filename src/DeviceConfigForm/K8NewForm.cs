/*
 * Provides a configuration window for one eight-key HID keypad: it reads key, lighting and timing
 * settings from the device and writes them back, and it keeps named presets in a SQLite table. A
 * background thread reopens the device every 500 ms while it is disconnected and then asks it for
 * its settings. Incoming reports are marshalled to the UI thread and decoded by handleConfig into
 * the shared sendData_list, yc_list, colour and mode controls. Saving to the device, storing a
 * preset and loading a preset all read from or write to that same state.
 */
using DSkin.Forms;
using HidLibrary;
using HID_SIMPLE.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace HID_SIMPLE.DeviceConfigForm
{
	public class K8NewForm : BaseKeyForm
	{
		/// <summary>
		/// Holds the key-assignment dialog that is opened last; it is shown modally, so at most one
		/// is open at a time.
		/// </summary>
		private CommonKeyForm.KeyConfig kc;

		private DSkin.Controls.DSkinButton btn_key1;

		private DSkin.Controls.DSkinButton btn_key2;

		private DSkin.Controls.DSkinButton btn_key3;

		private DSkin.Controls.DSkinButton btn_key6;

		private DSkin.Controls.DSkinButton btn_key5;

		private DSkin.Controls.DSkinButton btn_key4;

		private DSkin.Controls.DSkinButton btn_key8;

		private DSkin.Controls.DSkinButton btn_key7;

		private DSkin.Controls.DSkinLabel dSkinLabel1;

		private DSkin.Controls.DSkinLabel dSkinLabel2;

		private DSkin.Controls.DSkinLabel lab_state;

		private DSkin.Controls.DSkinButton btn_save;

		private DSkin.Controls.DSkinLabel dSkinLabel3;

		private System.Windows.Forms.Button button1;

		private DSkin.Controls.DSkinPanel dSkinPanel1;

		private DSkin.Controls.DSkinGroupBox dSkinGroupBox1;

		private DSkin.Controls.DSkinLabel dSkinLabel8;

		private DSkin.Controls.DSkinButton btn_config_del;

		private DSkin.Controls.DSkinTextBox txt_configName;

		private DSkin.Controls.DSkinDataGridView dgv_config;

		private DSkin.Controls.DSkinButton btn_config_save;

		private DSkin.Controls.DSkinButton btn_config_alter;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;

		private System.Windows.Forms.ColorDialog colorDialog1;

		private DSkin.Controls.DSkinLabel lab_selectColor;

		private DSkin.Controls.DSkinCheckBox chb_auto;

		private DSkin.Controls.DSkinComboBox cbo_RGB;

		private DSkin.DirectUI.DuiLabel duiLabel1;

		private DSkin.DirectUI.DuiLabel duiLabel2;

		private DSkin.DirectUI.DuiLabel duiLabel3;

		private DSkin.DirectUI.DuiLabel duiLabel4;

		private DSkin.DirectUI.DuiLabel duiLabel5;

		private DSkin.DirectUI.DuiLabel duiLabel6;

		private DSkin.DirectUI.DuiLabel duiLabel7;

		private DSkin.DirectUI.DuiLabel duiLabel8;

		private DSkin.DirectUI.DuiLabel duiLabel9;

		private DSkin.DirectUI.DuiLabel duiLabel10;

		private DSkin.DirectUI.DuiLabel duiLabel11;

		private DSkin.DirectUI.DuiLabel duiLabel12;

		private DSkin.DirectUI.DuiLabel duiLabel13;

		private DSkin.DirectUI.DuiLabel duiLabel14;

		private DSkin.DirectUI.DuiLabel duiLabel15;

		/// <summary>
		/// Starts as an empty view so that row lookups are valid before getConfigList runs.
		/// getConfigList replaces it whenever the preset list is reloaded.
		/// </summary>
		private DataView dv_config = new DataView(new DataTable());

		/// <summary>
		/// Latches after the first unrecognised report, so that a burst of bad reports shows only
		/// one message box before the form closes.
		/// </summary>
		private bool isShowEorror = false;

		private IContainer components = null;

		public K8NewForm(string dp)
		{
			// Runs first because the loop below and getConfigList use the designer-created
			// controls.
			InitializeComponent();
			if (bDebug)
			{
				chb_auto.Visible = true;
				button1.Visible = true;
			}
			else
			{
				chb_auto.Visible = false;
				button1.Visible = false;
			}
			devicePath = dp;
			KeyboardID = "8K-new";
			mulitKeyLen = 9;
			// Captured on the UI thread so that the HID thread and the report callbacks can Post
			// UI work back to it.
			_synccontext = SynchronizationContext.Current;
			// Fills in one default entry per key. Each entry is the key number in hex followed by
			// N-1 ",00" fields, where N is the length string parsed as hex. For N = 10, key 3 gets
			// "3" plus nine ",00". Each key's timing value starts at 0.
			for (int i = 0; i < 8; i++)
			{
				string keyData = Convert.ToString((byte)(i + 1), 16);
				for (int j = 0; j < Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(base.KeyboardID), 16) - 1; j++)
				{
					keyData += ",00";
				}
				sendData_list.Add(keyData);
				yc_list.Add(0);
			}
			getConfigList();
			// The thread is started last, after sendData_list, yc_list and the preset grid exist,
			// because device reports can arrive as soon as it runs.
			t_hid = new Thread(t_handHID);
			iRun = true;
			t_hid.Start();
		}

		/// <summary>
		/// Loads every preset whose KeyboardID matches this form's ID. The grid uses the designer's
		/// columns, with AutoGenerateColumns off, and binds to the new view. On any failure the
		/// message box shows the full exception text.
		/// </summary>
		private void getConfigList()
		{
			try
			{
				string sql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
				DataTable dataTable = Maticsoft.DBUtility.SQLite.Query(sql, new SQLiteParameter("@KeyboardID", base.KeyboardID)).Tables[0];
				dv_config = dataTable.AsDataView();
				dgv_config.AutoGenerateColumns = false;
				dgv_config.DataSource = dv_config;
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.ts_hqpzsb + "\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Reconnect loop. It runs until iRun is cleared and checks every 500 ms. Each time the
		/// device is missing or disconnected, it drops the old handlers, fetches the device by path
		/// and subscribes again. It then resets the key labels on the UI thread. Unless auto mode
		/// is checked, it sends the "55" command twice.
		/// </summary>
		private void t_handHID()
		{
			while (iRun)
			{
				if (wDevice == null || !wDevice.IsConnected)
				{
					closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
					wDevice = HidDevices.GetDevice(devicePath);
					if (wDevice != null)
					{
						wDevice.OpenDevice();
						wDevice.Inserted += DeviceAttachedHandler;
						wDevice.Removed += DeviceRemovedHandler;
						wDevice.MonitorDeviceEvents = true;
						_synccontext.Post(delegate
						{
							initShowKey();
						}, null);
						// In auto mode this request is skipped, because DeviceAttachedHandler
						// pushes the first saved preset instead.
						if (!chb_auto.Checked)
						{
							string command = "55";
							byte[] arrSend = SpecialFunction.StrHelper.HexStringToBytes(command);
							Trace.WriteLine(hidSend(arrSend));
							Trace.WriteLine(hidSend(arrSend));
						}
					}
				}
				Thread.Sleep(500);
			}
		}

		/// <summary>
		/// Frames a command as a report whose first byte is the payload length. For example, {0x55}
		/// becomes {0x01, 0x55}. It waits 20 ms before writing and allows 500 ms for the write. It
		/// returns false when no device has been fetched.
		/// </summary>
		private bool hidSend(byte[] byData)
		{
			if (wDevice == null)
			{
				return false;
			}
			byte[] buffer = new byte[byData.Length + 1];
			buffer[0] = (byte)byData.Length;
			Array.Copy(byData, 0, buffer, 1, byData.Length);
			HidReport hidReport = wDevice.CreateReport();
			hidReport.Data = buffer;
			Thread.Sleep(20);
			return wDevice.WriteReport(hidReport, 500);
		}

		/// <summary>
		/// Read callback. Only 64-byte reports with a non-zero first byte are passed to
		/// handleConfig on the UI thread. The next read is queued afterwards, so reading continues.
		/// If an exception occurs before ReadReport, no further read is queued until the next
		/// attach event.
		/// </summary>
		private void OnReport(HidReport report)
		{
			try
			{
				if (!wDevice.IsConnected)
				{
					return;
				}
				byte payloadLength = report.Data[0];
				if (report.Data.Length == 64 && report.Data[0] != 0)
				{
					_synccontext.Post(delegate
					{
						handleConfig(report.Data);
					}, null);
				}
				wDevice.ReadReport(OnReport);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Sets the status to the disconnected text in red. btn_save_Click compares against that
		/// text, and DeviceAttachedHandler compares against that colour.
		/// </summary>
		private void DeviceRemovedHandler()
		{
			_synccontext.Post(delegate
			{
				lab_state.Text = Resources.str_wlj;
				lab_state.ForeColor = Color.Red;
			}, null);
			Console.WriteLine("Device removed.");
		}

		private void DeviceAttachedHandler()
		{
			Console.WriteLine("Device attached.");
			// The red-colour test has to run before the colour is set to green. Red means the
			// previous state was disconnected, so in auto mode a preset is pushed only once per
			// reconnect.
			_synccontext.Post(delegate
			{
				lab_state.Text = Resources.str_ylj;
				if (chb_auto.Checked && lab_state.ForeColor == Color.Red && dgv_config.Rows.Count > 0)
				{
					// Selects the first preset and loads it into the form as if it had been
					// double-clicked, then writes it to the device.
					dgv_config.Rows[0].Selected = true;
					dgv_config_CellMouseDoubleClick(dgv_config, null);
					btn_save_Click(btn_save, null);
				}
				lab_state.ForeColor = Color.Green;
			}, null);
			if (wDevice != null)
			{
				// Starts the OnReport read chain for this attach.
				wDevice.ReadReport(OnReport);
			}
		}

		/// <summary>
		/// Resets all eight key buttons to the empty label. This runs before a device refresh or a
		/// preset load, so that keys with no decodable entry do not keep stale text.
		/// </summary>
		private void initShowKey()
		{
			btn_key1.Text = Resources.str_aj + "1: " + Resources.str_empty;
			btn_key2.Text = Resources.str_aj + "2: " + Resources.str_empty;
			btn_key3.Text = Resources.str_aj + "3: " + Resources.str_empty;
			btn_key4.Text = Resources.str_aj + "4: " + Resources.str_empty;
			btn_key5.Text = Resources.str_aj + "5: " + Resources.str_empty;
			btn_key6.Text = Resources.str_aj + "6: " + Resources.str_empty;
			btn_key7.Text = Resources.str_aj + "7: " + Resources.str_empty;
			btn_key8.Text = Resources.str_aj + "8: " + Resources.str_empty;
		}

		/// <summary>
		/// Decodes one report, where data[0] is the length byte. The branches are checked in this
		/// order: RGB mode (2, 99), key entry (length N), timing (3), colour (4) and, for anything
		/// else, error-and-close. Because of this order, a key length of 2, 3 or 4 would make a
		/// later branch unreachable for that first byte.
		/// </summary>
		public override void handleConfig(byte[] data)
		{
			if (data[0] == 2 && data[1] == 99)
			{
				cbo_RGB.Enabled = true;
				// A mode byte of 255 is shown as the first mode.
				if (data[2] != byte.MaxValue)
				{
					cbo_RGB.SelectedIndex = data[2];
				}
				else
				{
					cbo_RGB.SelectedIndex = 0;
				}
				return;
			}
			// Key entry: data[1] is the key number from 1 to 8 and data[2] is the action type.
			if (data[0] == Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(base.KeyboardID), 16))
			{
				// With type 255, the raw entry (N bytes starting at data[1], as hex) is stored and
				// the button label is left unchanged.
				if (data[2] == byte.MaxValue)
				{
					sendData_list[data[1] - 1] = SpecialFunction.StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
				}
				else
				{
					string keyText = Resources.str_empty;
					switch (data[2])
					{
					case 1:
					{
						keyText = Resources.str_jp + ":";
						string[] parts;
						// Type 1: data[3] is a modifier (0 means none) and data[4] is the key
						// code. Each lookup sets isSearchKey and the code, then constructs the
						// matching form with this form. The text before the first '★' in the code
						// field afterwards is appended to the label.
						if (data[3] != 0)
						{
							isSearchKey = true;
							selectKeyCode = data[3].ToString();
							new CommonKeyForm.compositekeyForm(this);
							parts = selectKeyCode.Split('★');
							keyText = keyText + parts[0] + " ";
							selectKeyCode = "";
						}
						isSearchKey = true;
						selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
						new CommonKeyForm.KeyCodeForm(this, null);
						parts = selectKeyCode.Split('★');
						keyText += parts[0];
						selectKeyCode = "";
						break;
					}
					case 2:
						// Type 2: data[3] is the mouse button, data[4] and data[5] are the X and Y
						// bytes, and data[6] is shown after the str_gl label.
						keyText = Resources.str_sb + ":" + HID_SIMPLE.CLS.buding.MouseIndexToName(HID_SIMPLE.CLS.buding.MouseToIndex(data[3])) + " ";
						keyText = keyText + "X:" + data[4] + " ";
						keyText = keyText + "Y:" + data[5] + " ";
						keyText = keyText + Resources.str_gl + "：" + data[6];
						break;
					case 3:
					{
						isSearchKey = true;
						// Type 3: four bytes, each as two hex digits and joined by commas, go
						// through the media lookup in the same way as key codes.
						selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + "," + Convert.ToString(data[4], 16).PadLeft(2, '0') + "," + Convert.ToString(data[5], 16).PadLeft(2, '0') + "," + Convert.ToString(data[6], 16).PadLeft(2, '0');
						new CommonKeyForm.KeyMediaForm(this);
						string[] parts = selectMediaCode.Split('★');
						keyText = parts[0];
						break;
					}
					case 4:
					{
						keyText = Resources.str_djhy + "：";
						// Type 4: up to mulitKeyLen (9) key codes starting at data[4]. The loop
						// stops at a 0 or 255 byte, or at the end of the array.
						for (int i = 0; i < mulitKeyLen; i++)
						{
							if (i >= data.Length - 4)
							{
								break;
							}
							if (data[4 + i] == 0 || data[4 + i] == byte.MaxValue)
							{
								break;
							}
							isSearchKey = true;
							selectKeyCode = Convert.ToString(data[4 + i], 16).PadLeft(2, '0');
							new CommonKeyForm.KeyCodeForm(this, null);
							string[] parts = selectKeyCode.Split('★');
							keyText = keyText + parts[0] + " ";
						}
						break;
					}
					}
					// Stores the raw entry and the label text for keys 1 to 8. Any other key
					// number updates neither.
					switch (data[1])
					{
					case 1:
						sendData_list[0] = SpecialFunction.StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
						btn_key1.Text = keyText;
						break;
					case 2:
						sendData_list[1] = SpecialFunction.StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
						btn_key2.Text = keyText;
						break;
					case 3:
						sendData_list[2] = SpecialFunction.StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
						btn_key3.Text = keyText;
						break;
					case 4:
						sendData_list[3] = SpecialFunction.StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
						btn_key4.Text = keyText;
						break;
					case 5:
						sendData_list[4] = SpecialFunction.StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
						btn_key5.Text = keyText;
						break;
					case 6:
						sendData_list[5] = SpecialFunction.StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
						btn_key6.Text = keyText;
						break;
					case 7:
						sendData_list[6] = SpecialFunction.StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
						btn_key7.Text = keyText;
						break;
					case 8:
						sendData_list[7] = SpecialFunction.StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
						btn_key8.Text = keyText;
						break;
					}
				}
			}
			else if (data[0] == 3)
			{
				// Timing values: sub-commands 88 to 95 map to keys 1 to 8. The value is
				// big-endian, so data[2] = 0x01 and data[3] = 0x2C give 300.
				switch (data[1])
				{
				case 88:
				{
					int yc = ((data[2] & 0xFF) << 8) | data[3];
					yc_list[0] = yc;
					break;
				}
				case 89:
				{
					int yc = ((data[2] & 0xFF) << 8) | data[3];
					yc_list[1] = yc;
					break;
				}
				case 90:
				{
					int yc = ((data[2] & 0xFF) << 8) | data[3];
					yc_list[2] = yc;
					break;
				}
				case 91:
				{
					int yc = ((data[2] & 0xFF) << 8) | data[3];
					yc_list[3] = yc;
					break;
				}
				case 92:
				{
					int yc = ((data[2] & 0xFF) << 8) | data[3];
					yc_list[4] = yc;
					break;
				}
				case 93:
				{
					int yc = ((data[2] & 0xFF) << 8) | data[3];
					yc_list[5] = yc;
					break;
				}
				case 94:
				{
					int yc = ((data[2] & 0xFF) << 8) | data[3];
					yc_list[6] = yc;
					break;
				}
				case 95:
				{
					int yc = ((data[2] & 0xFF) << 8) | data[3];
					yc_list[7] = yc;
					break;
				}
				}
			}
			else if (data[0] == 4)
			{
				// The device sends colour bytes in G, R, B order. btn_save_Click writes them back
				// in the same order.
				int green = data[2];
				int red = data[3];
				int blue = data[4];
				lab_selectColor.BackColor = Color.FromArgb(red, green, blue);
				colorDialog1.Color = lab_selectColor.BackColor;
			}
			else
			{
				// Any other leading byte stops the reconnect loop and closes the form after one
				// message.
				if (isShowEorror)
				{
					return;
				}
				isShowEorror = true;
				MessageBox.Show(Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				iRun = false;
				Close();
			}
		}

		/// <summary>
		/// Writes the whole configuration in this order: eight key entries, the RGB mode, the
		/// custom colour when that mode is chosen, then the eight timing values. Every command is
		/// sent twice, and the first failed send aborts the rest with a message.
		/// </summary>
		private void btn_save_Click(object sender, EventArgs e)
		{
			// Connection state is read from the status label text, not from the device object.
			if (lab_state.Text == Resources.str_wlj)
			{
				DSkinMessageBox.Show(Resources.ts_qljjp);
				return;
			}
			for (int i = 0; i < sendData_list.Count; i++)
			{
				byte[] arrSend = SpecialFunction.StrHelper.HexStringToBytes(sendData_list[i]);
				bool sent = hidSend(arrSend);
				if (!sent)
				{
					DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1) + Resources.ts_pzsb);
					return;
				}
				sent = hidSend(arrSend);
				if (!sent)
				{
					DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1) + Resources.ts_pzsb);
					return;
				}
			}
			if (cbo_RGB.Enabled)
			{
				string command = "57";
				// The mode index is appended in hex, so index 12 becomes "57,c".
				command = command + "," + Convert.ToString(cbo_RGB.SelectedIndex, 16);
				byte[] arrSend = SpecialFunction.StrHelper.HexStringToBytes(command);
				bool sent = hidSend(arrSend);
				if (!sent)
				{
					DSkinMessageBox.Show(Resources.ts_pzdsb);
					return;
				}
				sent = hidSend(arrSend);
				if (!sent)
				{
					DSkinMessageBox.Show(Resources.ts_pzdsb);
					return;
				}
				// The colour is sent only when the selected mode's text matches the custom entry.
				if (cbo_RGB.Text == Resources.str_RGB_custom)
				{
					command = "70";
					command = command + "," + Convert.ToString(lab_selectColor.BackColor.G, 16) + "," + Convert.ToString(lab_selectColor.BackColor.R, 16) + "," + Convert.ToString(lab_selectColor.BackColor.B, 16);
					arrSend = SpecialFunction.StrHelper.HexStringToBytes(command);
					sent = hidSend(arrSend);
					if (!sent)
					{
						DSkinMessageBox.Show(Resources.ts_pzdsb);
						return;
					}
					sent = hidSend(arrSend);
					if (!sent)
					{
						DSkinMessageBox.Show(Resources.ts_pzdsb);
						return;
					}
				}
			}
			if (yc_list.Count > 0)
			{
				for (int j = 0; j < yc_list.Count; j++)
				{
					// Builds "<88+j in hex>,hi,lo". For key 1 with 300, that is "58,01,2c".
					string command = Convert.ToString((byte)(88 + j), 16);
					string ycHex = yc_list[j].ToString("x4");
					command = command + "," + ycHex.Substring(0, 2) + "," + ycHex.Substring(2);
					byte[] arrSend = SpecialFunction.StrHelper.HexStringToBytes(command);
					bool sent = hidSend(arrSend);
					if (!sent)
					{
						DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
						return;
					}
					sent = hidSend(arrSend);
					if (!sent)
					{
						DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
						return;
					}
				}
			}
			DSkinMessageBox.Show(Resources.ts_bccg);
		}

		/// <summary>
		/// Stops the loop and aborts the HID thread; abort errors are ignored. If the device is
		/// still open, Environment.Exit ends the whole process, not just this window.
		/// </summary>
		private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
		{
			iRun = false;
			if (t_hid.IsAlive)
			{
				try
				{
					t_hid.Abort();
				}
				catch (Exception)
				{
				}
			}
			try
			{
				if (wDevice != null && wDevice.IsOpen)
				{
					Environment.Exit(0);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Shared click handler for all eight key buttons. Each Tag, "0" to "7", becomes
		/// selectIndex for the modal KeyConfig dialog. The button stays highlighted while the
		/// dialog is open.
		/// </summary>
		private void btn_key1_Click(object sender, EventArgs e)
		{
			DSkin.Controls.DSkinButton dSkinButton = (DSkin.Controls.DSkinButton)sender;
			dSkinButton.BaseColor = Color.SkyBlue;
			selectIndex = Convert.ToInt32(dSkinButton.Tag);
			kc = new CommonKeyForm.KeyConfig(this);
			kc.ShowDialog();
			dSkinButton.BaseColor = Color.White;
		}

		/// <summary>
		/// Only visible in debug builds. Sends "56" twice and reports the result in a message box.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			byte[] arrSend = SpecialFunction.StrHelper.HexStringToBytes("56");
			bool sent = hidSend(arrSend);
			if (!sent)
			{
				DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
				return;
			}
			sent = hidSend(arrSend);
			if (!sent)
			{
				DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
			}
			else
			{
				DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
			}
		}

		/// <summary>
		/// Stores the current state as a new preset. Key entries and timing values are each joined
		/// with '\n', the colour is stored as decimal "R,G,B", and the mode index is stored only if
		/// the mode combo is enabled, otherwise as "". A name that already exists for this
		/// KeyboardID is rejected before the insert.
		/// </summary>
		private void btn_config_save_Click(object sender, EventArgs e)
		{
			if (txt_configName.Text.Trim().Equals(""))
			{
				DSkinMessageBox.Show(Resources.ts_qsrpzmc);
				return;
			}
			try
			{
				string hidData = "";
				string rgbData = "";
				string yclist = "";
				string customColor = "";
				for (int i = 0; i < sendData_list.Count; i++)
				{
					string keyData = sendData_list[i];
					if (i == sendData_list.Count - 1)
					{
						hidData += keyData;
					}
					else
					{
						hidData = hidData + keyData + "\n";
					}
				}
				for (int j = 0; j < yc_list.Count; j++)
				{
					if (j == yc_list.Count - 1)
					{
						yclist += yc_list[j];
					}
					else
					{
						yclist = yclist + yc_list[j] + "\n";
					}
				}
				customColor = lab_selectColor.BackColor.R + "," + lab_selectColor.BackColor.G + "," + lab_selectColor.BackColor.B;
				if (cbo_RGB.Enabled)
				{
					rgbData = cbo_RGB.SelectedIndex.ToString();
				}
				string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
				if (Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(sql, new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", base.KeyboardID))) > 0)
				{
					DSkinMessageBox.Show(Resources.ts_mcycz);
					txt_configName.Focus();
					return;
				}
				sql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
				Maticsoft.DBUtility.SQLite.ExecuteSql(sql, new SQLiteParameter("@HidData", hidData), new SQLiteParameter("@RgbData", rgbData), new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", base.KeyboardID), new SQLiteParameter("@yclist", yclist), new SQLiteParameter("@customColor", customColor));
				DSkinMessageBox.Show(Resources.ts_bccg);
				txt_configName.Text = "";
				txt_configName.Focus();
				// Clears the name box and reloads the grid so that the new row appears.
				getConfigList();
			}
			catch (Exception ex)
			{
				DSkinMessageBox.Show(Resources.ts_bccc + "\n" + ex.Message);
			}
		}

		/// <summary>
		/// Overwrites the selected preset with the current state, using the same encoding as
		/// btn_config_save_Click. The duplicate check skips the preset's own id, so saving with its
		/// existing name is allowed.
		/// </summary>
		private void btn_config_alter_Click(object sender, EventArgs e)
		{
			if (txt_configName.Text.Trim().Equals(""))
			{
				DSkinMessageBox.Show(Resources.ts_qsrpzmc);
				return;
			}
			if (dgv_config.SelectedRows.Count <= 0)
			{
				DSkinMessageBox.Show(Resources.ts_qxzpzx);
				return;
			}
			try
			{
				string hidData = "";
				string yclist = "";
				for (int i = 0; i < sendData_list.Count; i++)
				{
					string keyData = sendData_list[i];
					if (i == sendData_list.Count - 1)
					{
						hidData += keyData;
					}
					else
					{
						hidData = hidData + keyData + "\n";
					}
				}
				for (int j = 0; j < yc_list.Count; j++)
				{
					if (j == yc_list.Count - 1)
					{
						yclist += yc_list[j];
					}
					else
					{
						yclist = yclist + yc_list[j] + "\n";
					}
				}
				string customColor = lab_selectColor.BackColor.R + "," + lab_selectColor.BackColor.G + "," + lab_selectColor.BackColor.B;
				string rgbData = "";
				if (cbo_RGB.Enabled)
				{
					rgbData = cbo_RGB.SelectedIndex.ToString();
				}
				// The grid row index is used against the view's table, so the row order in both
				// must match.
				int index = dgv_config.SelectedRows[0].Index;
				string id = dv_config.ToTable().Rows[index]["id"].ToString();
				string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
				if (Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(sql, new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("KeyboardID", base.KeyboardID), new SQLiteParameter("@id", id))) > 0)
				{
					DSkinMessageBox.Show(Resources.ts_mcycz);
					txt_configName.Focus();
					return;
				}
				sql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
				Maticsoft.DBUtility.SQLite.ExecuteSql(sql, new SQLiteParameter("@HidData", hidData), new SQLiteParameter("@RgbData", rgbData), new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", base.KeyboardID), new SQLiteParameter("@yclist", yclist), new SQLiteParameter("@customColor", customColor), new SQLiteParameter("@id", id));
				DSkinMessageBox.Show(Resources.ts_bccg);
				txt_configName.Text = "";
				txt_configName.Focus();
				getConfigList();
			}
			catch (Exception ex)
			{
				DSkinMessageBox.Show(Resources.ts_bccc + "\n" + ex.Message);
			}
		}

		/// <summary>
		/// Deletes the selected preset after a Yes/No confirmation, then reloads the list.
		/// </summary>
		private void btn_config_del_Click(object sender, EventArgs e)
		{
			if (dgv_config.SelectedRows.Count <= 0)
			{
				DSkinMessageBox.Show(Resources.ts_qxzpzx);
				return;
			}
			if (DSkinMessageBox.Show(Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}
			try
			{
				int index = dgv_config.SelectedRows[0].Index;
				string id = dv_config.ToTable().Rows[index]["id"].ToString();
				string sql = "delete from yt_keyconfig where id=@id";
				Maticsoft.DBUtility.SQLite.ExecuteSql(sql, new SQLiteParameter("id", id));
				getConfigList();
				txt_configName.Text = "";
			}
			catch (Exception ex)
			{
				DSkinMessageBox.Show(Resources.ts_sccc + ":\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Loads the selected preset into the form. Each stored line has the length string
		/// prepended, which rebuilds a key report, so handleConfig can redraw the labels. The
		/// number of entries follows the stored line count, not a fixed eight.
		/// </summary>
		private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (dgv_config.SelectedRows.Count <= 0)
			{
				return;
			}
			initShowKey();
			int index = dgv_config.SelectedRows[0].Index;
			txt_configName.Text = dv_config.ToTable().Rows[index]["configName"].ToString();
			string hidData = dv_config.ToTable().Rows[index]["HidData"].ToString();
			string[] lines = hidData.Split('\n');
			sendData_list.Clear();
			for (int i = 0; i < lines.Length; i++)
			{
				string keyData = lines[i];
				// Each line starts with the key number, so after the prefix the report's data[1]
				// is the key number and handleConfig updates the matching slot.
				string record = HID_SIMPLE.CLS.buding.KeyIDToDataLen(base.KeyboardID) + "," + keyData;
				byte[] report = SpecialFunction.StrHelper.HexStringToBytes(record);
				sendData_list.Add(keyData);
				handleConfig(report);
			}
			string rgbData = dv_config.ToTable().Rows[index]["RgbData"].ToString();
			if (!rgbData.Equals(""))
			{
				cbo_RGB.Enabled = true;
				cbo_RGB.SelectedIndex = Convert.ToInt32(rgbData);
			}
			else
			{
				// An empty mode leaves the combo's Enabled state as it was and selects the first
				// mode.
				cbo_RGB.SelectedIndex = 0;
			}
			string yclist = dv_config.ToTable().Rows[index]["yclist"].ToString();
			// The timing list is replaced only when the preset has one. Otherwise the previous
			// values stay.
			if (yclist != "")
			{
				lines = yclist.Split('\n');
				yc_list.Clear();
				for (int j = 0; j < lines.Length; j++)
				{
					yc_list.Add(Convert.ToInt32(lines[j]));
				}
			}
			string customColor = dv_config.ToTable().Rows[index]["customColor"].ToString();
			if (customColor != "")
			{
				// The preset stores colour as R,G,B, unlike the device's G,R,B byte order.
				string[] parts = customColor.Split(',');
				int red = Convert.ToInt32(parts[0]);
				int green = Convert.ToInt32(parts[1]);
				int blue = Convert.ToInt32(parts[2]);
				lab_selectColor.BackColor = Color.FromArgb(red, green, blue);
			}
		}

		/// <summary>
		/// Opens the colour dialog preset to the current swatch colour and applies the choice only
		/// on OK.
		/// </summary>
		private void lab_selectColor_Click(object sender, EventArgs e)
		{
			colorDialog1.Color = lab_selectColor.BackColor;
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				lab_selectColor.BackColor = colorDialog1.Color;
			}
		}

		/// <summary>
		/// The colour swatch is shown only when the custom mode is selected.
		/// </summary>
		private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbo_RGB.Text == Resources.str_RGB_custom)
			{
				lab_selectColor.Visible = true;
			}
			else
			{
				lab_selectColor.Visible = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The key buttons carry Tags "0" to "7", matching their key numbers minus
		/// one, and all eight use btn_key1_Click. The mode combo lists fifteen entries, and the
		/// last one is the custom colour mode.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(K8NewForm));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			btn_key1 = new DSkin.Controls.DSkinButton();
			btn_key2 = new DSkin.Controls.DSkinButton();
			btn_key3 = new DSkin.Controls.DSkinButton();
			btn_key6 = new DSkin.Controls.DSkinButton();
			btn_key5 = new DSkin.Controls.DSkinButton();
			btn_key4 = new DSkin.Controls.DSkinButton();
			btn_key8 = new DSkin.Controls.DSkinButton();
			btn_key7 = new DSkin.Controls.DSkinButton();
			dSkinLabel1 = new DSkin.Controls.DSkinLabel();
			dSkinLabel2 = new DSkin.Controls.DSkinLabel();
			lab_state = new DSkin.Controls.DSkinLabel();
			btn_save = new DSkin.Controls.DSkinButton();
			dSkinLabel3 = new DSkin.Controls.DSkinLabel();
			button1 = new System.Windows.Forms.Button();
			dSkinPanel1 = new DSkin.Controls.DSkinPanel();
			dSkinGroupBox1 = new DSkin.Controls.DSkinGroupBox();
			dSkinLabel8 = new DSkin.Controls.DSkinLabel();
			btn_config_del = new DSkin.Controls.DSkinButton();
			txt_configName = new DSkin.Controls.DSkinTextBox();
			dgv_config = new DSkin.Controls.DSkinDataGridView();
			Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			btn_config_save = new DSkin.Controls.DSkinButton();
			btn_config_alter = new DSkin.Controls.DSkinButton();
			colorDialog1 = new System.Windows.Forms.ColorDialog();
			lab_selectColor = new DSkin.Controls.DSkinLabel();
			chb_auto = new DSkin.Controls.DSkinCheckBox();
			cbo_RGB = new DSkin.Controls.DSkinComboBox();
			duiLabel1 = new DSkin.DirectUI.DuiLabel();
			duiLabel2 = new DSkin.DirectUI.DuiLabel();
			duiLabel3 = new DSkin.DirectUI.DuiLabel();
			duiLabel4 = new DSkin.DirectUI.DuiLabel();
			duiLabel5 = new DSkin.DirectUI.DuiLabel();
			duiLabel6 = new DSkin.DirectUI.DuiLabel();
			duiLabel7 = new DSkin.DirectUI.DuiLabel();
			duiLabel8 = new DSkin.DirectUI.DuiLabel();
			duiLabel9 = new DSkin.DirectUI.DuiLabel();
			duiLabel10 = new DSkin.DirectUI.DuiLabel();
			duiLabel11 = new DSkin.DirectUI.DuiLabel();
			duiLabel12 = new DSkin.DirectUI.DuiLabel();
			duiLabel13 = new DSkin.DirectUI.DuiLabel();
			duiLabel14 = new DSkin.DirectUI.DuiLabel();
			duiLabel15 = new DSkin.DirectUI.DuiLabel();
			dSkinPanel1.SuspendLayout();
			dSkinGroupBox1.SuspendLayout();
			((ISupportInitialize)dgv_config).BeginInit();
			((ISupportInitialize)cbo_RGB.InnerListBox).BeginInit();
			SuspendLayout();
			btn_key1.Borders.AllColor = Color.LightBlue;
			btn_key1.Borders.AllWidth = 0;
			btn_key1.Borders.BottomColor = Color.LightBlue;
			btn_key1.Borders.BottomWidth = 0;
			btn_key1.Borders.LeftColor = Color.LightBlue;
			btn_key1.Borders.LeftWidth = 0;
			btn_key1.Borders.RightColor = Color.LightBlue;
			btn_key1.Borders.RightWidth = 0;
			btn_key1.Borders.TopColor = Color.LightBlue;
			btn_key1.Borders.TopWidth = 0;
			btn_key1.ButtonBorderColor = Color.LightBlue;
			btn_key1.ButtonBorderWidth = 1;
			btn_key1.DialogResult = DialogResult.None;
			resources.ApplyResources(btn_key1, "btn_key1");
			btn_key1.HoverColor = Color.Empty;
			btn_key1.HoverImage = null;
			btn_key1.Name = "btn_key1";
			btn_key1.NormalImage = null;
			btn_key1.PressColor = Color.SkyBlue;
			btn_key1.PressedImage = null;
			btn_key1.Radius = 20;
			btn_key1.ShowButtonBorder = true;
			btn_key1.Tag = "0";
			btn_key1.TextAlign = ContentAlignment.MiddleCenter;
			btn_key1.TextPadding = 0;
			btn_key1.Click += new EventHandler(btn_key1_Click);
			btn_key2.Borders.AllColor = Color.LightBlue;
			btn_key2.Borders.AllWidth = 0;
			btn_key2.Borders.BottomColor = Color.LightBlue;
			btn_key2.Borders.BottomWidth = 0;
			btn_key2.Borders.LeftColor = Color.LightBlue;
			btn_key2.Borders.LeftWidth = 0;
			btn_key2.Borders.RightColor = Color.LightBlue;
			btn_key2.Borders.RightWidth = 0;
			btn_key2.Borders.TopColor = Color.LightBlue;
			btn_key2.Borders.TopWidth = 0;
			btn_key2.ButtonBorderColor = Color.LightBlue;
			btn_key2.ButtonBorderWidth = 1;
			btn_key2.DialogResult = DialogResult.None;
			resources.ApplyResources(btn_key2, "btn_key2");
			btn_key2.HoverColor = Color.Empty;
			btn_key2.HoverImage = null;
			btn_key2.Name = "btn_key2";
			btn_key2.NormalImage = null;
			btn_key2.PressColor = Color.SkyBlue;
			btn_key2.PressedImage = null;
			btn_key2.Radius = 20;
			btn_key2.ShowButtonBorder = true;
			btn_key2.Tag = "1";
			btn_key2.TextAlign = ContentAlignment.MiddleCenter;
			btn_key2.TextPadding = 0;
			btn_key2.Click += new EventHandler(btn_key1_Click);
			btn_key3.Borders.AllColor = Color.LightBlue;
			btn_key3.Borders.AllWidth = 0;
			btn_key3.Borders.BottomColor = Color.LightBlue;
			btn_key3.Borders.BottomWidth = 0;
			btn_key3.Borders.LeftColor = Color.LightBlue;
			btn_key3.Borders.LeftWidth = 0;
			btn_key3.Borders.RightColor = Color.LightBlue;
			btn_key3.Borders.RightWidth = 0;
			btn_key3.Borders.TopColor = Color.LightBlue;
			btn_key3.Borders.TopWidth = 0;
			btn_key3.ButtonBorderColor = Color.LightBlue;
			btn_key3.ButtonBorderWidth = 1;
			btn_key3.DialogResult = DialogResult.None;
			resources.ApplyResources(btn_key3, "btn_key3");
			btn_key3.HoverColor = Color.Empty;
			btn_key3.HoverImage = null;
			btn_key3.Name = "btn_key3";
			btn_key3.NormalImage = null;
			btn_key3.PressColor = Color.SkyBlue;
			btn_key3.PressedImage = null;
			btn_key3.Radius = 20;
			btn_key3.ShowButtonBorder = true;
			btn_key3.Tag = "2";
			btn_key3.TextAlign = ContentAlignment.MiddleCenter;
			btn_key3.TextPadding = 0;
			btn_key3.Click += new EventHandler(btn_key1_Click);
			btn_key6.Borders.AllColor = Color.LightBlue;
			btn_key6.Borders.AllWidth = 0;
			btn_key6.Borders.BottomColor = Color.LightBlue;
			btn_key6.Borders.BottomWidth = 0;
			btn_key6.Borders.LeftColor = Color.LightBlue;
			btn_key6.Borders.LeftWidth = 0;
			btn_key6.Borders.RightColor = Color.LightBlue;
			btn_key6.Borders.RightWidth = 0;
			btn_key6.Borders.TopColor = Color.LightBlue;
			btn_key6.Borders.TopWidth = 0;
			btn_key6.ButtonBorderColor = Color.LightBlue;
			btn_key6.ButtonBorderWidth = 1;
			btn_key6.DialogResult = DialogResult.None;
			resources.ApplyResources(btn_key6, "btn_key6");
			btn_key6.HoverColor = Color.Empty;
			btn_key6.HoverImage = null;
			btn_key6.Name = "btn_key6";
			btn_key6.NormalImage = null;
			btn_key6.PressColor = Color.SkyBlue;
			btn_key6.PressedImage = null;
			btn_key6.Radius = 20;
			btn_key6.ShowButtonBorder = true;
			btn_key6.Tag = "5";
			btn_key6.TextAlign = ContentAlignment.MiddleCenter;
			btn_key6.TextPadding = 0;
			btn_key6.Click += new EventHandler(btn_key1_Click);
			btn_key5.Borders.AllColor = Color.LightBlue;
			btn_key5.Borders.AllWidth = 0;
			btn_key5.Borders.BottomColor = Color.LightBlue;
			btn_key5.Borders.BottomWidth = 0;
			btn_key5.Borders.LeftColor = Color.LightBlue;
			btn_key5.Borders.LeftWidth = 0;
			btn_key5.Borders.RightColor = Color.LightBlue;
			btn_key5.Borders.RightWidth = 0;
			btn_key5.Borders.TopColor = Color.LightBlue;
			btn_key5.Borders.TopWidth = 0;
			btn_key5.ButtonBorderColor = Color.LightBlue;
			btn_key5.ButtonBorderWidth = 1;
			btn_key5.DialogResult = DialogResult.None;
			resources.ApplyResources(btn_key5, "btn_key5");
			btn_key5.HoverColor = Color.Empty;
			btn_key5.HoverImage = null;
			btn_key5.Name = "btn_key5";
			btn_key5.NormalImage = null;
			btn_key5.PressColor = Color.SkyBlue;
			btn_key5.PressedImage = null;
			btn_key5.Radius = 20;
			btn_key5.ShowButtonBorder = true;
			btn_key5.Tag = "4";
			btn_key5.TextAlign = ContentAlignment.MiddleCenter;
			btn_key5.TextPadding = 0;
			btn_key5.Click += new EventHandler(btn_key1_Click);
			btn_key4.Borders.AllColor = Color.LightBlue;
			btn_key4.Borders.AllWidth = 0;
			btn_key4.Borders.BottomColor = Color.LightBlue;
			btn_key4.Borders.BottomWidth = 0;
			btn_key4.Borders.LeftColor = Color.LightBlue;
			btn_key4.Borders.LeftWidth = 0;
			btn_key4.Borders.RightColor = Color.LightBlue;
			btn_key4.Borders.RightWidth = 0;
			btn_key4.Borders.TopColor = Color.LightBlue;
			btn_key4.Borders.TopWidth = 0;
			btn_key4.ButtonBorderColor = Color.LightBlue;
			btn_key4.ButtonBorderWidth = 1;
			btn_key4.DialogResult = DialogResult.None;
			resources.ApplyResources(btn_key4, "btn_key4");
			btn_key4.HoverColor = Color.Empty;
			btn_key4.HoverImage = null;
			btn_key4.Name = "btn_key4";
			btn_key4.NormalImage = null;
			btn_key4.PressColor = Color.SkyBlue;
			btn_key4.PressedImage = null;
			btn_key4.Radius = 20;
			btn_key4.ShowButtonBorder = true;
			btn_key4.Tag = "3";
			btn_key4.TextAlign = ContentAlignment.MiddleCenter;
			btn_key4.TextPadding = 0;
			btn_key4.Click += new EventHandler(btn_key1_Click);
			btn_key8.Borders.AllColor = Color.LightBlue;
			btn_key8.Borders.AllWidth = 0;
			btn_key8.Borders.BottomColor = Color.LightBlue;
			btn_key8.Borders.BottomWidth = 0;
			btn_key8.Borders.LeftColor = Color.LightBlue;
			btn_key8.Borders.LeftWidth = 0;
			btn_key8.Borders.RightColor = Color.LightBlue;
			btn_key8.Borders.RightWidth = 0;
			btn_key8.Borders.TopColor = Color.LightBlue;
			btn_key8.Borders.TopWidth = 0;
			btn_key8.ButtonBorderColor = Color.LightBlue;
			btn_key8.ButtonBorderWidth = 1;
			btn_key8.DialogResult = DialogResult.None;
			resources.ApplyResources(btn_key8, "btn_key8");
			btn_key8.HoverColor = Color.Empty;
			btn_key8.HoverImage = null;
			btn_key8.Name = "btn_key8";
			btn_key8.NormalImage = null;
			btn_key8.PressColor = Color.SkyBlue;
			btn_key8.PressedImage = null;
			btn_key8.Radius = 20;
			btn_key8.ShowButtonBorder = true;
			btn_key8.Tag = "7";
			btn_key8.TextAlign = ContentAlignment.MiddleCenter;
			btn_key8.TextPadding = 0;
			btn_key8.Click += new EventHandler(btn_key1_Click);
			btn_key7.Borders.AllColor = Color.LightBlue;
			btn_key7.Borders.AllWidth = 0;
			btn_key7.Borders.BottomColor = Color.LightBlue;
			btn_key7.Borders.BottomWidth = 0;
			btn_key7.Borders.LeftColor = Color.LightBlue;
			btn_key7.Borders.LeftWidth = 0;
			btn_key7.Borders.RightColor = Color.LightBlue;
			btn_key7.Borders.RightWidth = 0;
			btn_key7.Borders.TopColor = Color.LightBlue;
			btn_key7.Borders.TopWidth = 0;
			btn_key7.ButtonBorderColor = Color.LightBlue;
			btn_key7.ButtonBorderWidth = 1;
			btn_key7.DialogResult = DialogResult.None;
			resources.ApplyResources(btn_key7, "btn_key7");
			btn_key7.HoverColor = Color.Empty;
			btn_key7.HoverImage = null;
			btn_key7.Name = "btn_key7";
			btn_key7.NormalImage = null;
			btn_key7.PressColor = Color.SkyBlue;
			btn_key7.PressedImage = null;
			btn_key7.Radius = 20;
			btn_key7.ShowButtonBorder = true;
			btn_key7.Tag = "6";
			btn_key7.TextAlign = ContentAlignment.MiddleCenter;
			btn_key7.TextPadding = 0;
			btn_key7.Click += new EventHandler(btn_key1_Click);
			dSkinLabel1.BackColor = Color.White;
			dSkinLabel1.Borders.AllColor = Color.Black;
			dSkinLabel1.Borders.BottomColor = Color.Black;
			dSkinLabel1.Borders.BottomWidth = 0;
			dSkinLabel1.Borders.LeftColor = Color.Black;
			dSkinLabel1.Borders.RightColor = Color.Black;
			dSkinLabel1.Borders.TopColor = Color.Black;
			dSkinLabel1.Borders.TopWidth = 0;
			resources.ApplyResources(dSkinLabel1, "dSkinLabel1");
			dSkinLabel1.Name = "dSkinLabel1";
			resources.ApplyResources(dSkinLabel2, "dSkinLabel2");
			dSkinLabel2.Name = "dSkinLabel2";
			resources.ApplyResources(lab_state, "lab_state");
			lab_state.ForeColor = Color.Red;
			lab_state.Name = "lab_state";
			btn_save.BaseColor = Color.SteelBlue;
			btn_save.ButtonBorderColor = Color.Black;
			btn_save.ButtonBorderWidth = 1;
			btn_save.DialogResult = DialogResult.None;
			resources.ApplyResources(btn_save, "btn_save");
			btn_save.ForeColor = Color.White;
			btn_save.HoverColor = Color.Empty;
			btn_save.HoverImage = null;
			btn_save.Name = "btn_save";
			btn_save.NormalImage = null;
			btn_save.PressColor = Color.Empty;
			btn_save.PressedImage = null;
			btn_save.Radius = 10;
			btn_save.ShowButtonBorder = true;
			btn_save.TextAlign = ContentAlignment.MiddleCenter;
			btn_save.TextPadding = 0;
			btn_save.Click += new EventHandler(btn_save_Click);
			resources.ApplyResources(dSkinLabel3, "dSkinLabel3");
			dSkinLabel3.Name = "dSkinLabel3";
			dSkinLabel3.TextAlign = ContentAlignment.MiddleRight;
			resources.ApplyResources(button1, "button1");
			button1.Name = "button1";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler(button1_Click);
			dSkinPanel1.BackColor = Color.Transparent;
			dSkinPanel1.Borders.AllColor = Color.Silver;
			dSkinPanel1.Borders.AllWidth = 0;
			dSkinPanel1.Borders.BottomColor = Color.Silver;
			dSkinPanel1.Borders.BottomWidth = 0;
			dSkinPanel1.Borders.LeftColor = Color.Silver;
			dSkinPanel1.Borders.LeftWidth = 0;
			dSkinPanel1.Borders.RightColor = Color.Silver;
			dSkinPanel1.Borders.RightWidth = 0;
			dSkinPanel1.Borders.TopColor = Color.Silver;
			dSkinPanel1.Borders.TopWidth = 0;
			dSkinPanel1.Controls.Add(btn_key1);
			dSkinPanel1.Controls.Add(btn_key2);
			dSkinPanel1.Controls.Add(btn_key3);
			dSkinPanel1.Controls.Add(btn_key4);
			dSkinPanel1.Controls.Add(btn_key5);
			dSkinPanel1.Controls.Add(btn_key6);
			dSkinPanel1.Controls.Add(btn_key7);
			dSkinPanel1.Controls.Add(btn_key8);
			dSkinPanel1.DuiBackgroundRender.BorderColor = Color.Gainsboro;
			dSkinPanel1.DuiBackgroundRender.BorderWidth = 2;
			dSkinPanel1.DuiBackgroundRender.Radius = 16;
			dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
			resources.ApplyResources(dSkinPanel1, "dSkinPanel1");
			dSkinPanel1.Name = "dSkinPanel1";
			dSkinPanel1.RightBottom = null;
			dSkinGroupBox1.BackColor = Color.Transparent;
			dSkinGroupBox1.Controls.Add(dSkinLabel8);
			dSkinGroupBox1.Controls.Add(btn_config_del);
			dSkinGroupBox1.Controls.Add(txt_configName);
			dSkinGroupBox1.Controls.Add(dgv_config);
			dSkinGroupBox1.Controls.Add(btn_config_save);
			dSkinGroupBox1.Controls.Add(btn_config_alter);
			resources.ApplyResources(dSkinGroupBox1, "dSkinGroupBox1");
			dSkinGroupBox1.Name = "dSkinGroupBox1";
			dSkinGroupBox1.RightBottom = (Image)resources.GetObject("dSkinGroupBox1.RightBottom");
			resources.ApplyResources(dSkinLabel8, "dSkinLabel8");
			dSkinLabel8.Name = "dSkinLabel8";
			btn_config_del.ButtonBorderWidth = 1;
			btn_config_del.DialogResult = DialogResult.None;
			resources.ApplyResources(btn_config_del, "btn_config_del");
			btn_config_del.HoverColor = Color.Empty;
			btn_config_del.HoverImage = null;
			btn_config_del.Name = "btn_config_del";
			btn_config_del.NormalImage = null;
			btn_config_del.PressColor = Color.Empty;
			btn_config_del.PressedImage = null;
			btn_config_del.Radius = 10;
			btn_config_del.ShowButtonBorder = true;
			btn_config_del.TextAlign = ContentAlignment.MiddleCenter;
			btn_config_del.TextPadding = 0;
			btn_config_del.Click += new EventHandler(btn_config_del_Click);
			txt_configName.BitmapCache = false;
			resources.ApplyResources(txt_configName, "txt_configName");
			txt_configName.Name = "txt_configName";
			txt_configName.TransparencyKey = Color.Empty;
			txt_configName.WaterFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			txt_configName.WaterText = "";
			txt_configName.WaterTextOffset = new Point(5, 2);
			dgv_config.AllowUserToAddRows = false;
			dgv_config.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = Color.FromArgb(231, 246, 253);
			dgv_config.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			dgv_config.BackgroundColor = SystemColors.Window;
			dgv_config.BorderStyle = BorderStyle.Fixed3D;
			dgv_config.ColumnFont = null;
			dgv_config.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(247, 246, 239);
			dataGridViewCellStyle2.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			dgv_config.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			dgv_config.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgv_config.Columns.AddRange(new DataGridViewColumn[]
			{
				Column1,
				Column2,
				Column3
			});
			dgv_config.ColumnSelectForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = Color.White;
			dataGridViewCellStyle3.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(59, 188, 240);
			dataGridViewCellStyle3.SelectionForeColor = Color.White;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			dgv_config.DefaultCellStyle = dataGridViewCellStyle3;
			dgv_config.EnableHeadersVisualStyles = false;
			dgv_config.GridColor = SystemColors.GradientActiveCaption;
			dgv_config.HeadFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			dgv_config.HeadSelectForeColor = SystemColors.HighlightText;
			dgv_config.LineNumber = false;
			resources.ApplyResources(dgv_config, "dgv_config");
			dgv_config.MultiSelect = false;
			dgv_config.Name = "dgv_config";
			dgv_config.ReadOnly = true;
			dgv_config.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Control;
			dataGridViewCellStyle4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			dgv_config.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			dgv_config.RowHeadersVisible = false;
			dgv_config.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dgv_config.RowsDefaultCellStyle = dataGridViewCellStyle5;
			dgv_config.RowTemplate.Height = 27;
			dgv_config.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgv_config.TitleBack = null;
			dgv_config.TitleBackColorBegin = Color.White;
			dgv_config.TitleBackColorEnd = Color.FromArgb(83, 196, 242);
			dgv_config.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgv_config_CellMouseDoubleClick);
			Column1.DataPropertyName = "configName";
			Column1.FillWeight = 250f;
			resources.ApplyResources(Column1, "Column1");
			Column1.Name = "Column1";
			Column1.ReadOnly = true;
			Column2.DataPropertyName = "CreateDate";
			Column2.FillWeight = 200f;
			resources.ApplyResources(Column2, "Column2");
			Column2.Name = "Column2";
			Column2.ReadOnly = true;
			Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(Column3, "Column3");
			Column3.Name = "Column3";
			Column3.ReadOnly = true;
			btn_config_save.ButtonBorderWidth = 1;
			btn_config_save.DialogResult = DialogResult.None;
			resources.ApplyResources(btn_config_save, "btn_config_save");
			btn_config_save.HoverColor = Color.Empty;
			btn_config_save.HoverImage = null;
			btn_config_save.Name = "btn_config_save";
			btn_config_save.NormalImage = null;
			btn_config_save.PressColor = Color.Empty;
			btn_config_save.PressedImage = null;
			btn_config_save.Radius = 10;
			btn_config_save.ShowButtonBorder = true;
			btn_config_save.TextAlign = ContentAlignment.MiddleCenter;
			btn_config_save.TextPadding = 0;
			btn_config_save.Click += new EventHandler(btn_config_save_Click);
			btn_config_alter.ButtonBorderWidth = 1;
			btn_config_alter.DialogResult = DialogResult.None;
			resources.ApplyResources(btn_config_alter, "btn_config_alter");
			btn_config_alter.HoverColor = Color.Empty;
			btn_config_alter.HoverImage = null;
			btn_config_alter.Name = "btn_config_alter";
			btn_config_alter.NormalImage = null;
			btn_config_alter.PressColor = Color.Empty;
			btn_config_alter.PressedImage = null;
			btn_config_alter.Radius = 10;
			btn_config_alter.ShowButtonBorder = true;
			btn_config_alter.TextAlign = ContentAlignment.MiddleCenter;
			btn_config_alter.TextPadding = 0;
			btn_config_alter.Click += new EventHandler(btn_config_alter_Click);
			colorDialog1.AnyColor = true;
			colorDialog1.FullOpen = true;
			colorDialog1.SolidColorOnly = true;
			resources.ApplyResources(lab_selectColor, "lab_selectColor");
			lab_selectColor.BackColor = Color.Black;
			lab_selectColor.Borders.AllColor = Color.Black;
			lab_selectColor.Borders.BottomColor = Color.Black;
			lab_selectColor.Borders.LeftColor = Color.Black;
			lab_selectColor.Borders.RightColor = Color.Black;
			lab_selectColor.Borders.TopColor = Color.Black;
			lab_selectColor.Name = "lab_selectColor";
			lab_selectColor.Click += new EventHandler(lab_selectColor_Click);
			chb_auto.CheckAlign = ContentAlignment.MiddleLeft;
			chb_auto.Checked = false;
			chb_auto.CheckFlagColor = Color.FromArgb(93, 151, 2);
			chb_auto.CheckFlagColorDisabled = Color.Gray;
			chb_auto.CheckRectBackColorDisabled = Color.Silver;
			chb_auto.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
			chb_auto.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
			chb_auto.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
			chb_auto.CheckRectColor = Color.DodgerBlue;
			chb_auto.CheckRectColorDisabled = Color.Gray;
			chb_auto.CheckRectWidth = 14;
			chb_auto.CheckState = CheckState.Unchecked;
			chb_auto.InnerPaddingWidth = 2;
			chb_auto.InnerRectInflate = 3;
			resources.ApplyResources(chb_auto, "chb_auto");
			chb_auto.Name = "chb_auto";
			chb_auto.SpaceBetweenCheckMarkAndText = 3;
			chb_auto.TextColorDisabled = Color.Gray;
			chb_auto.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			cbo_RGB.AutoDrawSelecedItem = true;
			cbo_RGB.ButtonBorderWidth = 1;
			cbo_RGB.DialogResult = DialogResult.None;
			cbo_RGB.DisplayMember = null;
			cbo_RGB.HoverColor = Color.Empty;
			cbo_RGB.HoverImage = null;
			cbo_RGB.InnerListBox.BackColor = Color.Transparent;
			cbo_RGB.InnerListBox.Borders.AllColor = Color.Silver;
			cbo_RGB.InnerListBox.Borders.BottomColor = Color.Silver;
			cbo_RGB.InnerListBox.Borders.LeftColor = Color.Silver;
			cbo_RGB.InnerListBox.Borders.RightColor = Color.Silver;
			cbo_RGB.InnerListBox.Borders.TopColor = Color.Silver;
			cbo_RGB.InnerListBox.Items.Add(duiLabel1);
			cbo_RGB.InnerListBox.Items.Add(duiLabel2);
			cbo_RGB.InnerListBox.Items.Add(duiLabel3);
			cbo_RGB.InnerListBox.Items.Add(duiLabel4);
			cbo_RGB.InnerListBox.Items.Add(duiLabel5);
			cbo_RGB.InnerListBox.Items.Add(duiLabel6);
			cbo_RGB.InnerListBox.Items.Add(duiLabel7);
			cbo_RGB.InnerListBox.Items.Add(duiLabel8);
			cbo_RGB.InnerListBox.Items.Add(duiLabel9);
			cbo_RGB.InnerListBox.Items.Add(duiLabel10);
			cbo_RGB.InnerListBox.Items.Add(duiLabel11);
			cbo_RGB.InnerListBox.Items.Add(duiLabel12);
			cbo_RGB.InnerListBox.Items.Add(duiLabel13);
			cbo_RGB.InnerListBox.Items.Add(duiLabel14);
			cbo_RGB.InnerListBox.Items.Add(duiLabel15);
			cbo_RGB.InnerListBox.Location = (Point)resources.GetObject("cbo_RGB.InnerListBox.Location");
			cbo_RGB.InnerListBox.Name = "";
			cbo_RGB.InnerListBox.ScrollBarWidth = 12;
			cbo_RGB.InnerListBox.TabIndex = (int)resources.GetObject("cbo_RGB.InnerListBox.TabIndex");
			cbo_RGB.InnerListBox.Value = 0.0;
			cbo_RGB.IsDrawText = false;
			cbo_RGB.ItemHoverBackColor = Color.FromArgb(51, 153, 255);
			cbo_RGB.Items.Add(duiLabel1);
			cbo_RGB.Items.Add(duiLabel2);
			cbo_RGB.Items.Add(duiLabel3);
			cbo_RGB.Items.Add(duiLabel4);
			cbo_RGB.Items.Add(duiLabel5);
			cbo_RGB.Items.Add(duiLabel6);
			cbo_RGB.Items.Add(duiLabel7);
			cbo_RGB.Items.Add(duiLabel8);
			cbo_RGB.Items.Add(duiLabel9);
			cbo_RGB.Items.Add(duiLabel10);
			cbo_RGB.Items.Add(duiLabel11);
			cbo_RGB.Items.Add(duiLabel12);
			cbo_RGB.Items.Add(duiLabel13);
			cbo_RGB.Items.Add(duiLabel14);
			cbo_RGB.Items.Add(duiLabel15);
			resources.ApplyResources(cbo_RGB, "cbo_RGB");
			cbo_RGB.Name = "cbo_RGB";
			cbo_RGB.NormalImage = null;
			cbo_RGB.PaddingLeft = 2;
			cbo_RGB.PressColor = Color.Empty;
			cbo_RGB.PressedImage = null;
			cbo_RGB.Radius = 0;
			cbo_RGB.SelectedIndex = -1;
			cbo_RGB.ShowArrow = true;
			cbo_RGB.ShowButtonBorder = true;
			cbo_RGB.TextAlign = ContentAlignment.MiddleLeft;
			cbo_RGB.TextPadding = 3;
			cbo_RGB.ToolStripDropDown.BorderColor = Color.DarkGray;
			cbo_RGB.ToolStripDropDown.ImageScalingSize = new Size(20, 20);
			cbo_RGB.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
			cbo_RGB.ToolStripDropDown.MinimumSize = (Size)resources.GetObject("cbo_RGB.ToolStripDropDown.MinimumSize");
			cbo_RGB.ToolStripDropDown.Name = "";
			cbo_RGB.ToolStripDropDown.Padding = (Padding)resources.GetObject("cbo_RGB.ToolStripDropDown.Padding");
			cbo_RGB.ToolStripDropDown.Resizable = false;
			cbo_RGB.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
			cbo_RGB.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
			cbo_RGB.ToolStripDropDown.Size = (Size)resources.GetObject("cbo_RGB.ToolStripDropDown.Size");
			cbo_RGB.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
			cbo_RGB.ValueMember = null;
			cbo_RGB.SelectedIndexChanged += new EventHandler(cbo_RGB_SelectedIndexChanged);
			duiLabel1.AutoSize = true;
			duiLabel1.DesignModeCanResize = false;
			duiLabel1.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel1.IsMoveParentPaint = false;
			duiLabel1.Location = new Point(0, 0);
			duiLabel1.Name = "duiLabel1";
			duiLabel1.Size = new Size(67, 22);
			duiLabel1.Text = Resources.str_RGB_gb;
			duiLabel2.AutoSize = true;
			duiLabel2.DesignModeCanResize = false;
			duiLabel2.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel2.IsMoveParentPaint = false;
			duiLabel2.Location = new Point(0, 22);
			duiLabel2.Name = "duiLabel2";
			duiLabel2.Size = new Size(76, 22);
			duiLabel2.Text = Resources.str_RGB_lsms1;
			duiLabel3.AutoSize = true;
			duiLabel3.DesignModeCanResize = false;
			duiLabel3.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel3.IsMoveParentPaint = false;
			duiLabel3.Location = new Point(0, 44);
			duiLabel3.Name = "duiLabel3";
			duiLabel3.Size = new Size(74, 22);
			duiLabel3.Text = Resources.str_RGB_axl_h;
			duiLabel4.AutoSize = true;
			duiLabel4.DesignModeCanResize = false;
			duiLabel4.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel4.IsMoveParentPaint = false;
			duiLabel4.Location = new Point(0, 66);
			duiLabel4.Name = "duiLabel4";
			duiLabel4.Size = new Size(74, 22);
			duiLabel4.Text = Resources.str_RGB_axl_lv;
			duiLabel5.AutoSize = true;
			duiLabel5.DesignModeCanResize = false;
			duiLabel5.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel5.IsMoveParentPaint = false;
			duiLabel5.Location = new Point(0, 88);
			duiLabel5.Name = "duiLabel5";
			duiLabel5.Size = new Size(74, 22);
			duiLabel5.Text = Resources.str_RGB_axl_lan;
			duiLabel6.AutoSize = true;
			duiLabel6.DesignModeCanResize = false;
			duiLabel6.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel6.IsMoveParentPaint = false;
			duiLabel6.Location = new Point(0, 110);
			duiLabel6.Name = "duiLabel6";
			duiLabel6.Size = new Size(74, 22);
			duiLabel6.Text = Resources.str_RGB_axl_huang;
			duiLabel7.AutoSize = true;
			duiLabel7.DesignModeCanResize = false;
			duiLabel7.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel7.IsMoveParentPaint = false;
			duiLabel7.Location = new Point(0, 132);
			duiLabel7.Name = "duiLabel7";
			duiLabel7.Size = new Size(74, 22);
			duiLabel7.Text = Resources.str_RGB_axl_q;
			duiLabel8.AutoSize = true;
			duiLabel8.DesignModeCanResize = false;
			duiLabel8.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel8.IsMoveParentPaint = false;
			duiLabel8.Location = new Point(0, 154);
			duiLabel8.Name = "duiLabel8";
			duiLabel8.Size = new Size(74, 22);
			duiLabel8.Text = Resources.str_RGB_axl_z;
			duiLabel9.AutoSize = true;
			duiLabel9.DesignModeCanResize = false;
			duiLabel9.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel9.IsMoveParentPaint = false;
			duiLabel9.Location = new Point(0, 176);
			duiLabel9.Name = "duiLabel9";
			duiLabel9.Size = new Size(74, 22);
			duiLabel9.Text = Resources.str_RGB_axl_b;
			duiLabel10.AutoSize = true;
			duiLabel10.DesignModeCanResize = false;
			duiLabel10.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel10.IsMoveParentPaint = false;
			duiLabel10.Location = new Point(0, 198);
			duiLabel10.Name = "duiLabel10";
			duiLabel10.Size = new Size(76, 22);
			duiLabel10.Text = Resources.str_RGB_lsms2;
			duiLabel11.AutoSize = true;
			duiLabel11.DesignModeCanResize = false;
			duiLabel11.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel11.IsMoveParentPaint = false;
			duiLabel11.Location = new Point(0, 220);
			duiLabel11.Name = "duiLabel11";
			duiLabel11.Size = new Size(76, 22);
			duiLabel11.Text = Resources.str_RGB_lsms3;
			duiLabel12.AutoSize = true;
			duiLabel12.DesignModeCanResize = false;
			duiLabel12.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel12.IsMoveParentPaint = false;
			duiLabel12.Location = new Point(0, 242);
			duiLabel12.Name = "duiLabel12";
			duiLabel12.Size = new Size(67, 22);
			duiLabel12.Text = Resources.str_RGB_fs;
			duiLabel13.AutoSize = true;
			duiLabel13.DesignModeCanResize = false;
			duiLabel13.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel13.IsMoveParentPaint = false;
			duiLabel13.Location = new Point(0, 264);
			duiLabel13.Name = "duiLabel13";
			duiLabel13.Size = new Size(67, 22);
			duiLabel13.Text = Resources.str_RGB_clms;
			duiLabel14.AutoSize = true;
			duiLabel14.DesignModeCanResize = false;
			duiLabel14.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel14.IsMoveParentPaint = false;
			duiLabel14.Location = new Point(0, 286);
			duiLabel14.Name = "duiLabel14";
			duiLabel14.Size = new Size(67, 22);
			duiLabel14.Text = Resources.str_RGB_tdms;
			duiLabel15.AutoSize = true;
			duiLabel15.DesignModeCanResize = false;
			duiLabel15.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel15.IsMoveParentPaint = false;
			duiLabel15.Location = new Point(0, 308);
			duiLabel15.Name = "duiLabel15";
			duiLabel15.Size = new Size(83, 22);
			duiLabel15.Text = Resources.str_RGB_custom;
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.White;
			BorderColor = Color.DarkGray;
			CanResize = false;
			CaptionFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			resources.ApplyResources(this, "$this");
			Controls.Add(cbo_RGB);
			Controls.Add(chb_auto);
			Controls.Add(lab_selectColor);
			Controls.Add(dSkinGroupBox1);
			Controls.Add(dSkinLabel1);
			Controls.Add(button1);
			Controls.Add(dSkinLabel3);
			Controls.Add(btn_save);
			Controls.Add(lab_state);
			Controls.Add(dSkinLabel2);
			Controls.Add(dSkinPanel1);
			DoubleClickMaximized = false;
			DrawIcon = false;
			MaximizeBox = false;
			Name = "K8NewForm";
			Radius = 5;
			ShadowColor = Color.DimGray;
			ShadowWidth = 12;
			ShowIcon = false;
			ShowShadow = true;
			FormClosing += new FormClosingEventHandler(MainFrom_FormClosing);
			dSkinPanel1.ResumeLayout(false);
			dSkinGroupBox1.ResumeLayout(false);
			dSkinGroupBox1.PerformLayout();
			((ISupportInitialize)dgv_config).EndInit();
			((ISupportInitialize)cbo_RGB.InnerListBox).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

/*
 * A Windows Forms window edits the seven-key configuration of one HID device and keeps named
 * presets of it in a SQLite table. A background thread reopens the device by path whenever it is
 * absent or disconnected, and the attach handler starts a chain of asynchronous report reads. Each
 * incoming report is posted to the UI thread and decoded by handleConfig into sendData_list (one
 * hex string per key), yc_list (seven interval values) and the lighting combo box. btn_save_Click
 * writes that shared state back to the device, while the preset buttons serialize it to the table
 * and the grid double-click loads it back through handleConfig.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using HID_SIMPLE.CLS;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.Properties;
using HID_SIMPLE.SpecialFunction;
using HidLibrary;
using Maticsoft.DBUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace HID_SIMPLE.DeviceConfigForm
{
	public class K8DZ6Form : BaseKeyForm
	{
		/// <summary>
		/// Holds the KeyConfig dialog opened for the key button that was clicked.
		/// </summary>
		private KeyConfig kc;

		/// <summary>
		/// Data source of dgv_config; grid row indexes are mapped through this view to find a row's
		/// id and stored columns.
		/// </summary>
		private DataView dv_config = new DataView(new DataTable());

		/// <summary>
		/// Makes the unrecognised-report message show at most once before the form closes.
		/// </summary>
		private bool isShowEorror = false;

		private IContainer components = null;

		private DSkinButton btn_key1;

		private DSkinButton btn_key2;

		private DSkinButton btn_key3;

		private DSkinButton btn_key5;

		private DSkinButton btn_key4;

		private DSkinButton btn_kg;

		private DSkinButton btn_key7;

		private DSkinButton btn_key6;

		private DSkinLabel dSkinLabel1;

		private DSkinLabel dSkinLabel2;

		private DSkinLabel lab_state;

		private DSkinButton btn_save;

		private DSkinComboBox cbo_RGB;

		private DuiLabel duiLabel1;

		private DuiLabel duiLabel2;

		private DuiLabel duiLabel3;

		private DuiLabel duiLabel4;

		private DuiLabel duiLabel5;

		private DSkinLabel dSkinLabel3;

		private DuiLabel duiLabel6;

		private DuiLabel duiLabel7;

		private DuiLabel duiLabel8;

		private DuiLabel duiLabel9;

		private Button button1;

		private DuiLabel duiLabel10;

		private DSkinPanel dSkinPanel1;

		private DSkinGroupBox dSkinGroupBox1;

		private DSkinLabel dSkinLabel8;

		private DSkinButton btn_config_del;

		private DSkinTextBox txt_configName;

		private DSkinDataGridView dgv_config;

		private DSkinButton btn_config_save;

		private DSkinButton btn_config_alter;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column3;

		private ColorDialog colorDialog1;

		private DSkinLabel lab_selectColor;

		private DuiLabel duiLabel12;

		private DuiLabel duiLabel13;

		private DuiLabel duiLabel14;

		private DuiLabel duiLabel15;

		private DSkinCheckBox chb_auto;

		public K8DZ6Form(string dp)
		{
			// Debug builds show the auto-apply checkbox and the extra command button; other builds
			// hide both.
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
			KeyboardID = "8KDZ6";
			mulitKeyLen = 16;
			_synccontext = SynchronizationContext.Current;
			// Seeds one default record per key: the key number in hex, then zero bytes up to the
			// data length. For example, if KeyIDToDataLen returned "11" (17), key 3 becomes "3"
			// followed by sixteen ",00". It also seeds one zero interval per key, so later index
			// writes of 0 to 6 into either list are valid.
			for (int i = 0; i < 7; i++)
			{
				string keyData = Convert.ToString((byte)(i + 1), 16);
				for (int j = 0; j < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16) - 1; j++)
				{
					keyData += ",00";
				}
				sendData_list.Add(keyData);
				yc_list.Add(0);
			}
			getConfigList();
			// The polling thread starts only after the lists are filled, because handleConfig and
			// btn_save_Click index into them.
			t_hid = new Thread(t_handHID);
			iRun = true;
			t_hid.Start();
		}

		/// <summary>
		/// Rebinds the grid to every stored preset of this KeyboardID. AutoGenerateColumns is off,
		/// so only the designer columns bound to configName and CreateDate are shown.
		/// </summary>
		private void getConfigList()
		{
			try
			{
				string cmdText = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
				DataTable tb = Maticsoft.DBUtility.SQLite.Query(cmdText, new SQLiteParameter[] { new SQLiteParameter("@KeyboardID", KeyboardID) }).Tables[0];
				dv_config = tb.AsDataView();
				dgv_config.AutoGenerateColumns = false;
				dgv_config.DataSource = dv_config;
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.ts_hqpzsb + "\n" + ex);
			}
		}

		/// <summary>
		/// Runs every 500 ms until iRun is cleared. When the device is missing or disconnected, it
		/// releases the old handle and handlers, reopens the device by path and resets the key
		/// captions on the UI thread. Unless auto-apply is checked, it then sends command 0x55
		/// twice; the replies arrive through OnReport.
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
						if (!chb_auto.Checked)
						{
							string hexString = "55";
							byte[] byData = StrHelper.HexStringToBytes(hexString);
							Trace.WriteLine(hidSend(byData));
							Trace.WriteLine(hidSend(byData));
						}
					}
				}
				Thread.Sleep(500);
			}
		}

		/// <summary>
		/// Prefixes the payload with its own length before writing. For example, {0x55} goes out as
		/// {0x01, 0x55}. It waits 20 ms before each write and allows 500 ms for the write; it
		/// returns false when no device is open or the write fails.
		/// </summary>
		private bool hidSend(byte[] byData)
		{
			if (wDevice == null)
			{
				return false;
			}
			byte[] data = new byte[byData.Length + 1];
			data[0] = (byte)byData.Length;
			Array.Copy(byData, 0, data, 1, byData.Length);
			HidReport hidReport = wDevice.CreateReport();
			hidReport.Data = data;
			Thread.Sleep(20);
			return wDevice.WriteReport(hidReport, 500);
		}

		/// <summary>
		/// Handles one asynchronous read and re-arms the next read, which keeps reading going. Only
		/// 64-byte reports with a non-zero first byte are decoded, on the UI thread. An exception,
		/// or a disconnect, ends the chain until DeviceAttachedHandler starts a new one.
		/// </summary>
		private void OnReport(HidReport report)
		{
			try
			{
				if (wDevice.IsConnected)
				{
					byte firstByte = report.Data[0];
					if (report.Data.Length == 64 && report.Data[0] != 0)
					{
						_synccontext.Post(delegate
						{
							handleConfig(report.Data);
						}, null);
					}
					wDevice.ReadReport(OnReport);
				}
			}
			catch (Exception)
			{
			}
		}

		private void DeviceRemovedHandler()
		{
			_synccontext.Post(delegate
			{
				lab_state.Text = Resources.str_wlj;
				lab_state.ForeColor = Color.Red;
			}, null);
			Console.WriteLine("Device removed.");
		}

		/// <summary>
		/// A red status colour means the previous state was disconnected, so the ForeColor test has
		/// to run before it is set to green. Only on that transition, with auto-apply checked and
		/// at least one preset listed, the first preset is loaded and written to the device.
		/// </summary>
		private void DeviceAttachedHandler()
		{
			Console.WriteLine("Device attached.");
			_synccontext.Post(delegate
			{
				lab_state.Text = Resources.str_ylj;
				if (chb_auto.Checked && lab_state.ForeColor == Color.Red && dgv_config.Rows.Count > 0)
				{
					dgv_config.Rows[0].Selected = true;
					dgv_config_CellMouseDoubleClick(dgv_config, null);
					btn_save_Click(btn_save, null);
				}
				lab_state.ForeColor = Color.Green;
			}, null);
			// Starts the read chain that OnReport keeps alive.
			if (wDevice != null)
			{
				wDevice.ReadReport(OnReport);
			}
		}

		/// <summary>
		/// Resets all seven key captions to the empty label before a device read or a preset load
		/// fills them again.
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
		}

		/// <summary>
		/// Decodes a record by its first byte. The pair 2, 99 carries the lighting index in data[2]
		/// (0xFF maps to 0) and enables the combo box. A first byte equal to the key data length is
		/// a key record for key data[1] (1 to 7). A first byte of 3 carries an interval value. Any
		/// other first byte shows an error once, stops the polling loop and closes the form.
		/// </summary>
		public override void handleConfig(byte[] data)
		{
			if (data[0] == 2 && data[1] == 99)
			{
				cbo_RGB.Enabled = true;
				if (data[2] == byte.MaxValue)
				{
					cbo_RGB.SelectedIndex = 0;
				}
				else
				{
					cbo_RGB.SelectedIndex = data[2];
				}
				return;
			}
			if (data[0] == Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16))
			{
				// A key record whose first key code is 0xFF is stored as is, and the button
				// caption is left unchanged.
				if (data[2] == byte.MaxValue)
				{
					sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
					return;
				}
				string caption = Resources.str_djhy + "：";
				// Collects key codes from data[2] onward and stops at 0, at 0xFF, after
				// mulitKeyLen codes or at the end of the array. For each code, the two-digit hex
				// value is put in selectKeyCode. The value is read back after a KeyCodeForm is
				// constructed, and the part before '★' is added to the caption.
				for (int i = 0; i < mulitKeyLen && i < data.Length - 2 && data[2 + i] != 0 && data[2 + i] != byte.MaxValue; i++)
				{
					isSearchKey = true;
					selectKeyCode = Convert.ToString(data[2 + i], 16).PadLeft(2, '0');
					new KeyCodeForm(this, null);
					string[] parts = selectKeyCode.Split('★');
					caption = caption + parts[0] + " ";
				}
				// Key numbers outside 1 to 7 store nothing and change no caption.
				switch (data[1])
				{
				case 1:
					sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
					btn_key1.Text = caption;
					break;
				case 2:
					sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
					btn_key2.Text = caption;
					break;
				case 3:
					sendData_list[2] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
					btn_key3.Text = caption;
					break;
				case 4:
					sendData_list[3] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
					btn_key4.Text = caption;
					break;
				case 5:
					sendData_list[4] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
					btn_key5.Text = caption;
					break;
				case 6:
					sendData_list[5] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
					btn_key6.Text = caption;
					break;
				case 7:
					sendData_list[6] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
					btn_key7.Text = caption;
					break;
				}
			}
			else if (data[0] == 3)
			{
				// Sub-codes 88 to 94 map to yc_list slots 0 to 6. The value is big-endian, so
				// data[2]=0x01 and data[3]=0x2C give 300.
				switch (data[1])
				{
				case 88:
				{
					int yc = (data[2] & 0xFF) << 8;
					yc |= data[3];
					yc_list[0] = yc;
					break;
				}
				case 89:
				{
					int yc = (data[2] & 0xFF) << 8;
					yc |= data[3];
					yc_list[1] = yc;
					break;
				}
				case 90:
				{
					int yc = (data[2] & 0xFF) << 8;
					yc |= data[3];
					yc_list[2] = yc;
					break;
				}
				case 91:
				{
					int yc = (data[2] & 0xFF) << 8;
					yc |= data[3];
					yc_list[3] = yc;
					break;
				}
				case 92:
				{
					int yc = (data[2] & 0xFF) << 8;
					yc |= data[3];
					yc_list[4] = yc;
					break;
				}
				case 93:
				{
					int yc = (data[2] & 0xFF) << 8;
					yc |= data[3];
					yc_list[5] = yc;
					break;
				}
				case 94:
				{
					int yc = (data[2] & 0xFF) << 8;
					yc |= data[3];
					yc_list[6] = yc;
					break;
				}
				}
			}
			else if (!isShowEorror)
			{
				isShowEorror = true;
				MessageBox.Show(Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				iRun = false;
				Close();
			}
		}

		/// <summary>
		/// Refuses to write while the status label shows the text set by the removal handler. Each
		/// key record is sent twice, in key order, and the first failure stops the whole save and
		/// names the key (i+1).
		/// </summary>
		private void btn_save_Click(object sender, EventArgs e)
		{
			if (lab_state.Text == Resources.str_wlj)
			{
				DSkinMessageBox.Show(Resources.ts_qljjp);
				return;
			}
			for (int i = 0; i < sendData_list.Count; i++)
			{
				byte[] packet = StrHelper.HexStringToBytes(sendData_list[i]);
				bool sent = hidSend(packet);
				if (!sent)
				{
					DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1) + Resources.ts_pzsb);
					return;
				}
				sent = hidSend(packet);
				if (!sent)
				{
					DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1) + Resources.ts_pzsb);
					return;
				}
			}
			// The lighting command and the intervals are sent only when the combo box has been
			// enabled, either by a device report or by a loaded preset with RgbData. The lighting
			// command is 0x57 followed by the combo index.
			if (cbo_RGB.Enabled)
			{
				string command = "57";
				command = command + "," + Convert.ToString(cbo_RGB.SelectedIndex, 16);
				byte[] packet = StrHelper.HexStringToBytes(command);
				bool sent = hidSend(packet);
				if (!sent)
				{
					DSkinMessageBox.Show(Resources.ts_pzdsb);
					return;
				}
				sent = hidSend(packet);
				if (!sent)
				{
					DSkinMessageBox.Show(Resources.ts_pzdsb);
					return;
				}
				if (yc_list.Count > 0)
				{
					for (int j = 0; j < yc_list.Count; j++)
					{
						// Interval j goes out as command 88+j followed by the value's high and low
						// bytes. For example, 300 becomes "012c", so slot 0 sends "58,01,2c".
						command = Convert.ToString((byte)(88 + j), 16);
						string ycHex = yc_list[j].ToString("x4");
						command = command + "," + ycHex.Substring(0, 2) + "," + ycHex.Substring(2);
						packet = StrHelper.HexStringToBytes(command);
						sent = hidSend(packet);
						if (!sent)
						{
							DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
							return;
						}
						sent = hidSend(packet);
						if (!sent)
						{
							DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
							return;
						}
					}
				}
			}
			DSkinMessageBox.Show(Resources.ts_bccg);
		}

		/// <summary>
		/// Clears iRun so the polling loop ends, then aborts the thread if it is still alive. If a
		/// device handle is still open, the whole process exits instead of only this form closing.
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
		/// All seven key buttons share this handler. The button's Tag holds the zero-based key
		/// index (btn_key4 has "3", btn_key5 has "4") and becomes selectIndex for the modal
		/// KeyConfig dialog. The button stays highlighted while the dialog is open.
		/// </summary>
		private void btn_key1_Click(object sender, EventArgs e)
		{
			DSkinButton dSkinButton = (DSkinButton)sender;
			dSkinButton.BaseColor = Color.SkyBlue;
			selectIndex = Convert.ToInt32(dSkinButton.Tag);
			kc = new KeyConfig(this);
			kc.ShowDialog();
			dSkinButton.BaseColor = Color.White;
		}

		/// <summary>
		/// Sends command 0x56 twice and reports which attempt failed, if either did.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			string hexString = "56";
			byte[] byData = StrHelper.HexStringToBytes(hexString);
			bool sent = hidSend(byData);
			if (!sent)
			{
				DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
				return;
			}
			sent = hidSend(byData);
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
		/// Serializes the current state into a new row: key records and intervals are joined with
		/// "\n", and RgbData is the combo index, or empty when the combo is disabled. customColor
		/// is written as an empty string. Names must be unique per KeyboardID, and a duplicate name
		/// returns focus to the name box without writing.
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
				string customColor = string.Empty;
				string hidData = "";
				string yclist = "";
				string rgbData = "";
				for (int i = 0; i < sendData_list.Count; i++)
				{
					string keyData = sendData_list[i];
					hidData = ((i != sendData_list.Count - 1) ? (hidData + keyData + "\n") : (hidData + keyData));
				}
				for (int j = 0; j < yc_list.Count; j++)
				{
					yclist = ((j != yc_list.Count - 1) ? (yclist + yc_list[j] + "\n") : (yclist + yc_list[j]));
				}
				if (cbo_RGB.Enabled)
				{
					rgbData = cbo_RGB.SelectedIndex.ToString();
				}
				string cmdText = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
				int count = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(cmdText, new SQLiteParameter[] { new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID) }));
				if (count > 0)
				{
					DSkinMessageBox.Show(Resources.ts_mcycz);
					txt_configName.Focus();
					return;
				}
				cmdText = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
				Maticsoft.DBUtility.SQLite.ExecuteSql(cmdText, new SQLiteParameter[] { new SQLiteParameter("@HidData", hidData), new SQLiteParameter("@RgbData", rgbData), new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@yclist", yclist), new SQLiteParameter("@customColor", customColor) });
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
		/// Overwrites the selected preset with the current state. The duplicate-name check excludes
		/// the row's own id, so saving under an unchanged name is allowed.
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
				string rgbData = "";
				string yclist = string.Empty;
				string customColor = "";
				for (int i = 0; i < sendData_list.Count; i++)
				{
					string keyData = sendData_list[i];
					hidData = ((i != sendData_list.Count - 1) ? (hidData + keyData + "\n") : (hidData + keyData));
				}
				for (int j = 0; j < yc_list.Count; j++)
				{
					yclist = ((j != yc_list.Count - 1) ? (yclist + yc_list[j] + "\n") : (yclist + yc_list[j]));
				}
				if (cbo_RGB.Enabled)
				{
					rgbData = cbo_RGB.SelectedIndex.ToString();
				}
				// The selected grid row index is used as a row index into the view's table copy to
				// get the id.
				int index = dgv_config.SelectedRows[0].Index;
				string id = dv_config.ToTable().Rows[index]["id"].ToString();
				string cmdText = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
				int count = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(cmdText, new SQLiteParameter[] { new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("KeyboardID", KeyboardID), new SQLiteParameter("@id", id) }));
				if (count > 0)
				{
					DSkinMessageBox.Show(Resources.ts_mcycz);
					txt_configName.Focus();
					return;
				}
				cmdText = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
				Maticsoft.DBUtility.SQLite.ExecuteSql(cmdText, new SQLiteParameter[] { new SQLiteParameter("@HidData", hidData), new SQLiteParameter("@RgbData", rgbData), new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@yclist", yclist), new SQLiteParameter("@customColor", customColor), new SQLiteParameter("@id", id) });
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
		/// Deletes the selected preset by id after a Yes confirmation, then reloads the grid.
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
				string cmdText = "delete from yt_keyconfig where id=@id";
				Maticsoft.DBUtility.SQLite.ExecuteSql(cmdText, new SQLiteParameter[] { new SQLiteParameter("id", id) });
				getConfigList();
				txt_configName.Text = "";
			}
			catch (Exception ex)
			{
				DSkinMessageBox.Show(Resources.ts_sccc + ":\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Loads the selected preset into the form's state. The double-click handler and the
		/// auto-apply path call it before writing to the device.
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
			// Each stored record is prefixed with the key data length, so handleConfig treats it
			// as a device key record. The plain Add puts an entry in the list, and handleConfig
			// then overwrites slot data[1]-1 with the record's own key number.
			foreach (string keyData in lines)
			{
				string record = buding.KeyIDToDataLen(KeyboardID) + "," + keyData;
				byte[] data = StrHelper.HexStringToBytes(record);
				sendData_list.Add(keyData);
				handleConfig(data);
			}
			string rgbData = dv_config.ToTable().Rows[index]["RgbData"].ToString();
			// A preset without RgbData resets the combo to index 0 but leaves its Enabled state
			// unchanged, so a combo enabled earlier still makes btn_save_Click send lighting data.
			if (!rgbData.Equals(""))
			{
				cbo_RGB.Enabled = true;
				cbo_RGB.SelectedIndex = Convert.ToInt32(rgbData);
			}
			else
			{
				cbo_RGB.SelectedIndex = 0;
			}
			// Rebuilds the interval list from the stored "\n"-separated decimal values, replacing
			// the seeded values.
			string yclist = dv_config.ToTable().Rows[index]["yclist"].ToString();
			lines = yclist.Split('\n');
			yc_list.Clear();
			foreach (string val in lines)
			{
				yc_list.Add(Convert.ToInt32(val));
			}
			// customColor is read as "r,g,b" decimal components. An empty value leaves the colour
			// swatch unchanged.
			string customColor = dv_config.ToTable().Rows[index]["customColor"].ToString();
			if (customColor != "")
			{
				string[] parts = customColor.Split(',');
				int red = Convert.ToInt32(parts[0]);
				int green = Convert.ToInt32(parts[1]);
				int blue = Convert.ToInt32(parts[2]);
				lab_selectColor.BackColor = Color.FromArgb(red, green, blue);
			}
		}

		/// <summary>
		/// Opens the colour dialog with the swatch's current colour and keeps the new colour only
		/// when the user confirms with OK.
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
		/// The colour swatch is visible only while the selected item's text equals
		/// Resources.str_RGB_custom.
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
		/// Designer-generated layout. It wires all seven key buttons to btn_key1_Click with Tags 0
		/// to 6; btn_kg has no click handler. The order of the fourteen lighting items added to
		/// cbo_RGB sets the index that btn_save_Click sends and that presets store, so reordering
		/// them changes the stored and sent index for every entry.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HID_SIMPLE.DeviceConfigForm.K8DZ6Form));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			this.btn_key1 = new DSkin.Controls.DSkinButton();
			this.btn_key2 = new DSkin.Controls.DSkinButton();
			this.btn_key3 = new DSkin.Controls.DSkinButton();
			this.btn_key5 = new DSkin.Controls.DSkinButton();
			this.btn_key4 = new DSkin.Controls.DSkinButton();
			this.btn_kg = new DSkin.Controls.DSkinButton();
			this.btn_key7 = new DSkin.Controls.DSkinButton();
			this.btn_key6 = new DSkin.Controls.DSkinButton();
			this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
			this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
			this.lab_state = new DSkin.Controls.DSkinLabel();
			this.btn_save = new DSkin.Controls.DSkinButton();
			this.cbo_RGB = new DSkin.Controls.DSkinComboBox();
			this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel12 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel10 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel5 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel6 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel7 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel13 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel14 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel15 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel8 = new DSkin.DirectUI.DuiLabel();
			this.duiLabel9 = new DSkin.DirectUI.DuiLabel();
			this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
			this.button1 = new System.Windows.Forms.Button();
			this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
			this.dSkinGroupBox1 = new DSkin.Controls.DSkinGroupBox();
			this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
			this.btn_config_del = new DSkin.Controls.DSkinButton();
			this.txt_configName = new DSkin.Controls.DSkinTextBox();
			this.dgv_config = new DSkin.Controls.DSkinDataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btn_config_save = new DSkin.Controls.DSkinButton();
			this.btn_config_alter = new DSkin.Controls.DSkinButton();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.lab_selectColor = new DSkin.Controls.DSkinLabel();
			this.chb_auto = new DSkin.Controls.DSkinCheckBox();
			((System.ComponentModel.ISupportInitialize)this.cbo_RGB.InnerListBox).BeginInit();
			this.dSkinPanel1.SuspendLayout();
			this.dSkinGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgv_config).BeginInit();
			base.SuspendLayout();
			this.btn_key1.Borders.AllColor = System.Drawing.Color.LightBlue;
			this.btn_key1.Borders.AllWidth = 0;
			this.btn_key1.Borders.BottomColor = System.Drawing.Color.LightBlue;
			this.btn_key1.Borders.BottomWidth = 0;
			this.btn_key1.Borders.LeftColor = System.Drawing.Color.LightBlue;
			this.btn_key1.Borders.LeftWidth = 0;
			this.btn_key1.Borders.RightColor = System.Drawing.Color.LightBlue;
			this.btn_key1.Borders.RightWidth = 0;
			this.btn_key1.Borders.TopColor = System.Drawing.Color.LightBlue;
			this.btn_key1.Borders.TopWidth = 0;
			this.btn_key1.ButtonBorderColor = System.Drawing.Color.LightBlue;
			this.btn_key1.ButtonBorderWidth = 1;
			this.btn_key1.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btn_key1, "btn_key1");
			this.btn_key1.HoverColor = System.Drawing.Color.Empty;
			this.btn_key1.HoverImage = null;
			this.btn_key1.Name = "btn_key1";
			this.btn_key1.NormalImage = null;
			this.btn_key1.PressColor = System.Drawing.Color.SkyBlue;
			this.btn_key1.PressedImage = null;
			this.btn_key1.Radius = 20;
			this.btn_key1.ShowButtonBorder = true;
			this.btn_key1.Tag = "0";
			this.btn_key1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_key1.TextPadding = 0;
			this.btn_key1.Click += new System.EventHandler(btn_key1_Click);
			this.btn_key2.Borders.AllColor = System.Drawing.Color.LightBlue;
			this.btn_key2.Borders.AllWidth = 0;
			this.btn_key2.Borders.BottomColor = System.Drawing.Color.LightBlue;
			this.btn_key2.Borders.BottomWidth = 0;
			this.btn_key2.Borders.LeftColor = System.Drawing.Color.LightBlue;
			this.btn_key2.Borders.LeftWidth = 0;
			this.btn_key2.Borders.RightColor = System.Drawing.Color.LightBlue;
			this.btn_key2.Borders.RightWidth = 0;
			this.btn_key2.Borders.TopColor = System.Drawing.Color.LightBlue;
			this.btn_key2.Borders.TopWidth = 0;
			this.btn_key2.ButtonBorderColor = System.Drawing.Color.LightBlue;
			this.btn_key2.ButtonBorderWidth = 1;
			this.btn_key2.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btn_key2, "btn_key2");
			this.btn_key2.HoverColor = System.Drawing.Color.Empty;
			this.btn_key2.HoverImage = null;
			this.btn_key2.Name = "btn_key2";
			this.btn_key2.NormalImage = null;
			this.btn_key2.PressColor = System.Drawing.Color.SkyBlue;
			this.btn_key2.PressedImage = null;
			this.btn_key2.Radius = 20;
			this.btn_key2.ShowButtonBorder = true;
			this.btn_key2.Tag = "1";
			this.btn_key2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_key2.TextPadding = 0;
			this.btn_key2.Click += new System.EventHandler(btn_key1_Click);
			this.btn_key3.Borders.AllColor = System.Drawing.Color.LightBlue;
			this.btn_key3.Borders.AllWidth = 0;
			this.btn_key3.Borders.BottomColor = System.Drawing.Color.LightBlue;
			this.btn_key3.Borders.BottomWidth = 0;
			this.btn_key3.Borders.LeftColor = System.Drawing.Color.LightBlue;
			this.btn_key3.Borders.LeftWidth = 0;
			this.btn_key3.Borders.RightColor = System.Drawing.Color.LightBlue;
			this.btn_key3.Borders.RightWidth = 0;
			this.btn_key3.Borders.TopColor = System.Drawing.Color.LightBlue;
			this.btn_key3.Borders.TopWidth = 0;
			this.btn_key3.ButtonBorderColor = System.Drawing.Color.LightBlue;
			this.btn_key3.ButtonBorderWidth = 1;
			this.btn_key3.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btn_key3, "btn_key3");
			this.btn_key3.HoverColor = System.Drawing.Color.Empty;
			this.btn_key3.HoverImage = null;
			this.btn_key3.Name = "btn_key3";
			this.btn_key3.NormalImage = null;
			this.btn_key3.PressColor = System.Drawing.Color.SkyBlue;
			this.btn_key3.PressedImage = null;
			this.btn_key3.Radius = 20;
			this.btn_key3.ShowButtonBorder = true;
			this.btn_key3.Tag = "2";
			this.btn_key3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_key3.TextPadding = 0;
			this.btn_key3.Click += new System.EventHandler(btn_key1_Click);
			this.btn_key5.Borders.AllColor = System.Drawing.Color.LightBlue;
			this.btn_key5.Borders.AllWidth = 0;
			this.btn_key5.Borders.BottomColor = System.Drawing.Color.LightBlue;
			this.btn_key5.Borders.BottomWidth = 0;
			this.btn_key5.Borders.LeftColor = System.Drawing.Color.LightBlue;
			this.btn_key5.Borders.LeftWidth = 0;
			this.btn_key5.Borders.RightColor = System.Drawing.Color.LightBlue;
			this.btn_key5.Borders.RightWidth = 0;
			this.btn_key5.Borders.TopColor = System.Drawing.Color.LightBlue;
			this.btn_key5.Borders.TopWidth = 0;
			this.btn_key5.ButtonBorderColor = System.Drawing.Color.LightBlue;
			this.btn_key5.ButtonBorderWidth = 1;
			this.btn_key5.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btn_key5, "btn_key5");
			this.btn_key5.HoverColor = System.Drawing.Color.Empty;
			this.btn_key5.HoverImage = null;
			this.btn_key5.Name = "btn_key5";
			this.btn_key5.NormalImage = null;
			this.btn_key5.PressColor = System.Drawing.Color.SkyBlue;
			this.btn_key5.PressedImage = null;
			this.btn_key5.Radius = 20;
			this.btn_key5.ShowButtonBorder = true;
			this.btn_key5.Tag = "4";
			this.btn_key5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_key5.TextPadding = 0;
			this.btn_key5.Click += new System.EventHandler(btn_key1_Click);
			this.btn_key4.Borders.AllColor = System.Drawing.Color.LightBlue;
			this.btn_key4.Borders.AllWidth = 0;
			this.btn_key4.Borders.BottomColor = System.Drawing.Color.LightBlue;
			this.btn_key4.Borders.BottomWidth = 0;
			this.btn_key4.Borders.LeftColor = System.Drawing.Color.LightBlue;
			this.btn_key4.Borders.LeftWidth = 0;
			this.btn_key4.Borders.RightColor = System.Drawing.Color.LightBlue;
			this.btn_key4.Borders.RightWidth = 0;
			this.btn_key4.Borders.TopColor = System.Drawing.Color.LightBlue;
			this.btn_key4.Borders.TopWidth = 0;
			this.btn_key4.ButtonBorderColor = System.Drawing.Color.LightBlue;
			this.btn_key4.ButtonBorderWidth = 1;
			this.btn_key4.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btn_key4, "btn_key4");
			this.btn_key4.HoverColor = System.Drawing.Color.Empty;
			this.btn_key4.HoverImage = null;
			this.btn_key4.Name = "btn_key4";
			this.btn_key4.NormalImage = null;
			this.btn_key4.PressColor = System.Drawing.Color.SkyBlue;
			this.btn_key4.PressedImage = null;
			this.btn_key4.Radius = 20;
			this.btn_key4.ShowButtonBorder = true;
			this.btn_key4.Tag = "3";
			this.btn_key4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_key4.TextPadding = 0;
			this.btn_key4.Click += new System.EventHandler(btn_key1_Click);
			this.btn_kg.Borders.AllColor = System.Drawing.Color.LightBlue;
			this.btn_kg.Borders.AllWidth = 0;
			this.btn_kg.Borders.BottomColor = System.Drawing.Color.LightBlue;
			this.btn_kg.Borders.BottomWidth = 0;
			this.btn_kg.Borders.LeftColor = System.Drawing.Color.LightBlue;
			this.btn_kg.Borders.LeftWidth = 0;
			this.btn_kg.Borders.RightColor = System.Drawing.Color.LightBlue;
			this.btn_kg.Borders.RightWidth = 0;
			this.btn_kg.Borders.TopColor = System.Drawing.Color.LightBlue;
			this.btn_kg.Borders.TopWidth = 0;
			this.btn_kg.ButtonBorderColor = System.Drawing.Color.Black;
			this.btn_kg.ButtonBorderWidth = 2;
			this.btn_kg.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btn_kg, "btn_kg");
			this.btn_kg.HoverColor = System.Drawing.Color.Empty;
			this.btn_kg.HoverImage = null;
			this.btn_kg.Name = "btn_kg";
			this.btn_kg.NormalImage = null;
			this.btn_kg.PressColor = System.Drawing.Color.Empty;
			this.btn_kg.PressedImage = null;
			this.btn_kg.Radius = 20;
			this.btn_kg.ShowButtonBorder = true;
			this.btn_kg.Tag = "3";
			this.btn_kg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_kg.TextPadding = 0;
			this.btn_key7.Borders.AllColor = System.Drawing.Color.LightBlue;
			this.btn_key7.Borders.AllWidth = 0;
			this.btn_key7.Borders.BottomColor = System.Drawing.Color.LightBlue;
			this.btn_key7.Borders.BottomWidth = 0;
			this.btn_key7.Borders.LeftColor = System.Drawing.Color.LightBlue;
			this.btn_key7.Borders.LeftWidth = 0;
			this.btn_key7.Borders.RightColor = System.Drawing.Color.LightBlue;
			this.btn_key7.Borders.RightWidth = 0;
			this.btn_key7.Borders.TopColor = System.Drawing.Color.LightBlue;
			this.btn_key7.Borders.TopWidth = 0;
			this.btn_key7.ButtonBorderColor = System.Drawing.Color.LightBlue;
			this.btn_key7.ButtonBorderWidth = 1;
			this.btn_key7.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btn_key7, "btn_key7");
			this.btn_key7.HoverColor = System.Drawing.Color.Empty;
			this.btn_key7.HoverImage = null;
			this.btn_key7.Name = "btn_key7";
			this.btn_key7.NormalImage = null;
			this.btn_key7.PressColor = System.Drawing.Color.SkyBlue;
			this.btn_key7.PressedImage = null;
			this.btn_key7.Radius = 20;
			this.btn_key7.ShowButtonBorder = true;
			this.btn_key7.Tag = "6";
			this.btn_key7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_key7.TextPadding = 0;
			this.btn_key7.Click += new System.EventHandler(btn_key1_Click);
			this.btn_key6.Borders.AllColor = System.Drawing.Color.LightBlue;
			this.btn_key6.Borders.AllWidth = 0;
			this.btn_key6.Borders.BottomColor = System.Drawing.Color.LightBlue;
			this.btn_key6.Borders.BottomWidth = 0;
			this.btn_key6.Borders.LeftColor = System.Drawing.Color.LightBlue;
			this.btn_key6.Borders.LeftWidth = 0;
			this.btn_key6.Borders.RightColor = System.Drawing.Color.LightBlue;
			this.btn_key6.Borders.RightWidth = 0;
			this.btn_key6.Borders.TopColor = System.Drawing.Color.LightBlue;
			this.btn_key6.Borders.TopWidth = 0;
			this.btn_key6.ButtonBorderColor = System.Drawing.Color.LightBlue;
			this.btn_key6.ButtonBorderWidth = 1;
			this.btn_key6.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btn_key6, "btn_key6");
			this.btn_key6.HoverColor = System.Drawing.Color.Empty;
			this.btn_key6.HoverImage = null;
			this.btn_key6.Name = "btn_key6";
			this.btn_key6.NormalImage = null;
			this.btn_key6.PressColor = System.Drawing.Color.SkyBlue;
			this.btn_key6.PressedImage = null;
			this.btn_key6.Radius = 20;
			this.btn_key6.ShowButtonBorder = true;
			this.btn_key6.Tag = "5";
			this.btn_key6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_key6.TextPadding = 0;
			this.btn_key6.Click += new System.EventHandler(btn_key1_Click);
			this.dSkinLabel1.BackColor = System.Drawing.Color.White;
			this.dSkinLabel1.Borders.AllColor = System.Drawing.Color.Black;
			this.dSkinLabel1.Borders.BottomColor = System.Drawing.Color.Black;
			this.dSkinLabel1.Borders.BottomWidth = 0;
			this.dSkinLabel1.Borders.LeftColor = System.Drawing.Color.Black;
			this.dSkinLabel1.Borders.RightColor = System.Drawing.Color.Black;
			this.dSkinLabel1.Borders.TopColor = System.Drawing.Color.Black;
			this.dSkinLabel1.Borders.TopWidth = 0;
			resources.ApplyResources(this.dSkinLabel1, "dSkinLabel1");
			this.dSkinLabel1.Name = "dSkinLabel1";
			resources.ApplyResources(this.dSkinLabel2, "dSkinLabel2");
			this.dSkinLabel2.Name = "dSkinLabel2";
			resources.ApplyResources(this.lab_state, "lab_state");
			this.lab_state.ForeColor = System.Drawing.Color.Red;
			this.lab_state.Name = "lab_state";
			this.btn_save.BaseColor = System.Drawing.Color.SteelBlue;
			this.btn_save.ButtonBorderColor = System.Drawing.Color.Black;
			this.btn_save.ButtonBorderWidth = 1;
			this.btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btn_save, "btn_save");
			this.btn_save.ForeColor = System.Drawing.Color.White;
			this.btn_save.HoverColor = System.Drawing.Color.Empty;
			this.btn_save.HoverImage = null;
			this.btn_save.Name = "btn_save";
			this.btn_save.NormalImage = null;
			this.btn_save.PressColor = System.Drawing.Color.Empty;
			this.btn_save.PressedImage = null;
			this.btn_save.Radius = 10;
			this.btn_save.ShowButtonBorder = true;
			this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_save.TextPadding = 0;
			this.btn_save.Click += new System.EventHandler(btn_save_Click);
			this.cbo_RGB.AutoDrawSelecedItem = true;
			this.cbo_RGB.ButtonBorderWidth = 1;
			this.cbo_RGB.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cbo_RGB.DisplayMember = null;
			resources.ApplyResources(this.cbo_RGB, "cbo_RGB");
			this.cbo_RGB.HoverColor = System.Drawing.Color.Empty;
			this.cbo_RGB.HoverImage = null;
			this.cbo_RGB.InnerListBox.BackColor = System.Drawing.Color.Transparent;
			this.cbo_RGB.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
			this.cbo_RGB.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
			this.cbo_RGB.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
			this.cbo_RGB.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
			this.cbo_RGB.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel1);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel12);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel2);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel3);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel4);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel10);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel5);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel6);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel7);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel13);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel14);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel15);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel8);
			this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel9);
			this.cbo_RGB.InnerListBox.Location = (System.Drawing.Point)resources.GetObject("cbo_RGB.InnerListBox.Location");
			this.cbo_RGB.InnerListBox.Name = "";
			this.cbo_RGB.InnerListBox.ScrollBarWidth = 12;
			this.cbo_RGB.InnerListBox.TabIndex = (int)resources.GetObject("cbo_RGB.InnerListBox.TabIndex");
			this.cbo_RGB.InnerListBox.Value = 0.0;
			this.cbo_RGB.IsDrawText = false;
			this.cbo_RGB.ItemHoverBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
			this.cbo_RGB.Items.Add(this.duiLabel1);
			this.cbo_RGB.Items.Add(this.duiLabel12);
			this.cbo_RGB.Items.Add(this.duiLabel2);
			this.cbo_RGB.Items.Add(this.duiLabel3);
			this.cbo_RGB.Items.Add(this.duiLabel4);
			this.cbo_RGB.Items.Add(this.duiLabel10);
			this.cbo_RGB.Items.Add(this.duiLabel5);
			this.cbo_RGB.Items.Add(this.duiLabel6);
			this.cbo_RGB.Items.Add(this.duiLabel7);
			this.cbo_RGB.Items.Add(this.duiLabel13);
			this.cbo_RGB.Items.Add(this.duiLabel14);
			this.cbo_RGB.Items.Add(this.duiLabel15);
			this.cbo_RGB.Items.Add(this.duiLabel8);
			this.cbo_RGB.Items.Add(this.duiLabel9);
			this.cbo_RGB.Name = "cbo_RGB";
			this.cbo_RGB.NormalImage = null;
			this.cbo_RGB.PaddingLeft = 2;
			this.cbo_RGB.PressColor = System.Drawing.Color.Empty;
			this.cbo_RGB.PressedImage = null;
			this.cbo_RGB.Radius = 0;
			this.cbo_RGB.SelectedIndex = -1;
			this.cbo_RGB.ShowArrow = true;
			this.cbo_RGB.ShowButtonBorder = true;
			this.cbo_RGB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cbo_RGB.TextPadding = 3;
			this.cbo_RGB.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
			this.cbo_RGB.ToolStripDropDown.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.cbo_RGB.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.cbo_RGB.ToolStripDropDown.MinimumSize = (System.Drawing.Size)resources.GetObject("cbo_RGB.ToolStripDropDown.MinimumSize");
			this.cbo_RGB.ToolStripDropDown.Name = "";
			this.cbo_RGB.ToolStripDropDown.Padding = (System.Windows.Forms.Padding)resources.GetObject("cbo_RGB.ToolStripDropDown.Padding");
			this.cbo_RGB.ToolStripDropDown.Resizable = false;
			this.cbo_RGB.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
			this.cbo_RGB.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
			this.cbo_RGB.ToolStripDropDown.Size = (System.Drawing.Size)resources.GetObject("cbo_RGB.ToolStripDropDown.Size");
			this.cbo_RGB.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
			this.cbo_RGB.ValueMember = null;
			this.cbo_RGB.SelectedIndexChanged += new System.EventHandler(cbo_RGB_SelectedIndexChanged);
			this.duiLabel1.AutoSize = true;
			this.duiLabel1.DesignModeCanResize = false;
			this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel1.IsMoveParentPaint = false;
			this.duiLabel1.Location = new System.Drawing.Point(0, 0);
			this.duiLabel1.Name = "duiLabel1";
			this.duiLabel1.Size = new System.Drawing.Size(67, 22);
			this.duiLabel1.Text = Resources.str_RGB_gb;
			this.duiLabel12.AutoSize = true;
			this.duiLabel12.DesignModeCanResize = false;
			this.duiLabel12.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel12.IsMoveParentPaint = false;
			this.duiLabel12.Location = new System.Drawing.Point(0, 22);
			this.duiLabel12.Name = "duiLabel12";
			this.duiLabel12.Size = new System.Drawing.Size(76, 22);
			this.duiLabel12.Text = Resources.str_RGB_lsms1;
			this.duiLabel2.AutoSize = true;
			this.duiLabel2.DesignModeCanResize = false;
			this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel2.IsMoveParentPaint = false;
			this.duiLabel2.Location = new System.Drawing.Point(0, 44);
			this.duiLabel2.Name = "duiLabel2";
			this.duiLabel2.Size = new System.Drawing.Size(74, 22);
			this.duiLabel2.Text = Resources.str_RGB_axl_h;
			this.duiLabel3.AutoSize = true;
			this.duiLabel3.DesignModeCanResize = false;
			this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel3.IsMoveParentPaint = false;
			this.duiLabel3.Location = new System.Drawing.Point(0, 66);
			this.duiLabel3.Name = "duiLabel3";
			this.duiLabel3.Size = new System.Drawing.Size(74, 22);
			this.duiLabel3.Text = Resources.str_RGB_axl_lv;
			this.duiLabel4.AutoSize = true;
			this.duiLabel4.DesignModeCanResize = false;
			this.duiLabel4.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel4.IsMoveParentPaint = false;
			this.duiLabel4.Location = new System.Drawing.Point(0, 88);
			this.duiLabel4.Name = "duiLabel4";
			this.duiLabel4.Size = new System.Drawing.Size(74, 22);
			this.duiLabel4.Text = Resources.str_RGB_axl_lan;
			this.duiLabel10.AutoSize = true;
			this.duiLabel10.DesignModeCanResize = false;
			this.duiLabel10.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel10.IsMoveParentPaint = false;
			this.duiLabel10.Location = new System.Drawing.Point(0, 110);
			this.duiLabel10.Name = "duiLabel10";
			this.duiLabel10.Size = new System.Drawing.Size(74, 22);
			this.duiLabel10.Text = Resources.str_RGB_axl_huang;
			this.duiLabel5.AutoSize = true;
			this.duiLabel5.DesignModeCanResize = false;
			this.duiLabel5.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel5.IsMoveParentPaint = false;
			this.duiLabel5.Location = new System.Drawing.Point(0, 132);
			this.duiLabel5.Name = "duiLabel5";
			this.duiLabel5.Size = new System.Drawing.Size(74, 22);
			this.duiLabel5.Text = Resources.str_RGB_axl_q;
			this.duiLabel6.AutoSize = true;
			this.duiLabel6.DesignModeCanResize = false;
			this.duiLabel6.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel6.IsMoveParentPaint = false;
			this.duiLabel6.Location = new System.Drawing.Point(0, 154);
			this.duiLabel6.Name = "duiLabel6";
			this.duiLabel6.Size = new System.Drawing.Size(74, 22);
			this.duiLabel6.Text = Resources.str_RGB_axl_z;
			this.duiLabel7.AutoSize = true;
			this.duiLabel7.DesignModeCanResize = false;
			this.duiLabel7.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel7.IsMoveParentPaint = false;
			this.duiLabel7.Location = new System.Drawing.Point(0, 176);
			this.duiLabel7.Name = "duiLabel7";
			this.duiLabel7.Size = new System.Drawing.Size(74, 22);
			this.duiLabel7.Text = Resources.str_RGB_axl_b;
			this.duiLabel13.AutoSize = true;
			this.duiLabel13.DesignModeCanResize = false;
			this.duiLabel13.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel13.IsMoveParentPaint = false;
			this.duiLabel13.Location = new System.Drawing.Point(0, 198);
			this.duiLabel13.Name = "duiLabel13";
			this.duiLabel13.Size = new System.Drawing.Size(76, 22);
			this.duiLabel13.Text = Resources.str_RGB_lsms2;
			this.duiLabel14.AutoSize = true;
			this.duiLabel14.DesignModeCanResize = false;
			this.duiLabel14.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel14.IsMoveParentPaint = false;
			this.duiLabel14.Location = new System.Drawing.Point(0, 220);
			this.duiLabel14.Name = "duiLabel14";
			this.duiLabel14.Size = new System.Drawing.Size(76, 22);
			this.duiLabel14.Text = Resources.str_RGB_lsms3;
			this.duiLabel15.AutoSize = true;
			this.duiLabel15.DesignModeCanResize = false;
			this.duiLabel15.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel15.IsMoveParentPaint = false;
			this.duiLabel15.Location = new System.Drawing.Point(0, 242);
			this.duiLabel15.Name = "duiLabel15";
			this.duiLabel15.Size = new System.Drawing.Size(67, 22);
			this.duiLabel15.Text = Resources.str_RGB_fs;
			this.duiLabel8.AutoSize = true;
			this.duiLabel8.DesignModeCanResize = false;
			this.duiLabel8.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel8.IsMoveParentPaint = false;
			this.duiLabel8.Location = new System.Drawing.Point(0, 264);
			this.duiLabel8.Name = "duiLabel8";
			this.duiLabel8.Size = new System.Drawing.Size(67, 22);
			this.duiLabel8.Text = Resources.str_RGB_clms;
			this.duiLabel9.AutoSize = true;
			this.duiLabel9.DesignModeCanResize = false;
			this.duiLabel9.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel9.IsMoveParentPaint = false;
			this.duiLabel9.Location = new System.Drawing.Point(0, 286);
			this.duiLabel9.Name = "duiLabel9";
			this.duiLabel9.Size = new System.Drawing.Size(67, 22);
			this.duiLabel9.Text = Resources.str_RGB_tdms;
			resources.ApplyResources(this.dSkinLabel3, "dSkinLabel3");
			this.dSkinLabel3.Name = "dSkinLabel3";
			this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(button1_Click);
			this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
			this.dSkinPanel1.Borders.AllColor = System.Drawing.Color.Silver;
			this.dSkinPanel1.Borders.AllWidth = 0;
			this.dSkinPanel1.Borders.BottomColor = System.Drawing.Color.Silver;
			this.dSkinPanel1.Borders.BottomWidth = 0;
			this.dSkinPanel1.Borders.LeftColor = System.Drawing.Color.Silver;
			this.dSkinPanel1.Borders.LeftWidth = 0;
			this.dSkinPanel1.Borders.RightColor = System.Drawing.Color.Silver;
			this.dSkinPanel1.Borders.RightWidth = 0;
			this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.Silver;
			this.dSkinPanel1.Borders.TopWidth = 0;
			this.dSkinPanel1.Controls.Add(this.btn_key1);
			this.dSkinPanel1.Controls.Add(this.btn_key2);
			this.dSkinPanel1.Controls.Add(this.btn_key3);
			this.dSkinPanel1.Controls.Add(this.btn_kg);
			this.dSkinPanel1.Controls.Add(this.btn_key4);
			this.dSkinPanel1.Controls.Add(this.btn_key5);
			this.dSkinPanel1.Controls.Add(this.btn_key6);
			this.dSkinPanel1.Controls.Add(this.btn_key7);
			this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.Gainsboro;
			this.dSkinPanel1.DuiBackgroundRender.BorderWidth = 2;
			this.dSkinPanel1.DuiBackgroundRender.Radius = 16;
			this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
			resources.ApplyResources(this.dSkinPanel1, "dSkinPanel1");
			this.dSkinPanel1.Name = "dSkinPanel1";
			this.dSkinPanel1.RightBottom = null;
			this.dSkinGroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.dSkinGroupBox1.Controls.Add(this.dSkinLabel8);
			this.dSkinGroupBox1.Controls.Add(this.btn_config_del);
			this.dSkinGroupBox1.Controls.Add(this.txt_configName);
			this.dSkinGroupBox1.Controls.Add(this.dgv_config);
			this.dSkinGroupBox1.Controls.Add(this.btn_config_save);
			this.dSkinGroupBox1.Controls.Add(this.btn_config_alter);
			resources.ApplyResources(this.dSkinGroupBox1, "dSkinGroupBox1");
			this.dSkinGroupBox1.Name = "dSkinGroupBox1";
			this.dSkinGroupBox1.RightBottom = (System.Drawing.Image)resources.GetObject("dSkinGroupBox1.RightBottom");
			resources.ApplyResources(this.dSkinLabel8, "dSkinLabel8");
			this.dSkinLabel8.Name = "dSkinLabel8";
			this.btn_config_del.ButtonBorderWidth = 1;
			this.btn_config_del.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btn_config_del, "btn_config_del");
			this.btn_config_del.HoverColor = System.Drawing.Color.Empty;
			this.btn_config_del.HoverImage = null;
			this.btn_config_del.Name = "btn_config_del";
			this.btn_config_del.NormalImage = null;
			this.btn_config_del.PressColor = System.Drawing.Color.Empty;
			this.btn_config_del.PressedImage = null;
			this.btn_config_del.Radius = 10;
			this.btn_config_del.ShowButtonBorder = true;
			this.btn_config_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_config_del.TextPadding = 0;
			this.btn_config_del.Click += new System.EventHandler(btn_config_del_Click);
			this.txt_configName.BitmapCache = false;
			resources.ApplyResources(this.txt_configName, "txt_configName");
			this.txt_configName.Name = "txt_configName";
			this.txt_configName.TransparencyKey = System.Drawing.Color.Empty;
			this.txt_configName.WaterFont = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.txt_configName.WaterText = "";
			this.txt_configName.WaterTextOffset = new System.Drawing.Point(5, 2);
			this.dgv_config.AllowUserToAddRows = false;
			this.dgv_config.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(231, 246, 253);
			this.dgv_config.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dgv_config.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgv_config.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgv_config.ColumnFont = null;
			this.dgv_config.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv_config.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgv_config.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_config.Columns.AddRange(this.Column1, this.Column2, this.Column3);
			this.dgv_config.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(59, 188, 240);
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv_config.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgv_config.EnableHeadersVisualStyles = false;
			this.dgv_config.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.dgv_config.HeadFont = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.dgv_config.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
			this.dgv_config.LineNumber = false;
			resources.ApplyResources(this.dgv_config, "dgv_config");
			this.dgv_config.MultiSelect = false;
			this.dgv_config.Name = "dgv_config";
			this.dgv_config.ReadOnly = true;
			this.dgv_config.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv_config.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgv_config.RowHeadersVisible = false;
			this.dgv_config.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.dgv_config.RowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dgv_config.RowTemplate.Height = 27;
			this.dgv_config.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_config.TitleBack = null;
			this.dgv_config.TitleBackColorBegin = System.Drawing.Color.White;
			this.dgv_config.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
			this.dgv_config.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgv_config_CellMouseDoubleClick);
			this.Column1.DataPropertyName = "configName";
			this.Column1.FillWeight = 250f;
			resources.ApplyResources(this.Column1, "Column1");
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column2.DataPropertyName = "CreateDate";
			this.Column2.FillWeight = 200f;
			resources.ApplyResources(this.Column2, "Column2");
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Column3, "Column3");
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.btn_config_save.ButtonBorderWidth = 1;
			this.btn_config_save.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btn_config_save, "btn_config_save");
			this.btn_config_save.HoverColor = System.Drawing.Color.Empty;
			this.btn_config_save.HoverImage = null;
			this.btn_config_save.Name = "btn_config_save";
			this.btn_config_save.NormalImage = null;
			this.btn_config_save.PressColor = System.Drawing.Color.Empty;
			this.btn_config_save.PressedImage = null;
			this.btn_config_save.Radius = 10;
			this.btn_config_save.ShowButtonBorder = true;
			this.btn_config_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_config_save.TextPadding = 0;
			this.btn_config_save.Click += new System.EventHandler(btn_config_save_Click);
			this.btn_config_alter.ButtonBorderWidth = 1;
			this.btn_config_alter.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btn_config_alter, "btn_config_alter");
			this.btn_config_alter.HoverColor = System.Drawing.Color.Empty;
			this.btn_config_alter.HoverImage = null;
			this.btn_config_alter.Name = "btn_config_alter";
			this.btn_config_alter.NormalImage = null;
			this.btn_config_alter.PressColor = System.Drawing.Color.Empty;
			this.btn_config_alter.PressedImage = null;
			this.btn_config_alter.Radius = 10;
			this.btn_config_alter.ShowButtonBorder = true;
			this.btn_config_alter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_config_alter.TextPadding = 0;
			this.btn_config_alter.Click += new System.EventHandler(btn_config_alter_Click);
			this.colorDialog1.AnyColor = true;
			this.colorDialog1.FullOpen = true;
			this.colorDialog1.SolidColorOnly = true;
			resources.ApplyResources(this.lab_selectColor, "lab_selectColor");
			this.lab_selectColor.BackColor = System.Drawing.Color.Black;
			this.lab_selectColor.Borders.AllColor = System.Drawing.Color.Black;
			this.lab_selectColor.Borders.BottomColor = System.Drawing.Color.Black;
			this.lab_selectColor.Borders.LeftColor = System.Drawing.Color.Black;
			this.lab_selectColor.Borders.RightColor = System.Drawing.Color.Black;
			this.lab_selectColor.Borders.TopColor = System.Drawing.Color.Black;
			this.lab_selectColor.Name = "lab_selectColor";
			this.lab_selectColor.Click += new System.EventHandler(lab_selectColor_Click);
			this.chb_auto.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chb_auto.Checked = false;
			this.chb_auto.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
			this.chb_auto.CheckFlagColorDisabled = System.Drawing.Color.Gray;
			this.chb_auto.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
			this.chb_auto.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
			this.chb_auto.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
			this.chb_auto.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
			this.chb_auto.CheckRectColor = System.Drawing.Color.DodgerBlue;
			this.chb_auto.CheckRectColorDisabled = System.Drawing.Color.Gray;
			this.chb_auto.CheckRectWidth = 14;
			this.chb_auto.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chb_auto.InnerPaddingWidth = 2;
			this.chb_auto.InnerRectInflate = 3;
			resources.ApplyResources(this.chb_auto, "chb_auto");
			this.chb_auto.Name = "chb_auto";
			this.chb_auto.SpaceBetweenCheckMarkAndText = 3;
			this.chb_auto.TextColorDisabled = System.Drawing.Color.Gray;
			this.chb_auto.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			base.BorderColor = System.Drawing.Color.DarkGray;
			base.CanResize = false;
			base.CaptionFont = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			resources.ApplyResources(this, "$this");
			base.Controls.Add(this.chb_auto);
			base.Controls.Add(this.lab_selectColor);
			base.Controls.Add(this.dSkinGroupBox1);
			base.Controls.Add(this.dSkinLabel1);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.cbo_RGB);
			base.Controls.Add(this.dSkinLabel3);
			base.Controls.Add(this.btn_save);
			base.Controls.Add(this.lab_state);
			base.Controls.Add(this.dSkinLabel2);
			base.Controls.Add(this.dSkinPanel1);
			base.DoubleClickMaximized = false;
			base.DrawIcon = false;
			base.MaximizeBox = false;
			base.Name = "K8DZ6Form";
			base.Radius = 5;
			base.ShadowColor = System.Drawing.Color.DimGray;
			base.ShadowWidth = 12;
			base.ShowIcon = false;
			base.ShowShadow = true;
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainFrom_FormClosing);
			((System.ComponentModel.ISupportInitialize)this.cbo_RGB.InnerListBox).EndInit();
			this.dSkinPanel1.ResumeLayout(false);
			this.dSkinGroupBox1.ResumeLayout(false);
			this.dSkinGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgv_config).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}

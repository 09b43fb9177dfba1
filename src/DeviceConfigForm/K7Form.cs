/*
 * Configures a seven-key HID keypad and keeps named setups of it in the SQLite table yt_keyconfig.
 * A background thread reopens the device at devicePath when needed, posts UI work through the
 * captured SynchronizationContext and asks the keypad for its settings. The keypad's reports come
 * back through OnReport and are decoded by handleConfig into sendData_list (one hex record per
 * key), yc_list (one calibration value per key), the lighting combo and the colour swatch.
 * btn_save_Click writes those same values back, each command twice. The setup buttons store them
 * as newline-joined text, and a grid double-click replays stored records through handleConfig, so
 * both sources share one decoder.
 */
#region

using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DSkin.Forms;
using HID_SIMPLE.CLS;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.Properties;
using HID_SIMPLE.SpecialFunction;
using HidLibrary;
using Maticsoft.DBUtility;

#endregion

namespace HID_SIMPLE.DeviceConfigForm
{
    /// <summary>
    /// Settings screen of the 7-key keypads: "7K" with lighting effect and custom colour, and
    /// "7KWD" without lighting; seven keys, one calibration value a key, and the named setups.
    /// </summary>
    public partial class K7Form : BaseKeyForm
    {
        /// <summary>
        /// Holds the key function dialog most recently opened by btn_key1_Click.
        /// </summary>
        private KeyConfig kc;
        /// <summary>
        /// Starts as an empty view so it is not null before getConfigList runs; the setup edit,
        /// delete and load handlers map the grid's row indexes into it.
        /// </summary>
        private DataView dv_config = new DataView(new DataTable());
        /// <summary>
        /// Set the first time handleConfig meets an unrecognised record, so the error box appears
        /// once even when more reports were posted before the form closes.
        /// </summary>
        private bool isShowEorror = false;

        /// <summary>
        /// Opens the screen for the keypad at the given path and starts talking to it.
        /// </summary>
        /// <param name="dp">HID path of the keypad's configuration interface.</param>
        /// <param name="wd">True for the model without lighting ("7KWD"): the lighting controls
        /// are off and saving sends no lighting command.</param>
        public K7Form(string dp, bool wd)
        {
            // Must run first: every step below reads or changes designer-created controls.
            InitializeComponent();
            // The automatic-setup box and the firmware-mode button are shown only in a Debug build.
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

            // The two models have different record lengths (buding.KeyIDToDataLen).
            KeyboardID = wd ? "7KWD" : "7K";
            // Path that t_handHID uses each time it reopens the keypad.
            devicePath = dp;
            if (wd)
            {
                // Clearing the selection and disabling the combo makes btn_save_Click skip
                // commands 57 and 70, and makes setup saves store an empty RgbData; a 02 08 record
                // from the keypad turns the combo back on.
                cbo_RGB.SelectedIndex = -1;
                cbo_RGB.Enabled = false;
            }

            // A key sequence fills the record after its first three bytes: 0x12 - 3 or 0x11 - 3.
            mulitKeyLen = wd ? 15 : 14;
            // Captured on the thread that creates the form, before t_hid starts, since t_handHID,
            // OnReport and the device handlers all post control updates through it.
            _synccontext = SynchronizationContext.Current;
            for (int i = 0; i < 7; i++)
            {
                // Each key starts as its number in hex followed by record length - 1 zero bytes,
                // for example "1,00,00,...". yc_list gets one zero slot per key.
                string sendData = Convert.ToString((byte)(i + 1), 16);
                // KeyIDToDataLen gives the length as hex text: for "7K" it parses to 0x11 = 17, so
                // 16 pairs of zeros follow "1" and the record is 17 bytes long.
                for (int j = 0; j < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16) - 1; j++)
                {
                    sendData += ",00";
                }

                sendData_list.Add(sendData);
                // One slot per key keeps yc_list aligned with commands 58..5E, which
                // btn_save_Click derives from the slot index.
                yc_list.Add(0);
            }

            // The grid is filled before the polling thread starts.
            getConfigList();
            t_hid = new Thread(t_handHID);
            // Set before Start because t_handHID loops only while iRun is true; handleConfig and
            // the closing handler clear it.
            iRun = true;
            t_hid.Start();
        }

        /// <summary>
        /// Loads the named setups of this model into the grid.
        /// </summary>
        private void getConfigList()
        {
            try
            {
                // Only setups of this model are listed, so listed rows hold records saved by this
                // model.
                string sql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                DataTable dt = SQLite.Query(sql, new SQLiteParameter("@KeyboardID", KeyboardID)).Tables[0];
                // The new view replaces the old one and is rebound, so rows from an earlier load
                // drop out of the grid.
                dv_config = dt.AsDataView();

                // Columns come from the designer; automatic generation would add one for every
                // table column.
                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;
            }
            catch (Exception ex)
            {
                // On failure the previous view stays bound.
                MessageBox.Show(Resources.ts_hqpzsb + "\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Opens the keypad whenever it is missing or disconnected, polling every 500 ms, and
        /// asks it for its settings (0x55, sent twice) unless automatic setup is on.
        /// </summary>
        private void t_handHID()
        {
            // Each pass checks the handle, so a keypad that is unplugged and plugged back in is
            // picked up within about half a second.
            while (iRun)
            {
                if (wDevice == null || wDevice.IsConnected == false)
                {
                    // Runs while wDevice still holds the old handle, before a new one is fetched.
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    // Returns null while no keypad is at devicePath; the loop then tries again on
                    // the next pass.
                    wDevice = HidDevices.GetDevice(devicePath);
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        wDevice.Inserted += DeviceAttachedHandler;
                        wDevice.Removed += DeviceRemovedHandler;
                        wDevice.MonitorDeviceEvents = true;

                        // Posted so the label reset runs on the UI thread; it is queued before the
                        // 55 requests go out.
                        _synccontext.Post(_ => { initShowKey(); }, null);
                        // With automatic setup on, the keypad is not asked for its settings;
                        // DeviceAttachedHandler writes the first stored setup instead.
                        if (chb_auto.Checked == false)
                        {
                            string sendData1 = "55";
                            byte[] sendBytes1 = StrHelper.HexStringToBytes(sendData1);
                            // The result only goes to trace output; while the keypad stays
                            // connected, the request is not repeated.
                            Trace.WriteLine(hidSend(sendBytes1));
                            Trace.WriteLine(hidSend(sendBytes1));
                        }
                    }
                }

                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Writes one command to the keypad, prefixed with its length (so "55" goes out as 01 55).
        /// </summary>
        /// <param name="byData">The command and its values.</param>
        /// <returns>False when the keypad did not take the report within 500 ms.</returns>
        private bool hidSend(byte[] byData)
        {
            // No handle yet, or none after the keypad vanished, counts as a failed write.
            if (wDevice == null)
            {
                return false;
            }
            // For the 17-byte key record of "7K", the report starts with 0x11 followed by those 17
            // bytes, the same layout handleConfig reads.
            var data = new byte[byData.Length + 1];
            data[0] = (byte)byData.Length;
            Array.Copy(byData, 0, data, 1, byData.Length);

            HidReport tansferReport = wDevice.CreateReport();
            tansferReport.Data = data;

            // Every write waits 20 ms first, which spaces out the paired sends.
            Thread.Sleep(20);
            // Blocks for up to 500 ms; every caller treats false as a failed step.
            return wDevice.WriteReport(tansferReport, 500);
        }

        /// <summary>
        /// Hands each 64-byte report with a non-zero first byte to handleConfig on the UI thread
        /// and arms the next read.
        /// </summary>
        private void OnReport(HidReport report)
        {
            try
            {
                // Returns before arming another read, so reading stops until DeviceAttachedHandler
                // starts it again.
                if (wDevice.IsConnected == false) return;

                // A zero first byte means the report carries no record; reports of other lengths
                // are ignored.
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {
                    // handleConfig touches controls, so it runs on the UI thread; the lambda keeps
                    // this report's data array.
                    _synccontext.Post(_ => handleConfig(report.Data), null);
                }

                // Each handled report arms the next read.
                wDevice.ReadReport(OnReport);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the keypad as not connected.
        /// </summary>
        private void DeviceRemovedHandler()
        {
            // Control changes go through _synccontext so they happen on the UI thread.
            _synccontext.Post(_ =>
            {
                // btn_save_Click refuses to send while the label shows str_wlj, and
                // DeviceAttachedHandler reads the red colour as a sign of an earlier removal.
                lab_state.Text = Resources.str_wlj;
                lab_state.ForeColor = Color.Red;
            }, null);

            Console.WriteLine("Device removed.");
        }

        /// <summary>
        /// Shows the keypad as connected, writes the first setup to it when automatic setup is on
        /// and it has just been reconnected, and starts reading its reports.
        /// </summary>
        private void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");
            _synccontext.Post(_ =>
            {
                // The text changes before the automatic save below, so btn_save_Click sees the
                // keypad as connected.
                lab_state.Text = Resources.str_ylj;

                // Automatic setup needs the label to still be red here, as DeviceRemovedHandler
                // leaves it; the label turns green just below, so a later attach with no removal
                // in between does not repeat the setup.
                if (chb_auto.Checked == true && lab_state.ForeColor == Color.Red && dgv_config.Rows.Count > 0)
                {
                    // Row 0 is selected so the double-click handler, which reads SelectedRows[0],
                    // loads it; that handler ignores its event arguments, so null is passed.
                    dgv_config.Rows[0].Selected = true;
                    dgv_config_CellMouseDoubleClick(dgv_config, null);
                    // The loaded values then go to the keypad as if the save button were pressed.
                    btn_save_Click(btn_save, null);
                }

                // Set after the check above; setting it first would hide the reconnect.
                lab_state.ForeColor = Color.Green;
            }, null);

            // Starts the chain of reads that OnReport keeps going.
            if (wDevice != null) wDevice.ReadReport(OnReport);
        }

        /// <summary>
        /// Shows every key as empty.
        /// </summary>
        private void initShowKey()
        {
            // Only the button texts are reset; sendData_list and yc_list keep their records.
            btn_key1.Text = Resources.str_aj + "1: " + Resources.str_empty;
            btn_key2.Text = Resources.str_aj + "2: " + Resources.str_empty;
            btn_key3.Text = Resources.str_aj + "3: " + Resources.str_empty;
            btn_key4.Text = Resources.str_aj + "4: " + Resources.str_empty;
            btn_key5.Text = Resources.str_aj + "5: " + Resources.str_empty;
            btn_key6.Text = Resources.str_aj + "6: " + Resources.str_empty;
            btn_key7.Text = Resources.str_aj + "7: " + Resources.str_empty;
        }

        /// <summary>
        /// Shows one record from the keypad or from a saved setup: 02 08 lighting effect, a key
        /// record (first byte the record length), 04 64 custom colour, 03 58..5E calibration.
        /// Anything else means the keypad is not this model: the screen says so and closes.
        /// </summary>
        /// <param name="data">The record, its first byte being its length.</param>
        public override void handleConfig(byte[] data)
        {
            // Checked first; 02 08 carries the lighting effect index in data[2].
            if (data[0] == 0x02 && data[1] == 0x08)
            {
                cbo_RGB.Enabled = true;
                // FF means no effect is set, shown as the first entry.
                if (data[2] != 0xFF)
                {
                    // data[2] is used directly as the combo index, so 03 selects the fourth entry.
                    cbo_RGB.SelectedIndex = data[2];
                }
                else
                {
                    cbo_RGB.SelectedIndex = 0;
                }
            }
            else if (data[0] == Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16))
            {
                // An unassigned key (FF) keeps its record for sending but leaves the button text.
                if (data[2] == 0xFF)
                {
                    // data[1] is the key number 1..7, so key 3 goes to slot 2.
                    sendData_list[data[1] - 1] =
                        StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                }
                else
                {
                    // Record types other than 01..04 keep this text.
                    string afterData = Resources.str_empty;
                    switch (data[2])
                    {
                        // Type 01: data[3] is a modifier (0 for none) and data[4] a key code;
                        // lookup forms turn both into names.
                        case 0x01:
                            afterData = Resources.str_jp + ":";
                            if (data[3] != 0)
                            {
                                // Building the lookup form with isSearchKey set is how a name is
                                // found: the text used is whatever selectKeyCode holds after the
                                // constructor, up to the first '★'.
                                isSearchKey = true;
                                // The modifier goes in as decimal text (2 for 0x02), unlike the
                                // key code below.
                                selectKeyCode = data[3].ToString();
                                new compositekeyForm(this);
                                string[] key = selectKeyCode.Split('★');
                                afterData += key[0] + " ";
                                // Cleared so the next lookup does not start from this result.
                                selectKeyCode = "";
                            }

                            isSearchKey = true;
                            // The key code becomes two hex digits, so 0x04 becomes "04".
                            selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                            new KeyCodeForm(this, null);
                            string[] key1 = selectKeyCode.Split('★');
                            afterData += key1[0];
                            selectKeyCode = "";
                            break;
                        case 0x02:
                            // Type 02 mouse action: data[3] is the button code, data[4] X, data[5]
                            // Y, and data[6] the value shown after str_gl.
                            afterData = Resources.str_sb + ":" + buding.MouseIndexToName(buding.MouseToIndex(data[3])) + " ";
                            afterData += "X:" + data[4] + " ";
                            afterData += "Y:" + data[5] + " ";
                            afterData += Resources.str_gl + ":" + data[6];
                            break;
                        case 0x03:
                            // Type 03 media: the four bytes data[3..6] go to KeyMediaForm as
                            // "xx,xx,xx,xx", such as "0a,00,00,00", and its answer is read back
                            // from selectMediaCode.
                            isSearchKey = true;
                            selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + "," +
                                              Convert.ToString(data[4], 16).PadLeft(2, '0') + "," +
                                              Convert.ToString(data[5], 16).PadLeft(2, '0') + "," +
                                              Convert.ToString(data[6], 16).PadLeft(2, '0');
                            new KeyMediaForm(this);
                            string[] key2 = selectMediaCode.Split('★');
                            afterData = key2[0];
                            break;
                        case 0x04:
                            // Type 04 key sequence: codes start at data[4]; data[3] is not read
                            // here.
                            afterData = Resources.str_djhy + ":";
                            // At most mulitKeyLen codes from data[4], ending early at 00 or FF.
                            for (int i = 0; i < mulitKeyLen; i++)
                            {
                                // Keeps 4 + i inside data, since a record replayed from the grid
                                // is shorter than a 64-byte report.
                                if (i >= data.Length - 4)
                                {
                                    break;
                                }
                                else if (data[4 + i] == 0 || data[4 + i] == 0xFF)
                                {
                                    // So codes 05, 06, 00 show two names and stop at the third
                                    // byte.
                                    break;
                                }
                                else
                                {
                                    isSearchKey = true;
                                    selectKeyCode = Convert.ToString(data[4 + i], 16).PadLeft(2, '0');
                                    new KeyCodeForm(this, null);
                                    string[] key3 = selectKeyCode.Split('★');
                                    afterData += key3[0] + " ";
                                }
                            }

                            break;
                    }

                    // Key numbers outside 1..7 change nothing here.
                    switch (data[1])
                    {
                        case 0x01:
                            sendData_list[0] =
                                StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key1.Text = afterData;
                            break;
                        case 0x02:
                            sendData_list[1] =
                                StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key2.Text = afterData;
                            break;
                        case 0x03:
                            sendData_list[2] =
                                StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key3.Text = afterData;
                            break;
                        case 0x04:
                            sendData_list[3] =
                                StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key4.Text = afterData;
                            break;
                        case 0x05:
                            sendData_list[4] =
                                StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key5.Text = afterData;
                            break;
                        case 0x06:
                            sendData_list[5] =
                                StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key6.Text = afterData;
                            break;
                        case 0x07:
                            sendData_list[6] =
                                StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key7.Text = afterData;
                            break;
                    }
                }
            }
            else if (data[0] == 0x04 && data[1] == 0x64)
            {
                // The colour comes as G, R, B, the order btn_save_Click sends it in with 0x70.
                int g = data[2];
                int r = data[3];
                int b = data[4];
                // FromArgb takes R, G, B, so the bytes are reordered here.
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
                // Makes the colour dialog open at the keypad's colour.
                colorDialog1.Color = lab_selectColor.BackColor;
            }
            else if (data[0] == 0x03)
            {
                // Calibration value of key 1..7 (command 58..5E), big-endian: 01 2C gives 300.
                int yc = 0;
                // Calibration commands other than 58..5E are ignored.
                switch (data[1])
                {
                    case 0x58:
                        yc = (data[2] & 0xFF) << 8 | data[3];
                        yc_list[0] = yc;
                        break;
                    case 0x59:
                        yc = (data[2] & 0xFF) << 8 | data[3];
                        yc_list[1] = yc;
                        break;
                    case 0x5A:
                        yc = (data[2] & 0xFF) << 8 | data[3];
                        yc_list[2] = yc;
                        break;
                    case 0x5B:
                        yc = (data[2] & 0xFF) << 8 | data[3];
                        yc_list[3] = yc;
                        break;
                    case 0x5C:
                        yc = (data[2] & 0xFF) << 8 | data[3];
                        yc_list[4] = yc;
                        break;
                    case 0x5D:
                        yc = (data[2] & 0xFF) << 8 | data[3];
                        yc_list[5] = yc;
                        break;
                    case 0x5E:
                        yc = (data[2] & 0xFF) << 8 | data[3];
                        yc_list[6] = yc;
                        break;
                }
            }
            else
            {
                // Shown once; clearing iRun also stops the polling thread.
                if (isShowEorror == false)
                {
                    // Set before the blocking MessageBox, so records handled while it is open do
                    // not open a second one.
                    isShowEorror = true;
                    MessageBox.Show(Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Stops t_handHID's loop before the form closes.
                    iRun = false;
                    Close();
                }
            }
        }

        /// <summary>
        /// Writes every key record, the lighting effect (and custom colour) and the calibration
        /// values to the keypad, each command twice; stops at the first failure.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Compared by text: the label shows str_wlj after DeviceRemovedHandler runs.
            if (lab_state.Text == Resources.str_wlj)
            {
                DSkinMessageBox.Show(Resources.ts_qljjp);
                return;
            }

            // Each record goes out through hidSend with its length in front, so a 17-byte "7K"
            // record for key 1 becomes a report starting 0x11, 0x01.
            for (int i = 0; i < sendData_list.Count; i++)
            {
                var sendBytes = StrHelper.HexStringToBytes(sendData_list[i]);
                bool isSuccess = hidSend(sendBytes);
                if (isSuccess == false)
                {
                    // i + 1 gives the key number shown to the user; nothing after this key is
                    // sent.
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1) + Resources.ts_pzsb);
                    return;
                }

                // The second send repeats the same bytes; a failure of either one ends the save.
                isSuccess = hidSend(sendBytes);
                if (isSuccess == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1) + Resources.ts_pzsb);
                    return;
                }
            }

            // Lighting is sent only while the lighting combo is enabled.
            if (cbo_RGB.Enabled == true)
            {
                // Command 57 plus the effect index in hex, so index 12 gives "57,c".
                string sendData = "57";
                sendData += "," + Convert.ToString((byte)cbo_RGB.SelectedIndex, 16);
                var sendBytes = StrHelper.HexStringToBytes(sendData);
                bool isSuccess = hidSend(sendBytes);
                if (isSuccess == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }

                isSuccess = hidSend(sendBytes);
                if (isSuccess == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }

                // Compared by displayed text; cbo_RGB_SelectedIndexChanged uses the same test to
                // show the swatch.
                if (cbo_RGB.Text == Resources.str_RGB_custom)
                {
                    // Sent as G, R, B, the order handleConfig reads back from 04 64.
                    string colorstr = "70";
                    // Channels are written as unpadded hex, so 5 becomes "5".
                    colorstr += "," + Convert.ToString(lab_selectColor.BackColor.G, 16);
                    colorstr += "," + Convert.ToString(lab_selectColor.BackColor.R, 16);
                    colorstr += "," + Convert.ToString(lab_selectColor.BackColor.B, 16);
                    sendBytes = StrHelper.HexStringToBytes(colorstr);
                    isSuccess = hidSend(sendBytes);
                    if (isSuccess == false)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }

                    isSuccess = hidSend(sendBytes);
                    if (isSuccess == false)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                }
            }

            // After the lighting step, one command per slot: 58 for key 1 through 5E for key 7.
            if (yc_list.Count > 0)
            {
                for (int i = 0; i < yc_list.Count; i++)
                {
                    // Command 0x58 + i with the value as high byte, low byte: 300 goes as 58,01,2c.
                    string sendData = Convert.ToString((byte)(0x58 + i), 16);
                    // "x4" pads to four hex digits, so the split gives the high byte, then the low
                    // byte.
                    string stryc = yc_list[i].ToString("x4");
                    sendData += "," + stryc.Substring(0, 2) + "," + stryc.Substring(2);
                    var sendBytes = StrHelper.HexStringToBytes(sendData);
                    bool isSuccess = hidSend(sendBytes);
                    if (isSuccess == false)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
                        return;
                    }

                    isSuccess = hidSend(sendBytes);
                    if (isSuccess == false)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
                        return;
                    }
                }
            }

            // Reached only when every command went through twice.
            DSkinMessageBox.Show(Resources.ts_bccg);
        }

        /// <summary>
        /// Stops the polling thread; while the keypad is open, closing ends the whole program.
        /// </summary>
        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends t_handHID's loop on its next check.
            iRun = false;
            if (t_hid.IsAlive)
            {
                try
                {
                    // The thread spends most of its time in Sleep; Abort ends it without waiting,
                    // and any exception from Abort is ignored.
                    t_hid.Abort();
                }
                catch (Exception)
                {
                }
            }

            try
            {
                if (wDevice != null)
                {
                    if (wDevice.IsOpen)
                    {
                        // With the keypad still open, the process exits at once instead of only
                        // closing this form.
                        System.Environment.Exit(0);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the key function dialog for the key whose 0-based number is the button's Tag.
        /// </summary>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinButton btn = (DSkin.Controls.DSkinButton)sender;
            // The button stays highlighted while the modal dialog is open and turns white after it
            // closes.
            btn.BaseColor = Color.SkyBlue;
            // Set before KeyConfig is built with this form.
            selectIndex = Convert.ToInt32(btn.Tag);
            kc = new KeyConfig(this);
            kc.ShowDialog();
            btn.BaseColor = Color.White;
        }

        /// <summary>
        /// Puts the keypad into firmware update mode (0x56, sent twice).
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string sendData = "56";
            byte[] sendBytes = StrHelper.HexStringToBytes(sendData);
            // The same double send as the other commands; the first failure stops it.
            bool isSuccess = hidSend(sendBytes);
            if (isSuccess == false)
            {
                DSkinMessageBox.Show("Could not enter firmware mode; check the keypad and try again");
                return;
            }

            isSuccess = hidSend(sendBytes);
            if (isSuccess == false)
            {
                DSkinMessageBox.Show("Could not enter firmware mode; check the keypad and try again (2)");
                return;
            }

            DSkinMessageBox.Show("The keypad is in firmware mode; update it with the firmware tool");
        }

        /// <summary>
        /// Saves the current keys, lighting, calibration and colour as a new named setup.
        /// </summary>
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            // The name is checked trimmed, but the untrimmed text is what gets compared and
            // stored.
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Resources.ts_qsrpzmc);
                return;
            }

            try
            {
                string HidData = "";
                string RgbData = "";
                string YcData = "";
                string colorData = "";

                // One record a line, in key order.
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    // Records are joined with "\n" and no trailing newline, so seven records give
                    // six separators and Split('\n') on load gives back seven lines in key order.
                    string hid = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        HidData += hid;
                    }
                    else
                    {
                        HidData += hid + "\n";
                    }
                }

                // Calibration values are stored as decimal lines, such as "0\n300\n0".
                for (int i = 0; i < yc_list.Count; i++)
                {
                    if (i == yc_list.Count - 1)
                    {
                        YcData += yc_list[i].ToString();
                    }
                    else
                    {
                        YcData += yc_list[i].ToString() + "\n";
                    }
                }

                // Stored as decimal "R,G,B".
                colorData = lab_selectColor.BackColor.R + "," + lab_selectColor.BackColor.G + "," +
                            lab_selectColor.BackColor.B;
                // With the combo disabled ("7KWD"), RgbData stays empty, which loading turns into
                // index 0.
                if (cbo_RGB.Enabled == true)
                {
                    RgbData = cbo_RGB.SelectedIndex.ToString();
                }

                // Names must be unique within one model only; the other model may reuse them.
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                int cuntxst =
                    Convert.ToInt32(SQLite.GetSingle(sql, new SQLiteParameter("@configName", txt_configName.Text),
                        new SQLiteParameter("@KeyboardID", KeyboardID)));
                if (cuntxst > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }

                // Parameters are bound by name, so their order in the call does not matter.
                sql =
                    "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                SQLite.ExecuteSql(sql, new SQLiteParameter("@HidData", HidData), new SQLiteParameter("@RgbData", RgbData),
                    new SQLiteParameter("@configName", txt_configName.Text),
                    new SQLiteParameter("@KeyboardID", KeyboardID),
                    new SQLiteParameter("@yclist", YcData), new SQLiteParameter("@customColor", colorData));
                DSkinMessageBox.Show(Resources.ts_bccg);
                // Clearing the name and reloading the grid shows the new row.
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
        /// Overwrites the selected setup with the current settings and name.
        /// </summary>
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Resources.ts_qsrpzmc);
                return;
            }

            // The setup to change is the first selected grid row.
            if (dgv_config.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(Resources.ts_qxzpzx);
                return;
            }

            try
            {
                string HidData = "";
                string RgbData = "";
                string YcData = "";
                string colorData = "";

                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string hid = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        HidData += hid;
                    }
                    else
                    {
                        HidData += hid + "\n";
                    }
                }

                for (int i = 0; i < yc_list.Count; i++)
                {
                    if (i == yc_list.Count - 1)
                    {
                        YcData += yc_list[i].ToString();
                    }
                    else
                    {
                        YcData += yc_list[i].ToString() + "\n";
                    }
                }

                colorData = lab_selectColor.BackColor.R + "," + lab_selectColor.BackColor.G + "," +
                            lab_selectColor.BackColor.B;
                if (cbo_RGB.Enabled == true)
                {
                    RgbData = cbo_RGB.SelectedIndex.ToString();
                }

                int rowIndex = dgv_config.SelectedRows[0].Index;
                // The grid is bound to dv_config, so its row index is used on a table copied from
                // that view to find the record id.
                string id = dv_config.ToTable().Rows[rowIndex]["id"].ToString();

                // The setup being changed may keep its own name.
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                int cuntxst =
                    Convert.ToInt32(SQLite.GetSingle(sql, new SQLiteParameter("@configName", txt_configName.Text),
                        new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@id", id)));
                if (cuntxst > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }

                // KeyboardID is written back with the same value; the name may change along with
                // the settings.
                sql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                SQLite.ExecuteSql(sql, new SQLiteParameter("@HidData", HidData), new SQLiteParameter("@RgbData", RgbData),
                    new SQLiteParameter("@configName", txt_configName.Text),
                    new SQLiteParameter("@KeyboardID", KeyboardID),
                    new SQLiteParameter("@yclist", YcData), new SQLiteParameter("@customColor", colorData),
                    new SQLiteParameter("@id", id));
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
        /// Deletes the selected setup after asking.
        /// </summary>
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (dgv_config.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(Resources.ts_qxzpzx);
                return;
            }

            // Any answer but Yes leaves the setup in place.
            if (DSkinMessageBox.Show(Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                int rowIndex = dgv_config.SelectedRows[0].Index;
                string yourid = dv_config.ToTable().Rows[rowIndex]["id"].ToString();
                string sql = "delete from yt_keyconfig where id=@id";
                // Deletes by id alone.
                SQLite.ExecuteSql(sql, new SQLiteParameter("id", yourid));
                // Reloading rebuilds dv_config, so later row indexes map to the new list.
                getConfigList();
                txt_configName.Text = "";
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_sccc + ":\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Loads the selected setup into the screen (not yet into the keypad).
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // DeviceAttachedHandler also calls this with null arguments; only the selection is
            // used.
            if (dgv_config.SelectedRows.Count <= 0)
            {
                return;
            }

            // Clears the button texts first, because keys whose stored record is unassigned (FF)
            // leave their text unchanged.
            initShowKey();
            int rowIndex = dgv_config.SelectedRows[0].Index;
            // Each read copies the view into a new table and takes the same row index.
            txt_configName.Text = dv_config.ToTable().Rows[rowIndex]["configName"].ToString();

            string hidData = dv_config.ToTable().Rows[rowIndex]["HidData"].ToString();
            string[] lines = hidData.Split('\n');
            // Emptied and refilled one record per line; each Add comes before handleConfig, which
            // writes sendData_list[key - 1], so with lines in key order that slot already exists.
            sendData_list.Clear();
            foreach (string s in lines)
            {
                // With its length byte in front, a stored record reads like a keypad report.
                string str = buding.KeyIDToDataLen(KeyboardID) + "," + s;
                var data = StrHelper.HexStringToBytes(str);
                sendData_list.Add(s);
                // A record of another length makes handleConfig report an error and close the
                // form.
                handleConfig(data);
            }

            string rgbData = dv_config.ToTable().Rows[rowIndex]["RgbData"].ToString();
            // Setting SelectedIndex raises cbo_RGB_SelectedIndexChanged, which shows or hides the
            // swatch.
            if (!rgbData.Equals(""))
            {
                cbo_RGB.SelectedIndex = Convert.ToInt32(rgbData);
            }
            else
            {
                cbo_RGB.SelectedIndex = 0;
            }

            string yclist = dv_config.ToTable().Rows[rowIndex]["yclist"].ToString();
            lines = yclist.Split('\n');
            // Replaced from the decimal lines, one per key.
            yc_list.Clear();
            foreach (string s in lines)
            {
                yc_list.Add(Convert.ToInt32(s));
            }

            string customColor = dv_config.ToTable().Rows[rowIndex]["customColor"].ToString();
            // Stored as decimal "R,G,B"; an empty value keeps the current swatch.
            if (customColor != "")
            {
                string[] parts = customColor.Split(',');
                int usercolorR = Convert.ToInt32(parts[0]);
                int usercolorG = Convert.ToInt32(parts[1]);
                int usercolorB = Convert.ToInt32(parts[2]);
                // colorDialog1 is not set here; lab_selectColor_Click copies the swatch into it
                // before opening.
                lab_selectColor.BackColor = Color.FromArgb(usercolorR, usercolorG, usercolorB);
            }
        }

        /// <summary>
        /// Lets the user pick the custom colour.
        /// </summary>
        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current swatch colour; Cancel leaves the swatch unchanged.
            colorDialog1.Color = lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lab_selectColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Shows the colour swatch only while the custom colour effect is selected.
        /// </summary>
        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compared by displayed text, the same test btn_save_Click uses before sending command
            // 70.
            if (cbo_RGB.Text == Resources.str_RGB_custom)
            {
                lab_selectColor.Visible = true;
            }
            else
            {
                lab_selectColor.Visible = false;
            }
        }
    }
}

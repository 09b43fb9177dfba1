/*
 * Edits the settings of a four-key HID device found at devicePath. A background thread polls every
 * 500 ms and reopens the device whenever it is missing or disconnected. Device reports come in
 * through OnReport and are posted to the UI thread, where handleConfig decodes key mappings, RGB
 * mode, custom colour and delay values into sendData_list, yc_list and the control captions.
 * btn_save_Click writes those shared lists back to the device, sending each command twice. Named
 * configurations are kept in the SQLite table yt_keyconfig, filtered by KeyboardID. Loading a
 * saved row feeds its HidData back through handleConfig, so the same decoding path rebuilds the
 * UI.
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
    public partial class K4Form : BaseKeyForm
    {
        /// <summary>
        /// Key editing dialog for the clicked key button; a new one is created on every click.
        /// </summary>
        private KeyConfig kc;
        /// <summary>
        /// Rows of yt_keyconfig for this keyboard, bound to dgv_config. The edit, delete and load
        /// handlers index ToTable() rows with the grid's selected row index, so grid order and view
        /// order must match.
        /// </summary>
        private DataView dv_config = new DataView(new DataTable());
        /// <summary>
        /// Latches the unrecognised-report error so the message box and Close run only once, even
        /// if more such reports are queued.
        /// </summary>
        private bool isShowEorror = false;

        /// <summary>
        /// dp is the HID device path. CC picks which label is shown: 0 shows lab_sc, 1 shows
        /// lab_cc, and any other value shows lab_cc2.
        /// </summary>
        public K4Form(string dp, int CC)
        {
            InitializeComponent();
            // The auto-reload checkbox and the raw 56 command button are shown only when bDebug is
            // set.
            if (bDebug == true)
            {
                chb_auto.Visible = true;
                button1.Visible = true;
            }
            else
            {
                chb_auto.Visible = false;
                button1.Visible = false;
            }

            if (CC == 0)
            {
                lab_sc.Visible = true;
                lab_cc.Visible = false;
                lab_cc2.Visible = false;
            }
            else if (CC == 1)
            {
                lab_sc.Visible = false;
                lab_cc.Visible = true;
                lab_cc2.Visible = false;
            }
            else
            {
                lab_sc.Visible = false;
                lab_cc.Visible = false;
                lab_cc2.Visible = true;
            }

            // "4K" filters the saved configurations and selects the per-key data length through
            // buding.KeyIDToDataLen.
            KeyboardID = "4K";
            devicePath = dp;
            // Upper bound on how many key codes handleConfig reads from a multi-key (type 04)
            // entry.
            mulitKeyLen = 15;
            // Captured here so the polling thread and the device callbacks can post UI work. The
            // form must therefore be constructed on the UI thread.
            _synccontext = SynchronizationContext.Current;
            // Builds one all-zero command per key: the key number in hex, then zero bytes up to
            // the data length minus one. The length string is parsed as hex; for example "10"
            // gives 16, so key 1 becomes "1" followed by 15 ",00". Each key also gets a delay of
            // 0.
            for (int i = 0; i < 4; i++)
            {
                string sendData = Convert.ToString((byte)(i + 1), 16);
                for (int j = 0; j < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16) - 1; j++)
                {
                    sendData += ",00";
                }

                sendData_list.Add(sendData);
                yc_list.Add(0);
            }

            // Loads the saved configurations before the device thread starts.
            getConfigList();
            t_hid = new Thread(t_handHID);
            // iRun is set before Start because the loop checks it on its first pass.
            iRun = true;
            t_hid.Start();
        }

        // 获取配置列表
        private void getConfigList()
        {
            try
            {
                string sql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                DataTable dt = SQLite.Query(sql, new SQLiteParameter("@KeyboardID", KeyboardID)).Tables[0];
                // Replaces the view on every call; the grid is rebound to the new view below.
                dv_config = dt.AsDataView();

                // With auto-generation off, only the designer columns appear, filled through their
                // DataPropertyName (configName, CreateDate).
                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps whatever it showed before.
                MessageBox.Show(Resources.ts_hqpzsb + "\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs until iRun is cleared by the closing handler or by handleConfig's error path.
        /// </summary>
        private void t_handHID()
        {
            while (iRun)
            {
                // The previous device is closed with both handlers before a fresh one is looked up
                // by path.
                if (wDevice == null || wDevice.IsConnected == false)
                {
                    // 连接设备
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    // If no device is found this returns null, and the loop tries again after the
                    // sleep.
                    wDevice = HidDevices.GetDevice(devicePath);
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        wDevice.Inserted += DeviceAttachedHandler;
                        wDevice.Removed += DeviceRemovedHandler;
                        // Enables HidLibrary's Inserted/Removed events, which drive the status
                        // label and the read loop.
                        wDevice.MonitorDeviceEvents = true;

                        // 初始化
                        _synccontext.Post(_ => { initShowKey(); }, null);
                        // 是否自己读取
                        if (chb_auto.Checked == false)
                        {
                            // When auto-reload is unchecked, sends the single-byte request 55
                            // twice. Replies come back through OnReport. The checkbox is read here
                            // from the background thread.
                            string sendData1 = "55";
                            byte[] sendBytes1 = StrHelper.HexStringToBytes(sendData1);
                            Trace.WriteLine(hidSend(sendBytes1));
                            Trace.WriteLine(hidSend(sendBytes1));
                        }
                    }
                }

                // Polling interval between connection checks.
                Thread.Sleep(500);
            }
        }

        // 向设备发送HID数据
        private bool hidSend(byte[] byData)
        {
            // Callers treat a false result as a failed send and abort their sequence.
            if (wDevice == null)
            {
                return false;
            }
            // Prefixes the payload with its own length byte; for example {57, 03} is sent as {02,
            // 57, 03}.
            var data = new byte[byData.Length + 1];
            data[0] = (byte)byData.Length;
            Array.Copy(byData, 0, data, 1, byData.Length);

            HidReport tansferReport = wDevice.CreateReport();
            tansferReport.Data = data;

            // Adds a 20 ms pause before every write, so each doubled command costs at least 40 ms.
            Thread.Sleep(20);

            // Waits up to 500 ms and returns false if the write fails.
            return wDevice.WriteReport(tansferReport, 500);
        }

        // 接收设备返回值通知方法
        private void OnReport(HidReport report)
        {
            try
            {
                // When the device is gone, the ReadReport re-arm below is skipped and the read
                // chain ends.
                if (wDevice.IsConnected == false) return;

                var reportId = report.Data[0];
                // 配置说明
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {
                    // Only 64-byte reports with a nonzero first byte are decoded. They are posted
                    // because handleConfig touches controls, and the closure keeps the report's
                    // data.
                    _synccontext.Post(_ => handleConfig(report.Data), null);
                }

                // Re-arms the asynchronous read for the next report. An exception before this line
                // is swallowed, and that also ends the read chain.
                wDevice.ReadReport(OnReport);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the status to "not connected" in red. btn_save_Click compares lab_state.Text with
        /// the same string to block saving.
        /// </summary>
        private void DeviceRemovedHandler()
        {
            _synccontext.Post(_ =>
            {
                lab_state.Text = Resources.str_wlj;
                lab_state.ForeColor = Color.Red;
            }, null);

            Console.WriteLine("Device removed.");
        }

        private void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");
            // The red colour marks the previous disconnected state, so auto-reload only fires on a
            // change from disconnected to connected.
            _synccontext.Post(_ =>
            {
                lab_state.Text = Resources.str_ylj;

                // 自动重新加载
                if (chb_auto.Checked == true && lab_state.ForeColor == Color.Red && dgv_config.Rows.Count > 0)
                {
                    // Selects the first saved configuration, loads it into the UI and writes it to
                    // the device. The null event args are acceptable because neither handler reads
                    // them.
                    dgv_config.Rows[0].Selected = true;
                    dgv_config_CellMouseDoubleClick(dgv_config, null);
                    btn_save_Click(btn_save, null);
                }

                // Turns green only after the check above, so that check still sees the old colour.
                lab_state.ForeColor = Color.Green;
            }, null);

            // Starts the report read loop whenever the device attaches.
            if (wDevice != null) wDevice.ReadReport(OnReport);
        }

        // 初始化
        private void initShowKey()
        {
            // Resets all four captions to empty. This runs on reconnect and before loading a saved
            // row, so keys with no decodable entry show as empty.
            btn_key1.Text = Resources.str_aj + "1: " + Resources.str_empty;
            btn_key2.Text = Resources.str_aj + "2: " + Resources.str_empty;
            btn_key3.Text = Resources.str_aj + "3: " + Resources.str_empty;
            btn_key4.Text = Resources.str_aj + "4: " + Resources.str_empty;
        }

        // 接收设备返回的设置数据
        public override void handleConfig(byte[] data)
        {
            // The first byte selects the report kind. 02 08 carries the RGB mode index in data[2].
            if (data[0] == 0x02 && data[1] == 0x08)
            {
                // RGB设置
                cbo_RGB.Enabled = true;
                // 0xFF means unset and maps to the first entry. Any other byte is used directly as
                // an index into the 15 combo entries.
                if (data[2] != 0xFF)
                {
                    cbo_RGB.SelectedIndex = data[2];
                }
                else
                {
                    cbo_RGB.SelectedIndex = 0;
                }
            }
            else if (data[0] == Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16))
            {
                // Key report: data[1] is the key number (1–4) and data[2] the action type. For
                // 0xFF the raw bytes are stored as hex text and the caption is left unchanged.
                if (data[2] == 0xFF)
                {
                    sendData_list[data[1] - 1] =
                        StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                }
                else
                {
                    // Action types with no case below leave the caption as the empty text.
                    string afterData = Resources.str_empty;
                    switch (data[2])
                    {
                        // Single key. Each lookup works the same way: set isSearchKey and
                        // selectKeyCode, construct a form, then read selectKeyCode back and keep
                        // the text before '★' as the label. A nonzero data[3] goes through
                        // compositekeyForm; data[4] goes through KeyCodeForm.
                        case 0x01:
                            afterData = Resources.str_jp + ":";
                            if (data[3] != 0)
                            {
                                isSearchKey = true;
                                selectKeyCode = data[3].ToString();
                                new compositekeyForm(this);
                                string[] key = selectKeyCode.Split('★');
                                afterData += key[0] + " ";
                                selectKeyCode = "";
                            }

                            isSearchKey = true;
                            // The key code is written as two hex digits; for example 0x04 becomes
                            // "04".
                            selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                            new KeyCodeForm(this, null);
                            string[] key1 = selectKeyCode.Split('★');
                            afterData += key1[0];
                            selectKeyCode = "";
                            break;
                        case 0x02:
                            // Mouse action: data[3] is mapped to a button name through buding.
                            // data[4], data[5] and data[6] are shown as unsigned decimal bytes.
                            afterData = Resources.str_sb + ":" + buding.MouseIndexToName(buding.MouseToIndex(data[3])) + " ";
                            afterData += "X:" + data[4] + " ";
                            afterData += "Y:" + data[5] + " ";
                            afterData += Resources.str_gl + "：" + data[6];
                            break;
                        case 0x03:
                            isSearchKey = true;
                            // Media action: data[3] to data[6] become a comma-separated list of
                            // two-digit hex values, which KeyMediaForm looks up.
                            selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + "," +
                                              Convert.ToString(data[4], 16).PadLeft(2, '0') + "," +
                                              Convert.ToString(data[5], 16).PadLeft(2, '0') + "," +
                                              Convert.ToString(data[6], 16).PadLeft(2, '0');
                            new KeyMediaForm(this);
                            string[] key2 = selectMediaCode.Split('★');
                            afterData = key2[0];
                            break;
                        case 0x04:
                            afterData = Resources.str_djhy + "：";
                            // Multi-key action: reads codes from data[4] onward. It stops after
                            // mulitKeyLen codes, at the end of the array, or at a 0 or 0xFF byte.
                            // Example: bytes 04 05 00 give i=0 → "04", i=1 → "05", and i=2 stops
                            // the loop.
                            for (int i = 0; i < mulitKeyLen; i++)
                            {
                                // Prevents reading past the end of a short array.
                                if (i >= data.Length - 4)
                                {
                                    break;
                                }
                                else if (data[4 + i] == 0 || data[4 + i] == 0xFF)
                                {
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

                    // Stores the raw command and caption for keys 1–4. For any other key number
                    // the decoded caption is discarded.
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
                    }
                }
            }
            else if (data[0] == 0x04 && data[1] == 0x64)
            {
                // 自定义颜色配置
                int usercolorG = data[2];
                // Colour bytes arrive in G, R, B order. btn_save_Click mirrors this order when it
                // sends "70,G,R,B".
                int usercolorR = data[3];
                int usercolorB = data[4];
                lab_selectColor.BackColor = Color.FromArgb(usercolorR, usercolorG, usercolorB);
                colorDialog1.Color = lab_selectColor.BackColor;
            }
            else if (data[0] == 0x03)
            {
                // 信号延迟值
                int yc = 0;
                // Delay reports 58–5B map to keys 1–4. The value is big-endian 16-bit; for example
                // data[2]=0x01 and data[3]=0x2C give 300.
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
                }
            }


            else
            {
                // Any other report is treated as a connection error: the message is shown once,
                // polling stops and the form closes.
                if (isShowEorror == false)
                {
                    isShowEorror = true;
                    MessageBox.Show(Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    iRun = false;
                    Close();
                }
            }
        }

        // 保存
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Refuses to save while the status label reads "not connected".
            if (lab_state.Text == Resources.str_wlj)
            {
                DSkinMessageBox.Show(Resources.ts_qljjp);
                return;
            }


            // Each key command is sent twice. The first failure ends the whole save, so later
            // keys, RGB and delays are not written.
            for (int i = 0; i < sendData_list.Count; i++)
            {
                var sendBytes = StrHelper.HexStringToBytes(sendData_list[i]);
                bool isSuccess = hidSend(sendBytes);
                if (isSuccess == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1) + Resources.ts_pzsb);
                    return;
                }

                isSuccess = hidSend(sendBytes);
                if (isSuccess == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1) + Resources.ts_pzsb);
                    return;
                }
            }


            // cbo_RGB is enabled by a 02 08 report or by loading a row with RgbData. The RGB
            // command is written only in that case.
            if (cbo_RGB.Enabled == true)
            {
                string sendData = "57";
                // The index is cast to byte and written in hex; for example index 9 gives "57,9".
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

                // 自定义颜色配置
                if (cbo_RGB.Text == Resources.str_RGB_custom)
                {
                    // Sent only when the custom entry is selected. The bytes go in G, R, B order
                    // in hex; for example R=255, G=128, B=0 gives "70,80,ff,0".
                    string colorstr = "70";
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


            // Each delay is sent as command 58+i with a four-digit hex value split into two bytes;
            // for example 300 → "012c" → "58,01,2c".
            if (yc_list.Count > 0)
            {
                for (int i = 0; i < yc_list.Count; i++)
                {
                    string sendData = Convert.ToString((byte)(0x58 + i), 16);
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


            // Reached only after every command has succeeded twice.
            DSkinMessageBox.Show(Resources.ts_bccg);
        }

        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears iRun first so the loop stops even if Abort is skipped or throws.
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
                if (wDevice != null)
                {
                    if (wDevice.IsOpen)
                    {
                        // If the device is still open, this ends the whole application, not just
                        // this form.
                        System.Environment.Exit(0);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared by all four key buttons. Tag "0" to "3" becomes selectIndex for the modal
        /// KeyConfig dialog, and the button is highlighted while the dialog is open.
        /// </summary>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinButton btn = (DSkin.Controls.DSkinButton)sender;
            btn.BaseColor = Color.SkyBlue;
            selectIndex = Convert.ToInt32(btn.Tag);
            kc = new KeyConfig(this);
            kc.ShowDialog();
            btn.BaseColor = Color.White;
        }

        /// <summary>
        /// Sends the single-byte command 56 twice and reports a failure of either send separately.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string sendData = "56";
            byte[] sendBytes = StrHelper.HexStringToBytes(sendData);
            bool isSuccess = hidSend(sendBytes);
            if (isSuccess == false)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
                return;
            }

            isSuccess = hidSend(sendBytes);
            if (isSuccess == false)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                return;
            }

            DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
        }

        // 保存配置
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is rejected.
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

                // Joins the key commands with newlines and no trailing newline, so Split('\n') on
                // load gives exactly one line per key.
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

                // 延迟值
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


                // Stored as decimal R,G,B, which differs from the G,R,B order the device uses.
                colorData = lab_selectColor.BackColor.R + "," + lab_selectColor.BackColor.G + "," +
                            lab_selectColor.BackColor.B;
                // RgbData stays empty when the combo is disabled. The loader then selects index 0.
                if (cbo_RGB.Enabled == true)
                {
                    RgbData = cbo_RGB.SelectedIndex.ToString();
                }

                // Names must be unique per KeyboardID; this is checked here, before the insert.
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

                sql =
                    "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                SQLite.ExecuteSql(sql, new SQLiteParameter("@HidData", HidData), new SQLiteParameter("@RgbData", RgbData),
                    new SQLiteParameter("@configName", txt_configName.Text),
                    new SQLiteParameter("@KeyboardID", KeyboardID),
                    new SQLiteParameter("@yclist", YcData), new SQLiteParameter("@customColor", colorData));
                DSkinMessageBox.Show(Resources.ts_bccg);
                txt_configName.Text = "";
                txt_configName.Focus();
                // Rebinds the grid so the new row appears.
                getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_bccc + "\n" + ex.Message);
            }
        }

        // 修改配置
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            // Needs both a name and a selected row.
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

                // 延迟值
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

                // The row id comes from the view at the grid's selected index.
                int rowIndex = dgv_config.SelectedRows[0].Index;
                string id = dv_config.ToTable().Rows[rowIndex]["id"].ToString();

                // Excludes the row's own id, so saving under its current name is allowed.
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

        // 删除配置
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            // Deletion needs a selected row and a Yes confirmation.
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
                int rowIndex = dgv_config.SelectedRows[0].Index;
                string yourid = dv_config.ToTable().Rows[rowIndex]["id"].ToString();
                string sql = "delete from yt_keyconfig where id=@id";
                SQLite.ExecuteSql(sql, new SQLiteParameter("id", yourid));
                getConfigList();
                txt_configName.Text = "";
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_sccc + ":\n" + ex.ToString());
            }
        }


        /// <summary>
        /// Also called from DeviceAttachedHandler with null event args; only the grid selection is
        /// used.
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_config.SelectedRows.Count <= 0)
            {
                return;
            }

            initShowKey();
            int rowIndex = dgv_config.SelectedRows[0].Index;
            txt_configName.Text = dv_config.ToTable().Rows[rowIndex]["configName"].ToString();

            // hid数据
            string hidData = dv_config.ToTable().Rows[rowIndex]["HidData"].ToString();
            string[] lines = hidData.Split('\n');
            sendData_list.Clear();
            foreach (string s in lines)
            {
                // Prefixes each saved line with the data length so it looks like a device key
                // report. data[0] then matches KeyIDToDataLen and handleConfig takes the key
                // branch, with data[1] as the key number.
                string str = buding.KeyIDToDataLen(KeyboardID) + "," + s;
                var data = StrHelper.HexStringToBytes(str);
                // The raw line is stored first. handleConfig then rewrites the slot chosen by the
                // line's key number.
                sendData_list.Add(s);
                handleConfig(data);
            }

            // RGB数据
            string rgbData = dv_config.ToTable().Rows[rowIndex]["RgbData"].ToString();
            // Empty RgbData selects index 0 but leaves Enabled as it was.
            if (!rgbData.Equals(""))
            {
                cbo_RGB.Enabled = true;
                cbo_RGB.SelectedIndex = Convert.ToInt32(rgbData);
            }
            else
            {
                cbo_RGB.SelectedIndex = 0;
            }


            // 消抖数据
            string yclist = dv_config.ToTable().Rows[rowIndex]["yclist"].ToString();
            // Rebuilds yc_list from newline-separated decimal values; every line must be an
            // integer.
            lines = yclist.Split('\n');
            yc_list.Clear();
            foreach (string s in lines)
            {
                yc_list.Add(Convert.ToInt32(s));
            }

            // 自定义颜色
            string customColor = dv_config.ToTable().Rows[rowIndex]["customColor"].ToString();
            // Stored as decimal R,G,B. colorDialog1 is not updated here; lab_selectColor_Click
            // seeds it from the label when opened.
            if (customColor != "")
            {
                string[] parts = customColor.Split(',');
                int usercolorR = Convert.ToInt32(parts[0]);
                int usercolorG = Convert.ToInt32(parts[1]);
                int usercolorB = Convert.ToInt32(parts[2]);
                lab_selectColor.BackColor = Color.FromArgb(usercolorR, usercolorG, usercolorB);
            }
        }

        // 选择颜色
        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with the current colour; Cancel leaves the colour unchanged.
            colorDialog1.Color = lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lab_selectColor.BackColor = colorDialog1.Color;
            }
        }

        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The swatch is shown only for the custom mode, matched by text just as btn_save_Click
            // does.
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

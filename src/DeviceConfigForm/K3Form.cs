/*
 * Runs a configuration window for a three-key HID keypad. A background thread opens the device at
 * devicePath, checking every 500 ms and reopening it when it is missing or disconnected. Device
 * events and the report-read loop pass 64-byte reports to the UI thread through _synccontext and
 * into handleConfig. handleConfig turns each report into button captions, the lighting-mode combo,
 * the colour swatch and per-key delays, and keeps the raw per-key data in sendData_list and
 * yc_list. btn_save_Click writes those lists back to the device, sending each command twice. Named
 * copies of the same lists are stored per KeyboardID in the SQLite table yt_keyconfig, and
 * double-clicking a row replays one through handleConfig.
 */
using DSkin.Controls;
using DSkin.Forms;
using HID_SIMPLE.CLS;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.Properties;
using HID_SIMPLE.SpecialFunction;
using HidLibrary;
using Maticsoft.DBUtility;
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace HID_SIMPLE.DeviceConfigForm
{
    public partial class K3Form : BaseKeyForm
    {
        /// <summary>
        /// Holds the key-editing dialog opened by btn_key1_Click. It is replaced on every click.
        /// </summary>
        KeyConfig kc;

        /// <summary>
        /// Starts as an empty view so the grid has a source before the first query. getConfigList
        /// replaces it. The edit, delete and load handlers use a grid row index to find the
        /// matching row in this view's table.
        /// </summary>
        DataView dv_config = new DataView(new DataTable());

        private bool isShowEorror = false;

        #region

        public K3Form(string dp)
        {
            // The designer code must run first, because every line below touches controls it
            // creates.
            InitializeComponent();

            // The auto-apply check box and the command button in button1_Click are shown only when
            // bDebug is set.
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

            // KeyboardID selects both the profile rows in yt_keyconfig and the data length
            // returned by buding.KeyIDToDataLen. mulitKeyLen caps how many repeat-key codes
            // handleConfig reads.
            KeyboardID = "3K";
            devicePath = dp;
            mulitKeyLen = 15;

            // The context is captured here, on the UI thread, before t_hid starts. The worker
            // thread and the device event handlers post every control update through it.
            _synccontext = SynchronizationContext.Current;

            // Creates one default data line per key, numbered 1 to 3, and one delay of 0 per key.
            // btn_save_Click and the profile handlers rely on these lists holding one entry per
            // key in key order.
            for (int i = 0; i < 3; i++)
            {
                string sendData = Convert.ToString(Convert.ToByte(i + 1), 16);
                // The data length is a hex string, and the loop adds one ",00" for every byte
                // after the key number. For example, if the length were 4, key 1 would get
                // "1,00,00,00".
                for (int j = 0; j < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16) - 1; j++)
                {
                    sendData += ",00";
                }
                sendData_list.Add(sendData);

                yc_list.Add(0);
            }

            // Fills the profile grid before the worker thread starts.
            getConfigList();

            // The thread keeps running until MainFrom_FormClosing clears iRun.
            ThreadStart threadStart = new ThreadStart(t_handHID);
            t_hid = new Thread(threadStart);

            iRun = true;
            t_hid.Start();
        }

        /// <summary>
        /// 获取配置数据列表
        /// </summary>
        private void getConfigList()
        {
            try
            {
                // Only profiles saved for this keyboard type are listed.
                string sql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";

                DataTable dt = SQLite.Query(sql, new SQLiteParameter("@KeyboardID", KeyboardID)).Tables[0];
                // AutoGenerateColumns is turned off so the grid keeps its designer columns. Those
                // columns bind to configName and CreateDate. A query failure shows the exception
                // and leaves the previous view in place.
                dv_config = dt.AsDataView();
                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ts_hqpzsb + "\n" + ex.ToString());
                return;
            }
        }

        /// <summary>
        /// 用于发送HID数据的线程
        /// </summary>
        private void t_handHID()
        {
            // This loop is the only place the device gets opened. It checks the connection every
            // 500 ms.
            while (iRun)
            {
                // Reconnection happens when no device is held or the held one reports not
                // connected.
                if (wDevice == null || !wDevice.IsConnected)
                {
                    // Old handlers are detached through closeDevice before a new device object is
                    // taken, which keeps the attach and remove events from firing twice.
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    wDevice = HidDevices.GetDevice(devicePath);

                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        wDevice.Inserted += DeviceAttachedHandler;
                        wDevice.Removed += DeviceRemovedHandler;
                        wDevice.MonitorDeviceEvents = true;

                        // This thread is not the UI thread, so the captions are reset through the
                        // captured context rather than set directly.
                        _synccontext.Post(_ =>
                        {
                            initShowKey();
                        }, null);

                        // With auto-apply off, command 0x55 is sent twice after opening; any reply
                        // reaches handleConfig through OnReport. With auto-apply on, it is skipped
                        // and DeviceAttachedHandler pushes the first saved profile instead.
                        if (!chb_auto.Checked)
                        {
                            string sendStr = "55";
                            byte[] sendData = StrHelper.HexStringToBytes(sendStr);
                            Trace.WriteLine(hidSend(sendData));
                            Trace.WriteLine(hidSend(sendData));
                        }
                    }
                }

                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// 往HID发送数据
        /// </summary>
        private bool hidSend(byte[] byData)
        {
            // If no device is open, the method returns false, so callers show their failure
            // message instead of throwing.
            if (wDevice == null)
            {
                return false;
            }
            // The report starts with a length byte followed by the command bytes. For example,
            // {0x57, 0x03} becomes {0x02, 0x57, 0x03}.
            byte[] dataSend = new byte[byData.Length + 1];

            //data[0] -> 单片机8位长度   data[x]->指令
            dataSend[0] = (byte)byData.Length;

            Array.Copy(byData, 0, dataSend, 1, byData.Length);

            HidReport report = wDevice.CreateReport();//创建报文 

            report.Data = dataSend;
            // The 20 ms pause runs before every write, so the paired sends in this form are spaced
            // at least that far apart. Each write can wait up to 500 ms for the device.
            Thread.Sleep(20);
            return wDevice.WriteReport(report, 500/*超时500毫秒*/);
        }

        /// <summary>
        /// 接受HID上报数据
        /// </summary>
        private void OnReport(HidReport report)
        {
            try
            {
                // After a disconnect the read chain ends here, because ReadReport is not called
                // again. DeviceAttachedHandler restarts it.
                if (!wDevice.IsConnected)
                {
                    return;
                }

                byte totalConfigNum = report.Data[0];

                // Only full 64-byte reports with a non-zero first byte are decoded, and they are
                // decoded on the UI thread.
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {
                    _synccontext.Post(_ => handleConfig(report.Data), null);
                }

                // Each completed read queues the next one, so reports keep arriving until an
                // exception or a disconnect breaks the chain. Exceptions are swallowed.
                wDevice.ReadReport(OnReport);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 设备移除事件
        /// </summary>
        private void DeviceRemovedHandler()
        {
            // Sets the status label to the not-connected text in red. btn_save_Click compares
            // against that text, and DeviceAttachedHandler checks for that colour.
            _synccontext.Post(_ =>
            {
                lab_state.Text = Resources.str_wlj;
                lab_state.ForeColor = Color.Red;
            }, null);

            Console.WriteLine("Device removed.");
        }

        /// <summary>
        /// 设备连接事件
        /// </summary>
        private void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");

            // Status changes are posted to the UI thread, since this handler runs on a device
            // event thread.
            _synccontext.Post(_ =>
            {
                lab_state.Text = Resources.str_ylj;
                // The red colour is used as an "was disconnected" flag, so the auto-apply of the
                // first saved profile runs only once per reconnect. The colour must be checked
                // before it is set to green. An empty profile list is skipped.
                if (chb_auto.Checked && lab_state.ForeColor == Color.Red && dgv_config.Rows.Count > 0)
                {
                    dgv_config.Rows[0].Selected = true;
                    dgv_config_CellMouseDoubleClick(dgv_config, null);
                    btn_save_Click(btn_save, null);
                }
                lab_state.ForeColor = Color.Green;
            }, null);

            // Starts the report-read chain for the newly attached device.
            if (wDevice != null) wDevice.ReadReport(OnReport);
        }

        /// <summary>
        /// 初始化当前按键显示
        /// </summary>
        private void initShowKey()
        {
            // Resets every key caption to the empty text. Reports or a loaded profile then fill in
            // whichever keys they describe.
            btn_key1.Text = Resources.str_aj + "1: " + Resources.str_empty;
            btn_key2.Text = Resources.str_aj + "2: " + Resources.str_empty;
            btn_key3.Text = Resources.str_aj + "3: " + Resources.str_empty;
        }

        /// <summary>
        /// 配置数据处理
        /// </summary>
        public override void handleConfig(byte[] data)
        {
            // This report carries the lighting mode. It enables the combo, which btn_save_Click
            // and the profile handlers check before sending or storing a mode. A mode byte of 0xFF
            // falls back to the first entry.
            if (data[0] == 0x02 && data[1] == 0x08)
            {
                cbo_RGB.Enabled = true;
                if (data[2] != 0xFF)
                {
                    cbo_RGB.SelectedIndex = (int)data[2];
                }
                else
                {
                    cbo_RGB.SelectedIndex = 0;
                }
            }
            else if (data[0] == Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16))
            {
                // This branch handles per-key reports whose first byte equals the keyboard's data
                // length; data[1] is the key number, from 1 to 3. A type byte of 0xFF only stores
                // the line and leaves the caption unchanged. The stored line is the hex text that
                // is saved in profiles and sent on save.
                if (data[2] == 0xFF)
                {
                    //保存数据到发送集合
                    sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                }
                else
                {
                    //处理接收到的数据，并显示
                    string[] temStrArr;
                    string sh = Resources.str_empty;
                    // Builds the caption text from the action type. Types other than 1 to 4 keep
                    // the empty caption but are still stored below.
                    switch (data[2])
                    {
                        case 0x01://键盘按键
                            sh = Resources.str_jp + ":";
                            // A non-zero modifier byte adds its name first. The caption pieces
                            // come from the dialogs built while isSearchKey is set: the code reads
                            // selectKeyCode back and keeps only the text before the first '★'.
                            if (data[3] != 00)
                            {
                                isSearchKey = true;
                                selectKeyCode = data[3].ToString();
                                new compositekeyForm(this);
                                temStrArr = selectKeyCode.Split('★');
                                sh += temStrArr[0] + " ";
                                selectKeyCode = "";
                            }
                            // The key code in data[4] is turned into two-digit hex text before the
                            // lookup; for example, 0x04 becomes "04".
                            isSearchKey = true;
                            selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                            new KeyCodeForm(this, null);
                            temStrArr = selectKeyCode.Split('★');
                            sh += temStrArr[0];
                            selectKeyCode = "";
                            break;
                        case 0x02://鼠标按键
                            // For a mouse action, data[3] is the button code, data[4] and data[5]
                            // are shown as X and Y, and data[6] is shown after the wheel-style
                            // label, each as a decimal number.
                            sh = Resources.str_sb + ":" + buding.MouseIndexToName(buding.MouseToIndex(data[3])) + " ";
                            sh += "X:" + data[4].ToString() + " ";
                            sh += "Y:" + data[5].ToString() + " ";
                            sh += Resources.str_gl + "：" + data[6].ToString();
                            break;
                        case 0x03://媒体按键
                            // The four media bytes are joined as comma-separated two-digit hex
                            // text, looked up through KeyMediaForm, and cut at '★' like the key
                            // names.
                            isSearchKey = true;
                            selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + "," + Convert.ToString(data[4], 16).PadLeft(2, '0') + "," +
                                                                        Convert.ToString(data[5], 16).PadLeft(2, '0') + "," + Convert.ToString(data[6], 16).PadLeft(2, '0');
                            new KeyMediaForm(this);
                            temStrArr = selectMediaCode.Split('★');
                            sh = temStrArr[0];
                            break;
                        case 0x04://单键连发
                            sh = Resources.str_djhy + "：";
                            // Reads the repeat-key codes from data[4] onward. Reading stops at
                            // mulitKeyLen codes, at the first 0x00 or 0xFF byte, or at the end of
                            // the array. For example, for an 8-byte array the i < 4 limit allows
                            // at most data[4] to data[7].
                            for (int i = 0; i < mulitKeyLen; i++)
                            {
                                // This bound keeps the read inside short arrays built from stored
                                // profile lines.
                                if (i >= data.Length - 4)
                                {
                                    break;
                                }

                                if (data[4 + i] == 0x00 || data[4 + i] == 0xFF)
                                {
                                    break;
                                }

                                isSearchKey = true;
                                selectKeyCode = Convert.ToString(data[4 + i], 16).PadLeft(2, '0');
                                new KeyCodeForm(this, null);
                                temStrArr = selectKeyCode.Split('★');
                                sh += temStrArr[0] + " ";
                            }
                            break;
                    }

                    // The line is stored and the caption is set for key numbers 1 to 3 only. Other
                    // numbers are decoded but then dropped.
                    switch (data[1])
                    {
                        case 0x01:
                            sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key1.Text = sh;
                            break;
                        case 0x02:
                            sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key2.Text = sh;
                            break;
                        case 0x03:
                            sendData_list[2] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key3.Text = sh;
                            break;
                    }

                }

            }
            else if (data[0] == 0x04 && data[1] == 0x64)
            {
                // The colour is also copied into the dialog so the next colour pick starts from
                // the device's colour.
                int igreen = data[2];
                int ired = data[3];
                int iblue = data[4];
                // Colour report bytes arrive as G, R, B. The send path writes G, R, B as well, so
                // the byte order here and in btn_save_Click must stay paired or saved colours come
                // back with red and green swapped.
                lab_selectColor.BackColor = Color.FromArgb(ired, igreen, iblue);
                colorDialog1.Color = lab_selectColor.BackColor;
            }
            else if (data[0] == 0x03)//延长
            {
                // The delay reports 0x58, 0x59 and 0x5A map to keys 1, 2 and 3, and each carries a
                // 16-bit big-endian value. For example, data[2]=0x01 and data[3]=0x2C give 300.
                int yc;
                switch (data[1])
                {
                    case 0x58://按键1连发延长
                        yc = ((data[2] & 0xff) << 8) | data[3];
                        yc_list[0] = yc;
                        break;
                    case 0x59://按键2连发延长
                        yc = ((data[2] & 0xff) << 8) | data[3];
                        yc_list[1] = yc;
                        break;
                    case 0x5a://按键3连发延长
                        yc = ((data[2] & 0xff) << 8) | data[3];
                        yc_list[2] = yc;
                        break;
                }
            }
            else
            {
                //not configdata
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Saving is refused while the status label shows the not-connected text set by
            // DeviceRemovedHandler.
            if (lab_state.Text == Resources.str_wlj)
            {
                DSkinMessageBox.Show(Resources.ts_qljjp);
                return;
            }

            byte[] sendData;
            bool result;
            string sendD;
            // Writes each key's stored line in key order, each one twice. The first failed write
            // names the key number and stops the whole save, so later keys, the lighting mode and
            // the delays are not sent.
            for (int i = 0; i < sendData_list.Count; i++)
            {
                sendData = StrHelper.HexStringToBytes(sendData_list[i]);

                result = hidSend(sendData);
                if (!result)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1).ToString() + Resources.ts_pzsb);
                    return;
                }

                result = hidSend(sendData);
                if (!result)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1).ToString() + Resources.ts_pzsb);
                    return;
                }
            }

            // The lighting mode is sent only after a report or a loaded profile has enabled the
            // combo.
            if (cbo_RGB.Enabled)
            {
                sendD = "57";
                // The combo index is written as unpadded hex. For example, index 3 gives "57,3".
                sendD = sendD + "," + Convert.ToString((byte)cbo_RGB.SelectedIndex, 16);
                sendData = StrHelper.HexStringToBytes(sendD);
                result = hidSend(sendData);
                if (!result)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }

                result = hidSend(sendData);
                if (!result)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }

                // The custom colour is sent only when the custom entry is selected. Its bytes go
                // in G, R, B order as unpadded hex.
                if (cbo_RGB.Text == Resources.str_RGB_custom)
                {
                    sendD = "70";
                    sendD = sendD + "," + Convert.ToString(lab_selectColor.BackColor.G, 16) + "," + Convert.ToString(lab_selectColor.BackColor.R, 16) + "," + Convert.ToString(lab_selectColor.BackColor.B, 16);
                    sendData = StrHelper.HexStringToBytes(sendD);
                    result = hidSend(sendData);
                    if (!result)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }

                    result = hidSend(sendData);
                    if (!result)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                }
            }

            // Each delay is sent as command 0x58 plus the key index, followed by the value's high
            // and low bytes. For example, key 2 with 300 gives "59,01,2c". This is the inverse of
            // the decoding in handleConfig.
            if (yc_list.Count > 0)
            {
                for (int i = 0; i < yc_list.Count; i++)
                {
                    sendD = Convert.ToString((byte)(0x58 + i), 16);
                    string ryc = yc_list[i].ToString("x4");
                    sendD = sendD + ","
                            + ryc.Substring(0, 2) + ","
                            + ryc.Substring(2);
                    sendData = StrHelper.HexStringToBytes(sendD);
                    result = hidSend(sendData);
                    if (!result)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
                        return;
                    }
                    result = hidSend(sendData);
                    if (!result)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
                        return;
                    }
                }
            }

            // The success message appears only when every write above succeeded.
            DSkinMessageBox.Show(Resources.ts_bccg);
        }

        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing iRun ends the polling loop. The thread is then aborted in case it is
            // sleeping.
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
                // If the device is still open, the whole process exits here instead of only
                // closing this window.
                if (wDevice != null && wDevice.IsOpen)
                {
                    Environment.Exit(0);
                }
            }
            catch (Exception)
            {
            }
        }

        private void btn_key1_Click(object sender, EventArgs e)
        {
            // The same handler serves all three key buttons. Their Tag values "0", "1" and "2"
            // become selectIndex, which KeyConfig receives through this form.
            DSkinButton dsb = (DSkinButton)sender;
            dsb.BaseColor = Color.SkyBlue;
            // The button stays highlighted while the modal KeyConfig dialog is open and turns
            // white again after it closes.
            selectIndex = Convert.ToInt32(dsb.Tag);
            kc = new KeyConfig(this);
            kc.ShowDialog();
            dsb.BaseColor = Color.White;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // This handler is reachable only when bDebug makes button1 visible. It sends command
            // 0x56 twice and reports failure separately for each send.
            string sendStr = "56";
            byte[] sendData = StrHelper.HexStringToBytes(sendStr);
            bool result = hidSend(sendData);
            if (!result)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
                return;
            }
            else
            {
                result = hidSend(sendData);
                if (!result)
                {
                    DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                    return;
                }
                DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
            }
        }

        /// <summary>
        /// 保存配置信息
        /// </summary>
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is rejected before anything is read or written.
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

                // Profiles store the key lines joined by newlines, in key order.
                // dgv_config_CellMouseDoubleClick splits them back out in that order.
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string hidStr = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        hidData += hidStr;
                    }
                    else
                    {
                        hidData += hidStr + "\n";
                    }
                }

                // The delays are stored as decimal text, one per line. For example, 0, 300 and 0
                // become "0\n300\n0".
                for (int i = 0; i < yc_list.Count; i++)
                {
                    if (i == yc_list.Count - 1)
                    {
                        yclist += yc_list[i].ToString();
                    }
                    else
                    {
                        yclist += yc_list[i].ToString() + "\n";
                    }
                }

                // The custom colour is always stored, as decimal R,G,B text, even when the custom
                // mode is not selected. It is not in the G,R,B byte order used on the wire.
                customColor = lab_selectColor.BackColor.R.ToString() + "," + lab_selectColor.BackColor.G.ToString() + "," + lab_selectColor.BackColor.B.ToString();

                if (cbo_RGB.Enabled)
                {
                    rgbData = cbo_RGB.SelectedIndex.ToString();
                }

                //判断配置名称是否重复
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                // A name may be used only once per keyboard type; the same name under another
                // KeyboardID does not count.
                int count = Convert.ToInt32(SQLite.GetSingle(sql, new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }

                //插入数据
                sql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                // The lighting mode is stored as an empty string when the combo was never enabled.
                // The load handler reads that back as index 0.
                SQLite.ExecuteSql(sql, new SQLiteParameter("@HidData", hidData), new SQLiteParameter("@RgbData", rgbData), new SQLiteParameter("@configName", txt_configName.Text),
                   new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@yclist", yclist), new SQLiteParameter("@customColor", customColor));

                DSkinMessageBox.Show(Resources.ts_bccg);
                txt_configName.Text = "";
                txt_configName.Focus();
                // The grid is reloaded so the new row appears and row indexes match the new view.
                getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_bccc + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// 修改配置信息
        /// </summary>
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Resources.ts_qsrpzmc);
                return;
            }

            // A profile must be selected first, because the selected row supplies the id of the
            // record to overwrite.
            if (!(dgv_config.SelectedRows.Count > 0))
            {
                DSkinMessageBox.Show(Resources.ts_qxzpzx);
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
                    string hidStr = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        hidData += hidStr;
                    }
                    else
                    {
                        hidData += hidStr + "\n";
                    }
                }

                for (int i = 0; i < yc_list.Count; i++)
                {
                    if (i == yc_list.Count - 1)
                    {
                        yclist += yc_list[i].ToString();
                    }
                    else
                    {
                        yclist += yc_list[i].ToString() + "\n";
                    }
                }

                customColor = lab_selectColor.BackColor.R.ToString() + "," + lab_selectColor.BackColor.G.ToString() + "," + lab_selectColor.BackColor.B.ToString();

                if (cbo_RGB.Enabled)
                {
                    rgbData = cbo_RGB.SelectedIndex.ToString();
                }

                // The grid row index is used to find the row in a table copied from dv_config.
                // This only works while the grid shows the view's rows in the same order.
                int rowIndex = dgv_config.SelectedRows[0].Index;
                string id = dv_config.ToTable().Rows[rowIndex]["id"].ToString();

                //判断配置名称是否重复
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                // The record's own id is excluded, so keeping the current name is not reported as
                // a duplicate.
                int count = Convert.ToInt32(SQLite.GetSingle(sql, new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@id", id)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }

                //更新数据
                sql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                // The update replaces every stored field with the form's current values, in the
                // same formats used by btn_config_save_Click.
                SQLite.ExecuteSql(sql, new SQLiteParameter("@HidData", hidData), new SQLiteParameter("@RgbData", rgbData), new SQLiteParameter("@configName", txt_configName.Text),
                   new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@yclist", yclist), new SQLiteParameter("@customColor", customColor), new SQLiteParameter("@id", id));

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
        /// 删除配置信息
        /// </summary>
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (!(dgv_config.SelectedRows.Count > 0))
            {
                DSkinMessageBox.Show(Resources.ts_qxzpzx);
                return;
            }

            // Deletion goes ahead only on an explicit Yes.
            if (!(DSkinMessageBox.Show(Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                return;
            }

            try
            {
                // The id is looked up by grid index in the same way as in btn_config_alter_Click.
                int rowIndex = dgv_config.SelectedRows[0].Index;
                string id = dv_config.ToTable().Rows[rowIndex]["id"].ToString();

                //删除数据
                string sql = "delete from yt_keyconfig where id=@id";
                // After the delete, the grid is reloaded so the removed row disappears.
                SQLite.ExecuteSql(sql, new SQLiteParameter("id", id));

                getConfigList();
                txt_configName.Text = "";
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_sccc + ":\n" + ex.ToString());
            }
        }

        /// <summary>
        /// datagridview双击更新界面数据
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The event arguments are never read, which lets DeviceAttachedHandler call this
            // method with null to load the first row.
            if (!(dgv_config.SelectedRows.Count > 0))
            {
                return;
            }

            // Captions are cleared first, so any key missing from the stored lines shows as empty.
            initShowKey();

            int rowIndex = dgv_config.SelectedRows[0].Index;

            txt_configName.Text = dv_config.ToTable().Rows[rowIndex]["configName"].ToString();

            string hidData = dv_config.ToTable().Rows[rowIndex]["HidData"].ToString();
            // Each stored line lacks the leading length byte. That byte is added back here so
            // handleConfig sees a per-key report.
            string[] dataLines = hidData.Split('\n');
            sendData_list.Clear();
            // Each line is added before handleConfig runs because handleConfig writes
            // sendData_list by key number. With lines stored in key order, that slot already
            // exists.
            foreach (string line in dataLines)
            {
                string data = buding.KeyIDToDataLen(KeyboardID) + "," + line;
                byte[] tempbytes = StrHelper.HexStringToBytes(data);
                sendData_list.Add(line);
                handleConfig(tempbytes);
            }

            //RGB灯数据
            string rgbData = dv_config.ToTable().Rows[rowIndex]["RgbData"].ToString();

            // An empty stored mode, saved while the combo was disabled, selects index 0.
            if (!rgbData.Equals(""))
            {
                cbo_RGB.SelectedIndex = Convert.ToInt32(rgbData);
            }
            else
            {
                cbo_RGB.SelectedIndex = 0;
            }

            string yclist = dv_config.ToTable().Rows[rowIndex]["yclist"].ToString();

            // Rebuilds yc_list from the newline-separated decimal delays. It holds as many entries
            // as were stored, and btn_save_Click sends that many.
            dataLines = yclist.Split('\n');

            yc_list.Clear();

            foreach (string line in dataLines)
            {
                yc_list.Add((Convert.ToInt32(line)));
            }

            // An empty colour field leaves the current swatch unchanged. Otherwise the decimal
            // R,G,B text is parsed in the order it was saved.
            string color = dv_config.ToTable().Rows[rowIndex]["customColor"].ToString();
            if (color != "")
            {
                dataLines = color.Split(',');
                int r = Convert.ToInt32(dataLines[0]);
                int g = Convert.ToInt32(dataLines[1]);
                int b = Convert.ToInt32(dataLines[2]);
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
            }
        }

        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the swatch's current colour, and cancelling leaves the swatch
            // unchanged.
            colorDialog1.Color = lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lab_selectColor.BackColor = colorDialog1.Color;
            }
        }

        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The swatch is shown only when the custom entry is selected. btn_save_Click tests the
            // same text before sending the colour.
            if (cbo_RGB.Text == Resources.str_RGB_custom)
            {
                lab_selectColor.Visible = true;
            }
            else
            {
                lab_selectColor.Visible = false;
            }
        }

        #endregion
    }
}

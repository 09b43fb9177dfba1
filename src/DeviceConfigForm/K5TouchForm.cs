/*
 * Drives a five-key HID keypad whose configuration is read from and written to the device, and
 * lets the user keep named configurations in a SQLite table. A background thread opens the device
 * at devicePath and reconnects it whenever it is missing or disconnected. Once the device is
 * attached, OnReport keeps a chain of asynchronous reads going and hands each 64-byte report to
 * handleConfig on the UI thread. handleConfig fills the shared sendData_list (one hex record per
 * key), yc_list (one 16-bit value per key), the RGB mode combo and the colour swatch.
 * btn_save_Click writes that same state back as length-prefixed reports, and the config buttons
 * store it in, or load it from, yt_keyconfig.
 */
using DSkin.Forms;
using HidLibrary;
using HID_SIMPLE.CLS;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.Properties;
using HID_SIMPLE.SpecialFunction;
using Maticsoft.DBUtility;
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace HID_SIMPLE.DeviceConfigForm
{
    public partial class K5TouchForm : BaseKeyForm
    {
        /// <summary>
        /// Starts as an empty view so that the grid and the row lookups have a valid source before
        /// getConfigList has succeeded; each reload replaces it.
        /// </summary>
        private DataView dv_config = new DataView(new DataTable());
        private CommonKeyForm.KeyConfig kc;
        /// <summary>
        /// Latched to true by the first unrecognised report, so the error box and the form close
        /// happen only once even if more reports are already queued.
        /// </summary>
        private bool isShowEorror = false;

        /// <summary>
        /// The order of these steps matters: controls must exist before the debug switch, the
        /// per-key defaults must exist before any report is handled, and the thread starts last.
        /// </summary>
        public K5TouchForm(string dp)
        {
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


            KeyboardID = "5K";
            devicePath = dp;
            mulitKeyLen = 15;
            // Captured here so that the thread and HidLibrary callbacks can Post UI work back to
            // the thread that built the form; the form must therefore be constructed on the UI
            // thread.
            _synccontext = SynchronizationContext.Current;

            // Builds a default record for each of the five keys: the key number in hex without
            // padding, then ",00" repeated (record length − 1) times. The length is the hex string
            // from buding.KeyIDToDataLen parsed base 16; if it were "10" (16), key 1 would get "1"
            // followed by fifteen ",00". Every key's yc_list entry starts at 0.
            for (int i = 0; i < 5; i++)
            {
                string sd = Convert.ToString((byte)(i + 1), 16);
                for (int j = 0; j < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16) - 1; j++)
                {
                    sd += ",00";
                }
                sendData_list.Add(sd);
                yc_list.Add(0);
            }

            // The saved list is loaded before the polling thread starts, so DeviceAttachedHandler
            // can already pick its first row for auto-load.
            getConfigList();
            t_hid = new Thread(t_handHID);
            iRun = true;
            t_hid.Start();
        }

        /// <summary>
        /// Reloads the saved configurations of this KeyboardID and rebinds the grid. The designer
        /// columns pick their values by DataPropertyName, so AutoGenerateColumns is turned off
        /// before binding. On failure a message box is shown, and dv_config and the grid keep their
        /// previous source.
        /// </summary>
        private void getConfigList()
        {
            try
            {
                String strSql = "";

                strSql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";

                SQLiteParameter[] dlparam = new SQLiteParameter[]
                {
                        new SQLiteParameter("@KeyboardID", KeyboardID)
                };

                DataTable dt_status = SQLite.Query(strSql, dlparam).Tables[0];

                dv_config = dt_status.AsDataView();
                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ts_hqpzsb + "\n" + ex.ToString());
            }
        }

        //轮询线程
        private void t_handHID()
        {
            // Runs every 500 ms until iRun is cleared by the form closing or by an unrecognised
            // report. Whenever the device is null or disconnected, the old handle is released and
            // devicePath is opened again.
            while (iRun)
            {
                if (wDevice == null || wDevice.IsConnected == false)
                {
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    wDevice = HidDevices.GetDevice(devicePath);
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        wDevice.Inserted += new HidLibrary.InsertedEventHandler(DeviceAttachedHandler);
                        wDevice.Removed += new RemovedEventHandler(DeviceRemovedHandler);
                        // With MonitorDeviceEvents on, HidLibrary raises Inserted and Removed; the
                        // Inserted handler is the one that starts reading reports.
                        wDevice.MonitorDeviceEvents = true;

                        // Key labels are reset on the UI thread before any key records from the
                        // device arrive.
                        _synccontext.Post(delegate
                        {
                            initShowKey();
                        }, null);
                        // When automatic loading is off, the single byte 0x55 is sent, twice like
                        // every other command in this class; the reports it triggers then fill the
                        // UI through handleConfig.
                        if (!chb_auto.Checked)
                        {
                            string sd = "55";
                            byte[] sdByte = StrHelper.HexStringToBytes(sd);
                            Trace.WriteLine(hidSend(sdByte));
                            Trace.WriteLine(hidSend(sdByte));
                        }
                    }
                }

                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Prefixes the payload with its own length and writes it as one report with a 500 ms
        /// timeout. For example {0x57, 0x03} goes out as {0x02, 0x57, 0x03}. The 20 ms sleep spaces
        /// out the back-to-back writes that the callers make. Returns false when no device is open
        /// or when the write fails.
        /// </summary>
        private bool hidSend(byte[] byData)
        {
            if (wDevice == null)
            {
                return false;
            }
            byte[] bySend = new byte[byData.Length + 1];
            bySend[0] = (byte)byData.Length;
            Array.Copy(byData, 0, bySend, 1, byData.Length);
            HidReport hidReport = wDevice.CreateReport();
            hidReport.Data = bySend;
            Thread.Sleep(20);
            return wDevice.WriteReport(hidReport, 500);
        }

        /// <summary>
        /// Completion callback of the read chain. Only 64-byte reports with a non-zero first byte
        /// are passed on, and they go to the UI thread because handleConfig touches controls.
        /// ReadReport is then issued again so the next report is also delivered here. An exception
        /// skips that re-issue, so reading resumes only when DeviceAttachedHandler calls ReadReport
        /// again.
        /// </summary>
        private void OnReport(HidReport report)
        {
            try
            {
                if (!wDevice.IsConnected)
                    return;
                byte d5 = report.Data[0];
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {
                    _synccontext.Post(new System.Threading.SendOrPostCallback(_ => handleConfig(report.Data)), null);
                }
                wDevice.ReadReport(OnReport);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs on a HidLibrary thread, so the label change is posted to the UI thread. The text
        /// str_wlj set here is the value that btn_save_Click checks to refuse writes.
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

        /// <summary>
        /// The label is still red here only if the device was previously disconnected. So, with
        /// automatic loading checked and at least one saved row, each reconnect selects the first
        /// row, loads it into the UI and writes it to the device. The colour is turned green only
        /// after that test, and moving it earlier would stop auto-load from ever running.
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
                wDevice.ReadReport(OnReport);
        }

        //初始化按键显示
        private void initShowKey()
        {
            btn_key1.Text = Resources.str_aj + "1: " + Resources.str_empty;
            btn_key2.Text = Resources.str_aj + "2: " + Resources.str_empty;
            btn_key3.Text = Resources.str_aj + "3: " + Resources.str_empty;
            btn_key4.Text = Resources.str_aj + "4: " + Resources.str_empty;
            btn_key5.Text = Resources.str_aj + "5: " + Resources.str_empty;
        }

        //处理HID数据
        public override void handleConfig(byte[] data)
        {
            // The first byte selects the report kind. 0x02,0x08 carries the RGB mode index in byte
            // 2, where 0xff selects item 0. Any report arriving here also enables the combo, which
            // in turn makes saving include RGB data.
            if (data[0] == 0x02 && data[1] == 0x08)
            {
                cbo_RGB.Enabled = true;
                if (data[2] == 0xff)
                {
                    cbo_RGB.SelectedIndex = 0;
                }
                else
                {
                    // The byte is used directly as the combo index, so values 0 to 14 match the
                    // fifteen items in designer order.
                    cbo_RGB.SelectedIndex = data[2];
                }
            }
            else if (data[0] == Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16))
            {
                // A key record: byte 0 equals the configured record length, byte 1 is the key
                // number 1 to 5 and byte 2 is the action type. Type 0xff only stores the raw
                // record and leaves the button text unchanged.
                if (data[2] == 0xff)
                {
                    sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                }
                else
                {
                    // Each lookup below works through selectKeyCode: isSearchKey is set, the code
                    // is written to selectKeyCode, the form is constructed with this form as
                    // owner, and selectKeyCode is read back afterwards. The first '★'-separated
                    // field is shown on the button.
                    string dataStr = Resources.str_empty;
                    switch (data[2])
                    {
                        case 0x01:
                            dataStr = Resources.str_jp + ":";
                            // Key combination: byte 3, when non-zero, is looked up first as a
                            // decimal string. Byte 4 is then looked up as a two-digit hex key
                            // code.
                            if (data[3] != 0)
                            {
                                isSearchKey = true;
                                selectKeyCode = data[3].ToString();
                                new compositekeyForm(this);
                                string[] str = selectKeyCode.Split('★');
                                dataStr += str[0] + " ";
                                selectKeyCode = "";
                            }
                            isSearchKey = true;
                            selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                            new KeyCodeForm(this, null);
                            string[] keySt = selectKeyCode.Split('★');
                            dataStr = dataStr + keySt[0];
                            selectKeyCode = "";
                            break;
                        case 0x02:
                            // Mouse action: byte 3 names the button through buding, bytes 4 and 5
                            // are shown as X and Y, and byte 6 follows the str_gl label.
                            dataStr = Resources.str_sb + ":" + buding.MouseIndexToName(buding.MouseToIndex(data[3])) + " ";
                            dataStr = dataStr + "X:" + data[4] + " ";
                            dataStr = dataStr + "Y:" + data[5] + " ";
                            dataStr = dataStr + Resources.str_gl + "：" + data[6];
                            break;
                        case 0x03:
                            isSearchKey = true;
                            // Media action: bytes 3 to 6 become one lookup string of four
                            // two-digit hex values, such as "00,00,e9,00".
                            selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + "," + Convert.ToString(data[4], 16).PadLeft(2, '0') + "," + Convert.ToString(data[5], 16).PadLeft(2, '0') + "," + Convert.ToString(data[6], 16).PadLeft(2, '0');
                            new KeyMediaForm(this);
                            string[] meikeySta = selectMediaCode.Split('★');
                            dataStr = meikeySta[0];
                            break;
                        case 0x04:
                            // Key sequence: reads codes from byte 4 onward, at most mulitKeyLen
                            // (15) of them. It stops at the first 0x00 or 0xff or at the end of
                            // the array. For example, bytes 04 05 00 show two key names.
                            dataStr = Resources.str_djhy + "：";
                            for (int i = 0; i < mulitKeyLen; i++)
                            {
                                if (i >= data.Length - 4)//总长度-4的数据丢弃
                                    break;
                                if (data[4 + i] == 0x00 || data[4 + i] == 0xff)//00或者ff的数据丢弃
                                    break;
                                isSearchKey = true;
                                selectKeyCode = Convert.ToString(data[4 + i], 16).PadLeft(2, '0');
                                new KeyCodeForm(this, null);
                                string[] keyStr = selectKeyCode.Split('★');
                                dataStr = dataStr + keyStr[0] + " ";
                            }
                            break;
                    }
                    // Stores the re-encoded record and the label for the key named in byte 1. Any
                    // other key number leaves both unchanged.
                    switch (data[1])
                    {
                        case 0x01:
                            sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key1.Text = dataStr;
                            break;
                        case 0x02:
                            sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key2.Text = dataStr;
                            break;
                        case 0x03:
                            sendData_list[2] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key3.Text = dataStr;
                            break;
                        case 0x04:
                            sendData_list[3] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key4.Text = dataStr;
                            break;
                        case 0x05:
                            sendData_list[4] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key5.Text = dataStr;
                            break;
                    }
                }
            }
            else if (data[0] == 0x04 && data[1] == 0x64)//自定义颜色
            {
                // The device keeps colour bytes as green, red, blue.
                int g = data[2];
                int r = data[3];
                int b = data[4];
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
                // Seeds the dialog, so that opening it starts from the colour the device reported.
                colorDialog1.Color = lab_selectColor.BackColor;
            }
            else if (data[0] == 0x03)
            {
                // Bytes 2 and 3 form a big-endian 16-bit value for key (byte 1 − 0x58). For
                // example, 0x59 with bytes 0x01, 0x2c stores 300 in yc_list[1]. btn_save_Click
                // writes these values back with the same command numbers.
                switch (data[1])
                {
                    case 0x58:
                        int yc = ((data[2] & 0xff) << 8) | data[3];
                        yc_list[0] = yc;
                        break;
                    case 0x59:
                        int yc1 = ((data[2] & 0xff) << 8) | data[3];
                        yc_list[1] = yc1;
                        break;
                    case 0x5a:
                        int yc2 = ((data[2] & 0xff) << 8) | data[3];
                        yc_list[2] = yc2;
                        break;
                    case 0x5b:
                        int yc3 = ((data[2] & 0xff) << 8) | data[3];
                        yc_list[3] = yc3;
                        break;
                    case 0x5c:
                        int yc4 = ((data[2] & 0xff) << 8) | data[3];
                        yc_list[4] = yc4;
                        break;
                }
            }
            else
            {
                // Any other report closes the form. Clearing iRun also ends the polling loop.
                if (!isShowEorror)
                {
                    isShowEorror = true;
                    MessageBox.Show(Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    iRun = false;
                    Close();
                }
            }
        }

        //保存按键配置
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Refuses to write while the label shows the disconnected text that
            // DeviceRemovedHandler sets.
            if (lab_state.Text == Resources.str_wlj)
            {
                DSkinMessageBox.Show(Resources.ts_qljjp);
                return;
            }

            // Each command below is sent twice, and the first failed send stops the whole save
            // with a message. For key records the message names the key (i + 1), and nothing after
            // it is written.
            for (int i = 0; i < sendData_list.Count; i++)
            {
                byte[] sd = StrHelper.HexStringToBytes(sendData_list[i]);
                bool b = hidSend(sd);
                if (!b)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1) + Resources.ts_pzsb);
                    return;
                }
                b = hidSend(sd);
                if (!b)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1) + Resources.ts_pzsb);
                    return;
                }
            }

            // RGB data is written only if the combo was enabled, either by a device report or by
            // loading a saved row with RGB data.
            if (cbo_RGB.Enabled)
            {
                String cmdData = "57";
                // The index is written as unpadded hex, so index 10 becomes "57,a".
                cmdData = cmdData + "," + Convert.ToString((byte)cbo_RGB.SelectedIndex, 16);
                byte[] sd = StrHelper.HexStringToBytes(cmdData);

                bool b = hidSend(sd);
                if (!b)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }
                b = hidSend(sd);
                if (!b)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }

                if (cbo_RGB.Text == Resources.str_RGB_custom)
                {
                    // The custom colour is sent in green, red, blue order, which matches the byte
                    // order that handleConfig reads in the 0x04,0x64 report.
                    cmdData = "70";
                    cmdData = cmdData + "," + Convert.ToString(lab_selectColor.BackColor.G, 16) + "," + Convert.ToString(lab_selectColor.BackColor.R, 16) + "," + Convert.ToString(lab_selectColor.BackColor.B, 16);
                    sd = StrHelper.HexStringToBytes(cmdData);

                    b = hidSend(sd);
                    if (!b)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                    b = hidSend(sd);
                    if (!b)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                }
            }

            if (yc_list.Count > 0)
            {
                for (int i = 0; i < yc_list.Count; i++)
                {
                    // Key i gets command 0x58 + i, followed by its value as two big-endian bytes.
                    // For example, 300 formats as "012c", so the command is "58,01,2c".
                    String cmdData = Convert.ToString((byte)(0x58 + i), 16);
                    string a = yc_list[i].ToString("x4");
                    cmdData = cmdData + "," + a.Substring(0, 2) + "," + a.Substring(2);
                    byte[] sd = StrHelper.HexStringToBytes(cmdData);

                    bool b = hidSend(sd);
                    if (!b)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
                        return;
                    }
                    b = hidSend(sd);
                    if (!b)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
                        return;
                    }
                }
            }
            DSkinMessageBox.Show(Resources.ts_bccg);
        }

        //窗体关闭
        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the polling loop and then aborts the thread in case it is sleeping. If the
            // device is still open, Environment.Exit ends the whole process, not only this form.
            iRun = false;
            if (t_hid.IsAlive)
            {
                try
                {
                    t_hid.Abort();
                }
                catch (Exception) { }
            }
            try
            {
                if (wDevice != null && wDevice.IsOpen)
                    Environment.Exit(0);
            }
            catch (Exception) { }
        }

        //按键点击事件
        private void btn_key1_Click(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinButton btn = (DSkin.Controls.DSkinButton)sender;
            btn.BaseColor = Color.SkyBlue;
            selectIndex = Convert.ToInt32(btn.Tag);

            kc = new KeyConfig(this);
            kc.ShowDialog();
            btn.BaseColor = Color.White;
        }

        //烧录按钮
        private void button1_Click(object sender, EventArgs e)
        {
            // Sends the single command byte 0x56 twice and stops at the first failure, like the
            // other writes.
            byte[] sd = StrHelper.HexStringToBytes("56");
            bool b = hidSend(sd);
            if (!b)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
                return;
            }
            b = hidSend(sd);
            if (!b)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                return;
            }

            DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
        }

        /// <summary>
        /// Saves the current in-memory state, not the device, as a new row. Key records and yc_list
        /// values are each joined with '\n'. The custom colour is stored as R,G,B, unlike the G,R,B
        /// order used on the device. RgbData stays empty when the combo is disabled.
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
                string strHid = "";
                string strRGB = "";
                string yclist = "";
                string customColor = "";

                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string data = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        strHid += data;
                    }
                    else
                    {
                        strHid = strHid + data + "\n";
                    }
                }
                for (int j = 0; j < yc_list.Count; j++)
                {
                    if (j == yc_list.Count - 1)
                    {
                        yclist += yc_list[j].ToString();
                    }
                    else
                    {
                        yclist = yclist + yc_list[j].ToString() + "\n";
                    }
                }
                customColor = lab_selectColor.BackColor.R + "," + lab_selectColor.BackColor.G + "," + lab_selectColor.BackColor.B;
                if (cbo_RGB.Enabled)
                {
                    strRGB = cbo_RGB.SelectedIndex.ToString();
                }

                //判断配置名称是否可用
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                // Names only need to be unique within the same KeyboardID.
                int count = Convert.ToInt32(SQLite.GetSingle(sql, new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }

                String strSql = "";
                strSql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                SQLite.ExecuteSql(
                    strSql,
                    new SQLiteParameter("@HidData", strHid),
                    new SQLiteParameter("@RgbData", strRGB),
                    new SQLiteParameter("@configName", txt_configName.Text),
                    new SQLiteParameter("@KeyboardID", KeyboardID),
                    new SQLiteParameter("@yclist", yclist),
                    new SQLiteParameter("@customColor", customColor));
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
        /// Same serialisation as btn_config_save_Click, but it overwrites the selected row. The
        /// duplicate-name check leaves out that row's own id, so keeping the current name is
        /// allowed.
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
                string strHid = "";
                string strRGB = "";
                string yclist = "";
                string customColor = "";

                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string data = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        strHid += data;
                    }
                    else
                    {
                        strHid = strHid + data + "\n";
                    }
                }
                for (int j = 0; j < yc_list.Count; j++)
                {
                    if (j == yc_list.Count - 1)
                    {
                        yclist += yc_list[j].ToString();
                    }
                    else
                    {
                        yclist = yclist + yc_list[j].ToString() + "\n";
                    }
                }
                customColor = lab_selectColor.BackColor.R + "," + lab_selectColor.BackColor.G + "," + lab_selectColor.BackColor.B;
                if (cbo_RGB.Enabled)
                {
                    strRGB = cbo_RGB.SelectedIndex.ToString();
                }

                //判断配置名称是否可用
                int selIndex = dgv_config.SelectedRows[0].Index;
                string id = dv_config.ToTable().Rows[selIndex]["id"].ToString();
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                int count = Convert.ToInt32(SQLite.GetSingle(sql, new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@id", id)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }

                String strSql = "";
                strSql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                SQLite.ExecuteSql(
                    strSql,
                    new SQLiteParameter("@HidData", strHid),
                    new SQLiteParameter("@RgbData", strRGB),
                    new SQLiteParameter("@configName", txt_configName.Text),
                    new SQLiteParameter("@KeyboardID", KeyboardID),
                    new SQLiteParameter("@yclist", yclist),
                    new SQLiteParameter("@customColor", customColor),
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
        /// Asks for confirmation, deletes the selected row by id and reloads the list. The row is
        /// found the same way as in btn_config_alter_Click.
        /// </summary>
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (dgv_config.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(Resources.ts_qxzpzx);
                return;
            }

            if (DSkinMessageBox.Show(Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            try
            {
                int selIndex = dgv_config.SelectedRows[0].Index;
                string id = dv_config.ToTable().Rows[selIndex]["id"].ToString();
                string strSql = "delete from yt_keyconfig where id=@id";
                SQLite.ExecuteSql(strSql, new SQLiteParameter("id", id));

                getConfigList();
                txt_configName.Text = "";
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_sccc + ":\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Loads the selected row into the UI and the in-memory state without writing to the
        /// device; btn_save_Click does that. DeviceAttachedHandler also calls it, with null event
        /// args, which this method never reads.
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_config.SelectedRows.Count <= 0)
                return;

            initShowKey();

            int selIndex = dgv_config.SelectedRows[0].Index;

            txt_configName.Text = dv_config.ToTable().Rows[selIndex]["configName"].ToString();

            string strValue = dv_config.ToTable().Rows[selIndex]["HidData"].ToString();
            var strs = strValue.Split('\n');
            // Each stored line is the record without its length byte, so the length string is put
            // back in front to rebuild a report for handleConfig. Each line is added to the list
            // before handleConfig runs, so its write to sendData_list[key − 1] lands on an
            // existing entry when the lines are stored in key order.
            sendData_list.Clear();
            foreach (var str in strs)
            {
                string send = buding.KeyIDToDataLen(KeyboardID) + "," + str;
                byte[] sendByte = StrHelper.HexStringToBytes(send);
                sendData_list.Add(str);
                handleConfig(sendByte);
            }

            strValue = dv_config.ToTable().Rows[selIndex]["RgbData"].ToString();
            if (!strValue.Equals(""))
            {
                cbo_RGB.Enabled = true;
                // A stored index enables the combo. An empty value only selects item 0 and leaves
                // Enabled as it was.
                cbo_RGB.SelectedIndex = Convert.ToInt32(strValue);
            }
            else
            {
                cbo_RGB.SelectedIndex = 0;
            }

            strValue = dv_config.ToTable().Rows[selIndex]["yclist"].ToString();
            strs = strValue.Split('\n');
            // Stored values replace yc_list entirely, so the number of timing commands that
            // btn_save_Click sends equals the number of stored lines.
            yc_list.Clear();
            foreach (var str in strs)
            {
                yc_list.Add(Convert.ToInt32(str));
            }
            strValue = dv_config.ToTable().Rows[selIndex]["customColor"].ToString();
            // Parsed in the R,G,B order that the save methods write.
            if (strValue != "")
            {
                strs = strValue.Split(',');
                int r = Convert.ToInt32(strs[0]);
                int g = Convert.ToInt32(strs[1]);
                int b = Convert.ToInt32(strs[2]);
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
            }
        }

        /// <summary>
        /// The dialog opens at the current swatch colour, and only OK changes it.
        /// </summary>
        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {//确定   
                lab_selectColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// The swatch is shown only while the custom item is selected. This also runs when
        /// handleConfig or a loaded row sets SelectedIndex.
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
    }
}

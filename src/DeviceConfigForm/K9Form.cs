/*
 * Drives a nine-key HID keypad configuration window. A background thread opens the device at the
 * path given to the constructor and reopens it whenever it drops. Incoming 64-byte reports are
 * passed to the UI thread, where handleConfig turns them into button captions and hex rows in
 * sendData_list. Those rows are the state shared between the device and the saved profiles:
 * btn_save_Click writes them to the device, btn_config_save_Click and btn_config_alter_Click store
 * them in the SQLite table yt_keyconfig, and a double-click on a grid row feeds stored rows back
 * through handleConfig as if they came from the device. Lighting mode and custom colour travel
 * with the key rows in both directions.
 */
using HID_SIMPLE.CLS;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.SpecialFunction;
using DSkin.Forms;
using DSkin.Controls;
using HidLibrary;
using Maticsoft.DBUtility;
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using DSkin;
using System.Drawing;
using HID_SIMPLE.Properties;

namespace HID_SIMPLE.DeviceConfigForm
{
    public partial class K9Form : BaseKeyForm
    {
        /// <summary>
        /// Holds the KeyConfig dialog created by the most recent key-button click.
        /// </summary>
        private KeyConfig kc;
        /// <summary>
        /// Starts as a view over an empty table. getConfigList replaces it with the rows for this
        /// KeyboardID. The edit and delete handlers use the grid's selected row index on
        /// dv_config.ToTable().Rows, so the grid and this view must stay in the same order.
        /// </summary>
        private DataView dv_config = new DataView(new DataTable());
        /// <summary>
        /// Set the first time handleConfig meets an unrecognised report. The error box and the
        /// close then happen only once, even if more reports are already queued.
        /// </summary>
        bool isShowEorror = false;

        public K9Form(string dp)
        {
            InitializeComponent();
            // The firmware-mode button and the auto-apply checkbox are shown only when bDebug is
            // set. Otherwise chb_auto stays hidden and unchecked as the designer leaves it, so
            // t_handHID and DeviceAttachedHandler always take their non-auto paths.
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
            devicePath = dp;
            KeyboardID = "9K";
            mulitKeyLen = 10;
            // Captured on the constructing thread. Every later Post from the worker thread or the
            // HID callbacks runs through it, so it has to be the UI thread's context.
            _synccontext = SynchronizationContext.Current;
            // Seeds one placeholder hex row per key. Example: for i = 2 the row starts with "3"
            // (unpadded hex of 3). If KeyIDToDataLen returned "0b", ten ",00" pairs would follow,
            // making eleven bytes. This keeps sendData_list at nine entries, so indexes 0 to 8
            // exist for handleConfig and btn_save_Click.
            for (int i = 0; i < 9; i++)
            {
                string c = Convert.ToString((byte)(i + 1), 16);
                // KeyIDToDataLen's string is parsed as hex. One is subtracted because the key
                // number already fills the first byte.
                for (int a = 0; a < Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID), 16) - 1; a++)
                {
                    c += ",00";
                }
                sendData_list.Add(c);
            }
            getConfigList();
            t_hid = new Thread(t_handHID);
            // iRun is set before Start so the loop's first test sees true. Clearing it elsewhere
            // ends the loop after at most one more 500 ms sleep.
            iRun = true;
            t_hid.Start();
        }

        /// <summary>
        /// Rebinds the grid to all yt_keyconfig rows for this KeyboardID. With AutoGenerateColumns
        /// off, only the designer columns show, bound by DataPropertyName to configName and
        /// CreateDate. It is called after every insert, update and delete. On failure a message box
        /// shows the exception and the grid keeps its previous source.
        /// </summary>
        private void getConfigList()
        {
            try
            {
                string sql = "";

                sql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";

                SQLiteParameter[] array = new SQLiteParameter[1]
                {
                new SQLiteParameter("@KeyboardID", KeyboardID)
                };
                DataTable dataTable = Maticsoft.DBUtility.SQLite.Query(sql, array).Tables[0];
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
        /// 连接HID设备线程方法
        /// </summary>
        private void t_handHID()
        {
            // Polls every 500 ms and acts only when there is no device or it reports disconnected.
            // In that case it drops the old handlers via closeDevice, looks the device up again by
            // devicePath, opens it and subscribes to Inserted and Removed. A null lookup simply
            // retries on the next pass.
            while (iRun)
            {
                if (wDevice == null || wDevice.IsConnected == false)
                {
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    wDevice = HidDevices.GetDevice(devicePath);
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        wDevice.Inserted += DeviceAttachedHandler;
                        wDevice.Removed += DeviceRemovedHandler;
                        wDevice.MonitorDeviceEvents = true;
                        // Captions are reset on the UI thread, so labels from an earlier
                        // connection or profile do not linger before the device's own key reports
                        // arrive.
                        _synccontext.Post(delegate
                        {
                            initShowKey();
                        }, null);
                        // chb_auto is read from this worker thread. Without auto-apply, the
                        // one-byte payload made from hex "55" is sent twice and each result is
                        // traced. With auto-apply this is skipped, and DeviceAttachedHandler
                        // pushes the first stored profile instead.
                        if (chb_auto.Checked == false)
                        {
                            string str = "55";
                            byte[] value = SpecialFunction.StrHelper.HexStringToBytes(str);
                            Trace.WriteLine(hidSend(value));
                            Trace.WriteLine(hidSend(value));
                        }

                    }
                }
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// HID发送配置数据方法
        /// </summary>
        /// <param name="byData">待配置数据</param>
        /// <returns></returns>
        private bool hidSend(byte[] byData)
        {
            // Returns false when there is no device. Otherwise it prefixes the payload with its
            // length: payload {0x57, 0x0B} becomes report data {0x02, 0x57, 0x0B}. WriteReport
            // gets a 500 ms timeout and its result is returned. Callers here send each command
            // twice.
            if (wDevice == null)
            {
                return false;
            }
            byte[] sendData = new byte[byData.Length + 1];
            sendData[0] = (byte)byData.Length;
            Array.Copy(byData, 0, sendData, 1, byData.Length);
            HidReport report = wDevice.CreateReport();
            report.Data = sendData;
            Thread.Sleep(20);  //这句不能少，不然hid报告会与之前的冲突，需要反复发
            return wDevice.WriteReport(report, 500);
        }

        /// <summary>
        /// HID回调函数，接收HID设备发过来的数据
        /// </summary>
        /// <param name="report"></param>
        private void OnReport(HidReport report)
        {
            try
            {
                // Runs on HidLibrary's read callback. Only 64-byte reports with a non-zero first
                // byte are passed on, and handleConfig is posted to the UI thread because it
                // touches controls. ReadReport is re-issued at the end to keep reading. If
                // anything above throws, the exception is swallowed and no new read is requested.
                if (!wDevice.IsConnected)
                {
                    return;
                }
                byte requestType = report.Data[0];
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {
                    _synccontext.Post((_) => handleConfig(report.Data), null);
                }

                wDevice.ReadReport(OnReport);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 设备移除consumer
        /// </summary>
        private void DeviceRemovedHandler()
        {
            // The red colour doubles as the marker DeviceAttachedHandler tests. The str_wlj text
            // is what btn_save_Click checks before refusing to write.
            _synccontext.Post(delegate
            {
                lab_state.Text = Resources.str_wlj;
                lab_state.ForeColor = Color.Red;
            }, null);
            Console.WriteLine(@"Device removed.");
        }

        /// <summary>
        /// 设备插入consumer
        /// </summary>
        private void DeviceAttachedHandler()
        {
            Console.WriteLine(@"Device attached.");
            // Order matters here. ForeColor is tested before it turns green, so auto-apply fires
            // only on the first attach after a removal, or at startup where the designer sets the
            // label red. It selects the first grid row, loads it through the double-click handler,
            // then writes it with btn_save_Click.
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
            }
            , null);

            // Starts the read chain that OnReport keeps alive.
            if (wDevice != null)
                wDevice.ReadReport(OnReport);

        }

        /// <summary>
        /// Resets all nine captions to the key number plus the empty marker. It runs on each
        /// connection and before a profile loads, so keys the source does not describe, such as
        /// type 0xFF rows, show as empty.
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
            btn_key9.Text = Resources.str_aj + "9: " + Resources.str_empty;
        }

        /// <summary>
        /// 处理HID数据方法
        /// </summary>
        /// <param name="data"></param>
        public override void handleConfig(byte[] data)
        {
            // Dispatches on data[0]. A report with data[0] = 2 and data[1] = 0x63 carries the
            // lighting mode in data[2]. A report whose data[0] equals the keyboard's data length
            // describes one key. data[0] = 4 carries a colour, and anything else is handled as an
            // error.
            if (data[0] == 2 && data[1] == 0x63)
            {
                // cbo_RGB stays disabled until the device or a preset supplies a mode. While it is
                // disabled, btn_save_Click sends no mode and the profile stores an empty RgbData.
                cbo_RGB.Enabled = true;
                // Mode byte 0xFF selects the first list entry. Any other value is used directly as
                // the index, so 3 selects the fourth entry.
                if (data[2] != 0xFF)
                {
                    cbo_RGB.SelectedIndex = data[2];
                }
                else
                {
                    cbo_RGB.SelectedIndex = 0;
                }
            }
            else if (data[0] == Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID), 16))
            {
                // In a key report, data[1] is the key number 1 to 9 and data[2] the action type.
                // Type 0xFF stores the raw row at data[1] - 1 and leaves the caption as
                // initShowKey set it.
                if (data[2] == 0xFF)
                {
                    sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID), 16), 1);
                }
                else
                {
                    string[] strs;
                    string key = Resources.str_empty;
                    switch (data[2])
                    {
                        case 0x01://键盘
                            key = Resources.str_jp + ":";
                            // data[3] is looked up only when non-zero, and as decimal text, unlike
                            // data[4] below.
                            if (data[3] != 0)
                            {
                                // With isSearchKey set, the form is only constructed and never
                                // shown. Afterwards the text before the first '★' in selectKeyCode
                                // becomes the label, and selectKeyCode is cleared so the next
                                // lookup starts empty.
                                isSearchKey = true;
                                selectKeyCode = data[3].ToString();
                                new compositekeyForm(this);
                                strs = selectKeyCode.Split('★');
                                key += strs[0] + " ";
                                selectKeyCode = "";
                            }
                            isSearchKey = true;
                            // data[4] goes to KeyCodeForm as two-digit lowercase hex: 0x04 becomes
                            // "04" and 0x2C becomes "2c".
                            selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                            new KeyCodeForm(this, null);
                            strs = selectKeyCode.Split('★');
                            key += strs[0];
                            selectKeyCode = "";
                            break;
                        case 0x02://鼠标
                            // data[3] is mapped through MouseToIndex and MouseIndexToName to get
                            // the name. data[4], data[5] and data[6] are shown as unsigned
                            // decimals after "X:", "Y:" and the str_gl label.
                            key = Resources.str_sb + ":" + HID_SIMPLE.CLS.buding.MouseIndexToName(HID_SIMPLE.CLS.buding.MouseToIndex(data[3])) + " ";
                            key += "X:" + data[4].ToString() + " ";
                            key += "Y:" + data[5].ToString() + " ";
                            key += Resources.str_gl + "：" + data[6].ToString();
                            break;
                        case 0x03://多媒体
                            isSearchKey = true;
                            // The four bytes data[3] to data[6] become a comma-joined hex string
                            // such as "e9,00,00,00". The caption is whatever comes before '★' in
                            // selectMediaCode afterwards.
                            selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + ","
                                + Convert.ToString(data[4], 16).PadLeft(2, '0') + ","
                                + Convert.ToString(data[5], 16).PadLeft(2, '0') + ","
                                + Convert.ToString(data[6], 16).PadLeft(2, '0');
                            new KeyMediaForm(this);
                            strs = selectMediaCode.Split('★');
                            key = strs[0];
                            break;
                        case 0x04://组合键
                            key = Resources.str_djhy + "：";
                            // Reads up to mulitKeyLen (10) key codes from data[4] onward. It stops
                            // at the first 0 or 0xFF, or at the end of the array, so bytes 0xE0,
                            // 0x06, 0x00 give two labels.
                            for (int i = 0; i < mulitKeyLen; i++)
                            {
                                if (i < data.Length - 4 && data[4 + i] != 0 && data[4 + i] != 0xFF)
                                {
                                    isSearchKey = true;
                                    selectKeyCode = Convert.ToString(data[4 + i], 16).PadLeft(2, '0');
                                    new KeyCodeForm(this, null);
                                    strs = selectKeyCode.Split('★');
                                    key += strs[0] + " ";
                                }
                                else
                                {
                                    break;
                                }
                            }
                            break;
                    }

                    // data[1] selects the row and the button; values outside 1 to 9 leave both
                    // untouched. The row is rebuilt by StrHelper.bytesToHexStr from the data
                    // length and start index 1.
                    switch (data[1])
                    {
                        case 0x01:
                            sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key1.Text = key;
                            break;
                        case 0x02:

                            sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key2.Text = key;
                            break;
                        case 0x03:

                            sendData_list[2] = StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key3.Text = key;
                            break;
                        case 0x04:
                            sendData_list[3] = StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key4.Text = key;
                            break;
                        case 0x05:
                            sendData_list[4] = StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key5.Text = key;
                            break;
                        case 0x06:
                            sendData_list[5] = StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key6.Text = key;
                            break;
                        case 0x07:
                            sendData_list[6] = StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key7.Text = key;
                            break;
                        case 0x08:
                            sendData_list[7] = StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key8.Text = key;
                            break;
                        case 0x09:
                            sendData_list[8] = StrHelper.bytesToHexStr(data, Convert.ToByte(HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key9.Text = key;
                            break;
                    }
                }
            }
            else if (data[0] == 4)
            {
                // Colour bytes come in G, R, B order; btn_save_Click writes them back in the same
                // G, R, B order.
                int g = data[2];
                int r = data[3];
                int b = data[4];
                // Color.FromArgb takes red, green, blue, so the reordered reads give the real
                // colour. Example: data[2..4] = 0x10, 0x80, 0xFF gives R=128, G=16, B=255. The
                // dialog is seeded too, so it next opens on the device's colour.
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
                colorDialog1.Color = lab_selectColor.BackColor;
            }
            else
            {
                // The flag is checked and set before the modal box, so later reports arriving
                // during it do nothing. Clearing iRun stops the worker loop, and Close triggers
                // MainFrom_FormClosing.
                if (isShowEorror == false)
                {
                    isShowEorror = true;
                    MessageBox.Show(Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    iRun = false;
                    Close();
                }
            }
        }

        /// <summary>
        /// 保存配置命令
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Refuses to write while the status label shows the disconnected text. Each of the
            // nine rows is sent twice, in order. The first failed write reports key number i + 1
            // and stops, leaving later keys and the lighting unchanged. The mode follows only if
            // cbo_RGB is enabled, and the colour only when the selected item's text is
            // str_RGB_custom.
            if (lab_state.Text == Resources.str_wlj)
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qljjp);
                return;
            }
            for (int i = 0; i < sendData_list.Count; i++)
            {
                byte[] dat = SpecialFunction.StrHelper.HexStringToBytes(sendData_list[i]);
                bool rtn = hidSend(dat);
                if (rtn == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1).ToString() + Resources.ts_pzsb);
                    return;
                }
                rtn = hidSend(dat);
                if (rtn == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1).ToString() + Resources.ts_pzsb);
                    return;
                }
            }

            if (cbo_RGB.Enabled == true)
            {
                string str = "57";
                // The index is written as unpadded hex, so SelectedIndex 11 gives "57,b".
                str += "," + Convert.ToString(cbo_RGB.SelectedIndex, 16);

                byte[] dat = SpecialFunction.StrHelper.HexStringToBytes(str);
                bool rtn = hidSend(dat);
                if (rtn == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }
                rtn = hidSend(dat);
                if (rtn == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }
                if (cbo_RGB.Text == Resources.str_RGB_custom)
                {
                    string str1 = "70";
                    // Each channel is unpadded hex, so R=255, G=0, B=128 gives "70,0,ff,80".
                    str1 += "," + Convert.ToString(lab_selectColor.BackColor.G, 16) + "," + Convert.ToString(lab_selectColor.BackColor.R, 16) + "," + Convert.ToString(lab_selectColor.BackColor.B, 16);

                    dat = SpecialFunction.StrHelper.HexStringToBytes(str1);
                    rtn = hidSend(dat);
                    if (rtn == false)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                    rtn = hidSend(dat);
                    if (rtn == false)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                }
            }

            // Reached only when every write above returned true.
            DSkinMessageBox.Show(Resources.ts_bccg);
        }

        /// <summary>
        /// 窗体关闭前释放应用资源
        /// </summary>
        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // iRun is cleared first so the loop would also stop on its own. Abort is wrapped
            // because it can throw on runtimes that do not support it. Then, if a device is still
            // open, Environment.Exit(0) ends the whole process, not just this form.
            iRun = false;
            if (t_hid.IsAlive)
            {
                try
                {
                    t_hid.Abort();
                }
                catch (Exception)
                { }

            }
            ///强制退出应用
            try
            {
                if (wDevice != null && wDevice.IsOpen)
                {
                    Environment.Exit(0);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 设置当前按键
        /// </summary>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            // All nine key buttons share this handler. Their Tag strings "0" to "8" give
            // selectIndex, the zero-based row in sendData_list (btn_key6 carries "5"). The button
            // stays highlighted while the modal KeyConfig dialog is open and turns white when it
            // returns.
            DSkinButton dsb = (DSkinButton)sender;
            dsb.BaseColor = Color.SkyBlue;
            selectIndex = Convert.ToInt32(dsb.Tag);
            kc = new KeyConfig(this);
            kc.ShowDialog();
            dsb.BaseColor = Color.White;
        }

        /// <summary>
        /// Only reachable when bDebug makes the button visible. It sends the one-byte payload from
        /// hex "56" twice, with a separate failure message for each write.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ///进入固件模式
            string str = "56";
            byte[] dat = SpecialFunction.StrHelper.HexStringToBytes(str);
            bool rtn = hidSend(dat);
            if (rtn == false)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
                return;
            }
            rtn = hidSend(dat);
            if (rtn == false)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                return;
            }
            DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            // Stores the current state as a new profile. A name that is blank after trimming is
            // refused. The duplicate check, scoped to KeyboardID, uses the untrimmed text.
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Resources.ts_qsrpzmc);
                return;
            }
            try
            {
                string HidData = "";
                string RgbData = "";
                string customColor = "";
                string yc = "";

                // Rows are joined with "\n" and no trailing separator.
                // dgv_config_CellMouseDoubleClick splits on the same character, so both sides must
                // change together.
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string item = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        HidData += item;
                    }
                    else
                    {
                        HidData += item + "\n";
                    }
                }

                // yc_list is serialised the same way into yclist. The loading code in this form
                // does not read it back.
                for (int i = 0; i < yc_list.Count; i++)
                {
                    if (i == yc_list.Count - 1)
                    {
                        yc += yc_list[i].ToString();
                    }
                    else
                    {
                        yc += yc_list[i].ToString() + "\n";
                    }
                }


                // Stored as decimal R,G,B, e.g. "255,0,128". This is the order
                // dgv_config_CellMouseDoubleClick parses, unlike the G,R,B order used with the
                // device.
                customColor = lab_selectColor.BackColor.R.ToString() + "," + lab_selectColor.BackColor.G.ToString() + "," + lab_selectColor.BackColor.B.ToString();
                if (cbo_RGB.Enabled == true)
                {
                    RgbData = cbo_RGB.SelectedIndex.ToString();
                }

                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                int icount = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(sql,
                new SQLiteParameter("@configName", txt_configName.Text),
                new SQLiteParameter("@KeyboardID", KeyboardID)));
                if (icount > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }
                sql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                Maticsoft.DBUtility.SQLite.ExecuteSql(sql,
                    new SQLiteParameter("@HidData", HidData),
                    new SQLiteParameter("@RgbData", RgbData),
                    new SQLiteParameter("@configName", txt_configName.Text),
                    new SQLiteParameter("@KeyboardID", KeyboardID),
                    new SQLiteParameter("@yclist", yc),
                    new SQLiteParameter("@customColor", customColor));
                DSkinMessageBox.Show(Resources.ts_bccg);
                txt_configName.Text = "";
                txt_configName.Focus();
                // Reloads so the new row appears and dv_config matches the grid for later index
                // lookups.
                getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_bccc + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// 修改配置
        /// </summary>
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            // Overwrites the selected profile with the current state and typed name. The
            // duplicate-name check excludes the row's own id, so keeping the same name is
            // accepted.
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
                string yc = "";
                string customColor = "";

                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string item = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        HidData += item;
                    }
                    else
                    {
                        HidData += item + "\n";
                    }
                }

                for (int i = 0; i < yc_list.Count; i++)
                {
                    if (i == yc_list.Count - 1)
                    {
                        yc += yc_list[i].ToString();
                    }
                    else
                    {
                        yc += yc_list[i].ToString() + "\n";
                    }
                }

                customColor = lab_selectColor.BackColor.R.ToString() + "," + lab_selectColor.BackColor.G.ToString() + "," + lab_selectColor.BackColor.B.ToString();

                if (cbo_RGB.Enabled == true)
                {
                    RgbData = cbo_RGB.SelectedIndex.ToString();
                }
                int rowIndex = dgv_config.SelectedRows[0].Index;
                // The grid row index is applied to a fresh table copy of dv_config. This relies on
                // the grid showing the view in its own order.
                string id = dv_config.ToTable().Rows[rowIndex]["id"].ToString();
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                int icount = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(sql,
                new SQLiteParameter("@configName", txt_configName.Text),
                new SQLiteParameter("KeyboardID", KeyboardID),
                new SQLiteParameter("@id", id)));
                if (icount > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }
                sql = "update yt_keyconfig set configName=@configName,"
                       + "HidData=@HidData,"
                       + "RgbData=@RgbData,"
                       + "KeyboardID=@KeyboardID,"
                       + "yclist=@yclist,"
                       + "customColor=@customColor"
                       + " where id=@id"
                       + "";
                Maticsoft.DBUtility.SQLite.ExecuteSql(sql,
                    new SQLiteParameter("@HidData", HidData),
                    new SQLiteParameter("@RgbData", RgbData),
                    new SQLiteParameter("@configName", txt_configName.Text),
                    new SQLiteParameter("@KeyboardID", KeyboardID),
                    new SQLiteParameter("@yclist", yc),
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
        /// 删除配置
        /// </summary>
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            // Deletes the selected profile after a Yes/No confirmation, then reloads the grid and
            // clears the name box. The keypad itself is not touched.
            if (dgv_config.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(Resources.ts_qxzpzx);
                return;
            }
            if (DSkinMessageBox.Show(Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
            { return; }
            try
            {
                int rowindex = dgv_config.SelectedRows[0].Index;
                string id = dv_config.ToTable().Rows[rowindex]["id"].ToString();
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
        /// 按键方案双击
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Loads the selected profile into the form without writing to the device;
            // btn_save_Click does that. DeviceAttachedHandler also calls it with null event args,
            // which are never read.
            if (dgv_config.SelectedRows.Count <= 0)
            { return; }
            initShowKey();
            int index = dgv_config.SelectedRows[0].Index;
            txt_configName.Text = dv_config.ToTable().Rows[index]["configName"].ToString();
            string str = dv_config.ToTable().Rows[index]["HidData"].ToString();
            string[] hidDatas = str.Split('\n');
            sendData_list.Clear();
            foreach (string item in hidDatas)
            {
                // Prefixing the data length gives each stored row the shape of a device key
                // report, so handleConfig decodes it as live data. A row "3,01,00,04,..." yields
                // data[0] = length, data[1] = 3 and data[2] = 0x01.
                string k = HID_SIMPLE.CLS.buding.KeyIDToDataLen(KeyboardID) + "," + item;
                byte[] bk = HID_SIMPLE.SpecialFunction.StrHelper.HexStringToBytes(k);
                // The stored row is added first, and handleConfig then overwrites entry data[1] -
                // 1 with a rebuilt row. Rows must therefore arrive in key order 1 to 9 so that
                // index already exists.
                sendData_list.Add(item);
                handleConfig(bk);
            }
            str = dv_config.ToTable().Rows[index]["RgbData"].ToString();
            // An empty RgbData falls back to index 0 and leaves cbo_RGB's enabled state as it was.
            if (!str.Equals(""))
            {
                cbo_RGB.Enabled = true;
                cbo_RGB.SelectedIndex = Convert.ToInt32(str);
            }
            else
            {
                cbo_RGB.SelectedIndex = 0;
            }

            str = dv_config.ToTable().Rows[index]["customColor"].ToString();
            // Parsed as decimal R,G,B. An empty value leaves the swatch unchanged.
            if (str != "")
            {
                string[] strs = str.Split(',');
                int r = Convert.ToInt32(strs[0]);
                int g = Convert.ToInt32(strs[1]);
                int b = Convert.ToInt32(strs[2]);
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
            }

        }

        /// <summary>
        /// 颜色设置
        /// </summary>

        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            // Seeding from the swatch makes the dialog open on the current colour. Cancel leaves
            // the swatch as it was.
            colorDialog1.Color = lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lab_selectColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// 设置自定义颜色显示
        /// </summary>
        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The swatch shows only while the selected text equals str_RGB_custom, the same test
            // btn_save_Click uses to decide whether to send the colour.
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

/*
 * Drives a configuration window for a two-key HID device with one lighting setting and two 16-bit
 * yc values. The constructor starts a worker thread that polls every 500 ms, opens the device at
 * the given path when it is missing or disconnected, and hooks its insert and remove events.
 * Reports then arrive through OnReport, which hands them to handleConfig on the UI thread through
 * the captured SynchronizationContext. handleConfig keeps sendData_list, yc_list, the lighting
 * combo and the color swatch in step with the device, and btn_save_Click writes those same values
 * back. Named presets live in the SQLite table yt_keyconfig, filtered by KeyboardID, and loading
 * one replays its stored key data through handleConfig.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using HID_SIMPLE.CommonKeyForm;
using DSkin.Forms;
using DSkin.Controls;
using HID_SIMPLE.CLS;
using HID_SIMPLE.SpecialFunction;
using Maticsoft.DBUtility;
using System.Data.SQLite;
using HidLibrary;

namespace HID_SIMPLE.DeviceConfigForm
{
    public partial class K2Form : BaseKeyForm
    {
        /// <summary>
        /// dp is the HID device path; the worker thread opens it with HidDevices.GetDevice, so it
        /// must name the device this form is meant to configure.
        /// </summary>
        public K2Form(string dp)
        {
            InitializeComponent();
            // The auto-apply checkbox and the burn-mode button are only offered in debug mode;
            // otherwise chb_auto stays unchecked, so the thread always sends the config-mode
            // command on connect.
            if (bDebug)//调试模式显示
            {
                chb_auto.Visible = true;
                button1.Visible = true;
            }
            else//非调试模式隐藏
            {
                chb_auto.Visible = false;
                button1.Visible = false;
            }
            // KeyboardID selects this form's rows in yt_keyconfig and is passed to
            // buding.KeyIDToDataLen to get the length of a key packet.
            KeyboardID = "2K";//设置键盘地址码
            devicePath = dp; //保存当前设备的路径
            // Caps how many key codes handleConfig reads from a multi-key report; with a 64-byte
            // report the loop's own bound would allow 60.
            mulitKeyLen = 50;//组合键时的按键长度
            // Captured here because the constructor runs on the UI thread; every Post from the HID
            // thread and the device callbacks goes through this context so that controls are only
            // touched on that thread.
            _synccontext = SynchronizationContext.Current;
            //初始化按键列表
            for (int g = 0; g < 2; g++)
            {
                // Builds a blank packet per key: the key number in hex followed by zero bytes,
                // giving as many fields as KeyIDToDataLen parses to. If it parsed to 8, key 1
                // would start as "1,00,00,00,00,00,00,00". yc_list gets one 0 per key, so both
                // lists hold two entries.
                string temp = Convert.ToString(g + 1, 16);//索引
                //数据段填空
                for (int i = 0; i < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16) - 1; i++)
                {
                    temp += ",00";
                }
                sendData_list.Add(temp);
                yc_list.Add(0);
            }
            // Filled before the thread starts, so auto mode can find the first preset row when the
            // device is first attached.
            this.getConfigList();//获取配置列表
            t_hid = new Thread(new ThreadStart(t_handHID));//开启hid通讯线程
            // iRun is set before Start so the loop's first check sees true; clearing it later ends
            // the loop within one 500 ms sleep.
            iRun = true;
            t_hid.Start();
        }

        //获取配置列表
        private void getConfigList()
        {
            try
            {
                // Only presets saved under this KeyboardID are listed, so presets for other device
                // types in the same table stay hidden.
                string sql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                DataTable dt = Maticsoft.DBUtility.SQLite.Query(sql, new SQLiteParameter[] { new SQLiteParameter("@KeyboardID", KeyboardID) }).Tables[0];
                // dv_config is kept as a field because the save, alter, delete and load handlers
                // map the grid's selected row index back to a table row through it.
                dv_config = dt.AsDataView();
                // With automatic columns off, only the three designer columns appear; Column1 and
                // Column2 bind to configName and CreateDate.
                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.ts_hqpzsb+"\n"+ex.ToString());
            }
        }
        //检测设备用线程
        private void t_handHID()
        {
            // Polls twice a second; a connected device does nothing in the loop, so reopening only
            // happens after a disconnect or before the first open.
            while (iRun)
            {
                if (wDevice == null || !wDevice.IsConnected)
                {
                    // Detaches the handlers before a new device object is fetched, so each connect
                    // adds the handlers once to the object that is current.
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    wDevice = HidDevices.GetDevice(devicePath);
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        wDevice.Inserted += DeviceAttachedHandler;//插入设备触发函数
                        wDevice.Removed += DeviceRemovedHandler;//拔出设备触发函数
                        wDevice.MonitorDeviceEvents = true;//启动设备状态监控

                        //初始化按键
                        _synccontext.Post(_ =>
                        {
                            initShowKey();
                        }, null);
                        //进入配置模式
                        if (!chb_auto.Checked)
                        {
                            string sendDataHexStr_tmp = "55";
                            byte[] sendData_tmp = StrHelper.HexStringToBytes(sendDataHexStr_tmp);
                            Trace.WriteLine( hidSend(sendData_tmp));
                            Trace.WriteLine( hidSend(sendData_tmp));
                        }
                    }
                }

                Thread.Sleep(500);
            }
        }
        /// <summary>
        /// hid发送函数
        /// </summary>
        /// <param name="byData">数据</param>
        /// <returns>返回是否发送成功</returns>
        private bool hidSend(byte[] byData)
        {
            // Returns false with nothing sent when no device has been fetched yet; every caller
            // treats false as failure.
            if (wDevice == null)
            {
                return false;
            }

            // Prefixes the payload with its own length, so the device sees [length][payload...].
            // For "57,3" parsed into two bytes, the report data would be 02 57 03. This matches
            // the reports read back, whose first byte is the packet length.
            byte[] tempByData = new byte[byData.Length + 1];
            tempByData[0] = (byte)byData.Length;
            Array.Copy(byData, 0, tempByData, 1, byData.Length);
            HidLibrary.HidReport report = wDevice.CreateReport();
            report.Data = tempByData;
            // Each write waits 20 ms first, which spaces out the doubled sends used throughout the
            // form; WriteReport then gets up to 500 ms.
            Thread.Sleep(20);
            return wDevice.WriteReport(report, 500);

        }
        //读取文件回调函数
        private void OnReport(HidLibrary.HidReport report)
        {
            try
            {
                if (!wDevice.IsConnected)
                {
                    return;
                }
                byte len = report.Data[0];
                // Only full 64-byte reports whose first byte is nonzero are passed on; anything
                // else is dropped but reading continues.
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {
                    _synccontext.Post(_ => this.handleConfig(report.Data), null);
                }
                // Re-arms the read so the next report also reaches this callback; if anything
                // above throws, the catch swallows it and no further read is queued.
                wDevice.ReadReport(OnReport);
            }
            catch (Exception)
            {
            }
        }
        //设备断开触发
        private void DeviceRemovedHandler()
        {
            // The text set here is str_wlj, which btn_save_Click compares against to refuse saving
            // while disconnected; the red color is what DeviceAttachedHandler uses to detect a
            // reconnect.
            _synccontext.Post(_ =>
            {
                lab_state.Text = Properties.Resources.str_wlj;
                lab_state.ForeColor = Color.Red;
            }, null);
            Console.WriteLine("Device removed.");
        }
        //设备插入触发
        private void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");
            // Runs on the UI thread, so the Sleep and DoEvents calls below pause the window while
            // they give the grid selection and loaded values time to settle before saving.
            _synccontext.Post(_ =>
            {
                lab_state.Text = Properties.Resources.str_ylj;
                if (chb_auto.Checked && lab_state.ForeColor == Color.Red && dgv_config.Rows.Count > 0)
                {
                    // Auto mode only acts on the change from disconnected (red) to connected, and
                    // it applies the first preset row, if there is one.
                    dgv_config.Rows[0].Selected = true;
                    Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                    // The event args are not read by the load handler, so null is passed here.
                    dgv_config_CellMouseDoubleClick(dgv_config, null);
                    Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                    btn_save_Click(btn_save, null);
                }
                // Set after the auto-mode check so that check still sees red from the previous
                // disconnect; the designer also starts lab_state red, so the first attach counts
                // as a change.
                lab_state.ForeColor = Color.Green;
            }, null);

            // Starts the report reading chain that OnReport keeps going.
            if (wDevice != null) wDevice.ReadReport(OnReport);
        }

        /// <summary>
        /// Shows "&lt;str_aj&gt;1: &lt;str_empty&gt;" and the same for key 2; called on connect and
        /// before a preset is loaded, so keys that report nothing keep the empty text.
        /// </summary>
        private void initShowKey()
        {
            btn_key1.Text = Properties.Resources.str_aj + "1: " + Properties.Resources.str_empty;
            btn_key2.Text = Properties.Resources.str_aj+ "2: " + Properties.Resources.str_empty;
        }
        //处理配置读取回调函数
        public override void handleConfig(byte[] data)
        {
            // Dispatches on the first two bytes: [2, 8] is lighting, [packet length, key number]
            // is a key binding, [4, 100] is the custom color, [3, 0x58 or 0x59] is a yc value, and
            // anything else ends the session.
            if(data[0] == 2 && data[1] == 8)//灯光配置
            {
                cbo_RGB.Enabled = true;
                // data[2] is used directly as the combo index over its 15 items; 0xff selects the
                // first item.
                if (data[2] != 0xff)
                {
                    cbo_RGB.SelectedIndex = data[2];
                }
                else
                {
                    cbo_RGB.SelectedIndex = 0;
                }
            }else if(data[0] == Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16))//按键配置
            {
                if (data[2] == 0xff)//按键未编程
                {
                    // An unprogrammed key keeps its raw bytes; data[1] is 1-based, so key 1 goes
                    // to slot 0. Its button label stays as initShowKey left it.
                    sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16),1);
                }
                else
                {
                    string[] vs_temp;
                    string keyString = Properties.Resources.str_empty;
                    switch (data[2])
                    {
                        case 1://键盘普通按键
                            keyString = Properties.Resources.str_jp+":";
                            // data[3] is a modifier, data[4] the key code. Each lookup sets
                            // isSearchKey and selectKeyCode, constructs the lookup form, then
                            // takes selectKeyCode up to the first '★' as the display text and
                            // clears it.
                            if(data[3] > 0)//有修饰键
                            {
                                isSearchKey = true;
                                selectKeyCode = data[3].ToString();
                                new compositekeyForm(this);
                                vs_temp = selectKeyCode.Split('★');
                                keyString += vs_temp[0] + " ";
                                selectKeyCode = "";
                            }
                            isSearchKey = true;
                            selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                            new KeyCodeForm(this,null);
                            vs_temp = selectKeyCode.Split('★');
                            keyString += vs_temp[0];
                            selectKeyCode = "";
                            break;
                        case 2://鼠标
                            // data[3] goes through buding's mouse mapping for a name, followed by
                            // X from data[4], Y from data[5] and the str_gl value from data[6].
                            keyString = Properties.Resources.str_sb+":"+buding.MouseIndexToName(buding.MouseToIndex(data[3]))+" ";
                            keyString += "X:" + data[4].ToString() + " ";
                            keyString += "Y:" + data[5].ToString() + " ";
                            keyString += Properties.Resources.str_gl+"：" + data[6].ToString();
                            break;
                        case 3://多媒体
                            isSearchKey = true;
                            // The four bytes data[3..6] become two-digit hex joined by commas,
                            // e.g. 0x00,0xE9,0x00,0x00 gives "00,e9,00,00"; the text before '★' of
                            // selectMediaCode is then shown as the whole label.
                            selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + "," + Convert.ToString(data[4], 16).PadLeft(2, '0') + "," + Convert.ToString(data[5], 16).PadLeft(2, '0') + "," + Convert.ToString(data[6], 16).PadLeft(2, '0');
                            new KeyMediaForm(this);
                            vs_temp = selectMediaCode.Split('★');
                            keyString = vs_temp[0];
                            break;
                        case 4://多键组合
                            keyString = Properties.Resources.str_djhy + "：";
                            // Key codes start at data[4] and stop at the first 0 or 0xff, after
                            // mulitKeyLen codes, or when data[4 + i] would run past the array.
                            for (int i = 0; i < mulitKeyLen; i++)
                            {
                                if (i >= data.Length - 4)
                                {
                                    break;
                                }
                                if (data[4 + i] == 0 || data[4 + i] == 0xff)
                                {
                                    break;
                                }
                                isSearchKey = true;
                                selectKeyCode = Convert.ToString(data[4+i], 16).PadLeft(2, '0');
                                new KeyCodeForm(this,null);
                                vs_temp = selectKeyCode.Split('★');
                                keyString += vs_temp[0] + " ";
                            }
                            break;
                    }
                    // Only keys 1 and 2 update both the stored packet and the button text; any
                    // other key number is ignored.
                    switch (data[1])
                    {
                        case 0x01://按键1
                            sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key1.Text = keyString;
                            break;
                        case 0x02://按键2
                            sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key2.Text = keyString;
                            break;
                    }
                }
            }else if (data[0] == 0x04 && data[1] == 100)
            {
                int G_tmp = data[2];
                int R_tmp = data[3];
                int B_tmp = data[4];
                // The device reports the custom color in G, R, B byte order; the save path writes
                // "70" followed by G, R, B to match.
                lab_selectColor.BackColor = Color.FromArgb(R_tmp, G_tmp, B_tmp);
                colorDialog1.Color = lab_selectColor.BackColor;
            }
            else if(data[0] == 0x03)//YC配置
            {
                // The value is big-endian: data[2] = 0x01 and data[3] = 0x2C give 300. 0x58 fills
                // slot 0 and 0x59 slot 1, matching the 0x58 + j command used when saving.
                switch(data[1])
                {
                    case 0x58://YC1
                        int yc1 = (((data[2] & 0xff) << 8) | data[3]);
                        yc_list[0] = yc1;
                        break;
                    case 0x59://YC2
                        int yc2 = (((data[2] & 0xff) << 8) | data[3]);
                        yc_list[1] = yc2;
                        break;
                }
            }
            else
            {
                // Several bad reports can be posted before the form closes, so the flag keeps the
                // error box to one showing; clearing iRun stops the polling thread.
                if (!isShowEorror)
                {
                    isShowEorror = true;
                    MessageBox.Show(Properties.Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    iRun = false;
                    Close();
                }
            }
        }

        //点击保存
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Saving is refused only while lab_state shows the disconnected text; otherwise each
            // packet group is sent, and the first failed send shows a message and stops everything
            // after it.
            if (lab_state.Text == Properties.Resources.str_wlj)
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qljjp);
            }
            else
            {
                //发送按键配置
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    // Each packet is sent twice in a row, as are all commands in this form; both
                    // sends must succeed before the next key is sent.
                    byte[] data_tmp = StrHelper.HexStringToBytes(sendData_list[i]);
                    bool check_tmp = hidSend(data_tmp);
                    if (!check_tmp)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_pzaj + (i + 1).ToString() + Properties.Resources.ts_pzsb);
                        return;
                    }
                    check_tmp = hidSend(data_tmp);
                    if (!check_tmp)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_pzaj + (i + 1).ToString() + Properties.Resources.ts_pzsb);
                        return;
                    }
                }

                //发送灯光配置
                if (cbo_RGB.Enabled)
                {
                    string sendStr_Hex = "57";

                    // The combo index is sent as one hex byte, e.g. index 12 gives "57,c"; with no
                    // selection, (byte)-1 is 255 and gives "ff".
                    sendStr_Hex += ","+Convert.ToString((byte)cbo_RGB.SelectedIndex, 16);
                    byte[] data_tmp = StrHelper.HexStringToBytes(sendStr_Hex);
                    bool check_tmp = hidSend(data_tmp);
                    if (!check_tmp)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                        return;
                    }

                    check_tmp = hidSend(data_tmp);
                    if (!check_tmp)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                        return;
                    }

                    //如果是自定义
                    if(cbo_RGB.Text == Properties.Resources.str_RGB_custom)
                    {
                        sendStr_Hex = "70";
                        // Color bytes go in G, R, B order without zero padding, e.g. G = 5 gives
                        // "5" before parsing.
                        sendStr_Hex += "," + Convert.ToString(lab_selectColor.BackColor.G, 16) + "," + Convert.ToString(lab_selectColor.BackColor.R, 16) + "," + Convert.ToString(lab_selectColor.BackColor.B, 16);
                        data_tmp = StrHelper.HexStringToBytes(sendStr_Hex);
                        check_tmp = hidSend(data_tmp);
                        if (!check_tmp)
                        {
                            DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                            return;
                        }

                        check_tmp = hidSend(data_tmp);
                        if (!check_tmp)
                        {
                            DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                            return;
                        }
                    }
                }

                //发送YC值
                if (yc_list.Count > 0)
                {
                    for (int j = 0; j < yc_list.Count; j++)
                    {
                        // j = 0 gives command 58 and j = 1 gives 59; the value is written as four
                        // hex digits and split into high and low bytes, so 300 becomes "58,01,2c".
                        string sendStr_Hex = Convert.ToString((byte)(0x58 + j), 16);
                        string yc_number = yc_list[j].ToString("x4");
                        sendStr_Hex += "," + yc_number.Substring(0, 2) + "," + yc_number.Substring(2);
                        byte[] data_tmp = StrHelper.HexStringToBytes(sendStr_Hex);
                        bool check_tmp = hidSend(data_tmp);
                        if (!check_tmp)
                        {
                            DSkinMessageBox.Show(Properties.Resources.ts_pzjgsjsb);
                            return;
                        }
                        check_tmp = hidSend(data_tmp);
                        if (!check_tmp)
                        {
                            DSkinMessageBox.Show(Properties.Resources.ts_pzjgsjsb);
                            return;
                        }
                    }
                }

                // Reached only when every send in every group succeeded.
                DSkinMessageBox.Show(Properties.Resources.ts_bccg);
            }
        }

        //退出关闭线程
        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing iRun ends the polling loop; Abort covers a thread still sleeping or
            // sending, and any exception from it is ignored.
            iRun = false;
            if (t_hid.IsAlive)
            {
                try
                {
                    t_hid.Abort();
                }
                catch (Exception){  }
            }
            try
            {
                // If the device is still open, the whole process exits here rather than only this
                // form closing.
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
        /// Handles both key buttons: Tag "0" or "1" becomes selectIndex, the 0-based slot the
        /// KeyConfig dialog edits. The button is tinted while the modal dialog is open and set back
        /// to white after.
        /// </summary>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            DSkinButton btn = (DSkinButton)sender;
            btn.BaseColor = Color.SkyBlue;
            this.selectIndex = Convert.ToInt32(btn.Tag);
            kc = new KeyConfig(this);
            kc.ShowDialog();
            btn.BaseColor = Color.White;
        }
        KeyConfig kc;

        //进入烧录模式
        private void button1_Click(object sender, EventArgs e)
        {
            // Sends the "56" command twice; both sends must succeed before the success message is
            // shown. The button is only visible in debug mode.
            string sendDataHexStr_tmp = "56";
            byte[] sendData_tmp = StrHelper.HexStringToBytes(sendDataHexStr_tmp);
            bool send_check = hidSend(sendData_tmp);
            if (!send_check)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
                return;
            }
            send_check = hidSend(sendData_tmp);
            if (!send_check)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                return;
            }
            DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
        }

        //保存指定名称
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is refused, though the name stored and checked is
            // the untrimmed text.
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qsrpzmc);
                return;
            }
            try
            {
                string HID_Code = "";
                string RGB_value = "";
                string yclist = "";
                string Custom_color = "";

                // Stores the current key packets joined by "\n" without the leading length byte;
                // the load handler splits on "\n" and prepends that byte again.
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string send_data = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        HID_Code += send_data;
                    }
                    else
                    {
                        HID_Code = HID_Code + send_data + "\n";
                    }
                }

                // yc values are stored in decimal, one per line, in slot order.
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

                // The custom color is stored as decimal "R,G,B", unlike the G, R, B order sent to
                // the device; the load handler reads it back as R, G, B.
                Custom_color = lab_selectColor.BackColor.R.ToString() + "," + lab_selectColor.BackColor.G.ToString() + "," + lab_selectColor.BackColor.B.ToString();
                // RgbData stays empty when the lighting combo is disabled; loading treats empty as
                // index 0.
                if (cbo_RGB.Enabled)
                {
                    RGB_value += cbo_RGB.SelectedIndex.ToString();
                }

                string sql = "";
                int count = 0;
                sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                // Names must be unique per KeyboardID; the same name may exist under another
                // keyboard type.
                count = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(sql, new SQLiteParameter[] { new SQLiteParameter("@configName",txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID) }));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Properties.Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }
                sql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                Maticsoft.DBUtility.SQLite.ExecuteSql(sql, new SQLiteParameter[] { new SQLiteParameter("@HidData", HID_Code), new SQLiteParameter("@RgbData", RGB_value), new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@yclist", yclist), new SQLiteParameter("@customColor", Custom_color) });

                DSkinMessageBox.Show(Properties.Resources.ts_bccg);
                txt_configName.Text = "";
                txt_configName.Focus();
                // Reloads the grid so the new row shows and dv_config matches it.
                this.getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Properties.Resources.ts_bccc + "\n" + ex.Message);
            }
        }

        //修改配置文件
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qsrpzmc);
                return;
            }
            // A row must be selected as well as a name entered, because the update targets that
            // row's id.
            if (dgv_config.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qxzpzx);
                return;
            }
            try
            {
                string HID_Code =  "";
                string RGB_value =  "";
                string yclist = "";
                string Custom_color = "";

                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string send_data = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        HID_Code += send_data;
                    }
                    else
                    {
                        HID_Code = HID_Code + send_data + "\n";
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


                Custom_color = lab_selectColor.BackColor.R.ToString() + "," + lab_selectColor.BackColor.G.ToString() + "," + lab_selectColor.BackColor.B.ToString();
                if (cbo_RGB.Enabled)
                {
                    RGB_value += cbo_RGB.SelectedIndex.ToString();
                }

                int index = dgv_config.SelectedRows[0].Index;
                // ToTable copies the view's rows in view order and the grid is bound to that view,
                // so the grid row index picks the matching table row and its id.
                string id = dv_config.ToTable().Rows[index]["id"].ToString();

                string sql = "";
                int count = 0;
                // The duplicate check skips the row being edited, so keeping its own name is
                // allowed.
                sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                count = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(sql, new SQLiteParameter[] { new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@id", id) }));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Properties.Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }
                sql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                Maticsoft.DBUtility.SQLite.ExecuteSql(sql, new SQLiteParameter[] { new SQLiteParameter("@HidData", HID_Code), new SQLiteParameter("@RgbData", RGB_value), new SQLiteParameter("@configName", txt_configName.Text),  new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@yclist", yclist), new SQLiteParameter("@customColor", Custom_color), new SQLiteParameter("@id", id) });

                DSkinMessageBox.Show(Properties.Resources.ts_bccg);
                txt_configName.Text = "";
                txt_configName.Focus();
                this.getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Properties.Resources.ts_bccc + "\n" + ex.Message);
            }
        }

        //删除配置
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (dgv_config.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qxzpzx);
                return;
            }

            // Nothing is deleted unless the user answers Yes.
            if (DSkinMessageBox.Show(Properties.Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                int index = dgv_config.SelectedRows[0].Index;
                string id = dv_config.ToTable().Rows[index]["id"].ToString();
                string sql = "delete from yt_keyconfig where id=@id";
                Maticsoft.DBUtility.SQLite.ExecuteSql(sql, new SQLiteParameter[] { new SQLiteParameter("id", id) });
                this.getConfigList();
                txt_configName.Text = "";
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Properties.Resources.ts_sccc+":\n" + ex.ToString());
            }
        }

        //双击配置列表加载配置
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Does nothing without a selected row; the auto-mode caller selects row 0 first.
            if (dgv_config.SelectedRows.Count <= 0)
            {
                return;
            }
            // Labels are reset first so a key missing from the preset shows the empty text rather
            // than the previous binding.
            this.initShowKey();
            //获取选中行索引
            int index = dgv_config.SelectedRows[0].Index;

            txt_configName.Text = dv_config.ToTable().Rows[index]["configName"].ToString() ;

            //加载按键映射
            string value = dv_config.ToTable().Rows[index]["HidData"].ToString() ;
            // Each stored line gets the packet length in front so handleConfig sees the same
            // layout as a device report; it stores the line in the list and may overwrite slot
            // data[1] - 1 with the same key's bytes.
            string[] vs = value.Split('\n');
            sendData_list.Clear();
            foreach (string temp in vs)
            {
                string sendDataHexStr_tmp = buding.KeyIDToDataLen(KeyboardID) + "," + temp;
                byte[] sendData_tmp = StrHelper.HexStringToBytes(sendDataHexStr_tmp);
                sendData_list.Add(temp);
                handleConfig(sendData_tmp); //处理按键配置
            }

            //加载灯光配置
            value = dv_config.ToTable().Rows[index]["RgbData"].ToString() ;
            if (!value.Equals(""))
            {
                // Selecting the index here also runs the combo's change handler, which shows the
                // color swatch if the custom item is chosen.
                cbo_RGB.SelectedIndex = Convert.ToInt32(value);
            }
            else
            {
                cbo_RGB.SelectedIndex = 0;
            }

            //YC值配置
            value = dv_config.ToTable().Rows[index]["yclist"].ToString() ;
            vs = value.Split('\n');
            yc_list.Clear();
            foreach (string temp in vs)
            {
                yc_list.Add(Convert.ToInt32(temp));
            }

            //自定义灯光
            value = dv_config.ToTable().Rows[index]["customColor"].ToString() ;
            // Older or empty rows leave the swatch color unchanged.
            if (value != "")
            {
                vs = value.Split(',');
                int R_tmp = Convert.ToInt32(vs[0]);
                int G_tmp = Convert.ToInt32(vs[1]);
                int B_tmp = Convert.ToInt32(vs[2]);
                lab_selectColor.BackColor = Color.FromArgb(R_tmp, G_tmp, B_tmp);
            }
        }


        //选灯光颜色
        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current swatch color, and Cancel leaves the swatch as it
            // was.
            colorDialog1.Color = lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lab_selectColor.BackColor = colorDialog1.Color;
            }

        }

        //RGB颜色事件
        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The custom item is recognised by its text, the same str_RGB_custom comparison
            // btn_save_Click uses to decide whether to send the color, so the swatch is shown
            // exactly when that color will be sent.
            if (cbo_RGB.Text == Properties.Resources.str_RGB_custom)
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

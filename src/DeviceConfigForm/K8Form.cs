/*
 * Drives a configuration window for an eight-key HID keypad identified as "8K". A background
 * thread polls the device path every 500 ms, reopens the device when it is missing, and starts a
 * chained asynchronous read whose packets are marshalled to the UI thread through the captured
 * SynchronizationContext. handleConfig decodes those packets, and packets rebuilt from saved rows,
 * into per-key button captions, the lighting-mode combo and the custom colour, while keeping
 * sendData_list as the eight hex lines that Save writes back. Named configurations are stored in
 * the SQLite table yt_keyconfig as newline-joined key lines plus lighting mode, custom colour and
 * yc_list, and double-clicking a row loads one back into the form.
 */
using HID_SIMPLE.CLS;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.SpecialFunction;
using HidLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using DSkin.Forms;

namespace HID_SIMPLE.DeviceConfigForm
{
    public class K8Form : BaseKeyForm
    {
        public K8Form(string dp)
        {
            InitializeComponent();//初始化
            // bDebug decides whether the auto-configure checkbox and the firmware-mode button are
            // shown at all, so in normal use chb_auto stays unchecked and auto-configuration never
            // runs.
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
            devicePath = dp;//设置设备路径
            // The same ID drives both the per-packet length value from buding.KeyIDToDataLen and
            // the KeyboardID filter on every database query, so rows saved under another ID are
            // never shown or matched here.
            KeyboardID = "8K";
            mulitKeyLen = 12;//键位程序支持12键连按
            // Current is read inside the constructor, so the form must be built on the UI thread;
            // every Post from the polling thread and the read callbacks goes through this context.
            _synccontext = SynchronizationContext.Current;//保存当前线程 用于多线程刷新数据
            // Seeds sendData_list with eight placeholder lines, one per key, so Save has something
            // to send for every key before the device has reported anything.
            for (int i = 0; i < 8; i++)//
            {
                // The key number is written as unpadded hex, so keys 1 to 8 become "1" to "8"
                // rather than "01".
                string sendStr = Convert.ToString((byte)(i + 1), 16);//发送键位配置首行
                // The length value is a hex string parsed base 16, and the loop adds one ",00"
                // field fewer than that; if it parsed to 10, each line would hold the key number
                // plus nine zero fields, ten fields in all.
                for (int j = 0; j < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16) - 1; j++)
                {
                    sendStr += ",00";
                }
                sendData_list.Add(sendStr);
            }
            // The list is loaded before the thread starts, so the grid already has rows when a
            // connection can trigger auto-configuration.
            getConfigList();//加载配置列表
            t_hid = new Thread(t_handHID);
            // iRun must be true before Start, otherwise the polling loop would see false and exit
            // at once.
            iRun = true;
            t_hid.Start();
        }
        /// <summary>
        /// The view bound to the grid; it is replaced on each reload, and the alter, delete and
        /// double-click handlers map the grid's selected row index to a row of this view's table.
        /// </summary>
        private DataView dv_config = new DataView(new DataTable());
        /// <summary>
        /// Reloads every saved configuration for this keyboard ID into the grid; a query failure
        /// shows the full exception text and leaves the previous view in place.
        /// </summary>
        private void getConfigList()
        {
            try
            {
                string sqlStr = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                DataTable dt = SQLite.Query(sqlStr, new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID)).Tables[0];
                dv_config = dt.AsDataView();
                // With auto-generation off, only the designer columns appear, filled through their
                // DataPropertyName values configName and CreateDate.
                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.ts_hqpzsb + "\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Latches the bad-packet error so the message box and form close in handleConfig happen
        /// once, even if more unknown packets are already queued on the UI thread.
        /// </summary>
        bool isShowEorror = false;
        #region hid操作
        /// <summary>
        /// 单独线程运行 检测设备连接状态，空闲时读取设备回传数据
        /// </summary>
        private void t_handHID()
        {
            // Runs until iRun turns false, which happens on form closing or when an unrecognised
            // packet is received.
            while (iRun)
            {
                // A null handle or a lost connection both lead to a full reopen, so unplugging and
                // replugging is recovered by this loop, not by the Inserted event alone.
                if (wDevice == null || !wDevice.IsConnected)
                {
                    // Both handlers are passed to closeDevice before a new handle is fetched, so
                    // the previous handle is dealt with before fresh subscriptions are added.
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    wDevice = HidDevices.GetDevice(devicePath);//打开设备
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        //监听设备的插入和拔出
                        wDevice.Inserted += DeviceAttachedHandler;
                        wDevice.Removed += DeviceRemovedHandler;
                        // Turning on HidLibrary's device-event monitoring is what makes the
                        // Inserted and Removed handlers fire; DeviceAttachedHandler in turn starts
                        // the report read chain.
                        wDevice.MonitorDeviceEvents = true;
                        // initShowKey touches controls, so it is posted to the UI thread rather
                        // than called from this worker thread.
                        _synccontext.Post(_ =>
                        {
                            //设备连接成功 初始化按键界面
                            initShowKey();
                        }, null);

                        //设备连接成功 发连接状态指令
                        if (!chb_auto.Checked)
                        {
                            string sendStr = "55";//模式指令 非2011默认配置 获取键位--/ 2011默认配置 RGB配置---------打开一次即可
                            byte[] sendData = StrHelper.HexStringToBytes(sendStr);
                            // The command is written twice, and both results go only to the trace
                            // output; a failed write does not stop the loop or reach the user.
                            Trace.WriteLine(hidSend(sendData));
                            Trace.WriteLine(hidSend(sendData));
                        }
                    }
                }
                // Sets the reconnect latency: a lost device is noticed and reopened within about
                // half a second.
                Thread.Sleep(500);//500毫秒检测一次设备状态
            }
        }
        /// <summary>
        /// Writes one output report whose first byte is the payload length; returns false when no
        /// device handle exists or the write fails within its 500 ms timeout.
        /// </summary>
        private bool hidSend(byte[] byData)
        {
            if (wDevice == null)
            {
                return false;
            }
            // Prefixes the payload with its length, so a three-byte payload becomes a four-byte
            // report starting with 3; a payload longer than 255 bytes would wrap in the byte cast.
            byte[] data = new byte[byData.Length + 1];
            data[0] = (byte)byData.Length;
            Array.Copy(byData, 0, data, 1, byData.Length);
            HidReport tmp = wDevice.CreateReport();
            tmp.Data = data;
            // Every write waits 20 ms first, so each paired send in this form takes at least 40 ms
            // before any device time.
            Thread.Sleep(20);
            return wDevice.WriteReport(tmp, 500);
        }
        #region 接收设备回传信息 并显示 失败重新打开设备并关闭线程 成功这再次注册
        /// <summary>
        /// Read callback that keeps a single outstanding read alive: each report re-arms the next
        /// ReadReport, and any exception ends the chain silently until DeviceAttachedHandler starts
        /// it again.
        /// </summary>
        private void OnReport(HidReport report)
        {
            try
            {
                // On disconnect the method returns without re-arming, so no further reads are
                // queued for this handle.
                if (!wDevice.IsConnected)
                {
                    return;
                }
                byte report_id = report.Data[0];
                // Only full 64-byte reports with a non-zero first byte are decoded; other reports
                // are dropped but the read is still re-armed.
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {
                    // Decoding touches controls, so it runs on the UI thread; the report's Data
                    // array is captured for use after this callback returns.
                    _synccontext.Post((_) => handleConfig(report.Data), null);
                }
                wDevice.ReadReport(new ReadReportCallback(OnReport));
            }
            catch (Exception ex)
            {
                //read fail
            }
        }
        /// <summary>
        /// Marks the keypad as disconnected; the red colour set here is what DeviceAttachedHandler
        /// later tests to recognise a reconnect.
        /// </summary>
        private void DeviceRemovedHandler()
        {
            _synccontext.Post(_ =>
            {
                lab_state.Text = Properties.Resources.str_wlj;
                lab_state.ForeColor = System.Drawing.Color.Red;
            }, null);
            Console.WriteLine("Device removed.");
        }
        private void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");
            _synccontext.Post(_ =>
            {
                lab_state.Text = Properties.Resources.str_ylj;
                // Auto-configuration runs only on a red-to-green transition with at least one
                // saved row: it selects the first row, loads it through the double-click handler,
                // then writes it to the device with the Save handler.
                if (chb_auto.Checked && lab_state.ForeColor == Color.Red && dgv_config.Rows.Count > 0)
                {
                    dgv_config.Rows[0].Selected = true;
                    dgv_config_CellMouseDoubleClick(dgv_config, null);

                    btn_save_Click(btn_save, null);//执行 全局配置
                }
                // Green is set after the check above, so the check still sees the previous red
                // state; moving this line earlier would disable auto-configuration.
                lab_state.ForeColor = System.Drawing.Color.Green;
            }, null);
            // Starts the read chain that OnReport keeps going, and is also the only place that
            // restarts it after a failed read.
            if (wDevice != null) wDevice.ReadReport(new ReadReportCallback(OnReport));
        }
        #endregion
        #endregion
        #region 显示当前键盘键值 显示空
        /// <summary>
        /// Resets only the eight button captions; sendData_list keeps its lines until a packet or a
        /// loaded configuration replaces them.
        /// </summary>
        private void initShowKey()
        {
            btn_key1.Text = Properties.Resources.str_aj + "1: " + Properties.Resources.str_empty;
            btn_key2.Text = Properties.Resources.str_aj + "2: " + Properties.Resources.str_empty;
            btn_key3.Text = Properties.Resources.str_aj + "3: " + Properties.Resources.str_empty;
            btn_key4.Text = Properties.Resources.str_aj + "4: " + Properties.Resources.str_empty;
            btn_key5.Text = Properties.Resources.str_aj + "5: " + Properties.Resources.str_empty;
            btn_key6.Text = Properties.Resources.str_aj + "6: " + Properties.Resources.str_empty;
            btn_key7.Text = Properties.Resources.str_aj + "7: " + Properties.Resources.str_empty;
            btn_key8.Text = Properties.Resources.str_aj + "8: " + Properties.Resources.str_empty;

        }
        #endregion

        #region 设备回传消息处理
        /// <summary>
        /// 设备回传消息处理
        /// </summary>
        /// <param name="data">设备反馈数据</param>
        public override void handleConfig(byte[] data)
        {
            // Lighting packet: byte 2 is the combo index, and 0xff selects index 0; receiving it
            // also enables the combo, which turns on lighting fields in Save and in stored
            // configurations.
            if (data[0] == 0x02 && data[1] == 0x63)//Rgb
            {
                cbo_RGB.Enabled = true;
                if (data[2] != 0xff)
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
                // An empty key still has its packet stored at index key number minus one, but its
                // caption is not touched here, so it keeps whatever initShowKey or an earlier
                // packet set.
                if (data[2] == 0xff)//空按键
                {
                    sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                }
                else
                {
                    string keyTypeStr = Properties.Resources.str_empty;
                    switch (data[2])
                    {
                        case 0x01://普通键
                            keyTypeStr = Properties.Resources.str_jp + ":";
                            // A non-zero byte 3 is a modifier code whose name is shown before the
                            // main key name.
                            if (data[3] != 0x00)//组合键
                            {
                                isSearchKey = true;
                                selectKeyCode = data[3].ToString();
                                // Each name is looked up by setting selectKeyCode, constructing
                                // the lookup form with this form, then taking the text before '★'
                                // from selectKeyCode; clearing the field afterwards keeps one
                                // lookup from leaking into the next.
                                new compositekeyForm(this);
                                string[] keyName_arry = selectKeyCode.Split('★');
                                keyTypeStr = keyTypeStr + keyName_arry[0] + " ";
                                selectKeyCode = "";
                            }
                            isSearchKey = true;
                            selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                            new KeyCodeForm(this, null);
                            string[] keyName_arry1 = selectKeyCode.Split('★');
                            keyTypeStr += keyName_arry1[0];
                            selectKeyCode = "";
                            break;
                        case 0x02://鼠标事件
                            // Mouse action: byte 3 is mapped through MouseToIndex and
                            // MouseIndexToName, bytes 4 and 5 are shown as X and Y, and byte 6 as
                            // the last value, all in decimal.
                            keyTypeStr = Properties.Resources.str_sb + ":" + buding.MouseIndexToName(buding.MouseToIndex(data[3])) + " ";
                            keyTypeStr = keyTypeStr + "X:" + data[4].ToString() + " ";
                            keyTypeStr = keyTypeStr + "Y:" + data[5].ToString() + " ";
                            keyTypeStr = keyTypeStr + Properties.Resources.str_gl + "：" + data[6].ToString();
                            break;
                        case 0x03://多媒体事件
                            isSearchKey = true;
                            // Media action: bytes 3 to 6 are joined as four two-digit hex fields
                            // separated by commas, and the media lookup form turns that into the
                            // name taken before '★'.
                            selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + ","
                                + Convert.ToString(data[4], 16).PadLeft(2, '0') + ","
                                + Convert.ToString(data[5], 16).PadLeft(2, '0') + ","
                                + Convert.ToString(data[6], 16).PadLeft(2, '0');
                            new KeyMediaForm(this);
                            string[] keyName_arry3 = selectMediaCode.Split('★');
                            keyTypeStr = keyName_arry3[0];
                            break;
                        // Multi-key sequence: up to mulitKeyLen codes starting at byte 4, each
                        // named through the key-code lookup and separated by spaces.
                        case 0x04://多键连按
                            keyTypeStr = Properties.Resources.str_djhy + "：";
                            for (int i = 0; i < mulitKeyLen; i++)
                            {
                                // Stops before reading past the packet; for a 64-byte packet this
                                // never triggers within 12 keys, but it guards shorter buffers
                                // rebuilt from saved lines.
                                if (i >= data.Length - 4)
                                {
                                    break;
                                }
                                // 0x00 or 0xff ends the sequence, so codes 05, 06, 00 yield two
                                // names and the loop stops at the third byte.
                                if (data[4 + i] == 0x00 || data[4 + i] == 0xff)
                                {
                                    break;
                                }
                                isSearchKey = true;
                                selectKeyCode = Convert.ToString(data[4 + i], 16).PadLeft(2, '0');
                                new KeyCodeForm(this, null);
                                string[] keyName_arry2 = selectKeyCode.Split('★');
                                keyTypeStr = keyTypeStr + keyName_arry2[0] + " ";
                            }
                            break;
                        default:
                            break;
                    }
                    // Key numbers outside 1 to 8 fall to default, so neither the stored line nor
                    // any caption changes for them.
                    switch (data[1])
                    {
                        case 0x01:
                            // Regenerates the stored line from the packet using the same length
                            // value, so the line Save sends matches what the device or saved
                            // configuration reported.
                            sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key1.Text = keyTypeStr;
                            break;
                        case 0x02:
                            sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key2.Text = keyTypeStr;
                            break;
                        case 0x03:
                            sendData_list[2] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key3.Text = keyTypeStr;
                            break;
                        case 0x04:
                            sendData_list[3] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key4.Text = keyTypeStr;
                            break;
                        case 0x05:
                            sendData_list[4] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key5.Text = keyTypeStr;
                            break;
                        case 0x06:
                            sendData_list[5] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key6.Text = keyTypeStr;
                            break;
                        case 0x07:
                            sendData_list[6] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key7.Text = keyTypeStr;
                            break;
                        case 0x08:
                            sendData_list[7] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key8.Text = keyTypeStr;
                            break;
                        default:
                            break;
                    }
                }
            }
            else if (data[0] == 0x04)
            {
                // Colour bytes arrive in G, R, B order, matching the G, R, B order that Save sends.
                int cg = data[2];
                int cr = data[3];
                int cb = data[4];
                // Color.FromArgb takes red first, so the green byte read first is passed second.
                lab_selectColor.BackColor = System.Drawing.Color.FromArgb(cr, cg, cb);
                colorDialog1.Color = lab_selectColor.BackColor;
            }
            else
            {
                // Any other first byte is treated as a connection error: the message is shown
                // once, polling stops, and the form closes.
                if (!isShowEorror)
                {
                    isShowEorror = true;
                    MessageBox.Show(Properties.Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    iRun = false;
                    this.Close();
                }
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// 保存按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Connection is judged from the status label text, so the check follows the last
            // Removed or Inserted event rather than the live handle.
            if (lab_state.Text == Properties.Resources.str_wlj)
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qljjp);
            }
            else
            {
                // Each key line is converted and written twice; the first failed write stops the
                // whole save and names the key by its 1-based position, leaving later keys and
                // lighting unsent.
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    byte[] sendData = StrHelper.HexStringToBytes(sendData_list[i]);
                    bool bRet = hidSend(sendData);
                    if (!bRet)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_pzaj + (i + 1) + Properties.Resources.ts_pzsb);
                        return;
                    }
                    bRet = hidSend(sendData);
                    if (!bRet)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_pzaj + (i + 1) + Properties.Resources.ts_pzsb);
                        return;
                    }
                }

                // Lighting is written only after a lighting packet enabled the combo, so a device
                // that never reported one receives only key data.
                if (cbo_RGB.Enabled)
                {
                    string rgbStr = "57";
                    // The mode index is written as unpadded hex, so index 12 becomes "c".
                    rgbStr += "," + Convert.ToString(cbo_RGB.SelectedIndex, 16);
                    byte[] sendData_rgb = StrHelper.HexStringToBytes(rgbStr);
                    bool bRet = hidSend(sendData_rgb);
                    if (!bRet)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                        return;
                    }
                    bRet = hidSend(sendData_rgb);
                    if (!bRet)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                        return;
                    }

                    // The custom colour is sent only when the selected entry's text equals the
                    // localized custom-mode string.
                    if (cbo_RGB.Text == Properties.Resources.str_RGB_custom)
                    {
                        rgbStr = "70";
                        // Colour bytes go out in G, R, B order as unpadded hex; R 255, G 16, B 0
                        // gives "70,10,ff,0".
                        rgbStr += "," + Convert.ToString(lab_selectColor.BackColor.G, 16) + "," + Convert.ToString(lab_selectColor.BackColor.R, 16) + "," + Convert.ToString(lab_selectColor.BackColor.B, 16);
                        sendData_rgb = StrHelper.HexStringToBytes(rgbStr);
                        bRet = hidSend(sendData_rgb);
                        if (!bRet)
                        {
                            DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                            return;
                        }
                        bRet = hidSend(sendData_rgb);
                        if (!bRet)
                        {
                            DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                            return;
                        }
                    }

                }
                // Success is reported only when every write above returned true.
                DSkinMessageBox.Show(Properties.Resources.ts_bccg);
            }
        }
        /// <summary>
        /// 主窗口关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing iRun lets the polling loop end at its next check; Abort below is attempted
            // as well, and any exception from it is swallowed.
            iRun = false;//关闭线程循环 采用异步关闭方式
            if (t_hid.IsAlive)
            {
                try
                {
                    t_hid.Abort();
                }
                catch (Exception ex)
                {

                }
            }
            try
            {
                // When a device handle is still open, the whole process exits here instead of only
                // this window closing.
                if (wDevice != null && wDevice.IsOpen)
                {
                    System.Environment.Exit(0);//关闭进程
                }
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// 选择序号 打开单键配置窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            // One handler serves all eight key buttons; each Tag holds the zero-based key index,
            // "0" to "7", which becomes selectIndex for the KeyConfig dialog.
            DSkin.Controls.DSkinButton bt = (DSkin.Controls.DSkinButton)sender;
            bt.BaseColor = Color.SkyBlue;
            selectIndex = Convert.ToInt32(bt.Tag);
            kc = new KeyConfig(this);
            // ShowDialog blocks until the dialog closes, so the highlight stays on the pressed
            // button for the whole edit.
            kc.ShowDialog();
            bt.BaseColor = Color.White;
        }
        /// <summary>
        /// Holds the most recent single-key dialog; it is replaced on every key-button click.
        /// </summary>
        KeyConfig kc;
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
        private Button button1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinGroupBox dSkinGroupBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinButton btn_config_del;
        private DSkin.Controls.DSkinTextBox txt_configName;
        private DSkin.Controls.DSkinDataGridView dgv_config;
        private DSkin.Controls.DSkinButton btn_config_save;
        private DSkin.Controls.DSkinButton btn_config_alter;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private ColorDialog colorDialog1;
        private DSkin.Controls.DSkinLabel lab_selectColor;
        private DSkin.Controls.DSkinCheckBox chb_auto;
        private DSkin.Controls.DSkinComboBox cbo_RGB;
        /// <summary>
        /// Designer container released in Dispose; it is never assigned in the shown code, so the
        /// disposal branch there finds it null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Firmware-mode button, shown only when bDebug is set; the command is sent a second time
        /// only after the first write succeeds, and each failure has its own message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string sendStr = "56";
            byte[] sendData = StrHelper.HexStringToBytes(sendStr);
            bool bRet = hidSend(sendData);
            if (!bRet)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
            }
            else
            {
                bRet = hidSend(sendData);
                if (!bRet)
                {
                    DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                }
                else
                    DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
            }
        }

        private void btn_config_save_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is rejected before any database work.
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qsrpzmc);
            }
            else
            {
                try
                {
                    string keyData = "";
                    string customColor = "";
                    string RGB_mode = "";
                    string yc = "";
                    // Joins the eight key lines with newlines and no trailing newline; the
                    // double-click loader splits on the same character, so eight lines give seven
                    // separators.
                    for (int i = 0; i < sendData_list.Count; i++)
                    {
                        string s = sendData_list[i];
                        if (i == sendData_list.Count - 1)
                        {
                            keyData += s;
                        }
                        else
                        {
                            keyData = keyData + s + "\n";
                        }
                    }
                    // yc_list entries are joined the same way and stored unchanged in the yclist
                    // column; nothing in this form reads that column back.
                    for (int i = 0; i < yc_list.Count; i++)
                    {
                        if (i == yc_list.Count - 1)
                        {
                            yc += yc_list[i].ToString();
                        }
                        else
                        {
                            yc = yc + yc_list[i].ToString() + "\n";
                        }
                    }
                    // The stored colour is decimal "R,G,B", unlike the G, R, B hex sent to the
                    // device; the double-click loader parses this decimal order.
                    customColor = lab_selectColor.BackColor.R.ToString() + "," + lab_selectColor.BackColor.G.ToString() + "," + lab_selectColor.BackColor.B.ToString();
                    // RgbData stays empty when the combo is disabled, and the loader maps an empty
                    // value to mode index 0.
                    if (cbo_RGB.Enabled)
                    {
                        RGB_mode = cbo_RGB.SelectedIndex.ToString();
                    }

                    // Names are unique per keyboard ID, so the same name may exist under another
                    // keypad type.
                    string sqlStr = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                    int res = Convert.ToInt32(SQLite.GetSingle(sqlStr,
                        new System.Data.SQLite.SQLiteParameter("@configName", txt_configName.Text),
                        new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID)));
                    if (res > 0)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_mcycz);
                        txt_configName.Focus();
                        return;
                    }

                    // CreateDate is not written here; the grid's creation-time column shows
                    // whatever the table supplies for it.
                    sqlStr = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                    SQLite.ExecuteSql(sqlStr,
                        new System.Data.SQLite.SQLiteParameter("@HidData", keyData),
                        new System.Data.SQLite.SQLiteParameter("@RgbData", RGB_mode),
                        new System.Data.SQLite.SQLiteParameter("@configName", txt_configName.Text),
                        new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID),
                        new System.Data.SQLite.SQLiteParameter("@yclist", yc),
                        new System.Data.SQLite.SQLiteParameter("@customColor", customColor));
                    DSkinMessageBox.Show(Properties.Resources.ts_bccg);
                    txt_configName.Text = "";
                    txt_configName.Focus();
                    // Reloading rebinds the grid, so the selection made before saving does not
                    // carry over.
                    getConfigList();
                }
                catch (Exception ex)
                {
                    DSkinMessageBox.Show(Properties.Resources.ts_bccc + "\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Overwrites the selected saved configuration with the form's current state, using the
        /// same serialisation as the save handler.
        /// </summary>
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qsrpzmc);
            }
            else
            {
                // Without a selected row the update is refused with a prompt, even when a name has
                // been entered.
                if (dgv_config.SelectedRows.Count > 0)
                {
                    try
                    {
                        string keyData = "";
                        string customColor = "";
                        string yc = "";
                        string RGB_mode = "";
                        for (int i = 0; i < sendData_list.Count; i++)
                        {
                            string s = sendData_list[i];
                            if (i == sendData_list.Count - 1)
                            {
                                keyData += s;
                            }
                            else
                            {
                                keyData = keyData + s + "\n";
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
                                yc = yc + yc_list[i].ToString() + "\n";
                            }
                        }
                        customColor = lab_selectColor.BackColor.R.ToString() + "," + lab_selectColor.BackColor.G.ToString() + "," + lab_selectColor.BackColor.B.ToString();

                        if (cbo_RGB.Enabled)
                        {
                            RGB_mode = cbo_RGB.SelectedIndex.ToString();
                        }
                        // The grid row index is used directly as a row of the view's table, so
                        // this relies on the grid showing the view's rows in table order.
                        int index = dgv_config.SelectedRows[0].Index;
                        string id = dv_config.ToTable().Rows[index]["id"].ToString();

                        // The duplicate check excludes the row being edited, so keeping its own
                        // name is allowed.
                        string sqlStr = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                        int res = Convert.ToInt32(SQLite.GetSingle(sqlStr,
                            new System.Data.SQLite.SQLiteParameter("@configName", txt_configName.Text),
                            new System.Data.SQLite.SQLiteParameter("KeyboardID", KeyboardID),
                            new System.Data.SQLite.SQLiteParameter("@id", id)));
                        if (res > 0)
                        {
                            DSkinMessageBox.Show(Properties.Resources.ts_mcycz);
                            txt_configName.Focus();
                            return;
                        }

                        // KeyboardID is written as part of the update, keeping the row under this
                        // keypad's filter.
                        sqlStr = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                        SQLite.ExecuteSql(sqlStr,
                            new System.Data.SQLite.SQLiteParameter("@HidData", keyData),
                            new System.Data.SQLite.SQLiteParameter("@RgbData", RGB_mode),
                            new System.Data.SQLite.SQLiteParameter("@configName", txt_configName.Text),
                            new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID),
                            new System.Data.SQLite.SQLiteParameter("@yclist", yc),
                            new System.Data.SQLite.SQLiteParameter("@customColor", customColor),
                            new System.Data.SQLite.SQLiteParameter("@id", id));
                        DSkinMessageBox.Show(Properties.Resources.ts_bccg);
                        txt_configName.Text = "";
                        txt_configName.Focus();
                        getConfigList();
                    }
                    catch (Exception ex)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_bccc + "\n" + ex.Message);
                    }

                }
                else
                {
                    DSkinMessageBox.Show(Properties.Resources.ts_qxzpzx);
                }
            }
        }

        private void btn_config_del_Click(object sender, EventArgs e)
        {
            // Deletion needs a selected row and a Yes answer; both the confirm and the failure
            // message use localized resource strings.
            if (dgv_config.SelectedRows.Count > 0)
            {
                if (DSkinMessageBox.Show(Properties.Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Uses the same grid-index-to-table-row mapping as the alter handler.
                        int index = dgv_config.SelectedRows[0].Index;
                        string id = dv_config.ToTable().Rows[index]["id"].ToString();
                        string sqlStr = "delete from yt_keyconfig where id=@id";
                        SQLite.ExecuteSql(sqlStr, new System.Data.SQLite.SQLiteParameter("id", id));
                        // The grid is reloaded after deletion, but sendData_list, the captions and
                        // the colour keep what was loaded before.
                        getConfigList();
                        txt_configName.Text = "";
                    }
                    catch (Exception ex)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_sccc + ":\n" + ex.ToString());
                    }
                }
            }
            else
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qxzpzx);
            }
        }

        /// <summary>
        /// Loads the selected saved configuration into the form; the device is not written until
        /// Save is pressed, and DeviceAttachedHandler also calls this with null event args, which
        /// it never reads.
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_config.SelectedRows.Count > 0)
            {
                // Captions are reset first so keys without a matching line in the saved data show
                // as empty.
                initShowKey();
                int index = dgv_config.SelectedRows[0].Index;
                txt_configName.Text = dv_config.ToTable().Rows[index]["configName"].ToString();
                string data = dv_config.ToTable().Rows[index]["HidData"].ToString();
                // sendData_list is rebuilt from the stored lines in saved order, so its length
                // follows the stored line count.
                string[] data_arry = data.Split('\n');
                sendData_list.Clear();
                foreach (string s in data_arry)
                {
                    // Prefixing each line with the length value makes handleConfig take its
                    // key-packet branch, so captions are rebuilt from saved data exactly as from
                    // device reports.
                    string sendstr = buding.KeyIDToDataLen(KeyboardID) + "," + s;
                    byte[] bx = StrHelper.HexStringToBytes(sendstr);
                    sendData_list.Add(s);
                    handleConfig(bx);
                }

                // An empty lighting value selects index 0; any other value must parse as an
                // integer index.
                data = dv_config.ToTable().Rows[index]["RgbData"].ToString();
                if (!data.Equals(""))
                {
                    cbo_RGB.SelectedIndex = Convert.ToInt32(data);
                }
                else
                {
                    cbo_RGB.SelectedIndex = 0;
                }
                // An empty colour leaves the swatch unchanged; otherwise the first three comma
                // fields are read as decimal R, G, B.
                data = dv_config.ToTable().Rows[index]["customColor"].ToString();
                if (data != "")
                {
                    data_arry = data.Split(',');
                    int r = Convert.ToInt32(data_arry[0]);
                    int g = Convert.ToInt32(data_arry[1]);
                    int b = Convert.ToInt32(data_arry[2]);
                    lab_selectColor.BackColor = System.Drawing.Color.FromArgb(r, g, b);
                }
            }
        }
        #endregion
        #region 界面设计

        /// <summary>
        /// 改变高亮颜色
        /// </summary>
        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            // Seeding the dialog with the current swatch colour means Cancel leaves the colour
            // exactly as it was.
            colorDialog1.Color = lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lab_selectColor.BackColor = colorDialog1.Color;
            }
        }

        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_RGB.Text == Properties.Resources.str_RGB_custom)
            {
                lab_selectColor.Visible = true;
            }
            else
            {
                lab_selectColor.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Wired to the combo's SelectedIndexChanged in InitializeComponent: the swatch for picking
        /// a custom colour is visible only while the custom mode is selected.
        /// </summary>
        private void cbo_RGB_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (cbo_RGB.Text == Properties.Resources.str_RGB_custom)
            {
                lab_selectColor.Visible = true;
            }
            else
            {
                lab_selectColor.Visible = false;
            }
        }


        #region 外观蓝图 不需要理会

        /// <summary>
        /// 布局管理代码
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on explicit disposal and only when it was
            // created, then lets the base form dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(K8Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.cbo_RGB = new DSkin.Controls.DSkinComboBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel5 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel6 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel7 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel8 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel9 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel10 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel11 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel12 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel13 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel14 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel15 = new DSkin.DirectUI.DuiLabel();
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
            this.dSkinPanel1.SuspendLayout();
            this.dSkinGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_config)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_RGB.InnerListBox)).BeginInit();
            this.SuspendLayout();

            btn_key1.Borders.AllColor = System.Drawing.Color.LightBlue;
            btn_key1.Borders.AllWidth = 0;
            btn_key1.Borders.BottomColor = System.Drawing.Color.LightBlue;
            btn_key1.Borders.BottomWidth = 0;
            btn_key1.Borders.LeftColor = System.Drawing.Color.LightBlue;
            btn_key1.Borders.LeftWidth = 0;
            btn_key1.Borders.RightColor = System.Drawing.Color.LightBlue;
            btn_key1.Borders.RightWidth = 0;
            btn_key1.Borders.TopColor = System.Drawing.Color.LightBlue;
            btn_key1.Borders.TopWidth = 0;
            btn_key1.ButtonBorderColor = System.Drawing.Color.LightBlue;
            btn_key1.ButtonBorderWidth = 1;
            btn_key1.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_key1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_key1.HoverColor = System.Drawing.Color.Empty;
            btn_key1.HoverImage = null;
            btn_key1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_key1.Location = new System.Drawing.Point(23, 22);
            btn_key1.Name = "btn_key1";
            btn_key1.NormalImage = null;
            btn_key1.PressColor = System.Drawing.Color.SkyBlue;
            btn_key1.PressedImage = null;
            btn_key1.Radius = 20;
            btn_key1.ShowButtonBorder = true;
            btn_key1.Size = new System.Drawing.Size(120, 120);
            btn_key1.TabIndex = 0;
            btn_key1.Tag = "0";
            btn_key1.Text = "按键1: 空";
            btn_key1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_key1.TextPadding = 0;
            btn_key1.Click += new System.EventHandler(this.btn_key1_Click);

            btn_key2.Borders.AllColor = System.Drawing.Color.LightBlue;
            btn_key2.Borders.AllWidth = 0;
            btn_key2.Borders.BottomColor = System.Drawing.Color.LightBlue;
            btn_key2.Borders.BottomWidth = 0;
            btn_key2.Borders.LeftColor = System.Drawing.Color.LightBlue;
            btn_key2.Borders.LeftWidth = 0;
            btn_key2.Borders.RightColor = System.Drawing.Color.LightBlue;
            btn_key2.Borders.RightWidth = 0;
            btn_key2.Borders.TopColor = System.Drawing.Color.LightBlue;
            btn_key2.Borders.TopWidth = 0;
            btn_key2.ButtonBorderColor = System.Drawing.Color.LightBlue;
            btn_key2.ButtonBorderWidth = 1;
            btn_key2.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_key2.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_key2.HoverColor = System.Drawing.Color.Empty;
            btn_key2.HoverImage = null;
            btn_key2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_key2.Location = new System.Drawing.Point(160, 22);
            btn_key2.Name = "btn_key2";
            btn_key2.NormalImage = null;
            btn_key2.PressColor = System.Drawing.Color.SkyBlue;
            btn_key2.PressedImage = null;
            btn_key2.Radius = 20;
            btn_key2.ShowButtonBorder = true;
            btn_key2.Size = new System.Drawing.Size(120, 120);
            btn_key2.TabIndex = 1;
            btn_key2.Tag = "1";
            btn_key2.Text = "按键2: 空";
            btn_key2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_key2.TextPadding = 0;
            btn_key2.Click += new System.EventHandler(this.btn_key1_Click);

            btn_key3.Borders.AllColor = System.Drawing.Color.LightBlue;
            btn_key3.Borders.AllWidth = 0;
            btn_key3.Borders.BottomColor = System.Drawing.Color.LightBlue;
            btn_key3.Borders.BottomWidth = 0;
            btn_key3.Borders.LeftColor = System.Drawing.Color.LightBlue;
            btn_key3.Borders.LeftWidth = 0;
            btn_key3.Borders.RightColor = System.Drawing.Color.LightBlue;
            btn_key3.Borders.RightWidth = 0;
            btn_key3.Borders.TopColor = System.Drawing.Color.LightBlue;
            btn_key3.Borders.TopWidth = 0;
            btn_key3.ButtonBorderColor = System.Drawing.Color.LightBlue;
            btn_key3.ButtonBorderWidth = 1;
            btn_key3.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_key3.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_key3.HoverColor = System.Drawing.Color.Empty;
            btn_key3.HoverImage = null;
            btn_key3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_key3.Location = new System.Drawing.Point(297, 22);
            btn_key3.Name = "btn_key3";
            btn_key3.NormalImage = null;
            btn_key3.PressColor = System.Drawing.Color.SkyBlue;
            btn_key3.PressedImage = null;
            btn_key3.Radius = 20;
            btn_key3.ShowButtonBorder = true;
            btn_key3.Size = new System.Drawing.Size(120, 120);
            btn_key3.TabIndex = 2;
            btn_key3.Tag = "2";
            btn_key3.Text = "按键3: 空";
            btn_key3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_key3.TextPadding = 0;
            btn_key3.Click += new System.EventHandler(this.btn_key1_Click);

            btn_key6.Borders.AllColor = System.Drawing.Color.LightBlue;
            btn_key6.Borders.AllWidth = 0;
            btn_key6.Borders.BottomColor = System.Drawing.Color.LightBlue;
            btn_key6.Borders.BottomWidth = 0;
            btn_key6.Borders.LeftColor = System.Drawing.Color.LightBlue;
            btn_key6.Borders.LeftWidth = 0;
            btn_key6.Borders.RightColor = System.Drawing.Color.LightBlue;
            btn_key6.Borders.RightWidth = 0;
            btn_key6.Borders.TopColor = System.Drawing.Color.LightBlue;
            btn_key6.Borders.TopWidth = 0;
            btn_key6.ButtonBorderColor = System.Drawing.Color.LightBlue;
            btn_key6.ButtonBorderWidth = 1;
            btn_key6.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_key6.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_key6.HoverColor = System.Drawing.Color.Empty;
            btn_key6.HoverImage = null;
            btn_key6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_key6.Location = new System.Drawing.Point(160, 159);
            btn_key6.Name = "btn_key6";
            btn_key6.NormalImage = null;
            btn_key6.PressColor = System.Drawing.Color.SkyBlue;
            btn_key6.PressedImage = null;
            btn_key6.Radius = 20;
            btn_key6.ShowButtonBorder = true;
            btn_key6.Size = new System.Drawing.Size(120, 120);
            btn_key6.TabIndex = 5;
            btn_key6.Tag = "5";
            btn_key6.Text = "按键6: 空";
            btn_key6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_key6.TextPadding = 0;
            btn_key6.Click += new System.EventHandler(this.btn_key1_Click);

            btn_key5.Borders.AllColor = System.Drawing.Color.LightBlue;
            btn_key5.Borders.AllWidth = 0;
            btn_key5.Borders.BottomColor = System.Drawing.Color.LightBlue;
            btn_key5.Borders.BottomWidth = 0;
            btn_key5.Borders.LeftColor = System.Drawing.Color.LightBlue;
            btn_key5.Borders.LeftWidth = 0;
            btn_key5.Borders.RightColor = System.Drawing.Color.LightBlue;
            btn_key5.Borders.RightWidth = 0;
            btn_key5.Borders.TopColor = System.Drawing.Color.LightBlue;
            btn_key5.Borders.TopWidth = 0;
            btn_key5.ButtonBorderColor = System.Drawing.Color.LightBlue;
            btn_key5.ButtonBorderWidth = 1;
            btn_key5.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_key5.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_key5.HoverColor = System.Drawing.Color.Empty;
            btn_key5.HoverImage = null;
            btn_key5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_key5.Location = new System.Drawing.Point(23, 159);
            btn_key5.Name = "btn_key5";
            btn_key5.NormalImage = null;
            btn_key5.PressColor = System.Drawing.Color.SkyBlue;
            btn_key5.PressedImage = null;
            btn_key5.Radius = 20;
            btn_key5.ShowButtonBorder = true;
            btn_key5.Size = new System.Drawing.Size(120, 120);
            btn_key5.TabIndex = 4;
            btn_key5.Tag = "4";
            btn_key5.Text = "按键5: 空";
            btn_key5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_key5.TextPadding = 0;
            btn_key5.Click += new System.EventHandler(this.btn_key1_Click);

            btn_key4.Borders.AllColor = System.Drawing.Color.LightBlue;
            btn_key4.Borders.AllWidth = 0;
            btn_key4.Borders.BottomColor = System.Drawing.Color.LightBlue;
            btn_key4.Borders.BottomWidth = 0;
            btn_key4.Borders.LeftColor = System.Drawing.Color.LightBlue;
            btn_key4.Borders.LeftWidth = 0;
            btn_key4.Borders.RightColor = System.Drawing.Color.LightBlue;
            btn_key4.Borders.RightWidth = 0;
            btn_key4.Borders.TopColor = System.Drawing.Color.LightBlue;
            btn_key4.Borders.TopWidth = 0;
            btn_key4.ButtonBorderColor = System.Drawing.Color.LightBlue;
            btn_key4.ButtonBorderWidth = 1;
            btn_key4.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_key4.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_key4.HoverColor = System.Drawing.Color.Empty;
            btn_key4.HoverImage = null;
            btn_key4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_key4.Location = new System.Drawing.Point(434, 22);
            btn_key4.Name = "btn_key4";
            btn_key4.NormalImage = null;
            btn_key4.PressColor = System.Drawing.Color.SkyBlue;
            btn_key4.PressedImage = null;
            btn_key4.Radius = 20;
            btn_key4.ShowButtonBorder = true;
            btn_key4.Size = new System.Drawing.Size(120, 120);
            btn_key4.TabIndex = 3;
            btn_key4.Tag = "3";
            btn_key4.Text = "按键4: 空";
            btn_key4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_key4.TextPadding = 0;
            btn_key4.Click += new System.EventHandler(this.btn_key1_Click);

            btn_key8.Borders.AllColor = System.Drawing.Color.LightBlue;
            btn_key8.Borders.AllWidth = 0;
            btn_key8.Borders.BottomColor = System.Drawing.Color.LightBlue;
            btn_key8.Borders.BottomWidth = 0;
            btn_key8.Borders.LeftColor = System.Drawing.Color.LightBlue;
            btn_key8.Borders.LeftWidth = 0;
            btn_key8.Borders.RightColor = System.Drawing.Color.LightBlue;
            btn_key8.Borders.RightWidth = 0;
            btn_key8.Borders.TopColor = System.Drawing.Color.LightBlue;
            btn_key8.Borders.TopWidth = 0;
            btn_key8.ButtonBorderColor = System.Drawing.Color.LightBlue;
            btn_key8.ButtonBorderWidth = 1;
            btn_key8.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_key8.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_key8.HoverColor = System.Drawing.Color.Empty;
            btn_key8.HoverImage = null;
            btn_key8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_key8.Location = new System.Drawing.Point(434, 159);
            btn_key8.Name = "btn_key8";
            btn_key8.NormalImage = null;
            btn_key8.PressColor = System.Drawing.Color.SkyBlue;
            btn_key8.PressedImage = null;
            btn_key8.Radius = 20;
            btn_key8.ShowButtonBorder = true;
            btn_key8.Size = new System.Drawing.Size(120, 120);
            btn_key8.TabIndex = 7;
            btn_key8.Tag = "7";
            btn_key8.Text = "按键8: 空";
            btn_key8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_key8.TextPadding = 0;
            btn_key8.Click += new System.EventHandler(this.btn_key1_Click);

            btn_key7.Borders.AllColor = System.Drawing.Color.LightBlue;
            btn_key7.Borders.AllWidth = 0;
            btn_key7.Borders.BottomColor = System.Drawing.Color.LightBlue;
            btn_key7.Borders.BottomWidth = 0;
            btn_key7.Borders.LeftColor = System.Drawing.Color.LightBlue;
            btn_key7.Borders.LeftWidth = 0;
            btn_key7.Borders.RightColor = System.Drawing.Color.LightBlue;
            btn_key7.Borders.RightWidth = 0;
            btn_key7.Borders.TopColor = System.Drawing.Color.LightBlue;
            btn_key7.Borders.TopWidth = 0;
            btn_key7.ButtonBorderColor = System.Drawing.Color.LightBlue;
            btn_key7.ButtonBorderWidth = 1;
            btn_key7.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_key7.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_key7.HoverColor = System.Drawing.Color.Empty;
            btn_key7.HoverImage = null;
            btn_key7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_key7.Location = new System.Drawing.Point(297, 159);
            btn_key7.Name = "btn_key7";
            btn_key7.NormalImage = null;
            btn_key7.PressColor = System.Drawing.Color.SkyBlue;
            btn_key7.PressedImage = null;
            btn_key7.Radius = 20;
            btn_key7.ShowButtonBorder = true;
            btn_key7.Size = new System.Drawing.Size(120, 120);
            btn_key7.TabIndex = 6;
            btn_key7.Tag = "6";
            btn_key7.Text = "按键7: 空";
            btn_key7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_key7.TextPadding = 0;
            btn_key7.Click += new System.EventHandler(this.btn_key1_Click);

            dSkinLabel1.BackColor = System.Drawing.Color.White;
            dSkinLabel1.Borders.AllColor = System.Drawing.Color.Black;
            dSkinLabel1.Borders.BottomColor = System.Drawing.Color.Black;
            dSkinLabel1.Borders.BottomWidth = 0;
            dSkinLabel1.Borders.LeftColor = System.Drawing.Color.Black;
            dSkinLabel1.Borders.RightColor = System.Drawing.Color.Black;
            dSkinLabel1.Borders.TopColor = System.Drawing.Color.Black;
            dSkinLabel1.Borders.TopWidth = 0;
            dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dSkinLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dSkinLabel1.Location = new System.Drawing.Point(313, 38);
            dSkinLabel1.Name = "dSkinLabel1";
            dSkinLabel1.Size = new System.Drawing.Size(44, 50);
            dSkinLabel1.TabIndex = 12;
            dSkinLabel1.Text = "↓↓↓↓\r\n↓↓↓↓\r\n";

            dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dSkinLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dSkinLabel2.Location = new System.Drawing.Point(382, 413);
            dSkinLabel2.Name = "dSkinLabel2";
            dSkinLabel2.Size = new System.Drawing.Size(138, 37);
            dSkinLabel2.TabIndex = 13;
            dSkinLabel2.Text = "键盘状态：";

            lab_state.Font = new System.Drawing.Font("微软雅黑", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lab_state.ForeColor = System.Drawing.Color.Red;
            lab_state.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lab_state.Location = new System.Drawing.Point(525, 413);
            lab_state.Name = "lab_state";
            lab_state.Size = new System.Drawing.Size(86, 37);
            lab_state.TabIndex = 14;
            lab_state.Text = "未连接";

            btn_save.BaseColor = System.Drawing.Color.SteelBlue;
            btn_save.ButtonBorderColor = System.Drawing.Color.Black;
            btn_save.ButtonBorderWidth = 1;
            btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_save.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_save.ForeColor = System.Drawing.Color.White;
            btn_save.HoverColor = System.Drawing.Color.Empty;
            btn_save.HoverImage = null;
            btn_save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_save.Location = new System.Drawing.Point(372, 541);
            btn_save.Name = "btn_save";
            btn_save.NormalImage = null;
            btn_save.PressColor = System.Drawing.Color.Empty;
            btn_save.PressedImage = null;
            btn_save.Radius = 10;
            btn_save.ShowButtonBorder = true;
            btn_save.Size = new System.Drawing.Size(249, 59);
            btn_save.TabIndex = 19;
            btn_save.Text = "保存到键盘";
            btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_save.TextPadding = 0;
            btn_save.Click += new System.EventHandler(this.btn_save_Click);

            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dSkinLabel3.Location = new System.Drawing.Point(354, 471);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(97, 25);
            this.dSkinLabel3.TabIndex = 27;
            this.dSkinLabel3.Text = "灯光模式";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button1
            // 
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(22, 37);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(87, 34);
            this.button1.TabIndex = 29;
            this.button1.Text = "升级模式";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dSkinPanel1
            // 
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
            this.dSkinPanel1.Controls.Add(btn_key1);
            this.dSkinPanel1.Controls.Add(btn_key2);
            this.dSkinPanel1.Controls.Add(btn_key3);
            this.dSkinPanel1.Controls.Add(btn_key4);
            this.dSkinPanel1.Controls.Add(btn_key5);
            this.dSkinPanel1.Controls.Add(btn_key6);
            this.dSkinPanel1.Controls.Add(btn_key7);
            this.dSkinPanel1.Controls.Add(btn_key8);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.Gainsboro;
            this.dSkinPanel1.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel1.DuiBackgroundRender.Radius = 16;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinPanel1.Location = new System.Drawing.Point(46, 85);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = null;
            this.dSkinPanel1.Size = new System.Drawing.Size(579, 303);
            this.dSkinPanel1.TabIndex = 30;
            this.dSkinPanel1.Text = "dSkinPanel1";

            // 
            // dSkinGroupBox1
            // 
            this.dSkinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinGroupBox1.Controls.Add(this.dSkinLabel8);
            this.dSkinGroupBox1.Controls.Add(this.btn_config_del);
            this.dSkinGroupBox1.Controls.Add(this.txt_configName);
            this.dSkinGroupBox1.Controls.Add(this.dgv_config);
            this.dSkinGroupBox1.Controls.Add(this.btn_config_save);
            this.dSkinGroupBox1.Controls.Add(this.btn_config_alter);
            this.dSkinGroupBox1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinGroupBox1.Location = new System.Drawing.Point(46, 406);
            this.dSkinGroupBox1.Name = "dSkinGroupBox1";
            this.dSkinGroupBox1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinGroupBox1.RightBottom")));
            this.dSkinGroupBox1.Size = new System.Drawing.Size(296, 305);
            this.dSkinGroupBox1.TabIndex = 34;
            this.dSkinGroupBox1.Text = "配置列表 - 双击配置项可快速切换配置";
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dSkinLabel8.Location = new System.Drawing.Point(25, 30);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(67, 19);
            this.dSkinLabel8.TabIndex = 29;
            this.dSkinLabel8.Text = "配置名称";
            // 
            // btn_config_del
            // 
            this.btn_config_del.ButtonBorderWidth = 1;
            this.btn_config_del.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_config_del.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_config_del.HoverColor = System.Drawing.Color.Empty;
            this.btn_config_del.HoverImage = null;
            this.btn_config_del.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_config_del.Location = new System.Drawing.Point(204, 59);
            this.btn_config_del.Name = "btn_config_del";
            this.btn_config_del.NormalImage = null;
            this.btn_config_del.PressColor = System.Drawing.Color.Empty;
            this.btn_config_del.PressedImage = null;
            this.btn_config_del.Radius = 10;
            this.btn_config_del.ShowButtonBorder = true;
            this.btn_config_del.Size = new System.Drawing.Size(72, 32);
            this.btn_config_del.TabIndex = 32;
            this.btn_config_del.Text = "删除";
            this.btn_config_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_config_del.TextPadding = 0;
            this.btn_config_del.Click += new System.EventHandler(this.btn_config_del_Click);
            // 
            // txt_configName
            // 
            this.txt_configName.BitmapCache = false;
            this.txt_configName.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_configName.Location = new System.Drawing.Point(104, 26);
            this.txt_configName.Name = "txt_configName";
            this.txt_configName.Size = new System.Drawing.Size(172, 27);
            this.txt_configName.TabIndex = 30;
            this.txt_configName.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_configName.WaterFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_configName.WaterText = "";
            this.txt_configName.WaterTextOffset = new System.Drawing.Point(5, 2);
            // 
            // dgv_config
            // 
            this.dgv_config.AllowUserToAddRows = false;
            this.dgv_config.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(231, 246, 253);
            this.dgv_config.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_config.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_config.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_config.ColumnFont = null;
            this.dgv_config.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_config.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_config.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_config.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dgv_config.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(59, 188, 240);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_config.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_config.EnableHeadersVisualStyles = false;
            this.dgv_config.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_config.HeadFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgv_config.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_config.LineNumber = false;
            this.dgv_config.Location = new System.Drawing.Point(5, 100);
            this.dgv_config.MultiSelect = false;
            this.dgv_config.Name = "dgv_config";
            this.dgv_config.ReadOnly = true;
            this.dgv_config.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_config.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_config.RowHeadersVisible = false;
            this.dgv_config.RowHeadersWidth = 51;
            this.dgv_config.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_config.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_config.RowTemplate.Height = 27;
            this.dgv_config.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_config.Size = new System.Drawing.Size(286, 200);
            this.dgv_config.TabIndex = 0;
            this.dgv_config.TitleBack = null;
            this.dgv_config.TitleBackColorBegin = System.Drawing.Color.White;
            this.dgv_config.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
            this.dgv_config.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_config_CellMouseDoubleClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "configName";
            this.Column1.FillWeight = 250F;
            this.Column1.HeaderText = "配置名称";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CreateDate";
            this.Column2.FillWeight = 200F;
            this.Column2.HeaderText = "创建时间";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 125;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // btn_config_save
            // 
            this.btn_config_save.ButtonBorderWidth = 1;
            this.btn_config_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_config_save.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_config_save.HoverColor = System.Drawing.Color.Empty;
            this.btn_config_save.HoverImage = null;
            this.btn_config_save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_config_save.Location = new System.Drawing.Point(14, 59);
            this.btn_config_save.Name = "btn_config_save";
            this.btn_config_save.NormalImage = null;
            this.btn_config_save.PressColor = System.Drawing.Color.Empty;
            this.btn_config_save.PressedImage = null;
            this.btn_config_save.Radius = 10;
            this.btn_config_save.ShowButtonBorder = true;
            this.btn_config_save.Size = new System.Drawing.Size(100, 32);
            this.btn_config_save.TabIndex = 31;
            this.btn_config_save.Text = "保存到配置";
            this.btn_config_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_config_save.TextPadding = 0;
            this.btn_config_save.Click += new System.EventHandler(this.btn_config_save_Click);
            // 
            // btn_config_alter
            // 
            this.btn_config_alter.ButtonBorderWidth = 1;
            this.btn_config_alter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_config_alter.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_config_alter.HoverColor = System.Drawing.Color.Empty;
            this.btn_config_alter.HoverImage = null;
            this.btn_config_alter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_config_alter.Location = new System.Drawing.Point(126, 59);
            this.btn_config_alter.Name = "btn_config_alter";
            this.btn_config_alter.NormalImage = null;
            this.btn_config_alter.PressColor = System.Drawing.Color.Empty;
            this.btn_config_alter.PressedImage = null;
            this.btn_config_alter.Radius = 10;
            this.btn_config_alter.ShowButtonBorder = true;
            this.btn_config_alter.Size = new System.Drawing.Size(72, 32);
            this.btn_config_alter.TabIndex = 32;
            this.btn_config_alter.Text = "修改配置";
            this.btn_config_alter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_config_alter.TextPadding = 0;
            this.btn_config_alter.Click += new System.EventHandler(this.btn_config_alter_Click);
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.FullOpen = true;
            this.colorDialog1.SolidColorOnly = true;
            // 
            // lab_selectColor
            // 
            this.lab_selectColor.AutoSize = false;
            this.lab_selectColor.BackColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.AllColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.BottomColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.LeftColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.RightColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.TopColor = System.Drawing.Color.Black;
            this.lab_selectColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lab_selectColor.Location = new System.Drawing.Point(603, 468);
            this.lab_selectColor.Name = "lab_selectColor";
            this.lab_selectColor.Size = new System.Drawing.Size(32, 32);
            this.lab_selectColor.TabIndex = 35;
            this.lab_selectColor.Visible = false;
            this.lab_selectColor.Click += new System.EventHandler(this.lab_selectColor_Click);
            // 
            // chb_auto
            // 
            this.chb_auto.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chb_auto.Checked = false;
            this.chb_auto.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.chb_auto.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.chb_auto.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.chb_auto.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.chb_auto.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.chb_auto.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.chb_auto.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.chb_auto.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.chb_auto.CheckRectWidth = 14;
            this.chb_auto.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chb_auto.InnerPaddingWidth = 2;
            this.chb_auto.InnerRectInflate = 3;
            this.chb_auto.Location = new System.Drawing.Point(115, 38);
            this.chb_auto.Name = "chb_auto";
            this.chb_auto.Size = new System.Drawing.Size(88, 25);
            this.chb_auto.SpaceBetweenCheckMarkAndText = 3;
            this.chb_auto.TabIndex = 48;
            this.chb_auto.Text = "自动配置";
            this.chb_auto.TextColorDisabled = System.Drawing.Color.Gray;
            this.chb_auto.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // cbo_RGB
            // 
            this.cbo_RGB.AutoDrawSelecedItem = true;
            this.cbo_RGB.ButtonBorderWidth = 1;
            this.cbo_RGB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cbo_RGB.DisplayMember = null;
            this.cbo_RGB.HoverColor = System.Drawing.Color.Empty;
            this.cbo_RGB.HoverImage = null;
            this.cbo_RGB.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cbo_RGB.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel1);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel2);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel3);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel4);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel5);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel6);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel7);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel8);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel9);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel10);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel11);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel12);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel13);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel14);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel15);
            this.cbo_RGB.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cbo_RGB.InnerListBox.Name = "";
            this.cbo_RGB.InnerListBox.ScrollBarWidth = 12;
            this.cbo_RGB.InnerListBox.TabIndex = 0;
            this.cbo_RGB.InnerListBox.Value = 0D;
            this.cbo_RGB.IsDrawText = false;
            this.cbo_RGB.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.cbo_RGB.Items.Add(this.duiLabel1);
            this.cbo_RGB.Items.Add(this.duiLabel2);
            this.cbo_RGB.Items.Add(this.duiLabel3);
            this.cbo_RGB.Items.Add(this.duiLabel4);
            this.cbo_RGB.Items.Add(this.duiLabel5);
            this.cbo_RGB.Items.Add(this.duiLabel6);
            this.cbo_RGB.Items.Add(this.duiLabel7);
            this.cbo_RGB.Items.Add(this.duiLabel8);
            this.cbo_RGB.Items.Add(this.duiLabel9);
            this.cbo_RGB.Items.Add(this.duiLabel10);
            this.cbo_RGB.Items.Add(this.duiLabel11);
            this.cbo_RGB.Items.Add(this.duiLabel12);
            this.cbo_RGB.Items.Add(this.duiLabel13);
            this.cbo_RGB.Items.Add(this.duiLabel14);
            this.cbo_RGB.Items.Add(this.duiLabel15);
            this.cbo_RGB.Location = new System.Drawing.Point(461, 471);
            this.cbo_RGB.Name = "cbo_RGB";
            this.cbo_RGB.NormalImage = null;
            this.cbo_RGB.PaddingLeft = 2;
            this.cbo_RGB.PressColor = System.Drawing.Color.Empty;
            this.cbo_RGB.PressedImage = null;
            this.cbo_RGB.Radius = 0;
            this.cbo_RGB.SelectedIndex = -1;
            this.cbo_RGB.ShowArrow = true;
            this.cbo_RGB.ShowButtonBorder = true;
            this.cbo_RGB.Size = new System.Drawing.Size(125, 25);
            this.cbo_RGB.TabIndex = 49;
            this.cbo_RGB.Text = "dSkinComboBox1";
            this.cbo_RGB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbo_RGB.TextPadding = 3;
            this.cbo_RGB.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cbo_RGB.ToolStripDropDown.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cbo_RGB.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cbo_RGB.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cbo_RGB.ToolStripDropDown.Name = "";
            this.cbo_RGB.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cbo_RGB.ToolStripDropDown.Resizable = false;
            this.cbo_RGB.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cbo_RGB.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cbo_RGB.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cbo_RGB.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.LeftCenter;
            this.cbo_RGB.ValueMember = null;
            this.cbo_RGB.SelectedIndexChanged += new System.EventHandler(this.cbo_RGB_SelectedIndexChanged_1);
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.IsMoveParentPaint = false;
            this.duiLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(67, 22);
            this.duiLabel1.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_gb;
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.IsMoveParentPaint = false;
            this.duiLabel2.Location = new System.Drawing.Point(0, 0);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(76, 22);
            this.duiLabel2.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_lsms1;
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.IsMoveParentPaint = false;
            this.duiLabel3.Location = new System.Drawing.Point(0, 0);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(74, 22);
            this.duiLabel3.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_h;
            // 
            // duiLabel4
            // 
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel4.IsMoveParentPaint = false;
            this.duiLabel4.Location = new System.Drawing.Point(0, 0);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(74, 22);
            this.duiLabel4.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_lv;
            // 
            // duiLabel5
            // 
            this.duiLabel5.AutoSize = true;
            this.duiLabel5.DesignModeCanResize = false;
            this.duiLabel5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel5.IsMoveParentPaint = false;
            this.duiLabel5.Location = new System.Drawing.Point(0, 0);
            this.duiLabel5.Name = "duiLabel5";
            this.duiLabel5.Size = new System.Drawing.Size(74, 22);
            this.duiLabel5.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_lan;
            // 
            // duiLabel6
            // 
            this.duiLabel6.AutoSize = true;
            this.duiLabel6.DesignModeCanResize = false;
            this.duiLabel6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel6.IsMoveParentPaint = false;
            this.duiLabel6.Location = new System.Drawing.Point(0, 0);
            this.duiLabel6.Name = "duiLabel6";
            this.duiLabel6.Size = new System.Drawing.Size(74, 22);
            this.duiLabel6.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_huang;
            // 
            // duiLabel7
            // 
            this.duiLabel7.AutoSize = true;
            this.duiLabel7.DesignModeCanResize = false;
            this.duiLabel7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel7.IsMoveParentPaint = false;
            this.duiLabel7.Location = new System.Drawing.Point(0, 0);
            this.duiLabel7.Name = "duiLabel7";
            this.duiLabel7.Size = new System.Drawing.Size(74, 22);
            this.duiLabel7.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_q;
            // 
            // duiLabel8
            // 
            this.duiLabel8.AutoSize = true;
            this.duiLabel8.DesignModeCanResize = false;
            this.duiLabel8.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel8.IsMoveParentPaint = false;
            this.duiLabel8.Location = new System.Drawing.Point(0, 0);
            this.duiLabel8.Name = "duiLabel8";
            this.duiLabel8.Size = new System.Drawing.Size(74, 22);
            this.duiLabel8.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_z;
            // 
            // duiLabel9
            // 
            this.duiLabel9.AutoSize = true;
            this.duiLabel9.DesignModeCanResize = false;
            this.duiLabel9.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel9.IsMoveParentPaint = false;
            this.duiLabel9.Location = new System.Drawing.Point(0, 0);
            this.duiLabel9.Name = "duiLabel9";
            this.duiLabel9.Size = new System.Drawing.Size(74, 22);
            this.duiLabel9.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_b;
            // 
            // duiLabel10
            // 
            this.duiLabel10.AutoSize = true;
            this.duiLabel10.DesignModeCanResize = false;
            this.duiLabel10.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel10.IsMoveParentPaint = false;
            this.duiLabel10.Location = new System.Drawing.Point(0, 0);
            this.duiLabel10.Name = "duiLabel10";
            this.duiLabel10.Size = new System.Drawing.Size(76, 22);
            this.duiLabel10.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_lsms2;
            // 
            // duiLabel11
            // 
            this.duiLabel11.AutoSize = true;
            this.duiLabel11.DesignModeCanResize = false;
            this.duiLabel11.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel11.IsMoveParentPaint = false;
            this.duiLabel11.Location = new System.Drawing.Point(0, 0);
            this.duiLabel11.Name = "duiLabel11";
            this.duiLabel11.Size = new System.Drawing.Size(76, 22);
            this.duiLabel11.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_lsms3;
            // 
            // duiLabel12
            // 
            this.duiLabel12.AutoSize = true;
            this.duiLabel12.DesignModeCanResize = false;
            this.duiLabel12.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel12.IsMoveParentPaint = false;
            this.duiLabel12.Location = new System.Drawing.Point(0, 0);
            this.duiLabel12.Name = "duiLabel12";
            this.duiLabel12.Size = new System.Drawing.Size(67, 22);
            this.duiLabel12.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_fs;
            // 
            // duiLabel13
            // 
            this.duiLabel13.AutoSize = true;
            this.duiLabel13.DesignModeCanResize = false;
            this.duiLabel13.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel13.IsMoveParentPaint = false;
            this.duiLabel13.Location = new System.Drawing.Point(0, 0);
            this.duiLabel13.Name = "duiLabel13";
            this.duiLabel13.Size = new System.Drawing.Size(67, 22);
            this.duiLabel13.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_clms;
            // 
            // duiLabel14
            // 
            this.duiLabel14.AutoSize = true;
            this.duiLabel14.DesignModeCanResize = false;
            this.duiLabel14.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel14.IsMoveParentPaint = false;
            this.duiLabel14.Location = new System.Drawing.Point(0, 0);
            this.duiLabel14.Name = "duiLabel14";
            this.duiLabel14.Size = new System.Drawing.Size(67, 22);
            this.duiLabel14.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_tdms;
            // 
            // duiLabel15
            // 
            this.duiLabel15.AutoSize = true;
            this.duiLabel15.DesignModeCanResize = false;
            this.duiLabel15.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel15.IsMoveParentPaint = false;
            this.duiLabel15.Location = new System.Drawing.Point(0, 0);
            this.duiLabel15.Name = "duiLabel15";
            this.duiLabel15.Size = new System.Drawing.Size(83, 22);
            this.duiLabel15.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_custom;
            //
            //main window
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.DarkGray;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ClientSize = new System.Drawing.Size(676, 750);
            this.Controls.Add(this.cbo_RGB);
            this.Controls.Add(this.chb_auto);
            this.Controls.Add(this.lab_selectColor);
            this.Controls.Add(this.dSkinGroupBox1);
            this.Controls.Add(dSkinLabel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(btn_save);
            this.Controls.Add(lab_state);
            this.Controls.Add(dSkinLabel2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "K8Form";
            this.Radius = 5;
            this.ShadowColor = System.Drawing.Color.DimGray;
            this.ShadowWidth = 12;
            this.ShowIcon = false;
            this.ShowShadow = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = " 8键配置 V1.0.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrom_FormClosing);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinGroupBox1.ResumeLayout(false);
            this.dSkinGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_config)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_RGB.InnerListBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}

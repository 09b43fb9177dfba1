/*
 * Runs the configuration window for the "1K" keyboard. A background thread keeps the device open
 * by path and asks it for its settings. Reports are read asynchronously and posted to the UI
 * thread, where handleConfig turns them into the key label, the lighting mode, the custom colour
 * and the yc_list value. That state (sendData_list, yc_list, the RGB combo box and the colour
 * swatch) is written back to the device by btn_save_Click and stored as named rows in the SQLite
 * table yt_keyconfig. Reloading a row replays its lines through handleConfig, so device reports
 * and saved configurations share one decoder.
 */
using HidLibrary;
using Maticsoft.DBUtility;
using HID_SIMPLE.CLS;
using HID_SIMPLE.SpecialFunction;
using System;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace HID_SIMPLE.DeviceConfigForm
{
    /// <summary>
    /// K1
    /// </summary>
    public partial class K1Form : BaseKeyForm
    {

        private CommonKeyForm.KeyConfig kc;


        /// <summary>
        /// View over the saved configurations for this keyboard, bound to dgv_config. The edit,
        /// delete and load handlers turn a selected grid row index into a row of
        /// dv_config.ToTable(), so both must keep the same row order.
        /// </summary>
        private DataView dv_config = new DataView(new DataTable());
        /// <summary>
        /// Makes sure the error dialog for an unrecognised report is shown, and the form closed,
        /// only once, even if several bad reports are already queued.
        /// </summary>
        private bool isShowEorror = false;
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="dp">设备路径</param>
        /// <param name="jt">特殊键盘为了兼容显示方便直接调用1K键盘的窗口，此处设置序列默认为无</param>
        public K1Form(string dp, bool jt = false)
        {
            // The debug-only controls are the auto-apply check box and button1, which sends the
            // burn-mode command.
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
            KeyboardID = "1K";
            devicePath = dp;
            // When jt is set, the lighting selector starts with no selection and disabled. It
            // becomes enabled again only if the device sends an RGB-mode report.
            if (jt)
            {
                cbo_RGB.SelectedIndex = -1;
                cbo_RGB.Enabled = false;
            }


            // Upper bound on how many key codes handleConfig reads from a multi-key (type 4)
            // entry.
            mulitKeyLen = 50;
            // Captured here so the HID thread and the device callbacks can post UI work back to
            // this thread; the form must therefore be constructed on the UI thread.
            _synccontext = SynchronizationContext.Current;
            // Runs once and creates a default entry for key 1. With a data length of 8 (the
            // hex-parsed result of KeyIDToDataLen), s becomes "1,00,00,00,00,00,00,00": the key
            // number followed by seven zero fields. yc_list gets a matching 0.
            for (int i = 0; i < 1; i++)
            {
                string s = Convert.ToString((byte)(i + 1), 16);
                for (int j = 0; j < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16) - 1; j++)
                {
                    s = s + ",00";
                }
                sendData_list.Add(s);
                yc_list.Add(0);
            }

            //获取配置列表
            getConfigList();


            // The HID thread is started last, after the lists and the configuration grid are
            // ready, because it may post initShowKey and its reports are decoded into those lists.
            t_hid = new Thread(new ThreadStart(t_handHID));
            iRun = true;
            t_hid.Start();
        }

        /// <summary>
        /// Loads every saved row for this KeyboardID into dv_config. AutoGenerateColumns is off, so
        /// only the designer columns bound through DataPropertyName appear. Any failure shows a
        /// message box and leaves the previous view in place.
        /// </summary>
        private void getConfigList()
        {
            try
            {
                string sql = "";

                sql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";

                DataTable dt = SQLite.Query(sql, new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID)).Tables[0];


                dv_config = dt.AsDataView();

                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;

            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.ts_hqpzsb + "\n" + ex.ToString());
            }

        }


        /// <summary>
        /// HID线程
        /// </summary>
        private void t_handHID()
        {

            // Polls every 500 ms while iRun is true. It does nothing while the device stays
            // connected and only reopens it after a disconnect or when no device was found yet.
            while (iRun)
            {

                if (wDevice == null || wDevice.IsConnected == false)
                {
                    // The previous handle and its handlers are released before a new handle is
                    // opened, so repeated reconnects do not stack Inserted/Removed subscriptions.
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    wDevice = HidDevices.GetDevice(devicePath);
                    if (wDevice != null)
                    {

                        wDevice.OpenDevice();
                        wDevice.Inserted += new InsertedEventHandler(DeviceAttachedHandler);
                        wDevice.Removed += new RemovedEventHandler(DeviceRemovedHandler);
                        wDevice.MonitorDeviceEvents = true;
                        // Resets the key label to empty on the UI thread, so a stale label is not
                        // shown until the device answers the request below.
                        _synccontext.Post((_) => { initShowKey(); }, null);
                        //请求配置
                        if (chb_auto.Checked == false)
                        {
                            string s = "55";
                            byte[] buffer = StrHelper.HexStringToBytes(s);
                            Trace.WriteLine(hidSend(buffer));
                            Trace.WriteLine(hidSend(buffer));
                        }
                    }

                }
                Thread.Sleep(500);
            }




        }



        /// <summary>
        /// Returns false if no device is open. Otherwise it prefixes the payload with its length,
        /// so {0x57, 0x03} goes out as {2, 0x57, 0x03}. It waits 20 ms before each write and
        /// returns the result of a write with a 500 ms timeout.
        /// </summary>
        private bool hidSend(byte[] byData)
        {
            if (wDevice == null)
            {
                return false;
            }
            byte[] buffer = new byte[byData.Length + 1];
            buffer[0] = (byte)(byData.Length);
            Array.Copy(byData, 0, buffer, 1, byData.Length);
            var report = wDevice.CreateReport();
            report.Data = buffer;
            Thread.Sleep(20);
            return wDevice.WriteReport(report, 500);
        }




        /// <summary>
        /// HID处理
        /// </summary>
        /// <param name="report"></param>
        private void OnReport(HidReport report)
        {
            // Callback of the asynchronous read chain. Each call queues the next ReadReport, so an
            // exception here, or a disconnected device, ends the chain until DeviceAttachedHandler
            // starts it again.
            try
            {
                if (wDevice.IsConnected == false) { return; }
                Byte cmdType = report.Data[0];


                // Only 64-byte reports with a non-zero first byte are decoded. Decoding is posted
                // to the UI thread because handleConfig updates controls.
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {
                    this._synccontext.Post(_ => handleConfig(report.Data), null);
                }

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

            // Marks the status label red. DeviceAttachedHandler reads that colour to detect a
            // fresh reconnection.
            this._synccontext.Post(_ =>
            {
                lab_state.Text = Properties.Resources.str_wlj;
                lab_state.ForeColor = System.Drawing.Color.Red;
            }, null);

            Console.WriteLine(@"Device removed.");
        }




        /// <summary>
        /// 设备插入事件
        /// </summary>
        private void DeviceAttachedHandler()
        {
            Console.WriteLine(@"Device attached.");
            this._synccontext.Post(_ =>
            {
                lab_state.Text = Properties.Resources.str_ylj;



                // The auto-apply path runs only when the label is still red, meaning the device
                // was not connected before, and at least one saved configuration exists. It loads
                // the first grid row and writes it to the device. The colour check happens before
                // the label is turned green, so the path fires once per reconnection.
                if (chb_auto.Checked)
                {
                    if (lab_state.ForeColor == System.Drawing.Color.Red && dgv_config.Rows.Count > 0)
                    { 
                        //自动读设备按键及参数内容
                        dgv_config.Rows[0].Selected = true;
                        dgv_config_CellMouseDoubleClick(dgv_config, null);
                        btn_save_Click(btn_save, null);
                    }




                }
                lab_state.ForeColor = System.Drawing.Color.Green;


            }, null);

            // Starts the read chain that OnReport keeps going.
            if (wDevice != null) wDevice.ReadReport(OnReport);


        }
   
        //------------------UI界面设置----------------------------

        /// <summary>
        /// 初始化按键文字
        /// </summary>
        private void initShowKey()
        {
            // Shows key 1 as empty until a key report or a loaded configuration fills it in.
            btn_key1.Text = Properties.Resources.str_aj + "1: " + Properties.Resources.str_empty;
        }


        /// <summary>
        /// 处理配置
        /// </summary>
        /// <param name="data"></param>
        public override void handleConfig(byte[] data)
        {

            if (data[0] == 2 && data[1] == 8)
            {//获取RGB灯效果
                cbo_RGB.Enabled = true;
                // A mode byte of 255 is shown as the first entry. For example, data[2] = 3 selects
                // the fourth item in the designer's list of fifteen.
                if (data[2] != 255)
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
                //获取按键
                if (data[2] == 255)
                {
                    // A type byte of 255 keeps the raw entry without changing the key label.
                    // data[1] is the 1-based key number, so key 1 writes sendData_list[0].
                    sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);

                }
                else
                {
                    string msg = Properties.Resources.str_empty;
                    switch (data[2])
                    {
                        //键盘
                        case 1:
                            msg = Properties.Resources.str_jp + ":";

                            // A key name is looked up by setting isSearchKey and selectKeyCode and
                            // then constructing a lookup form with this form as owner. Afterwards
                            // the code reads selectKeyCode back and keeps the text before the
                            // first '★'; if it was not replaced, the code itself is shown. A
                            // non-zero data[3] is looked up as a decimal code through the
                            // composite-key form, and data[4] as two-digit hex through the
                            // key-code form.
                            if (data[3] != 0)
                            {
                                isSearchKey = true;
                                selectKeyCode = ((int)data[3]).ToString();
                                new CommonKeyForm.compositekeyForm(this);
                                string[] tt1 = selectKeyCode.Split('★');
                                msg += tt1[0] + " "; selectKeyCode = "";

                            }
                            isSearchKey = true;
                            selectKeyCode = Convert.ToString((int)data[4], 16).PadLeft(2, '0');
                            new CommonKeyForm.KeyCodeForm(this, null);
                            string[] tt = selectKeyCode.Split('★');
                            msg += tt[0];
                            selectKeyCode = "";
                            break;
                        //鼠标
                        case 2:
                            msg = Properties.Resources.str_sb + ":";
                            // Mouse entries: data[3] is mapped to a name through buding. X and Y
                            // come from data[4] and data[5] as unsigned bytes, and data[6] is
                            // shown after the str_gl label.
                            msg += buding.MouseIndexToName(buding.MouseToIndex(data[3])) + " ";
                            msg += "X:" + ((int)data[4]).ToString() + " ";
                            msg += "Y:" + ((int)data[5]).ToString() + " ";
                            msg += Properties.Resources.str_gl + "：" + ((int)data[6]).ToString();
                            break;
                        //多媒体
                        case 3:
                            isSearchKey = true;
                            // The four media bytes are joined as two-digit hex, for example
                            // "00,e9,00,00", and looked up the same way through KeyMediaForm.
                            selectMediaCode = Convert.ToString((int)data[3], 16).PadLeft(2, '0') + "," + Convert.ToString((int)data[4], 16).PadLeft(2, '0') + "," + Convert.ToString((int)data[5], 16).PadLeft(2, '0') + "," + Convert.ToString((int)data[6], 16).PadLeft(2, '0');
                            new CommonKeyForm.KeyMediaForm(this);
                            string[] tt3 = selectMediaCode.Split('★');
                            msg = tt3[0];
                            break;
                        case 4:
                            msg = Properties.Resources.str_djhy + "：";
                            // Reads key codes from data[4] onward until it reaches a 0 or 255
                            // code, the mulitKeyLen limit, or the end of the buffer. For a 64-byte
                            // report the limit of 50 stops it first, at data[53].
                            for (int i = 0; i < mulitKeyLen; i++)
                            {
                                if (i >= data.Length - 4) break;
                                if (data[4 + i] == 0 || data[4 + i] == 255) break;
                                isSearchKey = true;
                                selectKeyCode = Convert.ToString((int)data[4 + i], 16).PadLeft(2, '0');
                                new CommonKeyForm.KeyCodeForm(this, null);
                                string[] tt2 = selectKeyCode.Split('★');

                                msg += tt2[0] + " ";

                            }
                            break;
                        default:
                            break;
                    }

                    // Only key number 1 updates the stored entry and the button label. Entries for
                    // other key numbers are decoded but discarded.
                    switch (data[1])
                    {
                        case 1:
                       {
                              sendData_list[0] = StrHelper.bytesToHexStr(data,
                                   Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                              btn_key1.Text = msg;
                       }
                              break;
                    }

                }
            }
            else if (data[0] == 4 && data[1] == 100)
            {//获取自定义RGB颜色
                // The device sends the colour in G, R, B order. Bytes 10, 200, 30 give R=200,
                // G=10, B=30. btn_save_Click sends it back in the same order.
                int g = data[2];
                int r = data[3];
                int b = data[4];

                lab_selectColor.BackColor = System.Drawing.Color.FromArgb(r, g, b);
                colorDialog1.Color = lab_selectColor.BackColor;

            }
            else if (data[0] == 3)
            {     //获取校正指令
                int yc;
                switch (data[1])
                {
                    case 88:
                        {
                            // Big-endian 16-bit value: bytes 0x01 and 0x2C give 300.
                            // btn_save_Click sends it back as 58 hex followed by the same two
                            // bytes.
                            yc = ((data[2] & 0xFF) << 8) |
                          data[3];

                            yc_list[0] = yc;
                        }
                        break;

                }


            }
            else
            {
                // Unrecognised first bytes land here. iRun is cleared before Close so the HID
                // thread stops polling.
                if (isShowEorror == false)
                {
                    isShowEorror = true;
                    MessageBox.Show(Properties.Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    iRun = false;
                    this.Close();

                }
            }
        }


        /// <summary>
        /// 主程序关闭响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the polling loop and aborts the thread if it is still running. If the device
            // handle is still open, the whole process exits with code 0 instead of just closing
            // this form.
            iRun = false;
            if (t_hid.IsAlive)
            {
                try { t_hid.Abort(); } catch (Exception ex) { }
            }
            try
            {
                if (wDevice != null)
                {
                    if (wDevice.IsOpen == true)
                        Environment.Exit(0);
                }

            }
            catch (Exception ex)
            { }

        }


        /// <summary>
        /// 按键点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_key1_Click(object sender, EventArgs e)
        {

            DSkin.Controls.DSkinButton btn = (DSkin.Controls.DSkinButton)sender;
            btn.BaseColor = System.Drawing.Color.SkyBlue;
            selectIndex = Convert.ToInt32(btn.Tag);
            kc = new CommonKeyForm.KeyConfig(this);
            kc.ShowDialog();
            btn.BaseColor = System.Drawing.Color.White;



        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Sends the one-byte command 56 hex twice. Either failure stops with a message, and
            // success tells the user to update the firmware with the burning tool.
            string s = "56";
            byte[] buffer = StrHelper.HexStringToBytes(s);
            bool re = hidSend(buffer);
            if (re == false)
            {
                DSkin.Forms.DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
                return;
            }
            else
            {
                re = hidSend(buffer);
                if (re == false)
                {
                    DSkin.Forms.DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                    return;
                }
                else
                {
                    DSkin.Forms.DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
                    return;
                }
            }


        }


        /// <summary>
        /// 保存确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {

            // The check relies on the label text that DeviceRemovedHandler sets. The label starts
            // with its designer text, so this check does not catch a device that was never
            // connected.
            if (lab_state.Text == Properties.Resources.str_wlj)
            {
                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_qljjp);
                return;
            }

            //获取设置的值
            //先发送按键修改
            for (int i = 0; i < sendData_list.Count; i++)
            {
                byte[] buffer = StrHelper.HexStringToBytes(sendData_list[i]);
                bool re = hidSend(buffer);
                if (re == false)
                {
                    DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzaj + (i + 1).ToString() + Properties.Resources.ts_pzsb);
                    return;
                }
                re = hidSend(buffer);
                if (re == false)
                {
                    DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzaj + (i + 1).ToString() + Properties.Resources.ts_pzsb);
                    return;
                }

            }
            //修改RGB
            if(cbo_RGB.Enabled == true)
            {
                // Mode command: 57 hex followed by the selected index in hex. Index 3 gives
                // "57,3".
                string s = "57";
                s = s + "," + Convert.ToString((byte)cbo_RGB.SelectedIndex, 16);
                byte[] buffer = StrHelper.HexStringToBytes(s);
                bool re = hidSend(buffer);
                if (re == false)
                {
                    DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                    return;
                }
                re = hidSend(buffer);
                if (re == false)
                {
                    DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                    return;
                }

                // The custom colour is sent only when the custom entry is selected. The hex G, R,
                // B components follow 70 hex, so R=200, G=10, B=30 gives "70,a,c8,1e".
                if (cbo_RGB.Text == Properties.Resources.str_RGB_custom)
                {
                    s = "70";
                    s = s + "," + Convert.ToString(lab_selectColor.BackColor.G, 16) + "," + Convert.ToString(lab_selectColor.BackColor.R, 16) + "," + Convert.ToString(lab_selectColor.BackColor.B, 16);
                    buffer = StrHelper.HexStringToBytes(s);
                    re = hidSend(buffer);
                    if (re == false)
                    {
                        DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                        return;
                    }
                    re = hidSend(buffer);
                    if (re == false)
                    {
                        DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                        return;
                    }

                }


            }

            //修改校正参数
            if (yc_list.Count > 0)
            {
                for (int i = 0; i < yc_list.Count; i++)
                {
                    //发送校正参数
                    string s = Convert.ToString((byte)(0x58+i), 16);
                    // Each value is sent under command byte 58 hex plus its index, as four hex
                    // digits split into two bytes: 300 becomes "012c", giving "58,01,2c".
                    string s1 = yc_list[i].ToString("x4");
                    s = s + "," + s1.Substring(0, 2) + "," + s1.Substring(2);
                    byte[] buffer = StrHelper.HexStringToBytes(s);
                    bool re = hidSend(buffer);
                    if (re == false)
                    {
                        DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzjgsjsb);
                        return;
                    }
                    re = hidSend(buffer);
                    if (re == false)
                    {
                        DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzjgsjsb);
                        return;
                    }

                }
            }




            DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_bccg);





        }



        /// <summary>
        /// Stores the current in-memory state under a new name. Key entries and yc values are
        /// joined with '\n'. The colour is saved as decimal "R,G,B", whose order differs from the
        /// device's G, R, B. RgbData stays empty when the selector is disabled.
        /// </summary>
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            if (txt_configName.Text.Trim().Equals(""))
            {

                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_qsrpzmc);

                return;
            }
            try
            {
                string HidData = "";
                string RgbData = "";
                string yclist = "";
                string customColor = "";

                //获取所有发送HID数据集合
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    if (i == sendData_list.Count - 1)
                    {
                        HidData += sendData_list[i];
                    }
                    else
                    {
                        HidData += sendData_list[i] + "\n";

                    }
                }

                //获取ycList集合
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


                //获取RGB显示
                //补位保存灯色
                customColor = lab_selectColor.BackColor.R.ToString() + "," + lab_selectColor.BackColor.G.ToString() + "," + lab_selectColor.BackColor.B.ToString();





                if (cbo_RGB.Enabled == true)
                {
                    RgbData = cbo_RGB.SelectedIndex.ToString();

                }
                //检查输入的配置名称是否已存在
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";

                // Names must be unique per KeyboardID. On a clash the user is told and nothing is
                // written.
                int re_int = Convert.ToInt32(SQLite.GetSingle(sql, new System.Data.SQLite.SQLiteParameter("@configName", txt_configName.Text), new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID)));

                if (re_int > 0)
                {
                    DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }



                sql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";

                SQLite.ExecuteSql(sql, new System.Data.SQLite.SQLiteParameter("@HidData", HidData), new System.Data.SQLite.SQLiteParameter("@RgbData", RgbData), new System.Data.SQLite.SQLiteParameter("@configName", txt_configName.Text), new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID), new System.Data.SQLite.SQLiteParameter("@yclist", yclist), new System.Data.SQLite.SQLiteParameter("@customColor", customColor));

                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_bccg);
                txt_configName.Text = "";

                txt_configName.Focus();
                getConfigList();
            }
            catch (Exception ex)
            {

                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_bccc + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Same serialisation as btn_config_save_Click, but it overwrites the selected row. The
        /// uniqueness check leaves out that row's own id, so the current name may be kept.
        /// </summary>
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            if (txt_configName.Text.Trim().Equals(""))
            {

                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_qsrpzmc);

                return;
            }

            if (dgv_config.SelectedRows.Count <= 0)
            {

                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_qxzpzx);
                return;

            }
            try
            {
                string HidData = "";
                string RgbData = "";
                string yclist = "";
                string customColor = "";

                //获取所有发送HID数据集合
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string s = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        HidData += s;
                    }
                    else
                    {
                        HidData += s + "\n";

                    }
                }


                //获取ycList集合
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


                //获取RGB显示
                //补位保存灯色
                customColor = lab_selectColor.BackColor.R.ToString() + "," + lab_selectColor.BackColor.G.ToString() + "," + lab_selectColor.BackColor.B.ToString();



                if (cbo_RGB.Enabled == true)
                {
                    RgbData = cbo_RGB.SelectedIndex.ToString();

                }

                int index = dgv_config.SelectedRows[0].Index;

                // The grid row index is mapped to dv_config.ToTable() to find the id. This depends
                // on the grid and the view sharing one row order.
                string id = dv_config.ToTable().Rows[index]["id"].ToString();
                //检查输入的配置名称是否已存在
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";

                int re_int = Convert.ToInt32(SQLite.GetSingle(sql, new System.Data.SQLite.SQLiteParameter("@configName", txt_configName.Text), new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID), new System.Data.SQLite.SQLiteParameter("@id", id)));

                if (re_int > 0)
                {
                    DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }

                sql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";

                SQLite.ExecuteSql(sql, new System.Data.SQLite.SQLiteParameter("@HidData", HidData), new System.Data.SQLite.SQLiteParameter("@RgbData", RgbData), new System.Data.SQLite.SQLiteParameter("@configName", txt_configName.Text), new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID), new System.Data.SQLite.SQLiteParameter("@yclist", yclist), new System.Data.SQLite.SQLiteParameter("@customColor", customColor), new System.Data.SQLite.SQLiteParameter("@id", id));

                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_bccg);
                txt_configName.Text = "";

                txt_configName.Focus();
                getConfigList();
            }
            catch (Exception ex)
            {

                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_bccc + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Deletes the selected row after a yes/no confirmation, then reloads the list so dv_config
        /// and the grid stay in step.
        /// </summary>
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (dgv_config.SelectedRows.Count <= 0)
            {

                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_qxzpzx);
                return;

            }
            if (DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                int index = dgv_config.SelectedRows[0].Index;
                string id = dv_config.ToTable().Rows[index]["id"].ToString();
                string sql = "delete from yt_keyconfig where id=@id";
                SQLite.ExecuteSql(sql, new System.Data.SQLite.SQLiteParameter("id", id));

                getConfigList();
                txt_configName.Text = "";
            }
            catch (Exception ex)
            {

                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_sccc + ":\n" + ex.ToString());
            }



        }

        /// <summary>
        /// Restores a saved row into the form without touching the device; btn_save_Click must be
        /// used to write it. The auto-apply path in DeviceAttachedHandler calls this with null
        /// event arguments, so e must not be used here.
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

            string str = dv_config.ToTable().Rows[index]["HidData"].ToString();

            string[] strArray = str.Split('\n');
            sendData_list.Clear();
            foreach (string sa in strArray)
            {
                // Each stored line gets the KeyboardID data-length string as its first field, so
                // its first byte equals the value handleConfig compares data[0] against. The line
                // is then decoded exactly like a key report from the device.
                string temp = (buding.KeyIDToDataLen(KeyboardID) + "," + sa);
                byte[] buffer = StrHelper.HexStringToBytes(temp);

                sendData_list.Add(sa);

                handleConfig(buffer);
            }


            str = dv_config.ToTable().Rows[index]["RgbData"].ToString();
            // An empty RgbData (saved while the selector was disabled) is loaded as the first
            // entry, which also enables sending a mode on the next save if the selector is
            // enabled.
            if (str.Equals(""))
            {
                cbo_RGB.SelectedIndex = 0;
            }
            else
            {
                cbo_RGB.SelectedIndex = Convert.ToInt32(str);
            }
            //调用加载配置
            str = dv_config.ToTable().Rows[index]["yclist"].ToString();
            strArray = str.Split('\n');
            yc_list.Clear();
            foreach (string sa in strArray)
            {
                yc_list.Add(Convert.ToInt32(sa));
            }

            // The colour is stored in decimal R, G, B order. An empty value leaves the current
            // swatch colour unchanged.
            str = dv_config.ToTable().Rows[index]["customColor"].ToString();
            if (!str.Equals(""))
            {
                strArray = str.Split(',');
                int R, G, B;
                R = Convert.ToInt32(strArray[0]);
                G = Convert.ToInt32(strArray[1]);
                B = Convert.ToInt32(strArray[2]);
                lab_selectColor.BackColor = System.Drawing.Color.FromArgb(R, G, B);
            }

        }

        /// <summary>
        /// Opens the colour dialog on the swatch's current colour. Only OK changes it, and the new
        /// colour is sent on the next btn_save_Click when the custom mode is selected.
        /// </summary>
        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lab_selectColor.BackColor = colorDialog1.Color;
            }
        }

        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The swatch is shown only while the selected text equals the custom-colour label,
            // which is the same test btn_save_Click uses to decide whether to send the colour.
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

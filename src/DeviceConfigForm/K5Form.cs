/*
 * Configures a five-key HID device from a WinForms window and keeps named profiles in a local
 * SQLite table. A background thread polls for the device at its path, opens it and hooks the
 * insert and remove events; the attach handler starts a chained asynchronous read. Each 64-byte
 * report is posted to the UI thread, where handleConfig decodes it into per-key display text, the
 * key's raw record in sendData_list, the RGB mode, the colour label or five numeric values in
 * yc_list. btn_save_Click writes those shared lists back to the device. The profile buttons save,
 * update, delete and reload the same state from yt_keyconfig, and reloading feeds the stored
 * records through handleConfig again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using DSkin.Forms;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using HidLibrary;
using Maticsoft.DBUtility;
using HID_SIMPLE.SpecialFunction;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.CLS;
using System.Data.SQLite;

namespace HID_SIMPLE.DeviceConfigForm
{
    public class K5Form : BaseKeyForm
    {
        /// <summary>
        /// Holds the most recent KeyConfig dialog opened by btn_key1_Click.
        /// </summary>
        private KeyConfig kc;
        /// <summary>
        /// Starts as a view over an empty table, so it is never null before getConfigList runs;
        /// getConfigList replaces it with the query result that backs dgv_config.
        /// </summary>
        private DataView dv_config = new DataView(new DataTable());

        /// <summary>
        /// One-shot flag so that an unrecognised report shows the error box and closes the form at
        /// most once, even when several bad reports are queued.
        /// </summary>
        private bool isShowEorror = false;
        /// <summary>
        /// dp is the HID device path that the polling thread resolves. InitializeComponent must run
        /// first because the debug switch below and the worker thread both touch controls.
        /// </summary>
        public K5Form(string dp)
        {
            InitializeComponent();
            if (base.bDebug)
            {
                chb_auto.Visible = true;
                button1.Visible = true;
            }
            else 
            {
                chb_auto.Visible = false;
                button1.Visible = false;
            }
            // "5K" is the KeyboardID used as the database filter and as the key passed to
            // buding.KeyIDToDataLen, which returns the record length as a hex string.
            base.KeyboardID = "5K";
            base.devicePath = dp;
            // Upper bound on key codes read from a multi-press record in handleConfig.
            base.mulitKeyLen = 15;
            // Captured here on the UI thread; the polling thread, the read callback and the device
            // event handlers use it to post control updates back to this thread.
            base._synccontext = SynchronizationContext.Current; //获取主线程上下文
            // Seeds five default key records and five zero values, so every index handleConfig and
            // btn_save_Click use already exists before the device answers.
            for (int t = 0; t < 5; t++)
            {
                // The first field is the key number in hex without padding, giving "1" to "5".
                string str = Convert.ToString((byte)(t+1), 16);
                // Pads the record with "00" fields until it holds as many fields as the parsed
                // record length. If the length parses to 8, key 1 starts as
                // "1,00,00,00,00,00,00,00".
                for (int j = 0; j < Convert.ToByte(buding.KeyIDToDataLen(base.KeyboardID), 16) - 1; j++)
                {
                    str += ",00";
                }
                this.sendData_list.Add(str);
                this.yc_list.Add(0);
            }
            // Fills the profile grid before the device thread starts.
            getConfigList();

            // The polling thread runs until iRun is cleared by the closing handler or by the
            // bad-report branch in handleConfig.
            t_hid = new Thread(new ThreadStart(t_handHID));
            iRun = true;
            t_hid.Start();
        }

        /// <summary>
        /// 获取配置列表
        /// </summary>
        private void getConfigList()
        {
            try
            {
                string sqlPage = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                // Only profiles whose KeyboardID matches this form are listed. A query failure
                // shows a message and leaves the previous view bound.
                DataTable dt = SQLite.Query(sqlPage, new SQLiteParameter("@KeyboardID", base.KeyboardID)).Tables[0];
                this.dv_config = dt.AsDataView();
                // With auto-generation off, only the designer columns appear, bound through
                // DataPropertyName to configName and CreateDate.
                this.dgv_config.AutoGenerateColumns = false;
                this.dgv_config.DataSource = this.dv_config;

            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.ts_hqpzsb + "\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 连接HID设备
        /// </summary>
        private void t_handHID()
        {
            // Polls every 500 ms. Work happens only while there is no device or it reports
            // disconnected, so a connected device costs one property check per pass.
            while (iRun)
            {
                if (wDevice == null || (wDevice!=null && !wDevice.IsConnected))
                {
                    // Calls closeDevice with both handlers before a new device object is fetched
                    // and the handlers are attached again.
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    wDevice = HidDevices.GetDevice(base.devicePath);
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        wDevice.Inserted += DeviceAttachedHandler;
                        wDevice.Removed += DeviceRemovedHandler;

                        wDevice.MonitorDeviceEvents = true;
                        // Button labels are controls, so the reset to the empty text is posted to
                        // the UI thread instead of running here.
                        _synccontext.Post(_ => { initShowKey(); }, null);


                        // When auto mode is off, command byte 0x55 is sent twice on each new
                        // connection; the write results go only to the trace output.
                        if (!chb_auto.Checked)
                        {
                            string strData = "55";
                            byte[] senddata = StrHelper.HexStringToBytes(strData);
                            Trace.WriteLine(hidSend(senddata));
                            Trace.WriteLine(hidSend(senddata));
                        }
                    }
                }
                Thread.Sleep(500);

            }
        }

        /// <summary>
        /// 发送hid数据
        /// </summary>
        /// <param name="byData"></param>
        /// <returns></returns>
        private bool hidSend(byte[] byData)
        {
            // With no device yet, the method returns false without writing, and every caller
            // treats that as a failed send.
            if (wDevice == null)
            {
                return false;
            }
            // 第一个字节为数据长度，特别注意
            byte[] data = new byte[byData.Length + 1];
            // Prefixes the payload with its own length. Sending 0x57, 0x03 produces the report
            // data 0x02, 0x57, 0x03.
            data[0] = (byte)byData.Length;
            Array.Copy(byData, 0, data, 1, byData.Length);
            HidReport report = wDevice.CreateReport();
            report.Data = data;
            // Waits 20 ms before each write, then allows the write 500 ms before WriteReport gives
            // up and returns false.
            Thread.Sleep(20);//有一定保护机制
            return wDevice.WriteReport(report, 500);
        }
        /// <summary>
        /// 数据接收处理
        /// </summary>
        /// <param name="data"></param>
        private void OnReport(HidReport report)
        {
            try
            {
                // Once the device reports disconnected, the read chain ends here;
                // DeviceAttachedHandler starts a new one.
                if (!wDevice.IsConnected)
                {
                    return;
                }

                byte reportId = report.Data[0];//接受数据长度
                // Only full 64-byte reports with a non-zero first byte are decoded. Others are
                // dropped, but the next read is still queued.
                if (report.Data.Length == 64)//数据
                {
                    if (report.Data[0] != 0x00)
                    {
                        // handleConfig changes controls, so it runs on the UI thread through the
                        // captured context.
                        _synccontext.Post(_ => handleConfig(report.Data), null);
                    }
                }
                // Each callback queues the next read, which keeps reports flowing. If anything
                // above throws, the catch block does not queue another read.
                wDevice.ReadReport(new ReadReportCallback(OnReport));
            }
            catch (Exception ex)
            {
                //先屏蔽蓝屏
            }
        }

        /// <summary>
        /// USB解绑
        /// </summary>
        private void DeviceRemovedHandler()
        {
            // The red colour set here is what DeviceAttachedHandler checks to detect a
            // disconnected-to-connected transition.
            _synccontext.Post(_ => { lab_state.Text = Properties.Resources.str_wlj; lab_state.ForeColor = Color.Red; }, null);
            Console.WriteLine("Device removed.");
        }

        /// <summary>
        /// USB绑定
        /// </summary>
        private void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");
            _synccontext.Post(_ => 
            {
                lab_state.Text = Properties.Resources.str_ylj;
                // Auto mode only fires on a transition from disconnected (red) to connected.
                // Because of this, ForeColor is set to green only after the check. It loads the
                // first stored profile and writes it to the device, if the profile grid holds
                // one.
                if (this.chb_auto.Checked && lab_state.ForeColor == Color.Red && this.dgv_config.Rows.Count > 0)//自动模式 
                {
                    this.dgv_config.Rows[0].Selected = true;
                    this.dgv_config_CellMouseDoubleClick(this.dgv_config, null);
                    this.btn_save_Click(this.btn_save, null);
                }
                lab_state.ForeColor = Color.Green;
            }, null);

            // Starts the read chain that OnReport keeps alive after that.
            if(wDevice!=null)wDevice.ReadReport(new ReadReportCallback(OnReport));
        }

        /// <summary>
        /// 显示按键名称
        /// </summary>
        private void initShowKey()
        {
            // Resets all five key labels to the empty text. Keys the device or a profile then
            // describes are overwritten by handleConfig.
            btn_key1.Text = Properties.Resources.str_aj + "1: " + Properties.Resources.str_empty;
            btn_key2.Text = Properties.Resources.str_aj + "2: " + Properties.Resources.str_empty;
            btn_key3.Text = Properties.Resources.str_aj + "3: " + Properties.Resources.str_empty;
            btn_key4.Text = Properties.Resources.str_aj + "4: " + Properties.Resources.str_empty;
            btn_key5.Text = Properties.Resources.str_aj + "5: " + Properties.Resources.str_empty;
        }

        /// <summary>
        /// 处理数据接收
        /// </summary>
        /// <param name="data"></param>
        public override void handleConfig(byte[] data)
        {
            // Reports are told apart by their first bytes. The same method also decodes stored
            // profile lines, which dgv_config_CellMouseDoubleClick prefixes with the record
            // length.
            if (data[0] == 0x02 && data[1] == 0x08)//RGB数据
            {
                cbo_RGB.Enabled = true;
                // 0xFF selects the first mode; any other value is used directly as the combo
                // index, in the designer's item order.
                if (data[2] != 0xff)
                {
                    cbo_RGB.SelectedIndex = data[2];
                }
                else
                {
                    cbo_RGB.SelectedIndex = 0;
                }
            }
            else if (data[0] == Convert.ToByte(buding.KeyIDToDataLen(base.KeyboardID), 16))
            {
                if (data[2] == 0xFF)//无定义
                {
                    // The key number is 1-based, so key 1 fills slot 0. Only the raw record is
                    // kept, and the label keeps whatever initShowKey set.
                    this.sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
                }
                else//显示对应功能按键名称
                {
                    string cnText = Properties.Resources.str_empty;
                    string[] arrAll;
                    switch (data[2])
                    {
                        case 0x01://键盘
                            cnText = Properties.Resources.str_jp + ":";
                            // A non-zero data[3] is looked up through compositekeyForm. The text
                            // before the first '★' in selectKeyCode is taken as the display name,
                            // and selectKeyCode is cleared so the next lookup starts empty.
                            if (data[3] != 0x00)////组合键
                            {
                                base.isSearchKey = true;
                                base.selectKeyCode = data[3].ToString();
                                new compositekeyForm(this);
                                arrAll = selectKeyCode.Split(new char[]{'★'});
                                cnText += arrAll[0] + " ";
                                selectKeyCode = "";
                            }
                            //单键
                            base.isSearchKey = true;
                            // The main key code is turned into two lowercase hex digits, 0x04
                            // giving "04", and looked up the same way through KeyCodeForm.
                            base.selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                            new KeyCodeForm(this, null);
                            arrAll = selectKeyCode.Split(new char[] { '★' });
                            cnText += arrAll[0];
                            selectKeyCode = "";
                            break;
                        case 0x02://鼠标
                            // The mouse record shows the button name mapped from data[3], then
                            // data[4], data[5] and data[6] as unsigned decimals.
                            cnText =Properties.Resources.str_sb + ":" + buding.MouseIndexToName(buding.MouseToIndex(data[3]))+" ";
                            cnText += "X:" + data[4].ToString() + " ";
                            cnText += "Y:" + data[5].ToString() + " ";
                            cnText +=Properties.Resources.str_gl+"：" + data[6].ToString();
                            break;
                        case 0x03://多媒体
                            base.isSearchKey = true;
                            // Four bytes are joined as lowercase hex pairs for the KeyMediaForm
                            // lookup; bytes 0x01, 0x0A, 0x00, 0x00 give "01,0a,00,00".
                            base.selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + "," + Convert.ToString(data[4], 16).PadLeft(2, '0') + ","+ Convert.ToString(data[5], 16).PadLeft(2, '0') +","+ Convert.ToString(data[6], 16).PadLeft(2, '0');
                            new KeyMediaForm(this);
                            string[] element = selectMediaCode.Split(new char[] { '★' });
                            cnText = element[0];
                            break;
                        case 0x04://多击
                            cnText = Properties.Resources.str_djhy+"：";
                            // Collects the key codes that start at data[4]. The loop stops at 15
                            // codes, at the end of the array, or at the first 0x00 or 0xFF.
                            for (int i = 0; i < mulitKeyLen; i++)
                            {
                                // Keeps data[4 + i] in bounds for short arrays, such as profile
                                // lines parsed from the database.
                                if (i >= data.Length - 4)
                                {
                                    break;
                                }
                                if (data[4 + i] == 0x00 || data[4 + i] == 255)
                                {
                                    break;
                                }
                                base.isSearchKey = true;
                                base.selectKeyCode = Convert.ToString(data[4 + i], 16).PadLeft(2, '0');
                                new KeyCodeForm(this, null);
                                arrAll = selectKeyCode.Split(new char[] { '★' });
                                cnText += arrAll[0] + " ";
                            }
                            break;
                    }
                    // Key numbers outside 1 to 5 still build the text, but nothing is stored or
                    // displayed.
                    switch (data[1])
                    {
                        case 0x01:
                            sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
                            btn_key1.Text = cnText;
                            break;
                        case 0x02:
                            sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
                            btn_key2.Text = cnText;
                            break;
                        case 0x03:
                            sendData_list[2] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
                            btn_key3.Text = cnText;
                            break;
                        case 0x04:
                            sendData_list[3] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
                            btn_key4.Text = cnText;
                            break;
                        case 0x05:
                            sendData_list[4] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(base.KeyboardID), 16), 1);
                            btn_key5.Text = cnText;
                            break;
                    }
                }
            }
            else if (data[0] == 0x04 && data[1] == 0x64)//背光颜色
            {
                int g = data[2];
                int r = data[3];
                int b = data[4];
                // The device reports colour bytes as G, R, B in data[2..4], matching the G, R, B
                // order that btn_save_Click sends with command 70. Keep both sides in step if
                // either order changes.
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
                colorDialog1.Color = lab_selectColor.BackColor;
            }
            else if (data[0] == 0x03)//读取数据
            {
                // The value is two bytes, high first: data[2] = 0x01 and data[3] = 0x2C give
                // 0x012C = 300. btn_save_Click sends it back in the same layout.
                int val = 0;
                switch (data[1])
                {
                    // Sub-codes 0x58 to 0x5C fill yc_list slots 0 to 4, the same mapping
                    // btn_save_Click uses when it sends 0x58 + i.
                    case 0x58://X
                        val = ((data[2]) &0xFF) << 8;
                        val = val | data[3];
                        yc_list[0] = val;
                        break;
                    case 0x59://Y
                        val = ((data[2]) & 0xFF) << 8;
                        val = val | data[3];
                        yc_list[1] = val;
                        break;
                    case 0x5A:
                        val = ((data[2]) & 0xFF) << 8;
                        val = val | data[3];
                        yc_list[2] = val;
                        break;
                    case 0x5B:
                        val = ((data[2]) & 0xFF) << 8;
                        val = val | data[3];
                        yc_list[3] = val;
                        break;
                    case 0x5C:
                        val = ((data[2]) & 0xFF) << 8;
                        val = val | data[3];
                        yc_list[4] = val;
                        break;
                }
            }
            else
            {
                //一旦进入这里就退出软件 防止硬件故障导致死机
                if (!isShowEorror)
                {
                    // The flag is set before the modal box, so reports posted while it is open do
                    // not show another one.
                    isShowEorror = true;
                    MessageBox.Show(Properties.Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Clearing iRun ends the polling loop, and closing runs MainFrom_FormClosing.
                    iRun = false;
                    this.Close();
                }
            }
        }
        /// <summary>
        /// 保存及应用数据
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Connection is judged by the status label text that the attach and remove handlers
            // set.
            if (lab_state.Text == Properties.Resources.str_wlj)
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qljjp);
                return;
            }


            // Sends the five key records in order, each twice. The first failed write names the
            // 1-based key and stops, so later records, RGB and values are not sent.
            for (int i = 0; i < this.sendData_list.Count; i++)
            {
                byte[] senddata = StrHelper.HexStringToBytes(this.sendData_list[i]);
                bool flag = hidSend(senddata);
                if (!flag)
                {
                    DSkinMessageBox.Show(Properties.Resources.ts_pzaj+(i+1).ToString()+Properties.Resources.ts_pzsb);
                    return;
                }
                flag = hidSend(senddata);
                if (!flag)
                {
                    DSkinMessageBox.Show(Properties.Resources.ts_pzaj + (i + 1).ToString() + Properties.Resources.ts_pzsb);
                    return;
                }
            }
            // RGB settings are sent only after the device has reported an RGB mode or a profile
            // has supplied one, both of which enable the combo.
            if (this.cbo_RGB.Enabled)
            {
                string strData = "57";
                // Command 0x57 carries the combo index as a hex byte, so index 14 is sent as "e".
                strData += "," + Convert.ToString((byte)this.cbo_RGB.SelectedIndex, 16);
                byte[] senddata = StrHelper.HexStringToBytes(strData);
                bool flag = hidSend(senddata);
                if (!flag)
                {
                    DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                    return;
                }
                flag = hidSend(senddata);
                if (!flag)
                {
                    DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                    return;
                }
                // The colour command 0x70 follows only when the custom entry is selected; the text
                // comparison depends on the localized resource string.
                if (this.cbo_RGB.Text == Properties.Resources.str_RGB_custom)
                {
                    strData = "70";
                    strData += "," + Convert.ToString(this.lab_selectColor.BackColor.G, 16) + "," + Convert.ToString(this.lab_selectColor.BackColor.R, 16) + "," + Convert.ToString(this.lab_selectColor.BackColor.B, 16);
                    senddata = StrHelper.HexStringToBytes(strData);
                    flag = hidSend(senddata);
                    if (!flag)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                        return;
                    }
                    flag = hidSend(senddata);
                    if (!flag)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                        return;
                    }
                }
            }
            if (this.yc_list.Count > 0)
            {
                for (int i = 0; i < this.yc_list.Count; i++)
                {
                    // Builds the value commands 0x58 to 0x5C. The value is written as four hex
                    // digits and split high/low, so 300 becomes "012c" and is sent as 58,01,2c.
                    string strData = Convert.ToString((byte)(0x58+i), 16);
                    string val = yc_list[i].ToString("x4");
                    strData += "," + val.Substring(0,2) + "," + val.Substring(2);
                    byte[] senddata = StrHelper.HexStringToBytes(strData);
                    bool flag = hidSend(senddata);
                    if (!flag)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_pzjgsjsb);
                        return;
                    }
                    flag = hidSend(senddata);
                    if (!flag)
                    {
                        DSkinMessageBox.Show(Properties.Resources.ts_pzjgsjsb);
                        return;
                    }
                }
            }
            // Reached only if every command above succeeded on both sends.
            DSkinMessageBox.Show(Properties.Resources.ts_bccg);


        }

        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the polling loop before the thread is aborted, so the loop does not start
            // another pass.
            iRun = false;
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
                if (wDevice != null && wDevice.IsOpen)
                {
                    // While the device is still open, the process exits here instead of letting
                    // the form close normally.
                    Environment.Exit(0);

                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Shared by all five key buttons. The button Tag, 0 to 4, becomes selectIndex for the
        /// KeyConfig dialog.
        /// </summary>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            //进入按键配置页面 选择按键 
            DSkin.Controls.DSkinButton btn = (DSkin.Controls.DSkinButton)sender;
            btn.BaseColor = Color.SkyBlue;
            selectIndex = Convert.ToInt32(btn.Tag);
            kc = new KeyConfig(this);
            // The dialog is modal, so the highlight stays until it closes and the button then
            // returns to white.
            kc.ShowDialog();
            btn.BaseColor = Color.White;

        }


        /// <summary>
        /// Visible only in debug mode. Sends command byte 0x56 twice and reports which send failed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //发送烧录指令
            string strData = "56";
            byte[] senddata = StrHelper.HexStringToBytes(strData);
            bool flag = hidSend(senddata);
            if (!flag)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
                return;
            }
            else
            {
                flag = hidSend(senddata);
                if (!flag)
                {
                    DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                    return;
                }
                else
                DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
            }
        }
        /// <summary>
        /// 保存配置数据
        /// </summary>
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            // A blank name stops the save before anything is read from the form.
            if (this.txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qsrpzmc);
                return;
            }
            try
            {
                string hidData = "";
                string rgbCode = "";
                string yclist = "";
                string customCol = "";
                // Stores the five key records as one newline-joined string.
                // dgv_config_CellMouseDoubleClick splits it on '\n' again.
                for (int i = 0; i < this.sendData_list.Count; i++)
                {
                    string item = this.sendData_list[i];
                    if (i == this.sendData_list.Count - 1)
                    {
                        hidData += item;
                    }
                    else
                    {
                        hidData += item + "\n";
                    }
                }
                // Values are stored in decimal, one per line, while the device side uses hex.
                for (int i = 0; i < this.yc_list.Count; i++)
                {
                    if (i == this.yc_list.Count - 1)
                    {
                        yclist += this.yc_list[i].ToString();
                    }
                    else
                    {
                        yclist += this.yc_list[i].ToString() + "\n";
                    }
                }
                // The colour is stored as decimal R,G,B, the order the reload code parses, which
                // differs from the G,R,B order sent to the device.
                customCol = this.lab_selectColor.BackColor.R.ToString() + "," + this.lab_selectColor.BackColor.G.ToString() + "," + this.lab_selectColor.BackColor.B.ToString();
                // RgbData stays empty when the combo is disabled, and reloading such a profile
                // selects index 0 without enabling it.
                if (this.cbo_RGB.Enabled)
                {
                    rgbCode = cbo_RGB.SelectedIndex.ToString();
                }
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                // Names must be unique per KeyboardID; a duplicate shows a message and returns
                // focus to the name box.
                int count = Convert.ToInt32(SQLite.GetSingle(sql, new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("@KeyboardID", base.KeyboardID)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Properties.Resources.ts_mcycz);
                    this.txt_configName.Focus();
                    return;
                }
                else
                {
                     sql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                    SQLite.ExecuteSql(sql, new SQLiteParameter("@HidData", hidData), new SQLiteParameter("@RgbData", rgbCode), new SQLiteParameter("@configName", this.txt_configName.Text),
                        new SQLiteParameter("@KeyboardID", base.KeyboardID),new SQLiteParameter("@yclist",yclist),new SQLiteParameter("@customColor",customCol));
                    DSkinMessageBox.Show(Properties.Resources.ts_bccg);
                    this.txt_configName.Text = "";
                    this.txt_configName.Focus();
                    // Refreshes the grid so that the new row appears.
                    getConfigList();
                    return;
                }
                
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Properties.Resources.ts_bccc +"\n"+ ex.Message);
            }

        }
        /// <summary>
        /// 修改数据
        /// </summary>
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            // Needs both a name and a selected row; it updates that row's record instead of
            // inserting a new one.
            if (this.txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qsrpzmc);
                return;
            }
            if (!(this.dgv_config.SelectedRows.Count > 0))
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qxzpzx);
                return;
            }
            try
            {
                string hidData = "";
                string rgbCode = "";
                string yclist = "";
                string customCol = "";
                for (int i = 0; i < this.sendData_list.Count; i++)
                {
                    string item = this.sendData_list[i];
                    if (i == this.sendData_list.Count - 1)
                    {
                        hidData += item;
                    }
                    else
                    {
                        hidData += item + "\n";
                    }
                }
                for (int i = 0; i < this.yc_list.Count; i++)
                {
                    if (i == this.yc_list.Count - 1)
                    {
                        yclist += this.yc_list[i].ToString();
                    }
                    else
                    {
                        yclist += this.yc_list[i].ToString() + "\n";
                    }
                }
                customCol = this.lab_selectColor.BackColor.R.ToString() + "," + this.lab_selectColor.BackColor.G.ToString() + "," + this.lab_selectColor.BackColor.B.ToString();
                if (this.cbo_RGB.Enabled)
                {
                    rgbCode = cbo_RGB.SelectedIndex.ToString();
                }
                int index = this.dgv_config.SelectedRows[0].Index;
                // Maps the selected grid row to the view's table by index, which relies on the
                // grid showing rows in the view's order.
                string strid = this.dv_config.ToTable().Rows[index]["id"].ToString();
                // The uniqueness check skips the row being edited, so a profile can keep its own
                // name.
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                int count = Convert.ToInt32(SQLite.GetSingle(sql, new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("@KeyboardID", base.KeyboardID), new SQLiteParameter("@id", strid)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Properties.Resources.ts_mcycz);
                    this.txt_configName.Focus();
                    return;
                }
                else
                {
                    sql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                    SQLite.ExecuteSql(sql, new SQLiteParameter("@HidData", hidData), new SQLiteParameter("@RgbData", rgbCode), new SQLiteParameter("@configName", this.txt_configName.Text),
                        new SQLiteParameter("@KeyboardID", base.KeyboardID),new SQLiteParameter("@yclist",yclist),new SQLiteParameter("@customColor",customCol), new SQLiteParameter("@id", strid));
                    DSkinMessageBox.Show(Properties.Resources.ts_bccg);
                    this.txt_configName.Text = "";
                    this.txt_configName.Focus();
                    getConfigList();
                    return;
                }

            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Properties.Resources.ts_bccc + "\n" + ex.Message);
            }
        }
        /// <summary>
        /// 删除配置数据
        /// </summary>
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (!(this.dgv_config.SelectedRows.Count > 0))
            {
                DSkinMessageBox.Show(Properties.Resources.ts_qxzpzx);
                return;
            }
            // Deletes only after the user confirms with Yes.
            if (DSkinMessageBox.Show(Properties.Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo)
                 == DialogResult.Yes)
            {
                try
                {
                    int index = this.dgv_config.SelectedRows[0].Index;
                    string strid = this.dv_config.ToTable().Rows[index]["id"].ToString();
                    string sql = "delete from yt_keyconfig where id=@id";
                    SQLite.ExecuteSql(sql, new SQLiteParameter("id", strid));
                    // Reloads the grid so the deleted row disappears and row indexes match the
                    // view again.
                    getConfigList();
                    this.txt_configName.Text = "";
                }
                catch (Exception ex)
                {
                    DSkinMessageBox.Show(Properties.Resources.ts_sccc+":\n" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Loads the selected profile into the form. The auto-connect path in DeviceAttachedHandler
        /// also calls it with a null event argument.
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(this.dgv_config.SelectedRows.Count > 0))
            {
                return;
            }
            // Clears all key labels first, so keys with an empty function in the profile do not
            // keep old text.
            initShowKey();
            int index = this.dgv_config.SelectedRows[0].Index;
            this.txt_configName.Text = this.dv_config.ToTable().Rows[index]["configName"].ToString();
            string hidData = this.dv_config.ToTable().Rows[index]["HidData"].ToString();
            string[] lines = hidData.Split(new char[] { '\n' });
            this.sendData_list.Clear();
            foreach(string item in lines)
            {
                // Adds the record length in front of each stored line so that handleConfig routes
                // it to the key-record branch, as it does for a device report.
                string senddata = buding.KeyIDToDataLen(base.KeyboardID) + "," + item;
                byte[] datalist = StrHelper.HexStringToBytes(senddata);
                // The raw line is added in list order, and handleConfig then stores its own hex
                // form of the record in the slot named by the record's key number.
                this.sendData_list.Add(item);
                handleConfig(datalist);
            }
            
            string rgbData = this.dv_config.ToTable().Rows[index]["RgbData"].ToString();
            // A stored index enables the combo and selects it. An empty value selects index 0 and
            // leaves the combo's enabled state unchanged.
            if (!(rgbData.Equals("")))
            {
                this.cbo_RGB.Enabled = true;
                this.cbo_RGB.SelectedIndex = Convert.ToInt32(rgbData);
            }
            else
            {
                this.cbo_RGB.SelectedIndex = 0;
            }
            string yclist = this.dv_config.ToTable().Rows[index]["yclist"].ToString();
            // Replaces yc_list with the stored values in line order, the order btn_save_Click maps
            // to 0x58 + i.
            lines = yclist.Split(new char[] { '\n' });
            this.yc_list.Clear();
            
            foreach (string item in lines)
            {
                this.yc_list.Add(Convert.ToInt32(item));
            }
            string customColor = this.dv_config.ToTable().Rows[index]["customColor"].ToString();
            // An empty colour value leaves the current colour label unchanged.
            if (customColor != "")
            {
                string[] parts = customColor.Split(new char[] { ',' });
                int r = Convert.ToInt32(parts[0]);
                int g = Convert.ToInt32(parts[1]);
                int b = Convert.ToInt32(parts[2]);
                this.lab_selectColor.BackColor = Color.FromArgb(r, g, b);
            }
        }

        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            // Opens the dialog at the current colour; cancelling keeps it.
            colorDialog1.Color = this.lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.lab_selectColor.BackColor = colorDialog1.Color;
            }

        }

        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The colour picker label is shown only for the custom RGB entry, the same text check
            // btn_save_Click uses before sending 0x70.
            if (cbo_RGB.Text == Properties.Resources.str_RGB_custom)
            {
                lab_selectColor.Visible = true;
            }
            else
            {
                lab_selectColor.Visible = false;
            }
        }

        /// <summary>
        /// 组件区
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Disposes the designer container if it was created, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计

        private DSkin.Controls.DSkinButton btn_key1;
        private DSkin.Controls.DSkinLabel lab_sc;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel lab_state;
        private DSkin.Controls.DSkinButton btn_save;
        private DSkin.Controls.DSkinComboBox cbo_RGB;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.DirectUI.DuiLabel duiLabel4;
        private DSkin.DirectUI.DuiLabel duiLabel5;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.DirectUI.DuiLabel duiLabel6;
        private DSkin.DirectUI.DuiLabel duiLabel7;
        private DSkin.DirectUI.DuiLabel duiLabel8;
        private DSkin.DirectUI.DuiLabel duiLabel9;
        private Button button1;
        private DSkin.DirectUI.DuiLabel duiLabel10;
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
        private DSkin.DirectUI.DuiLabel duiLabel11;
        private ColorDialog colorDialog1;
        private DSkin.Controls.DSkinLabel lab_selectColor;
        private DSkin.DirectUI.DuiLabel duiLabel12;
        private DSkin.DirectUI.DuiLabel duiLabel13;
        private DSkin.DirectUI.DuiLabel duiLabel14;
        private DSkin.DirectUI.DuiLabel duiLabel15;
        private DSkin.Controls.DSkinButton btn_key2;
        private DSkin.Controls.DSkinButton btn_key3;
        private DSkin.Controls.DSkinButton btn_key4;
        private DSkin.Controls.DSkinButton btn_key5;
        private DSkin.Controls.DSkinCheckBox chb_auto;

        /// <summary>
        /// The order in which the cbo_RGB items are added, from duiLabel1 to duiLabel11, defines
        /// the index sent with 0x57 and stored in RgbData, so reordering items changes the meaning
        /// of existing profiles. The key buttons' Tags, "0" to "4", supply selectIndex, and
        /// lab_state starts red so that the first connection counts as a transition.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(K5Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_key1 = new DSkin.Controls.DSkinButton();
            this.lab_sc = new DSkin.Controls.DSkinLabel();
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
            this.duiLabel11 = new DSkin.DirectUI.DuiLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_key5 = new DSkin.Controls.DSkinButton();
            this.btn_key4 = new DSkin.Controls.DSkinButton();
            this.btn_key3 = new DSkin.Controls.DSkinButton();
            this.btn_key2 = new DSkin.Controls.DSkinButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbo_RGB.InnerListBox)).BeginInit();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_config)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_key1
            // 
            resources.ApplyResources(this.btn_key1, "btn_key1");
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
            this.btn_key1.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // lab_sc
            // 
            resources.ApplyResources(this.lab_sc, "lab_sc");
            this.lab_sc.BackColor = System.Drawing.Color.White;
            this.lab_sc.Borders.AllColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.BottomColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.BottomWidth = 0;
            this.lab_sc.Borders.LeftColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.RightColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.TopColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.TopWidth = 0;
            this.lab_sc.Name = "lab_sc";
            // 
            // dSkinLabel2
            // 
            resources.ApplyResources(this.dSkinLabel2, "dSkinLabel2");
            this.dSkinLabel2.Name = "dSkinLabel2";
            // 
            // lab_state
            // 
            resources.ApplyResources(this.lab_state, "lab_state");
            this.lab_state.ForeColor = System.Drawing.Color.Red;
            this.lab_state.Name = "lab_state";
            // 
            // btn_save
            // 
            resources.ApplyResources(this.btn_save, "btn_save");
            this.btn_save.BaseColor = System.Drawing.Color.SteelBlue;
            this.btn_save.ButtonBorderColor = System.Drawing.Color.Black;
            this.btn_save.ButtonBorderWidth = 1;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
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
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // cbo_RGB
            // 
            resources.ApplyResources(this.cbo_RGB, "cbo_RGB");
            this.cbo_RGB.AutoDrawSelecedItem = true;
            this.cbo_RGB.ButtonBorderWidth = 1;
            this.cbo_RGB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cbo_RGB.DisplayMember = null;
            this.cbo_RGB.HoverColor = System.Drawing.Color.Empty;
            this.cbo_RGB.HoverImage = null;
            // 
            // 
            // 
            resources.ApplyResources(this.cbo_RGB.InnerListBox, "cbo_RGB.InnerListBox");
            this.cbo_RGB.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cbo_RGB.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.duiLabel1,
            this.duiLabel12,
            this.duiLabel2,
            this.duiLabel3,
            this.duiLabel4,
            this.duiLabel10,
            this.duiLabel5,
            this.duiLabel6,
            this.duiLabel7,
            this.duiLabel13,
            this.duiLabel14,
            this.duiLabel15,
            this.duiLabel8,
            this.duiLabel9,
            this.duiLabel11});
            this.cbo_RGB.InnerListBox.Name = "";
            this.cbo_RGB.InnerListBox.ScrollBarWidth = 12;
            this.cbo_RGB.InnerListBox.Value = 0D;
            this.cbo_RGB.IsDrawText = false;
            this.cbo_RGB.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.cbo_RGB.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.duiLabel1,
            this.duiLabel12,
            this.duiLabel2,
            this.duiLabel3,
            this.duiLabel4,
            this.duiLabel10,
            this.duiLabel5,
            this.duiLabel6,
            this.duiLabel7,
            this.duiLabel13,
            this.duiLabel14,
            this.duiLabel15,
            this.duiLabel8,
            this.duiLabel9,
            this.duiLabel11});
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
            // 
            // 
            // 
            resources.ApplyResources(this.cbo_RGB.ToolStripDropDown, "cbo_RGB.ToolStripDropDown");
            this.cbo_RGB.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cbo_RGB.ToolStripDropDown.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cbo_RGB.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cbo_RGB.ToolStripDropDown.Name = "";
            this.cbo_RGB.ToolStripDropDown.Resizable = false;
            this.cbo_RGB.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cbo_RGB.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cbo_RGB.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.cbo_RGB.ValueMember = null;
            this.cbo_RGB.SelectedIndexChanged += new System.EventHandler(this.cbo_RGB_SelectedIndexChanged);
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
            this.duiLabel1.Text = Properties.Resources.str_RGB_gb;
            // 
            // duiLabel12
            // 
            this.duiLabel12.AutoSize = true;
            this.duiLabel12.DesignModeCanResize = false;
            this.duiLabel12.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel12.IsMoveParentPaint = false;
            this.duiLabel12.Location = new System.Drawing.Point(0, 22);
            this.duiLabel12.Name = "duiLabel12";
            this.duiLabel12.Size = new System.Drawing.Size(76, 22);
            this.duiLabel12.Text =Properties.Resources.str_RGB_lsms1;
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.IsMoveParentPaint = false;
            this.duiLabel2.Location = new System.Drawing.Point(0, 44);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(74, 22);
            this.duiLabel2.Text = Properties.Resources.str_RGB_axl_h;
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.IsMoveParentPaint = false;
            this.duiLabel3.Location = new System.Drawing.Point(0, 66);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(74, 22);
            this.duiLabel3.Text =Properties.Resources.str_RGB_axl_lv;
            // 
            // duiLabel4
            // 
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel4.IsMoveParentPaint = false;
            this.duiLabel4.Location = new System.Drawing.Point(0, 88);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(74, 22);
            this.duiLabel4.Text =Properties.Resources.str_RGB_axl_lan;
            // 
            // duiLabel10
            // 
            this.duiLabel10.AutoSize = true;
            this.duiLabel10.DesignModeCanResize = false;
            this.duiLabel10.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel10.IsMoveParentPaint = false;
            this.duiLabel10.Location = new System.Drawing.Point(0, 110);
            this.duiLabel10.Name = "duiLabel10";
            this.duiLabel10.Size = new System.Drawing.Size(74, 22);
            this.duiLabel10.Text =Properties.Resources.str_RGB_axl_huang;
            // 
            // duiLabel5
            // 
            this.duiLabel5.AutoSize = true;
            this.duiLabel5.DesignModeCanResize = false;
            this.duiLabel5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel5.IsMoveParentPaint = false;
            this.duiLabel5.Location = new System.Drawing.Point(0, 132);
            this.duiLabel5.Name = "duiLabel5";
            this.duiLabel5.Size = new System.Drawing.Size(74, 22);
            this.duiLabel5.Text =Properties.Resources.str_RGB_axl_q;
            // 
            // duiLabel6
            // 
            this.duiLabel6.AutoSize = true;
            this.duiLabel6.DesignModeCanResize = false;
            this.duiLabel6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel6.IsMoveParentPaint = false;
            this.duiLabel6.Location = new System.Drawing.Point(0, 154);
            this.duiLabel6.Name = "duiLabel6";
            this.duiLabel6.Size = new System.Drawing.Size(74, 22);
            this.duiLabel6.Text =Properties.Resources.str_RGB_axl_z;
            // 
            // duiLabel7
            // 
            this.duiLabel7.AutoSize = true;
            this.duiLabel7.DesignModeCanResize = false;
            this.duiLabel7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel7.IsMoveParentPaint = false;
            this.duiLabel7.Location = new System.Drawing.Point(0, 176);
            this.duiLabel7.Name = "duiLabel7";
            this.duiLabel7.Size = new System.Drawing.Size(74, 22);
            this.duiLabel7.Text =Properties.Resources.str_RGB_axl_b;
            // 
            // duiLabel13
            // 
            this.duiLabel13.AutoSize = true;
            this.duiLabel13.DesignModeCanResize = false;
            this.duiLabel13.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel13.IsMoveParentPaint = false;
            this.duiLabel13.Location = new System.Drawing.Point(0, 198);
            this.duiLabel13.Name = "duiLabel13";
            this.duiLabel13.Size = new System.Drawing.Size(76, 22);
            this.duiLabel13.Text =Properties.Resources.str_RGB_lsms2;
            // 
            // duiLabel14
            // 
            this.duiLabel14.AutoSize = true;
            this.duiLabel14.DesignModeCanResize = false;
            this.duiLabel14.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel14.IsMoveParentPaint = false;
            this.duiLabel14.Location = new System.Drawing.Point(0, 220);
            this.duiLabel14.Name = "duiLabel14";
            this.duiLabel14.Size = new System.Drawing.Size(76, 22);
            this.duiLabel14.Text =Properties.Resources.str_RGB_lsms3;
            // 
            // duiLabel15
            // 
            this.duiLabel15.AutoSize = true;
            this.duiLabel15.DesignModeCanResize = false;
            this.duiLabel15.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel15.IsMoveParentPaint = false;
            this.duiLabel15.Location = new System.Drawing.Point(0, 242);
            this.duiLabel15.Name = "duiLabel15";
            this.duiLabel15.Size = new System.Drawing.Size(67, 22);
            this.duiLabel15.Text = Properties.Resources.str_RGB_fs;
            // 
            // duiLabel8
            // 
            this.duiLabel8.AutoSize = true;
            this.duiLabel8.DesignModeCanResize = false;
            this.duiLabel8.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel8.IsMoveParentPaint = false;
            this.duiLabel8.Location = new System.Drawing.Point(0, 264);
            this.duiLabel8.Name = "duiLabel8";
            this.duiLabel8.Size = new System.Drawing.Size(67, 22);
            this.duiLabel8.Text =Properties.Resources.str_RGB_clms;
            // 
            // duiLabel9
            // 
            this.duiLabel9.AutoSize = true;
            this.duiLabel9.DesignModeCanResize = false;
            this.duiLabel9.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel9.IsMoveParentPaint = false;
            this.duiLabel9.Location = new System.Drawing.Point(0, 286);
            this.duiLabel9.Name = "duiLabel9";
            this.duiLabel9.Size = new System.Drawing.Size(67, 22);
            this.duiLabel9.Text =Properties.Resources.str_RGB_tdms;
            // 
            // duiLabel11
            // 
            this.duiLabel11.AutoSize = true;
            this.duiLabel11.DesignModeCanResize = false;
            this.duiLabel11.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel11.IsMoveParentPaint = false;
            this.duiLabel11.Location = new System.Drawing.Point(0, 308);
            this.duiLabel11.Name = "duiLabel11";
            this.duiLabel11.Size = new System.Drawing.Size(83, 22);
            this.duiLabel11.Text =Properties.Resources.str_RGB_custom;
            // 
            // dSkinLabel3
            // 
            resources.ApplyResources(this.dSkinLabel3, "dSkinLabel3");
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dSkinPanel1
            // 
            resources.ApplyResources(this.dSkinPanel1, "dSkinPanel1");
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
            this.dSkinPanel1.Controls.Add(this.btn_key5);
            this.dSkinPanel1.Controls.Add(this.btn_key4);
            this.dSkinPanel1.Controls.Add(this.btn_key3);
            this.dSkinPanel1.Controls.Add(this.btn_key2);
            this.dSkinPanel1.Controls.Add(this.btn_key1);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.Gainsboro;
            this.dSkinPanel1.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel1.DuiBackgroundRender.Radius = 16;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = null;
            // 
            // btn_key5
            // 
            resources.ApplyResources(this.btn_key5, "btn_key5");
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
            this.btn_key5.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key4
            // 
            resources.ApplyResources(this.btn_key4, "btn_key4");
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
            this.btn_key4.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key3
            // 
            resources.ApplyResources(this.btn_key3, "btn_key3");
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
            this.btn_key3.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key2
            // 
            resources.ApplyResources(this.btn_key2, "btn_key2");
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
            this.btn_key2.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // dSkinGroupBox1
            // 
            resources.ApplyResources(this.dSkinGroupBox1, "dSkinGroupBox1");
            this.dSkinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinGroupBox1.Controls.Add(this.dSkinLabel8);
            this.dSkinGroupBox1.Controls.Add(this.btn_config_del);
            this.dSkinGroupBox1.Controls.Add(this.txt_configName);
            this.dSkinGroupBox1.Controls.Add(this.dgv_config);
            this.dSkinGroupBox1.Controls.Add(this.btn_config_save);
            this.dSkinGroupBox1.Controls.Add(this.btn_config_alter);
            this.dSkinGroupBox1.Name = "dSkinGroupBox1";
            this.dSkinGroupBox1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinGroupBox1.RightBottom")));
            // 
            // dSkinLabel8
            // 
            resources.ApplyResources(this.dSkinLabel8, "dSkinLabel8");
            this.dSkinLabel8.Name = "dSkinLabel8";
            // 
            // btn_config_del
            // 
            resources.ApplyResources(this.btn_config_del, "btn_config_del");
            this.btn_config_del.ButtonBorderWidth = 1;
            this.btn_config_del.DialogResult = System.Windows.Forms.DialogResult.None;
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
            this.btn_config_del.Click += new System.EventHandler(this.btn_config_del_Click);
            // 
            // txt_configName
            // 
            resources.ApplyResources(this.txt_configName, "txt_configName");
            this.txt_configName.BitmapCache = false;
            this.txt_configName.Name = "txt_configName";
            this.txt_configName.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_configName.WaterFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_configName.WaterText = "";
            this.txt_configName.WaterTextOffset = new System.Drawing.Point(5, 2);
            // 
            // dgv_config
            // 
            resources.ApplyResources(this.dgv_config, "dgv_config");
            this.dgv_config.AllowUserToAddRows = false;
            this.dgv_config.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.dgv_config.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_config.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_config.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_config.ColumnFont = null;
            this.dgv_config.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_config.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_config.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_config.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dgv_config.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_config.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_config.EnableHeadersVisualStyles = false;
            this.dgv_config.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_config.HeadFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgv_config.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_config.LineNumber = false;
            this.dgv_config.MultiSelect = false;
            this.dgv_config.Name = "dgv_config";
            this.dgv_config.ReadOnly = true;
            this.dgv_config.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_config.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_config.RowHeadersVisible = false;
            this.dgv_config.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_config.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_config.RowTemplate.Height = 27;
            this.dgv_config.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_config.TitleBack = null;
            this.dgv_config.TitleBackColorBegin = System.Drawing.Color.White;
            this.dgv_config.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            this.dgv_config.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_config_CellMouseDoubleClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "configName";
            this.Column1.FillWeight = 250F;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CreateDate";
            this.Column2.FillWeight = 200F;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // btn_config_save
            // 
            resources.ApplyResources(this.btn_config_save, "btn_config_save");
            this.btn_config_save.ButtonBorderWidth = 1;
            this.btn_config_save.DialogResult = System.Windows.Forms.DialogResult.None;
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
            this.btn_config_save.Click += new System.EventHandler(this.btn_config_save_Click);
            // 
            // btn_config_alter
            // 
            resources.ApplyResources(this.btn_config_alter, "btn_config_alter");
            this.btn_config_alter.ButtonBorderWidth = 1;
            this.btn_config_alter.DialogResult = System.Windows.Forms.DialogResult.None;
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
            resources.ApplyResources(this.lab_selectColor, "lab_selectColor");
            this.lab_selectColor.BackColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.AllColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.BottomColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.LeftColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.RightColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.TopColor = System.Drawing.Color.Black;
            this.lab_selectColor.Name = "lab_selectColor";
            this.lab_selectColor.Click += new System.EventHandler(this.lab_selectColor_Click);
            // 
            // chb_auto
            // 
            resources.ApplyResources(this.chb_auto, "chb_auto");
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
            this.chb_auto.Name = "chb_auto";
            this.chb_auto.SpaceBetweenCheckMarkAndText = 3;
            this.chb_auto.TextColorDisabled = System.Drawing.Color.Gray;
            this.chb_auto.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // K5Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.DarkGray;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Controls.Add(this.chb_auto);
            this.Controls.Add(this.lab_selectColor);
            this.Controls.Add(this.dSkinGroupBox1);
            this.Controls.Add(this.lab_sc);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cbo_RGB);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.lab_state);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.MaximizeBox = false;
            this.Name = "K5Form";
            this.Radius = 5;
            this.ShadowColor = System.Drawing.Color.DimGray;
            this.ShadowWidth = 12;
            this.ShowIcon = false;
            this.ShowShadow = true;
            this.FormClosing += new FormClosingEventHandler(this.MainFrom_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_RGB.InnerListBox)).EndInit();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinGroupBox1.ResumeLayout(false);
            this.dSkinGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_config)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

/*
 * Configures a five-key HID device: it reads each key's binding, two lighting modes, two custom
 * colours and five delay values from the device, lets the user edit them, and writes them back. A
 * background thread polls every 500 ms, reopens the device by path when it is missing, and asks
 * for the current settings. Incoming reports are marshalled onto the UI thread through
 * _synccontext and decoded by handleConfig. handleConfig fills sendData_list (one hex string per
 * key) and yc_list (the delays). btn_save_Click writes those lists and the combo and colour state
 * back to the device, and the same data can be stored as named rows in the SQLite table
 * yt_keyconfig and replayed through handleConfig.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DSkin;
using HidLibrary;
using HID_SIMPLE.CLS;
using Maticsoft.DBUtility;
using DSkin.Forms;
using DSkin.Controls;
using System.Diagnostics;
using HID_SIMPLE.SpecialFunction;
using HID_SIMPLE.CommonKeyForm;

namespace HID_SIMPLE.DeviceConfigForm
{
    //2K Plus
    public partial class K2PlusForm : BaseKeyForm
    {

        /// <summary>
        /// Builds a blank binding for every key, loads the saved configurations and starts the
        /// device thread, so the form begins reading the device as soon as it is constructed.
        /// </summary>
        public K2PlusForm(string dp)
        {
            InitializeComponent();
            // The auto-apply checkbox and the raw-command button are only shown when bDebug is
            // set.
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
            KeyboardID = "2KPlus";
            devicePath = dp;
            // Upper bound on keycodes decoded from one multi-key report in handleConfig.
            mulitKeyLen = 15;
            // Captured here because the constructor runs on the UI thread; every later Post from
            // the HID thread and device callbacks runs on this context.
            _synccontext = SynchronizationContext.Current;

            // Each default entry is the key number in hex followed by data-length minus one zero
            // bytes. For example, if KeyIDToDataLen returned "0f" (15), key 1 gets "1" plus
            // fourteen ",00". yc_list gets one zero delay per key, so both lists hold five entries
            // that later code indexes by key.
            for (int i = 0; i < 5; i++)
            {
                string s = Convert.ToString(i + 1, 16);
                for (int j = 0; j < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16)-1; j++)
                {
                    s += ",00";
                }
                sendData_list.Add(s);
                yc_list.Add(0);
            }

            getConfigList();

            // iRun must be set before Start or close, because it is the only exit condition of
            // t_handHID.
            t_hid = new Thread(t_handHID);
            iRun = true;
            //另外创建一个线程
            t_hid.Start();
        }

        /// <summary>
        /// Reloads the saved rows for this KeyboardID into dv_config and binds the grid to them.
        /// With AutoGenerateColumns off, only the designer columns are shown, but the id, HidData,
        /// RgbData, yclist and customColor fields stay reachable through dv_config. On an error a
        /// message box is shown and the previous view stays bound.
        /// </summary>
        private void getConfigList()
        {
            try
            {
                string sql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                DataTable dt = SQLite.Query(sql, new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID)).Tables[0];
                dv_config = dt.AsDataView();
                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;
            }catch(Exception ex)
            {
                MessageBox.Show(HID_SIMPLE.Properties.Resources.ts_hqpzsb+"\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 线程处理HID交互
        /// </summary>
        private void t_handHID()
        {
            // Each pass only acts when there is no device or it has dropped, so a connected device
            // is left alone and the loop just sleeps.
            while (iRun)
            {
                if (wDevice == null || !wDevice.IsConnected)
                {
                    // Releases the old handle and its handlers before reopening, so the attach and
                    // remove handlers are not added a second time on reconnect.
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    wDevice = HidDevices.GetDevice(devicePath);
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        wDevice.Inserted += DeviceAttachedHandler;
                        wDevice.Removed += DeviceRemovedHandler;
                        wDevice.MonitorDeviceEvents = true;
                        // Button captions are reset on the UI thread before any report can refill
                        // them.
                        _synccontext.Post(new SendOrPostCallback(
                        _ =>
                        {
                            initShowKey();
                        }), null);

                        // When auto-apply is off, command 0x55 is sent twice to ask the device to
                        // report its stored configuration; the replies arrive through OnReport.
                        // With auto-apply on, DeviceAttachedHandler pushes the first saved row
                        // instead.
                        if (!chb_auto.Checked)
                        {
                            //请求发送配置
                            //向蓝牙板 USB发送指令
                            var data = "55";
                            byte[] s = StrHelper.HexStringToBytes(data);
                            Trace.WriteLine(hidSend(s));
                            Trace.WriteLine(hidSend(s));
                        }
                       
                    }
                }
                Thread.Sleep(500);
            }
        }

        //发送命令
        private bool hidSend(byte[] byData)
        {
            // Returns false without a device, which the callers report as a failed write.
            if (wDevice == null)
            {
                return false;
            }
            // Prepends the payload length as the first byte. For example, {0x57, 0x02, 0x01} is
            // sent as {0x03, 0x57, 0x02, 0x01}.
            byte[] sendData = new byte[byData.Length + 1];
            sendData[0] = (byte)byData.Length;
            Array.Copy(byData, 0, sendData, 1, byData.Length);
            HidReport report = wDevice.CreateReport();
            report.Data = sendData;
            // The short pause spaces out the back-to-back writes every caller makes; the write
            // itself waits at most 500 ms.
            Thread.Sleep(20);
            return wDevice.WriteReport(report, 500);
        }

        /// <summary>
        /// HID数据回调
        /// </summary>
        /// <param name="report"></param>
        private void OnReport(HidReport report)
        {
            // Read callback that re-arms itself with ReadReport at the end. A return before that,
            // or any exception caught below, ends the read chain until the next attach starts it
            // again.
            try
            {
                //判断是不是键盘配置让安装的其他标签的回调
                if (!wDevice.IsConnected)
                {
                    return;
                }
                byte x = report.Data[0];
                // Only full 64-byte reports with a nonzero first byte are decoded. Decoding is
                // posted to the UI thread because handleConfig touches controls.
                if (report.Data.Length==64&&report.Data[0] != 0x00)
                {
                    _synccontext.Post(new SendOrPostCallback(_ => handleConfig(report.Data)), null);
                }
                wDevice.ReadReport(OnReport);
            }
            catch (Exception)
            {

            }
        }

        //USB断开处理
        private void DeviceRemovedHandler()
        {
            // Only the status label changes on removal; the polling thread notices the lost
            // connection and reopens the device.
            _synccontext.Post(new SendOrPostCallback(
            _ =>
            {
                lab_state.Text = HID_SIMPLE.Properties.Resources.str_wlj;
                lab_state.ForeColor = Color.Red;
            }), null);
            Console.WriteLine("Device removed.");
        }

        //USB接入处理
        private void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");
            // The label text is set to connected before the auto-apply branch, so btn_save_Click's
            // not-connected guard does not reject the save.
            _synccontext.Post(new SendOrPostCallback(
            _ =>
            {
                lab_state.Text = HID_SIMPLE.Properties.Resources.str_ylj;

                if (chb_auto.Checked)
                {
                    // A red label means the previous state was disconnected, so the first saved
                    // row is loaded and written to the device once per reconnect. This works only
                    // because the colour is turned green after the check.
                    if(lab_state.ForeColor == Color.Red && this.dgv_config.Rows.Count > 0)
                    {
                        this.dgv_config.Rows[0].Selected = true;
                        dgv_config_CellMouseDoubleClick(dgv_config, null);//先调用导入配置
                        btn_save_Click(btn_save, null);
                    }
                }

                lab_state.ForeColor = Color.Green;
            }), null);

            // Starts the OnReport read chain for the newly attached device.
            if (wDevice != null) wDevice.ReadReport(OnReport);
        }

        /// <summary>
        /// Resets all five key captions to the empty label before new bindings are decoded or
        /// replayed.
        /// </summary>
        private void initShowKey()
        {
            this.btn_key1.Text = (HID_SIMPLE.Properties.Resources.str_aj+"1: " + HID_SIMPLE.Properties.Resources.str_empty);
            this.btn_key2.Text = (HID_SIMPLE.Properties.Resources.str_aj + "2: " + HID_SIMPLE.Properties.Resources.str_empty);
            this.btn_key3.Text = (HID_SIMPLE.Properties.Resources.str_aj + "3: " + HID_SIMPLE.Properties.Resources.str_empty);
            this.btn_key4.Text = (HID_SIMPLE.Properties.Resources.str_aj + "4: " + HID_SIMPLE.Properties.Resources.str_empty);
            this.btn_key5.Text = (HID_SIMPLE.Properties.Resources.str_aj + "5: " + HID_SIMPLE.Properties.Resources.str_empty);
        }

        /// <summary>
        /// Decodes one device report by its first two bytes. The order of the branches matters:
        /// 0x03 0x08 must be tested before the general 0x03 delay branch, or mode reports would be
        /// read as delays. Any report that matches no branch closes the form.
        /// </summary>
        public override void handleConfig(byte[] data)
        {
            //处理从设备返回的按键信息
            if (data[0] == 0x03 && data[1] == 0x08)
            {
                // data[2] and data[3] are indexes into cbo_RGB and cbo_RGB2; 0xff means unset and
                // falls back to the first item. This is also how a missing selection comes back,
                // since btn_save_Click casts index -1 to 0xff.
                this.cbo_RGB.Enabled =true;
                if (data[2] != 0xff)
                {
                    this.cbo_RGB.SelectedIndex = data[2];
                }
                else
                {
                    this.cbo_RGB.SelectedIndex = 0;
                }

                this.cbo_RGB2.Enabled = true;
                if (data[3] != 0xff)
                {
                    this.cbo_RGB2.SelectedIndex = data[3];
                }
                else
                {
                    this.cbo_RGB2.SelectedIndex = 0;
                }
            }

            else if (data[0] == Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16))
            {
                //01 0D 03 C2 03 41 FB E0 01 F4 01 FA 02 96 03 E8
                if (data[2] == 0xff)
                {
                    //第三位等于FF时候按照KEY发送
                    sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                }
                else
                {
                    // A key report carries the key number (1 to 5) in data[1], the binding type in
                    // data[2] and its parameters from data[3]. s builds the button caption; an
                    // unknown type leaves the empty label, but the report is still stored below.
                    string[] temp;
                    string s = HID_SIMPLE.Properties.Resources.str_empty;
                    switch (data[2])
                    {
                        case 0x01:
                            //普通键盘：01 00 01 04 00 0B 00 00 00 00 00 00 00 00 00 00
                            s = HID_SIMPLE.Properties.Resources.str_jp + ":";
                            // data[3] is a nonzero modifier. Unlike the keycode below, it is put
                            // into selectKeyCode as a decimal string. With isSearchKey set, a
                            // compositekeyForm is built against this form, and the text before the
                            // first '★' in selectKeyCode becomes the caption part.
                            if (data[3] != 0x00)
                            {
                                isSearchKey = true;
                                selectKeyCode = Convert.ToString(data[3]);
                                var ckf = new CommonKeyForm.compositekeyForm(this);
                                temp = selectKeyCode.Split('★');
                                s += temp[0] + " ";

                                selectKeyCode = "";
                            }
                            
                            isSearchKey = true;
                            // The keycode is passed as two lowercase hex digits, e.g. 0x0B becomes
                            // "0b", and named through KeyCodeForm the same way.
                            selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                            var kcf = new CommonKeyForm.KeyCodeForm(this, null);
                            temp = selectKeyCode.Split('★');
                            s += temp[0];

                            selectKeyCode = "";
                            break;
                        case 0x02:
                            //鼠标：02 6E 02 01 01 00 00 00 00 00 00
                            s = HID_SIMPLE.Properties.Resources.str_sb + ":"+buding.MouseIndexToName(buding.MouseToIndex(data[3]))+ " ";
                            // Mouse bindings show data[4], data[5] and data[6] as plain decimal
                            // numbers.
                            s += "X:" + data[4].ToString() + " ";
                            s += "Y:" + data[5].ToString() + " ";
                            s += HID_SIMPLE.Properties.Resources.str_gl + "：" + data[6].ToString();
                            break;
                        case 0x03:
                            //多媒体：03 5C 03 00 C2 00 00 00 00 00 00
                            isSearchKey = true;
                            // The four media bytes are joined as hex, e.g. "00,c2,00,00", and
                            // named through KeyMediaForm.
                            selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + "," + Convert.ToString(data[4], 16).PadLeft(2, '0') + "," + Convert.ToString(data[5], 16).PadLeft(2, '0') + "," + Convert.ToString(data[6], 16).PadLeft(2, '0');
                            var kmf = new CommonKeyForm.KeyMediaForm(this);
                            temp = selectMediaCode.Split('★');
                            s = temp[0];
                            break;
                        case 0x04:
                            //键盘多键触发: 01 0C 04 0D 04 0F 04 13 04 15 04 00 00 00 00 00
                            s = HID_SIMPLE.Properties.Resources.str_djhy + "：";
                            // Reads keycodes from data[4] onward and stops at the first 0x00 or
                            // 0xff, at mulitKeyLen, or at the end of the array. For example,
                            // data[4..6] = 04 05 00 gives two names.
                            for (int i = 0; i < mulitKeyLen; i++)
                            {
                                if (i >= data.Length - 4)
                                {
                                    break;
                                }
                                if (data[4 + i] == 0x00 || data[4 + i] == 0xff)
                                {
                                    break;
                                }

                                isSearchKey = true;
                                selectKeyCode = Convert.ToString(data[4 + i], 16).PadLeft(2, '0');
                                kcf = new CommonKeyForm.KeyCodeForm(this, null);
                                temp = selectKeyCode.Split('★');

                                s += temp[0] + " ";
                            }
                            break;
                    }

                    // Stores the report as this key's hex string, in the same form
                    // dgv_config_CellMouseDoubleClick saves and replays, and sets the caption. Key
                    // numbers outside 1 to 5 change nothing.
                    switch (data[1])
                    {
                        case 0x01:
                            sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key1.Text = s;
                            break;
                        case 0x02:
                            sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key2.Text = s;
                            break;
                        case 0x03:
                            sendData_list[2] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key3.Text = s;
                            break;
                        case 0x04:
                            sendData_list[3] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key4.Text = s;
                            break;
                        case 0x05:
                            sendData_list[4] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key5.Text = s;
                            break;

                            
                    }
                }

            }

            else if (data[0] == 0x04 && data[1] == 0x64)
            {
                int g = data[2];
                int r = data[3];
                int b = data[4];

                // The device sends the colour green first, then red, then blue. This must stay the
                // mirror of the G,R,B order written in btn_save_Click.
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
            }

            else if (data[0] == 0x04 && data[1] == 0x65)
            {
                int g = data[2];
                int r = data[3];
                int b = data[4];

                // The second custom colour uses the same G, R, B order as the first.
                lab_selectColor2.BackColor = Color.FromArgb(r, g, b);
            }

            else if (data[0] == 0x03)
            {
                // Delay reports 0x58 to 0x5C map to yc_list[0] to [4]. The value is big-endian,
                // e.g. data[2]=0x01 and data[3]=0xF4 give 500.
                int yc = 0;
                switch (data[1])
                {
                    case 0x58:

                        yc = data[2] << 8 & 0xFFFF;
                        yc = yc | data[3];
                        yc_list[0] = yc;
                        break;
                    case 0x59:

                        yc = data[2] << 8 & 0xFFFF;
                        yc = yc | data[3];
                        yc_list[1] = yc;
                        break;
                    case 0x5A:

                        yc = data[2] << 8 & 0xFFFF;
                        yc = yc | data[3];
                        yc_list[2] = yc;
                        break;
                    case 0x5B:

                        yc = data[2] << 8 & 0xFFFF;
                        yc = yc | data[3];
                        yc_list[3] = yc;
                        break;
                    case 0x5C:

                        yc = data[2] << 8 & 0xFFFF;
                        yc = yc | data[3];
                        yc_list[4] = yc;
                        break;

                }




            }
            else
            {
                {
                    //如果没有识别的类型直接就退出
                    if (!isShowEorror)
                    {
                        // The flag makes sure only one error box is shown even if more
                        // unrecognised reports are already queued. Clearing iRun stops the polling
                        // loop before the form closes.
                        isShowEorror = true;
                        MessageBox.Show(HID_SIMPLE.Properties.Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        iRun = false;
                        this.Close();
                    }
                }
            }
        }

         

        //保存按键配置
        private void btn_save_Click(object sender, EventArgs e)
        {
            // The connection test compares label text, so it depends on the attach and remove
            // handlers having set that text.
            if (lab_state.Text == HID_SIMPLE.Properties.Resources.str_wlj)
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_qljjp);
                return;
            }
            //发送指令
            byte[] sd;
            bool result;

            // Every command in this method is written twice, and the first failed write aborts the
            // rest with a message. The key bindings go first, one report per entry in
            // sendData_list.
            for (int i = 0; i < sendData_list.Count; i++)
            {
                

                sd = StrHelper.HexStringToBytes(sendData_list[i]);
                result = hidSend(sd);
                if (!result)
                {
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzaj + (i + 1).ToString() + HID_SIMPLE.Properties.Resources.ts_pzsb);
                    return;
                }

                result = hidSend(sd);
                if (!result)
                {
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzaj + (i + 1).ToString() + HID_SIMPLE.Properties.Resources.ts_pzsb);
                    return;
                }
            }
            // Command 0x57 carries the two mode indexes in hex. An empty selection (-1) is cast to
            // byte and sent as ff.
            if (cbo_RGB.Enabled)
            {
                string shell2 = "57";
                shell2 = shell2 + "," + Convert.ToString((byte)cbo_RGB.SelectedIndex, 16);
                shell2 = shell2 + "," + Convert.ToString((byte)cbo_RGB2.SelectedIndex, 16);
                sd = StrHelper.HexStringToBytes(shell2);
                result = hidSend(sd);
                if (!result)
                {
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzdsb);
                    return;
                }
                result = hidSend(sd);
                if (!result)
                {
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzdsb);
                    return;
                }
                //RGB自定义颜色
                if (cbo_RGB.Text == HID_SIMPLE.Properties.Resources.str_RGB_custom)
                {
                    shell2 = "70";
                    shell2 = shell2 + "," + Convert.ToString(lab_selectColor.BackColor.G, 16);
                    shell2 = shell2 + "," + Convert.ToString(lab_selectColor.BackColor.R, 16);
                    shell2 = shell2 + "," + Convert.ToString(lab_selectColor.BackColor.B, 16);
                    shell2 = shell2 + "," + Convert.ToString(lab_selectColor2.BackColor.G, 16);
                    shell2 = shell2 + "," + Convert.ToString(lab_selectColor2.BackColor.R, 16);
                    shell2 = shell2 + "," + Convert.ToString(lab_selectColor2.BackColor.B, 16);
                    sd = StrHelper.HexStringToBytes(shell2);
                    result = hidSend(sd);
                    if (!result)
                    {
                        DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzdsb);
                        return;
                    }
                    result = hidSend(sd);
                    if (!result)
                    {
                        DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzdsb);
                        return;
                    }

                }

            }

            if (yc_list.Count > 0)
            {
                for (int i = 0; i < yc_list.Count; i++)
                {
                    // Each delay goes out as command 0x58 plus its index, with the value as four
                    // hex digits split into two bytes. For example, yc_list[1] = 500 gives
                    // "59,01,f4".
                    string shell2 = Convert.ToString(0x58 + i, 16);
                    var shell23 = yc_list[i].ToString("x4");
                    shell2 = shell2 + "," + shell23.Substring(0, 2) + "," + shell23.Substring(2);
                    sd = StrHelper.HexStringToBytes(shell2);
                    result = hidSend(sd);
                    if (!result)
                    {
                        DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzjgsjsb);
                        return;
                    }
                    result = hidSend(sd);
                    if (!result)
                    {
                        DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzjgsjsb);
                        return;
                    }
                }
                
            }

                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_bccg);
        }

        /// <summary>
        /// 退出窗体程序时候线程安全退出
        /// </summary>
        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the polling loop and aborts the thread. If the device handle is still open,
            // the whole process is ended with Environment.Exit.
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

            //关闭设备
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
        /// Shared click handler for all five key buttons. The designer Tag values "0" to "4" become
        /// selectIndex for the modal KeyConfig dialog, and the button stays highlighted until that
        /// dialog closes.
        /// </summary>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            var selectbtn = (DSkinButton)sender;
            selectbtn.BaseColor = Color.SkyBlue;
            //存储选中的页面编号
            selectIndex = Convert.ToInt32(selectbtn.Tag);

             kc = new KeyConfig(this);

            kc.ShowDialog();
            selectbtn.BaseColor = Color.White;
        }

        /// <summary>
        /// Debug-only button that sends command 0x56 twice and reports the result.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            //向蓝牙板 USB发送指令
            var data = "56";

            byte[] s = StrHelper.HexStringToBytes(data);
            var result = hidSend(s);
            if (!result)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
                return;
            }
            result = hidSend(s);
            if (!result)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                return;
            }
            DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
        }

        //配置保存
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            // Saves the current state as a new named row. Key strings are joined with '\n' in key
            // order, delays are joined with '\n' as decimal, and both custom colours are written
            // as decimal R,G,B,R,G,B, a different order from the G,R,B bytes sent to the device.
            // RgbData stays empty when the mode combos were never enabled by a device report or a
            // loaded row.
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_qsrpzmc);
                return;
            }
            try
            {

                string hidData = "";
                string RgbData = "";
                string yclist = "";
                string customColor = "";
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string s = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        hidData = hidData + s;
                    }
                    else
                    {
                        hidData = hidData + s + "\n";
                    }
                }
                for (int i = 0; i < yc_list.Count; i++)
                {
 
                    if (i == yc_list.Count - 1)
                    {
                        yclist = yclist + yc_list[i].ToString();
                    }
                    else
                    {
                        yclist = yclist + yc_list[i].ToString() + "\n";
                    }
                }


                customColor = lab_selectColor.BackColor.R.ToString() + "," + 
                               lab_selectColor.BackColor.G.ToString() + "," +
                               lab_selectColor.BackColor.B.ToString() + "," +
                               lab_selectColor2.BackColor.R.ToString() + "," +
                               lab_selectColor2.BackColor.G.ToString() + "," +
                               lab_selectColor2.BackColor.B.ToString();

                if (cbo_RGB.Enabled)
                {
                    RgbData = Convert.ToString((byte)cbo_RGB.SelectedIndex, 16)
                    + "," + Convert.ToString((byte)cbo_RGB2.SelectedIndex, 16);
                }

                // Names must be unique within one KeyboardID; a duplicate returns before anything
                // is written.
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                var count = Convert.ToInt32(SQLite.GetSingle(sql,
                    new System.Data.SQLite.SQLiteParameter("@configName", txt_configName.Text),
                    new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }

                sql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) " +
                    "values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                SQLite.ExecuteSql(sql,
               new System.Data.SQLite.SQLiteParameter("@HidData", hidData),
               new System.Data.SQLite.SQLiteParameter("@RgbData", RgbData),
                new System.Data.SQLite.SQLiteParameter("@configName", txt_configName.Text),
               new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID),
               new System.Data.SQLite.SQLiteParameter("@yclist", yclist),
               new System.Data.SQLite.SQLiteParameter("@customColor", customColor)
                );

                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_bccg);
                txt_configName.Text = "";
                txt_configName.Focus();
                getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_bccc+"\n" + ex.Message);
            }
        }

        //修改某行配置
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            // Overwrites the selected row with the current state, serialised the same way as
            // btn_config_save_Click.
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_qsrpzmc);
                return;
            }
            if (dgv_config.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_qxzpzx);
                return;
            }
            try
            {
                string HidData = "";
                string RgbData = "";
                string yclist = "";
                string customColor = "";
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string s = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        HidData = HidData + s;
                    }
                    else
                    {
                        HidData = HidData + s + "\n";
                    }
                }
                for (int i = 0; i < yc_list.Count; i++)
                {

                    if (i == yc_list.Count - 1)
                    {
                        yclist = yclist + yc_list[i].ToString();
                    }
                    else
                    {
                        yclist = yclist + yc_list[i].ToString() + "\n";
                    }
                }
                customColor = lab_selectColor.BackColor.R.ToString() + "," +
                               lab_selectColor.BackColor.G.ToString() + "," +
                               lab_selectColor.BackColor.B.ToString() + "," +
                               lab_selectColor2.BackColor.R.ToString() + "," +
                               lab_selectColor2.BackColor.G.ToString() + "," +
                               lab_selectColor2.BackColor.B.ToString();
                if (cbo_RGB.Enabled)
                {
                    RgbData = Convert.ToString((byte)cbo_RGB.SelectedIndex, 16)
                        + "," + Convert.ToString((byte)cbo_RGB2.SelectedIndex, 16);


                }

                // The grid row index is used as a row index into dv_config.ToTable(), which relies
                // on the grid being bound to dv_config in the same order.
                int selerow = dgv_config.SelectedRows[0].Index;
                string id = dv_config.ToTable().Rows[selerow]["id"].ToString();
                // The id!=@id condition lets a row keep its own name while still rejecting names
                // used by other rows.
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                var count = Convert.ToInt32(SQLite.GetSingle(sql,
                    new System.Data.SQLite.SQLiteParameter("@configName", txt_configName.Text),
                    new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID),
                    new System.Data.SQLite.SQLiteParameter("@id", id)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }


                sql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                SQLite.ExecuteSql(sql,
               new System.Data.SQLite.SQLiteParameter("@HidData", HidData),
               new System.Data.SQLite.SQLiteParameter("@RgbData", RgbData),
                new System.Data.SQLite.SQLiteParameter("@configName", txt_configName.Text),
               new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID),
               new System.Data.SQLite.SQLiteParameter("@yclist", yclist),
                new System.Data.SQLite.SQLiteParameter("@customColor", customColor),
                new System.Data.SQLite.SQLiteParameter("@id", id)

                );

                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_bccg);
                txt_configName.Text = "";
                txt_configName.Focus();
                getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_bccc+"\n" + ex.Message);
            }


        }

        //删除某行配置
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            // Deletes the selected row after a Yes confirmation, then reloads the list and clears
            // the name box.
            if (dgv_config.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_qxzpzx);
                return;
            }

            if (DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                int selerow = dgv_config.SelectedRows[0].Index;
                string id = dv_config.ToTable().Rows[selerow]["id"].ToString();
                string delsql = "delete from yt_keyconfig where id=@id";
                SQLite.ExecuteSql(delsql, new System.Data.SQLite.SQLiteParameter("id", id));
                getConfigList();
                txt_configName.Text = "";
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_sccc+":\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Loads a saved row into the form by replaying each stored key string through
        /// handleConfig. It is also called directly from DeviceAttachedHandler with null event
        /// args, which this method does not read.
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_config.SelectedRows.Count <= 0)
            {
                return;
            }
            initShowKey();
            int selerow = dgv_config.SelectedRows[0].Index;
            txt_configName.Text = dv_config.ToTable().Rows[selerow]["configName"].ToString();

            string hidData = dv_config.ToTable().Rows[selerow]["HidData"].ToString();
            string[] lines = hidData.Split('\n');
            // Each stored line is added before it is replayed, so handleConfig's write to
            // sendData_list[key - 1] stays in range only when the lines are in key order 1 to 5,
            // as the save handlers write them.
            sendData_list.Clear();
            foreach (var item in lines)
            {

                // Prefixes the data-length byte so the rebuilt report has the same shape as a
                // device report and matches handleConfig's key branch.
                string s = buding.KeyIDToDataLen(KeyboardID) + "," + item;
                var data = StrHelper.HexStringToBytes(s);
                sendData_list.Add(item);
                handleConfig(data);
            }
            //RGB数据
            string rgbData = dv_config.ToTable().Rows[selerow]["RgbData"].ToString();
            // An empty RgbData string resets both combos to their first item but leaves their
            // Enabled state as it was.
            if (!rgbData.Equals(""))
            {
                string[] parts = rgbData.Split(',');
                this.cbo_RGB.Enabled = true;
                this.cbo_RGB.SelectedIndex = Convert.ToByte(parts[0], 16);
                this.cbo_RGB2.SelectedIndex = Convert.ToByte(parts[1], 16);

            }
            else
            {
                this.cbo_RGB.SelectedIndex = 0;
                this.cbo_RGB2.SelectedIndex = 0;
            }

            string yclist = dv_config.ToTable().Rows[selerow]["yclist"].ToString();
            lines = yclist.Split('\n');
            yc_list.Clear();
            foreach (var item in lines)
            {
                // Each delay line must parse as an integer.
                yc_list.Add(Convert.ToInt32(item));
            }

            //自定义颜色
            string customColor = dv_config.ToTable().Rows[selerow]["customColor"].ToString();
            if (customColor != "")
            {
                // The colours are stored as decimal R,G,B for the first colour followed by R,G,B
                // for the second.
                string[] parts = customColor.Split(',');
                int red = Convert.ToInt32(parts[0]);
                int green = Convert.ToInt32(parts[1]);
                int blue = Convert.ToInt32(parts[2]);


                lab_selectColor.BackColor = Color.FromArgb(red, green, blue);


                red = Convert.ToInt32(parts[3]);
                green = Convert.ToInt32(parts[4]);
                blue = Convert.ToInt32(parts[5]);

                lab_selectColor2.BackColor = Color.FromArgb(red, green, blue);

            }
        }

        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour and changes it only when the user presses OK.
            colorDialog1.Color = this.lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.lab_selectColor.BackColor = colorDialog1.Color;
            }
        }

        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The colour picker for the first colour is shown only while cbo_RGB is on the custom
            // item. Since hidden labels keep their colour, an earlier custom colour is still saved
            // to the database.
            if (this.cbo_RGB.Text == HID_SIMPLE.Properties.Resources.str_RGB_custom)
            {
                this.lab_selectColor.Visible = true;
            }
            else
            {
                this.lab_selectColor.Visible = false;
            }

        }

        private void K2PlusForm_Load(object sender, EventArgs e)
        {

        }

        private void cbo_RGB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same visibility rule as cbo_RGB_SelectedIndexChanged, applied to the second
            // colour label.
            if (this.cbo_RGB2.Text == HID_SIMPLE.Properties.Resources.str_RGB_custom)
            {
                this.lab_selectColor2.Visible = true;
            }
            else
            {
                this.lab_selectColor2.Visible = false;
            }
        }

        private void lab_selectColor2_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = this.lab_selectColor2.BackColor;
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.lab_selectColor2.BackColor = colorDialog1.Color;
            }
        }
    }
}

/*
 * Edits the button assignments, lighting mode, custom colour and four 16-bit values of one HID
 * device, and stores named presets of them in a local SQLite table. A background thread polls
 * every 500 ms to open the device by path, and the library's Inserted/Removed and ReadReport
 * callbacks post their work to the UI thread through _synccontext. handleConfig decodes each
 * 64-byte report, and also each stored preset line, into the shared sendData_list and yc_list and
 * the on-screen controls. btn_save_Click sends those lists back to the device. The preset buttons
 * serialise the same lists to and from database rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using System.Threading;
using HidLibrary;
using System.Diagnostics;
using System.Drawing;
using HID_SIMPLE.CLS;
using HID_SIMPLE.SpecialFunction;
using HID_SIMPLE.CommonKeyForm;

namespace HID_SIMPLE.DeviceConfigForm
{
    public partial class FXJForm : BaseKeyForm
    {
        /// <summary>
        /// The KeyConfig dialog for the key being edited. A new one is created on every key-button
        /// click, so this only ever holds the most recent instance.
        /// </summary>
        KeyConfig kc;

        /// <summary>
        /// Grid data source. Its ToTable() row order is used to map the selected grid row index
        /// back to the database "id", "HidData" and other columns, so it must be replaced together
        /// with the grid's DataSource.
        /// </summary>
        DataView dv_config = new DataView(new DataTable());
        /// <summary>
        /// Latches after the first unrecognised report, so later posted reports cannot raise a
        /// second error box or call Close again.
        /// </summary>
        bool isShowEorror = false;
        public FXJForm(string dp)
        {
            // The designer code must run first, because every statement below touches controls it
            // creates.
            InitializeComponent();
            
            // The auto-apply checkbox and button1 are shown only when the inherited bDebug flag is
            // set. Auto-apply still works if the checkbox's Checked state is set while it is
            // hidden.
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
            KeyboardID = "FXJ";
            devicePath = dp;
            // Caps how many key codes the combination case in handleConfig reads from one report.
            mulitKeyLen = 15;
            // Captured on the UI thread during construction. Device callbacks and the poll thread
            // use it to post UI work back to this thread.
            _synccontext = SynchronizationContext.Current;

            // Seeds four default slots, one per key button, so that the indexes 0..3 used by
            // handleConfig and btn_save_Click exist before any report arrives. Each slot is the
            // key number in hex followed by ",00" repeated (data length − 1) times, where the
            // length is buding.KeyIDToDataLen parsed as hex. For example, a length of "04" gives
            // "1,00,00,00" for key 1. yc_list gets one zero per key to match.
            for (int i = 0; i < 4; i++)
            {
                string stemp = Convert.ToString((byte)(i + 1), 16);
                for (int k = 0; k < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID),16) - 1; k++)
                {
                    stemp += ",00";
                }
                sendData_list.Add(stemp);
                yc_list.Add(0);
            }
            // Presets are loaded before the poll thread starts, so auto-apply in
            // DeviceAttachedHandler can find a first row.
            getConfigList();
            t_hid = new Thread(t_handHID);
            iRun = true;
            t_hid.Start();
        }

        /// <summary>
        /// Loads only the presets whose KeyboardID matches this form and binds them to the grid.
        /// AutoGenerateColumns is off, so only the designer's columns appear, bound through their
        /// DataPropertyName. On failure a message is shown and the previous view stays bound.
        /// </summary>
        void getConfigList()
        {
            try
            {
                string selectSql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                DataTable d1 = SQLite.Query(selectSql, new System.Data.SQLite.SQLiteParameter("@KeyboardID",this.KeyboardID)).Tables[0];
                dv_config = d1.AsDataView();
                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.ts_hqpzsb + "\n"+ex.ToString());
            }
        }
        /// <summary>
        /// 接收线程
        /// </summary>
        void t_handHID()
        {
            // Reconnect loop that runs until iRun is cleared by FormClosing or by the error branch
            // of handleConfig. It only acts while there is no device or the device is
            // disconnected, so a connected device costs one check per 500 ms.
            while (iRun)
            {
                if (wDevice == null || !wDevice.IsConnected)
                {
                    // The previous device's handlers are released before the device is looked up
                    // again, so a device that reconnects does not end up with handlers attached
                    // twice.
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    wDevice = HidDevices.GetDevice(devicePath);
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        wDevice.Inserted += DeviceAttachedHandler;
                        wDevice.Removed += DeviceRemovedHandler;
                        // Turning monitoring on is what makes the library raise Inserted and
                        // Removed. DeviceAttachedHandler then starts the first ReadReport.
                        wDevice.MonitorDeviceEvents = true;
                        // The key captions are reset through the UI context because this code runs
                        // on the poll thread.
                        _synccontext.Post((_) => { initShowKey(); }, null);
                        // Unless auto-apply is on, the single command byte 0x55 is sent twice, the
                        // same double-send used for every command in this form. Each result is
                        // only traced.
                        if (!chb_auto.Checked)
                        {
                            string bs = "55";
                            byte[] bsData = StrHelper.HexStringToBytes(bs);
                            Trace.WriteLine(hidSend(bsData));
                            Trace.WriteLine(hidSend(bsData));
                        }
                    }
                }
                Thread.Sleep(500);
            }
        }
        /// <summary>
        /// 在原有数组基础上前插入报文长度
        /// </summary>
        /// <param name="byData"></param>
        /// <returns></returns>
        bool hidSend(byte[] byData)
        {
            // Returns false without sending when no device has been opened yet. Callers treat
            // false as a failed step and stop.
            if (wDevice == null)
            {
                return false;
            }
            // Frames the payload by putting its length in front. For example, {0x57, 0x03} becomes
            // {0x02, 0x57, 0x03}. The frame is then sent as the data of a report created by the
            // device.
            byte[] newData = new byte[byData.Length + 1];
            newData[0] = (byte)byData.Length;
            Array.Copy(byData, 0, newData, 1, byData.Length);

            HidReport hr = wDevice.CreateReport();
            hr.Data = newData;
            // Each send waits 20 ms first, so a burst from btn_save_Click goes out spaced, and the
            // write gets a 500 ms timeout.
            Thread.Sleep(20);
            return wDevice.WriteReport(hr, 500);
        }
        /// <summary>
        /// Read callback that re-arms itself. Only 64-byte reports whose first byte is nonzero are
        /// passed on to handleConfig, and always on the UI thread. Any exception is swallowed; if
        /// it happens before the ReadReport call, no further read is started from here.
        /// </summary>
        private void OnReport(HidReport report)
        {
            try
            {
                if (!wDevice.IsConnected)
                {
                    return;
                }
                byte length = report.Data[0];
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {
                    _synccontext.Post(_ => handleConfig(report.Data), null);
                }
                wDevice.ReadReport(OnReport);//监控下一次读取报表
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs on a library thread, so the label is updated through the UI context. The red colour
        /// set here also arms the auto-apply check in DeviceAttachedHandler.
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
            // In auto mode, the first preset row is selected, loaded and written to the device.
            // The red-colour test makes this happen only on a transition from disconnected: the
            // colour is turned green only after the check.
            _synccontext.Post(_ =>
            {
                lab_state.Text = Properties.Resources.str_ylj;
                if (chb_auto.Checked && lab_state.ForeColor == System.Drawing.Color.Red && dgv_config.Rows.Count > 0)
                {
                    dgv_config.Rows[0].Selected = true;
                    // Passing null event args works because the double-click handler reads only
                    // the grid's selection.
                    dgv_config_CellMouseDoubleClick(dgv_config, null);
                    btn_save_Click(btn_save, null);
                }
                lab_state.ForeColor = System.Drawing.Color.Green;
            }, null);
            // Starts the read chain that OnReport keeps going.
            if (wDevice != null) wDevice.ReadReport(OnReport);

        }
        /// <summary>
        /// 初始化按键
        /// </summary>
        void initShowKey()
        {
            // Shows every key as empty. The double-click handler calls this before a preset is
            // applied, so keys missing from the preset do not keep old captions.
            btn_key1.Text = Properties.Resources.str_aj + "1: " + Properties.Resources.str_empty;
            btn_key2.Text = Properties.Resources.str_aj + "2: " + Properties.Resources.str_empty;
            btn_key3.Text = Properties.Resources.str_aj + "3: " + Properties.Resources.str_empty;
            btn_key4.Text = Properties.Resources.str_aj + "4: " + Properties.Resources.str_empty;
        }
        /// <summary>
        /// 按键侦听
        /// </summary>
        /// <param name="data"></param>
        public override void handleConfig(byte[] data)
        {
            // Dispatches on the first two bytes: 0x02,0x08 carries the lighting mode; a first byte
            // equal to the device's data length carries one key's assignment; 0x04,0x64 carries
            // the custom colour; 0x03 carries one of the four values. Any other report is treated
            // as a connection error.
            if (data[0] == 0x02 && data[1] == 0x08)
            {//RGB灯光
                cbo_RGB.Enabled = true;
                // A stored mode of 0xff is shown as the first item, index 0. Any other byte is
                // used directly as the combo index.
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
                if (data[2] == 0xff)
                {
                    //使该按键恢复出厂设置
                    sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                }
                else
                {
                    //驱动类型
                    //0x01键盘，0x02鼠标，0x03多媒体，0x04组合键值0xff恢复出厂设置
                    string strShow = Properties.Resources.str_empty;
                    string[] keys;

                    // data[2] selects how the key is described. For cases 1, 3 and 4, the caption
                    // is built by putting raw codes into selectKeyCode or selectMediaCode with
                    // isSearchKey set, constructing a lookup form on this, and then taking the
                    // text before the first '★' in the field as it stands afterwards. Any other
                    // type leaves the caption as the empty string.
                    switch (data[2])
                    {
                        case 1:
                            {
                                strShow = Properties.Resources.str_jp + ":";
                                //Ctrl Shift Alt Gui
                                if (data[3] != 0)
                                {
                                    isSearchKey = true;
                                    selectKeyCode = data[3].ToString();
                                    new compositekeyForm(this);
                                    keys = selectKeyCode.Split('★');
                                    strShow += keys[0] + " ";
                                    selectKeyCode = "";
                                }
                                isSearchKey = true;
                                selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                                new KeyCodeForm(this, null);
                                keys = selectKeyCode.Split('★');
                                strShow += keys[0];
                                selectKeyCode = "";
                                break;
                            }
                        case 2:
                            {
                                // Mouse layout: data[3] is turned into a name through
                                // buding.MouseToIndex and MouseIndexToName. data[4], data[5] and
                                // data[6] are shown as plain decimal numbers.
                                strShow = Properties.Resources.str_sb + ":" + buding.MouseIndexToName(buding.MouseToIndex(data[3])) + " ";
                                strShow += "X:" + data[4].ToString() + " ";
                                strShow += "Y:" + data[5].ToString() + " ";
                                strShow += Properties.Resources.str_gl + "：" + data[6].ToString();

                                break;
                            }
                        case 3:
                            {
                                isSearchKey = true;
                                // The four media bytes are joined as two-digit hex. For example,
                                // 0x00,0xE9,0x00,0x00 becomes "00,e9,00,00".
                                selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + ","
                                    + Convert.ToString(data[4], 16).PadLeft(2, '0') + ","
                                    + Convert.ToString(data[5], 16).PadLeft(2, '0') + ","
                                    + Convert.ToString(data[6], 16).PadLeft(2, '0');
                                new KeyMediaForm(this);
                                keys = selectMediaCode.Split('★');
                                strShow = keys[0];
                                break;
                            }
                        case 4:
                            {
                                strShow = Properties.Resources.str_djhy + "：";
                                // Reads up to mulitKeyLen codes starting at data[4]. It stops at
                                // the first 0 or 0xff, or when i reaches data.Length − 4, so a
                                // short preset line cannot index past its end.
                                for (int i = 0; i < mulitKeyLen; i++)
                                {
                                    if (!(i < (data.Length - 4)))
                                    {
                                        break;
                                    }
                                    if (data[4 + i] == 0 || data[4 + i] == 0xff)
                                    {
                                        break;
                                    }
                                    isSearchKey = true;
                                    selectKeyCode = Convert.ToString(data[4 + i], 16).PadLeft(2, '0');
                                    new KeyCodeForm(this, null);
                                    keys = selectKeyCode.Split('★');
                                    strShow += keys[0] + " ";
                                }
                                break;
                            }
                    }

                    // data[1] is the key number 1..4 and picks both the sendData_list slot and the
                    // button. Any other value updates neither, and the caption just built is
                    // dropped.
                    switch (data[1])
                    {
                        case 0x01:
                            sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID),16),1);
                            btn_key1.Text = strShow;
                            break;
                        case 0x02:
                            sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key2.Text = strShow;
                            break;
                        case 0x03:
                            sendData_list[2] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key3.Text = strShow;
                            break;
                        case 0x04:
                            sendData_list[3] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key4.Text = strShow;
                            break;
                    }
                }
            }
            else if (data[0] == 0x04 && data[1] == 0x64)
            {
                //定制颜色
                var g = data[2];
                // These bytes match the "70,G,R,B" frame from btn_save_Click once hidSend's length
                // byte 0x04 is counted, except that the second byte read back is 0x64.
                var r = data[3];
                var b = data[4];
                // The colour arrives in G,R,B order, which is the same order Save sends with
                // command 0x70.
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
                // The dialog is kept in step so that it opens on the colour the device reported.
                colorDialog1.Color = lab_selectColor.BackColor;
            }
            else if (data[0] == 0x03)
            {
                //杂项
                int yc = 0;
                // Command bytes 0x58..0x5B fill yc_list slots 0..3, the same mapping the save loop
                // rebuilds with 0x58 + i. The value is big-endian; for example, data[2]=0x01 and
                // data[3]=0x2C gives 0x012C = 300.
                switch (data[1])
                {
                    case 0x58:
                        yc = (((int)data[2] & 0xff) << 8 | data[3]);
                        yc_list[0] = yc;
                        break;
                    case 0x59:
                        yc = (((int)data[2] & 0xff) << 8 | data[3]);
                        yc_list[1] = yc;
                        break;
                    case 0x5A:
                        yc = (((int)data[2] & 0xff) << 8 | data[3]);
                        yc_list[2] = yc;
                        break;
                    case 0x5B:
                        yc = (((int)data[2] & 0xff) << 8 | data[3]);
                        yc_list[3] = yc;
                        break;
                }
            }
            else
            {
                if (!isShowEorror)
                {
                    isShowEorror = true;
                    MessageBox.Show(Properties.Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Clearing iRun stops the poll loop before the form closes. FormClosing clears
                    // it as well.
                    iRun = false;
                    this.Close();
                }
            }
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            byte[] byData;
            bool bo;
            bool flag;
            string strHid;
            // Connection is judged by the label text, which the attach and remove handlers
            // maintain.
            if (lab_state.Text == Properties.Resources.str_wlj)
            {
                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_qljjp);
            }
            else
            {
                // Each key slot is sent twice in order. The first failed send reports which key (i
                // + 1) failed and stops the whole save, so later keys, lighting and values are not
                // written.
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    byData = StrHelper.HexStringToBytes(sendData_list[i]);
                    bo = hidSend(byData);
                    if (!bo)
                    {
                        DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzaj + (i + 1).ToString() + Properties.Resources.ts_pzsb);
                        return;
                    }
                    bo = hidSend(byData);
                    if (!bo)
                    {
                        DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzaj + (i + 1).ToString() + Properties.Resources.ts_pzsb);
                        return;
                    }
                }

                if (cbo_RGB.Enabled)
                {
                    //RGB灯光/
                    strHid = "57";
                    // The combo index is sent as one hex byte. For example, index 11 becomes
                    // "57,b".
                    strHid += "," + Convert.ToString((byte)cbo_RGB.SelectedIndex, 16);
                    byData = StrHelper.HexStringToBytes(strHid);
                    bo = hidSend(byData);
                    if (!bo)
                    {
                        DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                        return;
                    }
                    bo = hidSend(byData);
                    if (!bo)
                    {
                        DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                        return;
                    }

                    // The colour frame is sent only when the selected item's text equals the
                    // custom-mode resource string, and always after the mode frame.
                    if (cbo_RGB.Text == Properties.Resources.str_RGB_custom)
                    {
                        strHid = "70";
                        strHid += "," + Convert.ToString(lab_selectColor.BackColor.G, 16);
                        strHid += "," + Convert.ToString(lab_selectColor.BackColor.R, 16);
                        strHid += "," + Convert.ToString(lab_selectColor.BackColor.B, 16);
                        byData = StrHelper.HexStringToBytes(strHid);
                        bo = hidSend(byData);
                        if (!bo)
                        {
                            DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                            return;
                        }
                        bo = hidSend(byData);
                        if (!bo)
                        {
                            DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzdsb);
                            return;
                        }
                    }
                }

                if (yc_list.Count > 0)
                {
                    for (int i = 0; i < yc_list.Count; i++)
                    {
                        strHid = Convert.ToString((byte)(0x58 + i), 16);
                        // Each value becomes four hex digits split into high and low bytes. For
                        // example, 300 gives "012c", which is sent as "58,01,2c" for slot 0.
                        string tmp = yc_list[i].ToString("x4");
                        strHid += "," + tmp.Substring(0, 2) + "," + tmp.Substring(2);
                        byData = StrHelper.HexStringToBytes(strHid);
                        bo = hidSend(byData);
                        if (!bo)
                        {
                            DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzjgsjsb);
                            return;
                        }
                        bo = hidSend(byData);
                        if (!bo)
                        {
                            DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_pzjgsjsb);
                            return;
                        }
                    }
                }
                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_bccg);
            }
        }

        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the poll loop. The thread is then aborted in case it is still sleeping, and
            // any exception from the abort is ignored.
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
                // If the device is still open, the whole process exits here instead of only this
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
        /// Shared Click handler for all four key buttons. The Tag "0".."3" sets the inherited
        /// selectIndex that KeyConfig works on. The button stays highlighted while the modal dialog
        /// is open.
        /// </summary>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinButton dsb = (DSkin.Controls.DSkinButton)sender;
            dsb.BaseColor = Color.SkyBlue;
            selectIndex = Convert.ToInt32(dsb.Tag);

            kc = new KeyConfig(this);
            kc.ShowDialog();

            dsb.BaseColor=Color.White;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Sends the single command byte 0x56 twice. A failure on the first send skips the
            // second, and the two failure messages are distinct.
            byte[] byData = StrHelper.HexStringToBytes("56");
            bool bo = hidSend(byData);
            if (!bo)
            {
                DSkin.Forms.DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
            }
            else
            {
                bo = hidSend(byData);
                if (!bo)
                {
                    DSkin.Forms.DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                }
                else
                    DSkin.Forms.DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
            }
        }

        /// <summary>
        /// Saves the current state as a new preset. Key slots and values are stored newline-joined,
        /// and the colour is stored as "R,G,B". For example, yc_list [300,0,0,0] is stored as
        /// "300\n0\n0\n0". RgbData is left empty while the combo is disabled.
        /// </summary>
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_qsrpzmc);
            }
            else
            {
                try
                {
                    string HidData = "";
                    string Rgb="";
                    string yclist = "";
                    string qj_color = "";
                    for (int i = 0; i < sendData_list.Count; i++)
                    {
                        string ss = sendData_list[i];
                        if (i == sendData_list.Count - 1)
                        {
                            HidData += ss;
                        }
                        else
                        {
                            HidData += ss + "\n";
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
                    qj_color = lab_selectColor.BackColor.R + "," + lab_selectColor.BackColor.G + "," + lab_selectColor.BackColor.B;
                    if (cbo_RGB.Enabled)
                    {
                        Rgb = cbo_RGB.SelectedIndex.ToString();
                    }
                    // Names must be unique per KeyboardID. A duplicate is rejected before insert
                    // and focus returns to the name box.
                    string strSql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                    int iCnt = Convert.ToInt32(SQLite.GetSingle(strSql
                        , new System.Data.SQLite.SQLiteParameter("@configName", this.txt_configName.Text)
                        , new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID)));
                    if (iCnt > 0)
                    {
                        DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_mcycz);
                        this.txt_configName.Focus();
                        return;
                    }
                    strSql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                    SQLite.ExecuteSql(strSql
                        , new System.Data.SQLite.SQLiteParameter("@HidData", HidData)
                        , new System.Data.SQLite.SQLiteParameter("@RgbData", Rgb)
                        , new System.Data.SQLite.SQLiteParameter("@configName", this.txt_configName.Text)
                        , new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID)
                        , new System.Data.SQLite.SQLiteParameter("@yclist", yclist)
                        , new System.Data.SQLite.SQLiteParameter("@customColor", qj_color)
                        );
                    DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_bccg);
                    this.txt_configName.Text = "";
                    this.txt_configName.Focus();
                    getConfigList();
                }
                catch (Exception ex)
                {
                    DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_bccc+"\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Overwrites the selected preset with the current state, serialised the same way as in
        /// btn_config_save_Click. The duplicate-name check excludes the row's own id, so saving
        /// under the same name is allowed.
        /// </summary>
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_qsrpzmc);
            }
            else if (!(dgv_config.SelectedRows.Count > 0))
            {
                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_qxzpzx);
            }
            else
            {
                try
                {
                    string HidData = "";
                    string Rgb = "";
                    string yclist = "";
                    string qj_color = "";
                    for (int i = 0; i < sendData_list.Count; i++)
                    {
                        string ss = sendData_list[i];
                        if (i == sendData_list.Count - 1)
                        {
                            HidData += ss;
                        }
                        else
                        {
                            HidData += ss + "\n";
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
                    qj_color = lab_selectColor.BackColor.R + "," + lab_selectColor.BackColor.G + "," + lab_selectColor.BackColor.B;
                    if (cbo_RGB.Enabled)
                    {
                        Rgb = cbo_RGB.SelectedIndex.ToString();
                    }
                    // The grid row index is used as an index into dv_config.ToTable(), which
                    // assumes the grid shows rows in the view's order.
                    int rowIndex = dgv_config.SelectedRows[0].Index;
                    string id = dv_config.ToTable().Rows[rowIndex]["id"].ToString();
                    string strSql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                    int iCnt = Convert.ToInt32(SQLite.GetSingle(strSql
                        , new System.Data.SQLite.SQLiteParameter("@configName", this.txt_configName.Text)
                        , new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID)
                        , new System.Data.SQLite.SQLiteParameter("@id", id)));
                    if (iCnt > 0)
                    {
                        DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_mcycz);
                        this.txt_configName.Focus();
                        return;
                    }
                    strSql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                    SQLite.ExecuteSql(strSql
                        , new System.Data.SQLite.SQLiteParameter("@HidData", HidData)
                        , new System.Data.SQLite.SQLiteParameter("@RgbData", Rgb)
                        , new System.Data.SQLite.SQLiteParameter("@configName", this.txt_configName.Text)
                        , new System.Data.SQLite.SQLiteParameter("@KeyboardID", KeyboardID)
                        , new System.Data.SQLite.SQLiteParameter("@yclist", yclist)
                        , new System.Data.SQLite.SQLiteParameter("@customColor", qj_color)
                        , new System.Data.SQLite.SQLiteParameter("@id", id)
                        );
                    DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_bccg);
                    this.txt_configName.Text = "";
                    this.txt_configName.Focus();
                    getConfigList();
                }
                catch (Exception ex)
                {
                    DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_bccc+"\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Deletes the selected preset after a Yes/No confirmation, then reloads the grid and
        /// clears the name box.
        /// </summary>
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (!(dgv_config.SelectedRows.Count > 0))
            {
                DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_qxzpzx);
            }
            else
            {
                if (DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        int rowIndex = dgv_config.SelectedRows[0].Index;
                        string id = dv_config.ToTable().Rows[rowIndex]["id"].ToString();
                        string strSql = "delete from yt_keyconfig where id=@id";
                        SQLite.ExecuteSql(strSql
                            , new System.Data.SQLite.SQLiteParameter("id", id)
                            );
                        getConfigList();
                        txt_configName.Text = "";
                    }
                    catch (Exception ex)
                    {
                        DSkin.Forms.DSkinMessageBox.Show(Properties.Resources.ts_sccc+":\n" + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Loads the selected preset into the form without sending anything; btn_save_Click writes
        /// it to the device. It ignores the event args, which is why the attach handler can call it
        /// with null.
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(dgv_config.SelectedRows.Count > 0))
            {
                
            }
            else
            {
                initShowKey();
                int rowIndex = dgv_config.SelectedRows[0].Index;
                txt_configName.Text = dv_config.ToTable().Rows[rowIndex]["configName"].ToString();
                string hidData = dv_config.ToTable().Rows[rowIndex]["HidData"].ToString();
                string[] lines = hidData.Split('\n');
                // The stored slot lines replace sendData_list, in stored order. handleConfig then
                // overwrites slots by key number.
                sendData_list.Clear();
                foreach (var item in lines)
                {
                    // The device's length string is put in front of each line so the bytes look
                    // like a device report and reach handleConfig's key-assignment branch.
                    string hidTemp = buding.KeyIDToDataLen(KeyboardID) + "," + item;
                    byte[] byData = StrHelper.HexStringToBytes(hidTemp);
                    sendData_list.Add(item);
                    handleConfig(byData);
                }
                string rgbData = dv_config.ToTable().Rows[rowIndex]["RgbData"].ToString();
                // An empty RgbData means the combo was disabled when the preset was saved. Index 0
                // is then selected, but the combo's Enabled state is left unchanged.
                if (!rgbData.Equals(""))
                {
                    cbo_RGB.Enabled = true;
                    cbo_RGB.SelectedIndex = Convert.ToInt32(rgbData);
                }
                else
                {
                    cbo_RGB.SelectedIndex = 0;
                }

                string yclist = dv_config.ToTable().Rows[rowIndex]["yclist"].ToString();
                lines = yclist.Split('\n');
                yc_list.Clear();
                foreach (var item in lines)
                {
                    // Each line must be an integer; a non-numeric line throws here, part-way
                    // through loading.
                    yc_list.Add(Convert.ToInt32(item));
                }

                string customColor = dv_config.ToTable().Rows[rowIndex]["customColor"].ToString();
                if (customColor !="")
                {
                    // Parsed in R,G,B order, the same order used when the preset was saved. This
                    // is not the G,R,B order used on the wire.
                    string[] parts = customColor.Split(',');
                    int r=Convert.ToInt32(parts[0]);
                    int g = Convert.ToInt32(parts[1]);
                    int b = Convert.ToInt32(parts[2]);
                    lab_selectColor.BackColor = Color.FromArgb(r,g,b);
                }
            }
        }

        private void lab_selectColor_Click(object sender, EventArgs e)
        {

            // The dialog opens on the current swatch colour, and the swatch changes only if the
            // user confirms.
            colorDialog1.Color = lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lab_selectColor.BackColor = colorDialog1.Color;
            }
        }

        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The colour swatch is shown only while the custom mode is selected. The same text
            // comparison decides in btn_save_Click whether a colour frame is sent.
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

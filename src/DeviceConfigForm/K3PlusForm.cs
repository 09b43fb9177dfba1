/*
 * Runs a six-key configuration window for one HID device found by path, holding the device's key
 * packets, lighting modes, custom color and timing values in the inherited lists sendData_list and
 * yc_list and in the form's controls. A background thread started by the constructor reconnects to
 * the device about every 500 ms. Its attach handler starts a self-renewing chain of report reads,
 * and each accepted report is posted to the UI thread and decoded by handleConfig into button
 * labels and list entries. btn_save_Click writes that state back to the device, sending every
 * packet twice through hidSend. Named snapshots of the same state are inserted, updated, deleted
 * and reloaded in the SQLite table yt_keyconfig, and reloading replays each stored key line
 * through handleConfig as if the device had sent it.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using HID_SIMPLE.CLS;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.Properties;
using HID_SIMPLE.SpecialFunction;
using HidLibrary;
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace HID_SIMPLE.DeviceConfigForm
{
    public partial class K3PlusForm : HID_SIMPLE.DeviceConfigForm.BaseKeyForm
    {
        /// <summary>
        /// Last key-editing dialog opened by btn_key1_Click; it is only assigned here and no other
        /// member in this class reads it.
        /// </summary>
        private CommonKeyForm.KeyConfig kc;
        /// <summary>
        /// Starts as a view over an empty table so the field is never null; getConfigList replaces
        /// it after each query, and the grid's selected row index is mapped back to a table row
        /// through it.
        /// </summary>
        private DataView dv_config = new DataView(new DataTable());
        /// <summary>
        /// Latches the first unrecognized report so handleConfig shows its error box and closes the
        /// form only once, even if more reports are already queued on the UI thread.
        /// </summary>
        private bool isShowEorror = false;

        public K3PlusForm(string dp)
        {
            this.InitializeComponent();
            // When bDebug is set, the auto-apply checkbox and the raw command button are shown;
            // otherwise both are hidden, so the user cannot tick chb_auto and every reconnect
            // sends the report-mode command.
            if (this.bDebug)
            {
                this.chb_auto.Visible = true;
                this.button1.Visible = true;
            }
            else
            {
                this.chb_auto.Visible = false;
                this.button1.Visible = false;
            }
            // KeyboardID selects both the packet length from buding.KeyIDToDataLen and which
            // yt_keyconfig rows belong to this form, so it must be set before the default packets
            // below and before getConfigList.
            this.KeyboardID = "3KPlus";
            this.devicePath = dp;
            this.mulitKeyLen = 15;
            // Captured here on the UI thread so the polling thread and the device callbacks can
            // post control updates back to it.
            this._synccontext = SynchronizationContext.Current;
            // Builds one blank packet per key: the key number in unpadded hex, then ",00" repeated
            // length − 1 times, where the length is the hex text from KeyIDToDataLen. If that text
            // parsed to 4, key 1 would start as "1,00,00,00". Each key also gets a timing entry of
            // 0.
            for (int i = 0; i < 6; i++)
            {
                string val = Convert.ToString((byte)(i + 1), 16);
                for (int j = 0; j < Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16) - 1; j++)
                {
                    val += ",00";
                }
                this.sendData_list.Add(val);
                this.yc_list.Add(0);
            }
            this.getConfigList();
            // The thread starts only after the lists are filled, because a connect posts
            // initShowKey and later reports index into sendData_list and yc_list.
            this.t_hid = new Thread(new ThreadStart(this.t_handHID));
            this.iRun = true;
            this.t_hid.Start();
        }
        /// <summary>
        /// Loads this device's saved configurations and rebinds the grid; its columns are
        /// predefined in the designer, so auto-generation is turned off. On failure it shows
        /// ts_hqpzsb with the exception text and leaves the previous view bound.
        /// </summary>
        private void getConfigList()
        {
            try
            {
                string sql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                DataTable dt = Maticsoft.DBUtility.SQLite.Query(sql, new SQLiteParameter[]
                {
                    new SQLiteParameter("@KeyboardID",KeyboardID)
                }).Tables[0];
                dv_config = dt.AsDataView();
                this.dgv_config.AutoGenerateColumns = false;
                this.dgv_config.DataSource = dv_config;
            }
            catch (Exception ex)
            {
                MessageBox.Show((Resources.ts_hqpzsb) + "\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Polling loop run by t_hid until iRun is cleared. Whenever there is no device or it
        /// reports disconnected, it releases the old handle and handlers through closeDevice and
        /// looks the device up again by devicePath. On success it reopens the device, hooks the
        /// insert and removal events, and posts initShowKey to reset the key labels.
        /// </summary>
        private void t_handHID()
        {
            while (this.iRun)
            {
                if (this.wDevice == null || !this.wDevice.IsConnected)//查找设备
                {
                    this.closeDevice(this.DeviceAttachedHandler, this.DeviceRemovedHandler);
                    this.wDevice = HidDevices.GetDevice(this.devicePath);
                    if (this.wDevice != null)
                    {
                        this.wDevice.OpenDevice();
                        this.wDevice.Inserted += new InsertedEventHandler(this.DeviceAttachedHandler);
                        this.wDevice.Removed += new RemovedEventHandler(this.DeviceRemovedHandler);
                        this.wDevice.MonitorDeviceEvents = true;
                        this._synccontext.Post(delegate (object _)
                        {
                            this.initShowKey();
                        }, null);
                        // With auto-apply off, command byte 55 is written twice. Both results go
                        // only to the trace output, so a failed write is not shown to the user.
                        if (this.chb_auto.Checked == false)
                        {
                            //进入汇报模式
                            string SendStr = "55";
                            byte[] packet = StrHelper.HexStringToBytes(SendStr);
                            Trace.WriteLine(this.hidSend(packet));
                            Trace.WriteLine(this.hidSend(packet));
                        }
                    }
                }
                // The sleep also sets the reconnect interval: a lost device is looked up again
                // about every 500 ms.
                Thread.Sleep(500);
            }
        }
        /// <summary>
        /// Writes one output report whose payload is prefixed with its own length, so the single
        /// byte 0x55 becomes [1, 0x55] and three bytes become [3, b0, b1, b2]. Returns false when
        /// there is no device, otherwise the WriteReport result with a 500 ms timeout. The 20 ms
        /// sleep comes before every write, spacing out the back-to-back packets that callers send.
        /// </summary>
        private bool hidSend(byte[] byData)
        {
            if (this.wDevice == null)
            {
                return false;
            }
            byte[] nsendbuffer2 = new byte[byData.Length + 1];
            nsendbuffer2[0] = (byte)(byData.Length);
            Array.Copy(byData, 0, nsendbuffer2, 1, byData.Length);
            HidReport hidReport = this.wDevice.CreateReport();
            hidReport.Data = nsendbuffer2;
            Thread.Sleep(20);
            return this.wDevice.WriteReport(hidReport, 500);
        }

        /// <summary>
        /// Read callback: each call handles one report and then arms the next read, so reading
        /// continues as a chain started in DeviceAttachedHandler. Only 64-byte reports whose first
        /// byte is nonzero are posted to the UI thread for handleConfig; all others are dropped. An
        /// exception ends this chain silently until the next attach starts a new read.
        /// </summary>
        private void OnReport(HidReport report)
        {
            try
            {
                if (!this.wDevice.IsConnected) { return; }
                byte ret = report.Data[0];
                if (report.Data.Length == 64 && report.Data[0] != 0x00)
                {
                    this._synccontext.Post(delegate (object _)
                    {
                        this.handleConfig(report.Data);
                    }, null);
                }
                this.wDevice.ReadReport(new ReadReportCallback(this.OnReport));
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Marks the form disconnected. btn_save_Click compares lab_state.Text with str_wlj to
        /// refuse writing, and the red color is what DeviceAttachedHandler tests to detect a
        /// reconnect.
        /// </summary>
        private void DeviceRemovedHandler()
        {
            this._synccontext.Post(delegate (object _)
            {
                this.lab_state.Text = Resources.str_wlj;
                this.lab_state.ForeColor = Color.Red;
            }, null);
            Console.WriteLine("Device removed.");
        }
        /// <summary>
        /// Runs on the device event thread, so label changes are posted to the UI thread; the first
        /// read of the report chain is started here.
        /// </summary>
        private void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");
            this._synccontext.Post(delegate (object _)
            {
                this.lab_state.Text = Resources.str_ylj;
                // The red check must come before ForeColor is set to green below. Auto-apply
                // therefore runs only on a change from disconnected to connected: it selects the
                // first saved row, loads it and writes it to the device. Both handlers receive
                // null event args, which neither reads.
                if (this.chb_auto.Checked && this.lab_state.ForeColor == Color.Red && this.dgv_config.Rows.Count > 0)
                {
                    this.dgv_config.Rows[0].Selected = true;
                    this.dgv_config_CellMouseDoubleClick(this.dgv_config, null);
                    this.btn_save_Click(this.btn_save, null);
                }
                this.lab_state.ForeColor = Color.Green;

            }, null);
            if (this.wDevice != null)
                this.wDevice.ReadReport(new ReadReportCallback(this.OnReport));
        }
        /// <summary>
        /// Resets all six key buttons to the empty label. It is called on each reconnect and before
        /// a saved configuration is replayed, so keys that the incoming data never mention stay
        /// shown as empty.
        /// </summary>
        private void initShowKey()
        {
            this.btn_key1.Text = Resources.str_aj + "1: " + Resources.str_empty;
            this.btn_key2.Text = Resources.str_aj + "2: " + Resources.str_empty;
            this.btn_key3.Text = Resources.str_aj + "3: " + Resources.str_empty;
            this.btn_key4.Text = Resources.str_aj + "4: " + Resources.str_empty;
            this.btn_key5.Text = Resources.str_aj + "5: " + Resources.str_empty;
            this.btn_key6.Text = Resources.str_aj + "6: " + Resources.str_empty;
        }
        /// <summary>
        /// Decodes one device report or one replayed stored line, branching on the first two bytes.
        /// It sets control properties, so it must run on the UI thread; callers either post to the
        /// synchronization context or run from UI events.
        /// </summary>
        public override void handleConfig(byte[] data)
        {
            // Lighting-mode report: bytes 2 and 3 are the indices for the two mode lists, and 0xFF
            // means unset and is shown as index 0. This pair is tested before the broader data[0]
            // == 0x03 branch, which would otherwise take it and match none of its cases.
            if (data[0] == 0x03 && data[1] == 0x08)
            {
                this.cbo_RGB.Enabled = true;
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
            //判断是否返回配置数据
            else if (data[0] == Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16))
            {
                // A type byte of 0xFF builds no label, but the raw packet is still stored at key
                // number − 1, so key 3 goes to sendData_list[2].
                if (data[2] == 0xFF)
                {
                    this.sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 1);
                }
                else
                {
                    string showStr = Resources.str_empty;
                    // Type byte: 1 is a keyboard entry with a combination code in byte 3 and a key
                    // code in byte 4, 2 is a mouse entry, 3 is a media code in bytes 3–6, and 4 is
                    // a multi-key list from byte 4. Any other type leaves the label as str_empty.
                    switch (data[2])
                    {
                        case 0x01://键盘
                            showStr = Resources.str_jp + ":";
                            if (data[3] != 0x00)
                            {
                                this.isSearchKey = true;
                                this.selectKeyCode = data[3].ToString();
                                // The form built here serves only as a lookup. After construction,
                                // selectKeyCode is read back, its text before '★' becomes part of
                                // the label, and the field is cleared so the next lookup starts
                                // empty.
                                new CommonKeyForm.compositekeyForm(this);
                                string[] ss = this.selectKeyCode.Split('★');
                                showStr = showStr + ss[0] + " ";
                                this.selectKeyCode = "";

                            }
                            this.isSearchKey = true;
                            // Key codes are looked up as two-digit lowercase hex, so 0x04 becomes
                            // "04" and 0x2c stays "2c".
                            this.selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                            new CommonKeyForm.KeyCodeForm(this, null);
                            string[] sss = this.selectKeyCode.Split('★');
                            showStr += sss[0];
                            this.selectKeyCode = "";
                            break;
                        case 0x02://鼠标
                            // Mouse label: the button name from byte 3, then X and Y from bytes 4
                            // and 5, then byte 6 after str_gl, all as unsigned decimal.
                            showStr = Resources.str_sb + ":" + buding.MouseIndexToName(buding.MouseToIndex(data[3])) + " ";
                            showStr = showStr + "X:" + data[4].ToString() + " ";
                            showStr = showStr + "Y:" + data[5].ToString() + " ";
                            showStr = showStr + Resources.str_gl + "：" + data[6].ToString();
                            break;
                        case 0x03://媒体

                            this.isSearchKey = true;
                            // Media lookups use four comma-separated two-digit hex bytes such as
                            // "01,02,03,04"; the result replaces the whole label with no type
                            // prefix.
                            this.selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + "," + Convert.ToString(data[4], 16).PadLeft(2, '0') + "," + Convert.ToString(data[5], 16).PadLeft(2, '0') + "," + Convert.ToString(data[6], 16).PadLeft(2, '0');
                            new CommonKeyForm.KeyMediaForm(this);
                            string[] ssss = this.selectMediaCode.Split('★');
                            showStr = ssss[0];
                            break;
                        case 0x04://多键混合
                            showStr = Resources.str_djhy + "：";
                            // Reads key codes from byte 4 onward and stops at the first 0x00 or
                            // 0xFF, after mulitKeyLen (15) codes, or at the buffer end. Each found
                            // code adds its label and a space.
                            for (int i = 0; i < this.mulitKeyLen; i++)
                            {
                                if (!(i < data.Length - 4)) { break; }
                                if (data[(4 + i)] == 0x00 || data[4 + i] == 0xff) { break; }
                                this.isSearchKey = true;
                                this.selectKeyCode = Convert.ToString(data[4 + i], 16).PadLeft(2, '0');
                                new CommonKeyForm.KeyCodeForm(this, null);
                                string[] sss2 = this.selectKeyCode.Split('★');
                                showStr += sss2[0] + " ";
                            }
                            break;
                    }
                    // The key number 1–6 in byte 1 picks both the sendData_list slot and the
                    // button. Any other number stores nothing and changes no label.
                    switch (data[1])
                    {
                        case 0x01:
                            this.sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 1);
                            this.btn_key1.Text = showStr;
                            break;
                        case 0x02:
                            this.sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 1);
                            this.btn_key2.Text = showStr;
                            break;
                        case 0x03:
                            this.sendData_list[2] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 1);
                            this.btn_key3.Text = showStr;
                            break;
                        case 0x04:
                            this.sendData_list[3] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 1);
                            this.btn_key4.Text = showStr;
                            break;
                        case 0x05:
                            this.sendData_list[4] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 1);
                            this.btn_key5.Text = showStr;
                            break;
                        case 0x06:
                            this.sendData_list[5] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 1);
                            this.btn_key6.Text = showStr;
                            break;
                    }
                }
            }
            else if (data[0] == 0x04 && data[1] == 0x64)
            {
                // The color report arrives as G, R, B; btn_save_Click sends the custom color back
                // in the same G, R, B order.
                int g = data[2];
                int r = data[3];
                int b = data[4];
                this.lab_selectColor2.BackColor = Color.FromArgb(r, g, b);
            }
            else if (data[0] == 0x03)
            {
                // Timing reports 0x58–0x5C fill yc_list[0]–[4] from a big-endian 16-bit value, so
                // bytes 0x01, 0x2C give 300. Other second bytes are ignored, and yc_list[5] is
                // changed only by loading a saved row.
                int yc;
                switch (data[1])
                {
                    case 0x58:
                        yc = ((data[2] & 0xff) << 8) | data[3];
                        this.yc_list[0] = yc;
                        break;
                    case 0x59:
                        yc = ((data[2] & 0xff) << 8) | data[3];
                        this.yc_list[1] = yc;
                        break;
                    case 0x5a:
                        yc = ((data[2] & 0xff) << 8) | data[3];
                        this.yc_list[2] = yc;
                        break;
                    case 0x5b:
                        yc = ((data[2] & 0xff) << 8) | data[3];
                        this.yc_list[3] = yc;
                        break;
                    case 0x5c:
                        yc = ((data[2] & 0xff) << 8) | data[3];
                        this.yc_list[4] = yc;
                        break;
                }
            }
            else
            {
                // A report that matches no branch shows ts_ljcw once, stops the polling loop and
                // closes the form.
                if (!this.isShowEorror)
                {
                    this.isShowEorror = true;
                    MessageBox.Show(Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.iRun = false;
                    this.Close();
                }
            }
        }
        #region 保存配置
        /// <summary>
        /// Writes the current settings to the device in this order: every key packet, then the two
        /// lighting modes if known, then the custom color when that mode is chosen, then every
        /// timing value. Each packet is sent twice, and the first failure shows its message and
        /// stops. Packets already written are neither resent nor undone.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (this.lab_state.Text == Resources.str_wlj)
            {
                DSkinMessageBox.Show(Resources.ts_qljjp);
                return;
            }
            byte[] packet;
            bool isSend;
            for (int i = 0; i < this.sendData_list.Count; i++)
            {
                packet = StrHelper.HexStringToBytes(this.sendData_list[i]);
                isSend = this.hidSend(packet);
                if (!isSend)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1).ToString() + Resources.ts_pzsb);
                    return;
                }
                isSend = this.hidSend(packet);
                if (!isSend)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1).ToString() + Resources.ts_pzsb);
                    return;
                }
            }
            // Enabled becomes true only after the device reported its modes or a saved row carried
            // RgbData, so the mode packet is skipped while the indices are unknown. Indices go out
            // as unpadded hex, so 2 and 11 give "57,2,b".
            if (this.cbo_RGB.Enabled)
            {

                string RGBHidStr = "57";
                RGBHidStr += "," + Convert.ToString((byte)this.cbo_RGB.SelectedIndex, 16) + "," + Convert.ToString((byte)this.cbo_RGB2.SelectedIndex, 16);
                packet = StrHelper.HexStringToBytes(RGBHidStr);
                isSend = this.hidSend(packet);
                if (!isSend)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }
                isSend = this.hidSend(packet);
                if (!isSend)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }
                // The custom color is matched by the displayed text of the item whose text is
                // str_RGB_custom, not by its index.
                if (this.cbo_RGB2.Text == Resources.str_RGB_custom)
                {
                    string RGBHidStr1 = "70";
                    RGBHidStr1 += "," + Convert.ToString(this.lab_selectColor2.BackColor.G, 16) + "," + Convert.ToString(this.lab_selectColor2.BackColor.R, 16) + "," + Convert.ToString(this.lab_selectColor2.BackColor.B, 16);
                    packet = StrHelper.HexStringToBytes(RGBHidStr1);
                    isSend = this.hidSend(packet);
                    if (!isSend)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                    isSend = this.hidSend(packet);
                    if (!isSend)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                }
            }
            // The command byte for timing entry n is 0x58 + n (88 is 0x58). The value is written
            // as four hex digits split into two bytes, so entry 0 holding 300 gives "58,01,2c".
            // Values are expected to fit in 16 bits.
            if (this.yc_list.Count > 0)
            {
                for (int index = 0; index < this.yc_list.Count; index++)
                {
                    string ycHidStr = Convert.ToString((byte)(88 + index), 16);
                    string str = this.yc_list[index].ToString("x4");
                    ycHidStr += "," + str.Substring(0, 2) + "," + str.Substring(2);
                    packet = StrHelper.HexStringToBytes(ycHidStr);
                    isSend = this.hidSend(packet);
                    if (!isSend)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
                        return;
                    }
                    isSend = this.hidSend(packet);
                    if (!isSend)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
                        return;
                    }
                }
            }
            DSkinMessageBox.Show(Resources.ts_bccg);
        }
        #endregion 保存配置
        /// <summary>
        /// On close this clears iRun and aborts the polling thread if it is still alive, ignoring
        /// any exception from the abort. If the device is still open, the whole process exits with
        /// code 0.
        /// </summary>
        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.iRun = false;
            if (this.t_hid.IsAlive)
            {
                try
                {
                    this.t_hid.Abort();
                }
                catch (Exception ex)
                {
                }
            }
            try
            {
                if (this.wDevice != null && this.wDevice.IsOpen)
                {
                    System.Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Shared by all six key buttons. The designer tags them "0" to "5", so selectIndex is the
        /// zero-based key slot that the modal KeyConfig dialog edits, and the button stays
        /// highlighted while the dialog is open.
        /// </summary>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinButton btn = (DSkin.Controls.DSkinButton)sender;
            btn.BaseColor = Color.SkyBlue;
            selectIndex = Convert.ToInt32(btn.Tag);
             kc = new CommonKeyForm.KeyConfig(this);
            kc.ShowDialog();
            btn.BaseColor = Color.White;
        }
        /// <summary>
        /// Shown only when bDebug is set. Writes command byte 56 twice and reports success only
        /// when both writes succeed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string SendStr = "56";
            byte[] packet = StrHelper.HexStringToBytes(SendStr);
            //Send HID
            bool isSend = this.hidSend(packet);
            if (!isSend)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
                return;
            }
            //发送2次，保证无线到达
            isSend = this.hidSend(packet);
            if (!isSend)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                return;
            }
            DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
        }
        /// <summary>
        /// Saves the current in-memory settings as a new named row for this KeyboardID, and rejects
        /// a name already used for this device. Key packets and timing values are each joined with
        /// '\n' with no trailing newline. RgbData stays empty when the modes are unknown.
        /// </summary>
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            if (this.txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Resources.ts_qsrpzmc);
                return;
            }
            try
            {
                string hidStr = "";
                string rgbStr = "";
                string ycStr = "";
                string colorStr = "";
                for (int i = 0; i < this.sendData_list.Count; i++)
                {

                    string sendData = this.sendData_list[i];
                    if (i == this.sendData_list.Count - 1)
                    {
                        hidStr += sendData;
                    }
                    else
                    {
                        hidStr = hidStr + sendData + "\n";
                    }
                }
                for (int i = 0; i < this.yc_list.Count; i++)
                {
                    if (i == this.yc_list.Count - 1)
                    {
                        ycStr += this.yc_list[i].ToString(); ;
                    }
                    else
                    {
                        ycStr = ycStr + this.yc_list[i].ToString() + "\n";
                    }
                }
                // The color is stored in decimal R,G,B order, unlike the G,R,B order used on the
                // wire; dgv_config_CellMouseDoubleClick reads it back in the same R,G,B order.
                colorStr = this.lab_selectColor2.BackColor.R.ToString() + "," + this.lab_selectColor2.BackColor.G.ToString() + "," + this.lab_selectColor2.BackColor.B.ToString();
                if (this.cbo_RGB.Enabled)
                {
                    rgbStr = Convert.ToString((byte)this.cbo_RGB.SelectedIndex, 16) + "," + Convert.ToString((byte)this.cbo_RGB2.SelectedIndex, 16);
                }

                string cSql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                int iCount = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(cSql, new SQLiteParameter[]{
                    new SQLiteParameter("@configName",this.txt_configName.Text),
                    new SQLiteParameter("@KeyboardID",this.KeyboardID)
                }));
                if (iCount > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    this.txt_configName.Focus();
                    return;
                }

                cSql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                Maticsoft.DBUtility.SQLite.ExecuteSql(cSql, new SQLiteParameter[]{
                    new SQLiteParameter("@HidData",hidStr),
                    new SQLiteParameter("@RgbData",rgbStr),
                    new SQLiteParameter("@configName",this.txt_configName.Text),
                    new SQLiteParameter("@KeyboardID",this.KeyboardID),
                    new SQLiteParameter("@yclist",ycStr),
                    new SQLiteParameter("@customColor",colorStr)  });
                DSkinMessageBox.Show(Resources.ts_bccg);
                this.txt_configName.Text = "";
                this.txt_configName.Focus();
                this.getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_bccc + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Overwrites the selected saved row with the current settings, built the same way as in
        /// btn_config_save_Click. The name check excludes the row's own id, so keeping the same
        /// name is allowed.
        /// </summary>
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            if (this.txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Resources.ts_qsrpzmc);
                return;
            }
            if (this.dgv_config.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(Resources.ts_qxzpzx);
                return;
            }
            try
            {
                string hidStr = "";
                string rgbStr = "";
                string ycStr = "";
                string colorStr = "";
                for (int i = 0; i < this.sendData_list.Count; i++)
                {

                    string sendData = this.sendData_list[i];
                    if (i == this.sendData_list.Count - 1)
                    {
                        hidStr += sendData;
                    }
                    else
                    {
                        hidStr = hidStr + sendData + "\n";
                    }
                }
                for (int i = 0; i < this.yc_list.Count; i++)
                {
                    if (i == this.yc_list.Count - 1)
                    {
                        ycStr += this.yc_list[i].ToString(); ;
                    }
                    else
                    {
                        ycStr = ycStr + this.yc_list[i].ToString() + "\n";
                    }
                }
                colorStr = this.lab_selectColor2.BackColor.R.ToString() + "," + this.lab_selectColor2.BackColor.G.ToString() + "," + this.lab_selectColor2.BackColor.B.ToString();
                if (this.cbo_RGB.Enabled)
                {
                    rgbStr = Convert.ToString((byte)this.cbo_RGB.SelectedIndex, 16) + "," + Convert.ToString((byte)this.cbo_RGB2.SelectedIndex, 16);
                }
                int rowIndex = this.dgv_config.SelectedRows[0].Index;
                // ToTable copies the view's rows in view order, so the grid's selected index picks
                // the matching row and its id.
                string id = this.dv_config.ToTable().Rows[rowIndex]["id"].ToString();
                string cSql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                int iCount = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(cSql, new SQLiteParameter[]{
                    new SQLiteParameter("@configName",this.txt_configName.Text),
                    new SQLiteParameter("@KeyboardID",this.KeyboardID),
                    new SQLiteParameter("@id",id)
                }));
                if (iCount > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    this.txt_configName.Focus();
                    return;
                }
                cSql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                Maticsoft.DBUtility.SQLite.ExecuteSql(cSql, new SQLiteParameter[]{
                    new SQLiteParameter("@HidData",hidStr),
                    new SQLiteParameter("@RgbData",rgbStr),
                    new SQLiteParameter("@configName",this.txt_configName.Text),
                    new SQLiteParameter("@KeyboardID",this.KeyboardID),
                    new SQLiteParameter("@yclist",ycStr),
                    new SQLiteParameter("@customColor",colorStr),
                    new SQLiteParameter("@id",id)  });
                DSkinMessageBox.Show(Resources.ts_bccg);
                this.txt_configName.Text = "";
                this.txt_configName.Focus();
                this.getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_bccc + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Deletes the selected row only after a Yes confirmation, then reloads the grid and clears
        /// the name box.
        /// </summary>
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (this.dgv_config.SelectedRows.Count <= 0)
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
                int index = this.dgv_config.SelectedRows[0].Index;
                string id = this.dv_config.ToTable().Rows[index]["id"].ToString();
                string sql = "delete from yt_keyconfig where id=@id";
                Maticsoft.DBUtility.SQLite.ExecuteSql(sql, new SQLiteParameter[]{
                    new SQLiteParameter("id",id)
                });
                this.getConfigList();
                this.txt_configName.Text = "";
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_sccc + ":\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Loads a saved row into the form without writing to the device. The event args are not
        /// read, which lets DeviceAttachedHandler call it with null.
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv_config.SelectedRows.Count <= 0)
            {
                return;
            }
            this.initShowKey();
            int index = this.dgv_config.SelectedRows[0].Index;
            this.txt_configName.Text = this.dv_config.ToTable().Rows[index]["configName"].ToString();
            // Each stored line gets the length text from KeyIDToDataLen prepended, so handleConfig
            // sees the same first byte as a device report and takes its configuration branch. A
            // line is appended before handleConfig indexes sendData_list by key number, so stored
            // lines must be in key order 1, 2, 3… for those writes to land in range.
            string data = this.dv_config.ToTable().Rows[index]["HidData"].ToString();
            string[] sArray = data.Split('\n');
            this.sendData_list.Clear();
            foreach (string line in sArray)
            {
                string hidstr = buding.KeyIDToDataLen(this.KeyboardID) + "," + line;
                byte[] packet = StrHelper.HexStringToBytes(hidstr);
                this.sendData_list.Add(line);
                this.handleConfig(packet);
            }
            data = this.dv_config.ToTable().Rows[index]["RgbData"].ToString();
            // An empty RgbData, saved while the modes were unknown, resets both lists to index 0
            // and leaves Enabled as it is.
            if (!data.Equals(""))
            {
                sArray = data.Split(',');
                this.cbo_RGB.Enabled = true;
                this.cbo_RGB.SelectedIndex = Convert.ToByte(sArray[0], 16);
                this.cbo_RGB2.SelectedIndex = Convert.ToByte(sArray[1], 16);
            }
            else
            {
                this.cbo_RGB.SelectedIndex = 0;
                this.cbo_RGB2.SelectedIndex = 0;
            }
            // yclist holds one decimal number per line. The loaded count replaces yc_list and so
            // decides how many timing packets btn_save_Click sends.
            data = this.dv_config.ToTable().Rows[index]["yclist"].ToString();
            sArray = data.Split('\n');
            this.yc_list.Clear();
            foreach (string line in sArray)
            {
                this.yc_list.Add(Convert.ToInt32(line));
            }
            data = this.dv_config.ToTable().Rows[index]["customColor"].ToString();
            // customColor is decimal "R,G,B"; an empty value keeps the current swatch.
            if(data!="")
            {
                sArray = data.Split(',');
                int r = Convert.ToInt32(sArray[0]);
                int g = Convert.ToInt32(sArray[1]);
                int b = Convert.ToInt32(sArray[2]);
                this.lab_selectColor2.BackColor = Color.FromArgb(r, g, b);
            }
        }

        private void K2PlusForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the color swatch only while the second list shows the item whose text is
        /// str_RGB_custom.
        /// </summary>
        private void cbo_RGB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbo_RGB2.Text == Resources.str_RGB_custom)
            {
                lab_selectColor2.Visible = true;
            }
            else
            {
                lab_selectColor2.Visible = false;
            }
        }

        /// <summary>
        /// Opens the color picker seeded with the swatch color; on Cancel the swatch is unchanged.
        /// The swatch color is what both saving and btn_save_Click use.
        /// </summary>
        private void lab_selectColor2_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = this.lab_selectColor2.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.lab_selectColor2.BackColor = colorDialog1.Color;
            }
        }
    }
}

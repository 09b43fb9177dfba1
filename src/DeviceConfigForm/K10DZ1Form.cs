/*
 * Drives an eight-key HID keypad configuration window. A background thread, started by the
 * constructor, polls every 500 ms for the device at the given path and opens it, and a read chain
 * lets OnReport decode incoming 64-byte reports and post key data to handleConfig on the captured
 * synchronization context. The form keeps two parallel per-key lists: sendData_list holds hex key
 * data and yc_list holds numeric values, and the device reader, handleConfig and the profile
 * loader all update them. btn_save_Click turns both lists into output reports through hidSend,
 * while the config buttons store or restore both lists, plus a colour, in the SQLite table
 * yt_keyconfig for this KeyboardID.
 */
namespace HID_SIMPLE.DeviceConfigForm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SQLite;
    using System.Diagnostics;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    using DSkin;
    using DSkin.Controls;
    using DSkin.DirectUI;
    using DSkin.Forms;

    using HID_SIMPLE.CLS;
    using HID_SIMPLE.CommonKeyForm;
    using HID_SIMPLE.Properties;
    using HID_SIMPLE.SpecialFunction;

    using HidLibrary;

    public class K10DZ1Form : BaseKeyForm
    {
        /// <summary>
        /// The key-mapping dialog opened by a key button; a new one is created on each click and
        /// receives this form.
        /// </summary>
        private KeyConfig kc;

        /// <summary>
        /// View over this keyboard's yt_keyconfig rows, bound to dgv_config. It starts as an empty
        /// view and is replaced on each getConfigList call, and the config handlers map a selected
        /// grid row back to its id through it.
        /// </summary>
        private DataView dv_config = new DataView(new DataTable());

        /// <summary>
        /// Set on the first unrecognised packet in handleConfig, so the error box and Close run
        /// only once even if more bad packets are posted.
        /// </summary>
        private bool isShowEorror;

        private DSkinButton btn_key1;

        private DSkinButton btn_key2;

        private DSkinButton btn_key3;

        private DSkinButton btn_key6;

        private DSkinButton btn_key5;

        private DSkinButton btn_key4;

        private DSkinButton btn_key8;

        private DSkinButton btn_key7;

        private DSkinLabel dSkinLabel1;

        private DSkinLabel dSkinLabel2;

        private DSkinLabel lab_state;

        private DSkinButton btn_save;

        private DSkinComboBox cbo_RGB;

        private DuiLabel duiLabel1;

        private DuiLabel duiLabel2;

        private DuiLabel duiLabel3;

        private DuiLabel duiLabel4;

        private DuiLabel duiLabel5;

        private DSkinLabel dSkinLabel3;

        private DuiLabel duiLabel6;

        private DuiLabel duiLabel7;

        private DuiLabel duiLabel8;

        private DuiLabel duiLabel9;

        private DuiLabel duiLabel10;

        private DSkinPanel dSkinPanel1;

        private DSkinGroupBox dSkinGroupBox1;

        private DSkinLabel dSkinLabel8;

        private DSkinButton btn_config_del;

        private DSkinTextBox txt_configName;

        private DSkinDataGridView dgv_config;

        private DSkinButton btn_config_save;

        private DSkinButton btn_config_alter;

        private DataGridViewTextBoxColumn Column1;

        private DataGridViewTextBoxColumn Column2;

        private DataGridViewTextBoxColumn Column3;

        private DuiLabel duiLabel11;

        private ColorDialog colorDialog1;

        private DSkinLabel lab_selectColor;

        private DuiLabel duiLabel12;

        private DuiLabel duiLabel13;

        private DuiLabel duiLabel14;

        private DuiLabel duiLabel15;

        private DSkinButton dSkinButton2;

        private DSkinButton dSkinButton1;

        private DSkinRadioButton rd_layer1;

        private DSkinRadioButton rd_layer2;

        private DSkinGroupBox dSkinGroupBox2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Sets up the per-key state before the reader thread starts, so the lists already hold
        /// eight entries when reports arrive. Later Post calls reach the form through the
        /// SynchronizationContext captured here, so construction has to happen on the form's
        /// thread.
        /// </summary>
        public K10DZ1Form(string dp)
        {
            InitializeComponent();

            this.devicePath = dp;
            this.KeyboardID = "10KDZ1";
            this.mulitKeyLen = 18;
            this._synccontext = SynchronizationContext.Current;
            // Each of the eight keys gets a default hex entry: its number in hex without padding,
            // then one ",00" per remaining byte. If KeyIDToDataLen gave "4", key 1 would become
            // "1,00,00,00". yc_list gets a matching 0 for each key.
            for (int i = 0; i < 8; i++)
            {
                string keyData = Convert.ToString((byte)(i + 1), 16);
                // The length is parsed as hex from the text KeyIDToDataLen returns, and the key
                // number already fills one byte, hence the minus one.
                for (int j = 0; j < Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16) - 1; j++)
                {
                    keyData += ",00";
                }

                this.sendData_list.Add(keyData);
                this.yc_list.Add(0);
            }

            // Profiles are loaded before the thread starts, so the grid is filled when the window
            // appears.
            this.getConfigList();

            // The polling thread runs until iRun turns false, which happens in FormClosing or
            // after an unrecognised packet in handleConfig.
            this.t_hid = new Thread(this.t_handHID);
            this.iRun = true;
            this.t_hid.Start();
        }

        #region 颜色模式

        /// <summary>
        /// Sends the three-byte command fa,08,01, which hidSend pads to a 64-byte report, to pick
        /// layer 1. The write result only goes to the trace output, so the radio button stays
        /// checked whether or not the write succeeded.
        /// </summary>
        private void rd_layer1_Click(object sender, EventArgs e)
        {
            string data = "fa,08,01";
            byte[] dt = StrHelper.HexStringToBytes(data);
            Trace.WriteLine(this.hidSend(dt));
        }

        /// <summary>
        /// Same command as rd_layer1_Click, with last byte 02 for layer 2.
        /// </summary>
        private void rd_layer2_Click(object sender, EventArgs e)
        {
            string data = "fa,08,02";
            byte[] dt = StrHelper.HexStringToBytes(data);
            Trace.WriteLine(this.hidSend(dt));
        }
        #endregion

        #region 页面配置

        /// <summary>
        /// Reloads only the rows whose KeyboardID equals this form's id, using a bound parameter.
        /// Because AutoGenerateColumns is off, the grid shows only the designer columns that have a
        /// DataPropertyName (configName and CreateDate). On failure the message shows the full
        /// exception and the previous view stays bound.
        /// </summary>
        private void getConfigList()
        {
            try
            {
                string strSql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                DataTable dt = Maticsoft.DBUtility.SQLite.Query(
                    strSql, 
                    new[] { new SQLiteParameter("@KeyboardID", this.KeyboardID) }).Tables[0];
                this.dv_config = dt.AsDataView();
                this.dgv_config.AutoGenerateColumns = false;
                this.dgv_config.DataSource = this.dv_config;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ts_hqpzsb + "\n" + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 尝试查找HID设备的线程方法。
        /// </summary>
        private void t_handHID()
        {
            // Polls twice a second. When the handle is missing or disconnected, closeDevice is
            // called with both handlers and the device is looked up again by devicePath, so the
            // setup below runs again on every reconnect.
            while (this.iRun)
            {
                if (this.wDevice == null || !this.wDevice.IsConnected)
                {
                    this.closeDevice(this.DeviceAttachedHandler, this.DeviceRemovedHandler);
                    this.wDevice = HidDevices.GetDevice(this.devicePath);
                    if (this.wDevice != null)
                    {
                        // The device is opened first, then the insert and remove handlers are
                        // attached and monitoring is enabled. DeviceAttachedHandler is where the
                        // report read chain begins.
                        this.wDevice.OpenDevice();
                        this.wDevice.Inserted += this.DeviceAttachedHandler;
                        this.wDevice.Removed += this.DeviceRemovedHandler;
                        this.wDevice.MonitorDeviceEvents = true;
                        // The button labels are reset through the UI context because this code
                        // runs on the polling thread.
                        this._synccontext.Post(delegate { this.initShowKey(); }, null);
                        // On each connect the layer 1 command is sent from this thread, with the
                        // same bytes rd_layer1_Click uses, whichever radio button is checked.
                        string data = "fa,08,01";
                        byte[] dt = StrHelper.HexStringToBytes(data);
                        Trace.WriteLine(this.hidSend(dt));
                    }
                }

                Thread.Sleep(500);
            }
        }


        /// <summary>
        /// Wraps the bytes in output report 3. They are copied and zero-padded to 64, so "fa,08,01"
        /// becomes fa 08 01 followed by 61 zeros; input longer than 64 bytes is passed on as is.
        /// Returns false without writing when no device is held, otherwise the WriteReport result
        /// with a 500 ms timeout.
        /// </summary>
        private bool hidSend(byte[] byData)
        {
            if (this.wDevice == null)
            {
                return false;
            }

            var temp = new List<byte>();

            temp.AddRange(byData);

            while (temp.Count < 64)
            {
                temp.Add(0x00);
            }
            var report = this.wDevice.CreateReport();
            report.ReportId = 0x03;
            report.Data = temp.ToArray();
            // Every send waits 20 ms before writing, which spaces out consecutive commands;
            // callers on the UI thread are blocked for this time.
            Thread.Sleep(20);

            return this.wDevice.WriteReport(report, 500);
        }

        /// <summary>
        /// HID设备的接收包的处理函数。
        /// 协议是K108,老是1936的协议一致
        /// </summary>
        /// <param name="report">The report.</param>
        private void OnReport(HidReport report)
        {
            // Callback for ReadReport. Every exit path except a disconnected device calls
            // ReadReport again, which keeps reception going. Only 64-byte reports whose first byte
            // is 0xfa are decoded; any others are just traced.
            try
            {
                if (!this.wDevice.IsConnected)
                {
                    return;
                }

                // The trace text is built on the UI context from the same report object.
                this._synccontext.Post(_ => { Trace.WriteLine("收到数据\n" + StrHelper.bytesToHexStr(report.Data, 0, 0)); }, null);
                if (report.Data.Length == 64)
                {
                    if (report.Data[0] == 0xfa)
                    {
                        // Rebuilds a packet in the shape handleConfig checks: lead byte 0x15, then
                        // the key number from byte 1, then the codes. handleConfig treats it as
                        // key data only when the hex-parsed KeyIDToDataLen value equals 0x15.
                        var data = new List<byte> { 0x15, report.Data[1] };
                        // Byte 9 is the code count. Zero means there is nothing to decode, so the
                        // read is re-armed before returning.
                        if (report.Data[9] == 0)
                        {
                            this.wDevice.ReadReport(this.OnReport);
                            return;
                        }

                        // Codes sit at every second byte from index 11: a count of 3 takes bytes
                        // 11, 13 and 15. A count above 27 would index past byte 63 and end in the
                        // catch block.
                        for (int i = 0; i < report.Data[9]; i++)
                        {
                            data.Add(report.Data[9 + ((i + 1) * 2)]);
                        }

                        // handleConfig runs later on the UI thread, while the value below is
                        // written here on the reader thread.
                        this._synccontext.Post(_ => this.handleConfig(data.ToArray()), null);
                        int yc;
                        // Bytes 4 and 5 form a little-endian 16-bit value stored per key. For key
                        // 0x03 with byte 4 = 0x2C and byte 5 = 0x01, 0x012C = 300 goes to
                        // yc_list[2]. Key numbers outside 1 to 8 store nothing.
                        switch (report.Data[1])
                        {
                            case 0x01:
                                yc = (report.Data[5] & 0xff) << 8 | report.Data[4];
                                this.yc_list[0] = yc;
                                break;
                            case 0x02:
                                yc = (report.Data[5] & 0xff) << 8 | report.Data[4];
                                this.yc_list[1] = yc;
                                break;
                            case 0x03:
                                yc = (report.Data[5] & 0xff) << 8 | report.Data[4];
                                this.yc_list[2] = yc;
                                break;
                            case 0x04:
                                yc = (report.Data[5] & 0xff) << 8 | report.Data[4];
                                this.yc_list[3] = yc;
                                break;
                            case 0x05:
                                yc = (report.Data[5] & 0xff) << 8 | report.Data[4];
                                this.yc_list[4] = yc;
                                break;
                            case 0x06:
                                yc = (report.Data[5] & 0xff) << 8 | report.Data[4];
                                this.yc_list[5] = yc;
                                break;
                            case 0x07:
                                yc = (report.Data[5] & 0xff) << 8 | report.Data[4];
                                this.yc_list[6] = yc;
                                break;
                            case 0x08:
                                yc = (report.Data[5] & 0xff) << 8 | report.Data[4];
                                this.yc_list[7] = yc;
                                break;
                        }
                    }
                }

                this.wDevice.ReadReport(this.OnReport);
            }
            catch (Exception e)
            {
                // A decoding exception shows a message box on this callback's thread and still
                // re-arms the read, so reception continues.
                MessageBox.Show("接收数据出现错误：\n" + e.ToString());
                this.wDevice.ReadReport(this.OnReport);
            }
        }

        /// <summary>
        /// Runs on the HID library's event thread, so the status label is changed through the
        /// captured context. btn_save_Click compares this exact resource text to decide whether the
        /// keyboard is connected.
        /// </summary>
        private void DeviceRemovedHandler()
        {
            this._synccontext.Post(
                _ =>
                    {
                        this.lab_state.Text = Resources.str_wlj;
                        this.lab_state.ForeColor = Color.Red;
                    }, null);
            Console.WriteLine(@"Device removed.");
        }

        /// <summary>
        /// Marks the keyboard connected and issues the first ReadReport; after that, OnReport keeps
        /// the chain going by re-arming itself.
        /// </summary>
        private void DeviceAttachedHandler()
        {
            Console.WriteLine(@"Device attached.");
            this._synccontext.Post(
                _ =>
                    {
                        this.lab_state.Text = Resources.str_ylj;
                        this.lab_state.ForeColor = Color.Green;
                    }, null);
            if (this.wDevice != null)
                this.wDevice.ReadReport(this.OnReport);
        }

        /// <summary>
        /// The init show key.
        /// </summary>
        private void initShowKey()
        {
            // Resets all eight labels to the empty text but leaves sendData_list as is. Callers
            // that need the two to match refill the data afterwards, as the profile loader does.
            this.btn_key1.Text = Resources.str_aj + @"1: " + Resources.str_empty;
            this.btn_key2.Text = Resources.str_aj + @"2: " + Resources.str_empty;
            this.btn_key3.Text = Resources.str_aj + @"3: " + Resources.str_empty;
            this.btn_key4.Text = Resources.str_aj + @"4: " + Resources.str_empty;
            this.btn_key5.Text = Resources.str_aj + @"5: " + Resources.str_empty;
            this.btn_key6.Text = Resources.str_aj + @"6: " + Resources.str_empty;
            this.btn_key7.Text = Resources.str_aj + @"7: " + Resources.str_empty;
            this.btn_key8.Text = Resources.str_aj + @"8: " + Resources.str_empty;
        }

        /// <summary>
        /// 处理返回的配置信息。
        /// 协议是K108,老是1936的协议一致
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        public override void handleConfig(byte[] data)
        {
            // data[0] selects the packet kind: the keyboard's hex-parsed data length marks key
            // data, 0x03 a per-key value and 0x04 a colour, and anything else closes the form. In
            // key packets, data[1] is the key number and the codes start at data[2].
            if (data[0] == Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16))
            {
                // A first code of 0xff stores the key entry for key data[1] without changing its
                // button label. data[1] must be 1 to 8, or the list index is out of range.
                if (data[2] == 0xff)
                {
                    this.sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(
                        data, 
                        Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 
                        1);
                }
                else
                {
                    string[] strValueLine;

                    string textStr = Resources.str_empty;
                    textStr = Resources.str_djhy + "：";
                    // The label is built from at most mulitKeyLen (18) codes and stops at the
                    // first 0 or 0xff or at the end of the array. The j check keeps data[2 + j] in
                    // bounds: a 5-byte packet allows j = 0 to 2.
                    for (int j = 0; j < this.mulitKeyLen; j++)
                    {
                        if (j >= data.Length - 2)
                        {
                            break;
                        }

                        if (data[2 + j] == 0 || data[2 + j] == 255)
                        {
                            break;
                        }
                        // Each code is looked up by setting isSearchKey and the two-digit hex code
                        // (0x04 becomes "04") and then constructing a KeyCodeForm on this form.
                        // The label uses whatever selectKeyCode holds afterwards, up to the first
                        // '★'.
                        this.isSearchKey = true;
                        this.selectKeyCode = Convert.ToString(data[2 + j], 16).PadLeft(2, '0');
                        new KeyCodeForm(this, null);
                        strValueLine = this.selectKeyCode.Split('★');
                        textStr = textStr + strValueLine[0] + " ";
                    }

                    // Keys 1 to 8 store the hex text from StrHelper.bytesToHexStr and show the
                    // label; any other key number leaves both untouched.
                    switch (data[1])
                    {
                        case 1:
                            this.sendData_list[0] = StrHelper.bytesToHexStr(
                                data, 
                                Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 
                                1);
                            this.btn_key1.Text = textStr;
                            break;
                        case 2:
                            this.sendData_list[1] = StrHelper.bytesToHexStr(
                                data, 
                                Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 
                                1);
                            this.btn_key2.Text = textStr;
                            break;
                        case 3:
                            this.sendData_list[2] = StrHelper.bytesToHexStr(
                                data, 
                                Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 
                                1);
                            this.btn_key3.Text = textStr;
                            break;
                        case 4:
                            this.sendData_list[3] = StrHelper.bytesToHexStr(
                                data, 
                                Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 
                                1);
                            this.btn_key4.Text = textStr;
                            break;
                        case 5:
                            this.sendData_list[4] = StrHelper.bytesToHexStr(
                                data, 
                                Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 
                                1);
                            this.btn_key5.Text = textStr;
                            break;
                        case 6:
                            this.sendData_list[5] = StrHelper.bytesToHexStr(
                                data, 
                                Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 
                                1);
                            this.btn_key6.Text = textStr;
                            break;
                        case 7:
                            this.sendData_list[6] = StrHelper.bytesToHexStr(
                                data, 
                                Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 
                                1);
                            this.btn_key7.Text = textStr;
                            break;
                        case 8:
                            this.sendData_list[7] = StrHelper.bytesToHexStr(
                                data, 
                                Convert.ToByte(buding.KeyIDToDataLen(this.KeyboardID), 16), 
                                1);
                            this.btn_key8.Text = textStr;
                            break;
                    }
                }
            }
            else if (data[0] == 0x03)
            {
                int yc;
                // This value is big-endian, unlike the one in OnReport: data[2] = 0x01 and data[3]
                // = 0x2C give 300. Codes 0x58 to 0x5e map to slots 0 to 6, so slot 7 is never set
                // through this branch.
                switch (data[1])
                {
                    case 0x58:
                        yc = (data[2] & 0xff) << 8 | data[3];
                        this.yc_list[0] = yc;
                        break;
                    case 0x59:
                        yc = (data[2] & 0xff) << 8 | data[3];
                        this.yc_list[1] = yc;
                        break;
                    case 0x5a:
                        yc = (data[2] & 0xff) << 8 | data[3];
                        this.yc_list[2] = yc;
                        break;
                    case 0x5b:
                        yc = (data[2] & 0xff) << 8 | data[3];
                        this.yc_list[3] = yc;
                        break;
                    case 0x5c:
                        yc = (data[2] & 0xff) << 8 | data[3];
                        this.yc_list[4] = yc;
                        break;
                    case 0x5d:
                        yc = (data[2] & 0xff) << 8 | data[3];
                        this.yc_list[5] = yc;
                        break;
                    case 0x5e:
                        yc = (data[2] & 0xff) << 8 | data[3];
                        this.yc_list[6] = yc;
                        break;
                }
            }
            else if (data[0] == 0x04)
            {
                // Colour bytes arrive in green, red, blue order. Both the swatch and the colour
                // dialog are set, so the dialog opens on this colour.
                int g = data[2];
                int r = data[3];
                int b = data[4];
                this.lab_selectColor.BackColor = Color.FromArgb(r, g, b);
                this.colorDialog1.Color = this.lab_selectColor.BackColor;
            }
            else
            {
                // Stops the polling loop and closes the form on the first unknown packet;
                // isShowEorror silences any later calls.
                if (!this.isShowEorror)
                {
                    this.isShowEorror = true;
                    MessageBox.Show(Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.iRun = false;
                    this.Close();
                }
            }
        }

        #region 配置键位

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The button stays disabled during the transfer so repeated clicks cannot start
            // overlapping sends; every path below enables it again.
            this.btn_save.Enabled = false;
            // Connection state is read from the status label text that the device handlers write.
            if (this.lab_state.Text == Resources.str_wlj)
            {
                DSkinMessageBox.Show(Resources.ts_qljjp);
            }
            else
            {
                byte[] dt;
                bool da;
                // Layer number passed to the conversion: 1 or 2 from the radio buttons, or 0 if
                // neither is checked.
                int mode = 0;
                if (this.rd_layer1.Checked)
                    mode = 1;
                if (this.rd_layer2.Checked)
                    mode = 2;

                // Each key's hex entry goes through K10oldToNew with its yc_list value as four hex
                // digits (300 becomes "012c") and the layer, then is sent. The first failed send
                // names key i + 1 and stops, so the later keys are not sent.
                for (int i = 0; i < this.sendData_list.Count; i++)
                {
                    dt = StrHelper.HexStringToBytes(this.sendData_list[i]);
                    dt = ConvertProtocolClass.K10oldToNew(dt, this.yc_list[i].ToString("x4"), Convert.ToByte(mode));
                    da = this.hidSend(dt);
                    if (!da)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1) + Resources.ts_pzsb);
                        this.btn_save.Enabled = true;
                        return;
                    }

                    // With the 20 ms wait inside hidSend, eight keys keep the UI thread busy for
                    // at least about 240 ms.
                    Thread.Sleep(10);

                }

                // After all key packets, the fd,fe,ff command is sent, and the success message is
                // shown whatever that send returns.
                string data = "fd,fe,ff";
                dt = StrHelper.HexStringToBytes(data);
                da = this.hidSend(dt);

                DSkinMessageBox.Show(Resources.ts_bccg);
            }

            this.btn_save.Enabled = true;
        }
        #endregion

        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing iRun ends the polling loop. Abort is also tried, and any exception it
            // throws is ignored.
            this.iRun = false;
            if (this.t_hid.IsAlive)
            {
                try
                {
                    this.t_hid.Abort();
                }
                catch (Exception)
                {
                }
            }

            try
            {
                // If the device is still open, Environment.Exit ends the whole process, not only
                // this form.
                if (this.wDevice != null)
                    if (this.wDevice.IsOpen)
                    {
                        Environment.Exit(0);
                    }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 键位按键事件。
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            // Click handler shared by all eight key buttons. The designer Tag "0" to "7" becomes
            // selectIndex, the zero-based key slot, and the button stays highlighted while the
            // modal KeyConfig dialog is open.
            var btn = (DSkinButton)sender;
            btn.BaseColor = Color.SkyBlue;
            this.selectIndex = Convert.ToInt32(btn.Tag);
            this.kc = new KeyConfig(this);
            this.kc.ShowDialog();
            btn.BaseColor = Color.White;
        }

        /// <summary>
        /// Sends the single byte 0x56, padded to a 64-byte report, twice. The second send happens
        /// only if the first succeeded, and each failure has its own message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            byte[] dt = StrHelper.HexStringToBytes("56");

            bool da = this.hidSend(dt);

            if (!da)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
            }
            else
            {
                da = this.hidSend(dt);
                if (!da)
                {
                    DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                }
                else
                    DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
            }
        }

        #region 配置页面
        /// <summary>
        /// Saves the current lists as a named profile for this keyboard. Only the trimmed name has
        /// to be non-empty; the duplicate check and the insert use the text as typed.
        /// </summary>
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            if (this.txt_configName.Text.Trim().Equals(string.Empty))
            {
                DSkinMessageBox.Show(Resources.ts_qsrpzmc);
                return;
            }

            try
            {
                string hidDataStr = string.Empty;
                string rgbDataStr = string.Empty;
                string yclistStr = string.Empty;
                string customColor = string.Empty;
                // Key entries are joined with a newline, with none after the last: entries a, b
                // and c give "a", "b" and "c" on three lines, which the double-click loader splits
                // apart again.
                for (int i = 0; i < this.sendData_list.Count; i++)
                {
                    string temp = this.sendData_list[i];

                    if (i == this.sendData_list.Count - 1)
                    {
                        hidDataStr += temp;
                    }
                    else
                    {
                        hidDataStr = hidDataStr + temp + "\n";
                    }
                }

                // yc_list values are written as decimal text in the same newline-joined form, and
                // the colour as "R,G,B", for example "255,0,0".
                for (int i = 0; i < this.yc_list.Count; i++)
                {
                    if (i == this.yc_list.Count - 1)
                    {
                        yclistStr += this.yc_list[i].ToString();
                    }
                    else
                    {
                        yclistStr = yclistStr + this.yc_list[i].ToString() + "\n";
                    }
                }

                customColor = this.lab_selectColor.BackColor.R.ToString() + "," + this.lab_selectColor.BackColor.G.ToString() + "," + this.lab_selectColor.BackColor.B.ToString();

                // The lighting index is stored only when cbo_RGB is enabled. Otherwise an empty
                // string is saved, which the loader maps to index 0.
                if (this.cbo_RGB.Enabled)
                {
                    rgbDataStr = this.cbo_RGB.SelectedIndex.ToString();
                }

                // A name this keyboard already uses is rejected before inserting, and focus
                // returns to the text box.
                string strSql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                int count = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(strSql, new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("@KeyboardID", this.KeyboardID)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    this.txt_configName.Focus();
                    return;
                }
                strSql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                Maticsoft.DBUtility.SQLite.ExecuteSql(strSql, new SQLiteParameter("@HidData", hidDataStr), new SQLiteParameter("@RgbData", rgbDataStr), new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("@KeyboardID", this.KeyboardID), new SQLiteParameter("@yclist", yclistStr), new SQLiteParameter("@customColor", customColor));
                DSkinMessageBox.Show(Resources.ts_bccg);
                this.txt_configName.Text = "";
                this.txt_configName.Focus();
                // Reloading the grid makes the new row available to alter and delete.
                this.getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_bccc + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Overwrites the selected profile with the current lists, serialised the same way as in
        /// btn_config_save_Click.
        /// </summary>
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            if (this.txt_configName.Text.Trim().Equals(string.Empty))
            {
                DSkinMessageBox.Show(Resources.ts_qsrpzmc);
                return;
            }

            if (!(this.dgv_config.SelectedRows.Count > 0))
            {
                DSkinMessageBox.Show(Resources.ts_qxzpzx);
                return;
            }
            try
            {
                string hidDataStr = string.Empty;
                string rgbDataStr = string.Empty;
                string yclistStr = string.Empty;
                string customColor = string.Empty;
                for (int i = 0; i < this.sendData_list.Count; i++)
                {
                    string temp = this.sendData_list[i];

                    if (i == this.sendData_list.Count - 1)
                    {
                        hidDataStr += temp;
                    }
                    else
                    {
                        hidDataStr = hidDataStr + temp + "\n";
                    }
                }

                for (int i = 0; i < this.yc_list.Count; i++)
                {
                    if (i == this.yc_list.Count - 1)
                    {
                        yclistStr += this.yc_list[i].ToString();
                    }
                    else
                    {
                        yclistStr = yclistStr + this.yc_list[i].ToString() + "\n";
                    }
                }

                customColor = this.lab_selectColor.BackColor.R.ToString() + "," + this.lab_selectColor.BackColor.G.ToString() + "," + this.lab_selectColor.BackColor.B.ToString();

                if (this.cbo_RGB.Enabled)
                {
                    rgbDataStr = this.cbo_RGB.SelectedIndex.ToString();
                }

                // The grid row index is turned into an id through a table built from dv_config,
                // whose rows follow the view's order. This works only while the grid shows the
                // view's rows in that same order.
                int rowIndex = this.dgv_config.SelectedRows[0].Index;
                string id = this.dv_config.ToTable().Rows[rowIndex]["id"].ToString();
                // The duplicate check leaves out the row being edited, so the profile can keep its
                // own name.
                string strSql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                int count = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(strSql, new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("KeyboardID", this.KeyboardID), new SQLiteParameter("@id", id)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    this.txt_configName.Focus();
                    return;
                }
                strSql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                Maticsoft.DBUtility.SQLite.ExecuteSql(strSql, new SQLiteParameter("@HidData", hidDataStr), new SQLiteParameter("@RgbData", rgbDataStr), new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("@KeyboardID", this.KeyboardID), new SQLiteParameter("@yclist", yclistStr), new SQLiteParameter("@customColor", customColor), new SQLiteParameter("@id", id));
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

        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (!(this.dgv_config.SelectedRows.Count > 0))
            {
                DSkinMessageBox.Show(Resources.ts_qxzpzx);
                return;
            }

            // Nothing is deleted unless the user answers Yes.
            if (DSkinMessageBox.Show(Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            try
            {
                int rowIndex = this.dgv_config.SelectedRows[0].Index;
                // Same row-to-id mapping as in btn_config_alter_Click.
                string id = this.dv_config.ToTable().Rows[rowIndex]["id"].ToString();
                string strSql = "delete from yt_keyconfig where id=@id";
                Maticsoft.DBUtility.SQLite.ExecuteSql(strSql, new SQLiteParameter("id", id));
                this.getConfigList();
                this.txt_configName.Text = "";
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_sccc + @":\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 配置页面双击事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Loads a saved profile into the form without sending it to the keyboard;
            // btn_save_Click writes it later.
            if (!(this.dgv_config.SelectedRows.Count > 0))
            {
                return;
            }

            this.initShowKey();
            int rowIndex = this.dgv_config.SelectedRows[0].Index;
            this.txt_configName.Text = this.dv_config.ToTable().Rows[rowIndex]["configName"].ToString();
            string hidData = this.dv_config.ToTable().Rows[rowIndex]["HidData"].ToString();
            // Each stored line is prefixed with the keyboard's length text, so data[0] matches the
            // key-data branch of handleConfig. That branch stores the entry and relabels the
            // button for the key number in the line's first byte.
            string[] lines = hidData.Split('\n');
            this.sendData_list.Clear();
            foreach (string msg in lines)
            {
                string ssss = buding.KeyIDToDataLen(this.KeyboardID) + "," + msg;
                byte[] abc = StrHelper.HexStringToBytes(ssss);
                // The line is added before handleConfig runs, so when lines come in key order the
                // slot data[1] - 1 already exists when handleConfig writes it.
                this.sendData_list.Add(msg);
                this.handleConfig(abc);
            }

            string rgbData = this.dv_config.ToTable().Rows[rowIndex]["RgbData"].ToString();
            // An empty RgbData value selects the first lighting entry.
            if (!rgbData.Equals(string.Empty))
            {
                this.cbo_RGB.SelectedIndex = Convert.ToInt32(rgbData);
            }
            else
            {
                this.cbo_RGB.SelectedIndex = 0;
            }

            string yclist = this.dv_config.ToTable().Rows[rowIndex]["yclist"].ToString();
            lines = yclist.Split('\n');
            // yc_list is rebuilt from the decimal lines, and each line must parse as an integer.
            this.yc_list.Clear();
            foreach (string msg in lines)
            {
                this.yc_list.Add(Convert.ToInt32(msg));
            }
            string customColor = this.dv_config.ToTable().Rows[rowIndex]["customColor"].ToString();
            // The colour is restored only when the field holds text, in the "R,G,B" form the save
            // handlers write.
            if (customColor != string.Empty)
            {
                string[] parts = customColor.Split(',');
                int r = Convert.ToInt32(parts[0]);
                int g = Convert.ToInt32(parts[1]);
                int b = Convert.ToInt32(parts[2]);
                this.lab_selectColor.BackColor = Color.FromArgb(r, g, b);
            }
        }
        #endregion

        #region 颜色设置
        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current swatch colour, and cancelling leaves the swatch
            // unchanged.
            this.colorDialog1.Color = this.lab_selectColor.BackColor;
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.lab_selectColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The swatch is shown only when the selected entry's text equals the custom resource
            // string.
            if (this.cbo_RGB.Text == Resources.str_RGB_custom)
            {
                this.lab_selectColor.Visible = true;
            }
            else
            {
                this.lab_selectColor.Visible = false;
            }
        }
        #endregion

        private void dgv_config_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(K10DZ1Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_key1 = new DSkin.Controls.DSkinButton();
            this.btn_key2 = new DSkin.Controls.DSkinButton();
            this.btn_key3 = new DSkin.Controls.DSkinButton();
            this.btn_key6 = new DSkin.Controls.DSkinButton();
            this.btn_key5 = new DSkin.Controls.DSkinButton();
            this.btn_key4 = new DSkin.Controls.DSkinButton();
            this.btn_key8 = new DSkin.Controls.DSkinButton();
            this.btn_key7 = new DSkin.Controls.DSkinButton();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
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
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinButton2 = new DSkin.Controls.DSkinButton();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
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
            this.rd_layer1 = new DSkin.Controls.DSkinRadioButton();
            this.rd_layer2 = new DSkin.Controls.DSkinRadioButton();
            this.dSkinGroupBox2 = new DSkin.Controls.DSkinGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_RGB.InnerListBox)).BeginInit();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_config)).BeginInit();
            this.dSkinGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_key1
            // 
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
            this.btn_key1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key1.HoverColor = System.Drawing.Color.Empty;
            this.btn_key1.HoverImage = null;
            this.btn_key1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_key1.Location = new System.Drawing.Point(27, 22);
            this.btn_key1.Name = "btn_key1";
            this.btn_key1.NormalImage = null;
            this.btn_key1.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key1.PressedImage = null;
            this.btn_key1.Radius = 20;
            this.btn_key1.ShowButtonBorder = true;
            this.btn_key1.Size = new System.Drawing.Size(120, 120);
            this.btn_key1.TabIndex = 0;
            this.btn_key1.Tag = "0";
            this.btn_key1.Text = "按键1: 空";
            this.btn_key1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key1.TextPadding = 0;
            this.btn_key1.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key2
            // 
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
            this.btn_key2.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key2.HoverColor = System.Drawing.Color.Empty;
            this.btn_key2.HoverImage = null;
            this.btn_key2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_key2.Location = new System.Drawing.Point(163, 22);
            this.btn_key2.Name = "btn_key2";
            this.btn_key2.NormalImage = null;
            this.btn_key2.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key2.PressedImage = null;
            this.btn_key2.Radius = 20;
            this.btn_key2.ShowButtonBorder = true;
            this.btn_key2.Size = new System.Drawing.Size(120, 120);
            this.btn_key2.TabIndex = 1;
            this.btn_key2.Tag = "1";
            this.btn_key2.Text = "按键2: 空";
            this.btn_key2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key2.TextPadding = 0;
            this.btn_key2.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key3
            // 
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
            this.btn_key3.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key3.HoverColor = System.Drawing.Color.Empty;
            this.btn_key3.HoverImage = null;
            this.btn_key3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_key3.Location = new System.Drawing.Point(299, 22);
            this.btn_key3.Name = "btn_key3";
            this.btn_key3.NormalImage = null;
            this.btn_key3.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key3.PressedImage = null;
            this.btn_key3.Radius = 20;
            this.btn_key3.ShowButtonBorder = true;
            this.btn_key3.Size = new System.Drawing.Size(120, 120);
            this.btn_key3.TabIndex = 2;
            this.btn_key3.Tag = "2";
            this.btn_key3.Text = "按键3: 空";
            this.btn_key3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key3.TextPadding = 0;
            this.btn_key3.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key6
            // 
            this.btn_key6.Borders.AllColor = System.Drawing.Color.LightBlue;
            this.btn_key6.Borders.AllWidth = 0;
            this.btn_key6.Borders.BottomColor = System.Drawing.Color.LightBlue;
            this.btn_key6.Borders.BottomWidth = 0;
            this.btn_key6.Borders.LeftColor = System.Drawing.Color.LightBlue;
            this.btn_key6.Borders.LeftWidth = 0;
            this.btn_key6.Borders.RightColor = System.Drawing.Color.LightBlue;
            this.btn_key6.Borders.RightWidth = 0;
            this.btn_key6.Borders.TopColor = System.Drawing.Color.LightBlue;
            this.btn_key6.Borders.TopWidth = 0;
            this.btn_key6.ButtonBorderColor = System.Drawing.Color.LightBlue;
            this.btn_key6.ButtonBorderWidth = 1;
            this.btn_key6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_key6.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key6.HoverColor = System.Drawing.Color.Empty;
            this.btn_key6.HoverImage = null;
            this.btn_key6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_key6.Location = new System.Drawing.Point(163, 159);
            this.btn_key6.Name = "btn_key6";
            this.btn_key6.NormalImage = null;
            this.btn_key6.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key6.PressedImage = null;
            this.btn_key6.Radius = 20;
            this.btn_key6.ShowButtonBorder = true;
            this.btn_key6.Size = new System.Drawing.Size(120, 120);
            this.btn_key6.TabIndex = 5;
            this.btn_key6.Tag = "5";
            this.btn_key6.Text = "按键6: 空";
            this.btn_key6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key6.TextPadding = 0;
            this.btn_key6.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key5
            // 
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
            this.btn_key5.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key5.HoverColor = System.Drawing.Color.Empty;
            this.btn_key5.HoverImage = null;
            this.btn_key5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_key5.Location = new System.Drawing.Point(27, 159);
            this.btn_key5.Name = "btn_key5";
            this.btn_key5.NormalImage = null;
            this.btn_key5.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key5.PressedImage = null;
            this.btn_key5.Radius = 20;
            this.btn_key5.ShowButtonBorder = true;
            this.btn_key5.Size = new System.Drawing.Size(120, 120);
            this.btn_key5.TabIndex = 4;
            this.btn_key5.Tag = "4";
            this.btn_key5.Text = "按键5: 空";
            this.btn_key5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key5.TextPadding = 0;
            this.btn_key5.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key4
            // 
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
            this.btn_key4.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key4.HoverColor = System.Drawing.Color.Empty;
            this.btn_key4.HoverImage = null;
            this.btn_key4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_key4.Location = new System.Drawing.Point(435, 22);
            this.btn_key4.Name = "btn_key4";
            this.btn_key4.NormalImage = null;
            this.btn_key4.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key4.PressedImage = null;
            this.btn_key4.Radius = 20;
            this.btn_key4.ShowButtonBorder = true;
            this.btn_key4.Size = new System.Drawing.Size(120, 120);
            this.btn_key4.TabIndex = 3;
            this.btn_key4.Tag = "3";
            this.btn_key4.Text = "按键4: 空";
            this.btn_key4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key4.TextPadding = 0;
            this.btn_key4.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key8
            // 
            this.btn_key8.Borders.AllColor = System.Drawing.Color.LightBlue;
            this.btn_key8.Borders.AllWidth = 0;
            this.btn_key8.Borders.BottomColor = System.Drawing.Color.LightBlue;
            this.btn_key8.Borders.BottomWidth = 0;
            this.btn_key8.Borders.LeftColor = System.Drawing.Color.LightBlue;
            this.btn_key8.Borders.LeftWidth = 0;
            this.btn_key8.Borders.RightColor = System.Drawing.Color.LightBlue;
            this.btn_key8.Borders.RightWidth = 0;
            this.btn_key8.Borders.TopColor = System.Drawing.Color.LightBlue;
            this.btn_key8.Borders.TopWidth = 0;
            this.btn_key8.ButtonBorderColor = System.Drawing.Color.LightBlue;
            this.btn_key8.ButtonBorderWidth = 1;
            this.btn_key8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_key8.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key8.HoverColor = System.Drawing.Color.Empty;
            this.btn_key8.HoverImage = null;
            this.btn_key8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_key8.Location = new System.Drawing.Point(435, 159);
            this.btn_key8.Name = "btn_key8";
            this.btn_key8.NormalImage = null;
            this.btn_key8.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key8.PressedImage = null;
            this.btn_key8.Radius = 20;
            this.btn_key8.ShowButtonBorder = true;
            this.btn_key8.Size = new System.Drawing.Size(120, 120);
            this.btn_key8.TabIndex = 7;
            this.btn_key8.Tag = "7";
            this.btn_key8.Text = "按键8: 空";
            this.btn_key8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key8.TextPadding = 0;
            this.btn_key8.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key7
            // 
            this.btn_key7.Borders.AllColor = System.Drawing.Color.LightBlue;
            this.btn_key7.Borders.AllWidth = 0;
            this.btn_key7.Borders.BottomColor = System.Drawing.Color.LightBlue;
            this.btn_key7.Borders.BottomWidth = 0;
            this.btn_key7.Borders.LeftColor = System.Drawing.Color.LightBlue;
            this.btn_key7.Borders.LeftWidth = 0;
            this.btn_key7.Borders.RightColor = System.Drawing.Color.LightBlue;
            this.btn_key7.Borders.RightWidth = 0;
            this.btn_key7.Borders.TopColor = System.Drawing.Color.LightBlue;
            this.btn_key7.Borders.TopWidth = 0;
            this.btn_key7.ButtonBorderColor = System.Drawing.Color.LightBlue;
            this.btn_key7.ButtonBorderWidth = 1;
            this.btn_key7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_key7.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key7.HoverColor = System.Drawing.Color.Empty;
            this.btn_key7.HoverImage = null;
            this.btn_key7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_key7.Location = new System.Drawing.Point(299, 159);
            this.btn_key7.Name = "btn_key7";
            this.btn_key7.NormalImage = null;
            this.btn_key7.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key7.PressedImage = null;
            this.btn_key7.Radius = 20;
            this.btn_key7.ShowButtonBorder = true;
            this.btn_key7.Size = new System.Drawing.Size(120, 120);
            this.btn_key7.TabIndex = 6;
            this.btn_key7.Tag = "6";
            this.btn_key7.Text = "按键7: 空";
            this.btn_key7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key7.TextPadding = 0;
            this.btn_key7.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.BackColor = System.Drawing.Color.White;
            this.dSkinLabel1.Borders.AllColor = System.Drawing.Color.Black;
            this.dSkinLabel1.Borders.BottomColor = System.Drawing.Color.Black;
            this.dSkinLabel1.Borders.BottomWidth = 0;
            this.dSkinLabel1.Borders.LeftColor = System.Drawing.Color.Black;
            this.dSkinLabel1.Borders.RightColor = System.Drawing.Color.Black;
            this.dSkinLabel1.Borders.TopColor = System.Drawing.Color.Black;
            this.dSkinLabel1.Borders.TopWidth = 0;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dSkinLabel1.Location = new System.Drawing.Point(376, 38);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(44, 50);
            this.dSkinLabel1.TabIndex = 12;
            this.dSkinLabel1.Text = "↓↓↓↓\r\n↓↓↓↓\r\n";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dSkinLabel2.Location = new System.Drawing.Point(382, 413);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(138, 37);
            this.dSkinLabel2.TabIndex = 13;
            this.dSkinLabel2.Text = "键盘状态：";
            // 
            // lab_state
            // 
            this.lab_state.Font = new System.Drawing.Font("微软雅黑", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_state.ForeColor = System.Drawing.Color.Red;
            this.lab_state.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lab_state.Location = new System.Drawing.Point(525, 413);
            this.lab_state.Name = "lab_state";
            this.lab_state.Size = new System.Drawing.Size(86, 37);
            this.lab_state.TabIndex = 14;
            this.lab_state.Text = "未连接";
            // 
            // btn_save
            // 
            this.btn_save.BaseColor = System.Drawing.Color.SteelBlue;
            this.btn_save.ButtonBorderColor = System.Drawing.Color.Black;
            this.btn_save.ButtonBorderWidth = 1;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_save.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.HoverColor = System.Drawing.Color.Empty;
            this.btn_save.HoverImage = null;
            this.btn_save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_save.Location = new System.Drawing.Point(386, 573);
            this.btn_save.Name = "btn_save";
            this.btn_save.NormalImage = null;
            this.btn_save.PressColor = System.Drawing.Color.Empty;
            this.btn_save.PressedImage = null;
            this.btn_save.Radius = 10;
            this.btn_save.ShowButtonBorder = true;
            this.btn_save.Size = new System.Drawing.Size(249, 59);
            this.btn_save.TabIndex = 19;
            this.btn_save.Text = "保存到键盘";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_save.TextPadding = 0;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // cbo_RGB
            // 
            this.cbo_RGB.AutoDrawSelecedItem = true;
            this.cbo_RGB.ButtonBorderWidth = 1;
            this.cbo_RGB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cbo_RGB.DisplayMember = null;
            this.cbo_RGB.Enabled = false;
            this.cbo_RGB.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbo_RGB.HoverColor = System.Drawing.Color.Empty;
            this.cbo_RGB.HoverImage = null;
            this.cbo_RGB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // 
            // 
            // 
            this.cbo_RGB.InnerListBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbo_RGB.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cbo_RGB.InnerListBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cbo_RGB.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel1);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel12);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel2);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel3);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel4);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel10);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel5);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel6);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel7);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel13);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel14);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel15);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel8);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel9);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel11);
            this.cbo_RGB.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cbo_RGB.InnerListBox.Name = "";
            this.cbo_RGB.InnerListBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbo_RGB.InnerListBox.ScrollBarWidth = 12;
            this.cbo_RGB.InnerListBox.Size = new System.Drawing.Size(18, 18);
            this.cbo_RGB.InnerListBox.TabIndex = 0;
            this.cbo_RGB.InnerListBox.Value = 0D;
            this.cbo_RGB.IsDrawText = false;
            this.cbo_RGB.ItemHoverBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this.cbo_RGB.Items.Add(this.duiLabel1);
            this.cbo_RGB.Items.Add(this.duiLabel12);
            this.cbo_RGB.Items.Add(this.duiLabel2);
            this.cbo_RGB.Items.Add(this.duiLabel3);
            this.cbo_RGB.Items.Add(this.duiLabel4);
            this.cbo_RGB.Items.Add(this.duiLabel10);
            this.cbo_RGB.Items.Add(this.duiLabel5);
            this.cbo_RGB.Items.Add(this.duiLabel6);
            this.cbo_RGB.Items.Add(this.duiLabel7);
            this.cbo_RGB.Items.Add(this.duiLabel13);
            this.cbo_RGB.Items.Add(this.duiLabel14);
            this.cbo_RGB.Items.Add(this.duiLabel15);
            this.cbo_RGB.Items.Add(this.duiLabel8);
            this.cbo_RGB.Items.Add(this.duiLabel9);
            this.cbo_RGB.Items.Add(this.duiLabel11);
            this.cbo_RGB.Location = new System.Drawing.Point(464, 471);
            this.cbo_RGB.Name = "cbo_RGB";
            this.cbo_RGB.NormalImage = null;
            this.cbo_RGB.PaddingLeft = 2;
            this.cbo_RGB.PressColor = System.Drawing.Color.Empty;
            this.cbo_RGB.PressedImage = null;
            this.cbo_RGB.Radius = 0;
            this.cbo_RGB.SelectedIndex = -1;
            this.cbo_RGB.ShowArrow = true;
            this.cbo_RGB.ShowButtonBorder = true;
            this.cbo_RGB.Size = new System.Drawing.Size(131, 25);
            this.cbo_RGB.TabIndex = 28;
            this.cbo_RGB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbo_RGB.TextPadding = 3;
            // 
            // 
            // 
            this.cbo_RGB.ToolStripDropDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbo_RGB.ToolStripDropDown.AutoSize = false;
            this.cbo_RGB.ToolStripDropDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cbo_RGB.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cbo_RGB.ToolStripDropDown.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cbo_RGB.ToolStripDropDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbo_RGB.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cbo_RGB.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cbo_RGB.ToolStripDropDown.Name = "";
            this.cbo_RGB.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cbo_RGB.ToolStripDropDown.Resizable = false;
            this.cbo_RGB.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cbo_RGB.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cbo_RGB.ToolStripDropDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbo_RGB.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cbo_RGB.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomLeft;
            this.cbo_RGB.ValueMember = null;
            this.cbo_RGB.Visible = false;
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
            this.duiLabel1.Text = Resources.str_RGB_gb;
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
            this.duiLabel12.Text = Resources.str_RGB_lsms1;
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
            this.duiLabel2.Text = Resources.str_RGB_axl_h;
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
            this.duiLabel3.Text = Resources.str_RGB_axl_lv;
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
            this.duiLabel4.Text = Resources.str_RGB_axl_lan;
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
            this.duiLabel10.Text = Resources.str_RGB_axl_huang;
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
            this.duiLabel5.Text = Resources.str_RGB_axl_q;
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
            this.duiLabel6.Text = Resources.str_RGB_axl_z;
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
            this.duiLabel7.Text = Resources.str_RGB_axl_b;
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
            this.duiLabel13.Text = Resources.str_RGB_lsms2;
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
            this.duiLabel14.Text = Resources.str_RGB_lsms3;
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
            this.duiLabel15.Text = Resources.str_RGB_fs;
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
            this.duiLabel8.Text = Resources.str_RGB_clms;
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
            this.duiLabel9.Text = Resources.str_RGB_tdms;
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
            this.duiLabel11.Text = Resources.str_RGB_custom;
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
            this.dSkinLabel3.Visible = false;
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
            this.dSkinPanel1.Controls.Add(this.dSkinButton2);
            this.dSkinPanel1.Controls.Add(this.dSkinButton1);
            this.dSkinPanel1.Controls.Add(this.btn_key1);
            this.dSkinPanel1.Controls.Add(this.btn_key2);
            this.dSkinPanel1.Controls.Add(this.btn_key3);
            this.dSkinPanel1.Controls.Add(this.btn_key4);
            this.dSkinPanel1.Controls.Add(this.btn_key5);
            this.dSkinPanel1.Controls.Add(this.btn_key6);
            this.dSkinPanel1.Controls.Add(this.btn_key7);
            this.dSkinPanel1.Controls.Add(this.btn_key8);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.Gainsboro;
            this.dSkinPanel1.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel1.DuiBackgroundRender.Radius = 16;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinPanel1.Location = new System.Drawing.Point(39, 85);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = null;
            this.dSkinPanel1.Size = new System.Drawing.Size(718, 303);
            this.dSkinPanel1.TabIndex = 30;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinButton2
            // 
            this.dSkinButton2.Borders.AllColor = System.Drawing.Color.LightBlue;
            this.dSkinButton2.Borders.AllWidth = 0;
            this.dSkinButton2.Borders.BottomColor = System.Drawing.Color.LightBlue;
            this.dSkinButton2.Borders.BottomWidth = 0;
            this.dSkinButton2.Borders.LeftColor = System.Drawing.Color.LightBlue;
            this.dSkinButton2.Borders.LeftWidth = 0;
            this.dSkinButton2.Borders.RightColor = System.Drawing.Color.LightBlue;
            this.dSkinButton2.Borders.RightWidth = 0;
            this.dSkinButton2.Borders.TopColor = System.Drawing.Color.LightBlue;
            this.dSkinButton2.Borders.TopWidth = 0;
            this.dSkinButton2.ButtonBorderColor = System.Drawing.Color.Black;
            this.dSkinButton2.ButtonBorderWidth = 2;
            this.dSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton2.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinButton2.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton2.HoverImage = null;
            this.dSkinButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dSkinButton2.Location = new System.Drawing.Point(571, 159);
            this.dSkinButton2.Name = "dSkinButton2";
            this.dSkinButton2.NormalImage = null;
            this.dSkinButton2.PressColor = System.Drawing.Color.Black;
            this.dSkinButton2.PressedImage = null;
            this.dSkinButton2.Radius = 20;
            this.dSkinButton2.ShowButtonBorder = true;
            this.dSkinButton2.Size = new System.Drawing.Size(120, 120);
            this.dSkinButton2.TabIndex = 9;
            this.dSkinButton2.Tag = "";
            this.dSkinButton2.Text = "配置切换";
            this.dSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton2.TextPadding = 0;
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.Borders.AllColor = System.Drawing.Color.LightBlue;
            this.dSkinButton1.Borders.AllWidth = 0;
            this.dSkinButton1.Borders.BottomColor = System.Drawing.Color.LightBlue;
            this.dSkinButton1.Borders.BottomWidth = 0;
            this.dSkinButton1.Borders.LeftColor = System.Drawing.Color.LightBlue;
            this.dSkinButton1.Borders.LeftWidth = 0;
            this.dSkinButton1.Borders.RightColor = System.Drawing.Color.LightBlue;
            this.dSkinButton1.Borders.RightWidth = 0;
            this.dSkinButton1.Borders.TopColor = System.Drawing.Color.LightBlue;
            this.dSkinButton1.Borders.TopWidth = 0;
            this.dSkinButton1.ButtonBorderColor = System.Drawing.Color.Black;
            this.dSkinButton1.ButtonBorderWidth = 2;
            this.dSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinButton1.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton1.HoverImage = null;
            this.dSkinButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dSkinButton1.Location = new System.Drawing.Point(571, 22);
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.NormalImage = null;
            this.dSkinButton1.PressColor = System.Drawing.Color.Black;
            this.dSkinButton1.PressedImage = null;
            this.dSkinButton1.Radius = 20;
            this.dSkinButton1.ShowButtonBorder = true;
            this.dSkinButton1.Size = new System.Drawing.Size(120, 120);
            this.dSkinButton1.TabIndex = 8;
            this.dSkinButton1.Tag = "";
            this.dSkinButton1.Text = "键盘开关";
            this.dSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton1.TextPadding = 0;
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
            this.dgv_config.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_config_CellContentClick);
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
            // rd_layer1
            // 
            this.rd_layer1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rd_layer1.Checked = true;
            this.rd_layer1.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.rd_layer1.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rd_layer1.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rd_layer1.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.rd_layer1.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.rd_layer1.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.rd_layer1.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rd_layer1.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rd_layer1.CheckRectWidth = 14;
            this.rd_layer1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rd_layer1.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rd_layer1.InnerPaddingWidth = 2;
            this.rd_layer1.InnerRectInflate = 4;
            this.rd_layer1.Location = new System.Drawing.Point(23, 35);
            this.rd_layer1.Name = "rd_layer1";
            this.rd_layer1.Size = new System.Drawing.Size(80, 28);
            this.rd_layer1.SpaceBetweenCheckMarkAndText = 3;
            this.rd_layer1.TabIndex = 50;
            this.rd_layer1.Text = "第一层";
            this.rd_layer1.TextColorDisabled = System.Drawing.Color.Gray;
            this.rd_layer1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.rd_layer1.Click += new System.EventHandler(this.rd_layer1_Click);
            // 
            // rd_layer2
            // 
            this.rd_layer2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rd_layer2.Checked = false;
            this.rd_layer2.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.rd_layer2.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rd_layer2.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rd_layer2.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.rd_layer2.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.rd_layer2.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.rd_layer2.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rd_layer2.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rd_layer2.CheckRectWidth = 14;
            this.rd_layer2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.rd_layer2.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rd_layer2.InnerPaddingWidth = 2;
            this.rd_layer2.InnerRectInflate = 4;
            this.rd_layer2.Location = new System.Drawing.Point(115, 35);
            this.rd_layer2.Name = "rd_layer2";
            this.rd_layer2.Size = new System.Drawing.Size(80, 28);
            this.rd_layer2.SpaceBetweenCheckMarkAndText = 3;
            this.rd_layer2.TabIndex = 50;
            this.rd_layer2.Text = "第二层";
            this.rd_layer2.TextColorDisabled = System.Drawing.Color.Gray;
            this.rd_layer2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.rd_layer2.Click += new System.EventHandler(this.rd_layer2_Click);
            // 
            // dSkinGroupBox2
            // 
            this.dSkinGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinGroupBox2.Controls.Add(this.rd_layer2);
            this.dSkinGroupBox2.Controls.Add(this.rd_layer1);
            this.dSkinGroupBox2.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinGroupBox2.Location = new System.Drawing.Point(376, 465);
            this.dSkinGroupBox2.Name = "dSkinGroupBox2";
            this.dSkinGroupBox2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinGroupBox2.RightBottom")));
            this.dSkinGroupBox2.Size = new System.Drawing.Size(259, 81);
            this.dSkinGroupBox2.TabIndex = 51;
            this.dSkinGroupBox2.Text = "配置层选择";
            // 
            // K10DZ1Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.DarkGray;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ClientSize = new System.Drawing.Size(801, 744);
            this.Controls.Add(this.dSkinGroupBox2);
            this.Controls.Add(this.lab_selectColor);
            this.Controls.Add(this.dSkinGroupBox1);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.cbo_RGB);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.lab_state);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "K10DZ1Form";
            this.Radius = 5;
            this.ShadowColor = System.Drawing.Color.DimGray;
            this.ShadowWidth = 12;
            this.ShowIcon = false;
            this.ShowShadow = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = " 10键定制款配置 V1.0.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrom_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_RGB.InnerListBox)).EndInit();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinGroupBox1.ResumeLayout(false);
            this.dSkinGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_config)).EndInit();
            this.dSkinGroupBox2.ResumeLayout(false);
            this.dSkinGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

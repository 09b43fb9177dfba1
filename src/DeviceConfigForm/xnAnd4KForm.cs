/*
 * Editor window for a seven-key HID device. It shows each key's assignment, two lighting-mode
 * selectors with custom colours, and timing values, writes them to the device, and keeps named
 * presets in the SQLite table yt_keyconfig. A background thread checks every 500 ms, reopens the
 * device by path when it is missing or disconnected, and hooks the insert and remove events. The
 * attach handler starts a read chain that re-arms itself, and 64-byte reports from it are posted
 * to the UI thread into handleConfig, which turns them into button text, sendData_list entries,
 * combo selections, colours or yc_list values. btn_save_Click sends those same lists back, and
 * presets are built from them and replayed through handleConfig, so device data and stored presets
 * share one decoder.
 */
using HidLibrary;
using System;
using System.Windows.Forms;
using System.Threading;
using HID_SIMPLE.SpecialFunction;
using Maticsoft.DBUtility;
using System.Diagnostics;
using HID_SIMPLE.CLS;
using System.Media;
using HID_SIMPLE.CommonKeyForm;
using System.Data.SQLite;
using System.Data;
using System.Drawing;
using DSkin.Forms;

namespace HID_SIMPLE.DeviceConfigForm
{
    public partial class xnAnd4KForm : HID_SIMPLE.DeviceConfigForm.BaseKeyForm
    {
        /// <summary>
        /// The key-editing dialog opened by the most recent key-button click; it is handed this
        /// form so it can work on the selected slot.
        /// </summary>
        KeyConfig kc;

        /// <summary>
        /// View bound to dgv_config. The alter, delete and load handlers map the selected grid row
        /// index onto dv_config.ToTable() rows, so the grid order must match the view order.
        /// </summary>
        DataView dv_config = new DataView(new DataTable());

        /// <summary>
        /// Latch so that an unrecognised report shows its error box and closes the form only once,
        /// even if more reports are already queued on the UI thread.
        /// </summary>
        bool isShowEorror = false;
        /// <summary>
        /// dp is the device path; HidDevices.GetDevice reopens the device from it on every
        /// reconnect attempt.
        /// </summary>
        public xnAnd4KForm(string dp)
        {
            InitializeComponent();

            // The checkbox that enables auto-apply on attach, and the button that sends the "56"
            // command, are shown only when bDebug is set.
            if(bDebug)
            {
                chb_auto.Visible = true;
                button1.Visible = true;
            }
            else
            {
                chb_auto.Visible = false;
                button1.Visible = false;
            }

            KeyboardID = "xnAnd4K";
            devicePath = dp;

            // Upper bound on how many key codes the multi-key record type (0x04) is decoded into
            // in handleConfig.
            mulitKeyLen = 13;

            // Captured on the constructing thread, which is the UI thread. The polling thread and
            // the HID callbacks use Post on it to touch controls.
            _synccontext = SynchronizationContext.Current;

            // Seeds one default record for each of the seven keys: the key number in hex, then
            // zero fields. With a length string of "08", key 1 becomes "1" followed by seven ",00"
            // fields, so the record has as many fields as that length names.
            for (int i = 0; i < 7; i++)
            {
                string dataStr = System.Convert.ToString((byte)(i + 1), 16);
                // KeyIDToDataLen returns the record length as a hex string; it is parsed base 16
                // here and wherever a record is recognised or re-encoded.
                for (int j = 0; j < System.Convert.ToByte(buding.KeyIDToDataLen(KeyboardID),16)-1; j++)
                {
                    dataStr += ",00";
                }
                sendData_list.Add(dataStr);
            }

            // The preset list loads before the polling thread starts, so the grid is filled by the
            // time an auto-apply on attach reads its first row.
            getConfigList();

            // Setting iRun before Start matters, because the loop exits as soon as it sees iRun
            // false; the closing handler and the error path in handleConfig clear it.
            t_hid = new Thread(t_handHID);
            iRun = true;
            t_hid.Start();//启动子线程
        }
       
        /// <summary>
        /// Shows only the presets whose KeyboardID matches this form's. It rebinds dgv_config to a
        /// new view on each call, and it runs again after every insert, update and delete so the
        /// grid and dv_config stay in step.
        /// </summary>
        void getConfigList()
        {
            try
            {
                string str = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                // Query returns a DataSet and its first table holds the rows. Any failure is shown
                // in a message box, and the old view and binding are kept.
                DataTable dt = Maticsoft.DBUtility.SQLite.Query(str, new SQLiteParameter("@KeyboardID", KeyboardID)).Tables[0];

                dv_config = dt.AsDataView();
                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;
            }
            catch (Exception ee)
            {
                MessageBox.Show(HID_SIMPLE.Properties.Resources.ts_hqpzsb + "\n" + ee.ToString());
            }
        }
   

        /// <summary>
        /// Reconnect loop, run on the background thread until iRun is false. A device that is null
        /// or not connected is closed, looked up again by path, opened and given event handlers.
        /// Once connected, each pass only sleeps.
        /// </summary>
        private void t_handHID()
        {
            while (iRun)
            {
                if (wDevice == null || !wDevice.IsConnected)
                {
                    // The old device is closed with both handlers passed in, so that a reopened
                    // device does not collect duplicate Inserted and Removed subscriptions.
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    wDevice = HidDevices.GetDevice(devicePath);
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        wDevice.Inserted += DeviceAttachedHandler;
                        wDevice.Removed += DeviceRemovedHandler;
                        // Turning on event monitoring makes the library raise Inserted, and
                        // DeviceAttachedHandler answers that by starting the report read chain.
                        wDevice.MonitorDeviceEvents = true;
                        _synccontext.Post(delegate (object _)
                        {
                            // Button labels are reset to "empty" on the UI thread, ready for the
                            // device to report each key.
                            initShowKey();
                        }
                        , null);

                        // Unless auto-apply is checked, the "55" command is sent twice after
                        // connecting, and the results are traced. The replies reach handleConfig
                        // through OnReport.
                        if (!chb_auto.Checked)
                        {
                            string str = "55";
                            byte[] data = StrHelper.HexStringToBytes(str);
                            Trace.WriteLine(hidSend(data));
                            Trace.WriteLine(hidSend(data));
                        }
                    }

                }
                Thread.Sleep(500);
            }

        }

        /// <summary>
        /// Wraps a payload in an output report. Returns false with no device, otherwise whatever
        /// WriteReport returns within its 500 ms timeout. Each call waits 20 ms first, so a double
        /// send costs at least 40 ms.
        /// </summary>
        bool hidSend(byte[] byData)
        {
            if (wDevice == null)
            {
                return false;
            }
            //第一个字节是长度,必须是数组长度加1
            byte[] fData = new byte[byData.Length + 1];
            // The buffer is one byte longer than the payload, and its first byte holds the payload
            // length. A 3-byte payload becomes a 4-byte buffer that starts with 0x03.
            fData[0] = (byte)(byData.Length);

            Array.Copy(byData, 0, fData, 1, byData.Length);
            HidReport report = wDevice.CreateReport();
            report.Data = fData;
            Thread.Sleep(20);
            return wDevice.WriteReport(report,500);
        }

        /// <summary>
        /// Read callback on a library thread. It forwards a report only when it is 64 bytes long
        /// with a non-zero first byte, then asks for the next report. If anything throws before
        /// that request, the exception is swallowed and no further read is queued until the device
        /// attaches again.
        /// </summary>
        private void OnReport(HidLibrary.HidReport report)
        {
            try
            {
                if (!wDevice.IsConnected)
                    return;

                byte reportID = report.Data[0];
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {
                    // report.Data is captured by the posted lambda, and handleConfig runs later on
                    // the UI thread.
                    _synccontext.Post((object _) => handleConfig(report.Data), null);
                }
                wDevice.ReadReport(OnReport);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Marks the device as disconnected. The red colour set here is the state that
        /// DeviceAttachedHandler checks to decide whether to auto-apply.
        /// </summary>
        private void DeviceRemovedHandler()
        {
            _synccontext.Post(delegate (object _)
            {
                lab_state.Text = HID_SIMPLE.Properties.Resources.str_wlj;
                lab_state.ForeColor = Color.Red;
            }
            , null);
            Console.WriteLine("Device removed.");
        }

        /// <summary>
        /// Runs when the device appears. On the UI thread it marks the state as connected, and it
        /// starts the read chain that feeds OnReport.
        /// </summary>
        private void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");
            _synccontext.Post(delegate (object _)
            {
                lab_state.Text = HID_SIMPLE.Properties.Resources.str_ylj;
                // Auto-apply fires only on a change from red (disconnected) to connected, because
                // the colour is tested before it is set to green. It selects the first preset,
                // loads it through the double-click handler, and writes it with the save handler.
                if (this.chb_auto.Checked && lab_state.ForeColor == Color.Red && this.dgv_config.Rows.Count > 0)
                {
                    this.dgv_config.Rows[0].Selected = true;
                    dgv_config_CellMouseDoubleClick(this.dgv_config, null);
                    this.btn_save_Click(this.btn_save, null);
                }
                lab_state.ForeColor = Color.Green;
            }
            , null);

            if (wDevice != null)
                wDevice.ReadReport(new ReadReportCallback(OnReport));
        }

        /// <summary>
        /// Resets all seven key labels to "key N: empty" before device reports or a loaded preset
        /// fill them in again.
        /// </summary>
        void initShowKey()
        {

            btn_key1.Text = HID_SIMPLE.Properties.Resources.str_aj + "1: " + HID_SIMPLE.Properties.Resources.str_empty;
            btn_key2.Text = HID_SIMPLE.Properties.Resources.str_aj + "2: " + HID_SIMPLE.Properties.Resources.str_empty;
            btn_key3.Text = HID_SIMPLE.Properties.Resources.str_aj + "3: " + HID_SIMPLE.Properties.Resources.str_empty;
            btn_key4.Text = HID_SIMPLE.Properties.Resources.str_aj + "4: " + HID_SIMPLE.Properties.Resources.str_empty;
            btn_key5.Text = HID_SIMPLE.Properties.Resources.str_aj + "5: " + HID_SIMPLE.Properties.Resources.str_empty;
            btn_key6.Text = HID_SIMPLE.Properties.Resources.str_aj + "6: " + HID_SIMPLE.Properties.Resources.str_empty;
            btn_key7.Text = HID_SIMPLE.Properties.Resources.str_aj + "7: " + HID_SIMPLE.Properties.Resources.str_empty;
        }

        /// <summary>
        /// Decodes one report, from the device or rebuilt from a preset. data[0] chooses the record
        /// kind: 0x03 0x08 for lighting modes, the record length for a key record, 0x04 0x64 or
        /// 0x04 0x65 for colours, other 0x03 values for timings. Any other first byte ends the
        /// session.
        /// </summary>
        public override void handleConfig(byte[] data)
        {
            // data[2] and data[3] are the indices for the first and second mode lists. 0xFF is
            // shown as index 0. Enabling cbo_RGB here is what later lets save, preset save and
            // preset alter include lighting data.
            if(data[0] == 0x03 && data[1] == 0x08)
            {
                this.cbo_RGB.Enabled = true;
                if (data[2] != 0xFF)
                {
                    this.cbo_RGB.SelectedIndex = data[2];
                }
                else
                {
                    this.cbo_RGB.SelectedIndex = 0;
                }
                this.cbo_RGB2.Enabled = true;
                if (data[3] != 0xFF)
                {
                    this.cbo_RGB2.SelectedIndex = data[3];
                }
                else
                {
                    this.cbo_RGB2.SelectedIndex = 0;
                }
            }
            else if (data[0] == System.Convert.ToByte(buding.KeyIDToDataLen(KeyboardID),16))
            {
                // Key record: data[1] is the key number (1-7) and data[2] the assignment type.
                // Type 0xFF only stores the raw record, in slot data[1]-1, and leaves the button
                // text as it is.
                if (data[2] == 0xFF)
                {
                    this.sendData_list[data[1]-1] = StrHelper.bytesToHexStr(data, System.Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                }
                else
                {
                    string str = HID_SIMPLE.Properties.Resources.str_empty;
                    switch (data[2])
                    {
                        // Keyboard type. A non-zero data[3] is looked up through compositekeyForm,
                        // then data[4] is looked up as a two-digit hex key code. After each lookup
                        // the code reads back selectKeyCode and keeps the text before the first
                        // '★' as the name.
                        case 0x01:
                            str = HID_SIMPLE.Properties.Resources.str_jp + ":";
                            if (data[3] != 0)
                            {
                                isSearchKey = true;
                                this.selectKeyCode = data[3].ToString();
                                new compositekeyForm(this);
                                string[] sArray = selectKeyCode.Split('★');
                                str += sArray[0] + " ";
                                this.selectKeyCode = "";
                            }

                            isSearchKey = true;
                            this.selectKeyCode = System.Convert.ToString(data[4], 16).PadLeft(2, '0');
                            new KeyCodeForm(this, null);
                            {
                                string[] sArray = selectKeyCode.Split('★');
                                str += sArray[0];
                                this.selectKeyCode = "";
                            }
                            break;
                        case 0x02:
                            // Mouse type. data[3] is turned into a button name, and data[4],
                            // data[5] and data[6] are shown as unsigned decimals.
                            str = HID_SIMPLE.Properties.Resources.str_sb + ":" + buding.MouseIndexToName(buding.MouseToIndex(data[3])) + " ";
                            str += "X:" + data[4].ToString() + " ";
                            str += "Y:" + data[5].ToString() + " ";
                            str += HID_SIMPLE.Properties.Resources.str_gl + "：" + data[6].ToString();
                            break;
                        case 0x03:
                            isSearchKey = true;
                            // Media type. data[3]..data[6] are joined as two-digit hex, for
                            // example "00,e9,00,00", looked up through KeyMediaForm, and the text
                            // before '★' becomes the label.
                            this.selectMediaCode = System.Convert.ToString(data[3], 16).PadLeft(2, '0') + "," + System.Convert.ToString(data[4], 16).PadLeft(2, '0') + "," + System.Convert.ToString(data[5], 16).PadLeft(2, '0') + "," + System.Convert.ToString(data[6], 16).PadLeft(2, '0');
                            new KeyMediaForm(this);
                            {
                                string[] sArray = selectMediaCode.Split('★');
                                str = sArray[0];
                            }
                            break;
                        case 0x04:
                            {
                                str = HID_SIMPLE.Properties.Resources.str_djhy + "：";
                                // Multi-key type. Up to mulitKeyLen codes are read starting at
                                // data[4]. The loop stops at the first 0 or 0xFF byte, or at the
                                // end of the buffer, so codes after a gap are never shown.
                                for (int j = 0; j < mulitKeyLen; j++)
                                {
                                    if (j < data.Length - 4)
                                    {
                                        if (data[4 + j] != 0 && data[4 + j] != 0xFF)
                                        {
                                            isSearchKey = true;
                                            this.selectKeyCode = System.Convert.ToString(data[4 + j], 16).PadLeft(2, '0');
                                            new KeyCodeForm(this, null);

                                            string[] sArray = selectKeyCode.Split('★');
                                            str += sArray[0] + " ";
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                            
                            break;
                    }
                    // The key number picks which slot and which button get the result. Each slot
                    // stores the record as a hex string built from the buffer with the record
                    // length, which is the format btn_save_Click sends back. Key numbers outside
                    // 1-7 change nothing.
                    switch (data[1])
                    {
                        case 0x01:
                            this.sendData_list[0] = StrHelper.bytesToHexStr(data, System.Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key1.Text = str;
                            break;
                        case 0x02:
                            this.sendData_list[1] = StrHelper.bytesToHexStr(data, System.Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key2.Text = str;
                            break;
                        case 0x03:
                            this.sendData_list[2] = StrHelper.bytesToHexStr(data, System.Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key3.Text = str;
                            break;
                        case 0x04:
                            this.sendData_list[3] = StrHelper.bytesToHexStr(data, System.Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key4.Text = str;
                            break;
                        case 0x05:
                            this.sendData_list[4] = StrHelper.bytesToHexStr(data, System.Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key5.Text = str;
                            break;
                        case 0x06:
                            this.sendData_list[5] = StrHelper.bytesToHexStr(data, System.Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key6.Text = str;
                            break;
                        case 0x07:
                            this.sendData_list[6] = StrHelper.bytesToHexStr(data, System.Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key7.Text = str;
                            break;
                    }
                }
            }else if(data[0] == 0x04 && data[1] == 0x64)
            {
                int g = data[2];
                int r = data[3];
                int b = data[4];
                // The device orders colour bytes as G,R,B, which matches the G,R,B order written
                // in btn_save_Click.
                this.lab_selectColor.BackColor = Color.FromArgb(r, g, b);
                // The dialog starts from the colour reported by the device, as well as from the
                // label when the label is clicked.
                this.colorDialog1.Color = this.lab_selectColor.BackColor;
            }else if (data[0] == 0x04 && data[1] == 0x65)
            {
                int g = data[2];
                int r = data[3];
                int b = data[4];
                // Second custom colour, in the same G,R,B byte order. It feeds lab_selectColor2,
                // which btn_save_Click sends as the last three bytes of command 0x70.
                this.lab_selectColor2.BackColor = Color.FromArgb(r, g, b);
            }
            else if(data[0] == 0x03)
            {
                // Timing records 0x58..0x5C go into yc_list slots 0..4 as 16-bit big-endian
                // values. For example, data[2]=0x01 and data[3]=0x2C give 256+44 = 300.
                int yc;
                switch (data[1])
                {
                    case 0x58:
                        yc = ((data[2] & 0xFF) << 8) + data[3];
                        this.yc_list[0] = yc;
                        break;
                    case 0x59:
                        yc = ((data[2] & 0xFF) << 8) + data[3];
                        this.yc_list[1] = yc;
                        break;
                    case 0x5A:
                        yc = ((data[2] & 0xFF) << 8) + data[3];
                        this.yc_list[2] = yc;
                        break;
                    case 0x5B:
                        yc = ((data[2] & 0xFF) << 8) + data[3];
                        this.yc_list[3] = yc;
                        break;
                    case 0x5C:
                        yc = ((data[2] & 0xFF) << 8) + data[3];
                        this.yc_list[4] = yc;
                        break;
                }
            }
            else
            {
                // Any other report means the device does not match this form. The error is shown
                // once, the polling loop is told to stop, and the window closes.
                if (!this.isShowEorror)
                {
                    this.isShowEorror = true;
                    MessageBox.Show(HID_SIMPLE.Properties.Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.iRun = false;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Writes everything to the device in order: the seven key records, then the mode indices,
        /// then the custom colours, then the timings. Each report is sent twice, and the first
        /// failed send shows a message and stops the save, so reports already sent stay applied.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // The connection check compares the label text, so it relies on the removed and
            // attached handlers being the only code that sets lab_state.
            if (lab_state.Text == HID_SIMPLE.Properties.Resources.str_wlj)
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_qljjp);
                return;
            }

            for (int i = 0; i < sendData_list.Count; i++)
            {
                byte[] lsData = StrHelper.HexStringToBytes(sendData_list[i]);
                bool bs = hidSend(lsData);
                if (!bs)
                {
                    // The message names the key as i+1, so the first slot is reported as key 1.
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzaj + (i + 1).ToString() + HID_SIMPLE.Properties.Resources.ts_pzsb);
                    return;
                }
                //再发一次,防止设备卡顿导致漏包
                bs = hidSend(lsData);
                if (!bs)
                {
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzaj + (i + 1).ToString() + HID_SIMPLE.Properties.Resources.ts_pzsb);
                    return;
                }
            }

            // cbo_RGB becomes enabled only after a 0x03 0x08 report or a preset that has RgbData,
            // so devices that never report lighting get no lighting commands.
            if (cbo_RGB.Enabled)
            {
                string str = "57";
                // Command 0x57 carries both selected mode indices as hex. Indices 2 and 3 give
                // "57,2,3".
                str = str + "," + System.Convert.ToString((byte)cbo_RGB.SelectedIndex, 16) + "," + System.Convert.ToString((byte)cbo_RGB2.SelectedIndex, 16);
                byte[] lsData = StrHelper.HexStringToBytes(str);
                bool bs = hidSend(lsData);
                if (!bs)
                {
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzdsb);
                    return;
                }
                bs = hidSend(lsData);
                if (!bs)
                {
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzdsb);
                    return;
                }

                // The colour command goes out only when a combo shows a custom entry. It always
                // carries both colours, G,R,B for the first and then for the second, matching the
                // byte order handleConfig reads.
                if ((this.cbo_RGB.Text == HID_SIMPLE.Properties.Resources.str_RGB_custom)
                    || (this.cbo_RGB2.Text == HID_SIMPLE.Properties.Resources.str_RGB_custom)
                    || (this.cbo_RGB2.Text == HID_SIMPLE.Properties.Resources.str_RGB_axl_custom)
                    )
                {
                    str = "70";
                    str = str + "," + System.Convert.ToString(this.lab_selectColor.BackColor.G, 16) + "," + System.Convert.ToString(this.lab_selectColor.BackColor.R, 16) + "," + System.Convert.ToString(this.lab_selectColor.BackColor.B, 16)
                        + "," + System.Convert.ToString(this.lab_selectColor2.BackColor.G, 16) + "," + System.Convert.ToString(this.lab_selectColor2.BackColor.R, 16) + "," + System.Convert.ToString(this.lab_selectColor2.BackColor.B, 16);
                    lsData = StrHelper.HexStringToBytes(str);
                    bs = hidSend(lsData);
                    if (!bs)
                    {
                        DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzdsb);
                        return;
                    }
                    bs = hidSend(lsData);
                    if (!bs)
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
                    // Command byte 0x58+i addresses timing slot i, followed by the value as two
                    // big-endian bytes. A value of 300 formats as "012c" and is sent as
                    // "58,01,2c".
                    string str = System.Convert.ToString((byte)(0x58 + i), 16);

                    string fStr = yc_list[i].ToString("x4");

                    str = str + "," + fStr.Substring(0, 2) + "," + fStr.Substring(2);
                    byte[] lsData = StrHelper.HexStringToBytes(str);
                    bool bs = hidSend(lsData);
                    if (!bs)
                    {
                        DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzjgsjsb);
                        return;
                    }

                    //再发一次,防止设备卡顿导致漏包
                    bs = hidSend(lsData);
                    if (!bs)
                    {
                        DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_pzjgsjsb);
                        return;
                    }
                }
            }

            DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_bccg);
        }

        /// <summary>
        /// Shutdown: clears iRun, aborts the polling thread if it is still running, and ends the
        /// whole process with Environment.Exit when the device is still open. Any exception thrown
        /// along the way is ignored.
        /// </summary>
        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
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
        /// Shared click handler for all seven key buttons. The button's Tag, "0" to "6", becomes
        /// selectIndex, the zero-based slot that KeyConfig edits. The button stays highlighted
        /// while the modal dialog is open.
        /// </summary>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinButton btn = (DSkin.Controls.DSkinButton)sender;
            btn.BaseColor = Color.SkyBlue;
            selectIndex = System.Convert.ToInt32(btn.Tag);
            kc = new KeyConfig(this);
            kc.ShowDialog();
            btn.BaseColor = Color.White;
        }

        /// <summary>
        /// Sends the "56" command twice, shown only in debug. The second send is tried only if the
        /// first succeeded, and each failure has its own message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string str = "56";
            byte[] data = StrHelper.HexStringToBytes(str);
            bool bs = hidSend(data);
            if (!bs)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
            }
            else
            {
                bs = hidSend(data);
                if (!bs)
                {
                    DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                }
                else
                    DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
            }
        }

        /// <summary>
        /// Saves the current editor state as a new preset row under this KeyboardID. The name must
        /// not be blank and must not already be used for this keyboard. On success the name box is
        /// cleared and the grid is reloaded.
        /// </summary>
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            if (this.txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_qsrpzmc);
                return;
            }

            try
            {
                string hidData = "";
                string rgbData = "";
                string customColorData = "";
                string yc_data = "";

                // Key records are joined with "\n" and no trailing separator, the format that
                // dgv_config_CellMouseDoubleClick splits on. Timings are joined the same way
                // below.
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string keyData = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        hidData += keyData;
                    }
                    else
                    {
                        hidData += keyData + "\n";
                    }
                }

                for (int i = 0; i < yc_list.Count; i++)
                {
                    if (i == yc_list.Count - 1)
                    {
                        yc_data += yc_list[i].ToString();
                    }
                    else
                    {
                        yc_data += yc_list[i].ToString() + "\n";
                    }
                }

                // Colours are stored as decimal R,G,B for the first colour and then the second,
                // not in the device's G,R,B order. The loader reads them back as decimal R,G,B.
                customColorData = this.lab_selectColor.BackColor.R.ToString() + "," + this.lab_selectColor.BackColor.G.ToString() + "," + this.lab_selectColor.BackColor.B.ToString()
                    + "," + this.lab_selectColor2.BackColor.R.ToString() + "," + this.lab_selectColor2.BackColor.G.ToString() + "," + this.lab_selectColor2.BackColor.B.ToString();

                // Lighting indices are stored as a decimal pair such as "2,1" only when cbo_RGB is
                // enabled. Otherwise RgbData stays empty, and the loader then resets both combos
                // to index 0.
                if(this.cbo_RGB.Enabled)
                {
                    rgbData = this.cbo_RGB.SelectedIndex.ToString() + "," + this.cbo_RGB2.SelectedIndex.ToString();
                }
                

                string str = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                // GetSingle returns the count as an object, and Convert.ToInt32 turns it into the
                // duplicate test. The name is compared exactly as typed, while the blank check
                // above trims it.
                int dataCount = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(str, new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID)));
                if (dataCount > 0)
                {
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_mcycz);
                    this.txt_configName.Focus();
                    return;
                }
                str = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                Maticsoft.DBUtility.SQLite.ExecuteSql(str, new SQLiteParameter("@HidData", hidData), new SQLiteParameter("@RgbData", rgbData), new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@yclist", yc_data), new SQLiteParameter("@customColor", customColorData));

                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_bccg);
                this.txt_configName.Text = "";
                this.txt_configName.Focus();
                getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_bccc + "\n" + ex.Message);
                return;
            }

        }

        /// <summary>
        /// Overwrites the selected preset with the current editor state. It needs a name and a
        /// selected row, and it rejects a name used by a different row of the same keyboard.
        /// </summary>
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            if (this.txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_qsrpzmc);
                return;
            }

            if (this.dgv_config.SelectedRows.Count < 1)
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_qxzpzx);
                return;
            }
            try
            {
                string hidData = "";
                string rgbData = "";

                string yc_data = "";

                string customColorData = "";
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string keyData = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        hidData += keyData;
                    }
                    else
                    {
                        hidData += keyData + "\n";
                    }
                }

                for (int i = 0; i < yc_list.Count; i++)
                {
                    if (i == yc_list.Count - 1)
                    {
                        yc_data += yc_list[i].ToString();
                    }
                    else
                    {
                        yc_data += yc_list[i].ToString() + "\n";
                    }
                }

                customColorData = this.lab_selectColor.BackColor.R.ToString() + "," + this.lab_selectColor.BackColor.G.ToString() + "," + this.lab_selectColor.BackColor.B.ToString()
                    + "," + this.lab_selectColor2.BackColor.R.ToString() + "," + this.lab_selectColor2.BackColor.G.ToString() + "," + this.lab_selectColor2.BackColor.B.ToString();

                if (this.cbo_RGB.Enabled)
                {
                    rgbData = this.cbo_RGB.SelectedIndex.ToString() + "," + this.cbo_RGB2.SelectedIndex.ToString();
                }

                // The row id comes from the bound view through the grid's row index. ToTable
                // copies the view on each call, so this lookup follows the view's current order.
                int curSelectIndex = this.dgv_config.SelectedRows[0].Index;
                string dataid = this.dv_config.ToTable().Rows[curSelectIndex]["id"].ToString();

                // Excluding the row's own id lets a preset keep its current name while its data is
                // overwritten.
                string str = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                int dataCount = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(str, new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@id", dataid)));
                if (dataCount > 0)
                {
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_mcycz);
                    this.txt_configName.Focus();
                    return;
                }

                str = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                Maticsoft.DBUtility.SQLite.ExecuteSql(str, new SQLiteParameter("@HidData", hidData), new SQLiteParameter("@RgbData", rgbData), new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@yclist", yc_data), new SQLiteParameter("@customColor", customColorData), new SQLiteParameter("@id", dataid));

                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_bccg);
                this.txt_configName.Text = "";
                this.txt_configName.Focus();
                getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_bccc + "\n" + ex.Message);
                return;
            }
        }

        /// <summary>
        /// Deletes the selected preset after a Yes/No confirmation, then reloads the grid and
        /// clears the name box. Errors are shown with the full exception text.
        /// </summary>
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (this.dgv_config.SelectedRows.Count < 1)
            {
                DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_qxzpzx);
                return;
            }
            if (DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    int curIndex = this.dgv_config.SelectedRows[0].Index;
                    string id = this.dv_config.ToTable().Rows[curIndex]["id"].ToString();
                    string str = "delete from yt_keyconfig where id=@id";
                    Maticsoft.DBUtility.SQLite.ExecuteSql(str, new SQLiteParameter("id", id));
                    getConfigList();
                    this.txt_configName.Text = "";
                }
                catch (Exception ex)
                {
                    DSkinMessageBox.Show(HID_SIMPLE.Properties.Resources.ts_sccc + ":\n" + ex.ToString());
                    return;
                }

            }
        }

        /// <summary>
        /// Loads the selected preset into the editor. It is also called with a null e by the attach
        /// handler for auto-apply, and e is never read. It returns quietly when no row is selected.
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv_config.SelectedRows.Count < 1)
            {
                return;
            }
            initShowKey();
            int curIndex = this.dgv_config.SelectedRows[0].Index;
            this.txt_configName.Text = this.dv_config.ToTable().Rows[curIndex]["configName"].ToString();

            string tmp_data = this.dv_config.ToTable().Rows[curIndex]["HidData"].ToString();
            string[] tmp_array = tmp_data.Split('\n');
            this.sendData_list.Clear();

            foreach (var item in tmp_array)
            {
                // Each stored line is given the hex length as its first field, which makes it look
                // like a device key record so that handleConfig decodes it and updates the button
                // text.
                string sd = buding.KeyIDToDataLen(KeyboardID) + "," + item;//添加数据长度
                byte[] byData = StrHelper.HexStringToBytes(sd);
                // The line is added before handleConfig runs, so with lines stored in key order
                // 1..7, slot data[1]-1 already exists when handleConfig writes the re-encoded
                // record into it.
                this.sendData_list.Add(item);
                this.handleConfig(byData);
            }

            tmp_data = this.dv_config.ToTable().Rows[curIndex]["RgbData"].ToString();
            if (!tmp_data.Equals(""))
            {
                tmp_array = tmp_data.Split(',');
                cbo_RGB.Enabled = true;
                // Stored indices are parsed base 16. A stored "2,1" selects index 2 in the first
                // list and index 1 in the second.
                cbo_RGB.SelectedIndex = Convert.ToByte(tmp_array[0], 16);
                cbo_RGB2.SelectedIndex = Convert.ToByte(tmp_array[1], 16);
            }
            else
            {
                // With no lighting data both combos fall back to index 0, and their enabled state
                // is left as it was.
                cbo_RGB.SelectedIndex = 0;
                cbo_RGB2.SelectedIndex = 0;
            }

            tmp_data = this.dv_config.ToTable().Rows[curIndex]["customColor"].ToString();
            if (tmp_data != "")
            {
                tmp_array = tmp_data.Split(',');
                // Six comma-separated decimal values: R,G,B of the first colour, then R,G,B of the
                // second, the order btn_config_save_Click writes.
                int r = Convert.ToInt32(tmp_array[0]);
                int g = Convert.ToInt32(tmp_array[1]);
                int b = Convert.ToInt32(tmp_array[2]);
                this.lab_selectColor.BackColor = Color.FromArgb(r, g, b);
                r = Convert.ToInt32(tmp_array[3]);
                g = Convert.ToInt32(tmp_array[4]);
                b = Convert.ToInt32(tmp_array[5]);
                this.lab_selectColor2.BackColor = Color.FromArgb(r, g, b);
            }
        }

        /// <summary>
        /// Opens the colour dialog on the current swatch colour and keeps the choice only on OK.
        /// The swatch colour is what save and preset storage read.
        /// </summary>
        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = this.lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.lab_selectColor.BackColor = colorDialog1.Color;
            }
        }

        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The swatch is shown only when the first list shows the custom entry, matched by its
            // resource text.
            if (this.cbo_RGB.Text == HID_SIMPLE.Properties.Resources.str_RGB_custom)
            {
                this.lab_selectColor.Visible = true;
            }
            else
            {
                this.lab_selectColor.Visible = false;
            }
        }

        private void xnAnd4KForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same picker for the second swatch. It shares colorDialog1, so the dialog is always
        /// preset from the swatch being edited.
        /// </summary>
        private void lab_selectColor2_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = this.lab_selectColor2.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.lab_selectColor2.BackColor = colorDialog1.Color;
            }
        }

        private void cbo_RGB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The second swatch is shown for either custom entry in the second list, the same two
            // texts that make btn_save_Click send the colour command.
            if (this.cbo_RGB2.Text == HID_SIMPLE.Properties.Resources.str_RGB_custom)
            {
                this.lab_selectColor2.Visible = true;
            }
            else if (this.cbo_RGB2.Text == HID_SIMPLE.Properties.Resources.str_RGB_axl_custom)
            {
                this.lab_selectColor2.Visible = true;
            }
            else
            {
                this.lab_selectColor2.Visible = false;
            }
        }
    }
}

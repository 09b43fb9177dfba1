/*
 * Configures a three-key pad over HID and keeps named presets in a local SQLite table. The
 * constructor fills three blank key records and three zero values in the base-class lists, loads
 * the presets, and starts a background thread that reconnects the device every 500 ms. Packets the
 * device sends back are passed to the UI thread and decoded by handleConfig, which updates the
 * button captions, the lighting combo, the colour swatches and those lists. btn_save_Click writes
 * the lists and lighting choices back to the device. The preset buttons save the same state to the
 * table, or restore it from the table through handleConfig.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DSkin.Forms;
using HidLibrary;
using DSkin.Controls;
using HID_SIMPLE.SpecialFunction;
using HID_SIMPLE.Properties;
using Maticsoft.DBUtility;
using System.Data.SQLite;
using System.Diagnostics;
using HID_SIMPLE.CLS;
using System.Data;
using HID_SIMPLE.CommonKeyForm;
using System.Threading;
using System.Drawing;

namespace HID_SIMPLE.DeviceConfigForm
{
    public partial class K3DZ15Form : BaseKeyForm
    {
        /// <summary>
        /// Holds the last dialog opened by btn_key1_Click; it is replaced on every click.
        /// </summary>
        private KeyConfig kc;
        /// <summary>
        /// Starts out wrapping an empty table so that it is never null before getConfigList has
        /// run. The grid's row indexes are used directly as row indexes into this view's table.
        /// </summary>
        private DataView dv_config = new DataView(new DataTable());
        /// <summary>
        /// Ensures the unknown-packet error in handleConfig is shown and acted on only once, even
        /// if several bad packets are already queued.
        /// </summary>
        private bool isShowEorror = false;

        public K3DZ15Form(string dp)
        {
            // Controls must exist before the visibility and grid code below touches them.
            InitializeComponent();
            // The auto-apply checkbox and the button that sends command 0x56 are shown only when
            // the base-class bDebug flag is set.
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
            this.KeyboardID = "3KDZ15";
            this.devicePath = dp;
            // Caps how many key codes handleConfig reads from a type 0x04 record.
            mulitKeyLen = 15;
            // Captured here, on the thread that builds the form, so that the worker thread and the
            // HID callbacks can post UI work back to it.
            this._synccontext = SynchronizationContext.Current;
            // Builds one default record per key. Each record is the key number in hex followed by
            // zero fields, L bytes in total. For example, with L = 8, key 2 gets
            // "2,00,00,00,00,00,00,00".
            for (int i = 0; i < 3; i++)
            {
                string sendData = Convert.ToString(i + 1, 16);
                // L is the string from buding.KeyIDToDataLen read as a hex byte. The loop adds L-1
                // zero fields after the key number.
                for (int j = 0; j < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16) - 1; j++)
                {
                    sendData += ",00";
                }
                sendData_list.Add(sendData);
                // One value per key, starting at zero; btn_save_Click sends entry i with command
                // 0x58+i.
                yc_list.Add(0);
            }
            // Presets are loaded before the worker thread starts, so an early connect in auto mode
            // can already find the first row.
            getConfigList();
            t_hid = new Thread(t_handHID);
            // The worker loop checks this flag every pass; FormClosing and the unknown-packet
            // branch of handleConfig clear it.
            iRun = true;
            t_hid.Start();
        }

        /// <summary>
        /// Reloads every preset row for this KeyboardID and rebinds the grid. The save, alter and
        /// delete handlers call it after each change.
        /// </summary>
        private void getConfigList()
        {
            try
            {
                string sql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                DataTable dt = SQLite.Query(sql, new SQLiteParameter("@KeyboardID", KeyboardID)).Tables[0];
                dv_config = dt.AsDataView();
                // Columns are fixed by the designer and bound by DataPropertyName, so automatic
                // columns stay off.
                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;
            }
            catch (Exception ex)
            {
                // A failed query leaves the previous view and grid binding in place.
                MessageBox.Show(Resources.ts_hqpzsb + "\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs on a worker thread. Every 500 ms it checks the connection and, when the device is
        /// missing or disconnected, releases the old handle and opens the path again.
        /// </summary>
        private void t_handHID()
        {
            while (iRun)
            {
                if (this.wDevice == null || !this.wDevice.IsConnected)
                {
                    // Drops the old handlers before reattaching, so each reconnect does not add
                    // another pair of event subscriptions.
                    this.closeDevice(this.DeviceAttachedHandler, this.DeviceRemovedHandler);
                    this.wDevice = HidDevices.GetDevice(this.devicePath);
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        wDevice.Inserted += DeviceAttachedHandler;
                        wDevice.Removed += DeviceRemovedHandler;
                        wDevice.MonitorDeviceEvents = true;
                        // Button captions belong to the UI thread, so the reset is posted rather
                        // than called here.
                        this._synccontext.Post((_) =>
                        {
                            initShowKey();
                        }, null);
                        // Unless auto mode is on, command 0x55 is sent twice; the device's replies
                        // are then decoded by handleConfig. It goes on the wire as 01 55, because
                        // hidSend adds a length byte.
                        if (!chb_auto.Checked)
                        {
                            string sendData = "55";
                            byte[] buffer = StrHelper.HexStringToBytes(sendData);
                            Trace.WriteLine(hidSend(buffer));
                            Trace.WriteLine(hidSend(buffer));
                        }
                    }
                }
                Thread.Sleep(500);
            }
        }


        /// <summary>
        /// Returns false when no device is open; otherwise it returns the result of WriteReport
        /// with a 500 ms timeout.
        /// </summary>
        private bool hidSend(byte[] byData)
        {
            if (this.wDevice == null)
            {
                return false;
            }
            // The payload is prefixed with its own length. For example, the bytes 57 03 become the
            // report 02 57 03.
            byte[] sendByte = new byte[byData.Length + 1];
            sendByte[0] = (byte)byData.Length;
            Array.Copy(byData, 0, sendByte, 1, byData.Length);
            var output = wDevice.CreateReport();
            output.Data = sendByte;
            // Waits 20 ms before every write, so each double send in this class costs at least 40
            // ms.
            Thread.Sleep(20);
            return wDevice.WriteReport(output, 500);
        }

        /// <summary>
        /// Callback for ReadReport. It forwards only full 64-byte reports whose first byte is not
        /// zero, then arms the next read so reports keep arriving.
        /// </summary>
        private void OnReport(HidReport report)
        {
            try
            {
                if (wDevice == null || !wDevice.IsConnected)
                {
                    return;
                }
                byte iCmd = report.Data[0];
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {
                    // The report is decoded on the UI thread, because handleConfig changes
                    // controls.
                    this._synccontext.Post(_ => this.handleConfig(report.Data), null);
                }
                // Each callback arms the next read. If an exception occurs before this line, the
                // chain stops until DeviceAttachedHandler arms it again.
                wDevice.ReadReport(OnReport);
            }
            catch (Exception)
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Runs on a device-event thread. A red lab_state marks the disconnected state, and
        /// DeviceAttachedHandler tests for that colour.
        /// </summary>
        private void DeviceRemovedHandler()
        {
            this._synccontext.Post((_) =>
            {
                lab_state.Text = Resources.str_wlj;
                lab_state.ForeColor = Color.Red;
            }, null);
            Console.WriteLine("Device removed.");
        }

        /// <summary>
        /// Marks the device connected and starts the report-read chain. In auto mode it also pushes
        /// the first preset to the device.
        /// </summary>
        private void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");
            this._synccontext.Post((_) => {
                lab_state.Text = Resources.str_ylj;
                // The auto-apply runs only on a change from red, that is after a removal or at
                // first connect, and only if at least one preset exists. It selects row 0, loads
                // it as a double-click would, and saves it to the device.
                if (chb_auto.Checked && lab_state.ForeColor == Color.Red && dgv_config.Rows.Count > 0)
                {
                    dgv_config.Rows[0].Selected = true;
                    this.dgv_config_CellMouseDoubleClick(dgv_config, null);
                    btn_save_Click(btn_save, null);
                }
                // Set after the colour test above; if it came first, the auto-apply condition
                // could never be true.
                lab_state.ForeColor = Color.Green;
            }, null);
            // A null device skips this, so no report reading starts until the next attach.
            if (this.wDevice != null)
                this.wDevice.ReadReport(this.OnReport);
        }

        /// <summary>
        /// Resets all three captions to the empty text. Keys whose record handleConfig marks 0xff
        /// keep this caption.
        /// </summary>
        private void initShowKey()
        {
            btn_key1.Text = Resources.str_aj + "1: " + Resources.str_empty;
            btn_key2.Text = Resources.str_aj + "2: " + Resources.str_empty;
            btn_key3.Text = Resources.str_aj + "3: " + Resources.str_empty;
        }

        /// <summary>
        /// Decodes one packet by its first two bytes. Device reports and stored preset rows both
        /// arrive here. The else-if order decides which branch wins when a packet could match more
        /// than one.
        /// </summary>
        public override void handleConfig(byte[] data)
        {
            if (data[0] == 0x02 && data[1] == 0x08)//灯光效果
            {
                cbo_RGB.Enabled = true;
                // The combo index is taken straight from byte 2. 0xff selects index 0. Setting
                // SelectedIndex raises cbo_RGB_SelectedIndexChanged, which updates swatch
                // visibility.
                if (data[2] != 0xff)
                {
                    cbo_RGB.SelectedIndex = (int)data[2];
                }
                else
                {
                    cbo_RGB.SelectedIndex = 0;
                }
            }
            else if (data[0] == Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16))//回读键盘配置
            {
                // Key records carry the key number (1..3) in byte 1 and the action type in byte 2.
                // Type 0xff stores the raw record for that key and leaves its caption unchanged.
                if (data[2] == 0xff)
                {
                    // data[1] - 1 turns key number 1..3 into a list index 0..2. Any other key
                    // number would fall outside the three-entry list.
                    sendData_list[data[1] - 0x01] = StrHelper.bytesToHexStr(data,Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                    return;
                }
                string keyStr = Resources.str_empty;
                string[] arr;
                switch (data[2])
                {
                    // Type 0x01 is a keyboard key. Byte 3 is a modifier code (0 means none) and
                    // byte 4 a key code. Each code is looked up by building the lookup form in
                    // search mode, then reading the text of selectKeyCode before the first '★'.
                    case 0x01:
                        keyStr = Resources.str_jp + ":";
                        if (data[3] != 0)
                        {
                            isSearchKey = true;
                            selectKeyCode = data[3].ToString();
                            new compositekeyForm(this);
                            arr = selectKeyCode.Split('★');
                            keyStr += arr[0] + " ";
                            // Cleared after each lookup, so a stale code does not carry into the
                            // next search.
                            selectKeyCode = "";
                        }
                        isSearchKey = true;
                        // The key code is written as two lowercase hex digits, for example 4
                        // becomes "04", before the lookup.
                        selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                        new KeyCodeForm(this, null);
                        arr = selectKeyCode.Split('★');
                        keyStr += arr[0];
                        selectKeyCode = "";
                        break;
                    // Type 0x02 builds the caption from bytes 3 to 6: byte 3 is mapped through
                    // buding.MouseToIndex and MouseIndexToName, and bytes 4, 5 and 6 are shown as
                    // decimal numbers after "X:", "Y:" and Resources.str_gl.
                    case 0x02:
                        keyStr = Resources.str_sb + ":" + buding.MouseIndexToName(buding.MouseToIndex(data[3])) + " ";
                        keyStr += "X:" + data[4].ToString() + " ";
                        keyStr += "Y:" + data[5].ToString() + " ";
                        keyStr += Resources.str_gl + "：" + data[6].ToString();
                        break;
                    case 0x03:
                        isSearchKey = true;
                        // Type 0x03 joins bytes 3 to 6 as two-digit hex fields, for example
                        // "00,00,e9,00". The caption is the text before '★' once KeyMediaForm has
                        // run in search mode.
                        selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + "," + Convert.ToString(data[4], 16).PadLeft(2, '0') + "," + Convert.ToString(data[5], 16).PadLeft(2, '0') + "," + Convert.ToString(data[6], 16).PadLeft(2, '0');
                        new KeyMediaForm(this);
                        arr = selectMediaCode.Split('★');
                        keyStr = arr[0];
                        break;
                    // Type 0x04 lists up to mulitKeyLen key codes starting at byte 4. It stops at
                    // the first 0 or 0xff byte, or at the end of the array.
                    case 0x04:
                        keyStr = Resources.str_djhy + "：";
                        for (int i = 0; i < mulitKeyLen; i++)
                        {
                            // Stops before data[4 + i] would read past the array, which can happen
                            // with the shorter buffers built from stored presets.
                            if (i >= data.Length - 4)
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
                            arr = selectKeyCode.Split('★');
                            keyStr += arr[0] + " ";
                        }
                        break;
                }
                // Stores the record and caption in the slot for key number 1, 2 or 3. Other key
                // numbers still go through the type decoding above but change nothing.
                switch (data[1])
                {
                    case 0x01:
                        sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1); ;
                        btn_key1.Text = keyStr;
                        break;
                    case 0x02:
                        sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1); ;
                        btn_key2.Text = keyStr;
                        break;
                    case 0x03:
                        sendData_list[2] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1); ;
                        btn_key3.Text = keyStr;
                        break;
                }
            }
            else if (data[0] == 0x04 && data[1] == 0x64)
            {
                int g = data[2], r = data[3], b = data[4];
                // The device sends colour bytes in G, R, B order.
                // Example: bytes 02,04,64,10,20,30 give R=0x20, G=0x10, B=0x30.
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
                // Also seeds the colour dialog with the colour just read from the device.
                colorDialog1.Color = lab_selectColor.BackColor;
            }
            else if (data[0] == 0x05 && data[1] == 0x64)
            {
                // Replies 0x05, 0x06 and 0x07 with 0x64 fill the three segment swatches used by
                // the second custom effect. Their bytes are in the same G, R, B order as reply
                // 0x04.
                int g = data[2], r = data[3], b = data[4];
                lab_selectColor1.BackColor = Color.FromArgb(r, g, b);
            }
            else if (data[0] == 0x06 && data[1] == 0x64)
            {
                int g = data[2], r = data[3], b = data[4];
                lab_selectColor2.BackColor = Color.FromArgb(r, g, b);
            }
            else if (data[0] == 0x07 && data[1] == 0x64)
            {
                int g = data[2], r = data[3], b = data[4];
                lab_selectColor3.BackColor = Color.FromArgb(r, g, b);
            }
            else if (data[0] == 0x03)//一键操控灵敏度设置
            {
                // Second bytes 0x58, 0x59 and 0x5a fill entries 0, 1 and 2 of yc_list. These are
                // the same commands btn_save_Click sends back.
                switch (data[1])
                {
                    case 0x58:
                        // Bytes 2 and 3 form a big-endian 16-bit value. For example, 01 F4 gives
                        // 0x01F4 = 500.
                        int value = (data[2] & 0xff) << 8 | (data[3]);
                        yc_list[0] = value;
                        break;
                    case 0x59:
                        value = (data[2] & 0xff) << 8 | (data[3]);
                        yc_list[1] = value;
                        break;
                    case 0x5a:
                        value = (data[2] & 0xff) << 8 | (data[3]);
                        yc_list[2] = value;
                        break;
                }

            }
            else
            {
                // Any other packet is treated as the wrong device: the error is shown once, the
                // worker loop is stopped and the form closes.
                if (!isShowEorror)
                {
                    isShowEorror = true;
                    MessageBox.Show(Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    iRun = false;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Pushes the whole current state to the device, sending every command twice and stopping
        /// at the first failed write. The order is: the three key records, the effect index, any
        /// custom colours, then the three 0x58-0x5a values.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Connection is judged from the label text that DeviceRemovedHandler and
            // DeviceAttachedHandler set.
            if (lab_state.Text == Resources.str_wlj)
            {
                DSkinMessageBox.Show(Resources.ts_qljjp);
                return;
            }
            byte[] buffer;
            bool bStatus;
            string s;
            // Each record is a comma-separated hex string from sendData_list. The message names
            // the key by its 1-based position.
            for (int i = 0; i < sendData_list.Count; i++)
            {
                buffer = StrHelper.HexStringToBytes(sendData_list[i]);
                bStatus = hidSend(buffer);
                if (!bStatus)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1).ToString() + Resources.ts_pzsb);
                    return;
                }
                bStatus = hidSend(buffer);
                if (!bStatus)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1).ToString() + Resources.ts_pzsb);
                    return;
                }
            }
            // Lighting is sent only after the combo has been enabled, either by a device reply or
            // by a loaded preset that had lighting data.
            if (cbo_RGB.Enabled)
            {
                s = "57";
                // Command 0x57 carries the selected index as one byte. For example, index 11
                // becomes "57,b".
                s += "," + Convert.ToString((byte)cbo_RGB.SelectedIndex, 16);
                buffer = StrHelper.HexStringToBytes(s);
                bStatus = hidSend(buffer);
                if (!bStatus)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }
                bStatus = hidSend(buffer);
                if (!bStatus)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }
                // Choices are matched by their resource text, so renaming those strings changes
                // which colour command is sent.
                if (cbo_RGB.Text == Resources.str_RGB_custom)
                {
                    s = "70";
                    // Command 0x70 sends the swatch in G, R, B order, matching the order in which
                    // handleConfig reads device reply 0x04.
                    s += "," + Convert.ToString(lab_selectColor.BackColor.G, 16) + "," + Convert.ToString(lab_selectColor.BackColor.R, 16) + "," + Convert.ToString(lab_selectColor.BackColor.B, 16);
                    buffer = StrHelper.HexStringToBytes(s);
                    bStatus = hidSend(buffer);
                    if (!bStatus)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                    bStatus = hidSend(buffer);
                    if (!bStatus)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                }
                if (cbo_RGB.Text == Resources.str_RGB_custom2)
                {
                    // Command 0x71 sends the three segment swatches one after another, nine bytes
                    // in G, R, B groups.
                    s = "71";
                    s += "," + Convert.ToString(lab_selectColor1.BackColor.G, 16) + "," + Convert.ToString(lab_selectColor1.BackColor.R, 16) + "," + Convert.ToString(lab_selectColor1.BackColor.B, 16);
                    s += "," + Convert.ToString(lab_selectColor2.BackColor.G, 16) + "," + Convert.ToString(lab_selectColor2.BackColor.R, 16) + "," + Convert.ToString(lab_selectColor2.BackColor.B, 16);
                    s += "," + Convert.ToString(lab_selectColor3.BackColor.G, 16) + "," + Convert.ToString(lab_selectColor3.BackColor.R, 16) + "," + Convert.ToString(lab_selectColor3.BackColor.B, 16);
                    buffer = StrHelper.HexStringToBytes(s);
                    bStatus = hidSend(buffer);
                    if (!bStatus)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                    bStatus = hidSend(buffer);
                    if (!bStatus)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                }
            }
            if (yc_list.Count > 0)
            {
                for (int i = 0; i < yc_list.Count; i++)
                {
                    // Entry i goes out as command 0x58+i followed by the value as two bytes, high
                    // byte first. For example, 500 becomes "01f4", sent as 58,01,f4.
                    s = Convert.ToString((byte)(0x58 + i), 16);
                    string color = yc_list[i].ToString("x4");
                    s += "," + color.Substring(0, 2) + "," + color.Substring(2);
                    buffer = StrHelper.HexStringToBytes(s);
                    bStatus = hidSend(buffer);
                    if (!bStatus)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
                        return;
                    }
                    bStatus = hidSend(buffer);
                    if (!bStatus)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
                        return;
                    }
                }
            }
            DSkinMessageBox.Show(Resources.ts_bccg);
        }

        /// <summary>
        /// Stops the worker loop and aborts its thread. If the device is still open, it then ends
        /// the whole process with exit code 0.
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
                    System.Environment.Exit(0);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shared by all three key buttons. The designer Tag ("0", "1" or "2") becomes selectIndex
        /// before the modal KeyConfig dialog opens, and the button is highlighted until the dialog
        /// returns.
        /// </summary>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            DSkinButton btn = (DSkinButton)sender;
            btn.BaseColor = System.Drawing.Color.SkyBlue;
            selectIndex = Convert.ToInt32(btn.Tag);
            kc = new KeyConfig(this);
            kc.ShowDialog();
            btn.BaseColor = Color.White;
        }

        /// <summary>
        /// Sends command 0x56 twice and shows a message after each outcome; the button is visible
        /// only when bDebug is set.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            byte[] buffer = StrHelper.HexStringToBytes("56");
            bool bstatus = hidSend(buffer);
            if (!bstatus)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
                return;
            }
            else
            {
                bstatus = hidSend(buffer);
                if (!bstatus)
                {
                    DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                    return;
                }
                else
                    DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
            }
        }

        /// <summary>
        /// Saves the current state as a new preset row under the typed name, after checking that no
        /// preset for this KeyboardID already has that name.
        /// </summary>
        private void btn_config_save_Click(object sender, EventArgs e)
        {
            if (txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Resources.ts_qsrpzmc);
                return;
            }
            try
            {
                string hidData = "";
                string rgbData = "";
                string yc_data = "";
                string customColor = "";
                // Key records are joined with '\n', the same separator
                // dgv_config_CellMouseDoubleClick splits on when it loads them.
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string data = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        hidData += data;
                    }
                    else
                    {
                        hidData += data + "\n";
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
                // Colours are stored as four space-separated "R,G,B" decimal groups. This is not
                // the G, R, B order used on the wire, and the loader reads them back as R, G, B.
                customColor = lab_selectColor.BackColor.R.ToString() + "," + lab_selectColor.BackColor.G.ToString() + "," + lab_selectColor.BackColor.B.ToString() + " "
                    + lab_selectColor1.BackColor.R.ToString() + "," + lab_selectColor1.BackColor.G.ToString() + "," + lab_selectColor1.BackColor.B.ToString() + " "
                    + lab_selectColor2.BackColor.R.ToString() + "," + lab_selectColor2.BackColor.G.ToString() + "," + lab_selectColor2.BackColor.B.ToString() + " "
                    + lab_selectColor3.BackColor.R.ToString() + "," + lab_selectColor3.BackColor.G.ToString() + "," + lab_selectColor3.BackColor.B.ToString();
                // An empty RgbData marks a preset taken while the combo was disabled.
                if (cbo_RGB.Enabled)
                {
                    rgbData = cbo_RGB.SelectedIndex.ToString();
                }
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                // Names must be unique only within this KeyboardID.
                int count = Convert.ToInt32(SQLite.GetSingle(sql, new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }
                sql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                SQLite.ExecuteSql(sql,
                    new SQLiteParameter("@HidData", hidData),
                    new SQLiteParameter("@RgbData", rgbData),
                    new SQLiteParameter("@configName", txt_configName.Text),
                    new SQLiteParameter("@KeyboardID", KeyboardID),
                    new SQLiteParameter("@yclist", yc_data),
                    new SQLiteParameter("@customColor", customColor));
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
        /// Overwrites the selected preset row with the current state and the typed name. The
        /// duplicate-name check leaves out the row's own id, so the row can keep its name.
        /// </summary>
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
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
                string hidData = "";
                string rgbData = "";
                string customColor = "";
                string yc_data = "";
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string data = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        hidData += data;
                    }
                    else
                    {
                        hidData += data + "\n";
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
                customColor = lab_selectColor.BackColor.R.ToString() + "," + lab_selectColor.BackColor.G.ToString() + "," + lab_selectColor.BackColor.B.ToString() + " "
                    + lab_selectColor1.BackColor.R.ToString() + "," + lab_selectColor1.BackColor.G.ToString() + "," + lab_selectColor1.BackColor.B.ToString() + " "
                    + lab_selectColor2.BackColor.R.ToString() + "," + lab_selectColor2.BackColor.G.ToString() + "," + lab_selectColor2.BackColor.B.ToString() + " "
                    + lab_selectColor3.BackColor.R.ToString() + "," + lab_selectColor3.BackColor.G.ToString() + "," + lab_selectColor3.BackColor.B.ToString();
                if (cbo_RGB.Enabled)
                {
                    rgbData = cbo_RGB.SelectedIndex.ToString();
                }
                int rowIndex = dgv_config.SelectedRows[0].Index;
                // The grid row index is used as an index into the view's table, so the grid's row
                // order must match the view's row order.
                string id = dv_config.ToTable().Rows[rowIndex]["id"].ToString();
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                int count = Convert.ToInt32(SQLite.GetSingle(sql, new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@id", id)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }
                sql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                SQLite.ExecuteSql(sql,
                    new SQLiteParameter("@HidData", hidData),
                    new SQLiteParameter("@RgbData", rgbData),
                    new SQLiteParameter("@configName", txt_configName.Text),
                    new SQLiteParameter("@KeyboardID", KeyboardID),
                    new SQLiteParameter("@yclist", yc_data),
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
        /// Asks for confirmation, then deletes the selected preset by its id and reloads the grid.
        /// </summary>
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (dgv_config.SelectedRows.Count <= 0)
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
                int rowIndex = dgv_config.SelectedRows[0].Index;
                string id = dv_config.ToTable().Rows[rowIndex]["id"].ToString();
                string sql = "delete from yt_keyconfig where id=@id";
                SQLite.ExecuteSql(sql, new SQLiteParameter("id", id));
                getConfigList();
                txt_configName.Text = "";
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_sccc + ":\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Loads the selected preset into the form without writing to the device.
        /// DeviceAttachedHandler also calls it with null event args. Each stored record gets the
        /// record length put in front, so handleConfig routes it to the key-record branch.
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_config.SelectedRows.Count <= 0)
            {
                return;
            }
            initShowKey();
            int rowIndex = dgv_config.SelectedRows[0].Index;
            txt_configName.Text = dv_config.ToTable().Rows[rowIndex]["configName"].ToString();
            string hidData = dv_config.ToTable().Rows[rowIndex]["HidData"].ToString();
            string[] arr = hidData.Split('\n');
            // Rebuilt in stored order. Record n is added before handleConfig writes slot n-1
            // again, so that index already exists when it is written.
            sendData_list.Clear();
            foreach (var item in arr)
            {
                // Putting the length byte in front makes data[0] match the key-record test in
                // handleConfig. For example, "1,01,00,04,..." becomes "L,1,01,00,04,...".
                string sendData = buding.KeyIDToDataLen(KeyboardID) + "," + item;
                byte[] buffer = StrHelper.HexStringToBytes(sendData);
                sendData_list.Add(item);
                handleConfig(buffer);
            }
            //灯效
            string rgbData = dv_config.ToTable().Rows[rowIndex]["RgbData"].ToString();
            // A stored index enables the combo. An empty value only resets the selection to 0 and
            // leaves the enabled state as it was.
            if (!rgbData.Equals(""))
            {
                cbo_RGB.Enabled = true;
                cbo_RGB.SelectedIndex = Convert.ToInt32(rgbData);
            }
            else
            {
                cbo_RGB.SelectedIndex = 0;
            }
            //一键操控灵敏度
            string yclist = dv_config.ToTable().Rows[rowIndex]["yclist"].ToString();
            arr = yclist.Split('\n');
            // The stored '\n'-separated decimal values replace the whole list, so its length
            // follows the preset.
            yc_list.Clear();
            foreach (var item in arr)
            {
                yc_list.Add(Convert.ToInt32(item));
            }
            //灯光色条
            string customColor = dv_config.ToTable().Rows[rowIndex]["customColor"].ToString();
            // Four "R,G,B" groups in the order written by the save and alter handlers: the single
            // custom swatch, then the three segment swatches.
            if (customColor != "")
            {
                string[] arr_color = customColor.Split(' ');
                string[] split_color = arr_color[0].Split(',');
                int r = Convert.ToInt32(split_color[0]), g = Convert.ToInt32(split_color[1]), b = Convert.ToInt32(split_color[2]);
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
                split_color = arr_color[1].Split(',');
                r = Convert.ToInt32(split_color[0]); g = Convert.ToInt32(split_color[1]); b = Convert.ToInt32(split_color[2]);
                lab_selectColor1.BackColor = Color.FromArgb(r, g, b);
                split_color = arr_color[2].Split(',');
                r = Convert.ToInt32(split_color[0]); g = Convert.ToInt32(split_color[1]); b = Convert.ToInt32(split_color[2]);
                lab_selectColor2.BackColor = Color.FromArgb(r, g, b);
                split_color = arr_color[3].Split(',');
                r = Convert.ToInt32(split_color[0]); g = Convert.ToInt32(split_color[1]); b = Convert.ToInt32(split_color[2]);
                lab_selectColor3.BackColor = Color.FromArgb(r, g, b);
            }
        }

        /// <summary>
        /// Opens the dialog at the swatch's current colour; the swatch changes only when the dialog
        /// returns OK.
        /// </summary>
        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = lab_selectColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lab_selectColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Shows the single swatch only for the first custom effect and the three segment swatches
        /// with their labels only for the second. Matching is done on the item's resource text.
        /// </summary>
        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_RGB.Text == Resources.str_RGB_custom)
            {
                lab_selectColor.Visible = true;
            }
            else
            {
                lab_selectColor.Visible = false;
            }
            if (cbo_RGB.Text == Resources.str_RGB_custom2)
            {
                dSkinLabel4.Visible = true;
                dSkinLabel6.Visible = true;
                dSkinLabel9.Visible = true;
                lab_selectColor1.Visible = true;
                lab_selectColor2.Visible = true;
                lab_selectColor3.Visible = true;
            }
            else
            {
                dSkinLabel4.Visible = false;
                dSkinLabel6.Visible = false;
                dSkinLabel9.Visible = false;
                lab_selectColor1.Visible = false;
                lab_selectColor2.Visible = false;
                lab_selectColor3.Visible = false;
            }
        }

        private void lab_selectColor1_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = lab_selectColor1.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lab_selectColor1.BackColor = colorDialog1.Color;
            }
        }

        private void lab_selectColor2_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = lab_selectColor2.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lab_selectColor2.BackColor = colorDialog1.Color;
            }
        }

        private void lab_selectColor3_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = lab_selectColor3.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lab_selectColor3.BackColor = colorDialog1.Color;
            }
        }
    }
}

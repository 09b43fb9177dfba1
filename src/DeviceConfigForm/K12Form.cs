/*
 * Configuration window for a 12-key HID keypad. A background thread finds the device by its path,
 * opens it and hooks its attach and remove events. Incoming 64-byte reports are posted to the UI
 * thread, where handleConfig turns them into key labels, backlight settings and the hex entries
 * held in sendData_list. The save button writes those entries and the backlight choice back to the
 * device, sending each command twice. Named setups per KeyboardID are kept in the SQLite table
 * yt_keyconfig, and loading one replays its stored lines through handleConfig. lab_state's text
 * and colour double as the connection flag that the save and attach paths read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.CLS;
using HID_SIMPLE.SpecialFunction;
using HidLibrary;
using Maticsoft.DBUtility;
using DSkin.Forms;
using System.Drawing.Drawing2D;
using System.Data.SQLite;
using System.Diagnostics;
using HID_SIMPLE.Properties;

namespace HID_SIMPLE.DeviceConfigForm
{
    public partial class K12Form : BaseKeyForm
    {
        /// <summary>
        /// View over the rows of the last yt_keyconfig query; grid row indices are mapped back to
        /// database ids through this view's table.
        /// </summary>
        DataView dv_config = new DataView(new DataTable());
        /// <summary>
        /// Latch so the unexpected-report error box is shown and the form closed only once, even if
        /// several bad reports are already queued on the UI thread.
        /// </summary>
        private bool isShowEorror = false;

        /// <summary>
        /// dp is the HID device path that the worker thread reconnects to; the constructor builds
        /// blank key entries, loads saved setups, then starts the thread.
        /// </summary>
        public K12Form(string dp)
        {
            this.InitializeComponent();
            // The auto-config checkbox and the extra command button are shown only in debug builds
            // of the base form.
            if (bDebug)
            {
                this.chb_auto.Visible = true;
                this.button1.Visible = true;
            }
            else
            {
                this.chb_auto.Visible = false;
                this.button1.Visible = false;
            }
            this.devicePath = dp;
            this.KeyboardID = "12K";
            // Caps how many combination-key codes handleConfig decodes for a type-4 key entry.
            this.mulitKeyLen = 7;

            // Captured here on the UI thread before the worker starts, because every UI update
            // from the worker and HID callbacks is posted through this context.
            this._synccontext = SynchronizationContext.Current;
            // One default entry per key: the key number in hex (key 12 becomes "c") followed by
            // n-1 ",00" fields, where n is the data length for this KeyboardID parsed as hex.
            for (int i = 0; i < 12; i++)
            {
                string ss = Convert.ToString((byte)(i + 1), 16);
                for (int index = 0; index < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16) - 1; index++)
                {
                    ss += ",00";
                }
                this.sendData_list.Add(ss);
            }
            // Loaded before the worker starts so the grid is filled even if no device is ever
            // found.
            getConfigList();
            t_hid = new Thread(t_handHID);
            iRun = true;
            t_hid.Start();
        }

        /// <summary>
        /// Binds this keyboard's saved setups to the grid; on a query error a message box is shown
        /// and the grid keeps its previous source.
        /// </summary>
        private void getConfigList()
        {
            try
            {
                string strSQL = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                DataTable dt = Maticsoft.DBUtility.SQLite.Query(strSQL, new SQLiteParameter("@KeyboardID", KeyboardID)).Tables[0];
                dv_config = dt.AsDataView();
                // Only the designer columns appear; they bind by DataPropertyName to configName
                // and CreateDate.
                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;
            }
            catch (Exception e)
            {
                MessageBox.Show(Resources.ts_hqpzsb+"\n"+e.ToString());
            }
        }
        /// <summary>
        /// 线程 与设备通讯
        /// </summary>
        private void t_handHID()
        {
            // Polls every 500 ms until iRun is cleared by form closing or by a rejected report;
            // while the device stays connected each pass only sleeps.
            while (iRun)
            {
                if (wDevice == null || !wDevice.IsConnected)
                {
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    // GetDevice can return null when nothing is at the path yet; the next pass
                    // retries.
                    wDevice = HidDevices.GetDevice(devicePath);
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        // Handlers are added on every reconnect, to the new device object only; the
                        // previous object is closed and unhooked first.
                        wDevice.Inserted += new InsertedEventHandler(DeviceAttachedHandler);
                        wDevice.Removed += new RemovedEventHandler(DeviceRemovedHandler);
                        wDevice.MonitorDeviceEvents = true;
                        // Key labels are reset through the UI context because this code runs on
                        // the worker thread.
                        _synccontext.Post(delegate(object _)
                        {
                            this.initShowKey();
                        }, null);
                        // When auto-config is unchecked, the command byte is sent twice right
                        // after opening, matching the send-twice pattern used elsewhere.
                        if (!this.chb_auto.Checked)
                        {
                            //进入MCU配置模式
                            string cmd = "55";
                            byte[] bData = StrHelper.HexStringToBytes(cmd);
                            Trace.WriteLine(hidSend(bData));
                            Trace.WriteLine(hidSend(bData));
                        }
                    }

                }
                Thread.Sleep(500);
            }
        }
        /// <summary>
        /// 写入数据
        /// </summary>
        /// <param name="byData"></param>
        /// <returns></returns>
        private bool hidSend(byte[] byData)
        {
            // Returns false without writing when no device has been opened yet.
            if (wDevice == null)
            {
                return false;
            }
            // Prefixes the payload with its own length: {0x55} becomes {0x01, 0x55}.
            byte[] _data = new byte[byData.Length + 1];
            _data[0] = (byte)byData.Length;
            Array.Copy(byData, 0, _data, 1, byData.Length);
            HidReport h_report = wDevice.CreateReport();
            h_report.Data = _data;
            // Fixed 20 ms gap before each write; the write itself times out after 500 ms.
            Thread.Sleep(20);
            return wDevice.WriteReport(h_report, 500);
        }
        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="report"></param>
        private void OnReport(HidReport report)
        {
            try
            {
                if (!wDevice.IsConnected)
                {
                    return;
                }
                byte readData1 = report.Data[0];
                // Only full 64-byte reports with a nonzero first byte are forwarded, and the
                // decoding runs on the UI thread.
                if (report.Data.Length == 64)
                {
                    if (report.Data[0] != 0)
                    {
                        _synccontext.Post(_ =>this.handleConfig(report.Data), null);
                    }
                }
                // Re-arms the asynchronous read so reports keep arriving; DeviceAttachedHandler
                // starts this chain.
                wDevice.ReadReport(new ReadReportCallback(OnReport));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 移除设备
        /// </summary>
        private void DeviceRemovedHandler()
        {
            // Red text marks the disconnected state; DeviceAttachedHandler checks this colour to
            // detect a fresh connection.
            _synccontext.Post(delegate(object _)
            {
                this.lab_state.Text = Resources.str_wlj;
                this.lab_state.ForeColor = Color.Red;
            }, null);
            Console.WriteLine("Device removed.");
        }
        /// <summary>
        /// 绑定设备
        /// </summary>
        private void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");
            _synccontext.Post(delegate(object _)
            {
                this.lab_state.Text = Resources.str_ylj;
                // The red check runs before the colour is set to green, so the auto-load and write
                // happen once per transition from disconnected, and only if a saved setup exists.
                if (this.chb_auto.Checked && this.lab_state.ForeColor == Color.Red && this.dgv_config.Rows.Count > 0)
                {
                    //第一个配置客户键值
                    this.dgv_config.Rows[0].Selected = true;
                    // Loads the first saved setup and writes it to the device.
                    this.dgv_config_CellMouseDoubleClick(this.dgv_config, null);
                    //写入设备
                    this.btn_save_Click(this.btn_save, null);
                }
                this.lab_state.ForeColor = Color.Green;
            }, null);
            // Starts the report-read chain that OnReport keeps going.
            if (wDevice != null) wDevice.ReadReport(new ReadReportCallback(OnReport));



        }

        //更新按键显示
        private void initShowKey()
        {
            // Resets every key label to the empty text; used on connect and before a saved setup
            // is replayed.
            this.btn_key1.Text = Resources.str_aj+"1: " + Resources.str_empty;
            this.btn_key2.Text = Resources.str_aj+"2: " + Resources.str_empty;
            this.btn_key3.Text = Resources.str_aj+"3: " + Resources.str_empty;
            this.btn_key4.Text = Resources.str_aj+"4: " + Resources.str_empty;
            this.btn_key5.Text = Resources.str_aj+"5: " + Resources.str_empty;
            this.btn_key6.Text = Resources.str_aj+"6: " + Resources.str_empty;
            this.btn_key7.Text = Resources.str_aj+"7: " + Resources.str_empty;
            this.btn_key8.Text = Resources.str_aj+"8: " + Resources.str_empty;
            this.btn_key9.Text = Resources.str_aj+"9: " + Resources.str_empty;
            this.btn_key10.Text = Resources.str_aj+"10: " + Resources.str_empty;
            this.btn_key11.Text = Resources.str_aj+"11: " + Resources.str_empty;
            this.btn_key12.Text = Resources.str_aj+"12: " + Resources.str_empty;
        }
        /// <summary>
        /// 处理从键盘读出的配置
        /// </summary>
        /// <param name="data"></param>
        public override void handleConfig(byte[] data)
        {
            // Dispatches on data[0]: 2 with 0x63 carries the backlight mode, a value equal to this
            // keyboard's data length carries one key entry with data[1] as key number 1–12 and
            // data[2] as entry type, 4 carries a custom colour, and anything else closes the form.
            if (data[0] == 2 && data[1] == 0x63)
            {
                this.cbo_RGB.Enabled = true;
                // 255 selects the first backlight item; other values are mapped to a combo index
                // by buding.IndexToLedLoc.
                if (data[2] == 255)
                {
                    this.cbo_RGB.SelectedIndex = 0;
                }
                else
                {
                    this.cbo_RGB.SelectedIndex = buding.IndexToLedLoc(data[2]);
                }
            }
            else if (data[0] == Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16))
            {
                //handle config
                if (data[2] == 255)
                {
                    // Type 255 only stores the entry, at index data[1]-1, and leaves that key's
                    // label unchanged.
                    this.sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                }
                else
                {
                    string[] parts;
                    string strKC = Resources.str_empty;
                    // Each case builds the label text; the lookups set isSearchKey and a code,
                    // construct the matching form with this form, then take the text before '★' in
                    // the code field as the label part.
                    switch (data[2])
                    {
                        case 1:////正常按键
                            strKC = Resources.str_jp+":";
                            // A nonzero data[3] adds a modifier label looked up through
                            // compositekeyForm before the main key in data[4].
                            if (data[3] != 0)
                            {
                                isSearchKey = true;
                                selectKeyCode = data[3].ToString();
                                new compositekeyForm(this);
                                parts = selectKeyCode.Split('★');
                                strKC = strKC + parts[0] + " ";
                                selectKeyCode = "";
                            }
                            isSearchKey = true;
                            // The key code is formatted as two lowercase hex digits, e.g. 4
                            // becomes "04", before the lookup.
                            selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                            new KeyCodeForm(this, null);
                            parts = selectKeyCode.Split('★');
                            strKC = strKC + parts[0];
                            selectKeyCode = "";
                            break;
                        case 2:
                            // Mouse entry: data[3] is the button mapped to a name, data[4] and
                            // data[5] are shown as X and Y, data[6] as the last value, all in
                            // decimal.
                            strKC = Resources.str_sb+":" + buding.MouseIndexToName(buding.MouseToIndex(data[3])) + " ";
                            strKC = strKC + "X:" + data[4].ToString() + " ";
                            strKC = strKC + "Y:" + data[5].ToString() + " ";
                            strKC = strKC + Resources.str_gl+"：" + data[6].ToString() + "";
                            break;
                        case 3:
                            isSearchKey = true;
                            // Media entry: the four bytes data[3..6] are joined as two-digit hex
                            // fields, e.g. "00,e9,00,00", and looked up through KeyMediaForm.
                            selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + "," + Convert.ToString(data[4], 16).PadLeft(2, '0') + "," + Convert.ToString(data[5], 16).PadLeft(2, '0') + "," + Convert.ToString(data[6], 16).PadLeft(2, '0');
                            new KeyMediaForm(this);
                            parts = selectMediaCode.Split('★');
                            strKC = parts[0];
                            break;
                        case 4:////组合键
                            strKC = Resources.str_djhy+"：";
                            // Codes are read from data[4] onward until 0 or 255, the cap of
                            // mulitKeyLen, or the end of the array; e.g. 04 05 00 yields two key
                            // labels.
                            for (int i = 0; i < mulitKeyLen; i++)
                            {
                                // Stops before reading past the array, which matters for the
                                // shorter arrays replayed from saved setups.
                                if (i >= data.Length - 4)
                                {
                                    break;
                                }
                                if (data[4 + i] == 0 || data[4 + i] == 255)
                                {
                                    break;
                                }
                                isSearchKey = true;
                                selectKeyCode = Convert.ToString(data[4 + i], 16).PadLeft(2, '0');
                                new KeyCodeForm(this, null);
                                parts = selectKeyCode.Split('★');
                                strKC = strKC + parts[0] + " ";
                            }
                            break;
                        default:
                            break;
                    }
                    // Stores the entry and label for keys 1–12 only; any other key number leaves
                    // both untouched.
                    switch (data[1])
                    {
                        case 1:
                            this.sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key1.Text = strKC;
                            break;
                        case 2:
                            this.sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key2.Text = strKC;
                            break;
                        case 3:
                            this.sendData_list[2] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key3.Text = strKC;
                            break;
                        case 4:
                            this.sendData_list[3] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key4.Text = strKC;
                            break;
                        case 5:
                            this.sendData_list[4] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key5.Text = strKC;
                            break;
                        case 6:
                            this.sendData_list[5] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key6.Text = strKC;
                            break;
                        case 7:
                            this.sendData_list[6] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key7.Text = strKC;
                            break;
                        case 8:
                            this.sendData_list[7] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key8.Text = strKC;
                            break;
                        case 9:
                            this.sendData_list[8] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key9.Text = strKC;
                            break;
                        case 10:
                            this.sendData_list[9] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key10.Text = strKC;
                            break;
                        case 11:
                            this.sendData_list[10] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key11.Text = strKC;
                            break;
                        case 12:
                            this.sendData_list[11] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            this.btn_key12.Text = strKC;
                            break;
                    }
                }
            }
            else if (data[0] == 4)
            {
                // The device sends the colour in G, R, B order; btn_save_Click writes it back in
                // the same order.
                int G = data[2];
                int R = data[3];
                int B = data[4];
                this.lab_selectColor.BackColor = Color.FromArgb(R, G, B);
                this.colorDialog1.Color = this.lab_selectColor.BackColor;
            }
            else
            {
                // Any unrecognised report means the device is not the expected type: the worker
                // loop is stopped and the form closed.
                if (!isShowEorror)
                {
                    this.isShowEorror = true;
                    MessageBox.Show(Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.iRun = false;
                    this.Close();
                }
            }
        }
        /// <summary>
        /// 写入按键至键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Connection is judged by the status label's text, which DeviceRemovedHandler sets.
            if (this.lab_state.Text == Resources.str_wlj)
            {
                DSkinMessageBox.Show(Resources.ts_qljjp);
                return;
            }

            //写入HID设定
            byte[] tempKeyData;
            bool bResult;
            // Writes every key entry in list order; the first failed write reports its 1-based key
            // number and stops, leaving later keys unwritten.
            for (int i = 0; i < this.sendData_list.Count; i++)
            {
                tempKeyData = StrHelper.HexStringToBytes(this.sendData_list[i]);
                bResult = this.hidSend(tempKeyData);
                if (bResult == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1).ToString() + Resources.ts_pzsb);
                    return;
                }
                // Each entry is sent a second time, and both sends must succeed.
                bResult = this.hidSend(tempKeyData);
                if (bResult == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1).ToString() + Resources.ts_pzsb);
                    return;
                }
            }
            //设置背光
            if (this.cbo_RGB.Enabled)
            {
                // Backlight is written only when a backlight report or a loaded setup has enabled
                // the combo; the selected index is mapped back through buding.LedToIndex.
                string cmd = "57";
                // Convert.ToString with base 16 adds no padding, so a value of 5 is written as
                // "5".
                cmd = cmd + "," + Convert.ToString((byte)buding.LedToIndex(this.cbo_RGB.SelectedIndex), 16);
                tempKeyData = StrHelper.HexStringToBytes(cmd);
                bResult = this.hidSend(tempKeyData);
                if (bResult == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }
                bResult = this.hidSend(tempKeyData);
                if (bResult == false)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }
                // A custom colour is sent only when the custom item is selected, after the mode
                // command.
                if (this.cbo_RGB.Text == Resources.str_RGB_custom)
                {
                    //设置自定义RGB
                    cmd = "70";
                    // Components go as unpadded hex in G, R, B order, e.g. G=255, R=0, B=16 gives
                    // "70,ff,0,10".
                    cmd = cmd + "," + Convert.ToString(this.lab_selectColor.BackColor.G, 16) + "," + Convert.ToString(this.lab_selectColor.BackColor.R, 16) + "," + Convert.ToString(this.lab_selectColor.BackColor.B, 16);
                    tempKeyData = StrHelper.HexStringToBytes(cmd);
                    bResult = this.hidSend(tempKeyData);
                    if (bResult == false)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                    bResult = this.hidSend(tempKeyData);
                    if (bResult == false)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                }

            }
            // Reached only when every send above succeeded.
            DSkinMessageBox.Show(Resources.ts_bccg);
        }
        private void MainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing iRun ends the worker's polling loop.
            this.iRun = false;
            if (this.t_hid.IsAlive)
            {
                try
                {
                    // The thread may be in a 500 ms sleep, so it is also aborted, and any
                    // exception from the abort is ignored.
                    this.t_hid.Abort();
                }
                catch (Exception ex)
                {
                }
            }

            try
            {
                if (wDevice != null && wDevice.IsOpen)
                {
                    // The process is ended only when a device is still open; otherwise the form
                    // just closes.
                    System.Environment.Exit(0); // this is important to kill the app instance upon form closed
                }
            }
            catch (Exception ex)
            {
            }


        }
        /// <summary>
        /// 配置按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            // Shared click handler for all twelve key buttons; the sender is highlighted while the
            // modal dialog is open.
            DSkin.Controls.DSkinButton btn_temp = (DSkin.Controls.DSkinButton)sender;
            btn_temp.BaseColor = Color.SkyBlue;
            // Tag holds the zero-based key index ("0" for key 1 through "11" for key 12), which
            // KeyConfig reads through selectIndex.
            this.selectIndex = Convert.ToInt32(btn_temp.Tag);
            this.kc = new KeyConfig(this);
            this.kc.ShowDialog();
            // Runs after the modal dialog closes, restoring the normal colour.
            btn_temp.BaseColor = Color.White;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //进入烧录模式
            byte[] bData;
            bool bSend;
            // This button is visible only in debug builds; the command is sent twice, with a
            // separate message for each failure.
            string cmd_s = "56";
            bData = StrHelper.HexStringToBytes(cmd_s);
            bSend = this.hidSend(bData);
            if (!bSend)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
                return;
            }
            bSend = this.hidSend(bData);
            if (!bSend)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                return;
            }
            else DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
        }

        private void btn_config_save_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is rejected before anything is built or queried.
            if (this.txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Resources.ts_qsrpzmc);
                return;
            }
            try
            {
                string hidData = "";
                string rgbData = "";
                string colorData = "";
                string ycData = "";
                // Entries are joined with "\n" and no trailing newline, one line per key in list
                // order; the double-click loader splits on the same character.
                for (int i = 0; i < this.sendData_list.Count; i++)
                {
                    string key = this.sendData_list[i];
                    if (i == this.sendData_list.Count - 1)
                    {
                        hidData += key;
                    }
                    else
                    {
                        hidData = hidData + key + "\n";
                    }
                }
                // yc_list is joined the same way into the yclist column.
                for (int j = 0; j < this.yc_list.Count; j++)
                {
                    if (j == this.yc_list.Count - 1)
                    {
                        ycData += this.yc_list[j].ToString();
                    }
                    else
                    {
                        ycData = ycData + this.yc_list[j].ToString() + "\n";
                    }
                }
                // The custom colour is stored as decimal R,G,B, e.g. "255,0,16", which is the
                // order the loader parses.
                colorData = this.lab_selectColor.BackColor.R.ToString() + "," + this.lab_selectColor.BackColor.G.ToString() + "," + this.lab_selectColor.BackColor.B.ToString();

                // An empty RgbData means no backlight was known; the loader then selects the first
                // item.
                if (this.cbo_RGB.Enabled)
                {
                    rgbData = this.cbo_RGB.SelectedIndex.ToString();
                }
                //是否重名
                string strSQL = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                // Names must be unique per KeyboardID; the same name may exist for another
                // keyboard type.
                int count = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(strSQL, new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    this.txt_configName.Focus();
                    return;
                }
                //保存
                strSQL = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                // After inserting, the name box is cleared and the grid reloaded so the new row
                // appears.
                Maticsoft.DBUtility.SQLite.ExecuteSql(strSQL, new SQLiteParameter("@HidData", hidData), new SQLiteParameter("@RgbData", rgbData), new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@yclist", ycData), new SQLiteParameter("@customColor", colorData));
                DSkinMessageBox.Show(Resources.ts_bccg);
                this.txt_configName.Text = "";
                this.txt_configName.Focus();
                //更新配置
                this.getConfigList();

            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_bccc+"\n" + ex.Message);
            }
        }
        private void btn_config_alter_Click(object sender, EventArgs e)
        {
            if (this.txt_configName.Text.Trim().Equals(""))
            {
                DSkinMessageBox.Show(Resources.ts_qsrpzmc);
                return;
            }
            // Both a name and a selected row are needed; the selected row gives the id to update.
            if (this.dgv_config.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(Resources.ts_qxzpzx);
                return;
            }

            try
            {
                string hidData = "";
                string rgbData = "";
                string colorData = "";
                string ycData = "";
                for (int i = 0; i < this.sendData_list.Count; i++)
                {
                    string key = this.sendData_list[i];
                    if (i == this.sendData_list.Count - 1)
                    {
                        hidData += key;
                    }
                    else
                    {
                        hidData = hidData + key + "\n";
                    }
                }
                for (int j = 0; j < this.yc_list.Count; j++)
                {
                    if (j == this.yc_list.Count - 1)
                    {
                        ycData += this.yc_list[j].ToString();
                    }
                    else
                    {
                        ycData = ycData + this.yc_list[j].ToString() + "\n";
                    }
                }
                colorData = this.lab_selectColor.BackColor.R.ToString() + "," + this.lab_selectColor.BackColor.G.ToString() + "," + this.lab_selectColor.BackColor.B.ToString();
                if (this.cbo_RGB.Enabled)
                {
                    rgbData = this.cbo_RGB.SelectedIndex.ToString();
                }
                //是否重名
                int index = this.dgv_config.SelectedRows[0].Index;
                // The grid row index is mapped to a database id through the view's table, so this
                // relies on the grid showing rows in view order.
                string id = this.dv_config.ToTable().Rows[index]["id"].ToString();
                // The duplicate check excludes the row being edited, so saving under its current
                // name is allowed.
                string strSQL = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                int count = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(strSQL, new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("KeyboardID", KeyboardID), new SQLiteParameter("@id", id)));
                if (count > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    this.txt_configName.Focus();
                    return;
                }
                //修改
                strSQL = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                // Every column of the row is overwritten with the current key entries, backlight
                // index, colour and name.
                Maticsoft.DBUtility.SQLite.ExecuteSql(strSQL, new SQLiteParameter("@HidData", hidData), new SQLiteParameter("@RgbData", rgbData), new SQLiteParameter("@configName", this.txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@yclist", ycData), new SQLiteParameter("@customColor", colorData), new SQLiteParameter("@id", id));
                DSkinMessageBox.Show(Resources.ts_bccg);
                this.txt_configName.Text = "";
                this.txt_configName.Focus();
                //更新配置
                this.getConfigList();
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_bccc+"\n" + ex.Message);
            }
        }
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (this.dgv_config.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(Resources.ts_qxzpzx);
                return;
            }
            // Deletion happens only after a Yes in the confirmation box.
            if (DSkinMessageBox.Show(Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                int index = this.dgv_config.SelectedRows[0].Index;
                // The id is found the same way as in the edit handler, from the selected row's
                // index in the view.
                string id = this.dv_config.ToTable().Rows[index]["id"].ToString();
                string strSQL = "delete from yt_keyconfig where id=@id";
                // The grid is reloaded afterwards so its row indices match the view again.
                Maticsoft.DBUtility.SQLite.ExecuteSql(strSQL, new SQLiteParameter("id", id));
                this.getConfigList();
                this.txt_configName.Text = "";
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(Resources.ts_sccc+":\n" + ex.ToString());
            }
        }
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Also called with null event args from DeviceAttachedHandler; e is never read.
            if (this.dgv_config.SelectedRows.Count <= 0)
            {
                return;
            }
            // Labels are reset first, so keys missing from the stored lines show the empty text.
            this.initShowKey();
            int index = this.dgv_config.SelectedRows[0].Index;
            this.txt_configName.Text = this.dv_config.ToTable().Rows[index]["configName"].ToString();
            string hidData = this.dv_config.ToTable().Rows[index]["HidData"].ToString();
            // Each stored line holds one key entry, as written by the save and edit handlers.
            string[] lines = hidData.Split('\n');
            // The list is rebuilt from the stored lines, so its length becomes the line count.
            this.sendData_list.Clear();

            foreach (string item in lines)
            {
                // The data-length field is prefixed so the rebuilt bytes match the key-entry
                // report shape handleConfig checks.
                string cmdKey = buding.KeyIDToDataLen(KeyboardID) + "," + item;
                byte[] tempKeyData = StrHelper.HexStringToBytes(cmdKey);
                this.sendData_list.Add(item);
                this.handleConfig(tempKeyData);
            }
            string rgbData = this.dv_config.ToTable().Rows[index]["RgbData"].ToString();
            // A stored backlight index re-enables the combo so btn_save_Click will send it; an
            // empty value only resets the selection.
            if (!rgbData.Equals(""))
            {
                this.cbo_RGB.Enabled = true;
                this.cbo_RGB.SelectedIndex = Convert.ToInt32(rgbData);
            }
            else
            {
                this.cbo_RGB.SelectedIndex = 0;
            }
            string customColor = this.dv_config.ToTable().Rows[index]["customColor"].ToString();
            // The colour is parsed from decimal "R,G,B"; an empty value keeps the current swatch
            // colour.
            if (customColor != "")
            {
                string[] parts = customColor.Split(',');
                int r = Convert.ToInt32(parts[0]);
                int g = Convert.ToInt32(parts[1]);
                int b = Convert.ToInt32(parts[2]);
                this.lab_selectColor.BackColor = Color.FromArgb(r, g, b);

            }
        }
        private void lab_selectColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the swatch's current colour; cancelling leaves the swatch
            // unchanged.
            this.colorDialog1.Color = this.lab_selectColor.BackColor;
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.lab_selectColor.BackColor = this.colorDialog1.Color;
            }
        }
        private void cbo_RGB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The colour swatch is shown only while the custom backlight item is selected,
            // matching the condition in btn_save_Click.
            if (this.cbo_RGB.Text == Resources.str_RGB_custom)
            {
                this.lab_selectColor.Visible = true;
            }
            else
            {
                this.lab_selectColor.Visible = false;
            }
        }
    }
}

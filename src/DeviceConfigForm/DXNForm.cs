/*
 * A Windows Forms editor for a five-key HID device: it shows each key's binding, the LED mode, a
 * custom colour and one 16-bit value per key, writes them to the device, and keeps named sets of
 * them in the SQLite table yt_keyconfig. A background thread polls every 500 ms and opens the
 * device at devicePath whenever it is absent or disconnected; the attach handler then starts a
 * chain of asynchronous report reads. Each 64-byte report is posted to the UI thread, where
 * handleConfig decodes it into sendData_list, yc_list and the controls. btn_save_Click sends those
 * lists back as length-prefixed reports, each one twice. The config buttons store the same state
 * in the database, and a grid double-click feeds stored rows back through handleConfig.
 */
using HID_SIMPLE.CLS;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.SpecialFunction;
using HidLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DSkin;
using DSkin.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using Maticsoft.DBUtility;
using System.Data;
using System.Data.SQLite;
using HID_SIMPLE.Properties;

namespace HID_SIMPLE.DeviceConfigForm
{
    /// <summary>
    /// All device I/O and UI updates meet in handleConfig and sendData_list. Device callbacks run
    /// off the UI thread and reach the controls only through _synccontext.Post.
    /// </summary>
    public class DXNForm : BaseKeyForm
    {
        /// <summary>
        /// Holds the most recent KeyConfig dialog opened by a key button; it is replaced on every
        /// click.
        /// </summary>
        KeyConfig kc;
        /// <summary>
        /// The grid's data source. The edit, delete and load handlers turn the selected grid row
        /// index into a row of dv_config.ToTable() to read its id and columns, so grid order and
        /// view order must stay the same.
        /// </summary>
        private DataView dv_config = new DataView(new DataTable());
        /// <summary>
        /// One-shot guard, so that an unrecognised report shows the error and closes the form only
        /// once, even when several such reports are already queued on the UI thread.
        /// </summary>
        private bool isShowEorror = false;


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// dp is the HID device path, stored in devicePath for the polling thread. _synccontext
        /// must be captured here, on the UI thread, before the thread starts, because every device
        /// callback posts through it.
        /// </summary>
        public DXNForm(string dp)
        {
            InitializeComponent();
            // The auto-apply checkbox and button1 are shown only when bDebug is set; otherwise
            // chb_auto stays unchecked, as the designer sets it.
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
            KeyboardID = "DXN";
            devicePath = dp;
            // Upper bound on how many key codes a type-4 report may carry in handleConfig.
            mulitKeyLen = 15;
            _synccontext = SynchronizationContext.Current;
            // Seeds one default report per key. Each starts with the 1-based key number in hex,
            // then one ",00" for every byte after the first, up to the length that
            // buding.KeyIDToDataLen gives as hex text. A value of "08", for example, gives "1"
            // followed by seven ",00". yc_list gets a matching 0 for each key.
            for (int key_i = 0; key_i < 5; key_i++)
            {
                string ss = Convert.ToString(key_i + 1, 16);
                for (int r = 0; r < Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16) - 1; r++)
                {
                    ss += ",00";
                }
                sendData_list.Add(ss);
                yc_list.Add(0);
            }
            // Loads the saved configurations before the thread starts, so the auto-apply path in
            // DeviceAttachedHandler can find rows in dgv_config.
            getConfigList();
            t_hid = new Thread(t_handHID);
            iRun = true;
            t_hid.Start();
        }
        /// <summary>
        /// Fills dgv_config with the saved rows for this KeyboardID. It is called again after every
        /// insert, update or delete so that row indices keep matching dv_config. On failure the
        /// message box shows the full exception text.
        /// </summary>
        private void getConfigList()
        {
            try
            {
                string sql = "select * from yt_keyconfig where KeyboardID=@KeyboardID";
                DataTable dt = SQLite.Query(sql, new SQLiteParameter("@KeyboardID", KeyboardID)).Tables[0];
                dv_config = dt.AsDataView();
                dgv_config.AutoGenerateColumns = false;
                dgv_config.DataSource = dv_config;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ts_hqpzsb + "\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs until iRun is cleared by FormClosing or by handleConfig's error branch. It acts
        /// only when no device is open or the open one has disconnected. The old event handlers are
        /// detached first through closeDevice, so a reconnect does not subscribe the handlers
        /// twice.
        /// </summary>
        private void t_handHID()
        {
            while (iRun)
            {
                //判断是否在连接状态
                if (wDevice == null || wDevice.IsConnected == false)
                {
                    closeDevice(DeviceAttachedHandler, DeviceRemovedHandler);
                    wDevice = HidDevices.GetDevice(devicePath);
                    if (wDevice != null)
                    {
                        wDevice.OpenDevice();
                        wDevice.Inserted += new InsertedEventHandler(DeviceAttachedHandler);
                        wDevice.Removed += new RemovedEventHandler(DeviceRemovedHandler);
                        wDevice.MonitorDeviceEvents = true;
                        // initShowKey touches controls, so it is posted to the UI thread rather
                        // than called on this background thread.
                        _synccontext.Post(q =>
                        {
                            initShowKey();
                        }, null);
                        // When auto mode is off, this two-byte-long handshake ("55") is written
                        // twice, the same double write that every command in this class uses. When
                        // auto mode is on, DeviceAttachedHandler writes a stored configuration
                        // instead.
                        if (!chb_auto.Checked)
                        {
                            string sss = "55";
                            byte[] dd = StrHelper.HexStringToBytes(sss);
                            Trace.WriteLine(hidSend(dd));
                            Trace.WriteLine(hidSend(dd));
                        }
                    }
                }
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Returns false when no device is open; otherwise it returns the WriteReport result with a
        /// 500 ms timeout. Each call sleeps 20 ms first, so a full save of about 24 writes adds
        /// roughly half a second.
        /// </summary>
        private bool hidSend(byte[] byData)
        {
            if (wDevice == null)
            {
                return false;
            }
            byte[] sendBuffer = new byte[byData.Length + 1];
            // The first byte carries the payload length. For example, a payload of {0x55} becomes
            // {0x01, 0x55}.
            sendBuffer[0] = (byte)byData.Length;
            Array.Copy(byData, 0, sendBuffer, 1, byData.Length); //数据复制，从1开始，前面的保留数据长度          
            HidReport r = wDevice.CreateReport();
            r.Data = sendBuffer;
            Thread.Sleep(20);
            return wDevice.WriteReport(r, 500);
        }

        /// <summary>
        /// 读取信息
        /// </summary>
        /// <param name="report"></param>
        private void OnReport(HidReport report)
        {
            try
            {
                if (wDevice.IsConnected == false)
                {
                    return;
                }
                byte isok = report.Data[0];
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {
                    // report.Data is captured in the closure and decoded later on the UI thread.
                    _synccontext.Post(q => handleConfig(report.Data), null);
                }
                wDevice.ReadReport(OnReport);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The red str_wlj text is the disconnected state. btn_save_Click compares the label text
        /// against it, and DeviceAttachedHandler checks the red colour.
        /// </summary>
        private void DeviceRemovedHandler()
        {
            _synccontext.Post(q =>
            {
                lab_state.Text = Resources.str_wlj;
                lab_state.ForeColor = Color.Red;
            }, null);
            Console.WriteLine("Device removed.");
        }
        /// <summary>
        /// Starts the read chain once a device is attached. The posted UI block reads the old
        /// ForeColor before setting it to green, so auto-apply runs only on a change from
        /// disconnected to connected, never on repeated attach events.
        /// </summary>
        private void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");
            _synccontext.Post(q =>
            {
                lab_state.Text = Resources.str_ylj;
                if (chb_auto.Checked && lab_state.ForeColor == Color.Red && dgv_config.Rows.Count > 0)
                {
                    // Auto mode loads the first saved configuration into the lists as if the row
                    // had been double-clicked, then writes it to the device through the save
                    // button handler. The null event arguments are not read by either handler.
                    dgv_config.Rows[0].Selected = true;
                    dgv_config_CellMouseDoubleClick(dgv_config, null);
                    btn_save_Click(btn_save, null);
                }
                lab_state.ForeColor = Color.Green;
            }, null);
            if (wDevice != null) wDevice.ReadReport(OnReport);
        }

        /// <summary>
        /// Resets all five key captions to the empty placeholder before new reports or a stored
        /// configuration fill them in.
        /// </summary>
        private void initShowKey()
        {
            btn_key1.Text = Resources.str_aj + "1: " + Resources.str_empty;
            btn_key2.Text = Resources.str_aj + "2: " + Resources.str_empty;
            btn_key3.Text = Resources.str_aj + "3: " + Resources.str_empty;
            btn_key4.Text = Resources.str_aj + "4: " + Resources.str_empty;
            btn_key5.Text = Resources.str_aj + "5: " + Resources.str_empty;
        }

        /// <summary>
        /// Dispatches on the first bytes. (2,8) is the LED mode; a first byte equal to the data
        /// length is a key binding; (4,0x64) is the custom colour; 3 is a per-key value. Anything
        /// else is treated as an error. It is called both for live reports and for rows rebuilt by
        /// dgv_config_CellMouseDoubleClick, and it always runs on the UI thread.
        /// </summary>
        public override void handleConfig(byte[] data)
        {
            if (data[0] == 2 && data[1] == 8)
            {
                cbo_RGB.Enabled = true;
                // 0xff selects the first combo entry; any other value is mapped to a combo index
                // through buding.dxn_IndexToLedLoc.
                if (data[2] != 0xff)
                {
                    cbo_RGB.SelectedIndex = buding.dxn_IndexToLedLoc(data[2]);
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
                    // A 0xff type keeps the raw report text for the key but leaves its caption
                    // unchanged. Here data[1] must be 1–5 and already have an entry in
                    // sendData_list, or the index is out of range.
                    sendData_list[data[1] - 1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                }
                else
                {
                    string showKey = Resources.str_empty;
                    string[] keys;
                    switch (data[2])
                    {
                        // Type 1 shows an optional modifier from data[3] plus a key code from
                        // data[4]. The lookup sets isSearchKey and selectKeyCode, builds the
                        // helper form with this form as its argument, and then reads selectKeyCode
                        // back, keeping the text before the first '★'. The modifier is passed as
                        // decimal text and the key code as two-digit hex, and selectKeyCode is
                        // cleared after each lookup.
                        case 0x1:
                            showKey = Resources.str_jp + ":";
                            if (data[3] != 0)
                            {
                                isSearchKey = true;
                                selectKeyCode = data[3].ToString();
                                new compositekeyForm(this);
                                keys = selectKeyCode.Split('★');
                                showKey += keys[0] + " ";
                                selectKeyCode = "";
                            }
                            isSearchKey = true;
                            selectKeyCode = Convert.ToString(data[4], 16).PadLeft(2, '0');
                            new KeyCodeForm(this, null);
                            keys = selectKeyCode.Split('★');
                            showKey += keys[0];
                            selectKeyCode = "";

                            break;
                        // Type 2 shows the button name mapped through buding from data[3], then X,
                        // Y and the str_gl value from data[4..6], each as a decimal byte.
                        case 0x02:
                            showKey = Resources.str_sb + ":" + buding.MouseIndexToName(buding.MouseToIndex(data[3])) + " ";
                            showKey += "X:" + data[4].ToString() + " ";
                            showKey += "Y:" + data[5].ToString() + " ";
                            showKey += Resources.str_gl + "：" + data[6].ToString();

                            break;
                        // Type 3 looks up the four bytes data[3..6] together, as comma-separated
                        // two-digit hex, through KeyMediaForm, in the same way as the key-code
                        // lookups.
                        case 0x03:
                            isSearchKey = true;
                            selectMediaCode = Convert.ToString(data[3], 16).PadLeft(2, '0') + ","
                            + Convert.ToString(data[4], 16).PadLeft(2, '0') + ","
                            + Convert.ToString(data[5], 16).PadLeft(2, '0') + ","
                            + Convert.ToString(data[6], 16).PadLeft(2, '0');
                            new KeyMediaForm(this);
                            keys = selectMediaCode.Split('★');
                            showKey = keys[0];
                            break;
                        // Type 4 lists up to mulitKeyLen key codes starting at data[4] and stops
                        // at the first 0 or 0xff. The length guard matters for short arrays
                        // rebuilt from stored rows; a 64-byte report reaches it only at kkey = 60.
                        // Types other than 1–4 leave the caption as str_empty.
                        case 0x04:
                            showKey = Resources.str_djhy + "：";
                            for (int kkey = 0; kkey < mulitKeyLen; kkey++)
                            {
                                if (kkey >= data.Length - 4)
                                    break;
                                if (data[4 + kkey] == 0 || data[4 + kkey] == 255)//结束
                                {
                                    break;
                                }
                                isSearchKey = true;
                                selectKeyCode = Convert.ToString(data[4 + kkey], 16).PadLeft(2, '0');
                                new KeyCodeForm(this, null);
                                keys = selectKeyCode.Split('★');
                               
                                showKey += keys[0] + " ";
                            }
                            break;
                    }
                    // A key number outside 1–5 stores nothing and updates no caption.
                    switch (data[1])
                    {
                        case 0x01:
                            sendData_list[0] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key1.Text = showKey;
                            break;
                        case 0x02:
                            sendData_list[1] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key2.Text = showKey;
                            break;
                        case 0x03:
                            sendData_list[2] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key3.Text = showKey;
                            break;
                        case 0x04:
                            sendData_list[3] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key4.Text = showKey;
                            break;
                        case 0x05:
                            sendData_list[4] = StrHelper.bytesToHexStr(data, Convert.ToByte(buding.KeyIDToDataLen(KeyboardID), 16), 1);
                            btn_key5.Text = showKey;
                            break;
                    }
                }
            }
            else if (data[0] == 0x04 && data[1] == 0x64)//灯光颜色
            {
                // The colour arrives in G, R, B byte order. btn_save_Click sends "70" with the
                // same order, so the values round-trip.
                int g = data[2];
                int r = data[3];
                int b = data[4];
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
                colorDialog1.Color = lab_selectColor.BackColor;
            }
            else if (data[0] == 0x03)//elo值
            {
                // Per-key value: data[1] 0x58–0x5C selects key 1–5, and the value is big-endian.
                // For example, data[2]=0x01 and data[3]=0x2C give 300. Other data[1] values are
                // ignored.
                int yc = 0;
                switch (data[1])
                {
                    case 0x58:
                        yc = (data[2] & 0xff) << 8 | data[3];
                        yc_list[0] = yc;
                        break;
                    case 0x59:
                        yc = (data[2] & 0xff) << 8 | data[3];
                        yc_list[1] = yc;
                        break;
                    case 0x5A:
                        yc = (data[2] & 0xff) << 8 | data[3];
                        yc_list[2] = yc;
                        break;
                    case 0x5B:
                        yc = (data[2] & 0xff) << 8 | data[3];
                        yc_list[3] = yc;
                        break;
                    case 0x5C:
                        yc = (data[2] & 0xff) << 8 | data[3];
                        yc_list[4] = yc;
                        break;
                }
            }
            else
            {
                // Stops the polling loop and closes the form on the first unrecognised report.
                if (!isShowEorror)
                {
                    isShowEorror = true;
                    MessageBox.Show(Resources.ts_ljcw, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.iRun = false;
                    this.Close();
                }
            }
        }


        /// <summary>
        /// Refuses to run while the label shows the disconnected text. It then writes, in order:
        /// the five key reports, the LED mode, the custom colour if that mode is selected, and the
        /// per-key values. Each report is sent twice. The first failure shows which group failed,
        /// using a 1-based key number for keys, and stops without sending the rest.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {

            if (lab_state.Text == Resources.str_wlj)
            {
                DSkinMessageBox.Show(Resources.ts_qljjp);
                return;
            }
            for (int i = 0; i < sendData_list.Count; i++)
            {
                string ss = sendData_list[i];
                byte[] sd = StrHelper.HexStringToBytes(ss);
                bool b = hidSend(sd);
                if (!b)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1).ToString() + Resources.ts_pzsb);
                    return;
                }
                b = hidSend(sd);
                if (!b)
                {
                    DSkinMessageBox.Show(Resources.ts_pzaj + (i + 1).ToString() + Resources.ts_pzsb);
                    return;
                }
            }
            //RGB
            if (cbo_RGB.Enabled)
            {
                string ss = "57";
                // The combo index is mapped back through buding.dxn_LedToIndex and written as
                // unpadded hex after the "57" command byte.
                ss += "," + Convert.ToString((byte)buding.dxn_LedToIndex(cbo_RGB.SelectedIndex), 16);
                byte[] sd = StrHelper.HexStringToBytes(ss);
                bool b = hidSend(sd);
                if (!b)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }
                b = hidSend(sd);
                if (!b)
                {
                    DSkinMessageBox.Show(Resources.ts_pzdsb);
                    return;
                }
                // The colour command is sent only when the selected item's text equals
                // str_RGB_custom, the text of the fourth combo item.
                if (cbo_RGB.Text == Resources.str_RGB_custom)
                {
                    ss = "70";
                    ss += "," + Convert.ToString(lab_selectColor.BackColor.G, 16) +
                        "," + Convert.ToString(lab_selectColor.BackColor.R, 16) +
                        "," + Convert.ToString(lab_selectColor.BackColor.B, 16);
                    sd = StrHelper.HexStringToBytes(ss);
                    b = hidSend(sd);
                    if (!b)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                    b = hidSend(sd);
                    if (!b)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzdsb);
                        return;
                    }
                }
            }
            //传感
            if (yc_list.Count > 0)
            {
                for (int i = 0; i < yc_list.Count; i++)
                {
                    // 88 + i gives the 0x58–0x5C codes that handleConfig decodes. "x4" formatting
                    // splits the value into high and low bytes; 300 becomes "012c", sent as
                    // "01","2c".
                    string ss = Convert.ToString(88 + i, 16);
                    string ss_yc_data = yc_list[i].ToString("x4");
                    ss += "," + ss_yc_data.Substring(0, 2) + "," + ss_yc_data.Substring(2);
                    byte[] sd = StrHelper.HexStringToBytes(ss);
                    bool b = hidSend(sd);
                    if (!b)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
                        return;
                    }
                    b = hidSend(sd);
                    if (!b)
                    {
                        DSkinMessageBox.Show(Resources.ts_pzjgsjsb);
                        return;
                    }
                }
            }

            DSkinMessageBox.Show(Resources.ts_bccg);
        }

        /// <summary>
        /// Stops the polling loop and aborts its thread. If the device is still open, the whole
        /// process ends with Environment.Exit(0), not just this form.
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
                catch (Exception ex) { }
            }
            try
            {
                if (wDevice != null && wDevice.IsOpen)
                {
                    Environment.Exit(0);
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Shared by all five key buttons. Each button's Tag ("0"–"4") becomes the zero-based
        /// selectIndex for the modal KeyConfig dialog. The button stays highlighted until the
        /// dialog closes.
        /// </summary>
        private void btn_key1_Click(object sender, EventArgs e)
        {
            DSkinButton dsb = (DSkinButton)sender;
            dsb.BaseColor = Color.SkyBlue;
            selectIndex = Convert.ToInt32(dsb.Tag);
            kc = new KeyConfig(this);
            kc.ShowDialog();

            dsb.BaseColor = Color.White;
        }

        /// <summary>
        /// Visible only in debug mode. It writes the "56" command twice and reports success only
        /// when both writes succeed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string ss = "56";
            byte[] sd = StrHelper.HexStringToBytes(ss);
            bool b = hidSend(sd);
            if (!b)
            {
                DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试");
            }
            else
            {
                b = hidSend(sd);
                if (!b)
                {
                    DSkinMessageBox.Show("进入烧录模式指令失败，请检查设备后重试2");
                    return;
                }
                DSkinMessageBox.Show("进入烧录模式成功，请使用烧录软件进行固件更新");
                return;
            }
        }

        /// <summary>
        /// Stores the current state as a new named row. Key reports and per-key values are each
        /// joined with '\n' and no trailing separator. The colour is stored as decimal "R,G,B", and
        /// RgbData is the combo index, or empty when the combo is disabled. Blank or whitespace
        /// names are rejected, but the untrimmed text is what gets stored.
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
                string kv_data = "";
                string rgb_data = "";
                string yc_data = "";
                string customColor = "";
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string d = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        kv_data += d;
                    }
                    else
                    {
                        kv_data += d + "\n";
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
                customColor = lab_selectColor.BackColor.R.ToString()
                              + "," + lab_selectColor.BackColor.G.ToString()
                              + "," + lab_selectColor.BackColor.B.ToString();
                if (cbo_RGB.Enabled)
                {
                    rgb_data = cbo_RGB.SelectedIndex.ToString();
                }

                // Names must be unique within one KeyboardID; the same name may exist for other
                // devices.
                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID";
                int yzmc = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(sql, new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID)));
                if (yzmc > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }
                sql = "insert into yt_keyconfig(configName, HidData, RgbData, KeyboardID, yclist, customColor) values(@configName, @HidData, @RgbData, @KeyboardID, @yclist, @customColor)";
                Maticsoft.DBUtility.SQLite.ExecuteSql(sql,
                    new SQLiteParameter("@HidData", kv_data),
                    new SQLiteParameter("@RgbData", rgb_data),
                    new SQLiteParameter("@configName", txt_configName.Text),
                    new SQLiteParameter("@KeyboardID", KeyboardID),
                    new SQLiteParameter("@yclist", yc_data),
                    new SQLiteParameter("@customColor", customColor)
                    );
                DSkinMessageBox.Show(Resources.ts_bccg);
                txt_configName.Text = "";
                txt_configName.Focus();
                getConfigList();
            }
            catch (Exception ex) { DSkinMessageBox.Show(Resources.ts_bccc + "\n" + ex.Message); }
        }

        /// <summary>
        /// Same serialization as btn_config_save_Click, but it overwrites the selected row. The
        /// duplicate-name check excludes that row's own id, so a row can keep its name.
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
                string kv_data = "";
                string rgb_data = "";
                string yc_data = "";
                string customColor = "";
                for (int i = 0; i < sendData_list.Count; i++)
                {
                    string d = sendData_list[i];
                    if (i == sendData_list.Count - 1)
                    {
                        kv_data += d;
                    }
                    else
                    {
                        kv_data += d + "\n";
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
                customColor = lab_selectColor.BackColor.R.ToString()
                              + "," + lab_selectColor.BackColor.G.ToString()
                              + "," + lab_selectColor.BackColor.B.ToString();
                if (cbo_RGB.Enabled)
                {
                    rgb_data = cbo_RGB.SelectedIndex.ToString();
                }
                // The selected grid row index is used to index the view's table; this relies on
                // both having the same row order.
                int xuhao = dgv_config.SelectedRows[0].Index;
                string confid = dv_config.ToTable().Rows[xuhao]["id"].ToString();

                string sql = "select count(*) from yt_keyconfig where configName=@configName and KeyboardID=@KeyboardID and id!=@id";
                int yzmc = Convert.ToInt32(Maticsoft.DBUtility.SQLite.GetSingle(sql, new SQLiteParameter("@configName", txt_configName.Text), new SQLiteParameter("@KeyboardID", KeyboardID), new SQLiteParameter("@id", confid)));
                if (yzmc > 0)
                {
                    DSkinMessageBox.Show(Resources.ts_mcycz);
                    txt_configName.Focus();
                    return;
                }
                sql = "update yt_keyconfig set configName=@configName, HidData=@HidData, RgbData=@RgbData, KeyboardID=@KeyboardID, yclist=@yclist, customColor=@customColor where id=@id";
                Maticsoft.DBUtility.SQLite.ExecuteSql(sql,
                    new SQLiteParameter("@HidData", kv_data),
                    new SQLiteParameter("@RgbData", rgb_data),
                    new SQLiteParameter("@configName", txt_configName.Text),
                    new SQLiteParameter("@KeyboardID", KeyboardID),
                    new SQLiteParameter("@yclist", yc_data),
                    new SQLiteParameter("@customColor", customColor),
                    new SQLiteParameter("@id", confid)
                    );
                DSkinMessageBox.Show(Resources.ts_bccg);
                txt_configName.Text = "";
                txt_configName.Focus();
                getConfigList();
            }
            catch (Exception ex) { DSkinMessageBox.Show(Resources.ts_bccc + "\n" + ex.Message); }
        }

        /// <summary>
        /// Asks for a Yes/No confirmation, then deletes the selected row by id and reloads the
        /// grid.
        /// </summary>
        private void btn_config_del_Click(object sender, EventArgs e)
        {
            if (dgv_config.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(Resources.ts_qxzpzx);
                return;
            }
            if (DSkinMessageBox.Show(Resources.ts_qwsfsc, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                int xuhao = dgv_config.SelectedRows[0].Index;
                string confid = dv_config.ToTable().Rows[xuhao]["id"].ToString();

                string sql = "delete from yt_keyconfig where id=@id";
                Maticsoft.DBUtility.SQLite.ExecuteSql(sql, new SQLiteParameter("id", confid));
                getConfigList();
                txt_configName.Text = "";
            }
            catch (Exception ex) { DSkinMessageBox.Show(Resources.ts_sccc + ":\n" + ex.ToString()); }
        }

        /// <summary>
        /// Also called from DeviceAttachedHandler with a null e, which this method never reads.
        /// Does nothing unless a row is selected.
        /// </summary>
        private void dgv_config_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_config.SelectedRows.Count <= 0)
            {
                return;
            }
            initShowKey();
            int xuhao = dgv_config.SelectedRows[0].Index;
            txt_configName.Text = dv_config.ToTable().Rows[xuhao]["configName"].ToString();
            string hidData = dv_config.ToTable().Rows[xuhao]["HidData"].ToString();
            // Each stored line is prefixed with the data-length value, so that data[0] matches
            // handleConfig's key-binding branch and the captions are rebuilt. Because handleConfig
            // writes to sendData_list[data[1]-1] after each Add, the lines must be stored in key
            // order 1–5.
            string[] lines = hidData.Split('\n');
            sendData_list.Clear();
            foreach (string k in lines)
            {
                string sendd = buding.KeyIDToDataLen(KeyboardID) + "," + k;
                byte[] sendbyte = StrHelper.HexStringToBytes(sendd);
                sendData_list.Add(k);
                handleConfig(sendbyte);
            }
            string rgbData = dv_config.ToTable().Rows[xuhao]["RgbData"].ToString();
            // An empty RgbData resets the combo to the first entry but does not change whether it
            // is enabled.
            if (!rgbData.Equals(""))
            {
                cbo_RGB.Enabled = true;
                cbo_RGB.SelectedIndex = Convert.ToInt32(rgbData);
            }
            else
            {
                cbo_RGB.SelectedIndex = 0;
            }
            string yclist = dv_config.ToTable().Rows[xuhao]["yclist"].ToString();
            // yc_list is replaced only when the row has stored values; otherwise the current
            // values are kept.
            if (yclist != "")
            {
                lines = yclist.Split('\n');
                yc_list.Clear();
                foreach (string yc in lines)
                {
                    yc_list.Add(Convert.ToInt32(yc));
                }
            }
            string customColor = dv_config.ToTable().Rows[xuhao]["customColor"].ToString();
            if (customColor != "")
            {
                // Parses the "R,G,B" decimal order written by the save and edit handlers.
                string[] parts = customColor.Split(',');
                int r = Convert.ToInt32(parts[0]);
                int g = Convert.ToInt32(parts[1]);
                int b = Convert.ToInt32(parts[2]);
                lab_selectColor.BackColor = Color.FromArgb(r, g, b);
            }

            

        }

        /// <summary>
        /// Opens the colour dialog seeded with the current swatch. The swatch changes only on OK,
        /// and its BackColor is the colour that gets saved and sent.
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
        /// The swatch is shown only while the custom item is selected, matched by text against
        /// str_RGB_custom.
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
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXNForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_key1 = new DSkin.Controls.DSkinButton();
            this.lab_sc = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.lab_state = new DSkin.Controls.DSkinLabel();
            this.btn_save = new DSkin.Controls.DSkinButton();
            this.cbo_RGB = new DSkin.Controls.DSkinComboBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel8 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel9 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel11 = new DSkin.DirectUI.DuiLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.button1 = new System.Windows.Forms.Button();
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
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.chb_auto = new DSkin.Controls.DSkinCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_RGB.InnerListBox)).BeginInit();
            this.dSkinGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_config)).BeginInit();
            this.dSkinPanel1.SuspendLayout();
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
            resources.ApplyResources(this.btn_key1, "btn_key1");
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
            this.lab_sc.BackColor = System.Drawing.Color.White;
            this.lab_sc.Borders.AllColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.BottomColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.BottomWidth = 0;
            this.lab_sc.Borders.LeftColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.RightColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.TopColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.TopWidth = 0;
            resources.ApplyResources(this.lab_sc, "lab_sc");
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
            this.btn_save.BaseColor = System.Drawing.Color.SteelBlue;
            this.btn_save.ButtonBorderColor = System.Drawing.Color.Black;
            this.btn_save.ButtonBorderWidth = 1;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.btn_save, "btn_save");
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
            this.cbo_RGB.AutoDrawSelecedItem = true;
            this.cbo_RGB.ButtonBorderWidth = 1;
            this.cbo_RGB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cbo_RGB.DisplayMember = null;
            resources.ApplyResources(this.cbo_RGB, "cbo_RGB");
            this.cbo_RGB.HoverColor = System.Drawing.Color.Empty;
            this.cbo_RGB.HoverImage = null;
            this.cbo_RGB.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cbo_RGB.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel1);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel8);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel9);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel11);
            this.cbo_RGB.InnerListBox.Location = ((System.Drawing.Point)(resources.GetObject("cbo_RGB.InnerListBox.Location")));
            this.cbo_RGB.InnerListBox.Name = "";
            this.cbo_RGB.InnerListBox.ScrollBarWidth = 12;
            this.cbo_RGB.InnerListBox.TabIndex = ((int)(resources.GetObject("cbo_RGB.InnerListBox.TabIndex")));
            this.cbo_RGB.InnerListBox.Value = 0D;
            this.cbo_RGB.IsDrawText = false;
            this.cbo_RGB.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.cbo_RGB.Items.Add(this.duiLabel1);
            this.cbo_RGB.Items.Add(this.duiLabel8);
            this.cbo_RGB.Items.Add(this.duiLabel9);
            this.cbo_RGB.Items.Add(this.duiLabel11);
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
            this.cbo_RGB.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cbo_RGB.ToolStripDropDown.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cbo_RGB.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cbo_RGB.ToolStripDropDown.MinimumSize = ((System.Drawing.Size)(resources.GetObject("cbo_RGB.ToolStripDropDown.MinimumSize")));
            this.cbo_RGB.ToolStripDropDown.Name = "";
            this.cbo_RGB.ToolStripDropDown.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("cbo_RGB.ToolStripDropDown.Padding")));
            this.cbo_RGB.ToolStripDropDown.Resizable = false;
            this.cbo_RGB.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cbo_RGB.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cbo_RGB.ToolStripDropDown.Size = ((System.Drawing.Size)(resources.GetObject("cbo_RGB.ToolStripDropDown.Size")));
            this.cbo_RGB.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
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
            this.duiLabel1.Text = Resources.str_RGB_gb;
            // 
            // duiLabel8
            // 
            this.duiLabel8.AutoSize = true;
            this.duiLabel8.DesignModeCanResize = false;
            this.duiLabel8.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel8.IsMoveParentPaint = false;
            this.duiLabel8.Location = new System.Drawing.Point(0, 22);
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
            this.duiLabel9.Location = new System.Drawing.Point(0, 44);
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
            this.duiLabel11.Location = new System.Drawing.Point(0, 66);
            this.duiLabel11.Name = "duiLabel11";
            this.duiLabel11.Size = new System.Drawing.Size(83, 22);
            this.duiLabel11.Text = Resources.str_RGB_custom;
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
            resources.ApplyResources(this.btn_key5, "btn_key5");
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
            resources.ApplyResources(this.btn_key4, "btn_key4");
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
            resources.ApplyResources(this.btn_key3, "btn_key3");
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
            resources.ApplyResources(this.btn_key2, "btn_key2");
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
            this.dSkinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinGroupBox1.Controls.Add(this.dSkinLabel8);
            this.dSkinGroupBox1.Controls.Add(this.btn_config_del);
            this.dSkinGroupBox1.Controls.Add(this.txt_configName);
            this.dSkinGroupBox1.Controls.Add(this.dgv_config);
            this.dSkinGroupBox1.Controls.Add(this.btn_config_save);
            this.dSkinGroupBox1.Controls.Add(this.btn_config_alter);
            resources.ApplyResources(this.dSkinGroupBox1, "dSkinGroupBox1");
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
            this.btn_config_del.ButtonBorderWidth = 1;
            this.btn_config_del.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.btn_config_del, "btn_config_del");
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
            this.txt_configName.BitmapCache = false;
            resources.ApplyResources(this.txt_configName, "txt_configName");
            this.txt_configName.Name = "txt_configName";
            this.txt_configName.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_configName.WaterFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_configName.WaterText = "";
            this.txt_configName.WaterTextOffset = new System.Drawing.Point(5, 2);
            // 
            // dgv_config
            // 
            this.dgv_config.AllowUserToAddRows = false;
            this.dgv_config.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.dgv_config.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_config.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_config.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_config.ColumnFont = null;
            this.dgv_config.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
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
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_config.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_config.EnableHeadersVisualStyles = false;
            this.dgv_config.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_config.HeadFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgv_config.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_config.LineNumber = false;
            resources.ApplyResources(this.dgv_config, "dgv_config");
            this.dgv_config.MultiSelect = false;
            this.dgv_config.Name = "dgv_config";
            this.dgv_config.ReadOnly = true;
            this.dgv_config.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv_config.RowHeadersVisible = false;
            this.dgv_config.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_config.RowsDefaultCellStyle = dataGridViewCellStyle4;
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
            this.btn_config_save.ButtonBorderWidth = 1;
            this.btn_config_save.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.btn_config_save, "btn_config_save");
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
            this.btn_config_alter.ButtonBorderWidth = 1;
            this.btn_config_alter.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.btn_config_alter, "btn_config_alter");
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
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.btn_key1);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.Gainsboro;
            this.dSkinPanel1.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel1.DuiBackgroundRender.Radius = 300;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            resources.ApplyResources(this.dSkinPanel1, "dSkinPanel1");
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = null;
            // 
            // dSkinLabel1
            // 
            resources.ApplyResources(this.dSkinLabel1, "dSkinLabel1");
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dSkinLabel4
            // 
            resources.ApplyResources(this.dSkinLabel4, "dSkinLabel4");
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dSkinLabel5
            // 
            resources.ApplyResources(this.dSkinLabel5, "dSkinLabel5");
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dSkinLabel6
            // 
            resources.ApplyResources(this.dSkinLabel6, "dSkinLabel6");
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dSkinLabel7
            // 
            resources.ApplyResources(this.dSkinLabel7, "dSkinLabel7");
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            resources.ApplyResources(this.chb_auto, "chb_auto");
            this.chb_auto.Name = "chb_auto";
            this.chb_auto.SpaceBetweenCheckMarkAndText = 3;
            this.chb_auto.TextColorDisabled = System.Drawing.Color.Gray;
            this.chb_auto.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DXNForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.DarkGray;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chb_auto);
            this.Controls.Add(this.dSkinLabel7);
            this.Controls.Add(this.dSkinLabel5);
            this.Controls.Add(this.dSkinLabel6);
            this.Controls.Add(this.dSkinLabel4);
            this.Controls.Add(this.btn_key5);
            this.Controls.Add(this.lab_selectColor);
            this.Controls.Add(this.btn_key4);
            this.Controls.Add(this.dSkinGroupBox1);
            this.Controls.Add(this.btn_key3);
            this.Controls.Add(this.lab_sc);
            this.Controls.Add(this.btn_key2);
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
            this.Name = "DXNForm";
            this.Radius = 5;
            this.ShadowColor = System.Drawing.Color.DimGray;
            this.ShadowWidth = 12;
            this.ShowIcon = false;
            this.ShowShadow = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrom_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_RGB.InnerListBox)).EndInit();
            this.dSkinGroupBox1.ResumeLayout(false);
            this.dSkinGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_config)).EndInit();
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DSkinButton btn_key1;
        private DSkinLabel lab_sc;
        private DSkinLabel dSkinLabel2;
        /// <summary>
        /// The text and ForeColor of lab_state serve as the connection state that btn_save_Click
        /// and DeviceAttachedHandler read.
        /// </summary>
        private DSkinLabel lab_state;
        private DSkinButton btn_save;
        /// <summary>
        /// Holds four items, with the custom-colour item last. It is enabled once an LED-mode
        /// report arrives or a stored configuration with RgbData is loaded, and btn_save_Click
        /// sends the LED settings only while it is enabled.
        /// </summary>
        private DSkinComboBox cbo_RGB;
        private DuiLabel duiLabel1;
        private DSkinLabel dSkinLabel3;
        private DuiLabel duiLabel8;
        private DuiLabel duiLabel9;
        private System.Windows.Forms.Button button1;
        private DSkinGroupBox dSkinGroupBox1;
        private DSkinLabel dSkinLabel8;
        private DSkinButton btn_config_del;
        private DSkinTextBox txt_configName;
        /// <summary>
        /// Single-select, full-row and read-only, so SelectedRows[0] is the one row the config
        /// handlers act on.
        /// </summary>
        private DSkinDataGridView dgv_config;
        private DSkinButton btn_config_save;
        private DSkinButton btn_config_alter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private DuiLabel duiLabel11;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private DSkinLabel lab_selectColor;
        /// <summary>
        /// Together with btn_key1, these buttons share btn_key1_Click and differ only in their Tag.
        /// </summary>
        private DSkinButton btn_key2;
        private DSkinButton btn_key3;
        private DSkinButton btn_key4;
        private DSkinButton btn_key5;
        private DSkinPanel dSkinPanel1;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel4;
        private DSkinLabel dSkinLabel5;
        private DSkinLabel dSkinLabel6;
        private DSkinLabel dSkinLabel7;
        /// <summary>
        /// When checked, the connect handshake is skipped and the first saved configuration is
        /// written on each reconnect.
        /// </summary>
        private DSkinCheckBox chb_auto;
    }
}

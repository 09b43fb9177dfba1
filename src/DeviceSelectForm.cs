/*
 * Lists connected HID keypad devices from three vendor IDs in a grid and opens a configuration
 * dialog for the row the user picks. A search click starts a worker thread that walks the vendors
 * in turn. For vendor 16701 it probes each matching interface by sending a command and tallying
 * the reply reports for about 900 ms; for the other two vendors it maps the product ID in the
 * device path straight to a label. DeviceList is filled in the same order as the rows posted to
 * the UI thread, so grid row i and DeviceList[i] are the same device, and the configure click
 * depends on that. wDevice and the two inspect fields are shared between the worker and the report
 * callback, and clearing wDevice ends the read chain.
 */
using DSkin.Forms;
using HID_SIMPLE.DeviceConfigForm;
using HID_SIMPLE.Properties;
using HID_SIMPLE.SpecialFunction;
using HidLibrary;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace HID_SIMPLE
{
    public partial class DeviceSelectForm : DSkinForm
    {
        /// <summary>
        /// Worker that runs t_handHID; a fresh thread is created on every search click.
        /// </summary>
        private Thread t_hid;
        /// <summary>
        /// Highest second byte seen in probe replies whose first byte is above 8, read as a key
        /// count. Reset to 0 for each probed device, written by OnReport and read by t_handHID
        /// after its wait.
        /// </summary>
        private int inspectKeyON;
        /// <summary>
        /// Probe reply code: 1 after a report starting 0x02 followed by 0x08 or 0x63, 2 after one
        /// starting 0x03 0x08, otherwise 0. The latest matching report wins.
        /// </summary>
        private int inspectRGB;
        private bool iRun = false;
        /// <summary>
        /// Device that hidSend writes to and OnReport reads from. It also serves as the per-vendor
        /// presence check, and setting it to null stops OnReport from re-arming.
        /// </summary>
        private HidDevice wDevice;
        /// <summary>
        /// UI context used to post grid rows and button state from the worker thread.
        /// </summary>
        private SynchronizationContext _synccontext;
        /// <summary>
        /// Parallel to the grid rows: the configure click indexes this list with the selected row
        /// index.
        /// </summary>
        private List<HidDevice> DeviceList = new List<HidDevice>();
        public DeviceSelectForm()
        {
            InitializeComponent();

            // Read after InitializeComponent, by which point creating the controls has installed
            // the Windows Forms context on this thread. Captured here, it lets the worker marshal
            // back to the UI.
            _synccontext = SynchronizationContext.Current; //获取线程同步上下文（这里同步上下文为UI上下文）
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            // Both collections are cleared together so the row-to-device index mapping restarts
            // from zero.
            DeviceList.Clear();
            dgv_deviceList.Rows.Clear();
            // Both buttons stay disabled until the worker's final post. This blocks a second scan
            // or a configure click against a half-built list.
            btn_search.Enabled = false;
            btn_configKey.Enabled = false;

            // Loading panel is raised over the grid while the scan runs and hidden again by the
            // worker's last post.
            load_show.Visible = true;
            load_show.BringToFront();
            t_hid = new Thread(new ThreadStart(t_handHID));
            try
            {
                // Sets English as the worker's UI culture. If creating the culture fails the error
                // is ignored and the scan still starts.
                this.t_hid.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            catch (Exception)
            { }

            // Returns at once; all enumeration and probing run on the worker thread.
            t_hid.Start();
            
        }

        /// <summary>
        /// Scans three vendors in a fixed order with 100 ms pauses between them. Each matching
        /// interface adds one DeviceList entry and posts exactly one grid row, which keeps the two
        /// aligned.
        /// </summary>
        private void t_handHID()
        {
            // Only a presence check; the full list is enumerated again below.
            wDevice = HidDevices.Enumerate(16701).FirstOrDefault();
            if (wDevice != null)
            {
                List<HidDevice> tmpLh = HidDevices.Enumerate(16701).ToList();
                foreach (var device in tmpLh)
                {
                    // Accepts only interface mi_03 of product 553a or 553b. IndexOf is
                    // case-sensitive, so the path must contain these in lower case.
                    if ((device.DevicePath.IndexOf("mi_03") != -1) && (device.DevicePath.IndexOf("pid_553a") != -1 || device.DevicePath.IndexOf("pid_553b") != -1))
                    {
                        // Added before probing, so every matched device gets a row whatever the
                        // probe outcome.
                        DeviceList.Add(device);
                        wDevice = device;
                        // Counters are reset per device so replies from one device cannot leak
                        // into the next one's result.
                        inspectKeyON = inspectRGB = 0;
                        wDevice.OpenDevice();
                        // Reads start only from DeviceAttachedHandler, so the Inserted
                        // subscription and event monitoring below are what start the OnReport
                        // chain.
                        wDevice.Inserted += DeviceAttachedHandler;
                        wDevice.MonitorDeviceEvents = true;

                        string Str = "55";
                        // Payload for the probe command, converted from its hex text by StrHelper.
                        byte[] byData = StrHelper.HexStringToBytes(Str);
                        // The command is sent twice; the second send runs only if the first
                        // succeeded, and either failure yields the ts_msg1 row.
                        if (hidSend(byData) && hidSend(byData))
                        {
                            // Three 300 ms sleeps give roughly 900 ms for OnReport to collect
                            // replies.
                            Thread.Sleep(300);
                            Thread.Sleep(300);
                            Thread.Sleep(300);
                            // Nulling the device makes the next OnReport call return without
                            // re-arming, which ends the read chain. The counters are then read as
                            // final.
                            wDevice = null;
                            string resultStr = "";
                            // A key count of 0 means no counted replies and falls to str_unkModel1
                            // below. For example, replies 02 08 and then 09 04 give inspectRGB 1
                            // and inspectKeyON 4, so the label is str_fxjOr4K.
                            if (inspectKeyON != 0)
                            {
                                if (inspectRGB == 1)
                                {
                                    if (inspectKeyON == 5)
                                    {
                                        resultStr = Resources.str_dxnOr5K;
                                    }
                                    else if (inspectKeyON == 4)
                                    {
                                        resultStr = Resources.str_fxjOr4K;
                                    }
                                    else
                                    {
                                        // Other counts are spelled out, e.g. 3 becomes "3" +
                                        // str_jxjp, which the configure click sends to K3Form.
                                        resultStr = inspectKeyON.ToString() + Resources.str_jxjp;
                                    }
                                }
                                else if (inspectRGB == 2)
                                {
                                    if (inspectKeyON == 5)
                                    {
                                        resultStr = Resources.str_2KPlus;
                                    }
                                    else if (inspectKeyON == 6)
                                    {
                                        resultStr = Resources.str_3KPlus;
                                    }
                                    else
                                    {
                                        resultStr = Resources.str_unkModel1;
                                    }
                                }
                                else if (inspectRGB == 0)
                                {
                                    // Default for code 0, overridden only for key counts 1 and 7.
                                    resultStr = Resources.str_unkModel2;
                                    if (inspectKeyON == 1)
                                    {
                                        resultStr = Resources.str_jtkgKey;
                                    }
                                    if (inspectKeyON==7)
                                    {
                                        resultStr = Resources.str_7Kwd;
                                    }
                                }
                                // resultStr is declared inside the loop, so each posted lambda
                                // adds its own device's label with a timestamp.
                                _synccontext.Post(_ =>
                                {
                                    dgv_deviceList.Rows.Add(resultStr, DateTime.Now.ToString());
                                }, null);
                            }
                            else
                            {
                                // No counted replies: the model could not be told, so the full
                                // candidate list is offered at configure time.
                                _synccontext.Post(_ =>
                                {
                                    dgv_deviceList.Rows.Add(Resources.str_unkModel1, DateTime.Now.ToString());
                                }, null);
                            }
                        }
                        else
                        {
                            // Send failure still posts a row so the grid stays aligned with
                            // DeviceList.
                            _synccontext.Post(_ =>
                            {
                                dgv_deviceList.Rows.Add(Resources.ts_msg1, DateTime.Now.ToString());
                            }, null);

                        }
                    }

                }
            }

            // Short pause before enumerating the next vendor.
            Thread.Sleep(100);
            //找老配件
            wDevice = HidDevices.Enumerate(34824).FirstOrDefault();
            // Vendor 34824 devices are labelled from the product ID alone, with no probe.
            if (wDevice != null)
            {
                List<HidDevice> tmpLh = HidDevices.Enumerate(34824).ToList();
                foreach (var device in tmpLh)
                {
                    // Only interface mi_03 is listed; other interfaces of the same device are
                    // skipped.
                    if (device.DevicePath.IndexOf("mi_03") != -1)
                    {
                        DeviceList.Add(device);
                        // Starts at str_sbz. The checks below are independent ifs, so a later
                        // matching product ID overwrites an earlier one.
                        string deviceType = Resources.str_sbz;
                        if (device.DevicePath.IndexOf("pid_6600") != -1)
                        {
                            deviceType = "1" + Resources.str_jxjp;
                        }

                        if (device.DevicePath.IndexOf("pid_6601") != -1)
                        {
                            deviceType = "2" + Resources.str_jxjp;
                        }

                        if (device.DevicePath.IndexOf("pid_6602") != -1)
                        {
                            deviceType = Resources.str_2Kmini;
                        }

                        if (device.DevicePath.IndexOf("pid_6603") != -1)
                        {
                            deviceType = "3" + Resources.str_jxjp;
                        }

                        if (device.DevicePath.IndexOf("pid_6604") != -1)
                        {
                            deviceType = "4" + Resources.str_jxjp;
                        }

                        if (device.DevicePath.IndexOf("pid_6605") != -1)
                        {
                            deviceType = "5" + Resources.str_jxjp;
                        }

                        if (device.DevicePath.IndexOf("pid_6606") != -1)
                        {
                            deviceType = "6" + Resources.str_jxjp;
                        }

                        if (device.DevicePath.IndexOf("pid_6607") != -1)
                        {
                            deviceType = Resources.str_7Kwd;
                        }

                        if (device.DevicePath.IndexOf("pid_6608") != -1)
                        {
                            deviceType = "7" + Resources.str_jxjp;
                        }

                        if (device.DevicePath.IndexOf("pid_6609") != -1)
                        {
                            deviceType = "8" + Resources.str_jxjp;
                        }

                        if (device.DevicePath.IndexOf("pid_660a") != -1)
                        {
                            deviceType = "9" + Resources.str_jxjp;
                        }
                        if (device.DevicePath.IndexOf("pid_660b") != -1)
                        {
                            deviceType = "12" + Resources.str_jxjp;
                        }
                        if (device.DevicePath.IndexOf("pid_660c") != -1)
                        {
                            deviceType = Resources.str_dxnsb;
                        }
                        if (device.DevicePath.IndexOf("pid_660d") != -1)
                        {
                            deviceType = Resources.str_2KPlus;
                        }
                        if (device.DevicePath.IndexOf("pid_660e") != -1)
                        {
                            deviceType = Resources.str_3KPlus;
                        }
                        if (device.DevicePath.IndexOf("pid_660f") != -1)
                        {
                            deviceType =  Resources.str_jtkgKey;
                        }
                        if (device.DevicePath.IndexOf("pid_6610") != -1)
                        {
                            deviceType = Resources.str_4KCC;
                        }
                        if (device.DevicePath.IndexOf("pid_6611") != -1)
                        {
                            deviceType = Resources.str_fxj;
                        }
                        if (device.DevicePath.IndexOf("pid_6612") != -1)
                        {
                            deviceType = Resources.str_DIY10K;
                        }
                        if (device.DevicePath.IndexOf("pid_6613") != -1)
                        {
                            deviceType = Resources.str_xnAnd4K;
                        }
                        if (device.DevicePath.IndexOf("pid_6614") != -1)
                        {
                            deviceType = Resources.str_8KDZ6;
                        }
                        if (device.DevicePath.IndexOf("pid_6615") != -1)
                        {
                            deviceType = Resources.str_4KCC_new;
                        }
                        // Unknown product IDs become str_sbsb here. pid_6616 to pid_6618 are
                        // tested after this fallback, so for pid_6617 the label first becomes
                        // str_sbsb and is then replaced by str_8K_new.
                        if (deviceType == Resources.str_sbz)
                        {
                            deviceType = Resources.str_sbsb;
                        }
                        if (device.DevicePath.IndexOf("pid_6616") != -1)
                        {
                            deviceType = Resources.str_5KTouch;
                        }
                        if (device.DevicePath.IndexOf("pid_6617") != -1)
                        {
                            deviceType = Resources.str_8K_new;
                        }
                        if (device.DevicePath.IndexOf("pid_6618") != -1)
                        {
                            deviceType = Resources.str_3KDZ15;
                        }
                        // deviceType is declared per iteration, so each queued lambda keeps its
                        // own label.
                        _synccontext.Post(_ =>
                        {
                            dgv_deviceList.Rows.Add(deviceType, DateTime.Now.ToString());
                        }, null);
                    }

                }
            }
            Thread.Sleep(100);
            // Third vendor, 4489, is filtered below to product 34868 and labelled str_10KDZ1
            // directly.
            wDevice = HidDevices.Enumerate(4489).FirstOrDefault();
            if (wDevice != null)
            {
                // One variable is shared across iterations, but every matching iteration assigns
                // the same label, so the captured value is the same for each row.
                string deviceType = Resources.str_sbz;
                List<HidDevice> tmpLh = HidDevices.Enumerate(4489,new[] { 34868 }).ToList();
                foreach (var device in tmpLh)
                {
                    // Path is written to the trace output to help match the filter strings below.
                    Trace.WriteLine(device.DevicePath);
                    // Keeps one path per device: interface mi_00 whose path also contains the
                    // "&0000#" segment.
                    if (device.DevicePath.IndexOf("&mi_00") != -1 && device.DevicePath.IndexOf("&0000#") != -1)
                    {
                       
                        DeviceList.Add(device);
                         deviceType = Resources.str_10KDZ1;
                        _synccontext.Post(_ =>
                        {
                            dgv_deviceList.Rows.Add(deviceType, DateTime.Now.ToString());
                        }, null);
                    }

                }
                
            }
            Thread.Sleep(100);



            // Posted last, so on the UI queue it runs after every row post above. The buttons come
            // back only once the list is complete.
            _synccontext.Post(_ =>
            {
                btn_search.Enabled = true;
                btn_configKey.Enabled = true;
                load_show.Visible = false;
            }, null);
        }

        /// <summary>
        /// Raised by the device monitor. It issues the first ReadReport, which OnReport then keeps
        /// re-issuing.
        /// </summary>
        void DeviceAttachedHandler()
        {
            Console.WriteLine("Device attached.");
            if (wDevice != null)
                wDevice.ReadReport(OnReport);
        }

        /// <summary>
        /// Callback for each probe reply. It updates the shared counters and re-arms the read until
        /// wDevice is cleared or the device disconnects.
        /// </summary>
        void OnReport(HidReport report)
        {
            try
            {
                // Returning here without a new ReadReport is how the chain stops after the probe
                // window.
                if (wDevice == null || !wDevice.IsConnected)
                {
                    return;
                }
                Byte a = report.Data[0];
                // Only full 64-byte reports with a non-zero first byte are counted; anything else
                // is skipped but the read is still re-armed.
                if (report.Data.Length == 64 && report.Data[0] != 0)
                {

                    // The color code and key count are tested separately, since 0x02 and 0x03 are
                    // not above 8 and so never change the key count.
                    if ((report.Data[0] == 0x02 && (report.Data[1] == 0x08 || report.Data[1] == 0x63)))
                    {
                        inspectRGB = 1;
                    }
                    if ((report.Data[0] == 0x03 && report.Data[1] == 0x08))
                    {
                        inspectRGB = 2;
                    }
                    // The key count keeps the maximum, so with replies 09 03 and then 09 05 the
                    // count ends at 5.
                    if (report.Data[0] > 8)
                    {
                        if (report.Data[1] > inspectKeyON)
                            inspectKeyON = report.Data[1];
                    }
                }

                // Re-arms inside the try, so an exception above is swallowed and also ends the
                // chain.
                wDevice.ReadReport(OnReport);
            }
            catch (Exception)
            { }
        }


        /// <summary>
        /// Wraps the payload with a length byte, writes it to wDevice and returns the write result.
        /// It must run while wDevice is set.
        /// </summary>
        bool hidSend(byte[] byData)
        {

            Byte[] byNew = new Byte[byData.Length + 1];
            // Length prefix: a 1-byte payload becomes the 2-byte buffer [1, payload].
            byNew[0] = (Byte)(byData.Length);
            Array.Copy(byData, 0, byNew, 1, byData.Length);
            HidReport repWrite = wDevice.CreateReport();
            repWrite.Data = byNew;
            // 20 ms pause before each write spaces out back-to-back sends.
            Thread.Sleep(20);
            // Write with a timeout of 500; false counts as a failed send in the caller.
            return wDevice.WriteReport(repWrite, 500);
        }

        /// <summary>
        /// Opens the configuration dialog for the selected row, using the label text to choose the
        /// form and DeviceList for the path.
        /// </summary>
        private void btn_configKey_Click(object sender, EventArgs e)
        {

            // Nothing selected: shows a prompt and does nothing else.
            if (dgv_deviceList.SelectedRows.Count <= 0)
            {
                DSkinMessageBox.Show(Resources.ts_qxzsb);
                return;
            }
            // The row index doubles as the DeviceList index, which holds because rows and list
            // entries are added in the same order.
            int selectIndex = dgv_deviceList.SelectedRows[0].Index;
            // Dispatch is by the displayed label text, compared with the same resource strings the
            // scan used.
            string deviceType = dgv_deviceList.Rows[selectIndex].Cells[0].Value.ToString();
            // Each branch hides this form, shows the dialog modally, then closes this form once
            // the dialog returns.
            if (deviceType == "12" + Resources.str_jxjp)
            {
                this.Visible = false;
                new K12Form(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == "1" + Resources.str_jxjp)
            {
                this.Visible = false;
                // K1Form gets false here and true for the str_jtkgKey label, so one form serves
                // both.
                new K1Form(DeviceList[selectIndex].DevicePath, false).ShowDialog();
                this.Close();
            }
            else if (deviceType == "2" + Resources.str_jxjp)
            {
                this.Visible = false;
                new K2Form(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_2Kmini)
            {
                this.Visible = false;
                new K2Form(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == "3" + Resources.str_jxjp)
            {
                this.Visible = false;
                new K3Form(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == "4" + Resources.str_jxjp)
            {
                this.Visible = false;
                // K4Form mode 0, 1 or 2 distinguishes the plain 4-key label from str_4KCC and
                // str_4KCC_new.
                new K4Form(DeviceList[selectIndex].DevicePath, 0).ShowDialog();
                this.Close();
            }
            else if (deviceType ==  Resources.str_4KCC)
            {
                this.Visible = false;
                new K4Form(DeviceList[selectIndex].DevicePath, 1).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_4KCC_new)
            {
                this.Visible = false;
                new K4Form(DeviceList[selectIndex].DevicePath, 2).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_fxj)
            {
                this.Visible = false; 
                new FXJForm(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == "5" + Resources.str_jxjp)
            {
                this.Visible = false;
                new K5Form(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == "6" + Resources.str_jxjp)
            {
                this.Visible = false;
                new K6Form(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == "7" + Resources.str_jxjp)
            {
                this.Visible = false;
                // K7Form gets false here and true for str_7Kwd.
                new K7Form(DeviceList[selectIndex].DevicePath, false).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_7Kwd)
            {
                this.Visible = false;
                new K7Form(DeviceList[selectIndex].DevicePath, true).ShowDialog();
                this.Close();
            }
            else if (deviceType == "8" + Resources.str_jxjp)
            {
                this.Visible = false;
                new K8Form(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == "9" + Resources.str_jxjp)
            {
                this.Visible = false;
                new K9Form(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_2KPlus)
            {
                this.Visible = false;
                new K2PlusForm(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_3KPlus)
            {
                this.Visible = false;
                new K3PlusForm(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_dxnsb)
            {
                this.Visible = false;
                new DXNForm(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_jtkgKey)
            {
                this.Visible = false;
                new K1Form(DeviceList[selectIndex].DevicePath, true).ShowDialog();
                this.Close();

            }
            else if (deviceType == Resources.str_DIY10K)
            {
                this.Visible = false;
                new DIY10KForm(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_xnAnd4K)
            {
                this.Visible = false;
                new xnAnd4KForm(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_8KDZ6)
            {
                this.Visible = false;
                new K8DZ6Form(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_5KTouch)
            {
                this.Visible = false;
                new K5TouchForm(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_10KDZ1)
            {
                this.Visible = false;
                new K10DZ1Form(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_8K_new)
            {
                this.Visible = false;
                new K8NewForm(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else if (deviceType == Resources.str_3KDZ15)
            {
                this.Visible = false;
                new K3DZ15Form(DeviceList[selectIndex].DevicePath).ShowDialog();
                this.Close();
            }
            else
            {
                // Ambiguous probe results lead to a candidate list for the user to choose from.
                // Any other label, such as ts_msg1 or str_sbsb, reaches CategorySelectForm with an
                // empty list.
                List<string> selectList = new List<string>();
                if (deviceType == Resources.str_fxjOr4K)
                {
                    selectList.Add("4" + Resources.str_jxjp);
                    selectList.Add(Resources.str_fxj);
                    selectList.Add(Resources.str_4KCC);
                }

                if (deviceType == Resources.str_dxnOr5K)
                {
                    selectList.Add("5" + Resources.str_jxjp);
                    selectList.Add(Resources.str_dxnsb);
                }
                // No key count or an unmatched count under code 2: every keypad type is offered.
                if(deviceType== Resources.str_unkModel1)
                {
                    selectList.Add("1" + Resources.str_jxjp);
                    selectList.Add("2" + Resources.str_jxjp);
                    selectList.Add("3" + Resources.str_jxjp);
                    selectList.Add("4" + Resources.str_jxjp);
                    selectList.Add("5" + Resources.str_jxjp);
                    selectList.Add("6" + Resources.str_jxjp);
                    selectList.Add("7" + Resources.str_jxjp);
                    selectList.Add("8" + Resources.str_jxjp);
                    selectList.Add("9" + Resources.str_jxjp);
                    selectList.Add("12" + Resources.str_jxjp);
                    selectList.Add(Resources.str_dxnsb);
                    selectList.Add(Resources.str_4KCC);
                    selectList.Add(Resources.str_2Kmini);
                    selectList.Add(Resources.str_2KPlus);
                    selectList.Add(Resources.str_3KPlus);
                    selectList.Add(Resources.str_jtkgKey);
                    selectList.Add(Resources.str_7Kwd);
                    selectList.Add(Resources.str_fxj);
                }
                // Code 0 without count 1 or 7: only the two types that code 0 can produce are
                // offered.
                if(deviceType ==Resources.str_unkModel2)
                {
                    selectList.Add(Resources.str_jtkgKey);
                    selectList.Add(Resources.str_7Kwd);
                }

                // The candidates and the device path are passed together, so the chosen type is
                // applied to this device.
                CategorySelectForm f = new CategorySelectForm(selectList, DeviceList[selectIndex].DevicePath);
                this.Visible = false;
                f.ShowDialog();
                this.Close();
            }


        }
    }
}

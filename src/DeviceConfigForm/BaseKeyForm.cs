using DSkin.Forms;
using HidLibrary;
using System.Collections.Generic;
using System.Threading;

namespace HID_SIMPLE.DeviceConfigForm
{
    /// <summary>
    /// What every settings screen shares: the keypad it talks to, the key records to send, and
    /// the selection that the key-function dialogs read and answer through.
    /// </summary>
    public class BaseKeyForm : DSkinForm
    {
        /// <summary>Model id, as buding.KeyIDToDataLen knows it.</summary>
        public string KeyboardID = "";
        public string devicePath = "";
        public HidDevice wDevice;
        public Thread t_hid;
        public bool iRun = false;
        public SynchronizationContext _synccontext;
        /// <summary>One record a key, as hex without its length byte.</summary>
        public List<string> sendData_list = new List<string>();
        /// <summary>Calibration values, one a calibration command.</summary>
        public List<int> yc_list = new List<int>();
        /// <summary>The 0-based key that the key-function dialog sets.</summary>
        public int selectIndex = 0;
        public string selectKeyCode = "";
        public string selectMediaCode = "";
        /// <summary>When set, the next key dialog only turns a code into "name★code".</summary>
        public bool isSearchKey = false;
        /// <summary>How many keys a key sequence may hold.</summary>
        public int mulitKeyLen = 0;
#if DEBUG
        public bool bDebug = true;
#else
        public bool bDebug = false;
#endif

        /// <summary>
        /// Closes the keypad handle that a reconnect replaces: its events are unhooked and no
        /// longer monitored, and the screen is told the keypad is gone.
        /// </summary>
        public void closeDevice(InsertedEventHandler attached, RemovedEventHandler removed)
        {
            if (wDevice == null)
            {
                return;
            }
            wDevice.Inserted -= attached;
            wDevice.Removed -= removed;
            wDevice.MonitorDeviceEvents = false;
            wDevice.CloseDevice();
            removed();
        }

        /// <summary>Shows one record read from the keypad or rebuilt from a saved setup.</summary>
        public virtual void handleConfig(byte[] data)
        {
        }
    }
}

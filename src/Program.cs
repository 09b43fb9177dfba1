using System;
using System.Windows.Forms;

namespace HID_SIMPLE
{
    static class Program
    {
        /// <summary>
        /// The program starts at the device list.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DeviceSelectForm());
        }
    }
}

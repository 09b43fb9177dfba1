using DSkin.DirectUI;
using System.Drawing;
using System.Windows.Forms;

namespace HID_SIMPLE.DSkinControl
{
    /// <summary>
    /// One model in CategorySelectForm's list: its picture, its name and the button that opens
    /// its settings screen.
    /// </summary>
    public class ItemDevice : DuiBaseControl
    {
        public DuiLabel lab1 = new DuiLabel();
        public DuiBaseControl pic1 = new DuiBaseControl();
        public DuiButton btn1 = new DuiButton();
        public string devicePath;

        public ItemDevice(string devicePath)
        {
            this.devicePath = devicePath;
            Size = new Size(200, 300);
            pic1.Bounds = new Rectangle(10, 10, 180, 180);
            pic1.BackgroundImageLayout = ImageLayout.Zoom;
            lab1.Bounds = new Rectangle(10, 195, 180, 50);
            btn1.Bounds = new Rectangle(40, 252, 120, 36);
            btn1.Text = "OK";
            Controls.Add(pic1);
            Controls.Add(lab1);
            Controls.Add(btn1);
        }
    }
}

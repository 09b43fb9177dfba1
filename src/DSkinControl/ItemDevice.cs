namespace HID_SIMPLE.DSkinControl
{
    public class ItemDevice : DSkin.DirectUI.DuiBaseControl
    {
        public DSkin.DirectUI.DuiLabel lab1;
        public DSkin.Controls.DSkinPictureBox pic1;
        public DSkin.DirectUI.DuiButton btn1;
        public ItemDevice(string devicePath) { }
    }
}

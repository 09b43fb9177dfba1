namespace HID_SIMPLE.CommonKeyForm
{
    public partial class KeyConfig : DSkin.Forms.DSkinForm
    {
        public KeyConfig(HID_SIMPLE.DeviceConfigForm.BaseKeyForm bkf) { }
    }
    public partial class KeyCodeForm : DSkin.Forms.DSkinForm
    {
        public KeyCodeForm(HID_SIMPLE.DeviceConfigForm.BaseKeyForm bkf, System.Collections.Generic.List<HID_SIMPLE.CLS.KeyValue> kv) { }
    }
    public partial class KeyMediaForm : DSkin.Forms.DSkinForm
    {
        public KeyMediaForm(HID_SIMPLE.DeviceConfigForm.BaseKeyForm bkf) { }
    }
}

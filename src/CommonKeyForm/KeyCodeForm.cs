using DSkin.Forms;
using HID_SIMPLE.CLS;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HID_SIMPLE.CommonKeyForm
{
    /// <summary>
    /// Keyboard key picker. Each button is one key; its Tag is the key's USB HID keyboard usage id
    /// as two-digit upper-case hex and its Text is the key's name. Modifier keys are picked in
    /// compositekeyForm, not here.
    /// </summary>
    public partial class KeyCodeForm : DSkinForm
    {
        HID_SIMPLE.DeviceConfigForm.BaseKeyForm bkf = null;
        List<KeyValue> keyList = null;

        /// <summary>
        /// With bkf.isSearchKey set, looks up the two-digit hex code in bkf.selectKeyCode, rewrites
        /// it as "name★code" and closes without being shown (an unknown code is left unchanged).
        /// Otherwise the form is a dialog: a click on a key writes "name★code" to
        /// bkf.selectKeyCode and, when keyList is not null, adds the key to keyList.
        /// </summary>
        public KeyCodeForm(HID_SIMPLE.DeviceConfigForm.BaseKeyForm bkf, List<KeyValue> keyList)
        {
            InitializeComponent();
            this.bkf = bkf;
            this.keyList = keyList;
            if (bkf.isSearchKey)
            {
                // The search flag is used once. In search mode selectKeyCode holds only the hex
                // code, e.g. "04" or "4f".
                bkf.isSearchKey = false;
                string code = bkf.selectKeyCode.ToUpper();
                this.DialogResult = DialogResult.Cancel;
                foreach (Control item in this.Controls)
                {
                    DSkin.Controls.DSkinButton btn = item as DSkin.Controls.DSkinButton;
                    if (btn != null && btn.Tag != null && btn.Tag.ToString() == code)
                    {
                        bkf.selectKeyCode = btn.Text + "★" + btn.Tag.ToString();
                        this.DialogResult = DialogResult.OK;
                        break;
                    }
                }
                // The form is never shown in search mode; closing it releases its controls.
                this.Close();
            }
        }

        /// <summary>
        /// Shared by all key buttons: the clicked key is the result of the dialog.
        /// </summary>
        private void btnKey_Click(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinButton btn = (DSkin.Controls.DSkinButton)sender;
            string tag = btn.Tag.ToString();
            bkf.selectKeyCode = btn.Text + "★" + tag;
            if (keyList != null)
            {
                keyList.Add(new KeyValue { KeyCodeData = tag, KeyText = btn.Text });
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}

using DSkin.Forms;
using System;
using System.Windows.Forms;

namespace HID_SIMPLE.CommonKeyForm
{
    /// <summary>
    /// Media key picker. Each button's Tag is the four-byte code the keypad stores, "xx,xx,xx,xx"
    /// in lower-case hex: the HID consumer-page usage id, low byte first, then 00,00.
    /// </summary>
    public partial class KeyMediaForm : DSkinForm
    {
        HID_SIMPLE.DeviceConfigForm.BaseKeyForm bkf = null;

        /// <summary>
        /// With bkf.isSearchKey set, looks up the code in bkf.selectMediaCode, rewrites it as
        /// "name★code" and closes without being shown (an unknown code is left unchanged).
        /// Otherwise the form is a dialog: a click on a key writes "name★code" to
        /// bkf.selectMediaCode.
        /// </summary>
        public KeyMediaForm(HID_SIMPLE.DeviceConfigForm.BaseKeyForm bkf)
        {
            InitializeComponent();
            this.bkf = bkf;
            if (bkf.isSearchKey)
            {
                // The search flag is used once. In search mode selectMediaCode holds only the code.
                bkf.isSearchKey = false;
                this.DialogResult = DialogResult.Cancel;
                foreach (Control item in this.Controls)
                {
                    DSkin.Controls.DSkinButton btn = item as DSkin.Controls.DSkinButton;
                    if (btn != null && btn.Tag != null && string.Equals(btn.Tag.ToString(), bkf.selectMediaCode, StringComparison.OrdinalIgnoreCase))
                    {
                        bkf.selectMediaCode = btn.Text + "★" + btn.Tag.ToString();
                        this.DialogResult = DialogResult.OK;
                        break;
                    }
                }
                // The form is never shown in search mode; closing it releases its controls.
                this.Close();
            }
        }

        /// <summary>
        /// Shared by all media key buttons: the clicked key is the result of the dialog.
        /// </summary>
        private void btnMedia_Click(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinButton btn = (DSkin.Controls.DSkinButton)sender;
            bkf.selectMediaCode = btn.Text + "★" + btn.Tag.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}

/*
 * Lets the user give one key of bkf's keypad a keyboard, mouse, media or sequence function, then
 * builds that key's byte record. The shared bkf object carries values between dialogs. Each picker
 * button preloads a bkf field, opens a child dialog, and reads the choice back from that field
 * after OK. The choice is kept here as a "label★value" string, or in keyList for sequences. On OK
 * the record is padded, stored in bkf.sendData_list and sent, with its length in front, to
 * bkf.handleConfig.
 */
using DSkin.Forms;
using HID_SIMPLE.CLS;
using HID_SIMPLE.DeviceConfigForm;
using HID_SIMPLE.SpecialFunction;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HID_SIMPLE.CommonKeyForm
{
    /// <summary>
    /// Gives the key bkf.selectIndex a new function: a keyboard key with modifiers, a mouse
    /// action, a media key or a key sequence. OK writes the key's record into sendData_list and
    /// shows it through the screen's handleConfig.
    /// </summary>
    public partial class KeyConfig : DSkinForm
    {
        /// <summary>
        /// Owning screen; its isSearchKey, selectKeyCode and selectMediaCode fields pass values
        /// into and out of the child dialogs.
        /// </summary>
        private BaseKeyForm bkf;
        /// <summary>Modifier mask chosen in compositekeyForm, as "names★mask".</summary>
        private string modifierCode = "";
        /// <summary>Keyboard key chosen in KeyCodeForm, as "name★code".</summary>
        private string keyCode = "";
        /// <summary>Media key chosen in KeyMediaForm, as "name★xx,xx,xx,xx".</summary>
        private string mediaCode = "";
        /// <summary>
        /// Sequence keys in press order; KeyCodeForm appends to this list itself.
        /// </summary>
        private List<KeyValue> keyList = new List<KeyValue>();
        /// <summary>These keypads' keys hold only a key sequence, right after the key number.</summary>
        private bool sequenceOnly;

        public KeyConfig(BaseKeyForm bkf)
        {
            InitializeComponent();
            this.bkf = bkf;
            // The combo gets exactly four entries, and btn_ok_Click maps its selected index back
            // to a code through buding.IndexToMouse.
            for (int i = 0; i < 4; i++)
            {
                cbo_mouse.Items.Add(new DSkin.DirectUI.DuiLabel { Text = buding.MouseIndexToName(i) });
            }
            cbo_mouse.SelectedIndex = 1;
            // Only these two keyboard IDs turn on sequence-only mode, which disables every other
            // input.
            sequenceOnly = bkf.KeyboardID == "10KDZ1" || bkf.KeyboardID == "8KDZ6";
            if (sequenceOnly)
            {
                rb_keyboard.Enabled = rb_mouse.Enabled = rb_media.Enabled = false;
                btn_modifier.Enabled = btn_key.Enabled = btn_media.Enabled = cbo_mouse.Enabled = false;
                num_x.Enabled = num_y.Enabled = num_wheel.Enabled = false;
                rb_sequence.Checked = true;
            }
        }

        private void btn_modifier_Click(object sender, EventArgs e)
        {
            bkf.isSearchKey = false;
            // The current choice is preloaded so the dialog can start from it; on Cancel the old
            // value stays.
            bkf.selectKeyCode = modifierCode;
            if (new compositekeyForm(bkf).ShowDialog() == DialogResult.OK)
            {
                modifierCode = bkf.selectKeyCode;
                // Only the part before '★' is shown; the part after it is what btn_ok_Click
                // writes.
                lab_modifier.Text = modifierCode.Split('★')[0];
                rb_keyboard.Checked = true;
            }
        }

        private void btn_key_Click(object sender, EventArgs e)
        {
            bkf.isSearchKey = false;
            bkf.selectKeyCode = keyCode;
            if (new KeyCodeForm(bkf, null).ShowDialog() == DialogResult.OK)
            {
                keyCode = bkf.selectKeyCode;
                lab_key.Text = keyCode.Split('★')[0];
                rb_keyboard.Checked = true;
            }
        }

        private void btn_media_Click(object sender, EventArgs e)
        {
            bkf.isSearchKey = false;
            bkf.selectMediaCode = mediaCode;
            if (new KeyMediaForm(bkf).ShowDialog() == DialogResult.OK)
            {
                mediaCode = bkf.selectMediaCode;
                lab_media.Text = mediaCode.Split('★')[0];
                rb_media.Checked = true;
            }
        }

        private void btn_sequenceAdd_Click(object sender, EventArgs e)
        {
            // Adding stops once the list holds bkf.mulitKeyLen keys; the dialog result is ignored
            // because KeyCodeForm edits keyList directly.
            if (keyList.Count >= bkf.mulitKeyLen) return;
            bkf.isSearchKey = false;
            new KeyCodeForm(bkf, keyList).ShowDialog();
            showSequence();
            rb_sequence.Checked = true;
        }

        private void btn_sequenceClear_Click(object sender, EventArgs e)
        {
            keyList.Clear();
            showSequence();
        }

        private void showSequence()
        {
            // Rebuilt from scratch so the label always mirrors keyList.
            lab_sequence.Text = "";
            foreach (KeyValue kv in keyList)
            {
                lab_sequence.Text += kv.KeyText + " ";
            }
        }

        /// <summary>
        /// The record is the key number, the function and its values, padded with zeros to the
        /// model's record length (without the length byte, as sendData_list holds it).
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            List<byte> record = new List<byte>();
            // Key numbers are 1-based in the record: selectIndex 0 is written as 1.
            record.Add((byte)(bkf.selectIndex + 1));
            if (sequenceOnly)
            {
                // Each early return leaves the dialog open and writes nothing.
                if (keyList.Count == 0) return;
                // In this mode the codes follow the key number directly, with no type byte or
                // count.
                foreach (KeyValue kv in keyList) record.Add(Convert.ToByte(kv.KeyCodeData, 16));
            }
            else if (rb_keyboard.Checked)
            {
                if (keyCode == "" && modifierCode == "") return;
                record.Add(1);
                // The mask is parsed as decimal but the key as hex, so a stored "10" gives 10 for
                // the mask and 16 for the key; an empty part becomes 0.
                record.Add(modifierCode == "" ? (byte)0 : Convert.ToByte(modifierCode.Split('★')[1]));
                record.Add(keyCode == "" ? (byte)0 : Convert.ToByte(keyCode.Split('★')[1], 16));
            }
            else if (rb_mouse.Checked)
            {
                record.Add(2);
                record.Add((byte)buding.IndexToMouse(cbo_mouse.SelectedIndex));
                // The cast through sbyte stores negatives in two's complement, so -5 is written as
                // 0xFB.
                record.Add((byte)(sbyte)typedValue(num_x));
                record.Add((byte)(sbyte)typedValue(num_y));
                record.Add((byte)(sbyte)typedValue(num_wheel));
            }
            else if (rb_media.Checked)
            {
                if (mediaCode == "") return;
                record.Add(3);
                record.AddRange(StrHelper.HexStringToBytes(mediaCode.Split('★')[1]));
            }
            else
            {
                if (keyList.Count == 0) return;
                record.Add(4);
                // The count comes before the codes, so three keys give 04, 03 and then the three
                // codes.
                record.Add((byte)keyList.Count);
                foreach (KeyValue kv in keyList) record.Add(Convert.ToByte(kv.KeyCodeData, 16));
            }

            // The length comes back as hex text, so "0a" pads the record with zeros to 10 bytes.
            int len = Convert.ToByte(buding.KeyIDToDataLen(bkf.KeyboardID), 16);
            while (record.Count < len) record.Add(0);
            string data = StrHelper.bytesToHexStr(record.ToArray(), len, 0);
            bkf.sendData_list[bkf.selectIndex] = data;
            // handleConfig receives the same hex text with the length joined in front by a comma.
            bkf.handleConfig(StrHelper.HexStringToBytes(buding.KeyIDToDataLen(bkf.KeyboardID) + "," + data));

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// What the box shows: under Mono a value typed without Enter is not yet in Value.
        /// </summary>
        private static decimal typedValue(NumericUpDown box)
        {
            decimal value;
            // Text is clamped to Minimum..Maximum, so with Maximum 100 a typed 250 gives 100;
            // Value is used when Text does not parse.
            return decimal.TryParse(box.Text, out value) ? Math.Max(box.Minimum, Math.Min(box.Maximum, value)) : box.Value;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

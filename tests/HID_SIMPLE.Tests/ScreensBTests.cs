/*
 * Runs the 5K, 8K, new 8K, 8KDZ6, DXN and 12K screens through save-and-reopen round trips for
 * keys, lighting and colour, and for calibration values in yc_list, including a named setup saved
 * and loaded through the config grid. The helpers build on each other: Open builds a form through
 * Screen and checks its read, GiveSequence sets up the KeyConfig and KeyCodeForm steps before
 * clicking the key button, PickColour answers the colour dialog from a timer, and Save confirms
 * and clicks btn_save. Three tests then read the records from the path to check the bytes of the
 * DZ6 sequence, the auto-mode write and the lighting position codes.
 */
using DSkin.Controls;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.DeviceConfigForm;
using HID_SIMPLE.Properties;
using HidLibrary;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace HID_SIMPLE.Tests
{
    /// <summary>
    /// The 5-key, 8-key, new 8-key, 8-key DZ6, DXN and 12-key screens, which keep their layout in
    /// their own .cs file, against their stand-in keypads.
    /// </summary>
    public class ScreensBTests
    {
        /// <summary>
        /// Unlisted model strings, "12K" among them, build K12Form.
        /// </summary>
        private static BaseKeyForm Screen(string model, string path)
        {
            switch (model)
            {
                case "5K": return new K5Form(path);
                case "8K": return new K8Form(path);
                case "8K-new": return new K8NewForm(path);
                case "8KDZ6": return new K8DZ6Form(path);
                case "DXN": return new DXNForm(path);
                default: return new K12Form(path);
            }
        }

        /// <summary>Opens the screen and waits until it has read the keypad.</summary>
        private static BaseKeyForm Open(string model, string path, int keys)
        {
            BaseKeyForm form = Screen(model, path);
            form.Show();
            Assert.True(Ui.Until(() => Ui.Find<DSkinLabel>(form, "lab_state").Text == Resources.str_ylj
                && form.sendData_list[keys - 1].StartsWith(keys.ToString("x2") + ",")), "connects and reads");
            // The screen sends the read request twice: let the second answer arrive too.
            Ui.Until(() => false, 300);
            return form;
        }

        /// <summary>Gives a key the key sequence of these usage ids, through KeyConfig.</summary>
        private static void GiveSequence(Form form, string keyButton, params string[] keyTags)
        {
            // For each usage id, btn_sequenceAdd is pressed in KeyConfig and then the KeyCodeForm
            // button whose Tag equals the id; First throws if no button has that Tag. btn_ok comes
            // after all the ids, so "05", "04" gives a two-entry sequence.
            foreach (string tag in keyTags)
            {
                Ui.When<KeyConfig>(kc => Ui.Find<DSkinButton>(kc, "btn_sequenceAdd").PerformClick());
                Ui.When<KeyCodeForm>(kf => kf.Controls.OfType<DSkinButton>().First(b => (string)b.Tag == tag).PerformClick());
            }
            Ui.When<KeyConfig>(kc => Ui.Find<DSkinButton>(kc, "btn_ok").PerformClick());
            Ui.Find<DSkinButton>(form, keyButton).PerformClick();
        }

        /// <summary>Picks a colour in the screen's colour dialog, as a user would, and confirms it.</summary>
        private static void PickColour(Form form, Color colour)
        {
            // The screen must have a private instance field named colorDialog1; otherwise GetField
            // returns null and GetValue throws.
            ColorDialog dialog = (ColorDialog)form.GetType()
                .GetField("colorDialog1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // The timer polls every 50 ms until a modal form from the System.Windows.Forms
            // assembly is open, then disposes itself so it acts once, sets the dialog's Color and
            // closes that form with OK.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>()
                    .FirstOrDefault(f => f.Modal && f.GetType().Assembly == typeof(Form).Assembly);
                if (shown == null) return;
                timer.Dispose();
                dialog.Color = colour;
                shown.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // The timer is started before the handler is called, because a modal dialog opened by
            // the handler would not return until something answers it.
            Ui.Call(form, "lab_selectColor_Click", System.EventArgs.Empty);
        }

        private static void Save(Form form)
        {
            Ui.Answer(DialogResult.OK);
            Ui.Find<DSkinButton>(form, "btn_save").PerformClick();
            Assert.Equal(0, Ui.Pending);
        }


        [Theory]
        [InlineData("5K", "8808:6605", 5)]
        [InlineData("8K", "8808:6609", 8)]
        [InlineData("8K-new", "8808:6617", 8)]
        [InlineData("8KDZ6", "8808:6614", 7)]
        [InlineData("DXN", "8808:660c", 5)]
        [InlineData("12K", "8808:660b", 12)]
        public void ShowsTheKeypadAndAKeyLightAndColourSavedAreWhatItThenAnswers(string model, string keypad, int keys)
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug(keypad);
                BaseKeyForm form = Open(model, path, keys);
                for (int i = 1; i <= keys; i++)
                {
                    Assert.Equal(Resources.str_aj + i + ": " + Resources.str_empty, Ui.Find<DSkinButton>(form, "btn_key" + i).Text);
                }
                DSkinComboBox lighting = Ui.Find<DSkinComboBox>(form, "cbo_RGB");
                Assert.True(lighting.Enabled);
                Assert.Equal(0, lighting.SelectedIndex);

                // The DZ6 keypad's keys hold only a key sequence; the others get a keyboard key.
                string shown;
                if (model == "8KDZ6")
                {
                    GiveSequence(form, "btn_key" + keys, "1E");
                    // A sequence's text uses a full-width colon and ends each entry with a space,
                    // so usage id 1E shows as "：1 ", while a keyboard key uses ":" with no
                    // trailing space.
                    shown = Resources.str_djhy + "：1 ";
                }
                else
                {
                    Ui.GiveKey(form, "btn_key" + keys, "1E");
                    shown = Resources.str_jp + ":1";
                }
                Assert.Equal(shown, Ui.Find<DSkinButton>(form, "btn_key" + keys).Text);

                // The custom effect with a colour where the screen has one, else the third effect.
                int effect = lighting.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(Resources.str_RGB_custom);
                Color colour = Color.FromArgb(0x12, 0x34, 0x56);
                // IndexOf gives -1 when no entry has the str_RGB_custom text, and that -1 decides
                // both the entry chosen here and whether the colour is checked after reopening.
                lighting.SelectedIndex = effect < 0 ? 2 : effect;
                if (effect >= 0) PickColour(form, colour);
                Save(form);
                Ui.Dispose(form);

                BaseKeyForm again = Open(model, path, keys);
                Assert.Equal(shown, Ui.Find<DSkinButton>(again, "btn_key" + keys).Text);
                Assert.Equal(Resources.str_aj + "1: " + Resources.str_empty, Ui.Find<DSkinButton>(again, "btn_key1").Text);
                Assert.Equal(effect < 0 ? 2 : effect, Ui.Find<DSkinComboBox>(again, "cbo_RGB").SelectedIndex);
                if (effect >= 0)
                {
                    Assert.Equal(colour.ToArgb(), Ui.Find<DSkinLabel>(again, "lab_selectColor").BackColor.ToArgb());
                }
            });
        }

        /// <summary>Calibration values the screen holds are written on Save and read back, one per key.</summary>
        [Theory]
        [InlineData("5K", "8808:6605", 5)]
        [InlineData("8K-new", "8808:6617", 8)]
        [InlineData("8KDZ6", "8808:6614", 7)]
        [InlineData("DXN", "8808:660c", 5)]
        public void CalibrationSavedIsWhatTheKeypadThenAnswers(string model, string keypad, int keys)
        {
            Ui.Run(() =>
            {
                // Calibration starts at zero for every key and is set to 300 plus the index, so
                // for five keys the second form must hold 300 to 304.
                string path = Ui.Plug(keypad + ";" + keypad);
                BaseKeyForm form = Open(model, path, keys);
                Assert.Equal(Enumerable.Repeat(0, keys), form.yc_list);
                for (int i = 0; i < keys; i++) form.yc_list[i] = 300 + i;
                Save(form);
                Ui.Dispose(form);

                BaseKeyForm again = Open(model, path, keys);
                // The calibration comparison is part of the awaited condition, and its failure
                // message lists the values that were read.
                Assert.True(Ui.Until(() => again.yc_list.SequenceEqual(Enumerable.Range(300, keys))), string.Join(",", again.yc_list));
            });
        }

        /// <summary>A named setup brings back its calibration values.</summary>
        [Theory]
        [InlineData("8K-new", "8808:6617", 8)]
        [InlineData("DXN", "8808:660c", 5)]
        public void NamedSetupBringsBackItsCalibration(string model, string keypad, int keys)
        {
            Ui.Run(() =>
            {
                BaseKeyForm form = Open(model, Ui.Plug(keypad), keys);
                for (int i = 0; i < keys; i++) form.yc_list[i] = 300 + i;
                // The GUID keeps the name distinct, and the grid's last row is then selected as
                // this setup, which holds only while new rows go to the end.
                Ui.Find<DSkinTextBox>(form, "txt_configName").Text = "setup " + System.Guid.NewGuid().ToString("N");
                Ui.Answer(DialogResult.OK);
                Ui.Find<DSkinButton>(form, "btn_config_save").PerformClick();
                // Zeroing the values after the save means the check after the double-click can
                // only pass if loading the setup restored them.
                for (int i = 0; i < keys; i++) form.yc_list[i] = 0;

                DSkinDataGridView grid = Ui.Find<DSkinDataGridView>(form, "dgv_config");
                grid.ClearSelection();
                grid.Rows[grid.Rows.Count - 1].Selected = true;
                Ui.Call(form, "dgv_config_CellMouseDoubleClick");
                Assert.Equal(Enumerable.Range(300, keys), form.yc_list);
                // The setup is deleted at the end, and the auto-mode test requires an empty grid
                // before it saves its own.
                Ui.Answer(DialogResult.Yes);
                Ui.Find<DSkinButton>(form, "btn_config_del").PerformClick();
            });
        }

        /// <summary>
        /// In auto mode a keypad plugged in is left as it is while there is no named setup, and
        /// gets the first one, its lighting included, once there is.
        /// </summary>
        [Fact]
        public void K8DZ6AutoModeWritesTheFirstSetupToAKeypadPluggedIn()
        {
            string keypads = "8808:6614;8808:6614;8808:6614;8808:6614";
            string path = Ui.Plug(keypads);
            // Each call clears the STANDIN_KEYPADS environment variable before building a new
            // K8DZ6Form on the same path, then ticks chb_auto.
            System.Func<BaseKeyForm> unplugAndOpenInAutoMode = () =>
            {
                System.Environment.SetEnvironmentVariable("STANDIN_KEYPADS", "");
                BaseKeyForm form = new K8DZ6Form(path);
                form.Show();
                Ui.Find<DSkinCheckBox>(form, "chb_auto").Checked = true;
                return form;
            };
            Ui.Run(() =>
            {
                BaseKeyForm form = unplugAndOpenInAutoMode();
                DSkinLabel state = Ui.Find<DSkinLabel>(form, "lab_state");
                // An empty grid here is the "no named setup yet" case: the keypad is set again and
                // only the green state colour is expected.
                Assert.Equal(0, Ui.Find<DSkinDataGridView>(form, "dgv_config").Rows.Count);
                Ui.Plug(keypads);
                Assert.True(Ui.Until(() => state.ForeColor == Color.Green), "connects");
                Ui.Dispose(form);

                // The setup saved here, key 2 with sequence 05 and lighting entry 2, is the one
                // the next auto-mode form is expected to write.
                form = Open("8KDZ6", path, 7);
                GiveSequence(form, "btn_key2", "05");
                Ui.Find<DSkinComboBox>(form, "cbo_RGB").SelectedIndex = 2;
                Ui.Find<DSkinTextBox>(form, "txt_configName").Text = "auto";
                Ui.Answer(DialogResult.OK);
                Ui.Find<DSkinButton>(form, "btn_config_save").PerformClick();
                Ui.Dispose(form);

                form = unplugAndOpenInAutoMode();
                // The OK answer is arranged before the keypads are set again, since no button is
                // clicked in this phase.
                Ui.Answer(DialogResult.OK);
                Ui.Plug(keypads);
                Assert.True(Ui.Until(() => Ui.Pending == 0), "saves");
                Ui.Answer(DialogResult.Yes);
                Ui.Find<DSkinButton>(form, "btn_config_del").PerformClick();
            });

            // Expects key 2's record, 0x10 and 2 followed by 05 and a zero byte, and a record 2,
            // 0x63, 2 for lighting entry 2 from the setup.
            List<byte[]> records = Ui.Read(path);
            Assert.Contains(records, r => r[0] == 0x10 && r[1] == 2 && r[2] == 0x05 && r[3] == 0);
            Assert.Contains(records, r => r[0] == 2 && r[1] == 0x63 && r[2] == 2);
        }

        /// <summary>
        /// The DXN and 12-key screens turn the lighting entry into the keypad's own position code
        /// (0x0c is the DXN's first position and the 12-key's eighth) and back.
        /// </summary>
        [Theory]
        [InlineData("DXN", "8808:660c", 5, 1, 0x08)]
        [InlineData("12K", "8808:660b", 12, 8, 0x63)]
        public void LightingEntryIsWrittenAsTheKeypadsPositionCode(string model, string keypad, int keys, int entry, int lightingRecord)
        {
            string path = null;
            Ui.Run(() =>
            {
                path = Ui.Plug(keypad + ";" + keypad + ";" + keypad);
                BaseKeyForm form = Open(model, path, keys);
                Ui.Find<DSkinComboBox>(form, "cbo_RGB").SelectedIndex = entry;
                Save(form);
                Ui.Dispose(form);

                BaseKeyForm again = Open(model, path, keys);
                Assert.Equal(entry, Ui.Find<DSkinComboBox>(again, "cbo_RGB").SelectedIndex);
            });

            // DXN entry 1 and 12K entry 8 must both go out as 0x0c, matching ProtocolRulesTests
            // where dxn_LedToIndex(1) and LedToIndex(8) each give 0x0c.
            Assert.Contains(Ui.Read(path), r => r[0] == 2 && r[1] == lightingRecord && r[2] == 0x0c);
        }

        /// <summary>
        /// The DZ6 keypad's key holds its sequence from the byte after the key number, and
        /// KeyConfig offers it nothing but a sequence, and OK with none chosen leaves the key as it was.
        /// </summary>
        [Fact]
        public void K8DZ6KeyHoldsOnlyItsSequence()
        {
            string path = null;
            Ui.Run(() =>
            {
                path = Ui.Plug("8808:6614;8808:6614;8808:6614");
                BaseKeyForm form = Open("8KDZ6", path, 7);
                // sendData_list[1] is key 2's entry, kept to show that OK with nothing chosen
                // leaves it unchanged.
                string before = form.sendData_list[1];
                string[] pickers = { "rb_keyboard", "btn_modifier", "btn_key", "rb_mouse", "cbo_mouse", "num_x", "num_y", "num_wheel", "rb_media", "btn_media" };
                bool usable = true;
                // The step records whether any keyboard, mouse or media control is enabled, then
                // presses OK and then Cancel.
                Ui.When<KeyConfig>(kc =>
                {
                    usable = pickers.Any(p => Ui.Find<Control>(kc, p).Enabled);
                    Ui.Find<DSkinButton>(kc, "btn_ok").PerformClick();
                    Ui.Find<DSkinButton>(kc, "btn_cancel").PerformClick();
                });
                Ui.Find<DSkinButton>(form, "btn_key2").PerformClick();
                Assert.False(usable);
                Assert.Equal(before, form.sendData_list[1]);

                GiveSequence(form, "btn_key2", "05", "04");
                // 05 and 04 show as "B A " in the order given, and the saved record must carry
                // them after the key number with a zero byte after them.
                Assert.Equal(Resources.str_djhy + "：B A ", Ui.Find<DSkinButton>(form, "btn_key2").Text);
                Save(form);
            });

            Assert.Contains(Ui.Read(path), r => r[0] == 0x10 && r[1] == 2 && r[2] == 0x05 && r[3] == 0x04 && r[4] == 0);
        }
    }
}

/*
 * Covers the K2Plus, K3Plus, K3DZ15, xnAnd4K and K10DZ1 screens, each with lighting or key data
 * the other test classes do not reach: a second effect box, extra custom colours, calibration in
 * yc_list and, on the 10-key screen, layers of key sequences. Each round trip saves on one form
 * and checks a second form built on the same path; the named-setup tests then save the screen to
 * the config grid, overwrite colours or values, load the row back and delete it. Open is generic
 * so each test keeps its concrete form type, while the K10DZ1 tests use OpenK10 and their own
 * GiveSequence.
 */
using DSkin.Controls;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.DeviceConfigForm;
using HID_SIMPLE.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HID_SIMPLE.Tests
{
    /// <summary>
    /// The screens with protocols of their own (a second lighting effect and colour, three more
    /// colours, two layers of key sequences) against their stand-in keypads.
    /// </summary>
    public class ScreensCTests
    {
        /// <summary>Opens a screen and waits until it has read the keypad's last key record.</summary>
        private static T Open<T>(Func<T> make, int keys) where T : BaseKeyForm
        {
            T form = make();
            form.Show();
            DSkinLabel state = Ui.Find<DSkinLabel>(form, "lab_state");
            // The prefix is the key count in two hex digits: 5 for K2Plus gives "05,", 7 for
            // xnAnd4K gives "07,".
            string last = keys.ToString("x2") + ",";
            Assert.True(Ui.Until(() => state.Text == Resources.str_ylj && form.sendData_list[keys - 1].StartsWith(last)), "connects and reads");
            return form;
        }

        private static void Save(Form form)
        {
            Ui.Answer(DialogResult.OK);
            Ui.Find<DSkinButton>(form, "btn_save").PerformClick();
            Assert.Equal(0, Ui.Pending);
        }

        private static DSkinComboBox Combo(Form form, string name)
        {
            return Ui.Find<DSkinComboBox>(form, name);
        }

        /// <summary>
        /// Colours are compared as ARGB integers because Color equality also looks at whether a
        /// colour is named.
        /// </summary>
        private static int Colour(Form form, string label)
        {
            return Ui.Find<DSkinLabel>(form, label).BackColor.ToArgb();
        }

        /// <summary>
        /// Setting BackColor directly stands in for the colour dialog; the tests then expect Save
        /// and the setup steps to use these label colours.
        /// </summary>
        private static void SetColour(Form form, string label, Color colour)
        {
            Ui.Find<DSkinLabel>(form, label).BackColor = colour;
        }

        /// <summary>Saves the screen as a named setup and returns a finder for its grid row.</summary>
        private static Func<DataGridViewRow> SaveSetup(Form form)
        {
            // The GUID makes the name unique, so the finder below matches exactly this setup by
            // configName even when other rows exist.
            string name = "setup " + Guid.NewGuid().ToString("N");
            DSkinDataGridView grid = Ui.Find<DSkinDataGridView>(form, "dgv_config");
            Ui.Find<DSkinTextBox>(form, "txt_configName").Text = name;
            Ui.Answer(DialogResult.OK);
            Ui.Find<DSkinButton>(form, "btn_config_save").PerformClick();
            // The finder runs the search again on each call, and it reads configName from the
            // DataRowView behind each row, so the cast fails if the grid is bound to anything
            // other than a DataTable or DataView.
            Func<DataGridViewRow> row = () => grid.Rows.Cast<DataGridViewRow>()
                .FirstOrDefault(r => ((System.Data.DataRowView)r.DataBoundItem)["configName"].ToString() == name);
            Assert.NotNull(row());
            return row;
        }

        private static void LoadSetup(Form form, Func<DataGridViewRow> row)
        {
            Ui.Find<DSkinDataGridView>(form, "dgv_config").ClearSelection();
            // row() is searched again here; if the setup is missing it returns null and setting
            // Selected throws.
            row().Selected = true;
            Ui.Call(form, "dgv_config_CellMouseDoubleClick");
        }

        private static void DeleteSetup(Form form, Func<DataGridViewRow> row)
        {
            Ui.Find<DSkinDataGridView>(form, "dgv_config").ClearSelection();
            row().Selected = true;
            // Yes is the answer arranged for the delete confirmation, and afterwards the finder
            // must return null.
            Ui.Answer(DialogResult.Yes);
            Ui.Find<DSkinButton>(form, "btn_config_del").PerformClick();
            Assert.Null(row());
        }

        [Fact]
        public void K2PlusShowsTheKeypadAndAKeyAndBothEffectsSavedAreWhatItThenAnswers()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("8808:660d");
                K2PlusForm form = Open(() => new K2PlusForm(path), 5);
                DSkinButton key2 = Ui.Find<DSkinButton>(form, "btn_key2");
                Assert.Equal(Resources.str_aj + "2: " + Resources.str_empty, key2.Text);
                // Both effect boxes must be enabled once the keypad is read, and the first one
                // starts at entry 0.
                Assert.True(Combo(form, "cbo_RGB").Enabled && Combo(form, "cbo_RGB2").Enabled);
                Assert.Equal(0, Combo(form, "cbo_RGB").SelectedIndex);

                // Usage id 04 shows as str_jp plus ":A"; the K3Plus test uses 05 for "B" and the
                // K3DZ15 test 06 for "C".
                Ui.GiveKey(form, "btn_key2", "04");
                Assert.Equal(Resources.str_jp + ":A", key2.Text);
                // Entries 2 and 4 differ, so a swap between the two boxes shows after reopening.
                Combo(form, "cbo_RGB").SelectedIndex = 2;
                Combo(form, "cbo_RGB2").SelectedIndex = 4;
                Save(form);
                Ui.Dispose(form);

                K2PlusForm again = Open(() => new K2PlusForm(path), 5);
                Assert.Equal(Resources.str_jp + ":A", Ui.Find<DSkinButton>(again, "btn_key2").Text);
                Assert.Equal(2, Combo(again, "cbo_RGB").SelectedIndex);
                Assert.Equal(4, Combo(again, "cbo_RGB2").SelectedIndex);
            });
        }

        /// <summary>Both colours go out in one 0x70 write and come back as 04 64 and 04 65; the delays as 0x58..0x5c.</summary>
        [Fact]
        public void K2PlusBothCustomColoursAndTheDelaysReachTheKeypadAndANamedSetup()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("8808:660d;8808:660d");
                K2PlusForm form = Open(() => new K2PlusForm(path), 5);
                // The last entry of each box is taken as the custom one; the text check covers the
                // first box and the visible colour labels cover both.
                Combo(form, "cbo_RGB").SelectedIndex = Combo(form, "cbo_RGB").Items.Count - 1;
                Combo(form, "cbo_RGB2").SelectedIndex = Combo(form, "cbo_RGB2").Items.Count - 1;
                Assert.Equal(Resources.str_RGB_custom, Combo(form, "cbo_RGB").Text);
                Assert.True(Ui.Find<DSkinLabel>(form, "lab_selectColor").Visible && Ui.Find<DSkinLabel>(form, "lab_selectColor2").Visible);
                SetColour(form, "lab_selectColor", Color.FromArgb(0x10, 0x20, 0x30));
                SetColour(form, "lab_selectColor2", Color.FromArgb(0xa0, 0xb0, 0xc0));
                // Only the fifth delay is set, to 500, so the second form must read back 0, 0, 0,
                // 0, 500 and any index shift shows.
                form.yc_list[4] = 500;
                Save(form);
                Ui.Dispose(form);

                K2PlusForm again = Open(() => new K2PlusForm(path), 5);
                Assert.True(Ui.Until(() => Colour(again, "lab_selectColor2") == Color.FromArgb(0xa0, 0xb0, 0xc0).ToArgb()), "second colour");
                Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30).ToArgb(), Colour(again, "lab_selectColor"));
                Assert.Equal(new[] { 0, 0, 0, 0, 500 }, again.yc_list);

                // The setup saved from the second form is tested by blanking the second colour and
                // the fifth delay, then loading the row back.
                Func<DataGridViewRow> row = SaveSetup(again);
                SetColour(again, "lab_selectColor2", Color.Black);
                again.yc_list[4] = 0;
                LoadSetup(again, row);
                Assert.Equal(Color.FromArgb(0xa0, 0xb0, 0xc0).ToArgb(), Colour(again, "lab_selectColor2"));
                Assert.Equal(500, again.yc_list[4]);
                DeleteSetup(again, row);
            });
        }

        [Fact]
        public void K3PlusShowsTheKeypadAndAKeyAndBothEffectsSavedAreWhatItThenAnswers()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("8808:660e");
                K3PlusForm form = Open(() => new K3PlusForm(path), 6);
                DSkinButton key6 = Ui.Find<DSkinButton>(form, "btn_key6");
                Assert.Equal(Resources.str_aj + "6: " + Resources.str_empty, key6.Text);
                Assert.True(Combo(form, "cbo_RGB").Enabled && Combo(form, "cbo_RGB2").Enabled);

                Ui.GiveKey(form, "btn_key6", "05");
                Assert.Equal(Resources.str_jp + ":B", key6.Text);
                // Selecting entry 12 requires the first box to hold at least 13 entries.
                Combo(form, "cbo_RGB").SelectedIndex = 12;
                Combo(form, "cbo_RGB2").SelectedIndex = 3;
                Save(form);
                Ui.Dispose(form);

                K3PlusForm again = Open(() => new K3PlusForm(path), 6);
                Assert.Equal(Resources.str_jp + ":B", Ui.Find<DSkinButton>(again, "btn_key6").Text);
                Assert.Equal(12, Combo(again, "cbo_RGB").SelectedIndex);
                Assert.Equal(3, Combo(again, "cbo_RGB2").SelectedIndex);
            });
        }

        /// <summary>K3Plus's one custom colour belongs to its second effect; a named setup keeps it.</summary>
        [Fact]
        public void K3PlusCustomColourGoesWithTheSecondEffect()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("8808:660e;8808:660e");
                K3PlusForm form = Open(() => new K3PlusForm(path), 6);
                DSkinComboBox second = Combo(form, "cbo_RGB2");
                // Only the second box is set to its last entry, so the colour checked later comes
                // from that box alone.
                second.SelectedIndex = second.Items.Count - 1;
                Assert.True(Ui.Find<DSkinLabel>(form, "lab_selectColor2").Visible);
                SetColour(form, "lab_selectColor2", Color.FromArgb(0x12, 0x34, 0x56));
                Save(form);
                Ui.Dispose(form);

                K3PlusForm again = Open(() => new K3PlusForm(path), 6);
                Assert.True(Ui.Until(() => Colour(again, "lab_selectColor2") == Color.FromArgb(0x12, 0x34, 0x56).ToArgb()), "custom colour");
                Assert.Equal(Resources.str_RGB_custom, Combo(again, "cbo_RGB2").Text);

                Func<DataGridViewRow> row = SaveSetup(again);
                SetColour(again, "lab_selectColor2", Color.Black);
                // Both the colour and the second box are reset before loading, so the load must
                // restore the str_RGB_custom entry as well as the colour.
                Combo(again, "cbo_RGB2").SelectedIndex = 0;
                LoadSetup(again, row);
                Assert.Equal(Color.FromArgb(0x12, 0x34, 0x56).ToArgb(), Colour(again, "lab_selectColor2"));
                Assert.Equal(Resources.str_RGB_custom, Combo(again, "cbo_RGB2").Text);
                DeleteSetup(again, row);
            });
        }

        [Fact]
        public void K3DZ15ShowsTheKeypadAndAKeyAndTheEffectSavedAreWhatItThenAnswers()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("8808:6618");
                // K3DZ15 has three keys, so Open needs the third record with prefix "03,".
                K3DZ15Form form = Open(() => new K3DZ15Form(path), 3);
                DSkinButton key3 = Ui.Find<DSkinButton>(form, "btn_key3");
                Assert.Equal(Resources.str_aj + "3: " + Resources.str_empty, key3.Text);
                Assert.True(Combo(form, "cbo_RGB").Enabled);

                Ui.GiveKey(form, "btn_key3", "06");
                Assert.Equal(Resources.str_jp + ":C", key3.Text);
                // Entry 11 requires the box to hold at least 12 entries.
                Combo(form, "cbo_RGB").SelectedIndex = 11;
                Save(form);
                Ui.Dispose(form);

                K3DZ15Form again = Open(() => new K3DZ15Form(path), 3);
                Assert.Equal(Resources.str_jp + ":C", Ui.Find<DSkinButton>(again, "btn_key3").Text);
                Assert.Equal(11, Combo(again, "cbo_RGB").SelectedIndex);
            });
        }

        /// <summary>
        /// The custom colour goes out as 0x70 and comes back as 04 64; the three colours of the
        /// second custom effect go out as 0x71 and come back as 05 64, 06 64 and 07 64; the three
        /// calibration values as 0x58..0x5a. A named setup keeps all four colours.
        /// </summary>
        [Fact]
        public void K3DZ15CustomColourAndThreeColoursAndCalibrationReachTheKeypadAndANamedSetup()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("8808:6618;8808:6618");
                K3DZ15Form form = Open(() => new K3DZ15Form(path), 3);
                DSkinComboBox effect = Combo(form, "cbo_RGB");
                // str_RGB_custom selects the one-colour effect shown in lab_selectColor and is
                // saved first; the later str_RGB_custom2 selection hides that label and shows the
                // three-colour set.
                effect.SelectedIndex = effect.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == Resources.str_RGB_custom);
                Assert.True(Ui.Find<DSkinLabel>(form, "lab_selectColor").Visible);
                SetColour(form, "lab_selectColor", Color.FromArgb(1, 2, 3));
                // Saving between the two effects lets each save carry the colours of the selected
                // effect, and the second form must still show all four.
                Save(form);

                effect.SelectedIndex = effect.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == Resources.str_RGB_custom2);
                Assert.True(Ui.Find<DSkinLabel>(form, "lab_selectColor3").Visible && !Ui.Find<DSkinLabel>(form, "lab_selectColor").Visible);
                SetColour(form, "lab_selectColor1", Color.FromArgb(0x11, 0x12, 0x13));
                SetColour(form, "lab_selectColor2", Color.FromArgb(0x21, 0x22, 0x23));
                SetColour(form, "lab_selectColor3", Color.FromArgb(0x31, 0x32, 0x33));
                // Only the third delay is set, to 0x1234 (4660), which needs two bytes, so both
                // bytes must survive the round trip.
                form.yc_list[2] = 0x1234;
                Save(form);
                Ui.Dispose(form);

                K3DZ15Form again = Open(() => new K3DZ15Form(path), 3);
                // The third colour is the awaited condition; the selected effect text must then be
                // str_RGB_custom2, the one saved last.
                Assert.True(Ui.Until(() => Colour(again, "lab_selectColor3") == Color.FromArgb(0x31, 0x32, 0x33).ToArgb()), "third colour");
                Assert.Equal(Resources.str_RGB_custom2, Combo(again, "cbo_RGB").Text);
                Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), Colour(again, "lab_selectColor"));
                Assert.Equal(Color.FromArgb(0x11, 0x12, 0x13).ToArgb(), Colour(again, "lab_selectColor1"));
                Assert.Equal(Color.FromArgb(0x21, 0x22, 0x23).ToArgb(), Colour(again, "lab_selectColor2"));
                Assert.Equal(new[] { 0, 0, 0x1234 }, again.yc_list);

                Func<DataGridViewRow> row = SaveSetup(again);
                // All four labels are set to black before loading, so each check below passes only
                // if the setup restored that colour.
                foreach (string label in new[] { "lab_selectColor", "lab_selectColor1", "lab_selectColor2", "lab_selectColor3" })
                {
                    SetColour(again, label, Color.Black);
                }
                LoadSetup(again, row);
                Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), Colour(again, "lab_selectColor"));
                Assert.Equal(Color.FromArgb(0x11, 0x12, 0x13).ToArgb(), Colour(again, "lab_selectColor1"));
                Assert.Equal(Color.FromArgb(0x21, 0x22, 0x23).ToArgb(), Colour(again, "lab_selectColor2"));
                Assert.Equal(Color.FromArgb(0x31, 0x32, 0x33).ToArgb(), Colour(again, "lab_selectColor3"));
                DeleteSetup(again, row);
            });
        }

        [Fact]
        public void XnAnd4KShowsTheKeypadAndAKeyAndBothEffectsSavedAreWhatItThenAnswers()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("8808:6613");
                // xnAnd4K is opened with 7 keys, prefix "07,", and key 7 is the one given usage id
                // 04.
                xnAnd4KForm form = Open(() => new xnAnd4KForm(path), 7);
                DSkinButton key7 = Ui.Find<DSkinButton>(form, "btn_key7");
                Assert.Equal(Resources.str_aj + "7: " + Resources.str_empty, key7.Text);
                Assert.True(Combo(form, "cbo_RGB").Enabled && Combo(form, "cbo_RGB2").Enabled);

                Ui.GiveKey(form, "btn_key7", "04");
                Assert.Equal(Resources.str_jp + ":A", key7.Text);
                // Entries 1 and 2 differ, so the boxes cannot be confused after reopening.
                Combo(form, "cbo_RGB").SelectedIndex = 1;
                Combo(form, "cbo_RGB2").SelectedIndex = 2;
                Save(form);
                Ui.Dispose(form);

                xnAnd4KForm again = Open(() => new xnAnd4KForm(path), 7);
                Assert.Equal(Resources.str_jp + ":A", Ui.Find<DSkinButton>(again, "btn_key7").Text);
                Assert.Equal(1, Combo(again, "cbo_RGB").SelectedIndex);
                Assert.Equal(2, Combo(again, "cbo_RGB2").SelectedIndex);
            });
        }

        /// <summary>The light-on-press custom effect of the second box shows and sends the second colour, answered as 04 65.</summary>
        [Fact]
        public void XnAnd4KLightOnPressCustomEffectSendsTheSecondColour()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("8808:6613;8808:6613");
                xnAnd4KForm form = Open(() => new xnAnd4KForm(path), 7);
                DSkinComboBox second = Combo(form, "cbo_RGB2");
                // The second box's last entry is taken as the light-on-press custom effect, and
                // choosing it must make lab_selectColor2 visible.
                second.SelectedIndex = second.Items.Count - 1;
                Assert.True(Ui.Find<DSkinLabel>(form, "lab_selectColor2").Visible);
                SetColour(form, "lab_selectColor2", Color.FromArgb(0x40, 0x50, 0x60));
                Save(form);
                Ui.Dispose(form);

                xnAnd4KForm again = Open(() => new xnAnd4KForm(path), 7);
                Assert.True(Ui.Until(() => Colour(again, "lab_selectColor2") == Color.FromArgb(0x40, 0x50, 0x60).ToArgb()), "second colour");
                // second belongs to the disposed form; its item count is only used as the expected
                // index, so both forms must list the same number of entries.
                Assert.Equal(second.Items.Count - 1, Combo(again, "cbo_RGB2").SelectedIndex);
                Assert.True(Ui.Find<DSkinLabel>(again, "lab_selectColor2").Visible);
            });
        }

        /// <summary>Opens the 10-key screen; its blank keys send nothing to show, so it waits for the connection only.</summary>
        private static K10DZ1Form OpenK10(string path)
        {
            K10DZ1Form form = new K10DZ1Form(path);
            form.Show();
            DSkinLabel state = Ui.Find<DSkinLabel>(form, "lab_state");
            Assert.True(Ui.Until(() => state.Text == Resources.str_ylj), "connects");
            return form;
        }

        /// <summary>Gives a 10-key key a sequence of keyboard keys (the only kind its keys hold).</summary>
        private static void GiveSequence(Form form, string button, params string[] keyTags)
        {
            // Same steps as the DZ6 helper: one btn_sequenceAdd and one KeyCodeForm pick per usage
            // id, then btn_ok and the key button.
            foreach (string tag in keyTags)
            {
                Ui.When<KeyConfig>(kc => Ui.Find<DSkinButton>(kc, "btn_sequenceAdd").PerformClick());
                Ui.When<KeyCodeForm>(kf => kf.Controls.OfType<DSkinButton>().First(b => (string)b.Tag == tag).PerformClick());
            }
            Ui.When<KeyConfig>(kc => Ui.Find<DSkinButton>(kc, "btn_ok").PerformClick());
            Ui.Find<DSkinButton>(form, button).PerformClick();
        }

        // The 10-key screen's read callback has no guard against a closed screen (its error box
        // then calls the cleared device), so its screens stay open until the test ends, and the
        // test waits until each has shown the last record sent to it.

        [Fact]
        public void K10DZ1ShowsTheKeypadAndAKeySequenceSavedIsWhatItThenAnswers()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("1189:8834");
                K10DZ1Form form = OpenK10(path);
                DSkinButton key8 = Ui.Find<DSkinButton>(form, "btn_key8");
                Assert.Equal(Resources.str_aj + "8: " + Resources.str_empty, key8.Text);

                // 04 and 05 show as "A B " after a full-width colon, each followed by a space.
                GiveSequence(form, "btn_key8", "04", "05");
                string shown = Resources.str_djhy + "：A B ";
                Assert.Equal(shown, key8.Text);
                Save(form);

                // Blanking the first form's key 8 text makes the condition below require that
                // form, still open, to show the sequence again as well.
                key8.Text = "";
                K10DZ1Form again = OpenK10(path);
                Assert.True(Ui.Until(() => Ui.Find<DSkinButton>(again, "btn_key8").Text == shown && key8.Text == shown), Ui.Find<DSkinButton>(again, "btn_key8").Text);
                // Key 8's entry is index 7 and must start with 08, the ids 04 and 05, and 00 after
                // them.
                Assert.StartsWith("08,04,05,00", again.sendData_list[7]);
            });
        }

        /// <summary>With no keypad found, a layer button sends nothing and the screen goes on.</summary>
        [Fact]
        public void K10DZ1LayerButtonWithNoKeypadFoundDoesNothing()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("1189:8834");
                // The environment variable is cleared after Ui.Plug and before the form is built;
                // clicking rd_layer2 must then leave the state label red.
                Environment.SetEnvironmentVariable("STANDIN_KEYPADS", "");
                K10DZ1Form form = new K10DZ1Form(path);
                form.Show();
                Ui.Find<DSkinRadioButton>(form, "rd_layer2").PerformClick();
                Assert.Equal(Color.Red, Ui.Find<DSkinLabel>(form, "lab_state").ForeColor);
            });
        }

        /// <summary>Each layer holds its own keys and delays: the layer buttons ask for one, Save writes the checked one.</summary>
        [Fact]
        public void K10DZ1EachLayerKeepsItsOwnKeysAndDelays()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("1189:8834;1189:8834");
                K10DZ1Form form = OpenK10(path);
                DSkinRadioButton layer2 = Ui.Find<DSkinRadioButton>(form, "rd_layer2");
                // Layer 2 is chosen first, so the sequence and delay set next are saved for layer
                // 2.
                layer2.PerformClick();
                Assert.True(layer2.Checked);
                GiveSequence(form, "btn_key8", "06");
                // yc_list[7] is key 8's delay.
                form.yc_list[7] = 300;
                Save(form);

                K10DZ1Form again = OpenK10(path);
                DSkinButton key8 = Ui.Find<DSkinButton>(again, "btn_key8");
                // The condition is expected to stay false: on the second form, layer 1's key 8
                // must keep its blank text.
                Assert.False(Ui.Until(() => key8.Text != Resources.str_aj + "8: " + Resources.str_empty, 300), "layer 1 is left blank");
                // Blanking the first form's key 8 lets the next condition require that form to
                // show the layer 2 answer too.
                Ui.Find<DSkinButton>(form, "btn_key8").Text = "";
                Ui.Find<DSkinRadioButton>(again, "rd_layer2").PerformClick();
                // Usage id 06 shows as "：C ", and the delay 300 must come back in yc_list[7] with
                // it.
                Assert.True(Ui.Until(() => key8.Text == Resources.str_djhy + "：C " && Ui.Find<DSkinButton>(form, "btn_key8").Text == key8.Text), key8.Text);
                Assert.Equal(300, again.yc_list[7]);
            });
        }
    }
}

using DSkin.Controls;
using HID_SIMPLE.CommonKeyForm;
using HID_SIMPLE.DeviceConfigForm;
using HID_SIMPLE.Properties;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HID_SIMPLE.Tests
{
    /// <summary>The 1-key screen against a stand-in keypad, and the key-function dialogs it opens.</summary>
    public class K1FormTests
    {
        private static K1Form Open(string path)
        {
            K1Form form = new K1Form(path);
            form.Show();
            DSkinLabel state = Ui.Find<DSkinLabel>(form, "lab_state");
            Assert.True(Ui.Until(() => state.Text == Resources.str_ylj && form.sendData_list[0].StartsWith("01,")), "connects and reads");
            return form;
        }

        [Fact]
        public void ReadsTheKeypadAndAKeyGivenAndSavedIsWhatTheKeypadThenAnswers()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("8808:6600");
                K1Form form = Open(path);
                DSkinButton key1 = Ui.Find<DSkinButton>(form, "btn_key1");
                Assert.Equal(Resources.str_aj + "1: " + Resources.str_empty, key1.Text);

                // The caption expected for code 04 is ":A" after the str_jp prefix.
                Ui.GiveKey(form, "btn_key1", "04");
                Assert.Equal(Resources.str_jp + ":A", key1.Text);
                Assert.Equal(0, Ui.Pending);

                Ui.Answer(DialogResult.OK);
                Ui.Find<DSkinButton>(form, "btn_save").PerformClick();
                Ui.Dispose(form);

                K1Form again = Open(path);
                DSkinButton againKey1 = Ui.Find<DSkinButton>(again, "btn_key1");
                // The caption updates only once the asynchronous read answer has arrived, hence
                // the wait.
                Assert.True(Ui.Until(() => againKey1.Text == Resources.str_jp + ":A"), againKey1.Text);
            });
        }

        /// <summary>Each kind of function KeyConfig writes is shown back by handleConfig.</summary>
        [Fact]
        public void EachKindOfFunctionIsWrittenAndShownBack()
        {
            Ui.Run(() =>
            {
                // No keypad matches this path, so every result below comes from the form's own
                // data.
                K1Form form = new K1Form("not plugged");
                form.Show();
                DSkinButton key1 = Ui.Find<DSkinButton>(form, "btn_key1");
                string first = null, second = null;

                // Modifiers 1 and 2 together: a combined mask gives both names.
                Ui.When<KeyConfig>(kc => Ui.Find<DSkinButton>(kc, "btn_modifier").PerformClick());
                // Both button texts are read before clicking; the caption lists the second, then
                // the first.
                Ui.When<compositekeyForm>(cf =>
                {
                    first = Ui.Find<DSkinButton>(cf, "dSkinButton1").Text;
                    second = Ui.Find<DSkinButton>(cf, "dSkinButton2").Text;
                    Ui.Find<DSkinButton>(cf, "dSkinButton1").PerformClick();
                    Ui.Find<DSkinButton>(cf, "dSkinButton2").PerformClick();
                    Ui.Find<DSkinButton>(cf, "btn_ok").PerformClick();
                });
                Ui.When<KeyConfig>(kc => Ui.Find<DSkinButton>(kc, "btn_key").PerformClick());
                Ui.When<KeyCodeForm>(kf => kf.Controls.OfType<DSkinButton>().First(b => (string)b.Tag == "06").PerformClick());
                Ui.When<KeyConfig>(kc => Ui.Find<DSkinButton>(kc, "btn_ok").PerformClick());
                key1.PerformClick();
                Assert.Equal(Resources.str_jp + ":" + second + " " + first + " C", key1.Text);
                // Key 01, function type 01, modifier mask 03 (01 | 02), then code 06.
                Assert.Equal("01,01,03,06", form.sendData_list[0].Substring(0, 11));

                Ui.When<KeyConfig>(kc =>
                {
                    Ui.Find<DSkinRadioButton>(kc, "rb_mouse").Checked = true;
                    Ui.Find<DSkinComboBox>(kc, "cbo_mouse").SelectedIndex = 3;
                    // Typed, with no Enter: the box shows it before its Value holds it.
                    Ui.Find<NumericUpDown>(kc, "num_x").Text = "9";
                    Ui.Find<NumericUpDown>(kc, "num_wheel").Value = 2;
                    // Combo index 3 is expected as middle button, written as 04; X takes the typed
                    // 9 and the wheel takes 2.
                    Ui.Find<DSkinButton>(kc, "btn_ok").PerformClick();
                });
                key1.PerformClick();
                Assert.Equal(Resources.str_sb + ":" + Resources.str_MiddleKey + " X:9 Y:0 " + Resources.str_gl + "：2", key1.Text);
                // Key 01, type 02, button 04, X 09, Y 00, wheel 02.
                Assert.StartsWith("01,02,04,09,00,02", form.sendData_list[0]);

                Ui.When<KeyConfig>(kc => Ui.Find<DSkinButton>(kc, "btn_media").PerformClick());
                Ui.When<KeyMediaForm>(mf => mf.Controls.OfType<DSkinButton>().First(b => (string)b.Tag == "e9,00,00,00").PerformClick());
                Ui.When<KeyConfig>(kc => Ui.Find<DSkinButton>(kc, "btn_ok").PerformClick());
                key1.PerformClick();
                // Type 03, followed by the four bytes of the button's tag unchanged.
                Assert.StartsWith("01,03,e9,00,00,00", form.sendData_list[0]);
                Assert.False(string.IsNullOrEmpty(key1.Text) || key1.Text.Contains("★"));

                Ui.When<KeyConfig>(kc => Ui.Find<DSkinButton>(kc, "btn_sequenceAdd").PerformClick());
                Ui.When<KeyCodeForm>(kf => kf.Controls.OfType<DSkinButton>().First(b => (string)b.Tag == "05").PerformClick());
                Ui.When<KeyConfig>(kc => Ui.Find<DSkinButton>(kc, "btn_sequenceAdd").PerformClick());
                Ui.When<KeyCodeForm>(kf => kf.Controls.OfType<DSkinButton>().First(b => (string)b.Tag == "04").PerformClick());
                // Two sequence entries: 05 added first, then 04.
                Ui.When<KeyConfig>(kc => Ui.Find<DSkinButton>(kc, "btn_ok").PerformClick());
                key1.PerformClick();
                Assert.Equal(Resources.str_djhy + "：B A ", key1.Text);
                // Key 01, type 04, count 02, codes 05 and 04 in the order they were added, then
                // 00.
                Assert.StartsWith("01,04,02,05,04,00", form.sendData_list[0]);
                Assert.Equal(0x35, form.sendData_list[0].Split(',').Length);
            });
        }

        [Fact]
        public void NamedSetupIsSavedLoadedAndDeleted()
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug("8808:6600;8808:6600");
                K1Form form = Open(path);
                // A fresh name, so the row found below belongs to this test even if other setups
                // are in the list.
                string name = "setup " + Guid.NewGuid().ToString("N");
                DSkinDataGridView grid = Ui.Find<DSkinDataGridView>(form, "dgv_config");
                DSkinTextBox configName = Ui.Find<DSkinTextBox>(form, "txt_configName");
                DSkinButton key1 = Ui.Find<DSkinButton>(form, "btn_key1");

                Ui.GiveKey(form, "btn_key1", "05");
                configName.Text = name;
                Ui.Answer(DialogResult.OK);
                Ui.Find<DSkinButton>(form, "btn_config_save").PerformClick();
                // The grid is bound to data rows, so the setup is found through its configName
                // column; null means no such row.
                Func<DataGridViewRow> row = () => grid.Rows.Cast<DataGridViewRow>()
                    .FirstOrDefault(r => ((System.Data.DataRowView)r.DataBoundItem)["configName"].ToString() == name);
                Assert.NotNull(row());

                // Key 1 is changed to A after saving, so loading must bring back B.
                Ui.GiveKey(form, "btn_key1", "04");
                Assert.Equal(Resources.str_jp + ":A", key1.Text);
                grid.ClearSelection();
                row().Selected = true;
                // Loading goes through the grid's double-click handler, with the row selected
                // above.
                Ui.Call(form, "dgv_config_CellMouseDoubleClick");
                Assert.Equal(Resources.str_jp + ":B", key1.Text);
                Assert.Equal(name, configName.Text);

                // Yes answers the delete confirmation, after which the row must be gone.
                Ui.Answer(DialogResult.Yes);
                Ui.Find<DSkinButton>(form, "btn_config_del").PerformClick();
                Assert.Null(row());
            });
        }
    }
}

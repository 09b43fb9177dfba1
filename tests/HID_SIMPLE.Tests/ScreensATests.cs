/*
 * Drives six screens (2K, 3K, 4K, 5KTouch, FXJ and 9K) through one round trip: open, check blank
 * keys, lighting entry 0 and zero calibration, then give the last key a keyboard key, pick the
 * custom lighting entry with a colour, set calibration values, save, and compare on a second form
 * built on the same path. A second test builds the 4-key form in each of its three modes and
 * checks that only the matching mode label is visible. Open here also requires the lighting box to
 * be enabled before it returns.
 */
using DSkin.Controls;
using HID_SIMPLE.DeviceConfigForm;
using HID_SIMPLE.Properties;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HID_SIMPLE.Tests
{
    /// <summary>
    /// The 2-key, 3-key, 4-key, 5-key touch, FXJ and 9-key screens against their stand-in keypads.
    /// </summary>
    public class ScreensATests
    {
        /// <summary>
        /// Any model other than the first five names, "9K" included, builds K9Form, and K4Form
        /// always gets mode 0 here.
        /// </summary>
        private static BaseKeyForm Screen(string model, string path)
        {
            switch (model)
            {
                case "2K": return new K2Form(path);
                case "3K": return new K3Form(path);
                case "4K": return new K4Form(path, 0);
                case "5KTouch": return new K5TouchForm(path);
                case "FXJ": return new FXJForm(path);
                default: return new K9Form(path);
            }
        }

        /// <summary>Shows the screen and waits until it has read the keypad's last key and its lighting.</summary>
        private static BaseKeyForm Open(BaseKeyForm form, int keys)
        {
            form.Show();
            DSkinComboBox light = Ui.Find<DSkinComboBox>(form, "cbo_RGB");
            // Requires str_ylj, the last key's record prefix ("09," for nine keys) and an enabled
            // lighting box, so a screen whose lighting box is still disabled fails the assertion.
            Assert.True(Ui.Until(() => Ui.Find<DSkinLabel>(form, "lab_state").Text == Resources.str_ylj
                && form.sendData_list[keys - 1].StartsWith(keys.ToString("x2") + ",") && light.Enabled), "connects and reads");
            return form;
        }

        /// <summary>
        /// A key, the custom lighting with its colour and each calibration value (none on the 9-key
        /// keypad) are written by Save and shown by a new screen on the same keypad; the 9-key
        /// keypad answers its lighting as 02 63.
        /// </summary>
        [Theory]
        [InlineData("2K", "8808:6601", 2, 2)]
        [InlineData("3K", "8808:6603", 3, 3)]
        [InlineData("4K", "8808:6604", 4, 4)]
        [InlineData("5KTouch", "8808:6616", 5, 5)]
        [InlineData("FXJ", "8808:6611", 4, 4)]
        [InlineData("9K", "8808:660a", 9, 0)]
        public void ShowsTheKeypadAndAKeyLightColourAndCalibrationSavedAreWhatItThenAnswers(string model, string keypad, int keys, int calibrations)
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug(keypad);
                BaseKeyForm form = Open(Screen(model, path), keys);
                for (int i = 1; i <= keys; i++)
                {
                    Assert.Equal(Resources.str_aj + i + ": " + Resources.str_empty, Ui.Find<DSkinButton>(form, "btn_key" + i).Text);
                }
                DSkinComboBox light = Ui.Find<DSkinComboBox>(form, "cbo_RGB");
                Assert.Equal(0, light.SelectedIndex);
                // calibrations is 0 for the 9-key case, so yc_list must be empty there and the
                // loop that sets values later does nothing.
                Assert.Equal(Enumerable.Repeat(0, calibrations), form.yc_list);

                Ui.GiveKey(form, "btn_key" + keys, "1E");
                // The custom entry is found by its text rather than a fixed index, so the same
                // steps work wherever each screen lists it.
                int custom = light.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == Resources.str_RGB_custom);
                light.SelectedIndex = custom;
                DSkinLabel colour = Ui.Find<DSkinLabel>(form, "lab_selectColor");
                Assert.True(colour.Visible);
                // The colour is set straight on the label instead of through a dialog; the second
                // form must then show 200, 5, 16 again.
                colour.BackColor = Color.FromArgb(200, 5, 16);
                // Values 300, 301 and so on differ by index, so a swapped or shifted read-back
                // fails the final comparison.
                for (int i = 0; i < calibrations; i++) form.yc_list[i] = 300 + i;
                Ui.Answer(DialogResult.OK);
                Ui.Find<DSkinButton>(form, "btn_save").PerformClick();
                Assert.Equal(0, Ui.Pending);
                Ui.Dispose(form);

                BaseKeyForm again = Open(Screen(model, path), keys);
                DSkinButton last = Ui.Find<DSkinButton>(again, "btn_key" + keys);
                DSkinLabel againColour = Ui.Find<DSkinLabel>(again, "lab_selectColor");
                // The condition joins the key text (str_jp plus ":1") and the colour compared by
                // ARGB value, since Color equality also compares whether a colour is named.
                Assert.True(Ui.Until(() => last.Text == Resources.str_jp + ":1"
                    && againColour.BackColor.ToArgb() == Color.FromArgb(200, 5, 16).ToArgb()), last.Text + " " + againColour.BackColor);
                Assert.Equal(Resources.str_aj + "1: " + Resources.str_empty, Ui.Find<DSkinButton>(again, "btn_key1").Text);
                Assert.Equal(custom, Ui.Find<DSkinComboBox>(again, "cbo_RGB").SelectedIndex);
                Assert.True(againColour.Visible);
                Assert.Equal(Enumerable.Range(300, calibrations), again.yc_list);
            });
        }

        /// <summary>The 4-key screen shows the label of its mode and reads each of its three keypads.</summary>
        [Theory]
        [InlineData("8808:6604", 0, "lab_sc")]
        [InlineData("8808:6610", 1, "lab_cc")]
        [InlineData("8808:6615", 2, "lab_cc2")]
        public void FourKeyScreenShowsTheLabelOfItsMode(string keypad, int mode, string label)
        {
            Ui.Run(() =>
            {
                // Each mode comes with its own id: mode 0 with 6604 must show lab_sc, mode 1 with
                // 6610 lab_cc, mode 2 with 6615 lab_cc2.
                string path = Ui.Plug(keypad + ";" + keypad);
                BaseKeyForm form = Open(new K4Form(path, mode), 4);
                // All three labels must have text, but only the one for the form's mode may be
                // visible.
                foreach (string name in new[] { "lab_sc", "lab_cc", "lab_cc2" })
                {
                    DSkinLabel shown = Ui.Find<DSkinLabel>(form, name);
                    Assert.Equal(name == label, shown.Visible);
                    Assert.False(string.IsNullOrEmpty(shown.Text));
                }
            });
        }
    }
}

/*
 * Opens the 6-key, 7-key and DIY 10-key screens, checks that every key starts blank, gives the
 * last key usage id 1E, saves, and opens a second form on the same path where that key must come
 * back while key 1 stays blank. Screen picks the form class and Open shows it and requires its
 * state and last key record before any test step runs. A second test opens the 7KWD form on id
 * 8808:6607, requires its lighting box to be disabled, saves one key and then inspects the records
 * read from the path.
 */
using DSkin.Controls;
using HID_SIMPLE.DeviceConfigForm;
using HID_SIMPLE.Properties;
using HidLibrary;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace HID_SIMPLE.Tests
{
    /// <summary>The 6-key, 7-key and DIY 10-key screens against their stand-in keypads.</summary>
    public class K6K7DIY10KTests
    {
        /// <summary>
        /// Any model string other than the first four, such as "DIY10K", builds DIY10KForm, and
        /// K7Form's bool is true only for "7KWD".
        /// </summary>
        private static BaseKeyForm Screen(string model, string path)
        {
            switch (model)
            {
                case "6K": return new K6Form(path);
                case "7K": return new K7Form(path, false);
                case "7KWD": return new K7Form(path, true);
                default: return new DIY10KForm(path);
            }
        }

        private static BaseKeyForm Open(string model, string path, int keys)
        {
            BaseKeyForm form = Screen(model, path);
            form.Show();
            // The condition needs both the state label showing str_ylj and the last key's entry in
            // sendData_list starting with its number as two lower-case hex digits and a comma, so
            // for 10 keys index 9 must start with "0a,".
            Assert.True(Ui.Until(() => Ui.Find<DSkinLabel>(form, "lab_state").Text == Resources.str_ylj
                && form.sendData_list[keys - 1].StartsWith(keys.ToString("x2") + ",")), "connects and reads");
            return form;
        }

        /// <summary>
        /// The key count in each case drives both the blank-text loop and the record prefix that
        /// Open waits for.
        /// </summary>
        [Theory]
        [InlineData("6K", "8808:6606", 6)]
        [InlineData("7K", "8808:6608", 7)]
        [InlineData("DIY10K", "8808:6612", 10)]
        public void ShowsEveryKeyAndAKeySavedIsWhatTheKeypadThenAnswers(string model, string keypad, int keys)
        {
            Ui.Run(() =>
            {
                string path = Ui.Plug(keypad);
                BaseKeyForm form = Open(model, path, keys);
                for (int i = 1; i <= keys; i++)
                {
                    Assert.Equal(Resources.str_aj + i + ": " + Resources.str_empty, Ui.Find<DSkinButton>(form, "btn_key" + i).Text);
                }
                // The last key gets usage id 1E, so the second form's last key text must end in
                // ":1".
                Ui.GiveKey(form, "btn_key" + keys, "1E");
                Ui.Answer(DialogResult.OK);
                Ui.Find<DSkinButton>(form, "btn_save").PerformClick();
                Ui.Dispose(form);

                // The first form is disposed before this one is built on the same path, so the
                // checks below see what the new form reads rather than the first form's state.
                BaseKeyForm again = Open(model, path, keys);
                DSkinButton last = Ui.Find<DSkinButton>(again, "btn_key" + keys);
                Assert.True(Ui.Until(() => last.Text.EndsWith(":1")), last.Text);
                Assert.Equal(Resources.str_aj + "1: " + Resources.str_empty, Ui.Find<DSkinButton>(again, "btn_key1").Text);
            });
        }

        /// <summary>The 7-key keypad without lighting gets no lighting command on save.</summary>
        [Fact]
        public void SevenKeyWithoutLightingSendsNoLightingCommand()
        {
            // path lives outside Ui.Run so the records can still be read from it once the screen
            // steps are over.
            string path = null;
            Ui.Run(() =>
            {
                path = Ui.Plug("8808:6607");
                BaseKeyForm form = Open("7KWD", path, 7);
                Assert.False(Ui.Find<DSkinComboBox>(form, "cbo_RGB").Enabled);
                Ui.GiveKey(form, "btn_key1", "04");
                Ui.Answer(DialogResult.OK);
                Ui.Find<DSkinButton>(form, "btn_save").PerformClick();
                Assert.Equal(0, Ui.Pending);
            });

            // Expects a record with 0x12 in byte zero, 1 in bytes one and two and usage id 04 in
            // byte four, matching the key given to btn_key1, and no record whose first byte is 2
            // or 4.
            List<byte[]> replies = Ui.Read(path);
            Assert.Contains(replies, r => r[0] == 0x12 && r[1] == 1 && r[2] == 1 && r[4] == 0x04);
            Assert.DoesNotContain(replies, r => r[0] == 2 || r[0] == 4);
        }

    }
}

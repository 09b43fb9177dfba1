using DSkin.Controls;
using HID_SIMPLE.DeviceConfigForm;
using HID_SIMPLE.DSkinControl;
using HID_SIMPLE.Properties;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HID_SIMPLE.Tests
{
    /// <summary>The main window: the search of the three keypad families, and opening a screen.</summary>
    public class DeviceSelectFormTests
    {
        /// <summary>Plugs the keypads, presses Search and returns the listed model texts.</summary>
        private static string[] Search(DeviceSelectForm form, string keypads)
        {
            Ui.Plug(keypads);
            DSkinButton search = Ui.Find<DSkinButton>(form, "btn_search");
            search.PerformClick();
            // The test takes the button being enabled again as the end of the search, allowing up
            // to 20 seconds, so the grid read below holds the final list.
            Assert.True(Ui.Until(() => search.Enabled, 20000), "search ends");
            return Ui.Find<DSkinDataGridView>(form, "dgv_deviceList").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        private static DeviceSelectForm Open()
        {
            // Show, not ShowDialog, so the test keeps control and can press the window's buttons
            // itself.
            DeviceSelectForm form = new DeviceSelectForm();
            form.Show();
            return form;
        }

        /// <summary>Closes a screen opened as a dialog, without ending the process.</summary>
        private static void CloseScreen(BaseKeyForm screen)
        {
            screen.iRun = false;
            screen.wDevice = null;
            // Setting DialogResult on a form shown with ShowDialog hides it and ends its modal
            // loop, so the Configure click that opened it returns to the test.
            screen.DialogResult = DialogResult.Cancel;
        }

        [Fact]
        public void ListsVendor8808KeypadsByProductIdAndOnlyTheirConfigurationInterface()
        {
            Ui.Run(() =>
            {
                string[] models = Search(Open(), "8808:6600;8808:6602;8808:660b;8808:6607;8808:6617;8808:6699");
                Assert.Equal(new[] { "1" + Resources.str_jxjp, Resources.str_2Kmini, "12" + Resources.str_jxjp,
                    Resources.str_7Kwd, Resources.str_8K_new, Resources.str_sbsb }, models);
            });
        }

        [Fact]
        public void Lists1189KeypadAsTenKeyDz1()
        {
            Ui.Run(() => Assert.Equal(new[] { Resources.str_10KDZ1 }, Search(Open(), "1189:8834")));
        }

        /// <summary>Vendor 413d keypads are told apart by what they answer to the read request.</summary>
        [Fact]
        public void Probes413dKeypadsByKeyCountAndLightingReply()
        {
            Ui.Run(() =>
            {
                // Each entry gives a key count and one lighting record (02 08, 02 63, 03 08 or
                // none) answered to the 0x55 read request, and the names below pair with them in
                // order. For example, 5 keys with 02 08 gives str_dxnOr5K and 3 keys with none
                // gives str_unkModel2. The last keypad refuses writes, so its WriteReport returns
                // false and it is expected as ts_msg1.
                string[] models = Search(Open(),
                    "413d:553a:5:0208;413d:553b:4:0263;413d:553a:3:0208;413d:553a:6:0308;413d:553b:7:0308;" +
                    "413d:553a:1:none;413d:553a:7:none;413d:553a:3:none;413d:553a:2:0208:nowrite");
                Assert.Equal(new[] { Resources.str_dxnOr5K, Resources.str_fxjOr4K, "3" + Resources.str_jxjp,
                    Resources.str_3KPlus, Resources.str_unkModel1, Resources.str_jtkgKey, Resources.str_7Kwd,
                    Resources.str_unkModel2, Resources.ts_msg1 }, models);
            });
        }

        [Fact]
        public void ConfigureWithoutSelectionSaysSoAndOpensNothing()
        {
            Ui.Run(() =>
            {
                DeviceSelectForm form = Open();
                Search(form, "8808:6603");
                // With no row selected, Configure must refuse.
                Ui.Find<DSkinDataGridView>(form, "dgv_deviceList").ClearSelection();
                // The queued OK is for the message the click should show; Pending at 0 afterwards
                // shows it was used.
                Ui.Answer(DialogResult.OK);
                Ui.Find<DSkinButton>(form, "btn_configKey").PerformClick();
                Assert.Equal(0, Ui.Pending);
                // Only the main window remains, so no configuration screen was created.
                Assert.Equal(new Form[] { form }, Application.OpenForms.Cast<Form>().ToArray());
            });
        }

        [Fact]
        public void ConfigureOpensTheScreenOfTheSelectedModel()
        {
            Ui.Run(() =>
            {
                DeviceSelectForm form = Open();
                // Row 1 is the second keypad, 8808:6603, whose screen the test expects to be
                // K3Form.
                Search(form, "8808:6600;8808:6603");
                DSkinDataGridView grid = Ui.Find<DSkinDataGridView>(form, "dgv_deviceList");
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                string opened = null;
                // The handler runs inside the click below, while the screen is shown, recording
                // its path and closing it.
                Ui.When<K3Form>(screen =>
                {
                    opened = screen.devicePath;
                    CloseScreen(screen);
                });
                Ui.Find<DSkinButton>(form, "btn_configKey").PerformClick();
                // The screen got the mi_03 path of the selected keypad, the one interface the list
                // shows.
                Assert.Contains("pid_6603&mi_03", opened);
                // After handing over to the screen, the main window is either disposed or hidden.
                Assert.True(form.IsDisposed || !form.Visible);
            });
        }

        /// <summary>An ambiguous probe result opens the model picker with its candidates.</summary>
        [Fact]
        public void PickerListsTheCandidatesAndOpensTheOneClicked()
        {
            Ui.Run(() =>
            {
                // The picker loads its pictures from the program's folder; here that is the test host's.
                System.IO.Directory.CreateDirectory(Application.StartupPath + "/rc");
                // Overwriting lets a rerun replace the copies an earlier run made.
                foreach (string jpg in System.IO.Directory.GetFiles(System.AppDomain.CurrentDomain.BaseDirectory + "/rc"))
                {
                    System.IO.File.Copy(jpg, Application.StartupPath + "/rc/" + System.IO.Path.GetFileName(jpg), true);
                }
                DeviceSelectForm form = Open();
                // Five keys with the 02 08 reply give the same name as for 553a, and for this
                // keypad Configure opens the picker.
                Assert.Equal(new[] { Resources.str_dxnOr5K }, Search(form, "413d:553b:5:0208"));
                string[] candidates = null;
                BaseKeyForm opened = null;
                Ui.When<CategorySelectForm>(picker =>
                {
                    ItemDevice[] items = Ui.Find<DSkinListBox>(picker, "listBox1").Items.Cast<ItemDevice>().ToArray();
                    candidates = items.Select(i => i.lab1.Text).ToArray();
                    // OnMouseClick is protected on Control, so reflection raises MouseClick with a
                    // left click at (5, 5) on the second item's button, the str_dxnsb candidate,
                    // whose screen is DXNForm.
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(items[1].btn1, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                });
                Ui.When<DXNForm>(screen =>
                {
                    opened = screen;
                    CloseScreen(screen);
                });
                Ui.Find<DSkinButton>(form, "btn_configKey").PerformClick();
                Assert.Equal(new[] { "5" + Resources.str_jxjp, Resources.str_dxnsb }, candidates);
                // The picked screen got the mi_03 path of the probed keypad.
                Assert.Contains("pid_553b&mi_03", opened.devicePath);
            });
        }
    }
}

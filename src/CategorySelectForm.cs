/*
 * Shows a window listing the device categories for one device path, so the user can pick which
 * configuration dialog to open. The constructor turns each recognised category name into an
 * ItemDevice entry with a label, a picture from the rc folder under the startup path, and a string
 * tag on its button. Clicking that button runs btn1_MouseClick, which maps the tag to one dialog,
 * opens it modally with the same device path, and closes this window once the dialog returns. The
 * tag strings set in the constructor must match the case labels in the handler exactly, or the
 * click does nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HID_SIMPLE.DeviceConfigForm;
using HID_SIMPLE.DSkinControl;

namespace HID_SIMPLE
{
    /// <summary>
    /// The selection window keeps only the device path and its list box as state, and it ends
    /// itself after the chosen dialog finishes.
    /// </summary>
    public class CategorySelectForm : DSkin.Forms.DSkinForm
    {
        /// <summary>
        /// Passed unchanged to every ItemDevice and to whichever configuration dialog is opened.
        /// </summary>
        private String devicePath;
        /// <summary>
        /// Created in InitializeComponent; it holds one ItemDevice per entry in categoryNames, in
        /// the order given.
        /// </summary>
        private DSkin.Controls.DSkinListBox listBox1;
        /// <summary>
        /// Disposed with the form in Dispose when it is non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Every name adds one entry, so duplicate names give duplicate entries. A name that
        /// matches no branch still adds an ItemDevice, but that entry has no label text, image, tag
        /// or click handler.
        /// </summary>
        public CategorySelectForm(List<String> categoryNames, String devicePath)
        {
            // Must run first because listBox1 is created there; calling listBox1.Items.Add before
            // it would throw a NullReferenceException.
            InitializeComponent();

            this.devicePath = devicePath;
            foreach (String name in categoryNames)
            {
                // A fresh ItemDevice is built for each name, so each button has its own tag and
                // its own handler subscription.
                ItemDevice device = new ItemDevice(devicePath);
                // Names are compared by exact, case-sensitive string equality against a digit
                // prefix plus the resource string. For example, "3" + str_jxjp sets tag "3k",
                // which the click handler maps to K3Form.
                if (name == "1" + Properties.Resources.str_jxjp)
                {
                    device.lab1.Text = "1" + Properties.Resources.str_jxjp;
                    // Image.FromFile throws if the file is missing or is not a valid image, which
                    // aborts the constructor and so the whole form. GDI+ also keeps the file open
                    // while the image is in use.
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/1K.jpg");
                    // The handler reads this tag to choose the dialog, so it must match a case
                    // label in btn1_MouseClick.
                    device.btn1.Tag = "1k";
                    // The handler is attached only inside a matching branch, so only buttons that
                    // have a tag can ever raise a click.
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                if (name == "2" + Properties.Resources.str_jxjp)
                {
                    device.lab1.Text = "2" + Properties.Resources.str_jxjp;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/2K.jpg");
                    device.btn1.Tag = "2k";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                if (name == "3" + Properties.Resources.str_jxjp)
                {
                    device.lab1.Text = "3" + Properties.Resources.str_jxjp;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/3K.jpg");
                    device.btn1.Tag = "3k";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                if (name == "4" + Properties.Resources.str_jxjp)
                {
                    device.lab1.Text = "4" + Properties.Resources.str_jxjp;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/4K.jpg");
                    device.btn1.Tag = "4k";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                if (name == "5" + Properties.Resources.str_jxjp)
                {
                    device.lab1.Text = "5" + Properties.Resources.str_jxjp;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/5K.jpg");
                    device.btn1.Tag = "5k";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                if (name == "6" + Properties.Resources.str_jxjp)
                {
                    device.lab1.Text = "6" + Properties.Resources.str_jxjp;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/6K.jpg");
                    device.btn1.Tag = "6k";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                if (name == "7" + Properties.Resources.str_jxjp)
                {
                    device.lab1.Text = "7" + Properties.Resources.str_jxjp;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/7K.jpg");
                    device.btn1.Tag = "7k";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                if (name == "8" + Properties.Resources.str_jxjp)
                {
                    device.lab1.Text = "8" + Properties.Resources.str_jxjp;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/8K.jpg");
                    device.btn1.Tag = "8k";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                if (name == "9" + Properties.Resources.str_jxjp)
                {
                    device.lab1.Text = "9" + Properties.Resources.str_jxjp;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/9K.jpg");
                    device.btn1.Tag = "9k";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                // No entries exist for 10 or 11; the numbered series jumps from 9 to 12.
                if (name == "12" + Properties.Resources.str_jxjp)
                {
                    device.lab1.Text = "12" + Properties.Resources.str_jxjp;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/12K.jpg");
                    device.btn1.Tag = "12k";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                // The branches are separate ifs rather than else-ifs, so each name is tested
                // against every remaining category even after a match.
                if (name == Properties.Resources.str_dxnsb)
                {
                    device.lab1.Text = Properties.Resources.str_dxnsb;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/DXN.jpg");
                    device.btn1.Tag = "dxn";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                if (name == Properties.Resources.str_7Kwd)
                {
                    device.lab1.Text = Properties.Resources.str_7Kwd;
                    // This entry reuses the 7K.jpg picture but gets its own tag, "7kwd", which
                    // opens K7Form with true instead of false.
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/7K.jpg");
                    device.btn1.Tag = "7kwd";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                if (name == Properties.Resources.str_fxj)
                {
                    device.lab1.Text = Properties.Resources.str_fxj;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/FXJ.jpg");
                    device.btn1.Tag = "fxj";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }
                if (name == Properties.Resources.str_jtkgKey)
                {
                    device.lab1.Text = Properties.Resources.str_jtkgKey;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/JT.jpg");
                    device.btn1.Tag = "jt";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }

                if (name == Properties.Resources.str_4KCC)
                {
                    device.lab1.Text = Properties.Resources.str_4KCC;
                    // The "4kcc" tag opens the same K4Form as "4k", but passes 1 as the second
                    // argument instead of 0.
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/4Kside-insert.jpg");
                    device.btn1.Tag = "4kcc";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }

                if (name == Properties.Resources.str_2Kmini)
                {
                    device.lab1.Text = Properties.Resources.str_2Kmini;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/2Kmini.jpg");
                    // The "2kMini" tag leads to the same K2Form as plain "2k".
                    device.btn1.Tag = "2kMini";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }

                if (name == Properties.Resources.str_2KPlus)
                {
                    device.lab1.Text = Properties.Resources.str_2KPlus;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/2KPlus.jpg");
                    device.btn1.Tag = "2kPlus";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }

                if (name == Properties.Resources.str_3KPlus)
                {
                    device.lab1.Text = Properties.Resources.str_3KPlus;
                    device.pic1.BackgroundImage = Image.FromFile(Application.StartupPath + "/rc/3KPlus.jpg");
                    device.btn1.Tag = "3kPlus";
                    device.btn1.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn1_MouseClick);
                }

                // This runs after every branch has been tested, so an unmatched name still adds an
                // empty ItemDevice.
                listBox1.Items.Add(device);
            }

        }

        /// <summary>
        /// The sender is cast to DuiButton, which holds because the handler is attached only to
        /// btn1 buttons whose Tag was set. Calling ToString on Tag is therefore not reached with a
        /// null tag.
        /// </summary>
        private void btn1_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            String tag = ((DSkin.DirectUI.DuiButton)sender).Tag.ToString();
            // There is no default case, so a tag without a matching label leaves this window open
            // and does nothing.
            switch (tag)
            {
                case "1k":
                    // Hiding this window first leaves only the dialog on screen. ShowDialog blocks
                    // until the dialog closes, and Close then ends this window, so the selection
                    // list never reappears.
                    this.Visible = false;
                    (new K1Form(devicePath,false)).ShowDialog();
                    this.Close();
                    break;
                case "2k":
                    this.Visible = false;
                    (new K2Form(devicePath)).ShowDialog();
                    this.Close();
                    break;
                // "2kMini" opens the same K2Form as "2k"; only the label and picture differ.
                case "2kMini":
                    this.Visible = false;
                    (new K2Form(devicePath)).ShowDialog();
                    this.Close();
                    break;
                case "3k":
                    this.Visible = false;
                    (new K3Form(devicePath)).ShowDialog();
                    this.Close();
                    break;
                // The second argument is 0 here and 1 for "4kcc"; both use the same K4Form type.
                case "4k":
                    this.Visible = false;
                    (new K4Form(devicePath,0)).ShowDialog();
                    this.Close();
                    break;
                case "5k":
                    this.Visible = false;
                    (new K5Form(devicePath)).ShowDialog();
                    this.Close();
                    break;
                case "6k":
                    this.Visible = false;
                    (new K6Form(devicePath)).ShowDialog();
                    this.Close();
                    break;
                // false here, and true for "7kwd", both with K7Form.
                case "7k":
                    this.Visible = false;
                    (new K7Form(devicePath,false)).ShowDialog();
                    this.Close();
                    break;
                case "7kwd":
                    this.Visible = false;
                    (new K7Form(devicePath,true)).ShowDialog();
                    this.Close();
                    break;
                case "8k":
                    this.Visible = false;
                    (new K8Form(devicePath)).ShowDialog();
                    this.Close();
                    break;
                case "9k":
                    this.Visible = false;
                    (new K9Form(devicePath)).ShowDialog();
                    this.Close();
                    break;
                case "12k":
                    this.Visible = false;
                    (new K12Form(devicePath)).ShowDialog();
                    this.Close();
                    break;
                case "2kPlus":
                    this.Visible = false;
                    (new K2PlusForm(devicePath)).ShowDialog();
                    this.Close();
                    break;
                case "3kPlus":
                    this.Visible = false;
                    (new K3PlusForm(devicePath)).ShowDialog();
                    this.Close();
                    break;
                // "jt" reuses K1Form with true, whereas "1k" passes false.
                case "jt":
                    this.Visible = false;
                    (new K1Form(devicePath,true)).ShowDialog();
                    this.Close();
                    break;
                case "fxj":
                    this.Visible = false;
                    (new FXJForm(devicePath)).ShowDialog();
                    this.Close();
                    break;
                case "4kcc":
                    this.Visible = false;
                    (new K4Form(devicePath, 1)).ShowDialog();
                    this.Close();
                    break;
                case "dxn":
                    this.Visible = false;
                    (new DXNForm(devicePath)).ShowDialog();
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Releases the components container when disposing, then lets the DSkin base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a fixed-size 900x398 window whose resize, maximize and minimize options are all
        /// disabled. A horizontal list box of 868x340 sits at (16,41), so entries line up side by
        /// side with a 12-pixel scroll bar. BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// bracket these property assignments so the layout is applied once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CategorySelectForm));
            this.listBox1 = new DSkin.Controls.DSkinListBox();
            ((ISupportInitialize)(this.listBox1)).BeginInit();
            this.SuspendLayout();
            this.listBox1.BackColor = Color.Transparent;
            this.listBox1.Borders.AllColor = Color.FromArgb(64, 64, 64);
            this.listBox1.Borders.BottomColor = Color.FromArgb(64, 64, 64);
            this.listBox1.Borders.LeftColor = Color.FromArgb(64, 64, 64);
            this.listBox1.Borders.RightColor = Color.FromArgb(64, 64, 64);
            this.listBox1.Borders.TopColor = Color.FromArgb(64, 64, 64);
            this.listBox1.Location = new Point(16, 41);
            this.listBox1.Name = "listBox1";
            this.listBox1.Orientation = Orientation.Horizontal;
            this.listBox1.ScrollBarWidth = 12;
            this.listBox1.Size = new Size(868, 340);
            this.listBox1.TabIndex = 0;
            this.listBox1.Value = 0D;
            this.AutoScaleDimensions = new SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CanResize = false;
            this.CaptionFont = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ClientSize = new Size(900, 398);
            this.Controls.Add(this.listBox1);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.DuiBackgroundRender.Radius = 8;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.HaloColor = Color.WhiteSmoke;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CategorySelectForm";
            this.Radius = 10;
            this.ShadowColor = Color.Gray;
            this.ShowIcon = false;
            this.ShowShadow = true;
            this.Text = "具体型号选择";
            ((ISupportInitialize)(this.listBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

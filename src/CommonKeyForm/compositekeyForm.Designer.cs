namespace HID_SIMPLE.CommonKeyForm
{
    partial class compositekeyForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(compositekeyForm));
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.dSkinButton2 = new DSkin.Controls.DSkinButton();
            this.dSkinButton4 = new DSkin.Controls.DSkinButton();
            this.dSkinButton8 = new DSkin.Controls.DSkinButton();
            this.dSkinButton16 = new DSkin.Controls.DSkinButton();
            this.dSkinButton32 = new DSkin.Controls.DSkinButton();
            this.dSkinButton64 = new DSkin.Controls.DSkinButton();
            this.dSkinButton128 = new DSkin.Controls.DSkinButton();
            this.btn_ok = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.ButtonBorderWidth = 1;
            this.dSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton1.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton1.HoverImage = null;
            resources.ApplyResources(this.dSkinButton1, "dSkinButton1");
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.NormalImage = null;
            this.dSkinButton1.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton1.PressedImage = null;
            this.dSkinButton1.Radius = 10;
            this.dSkinButton1.ShowButtonBorder = true;
            this.dSkinButton1.Tag = "1";
            this.dSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton1.TextPadding = 0;
            this.dSkinButton1.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // dSkinButton2
            // 
            this.dSkinButton2.ButtonBorderWidth = 1;
            this.dSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton2.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton2.HoverImage = null;
            resources.ApplyResources(this.dSkinButton2, "dSkinButton2");
            this.dSkinButton2.Name = "dSkinButton2";
            this.dSkinButton2.NormalImage = null;
            this.dSkinButton2.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton2.PressedImage = null;
            this.dSkinButton2.Radius = 10;
            this.dSkinButton2.ShowButtonBorder = true;
            this.dSkinButton2.Tag = "2";
            this.dSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton2.TextPadding = 0;
            this.dSkinButton2.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // dSkinButton4
            // 
            this.dSkinButton4.ButtonBorderWidth = 1;
            this.dSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton4.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton4.HoverImage = null;
            resources.ApplyResources(this.dSkinButton4, "dSkinButton4");
            this.dSkinButton4.Name = "dSkinButton4";
            this.dSkinButton4.NormalImage = null;
            this.dSkinButton4.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton4.PressedImage = null;
            this.dSkinButton4.Radius = 10;
            this.dSkinButton4.ShowButtonBorder = true;
            this.dSkinButton4.Tag = "4";
            this.dSkinButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton4.TextPadding = 0;
            this.dSkinButton4.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // dSkinButton8
            // 
            this.dSkinButton8.ButtonBorderWidth = 1;
            this.dSkinButton8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton8.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton8.HoverImage = null;
            resources.ApplyResources(this.dSkinButton8, "dSkinButton8");
            this.dSkinButton8.Name = "dSkinButton8";
            this.dSkinButton8.NormalImage = null;
            this.dSkinButton8.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton8.PressedImage = null;
            this.dSkinButton8.Radius = 10;
            this.dSkinButton8.ShowButtonBorder = true;
            this.dSkinButton8.Tag = "8";
            this.dSkinButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton8.TextPadding = 0;
            this.dSkinButton8.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // dSkinButton16
            // 
            this.dSkinButton16.ButtonBorderWidth = 1;
            this.dSkinButton16.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton16.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton16.HoverImage = null;
            resources.ApplyResources(this.dSkinButton16, "dSkinButton16");
            this.dSkinButton16.Name = "dSkinButton16";
            this.dSkinButton16.NormalImage = null;
            this.dSkinButton16.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton16.PressedImage = null;
            this.dSkinButton16.Radius = 10;
            this.dSkinButton16.ShowButtonBorder = true;
            this.dSkinButton16.Tag = "16";
            this.dSkinButton16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton16.TextPadding = 0;
            this.dSkinButton16.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // dSkinButton32
            // 
            this.dSkinButton32.ButtonBorderWidth = 1;
            this.dSkinButton32.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton32.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton32.HoverImage = null;
            resources.ApplyResources(this.dSkinButton32, "dSkinButton32");
            this.dSkinButton32.Name = "dSkinButton32";
            this.dSkinButton32.NormalImage = null;
            this.dSkinButton32.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton32.PressedImage = null;
            this.dSkinButton32.Radius = 10;
            this.dSkinButton32.ShowButtonBorder = true;
            this.dSkinButton32.Tag = "32";
            this.dSkinButton32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton32.TextPadding = 0;
            this.dSkinButton32.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // dSkinButton64
            // 
            this.dSkinButton64.ButtonBorderWidth = 1;
            this.dSkinButton64.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton64.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton64.HoverImage = null;
            resources.ApplyResources(this.dSkinButton64, "dSkinButton64");
            this.dSkinButton64.Name = "dSkinButton64";
            this.dSkinButton64.NormalImage = null;
            this.dSkinButton64.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton64.PressedImage = null;
            this.dSkinButton64.Radius = 10;
            this.dSkinButton64.ShowButtonBorder = true;
            this.dSkinButton64.Tag = "64";
            this.dSkinButton64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton64.TextPadding = 0;
            this.dSkinButton64.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // dSkinButton128
            // 
            this.dSkinButton128.ButtonBorderWidth = 1;
            this.dSkinButton128.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton128.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton128.HoverImage = null;
            resources.ApplyResources(this.dSkinButton128, "dSkinButton128");
            this.dSkinButton128.Name = "dSkinButton128";
            this.dSkinButton128.NormalImage = null;
            this.dSkinButton128.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton128.PressedImage = null;
            this.dSkinButton128.Radius = 10;
            this.dSkinButton128.ShowButtonBorder = true;
            this.dSkinButton128.Tag = "128";
            this.dSkinButton128.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton128.TextPadding = 0;
            this.dSkinButton128.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.BaseColor = System.Drawing.Color.SteelBlue;
            this.btn_ok.Borders.AllColor = System.Drawing.Color.DimGray;
            this.btn_ok.Borders.BottomColor = System.Drawing.Color.DimGray;
            this.btn_ok.Borders.LeftColor = System.Drawing.Color.DimGray;
            this.btn_ok.Borders.RightColor = System.Drawing.Color.DimGray;
            this.btn_ok.Borders.TopColor = System.Drawing.Color.DimGray;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.btn_ok, "btn_ok");
            this.btn_ok.ForeColor = System.Drawing.Color.White;
            this.btn_ok.HoverColor = System.Drawing.Color.Empty;
            this.btn_ok.HoverImage = null;
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = System.Drawing.Color.Empty;
            this.btn_ok.PressedImage = null;
            this.btn_ok.Radius = 10;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // compositekeyForm
            // 
            this.AnimationType = DSkin.Forms.AnimationTypes.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.dSkinButton128);
            this.Controls.Add(this.dSkinButton8);
            this.Controls.Add(this.dSkinButton64);
            this.Controls.Add(this.dSkinButton4);
            this.Controls.Add(this.dSkinButton32);
            this.Controls.Add(this.dSkinButton2);
            this.Controls.Add(this.dSkinButton16);
            this.Controls.Add(this.dSkinButton1);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "compositekeyForm";
            this.ShowShadow = true;
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinButton dSkinButton1;
        private DSkin.Controls.DSkinButton dSkinButton2;
        private DSkin.Controls.DSkinButton dSkinButton4;
        private DSkin.Controls.DSkinButton dSkinButton8;
        private DSkin.Controls.DSkinButton dSkinButton16;
        private DSkin.Controls.DSkinButton dSkinButton32;
        private DSkin.Controls.DSkinButton dSkinButton64;
        private DSkin.Controls.DSkinButton dSkinButton128;
        private DSkin.Controls.DSkinButton btn_ok;
    }
}

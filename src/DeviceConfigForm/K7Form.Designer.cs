namespace HID_SIMPLE.DeviceConfigForm
{
    partial class K7Form
    {
        /// <summary>
        /// Components of the screen.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components of the screen.
        /// </summary>
        /// <param name="disposing">True to release managed resources too.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls of the screen.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_key1 = new DSkin.Controls.DSkinButton();
            this.btn_key2 = new DSkin.Controls.DSkinButton();
            this.btn_key3 = new DSkin.Controls.DSkinButton();
            this.btn_key4 = new DSkin.Controls.DSkinButton();
            this.btn_key5 = new DSkin.Controls.DSkinButton();
            this.btn_key6 = new DSkin.Controls.DSkinButton();
            this.btn_key7 = new DSkin.Controls.DSkinButton();
            this.lab_sc = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.lab_state = new DSkin.Controls.DSkinLabel();
            this.btn_save = new DSkin.Controls.DSkinButton();
            this.cbo_RGB = new DSkin.Controls.DSkinComboBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel5 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel6 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel7 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel8 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel9 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel10 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel11 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel12 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel13 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel14 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel15 = new DSkin.DirectUI.DuiLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinGroupBox1 = new DSkin.Controls.DSkinGroupBox();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.btn_config_del = new DSkin.Controls.DSkinButton();
            this.txt_configName = new DSkin.Controls.DSkinTextBox();
            this.dgv_config = new DSkin.Controls.DSkinDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_config_save = new DSkin.Controls.DSkinButton();
            this.btn_config_alter = new DSkin.Controls.DSkinButton();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.lab_selectColor = new DSkin.Controls.DSkinLabel();
            this.chb_auto = new DSkin.Controls.DSkinCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_RGB.InnerListBox)).BeginInit();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_config)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_key1
            // 
            this.btn_key1.Borders.AllColor = System.Drawing.Color.LightBlue;
            this.btn_key1.Borders.AllWidth = 0;
            this.btn_key1.Borders.BottomColor = System.Drawing.Color.LightBlue;
            this.btn_key1.Borders.BottomWidth = 0;
            this.btn_key1.Borders.LeftColor = System.Drawing.Color.LightBlue;
            this.btn_key1.Borders.LeftWidth = 0;
            this.btn_key1.Borders.RightColor = System.Drawing.Color.LightBlue;
            this.btn_key1.Borders.RightWidth = 0;
            this.btn_key1.Borders.TopColor = System.Drawing.Color.LightBlue;
            this.btn_key1.Borders.TopWidth = 0;
            this.btn_key1.ButtonBorderColor = System.Drawing.Color.LightBlue;
            this.btn_key1.ButtonBorderWidth = 1;
            this.btn_key1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_key1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key1.HoverColor = System.Drawing.Color.Empty;
            this.btn_key1.HoverImage = null;
            this.btn_key1.Location = new System.Drawing.Point(24, 22);
            this.btn_key1.Name = "btn_key1";
            this.btn_key1.NormalImage = null;
            this.btn_key1.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key1.PressedImage = null;
            this.btn_key1.Radius = 20;
            this.btn_key1.ShowButtonBorder = true;
            this.btn_key1.Size = new System.Drawing.Size(120, 120);
            this.btn_key1.TabIndex = 0;
            this.btn_key1.Tag = "0";
            this.btn_key1.Text = "Key 1: Empty";
            this.btn_key1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key1.TextPadding = 0;
            this.btn_key1.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key2
            // 
            this.btn_key2.Borders.AllColor = System.Drawing.Color.LightBlue;
            this.btn_key2.Borders.AllWidth = 0;
            this.btn_key2.Borders.BottomColor = System.Drawing.Color.LightBlue;
            this.btn_key2.Borders.BottomWidth = 0;
            this.btn_key2.Borders.LeftColor = System.Drawing.Color.LightBlue;
            this.btn_key2.Borders.LeftWidth = 0;
            this.btn_key2.Borders.RightColor = System.Drawing.Color.LightBlue;
            this.btn_key2.Borders.RightWidth = 0;
            this.btn_key2.Borders.TopColor = System.Drawing.Color.LightBlue;
            this.btn_key2.Borders.TopWidth = 0;
            this.btn_key2.ButtonBorderColor = System.Drawing.Color.LightBlue;
            this.btn_key2.ButtonBorderWidth = 1;
            this.btn_key2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_key2.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key2.HoverColor = System.Drawing.Color.Empty;
            this.btn_key2.HoverImage = null;
            this.btn_key2.Location = new System.Drawing.Point(161, 22);
            this.btn_key2.Name = "btn_key2";
            this.btn_key2.NormalImage = null;
            this.btn_key2.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key2.PressedImage = null;
            this.btn_key2.Radius = 20;
            this.btn_key2.ShowButtonBorder = true;
            this.btn_key2.Size = new System.Drawing.Size(120, 120);
            this.btn_key2.TabIndex = 1;
            this.btn_key2.Tag = "1";
            this.btn_key2.Text = "Key 2: Empty";
            this.btn_key2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key2.TextPadding = 0;
            this.btn_key2.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key3
            // 
            this.btn_key3.Borders.AllColor = System.Drawing.Color.LightBlue;
            this.btn_key3.Borders.AllWidth = 0;
            this.btn_key3.Borders.BottomColor = System.Drawing.Color.LightBlue;
            this.btn_key3.Borders.BottomWidth = 0;
            this.btn_key3.Borders.LeftColor = System.Drawing.Color.LightBlue;
            this.btn_key3.Borders.LeftWidth = 0;
            this.btn_key3.Borders.RightColor = System.Drawing.Color.LightBlue;
            this.btn_key3.Borders.RightWidth = 0;
            this.btn_key3.Borders.TopColor = System.Drawing.Color.LightBlue;
            this.btn_key3.Borders.TopWidth = 0;
            this.btn_key3.ButtonBorderColor = System.Drawing.Color.LightBlue;
            this.btn_key3.ButtonBorderWidth = 1;
            this.btn_key3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_key3.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key3.HoverColor = System.Drawing.Color.Empty;
            this.btn_key3.HoverImage = null;
            this.btn_key3.Location = new System.Drawing.Point(298, 22);
            this.btn_key3.Name = "btn_key3";
            this.btn_key3.NormalImage = null;
            this.btn_key3.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key3.PressedImage = null;
            this.btn_key3.Radius = 20;
            this.btn_key3.ShowButtonBorder = true;
            this.btn_key3.Size = new System.Drawing.Size(120, 120);
            this.btn_key3.TabIndex = 2;
            this.btn_key3.Tag = "2";
            this.btn_key3.Text = "Key 3: Empty";
            this.btn_key3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key3.TextPadding = 0;
            this.btn_key3.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key4
            // 
            this.btn_key4.Borders.AllColor = System.Drawing.Color.LightBlue;
            this.btn_key4.Borders.AllWidth = 0;
            this.btn_key4.Borders.BottomColor = System.Drawing.Color.LightBlue;
            this.btn_key4.Borders.BottomWidth = 0;
            this.btn_key4.Borders.LeftColor = System.Drawing.Color.LightBlue;
            this.btn_key4.Borders.LeftWidth = 0;
            this.btn_key4.Borders.RightColor = System.Drawing.Color.LightBlue;
            this.btn_key4.Borders.RightWidth = 0;
            this.btn_key4.Borders.TopColor = System.Drawing.Color.LightBlue;
            this.btn_key4.Borders.TopWidth = 0;
            this.btn_key4.ButtonBorderColor = System.Drawing.Color.LightBlue;
            this.btn_key4.ButtonBorderWidth = 1;
            this.btn_key4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_key4.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key4.HoverColor = System.Drawing.Color.Empty;
            this.btn_key4.HoverImage = null;
            this.btn_key4.Location = new System.Drawing.Point(435, 22);
            this.btn_key4.Name = "btn_key4";
            this.btn_key4.NormalImage = null;
            this.btn_key4.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key4.PressedImage = null;
            this.btn_key4.Radius = 20;
            this.btn_key4.ShowButtonBorder = true;
            this.btn_key4.Size = new System.Drawing.Size(120, 120);
            this.btn_key4.TabIndex = 3;
            this.btn_key4.Tag = "3";
            this.btn_key4.Text = "Key 4: Empty";
            this.btn_key4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key4.TextPadding = 0;
            this.btn_key4.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key5
            // 
            this.btn_key5.Borders.AllColor = System.Drawing.Color.LightBlue;
            this.btn_key5.Borders.AllWidth = 0;
            this.btn_key5.Borders.BottomColor = System.Drawing.Color.LightBlue;
            this.btn_key5.Borders.BottomWidth = 0;
            this.btn_key5.Borders.LeftColor = System.Drawing.Color.LightBlue;
            this.btn_key5.Borders.LeftWidth = 0;
            this.btn_key5.Borders.RightColor = System.Drawing.Color.LightBlue;
            this.btn_key5.Borders.RightWidth = 0;
            this.btn_key5.Borders.TopColor = System.Drawing.Color.LightBlue;
            this.btn_key5.Borders.TopWidth = 0;
            this.btn_key5.ButtonBorderColor = System.Drawing.Color.LightBlue;
            this.btn_key5.ButtonBorderWidth = 1;
            this.btn_key5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_key5.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key5.HoverColor = System.Drawing.Color.Empty;
            this.btn_key5.HoverImage = null;
            this.btn_key5.Location = new System.Drawing.Point(92, 159);
            this.btn_key5.Name = "btn_key5";
            this.btn_key5.NormalImage = null;
            this.btn_key5.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key5.PressedImage = null;
            this.btn_key5.Radius = 20;
            this.btn_key5.ShowButtonBorder = true;
            this.btn_key5.Size = new System.Drawing.Size(120, 120);
            this.btn_key5.TabIndex = 4;
            this.btn_key5.Tag = "4";
            this.btn_key5.Text = "Key 5: Empty";
            this.btn_key5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key5.TextPadding = 0;
            this.btn_key5.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key6
            // 
            this.btn_key6.Borders.AllColor = System.Drawing.Color.LightBlue;
            this.btn_key6.Borders.AllWidth = 0;
            this.btn_key6.Borders.BottomColor = System.Drawing.Color.LightBlue;
            this.btn_key6.Borders.BottomWidth = 0;
            this.btn_key6.Borders.LeftColor = System.Drawing.Color.LightBlue;
            this.btn_key6.Borders.LeftWidth = 0;
            this.btn_key6.Borders.RightColor = System.Drawing.Color.LightBlue;
            this.btn_key6.Borders.RightWidth = 0;
            this.btn_key6.Borders.TopColor = System.Drawing.Color.LightBlue;
            this.btn_key6.Borders.TopWidth = 0;
            this.btn_key6.ButtonBorderColor = System.Drawing.Color.LightBlue;
            this.btn_key6.ButtonBorderWidth = 1;
            this.btn_key6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_key6.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key6.HoverColor = System.Drawing.Color.Empty;
            this.btn_key6.HoverImage = null;
            this.btn_key6.Location = new System.Drawing.Point(229, 159);
            this.btn_key6.Name = "btn_key6";
            this.btn_key6.NormalImage = null;
            this.btn_key6.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key6.PressedImage = null;
            this.btn_key6.Radius = 20;
            this.btn_key6.ShowButtonBorder = true;
            this.btn_key6.Size = new System.Drawing.Size(120, 120);
            this.btn_key6.TabIndex = 5;
            this.btn_key6.Tag = "5";
            this.btn_key6.Text = "Key 6: Empty";
            this.btn_key6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key6.TextPadding = 0;
            this.btn_key6.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // btn_key7
            // 
            this.btn_key7.Borders.AllColor = System.Drawing.Color.LightBlue;
            this.btn_key7.Borders.AllWidth = 0;
            this.btn_key7.Borders.BottomColor = System.Drawing.Color.LightBlue;
            this.btn_key7.Borders.BottomWidth = 0;
            this.btn_key7.Borders.LeftColor = System.Drawing.Color.LightBlue;
            this.btn_key7.Borders.LeftWidth = 0;
            this.btn_key7.Borders.RightColor = System.Drawing.Color.LightBlue;
            this.btn_key7.Borders.RightWidth = 0;
            this.btn_key7.Borders.TopColor = System.Drawing.Color.LightBlue;
            this.btn_key7.Borders.TopWidth = 0;
            this.btn_key7.ButtonBorderColor = System.Drawing.Color.LightBlue;
            this.btn_key7.ButtonBorderWidth = 1;
            this.btn_key7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_key7.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_key7.HoverColor = System.Drawing.Color.Empty;
            this.btn_key7.HoverImage = null;
            this.btn_key7.Location = new System.Drawing.Point(366, 159);
            this.btn_key7.Name = "btn_key7";
            this.btn_key7.NormalImage = null;
            this.btn_key7.PressColor = System.Drawing.Color.SkyBlue;
            this.btn_key7.PressedImage = null;
            this.btn_key7.Radius = 20;
            this.btn_key7.ShowButtonBorder = true;
            this.btn_key7.Size = new System.Drawing.Size(120, 120);
            this.btn_key7.TabIndex = 6;
            this.btn_key7.Tag = "6";
            this.btn_key7.Text = "Key 7: Empty";
            this.btn_key7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_key7.TextPadding = 0;
            this.btn_key7.Click += new System.EventHandler(this.btn_key1_Click);
            // 
            // lab_sc
            // 
            this.lab_sc.BackColor = System.Drawing.Color.White;
            this.lab_sc.Borders.AllColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.BottomColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.BottomWidth = 0;
            this.lab_sc.Borders.LeftColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.RightColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.TopColor = System.Drawing.Color.Black;
            this.lab_sc.Borders.TopWidth = 0;
            this.lab_sc.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_sc.Location = new System.Drawing.Point(300, 38);
            this.lab_sc.Name = "lab_sc";
            this.lab_sc.Size = new System.Drawing.Size(70, 50);
            this.lab_sc.TabIndex = 7;
            this.lab_sc.Text = "↓↓↓↓\r\n↓↓↓↓\r\n";
            this.lab_sc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.Location = new System.Drawing.Point(362, 416);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(150, 30);
            this.dSkinLabel2.TabIndex = 8;
            this.dSkinLabel2.Text = "Keypad status:";
            // 
            // lab_state
            // 
            this.lab_state.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_state.ForeColor = System.Drawing.Color.Red;
            this.lab_state.Location = new System.Drawing.Point(512, 416);
            this.lab_state.Name = "lab_state";
            this.lab_state.Size = new System.Drawing.Size(150, 30);
            this.lab_state.TabIndex = 9;
            this.lab_state.Text = global::HID_SIMPLE.Properties.Resources.str_wlj;
            // 
            // btn_save
            // 
            this.btn_save.BaseColor = System.Drawing.Color.SteelBlue;
            this.btn_save.ButtonBorderColor = System.Drawing.Color.Black;
            this.btn_save.ButtonBorderWidth = 1;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_save.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.HoverColor = System.Drawing.Color.Empty;
            this.btn_save.HoverImage = null;
            this.btn_save.Location = new System.Drawing.Point(387, 541);
            this.btn_save.Name = "btn_save";
            this.btn_save.NormalImage = null;
            this.btn_save.PressColor = System.Drawing.Color.Empty;
            this.btn_save.PressedImage = null;
            this.btn_save.Radius = 10;
            this.btn_save.ShowButtonBorder = true;
            this.btn_save.Size = new System.Drawing.Size(249, 59);
            this.btn_save.TabIndex = 10;
            this.btn_save.Text = "Save to keypad";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_save.TextPadding = 0;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // cbo_RGB
            // 
            this.cbo_RGB.AutoDrawSelecedItem = true;
            this.cbo_RGB.ButtonBorderWidth = 1;
            this.cbo_RGB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cbo_RGB.DisplayMember = null;
            this.cbo_RGB.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbo_RGB.HoverColor = System.Drawing.Color.Empty;
            this.cbo_RGB.HoverImage = null;
            this.cbo_RGB.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cbo_RGB.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel1);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel2);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel3);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel4);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel5);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel6);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel7);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel8);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel9);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel10);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel11);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel12);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel13);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel14);
            this.cbo_RGB.InnerListBox.Items.Add(this.duiLabel15);
            this.cbo_RGB.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cbo_RGB.InnerListBox.Name = "";
            this.cbo_RGB.InnerListBox.ScrollBarWidth = 12;
            this.cbo_RGB.InnerListBox.TabIndex = 0;
            this.cbo_RGB.InnerListBox.Value = 0D;
            this.cbo_RGB.IsDrawText = false;
            this.cbo_RGB.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.cbo_RGB.Items.Add(this.duiLabel1);
            this.cbo_RGB.Items.Add(this.duiLabel2);
            this.cbo_RGB.Items.Add(this.duiLabel3);
            this.cbo_RGB.Items.Add(this.duiLabel4);
            this.cbo_RGB.Items.Add(this.duiLabel5);
            this.cbo_RGB.Items.Add(this.duiLabel6);
            this.cbo_RGB.Items.Add(this.duiLabel7);
            this.cbo_RGB.Items.Add(this.duiLabel8);
            this.cbo_RGB.Items.Add(this.duiLabel9);
            this.cbo_RGB.Items.Add(this.duiLabel10);
            this.cbo_RGB.Items.Add(this.duiLabel11);
            this.cbo_RGB.Items.Add(this.duiLabel12);
            this.cbo_RGB.Items.Add(this.duiLabel13);
            this.cbo_RGB.Items.Add(this.duiLabel14);
            this.cbo_RGB.Items.Add(this.duiLabel15);
            this.cbo_RGB.Location = new System.Drawing.Point(437, 473);
            this.cbo_RGB.Name = "cbo_RGB";
            this.cbo_RGB.NormalImage = null;
            this.cbo_RGB.PaddingLeft = 2;
            this.cbo_RGB.PressColor = System.Drawing.Color.Empty;
            this.cbo_RGB.PressedImage = null;
            this.cbo_RGB.Radius = 0;
            this.cbo_RGB.SelectedIndex = -1;
            this.cbo_RGB.ShowArrow = true;
            this.cbo_RGB.ShowButtonBorder = true;
            this.cbo_RGB.Size = new System.Drawing.Size(195, 25);
            this.cbo_RGB.TabIndex = 11;
            this.cbo_RGB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbo_RGB.TextPadding = 3;
            this.cbo_RGB.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cbo_RGB.ToolStripDropDown.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cbo_RGB.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cbo_RGB.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cbo_RGB.ToolStripDropDown.Name = "";
            this.cbo_RGB.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cbo_RGB.ToolStripDropDown.Resizable = false;
            this.cbo_RGB.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cbo_RGB.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cbo_RGB.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cbo_RGB.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cbo_RGB.ValueMember = null;
            this.cbo_RGB.SelectedIndexChanged += new System.EventHandler(this.cbo_RGB_SelectedIndexChanged);
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.IsMoveParentPaint = false;
            this.duiLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(67, 22);
            this.duiLabel1.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_gb;
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.IsMoveParentPaint = false;
            this.duiLabel2.Location = new System.Drawing.Point(0, 22);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(76, 22);
            this.duiLabel2.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_lsms1;
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.IsMoveParentPaint = false;
            this.duiLabel3.Location = new System.Drawing.Point(0, 44);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(74, 22);
            this.duiLabel3.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_h;
            // 
            // duiLabel4
            // 
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel4.IsMoveParentPaint = false;
            this.duiLabel4.Location = new System.Drawing.Point(0, 66);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(74, 22);
            this.duiLabel4.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_lv;
            // 
            // duiLabel5
            // 
            this.duiLabel5.AutoSize = true;
            this.duiLabel5.DesignModeCanResize = false;
            this.duiLabel5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel5.IsMoveParentPaint = false;
            this.duiLabel5.Location = new System.Drawing.Point(0, 88);
            this.duiLabel5.Name = "duiLabel5";
            this.duiLabel5.Size = new System.Drawing.Size(74, 22);
            this.duiLabel5.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_lan;
            // 
            // duiLabel6
            // 
            this.duiLabel6.AutoSize = true;
            this.duiLabel6.DesignModeCanResize = false;
            this.duiLabel6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel6.IsMoveParentPaint = false;
            this.duiLabel6.Location = new System.Drawing.Point(0, 110);
            this.duiLabel6.Name = "duiLabel6";
            this.duiLabel6.Size = new System.Drawing.Size(74, 22);
            this.duiLabel6.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_huang;
            // 
            // duiLabel7
            // 
            this.duiLabel7.AutoSize = true;
            this.duiLabel7.DesignModeCanResize = false;
            this.duiLabel7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel7.IsMoveParentPaint = false;
            this.duiLabel7.Location = new System.Drawing.Point(0, 132);
            this.duiLabel7.Name = "duiLabel7";
            this.duiLabel7.Size = new System.Drawing.Size(74, 22);
            this.duiLabel7.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_q;
            // 
            // duiLabel8
            // 
            this.duiLabel8.AutoSize = true;
            this.duiLabel8.DesignModeCanResize = false;
            this.duiLabel8.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel8.IsMoveParentPaint = false;
            this.duiLabel8.Location = new System.Drawing.Point(0, 154);
            this.duiLabel8.Name = "duiLabel8";
            this.duiLabel8.Size = new System.Drawing.Size(74, 22);
            this.duiLabel8.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_z;
            // 
            // duiLabel9
            // 
            this.duiLabel9.AutoSize = true;
            this.duiLabel9.DesignModeCanResize = false;
            this.duiLabel9.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel9.IsMoveParentPaint = false;
            this.duiLabel9.Location = new System.Drawing.Point(0, 176);
            this.duiLabel9.Name = "duiLabel9";
            this.duiLabel9.Size = new System.Drawing.Size(74, 22);
            this.duiLabel9.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_axl_b;
            // 
            // duiLabel10
            // 
            this.duiLabel10.AutoSize = true;
            this.duiLabel10.DesignModeCanResize = false;
            this.duiLabel10.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel10.IsMoveParentPaint = false;
            this.duiLabel10.Location = new System.Drawing.Point(0, 198);
            this.duiLabel10.Name = "duiLabel10";
            this.duiLabel10.Size = new System.Drawing.Size(76, 22);
            this.duiLabel10.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_lsms2;
            // 
            // duiLabel11
            // 
            this.duiLabel11.AutoSize = true;
            this.duiLabel11.DesignModeCanResize = false;
            this.duiLabel11.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel11.IsMoveParentPaint = false;
            this.duiLabel11.Location = new System.Drawing.Point(0, 220);
            this.duiLabel11.Name = "duiLabel11";
            this.duiLabel11.Size = new System.Drawing.Size(76, 22);
            this.duiLabel11.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_lsms3;
            // 
            // duiLabel12
            // 
            this.duiLabel12.AutoSize = true;
            this.duiLabel12.DesignModeCanResize = false;
            this.duiLabel12.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel12.IsMoveParentPaint = false;
            this.duiLabel12.Location = new System.Drawing.Point(0, 242);
            this.duiLabel12.Name = "duiLabel12";
            this.duiLabel12.Size = new System.Drawing.Size(67, 22);
            this.duiLabel12.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_fs;
            // 
            // duiLabel13
            // 
            this.duiLabel13.AutoSize = true;
            this.duiLabel13.DesignModeCanResize = false;
            this.duiLabel13.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel13.IsMoveParentPaint = false;
            this.duiLabel13.Location = new System.Drawing.Point(0, 264);
            this.duiLabel13.Name = "duiLabel13";
            this.duiLabel13.Size = new System.Drawing.Size(67, 22);
            this.duiLabel13.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_clms;
            // 
            // duiLabel14
            // 
            this.duiLabel14.AutoSize = true;
            this.duiLabel14.DesignModeCanResize = false;
            this.duiLabel14.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel14.IsMoveParentPaint = false;
            this.duiLabel14.Location = new System.Drawing.Point(0, 286);
            this.duiLabel14.Name = "duiLabel14";
            this.duiLabel14.Size = new System.Drawing.Size(67, 22);
            this.duiLabel14.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_tdms;
            // 
            // duiLabel15
            // 
            this.duiLabel15.AutoSize = true;
            this.duiLabel15.DesignModeCanResize = false;
            this.duiLabel15.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel15.IsMoveParentPaint = false;
            this.duiLabel15.Location = new System.Drawing.Point(0, 308);
            this.duiLabel15.Name = "duiLabel15";
            this.duiLabel15.Size = new System.Drawing.Size(83, 22);
            this.duiLabel15.Text = global::HID_SIMPLE.Properties.Resources.str_RGB_custom;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.Location = new System.Drawing.Point(342, 473);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(90, 25);
            this.dSkinLabel3.TabIndex = 12;
            this.dSkinLabel3.Text = "Lighting";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(22, 37);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 34);
            this.button1.TabIndex = 13;
            this.button1.Text = "Firmware mode";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Borders.AllColor = System.Drawing.Color.Silver;
            this.dSkinPanel1.Borders.AllWidth = 0;
            this.dSkinPanel1.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dSkinPanel1.Borders.BottomWidth = 0;
            this.dSkinPanel1.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dSkinPanel1.Borders.LeftWidth = 0;
            this.dSkinPanel1.Borders.RightColor = System.Drawing.Color.Silver;
            this.dSkinPanel1.Borders.RightWidth = 0;
            this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.Silver;
            this.dSkinPanel1.Borders.TopWidth = 0;
            this.dSkinPanel1.Controls.Add(this.btn_key1);
            this.dSkinPanel1.Controls.Add(this.btn_key2);
            this.dSkinPanel1.Controls.Add(this.btn_key3);
            this.dSkinPanel1.Controls.Add(this.btn_key4);
            this.dSkinPanel1.Controls.Add(this.btn_key5);
            this.dSkinPanel1.Controls.Add(this.btn_key6);
            this.dSkinPanel1.Controls.Add(this.btn_key7);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.Gainsboro;
            this.dSkinPanel1.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel1.DuiBackgroundRender.Radius = 16;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinPanel1.Location = new System.Drawing.Point(46, 85);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = null;
            this.dSkinPanel1.Size = new System.Drawing.Size(579, 303);
            this.dSkinPanel1.TabIndex = 14;
            // 
            // dSkinGroupBox1
            // 
            this.dSkinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinGroupBox1.Controls.Add(this.dSkinLabel8);
            this.dSkinGroupBox1.Controls.Add(this.btn_config_del);
            this.dSkinGroupBox1.Controls.Add(this.txt_configName);
            this.dSkinGroupBox1.Controls.Add(this.dgv_config);
            this.dSkinGroupBox1.Controls.Add(this.btn_config_save);
            this.dSkinGroupBox1.Controls.Add(this.btn_config_alter);
            this.dSkinGroupBox1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinGroupBox1.Location = new System.Drawing.Point(46, 406);
            this.dSkinGroupBox1.Name = "dSkinGroupBox1";
            this.dSkinGroupBox1.RightBottom = null;
            this.dSkinGroupBox1.Size = new System.Drawing.Size(296, 305);
            this.dSkinGroupBox1.TabIndex = 15;
            this.dSkinGroupBox1.TabStop = false;
            this.dSkinGroupBox1.Text = "Setups (double-click to load)";
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.Location = new System.Drawing.Point(14, 30);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(86, 19);
            this.dSkinLabel8.TabIndex = 0;
            this.dSkinLabel8.Text = "Name";
            // 
            // btn_config_del
            // 
            this.btn_config_del.ButtonBorderWidth = 1;
            this.btn_config_del.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_config_del.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_config_del.HoverColor = System.Drawing.Color.Empty;
            this.btn_config_del.HoverImage = null;
            this.btn_config_del.Location = new System.Drawing.Point(204, 59);
            this.btn_config_del.Name = "btn_config_del";
            this.btn_config_del.NormalImage = null;
            this.btn_config_del.PressColor = System.Drawing.Color.Empty;
            this.btn_config_del.PressedImage = null;
            this.btn_config_del.Radius = 10;
            this.btn_config_del.ShowButtonBorder = true;
            this.btn_config_del.Size = new System.Drawing.Size(78, 32);
            this.btn_config_del.TabIndex = 4;
            this.btn_config_del.Text = "Delete";
            this.btn_config_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_config_del.TextPadding = 0;
            this.btn_config_del.Click += new System.EventHandler(this.btn_config_del_Click);
            // 
            // txt_configName
            // 
            this.txt_configName.BitmapCache = false;
            this.txt_configName.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_configName.Location = new System.Drawing.Point(104, 26);
            this.txt_configName.Name = "txt_configName";
            this.txt_configName.Size = new System.Drawing.Size(178, 27);
            this.txt_configName.TabIndex = 1;
            this.txt_configName.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_configName.WaterFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_configName.WaterText = "";
            this.txt_configName.WaterTextOffset = new System.Drawing.Point(5, 2);
            // 
            // dgv_config
            // 
            this.dgv_config.AllowUserToAddRows = false;
            this.dgv_config.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.dgv_config.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_config.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_config.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_config.ColumnFont = null;
            this.dgv_config.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_config.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_config.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_config.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dgv_config.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_config.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_config.EnableHeadersVisualStyles = false;
            this.dgv_config.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_config.HeadFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgv_config.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_config.LineNumber = false;
            this.dgv_config.Location = new System.Drawing.Point(5, 100);
            this.dgv_config.MultiSelect = false;
            this.dgv_config.Name = "dgv_config";
            this.dgv_config.ReadOnly = true;
            this.dgv_config.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_config.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_config.RowHeadersVisible = false;
            this.dgv_config.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_config.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_config.RowTemplate.Height = 27;
            this.dgv_config.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_config.Size = new System.Drawing.Size(286, 200);
            this.dgv_config.TabIndex = 5;
            this.dgv_config.TitleBack = null;
            this.dgv_config.TitleBackColorBegin = System.Drawing.Color.White;
            this.dgv_config.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            this.dgv_config.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_config_CellMouseDoubleClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "configName";
            this.Column1.FillWeight = 250F;
            this.Column1.HeaderText = "Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 120;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CreateDate";
            this.Column2.FillWeight = 200F;
            this.Column2.HeaderText = "Created";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 150;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // btn_config_save
            // 
            this.btn_config_save.ButtonBorderWidth = 1;
            this.btn_config_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_config_save.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_config_save.HoverColor = System.Drawing.Color.Empty;
            this.btn_config_save.HoverImage = null;
            this.btn_config_save.Location = new System.Drawing.Point(14, 59);
            this.btn_config_save.Name = "btn_config_save";
            this.btn_config_save.NormalImage = null;
            this.btn_config_save.PressColor = System.Drawing.Color.Empty;
            this.btn_config_save.PressedImage = null;
            this.btn_config_save.Radius = 10;
            this.btn_config_save.ShowButtonBorder = true;
            this.btn_config_save.Size = new System.Drawing.Size(100, 32);
            this.btn_config_save.TabIndex = 2;
            this.btn_config_save.Text = "Save setup";
            this.btn_config_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_config_save.TextPadding = 0;
            this.btn_config_save.Click += new System.EventHandler(this.btn_config_save_Click);
            // 
            // btn_config_alter
            // 
            this.btn_config_alter.ButtonBorderWidth = 1;
            this.btn_config_alter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_config_alter.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_config_alter.HoverColor = System.Drawing.Color.Empty;
            this.btn_config_alter.HoverImage = null;
            this.btn_config_alter.Location = new System.Drawing.Point(120, 59);
            this.btn_config_alter.Name = "btn_config_alter";
            this.btn_config_alter.NormalImage = null;
            this.btn_config_alter.PressColor = System.Drawing.Color.Empty;
            this.btn_config_alter.PressedImage = null;
            this.btn_config_alter.Radius = 10;
            this.btn_config_alter.ShowButtonBorder = true;
            this.btn_config_alter.Size = new System.Drawing.Size(78, 32);
            this.btn_config_alter.TabIndex = 3;
            this.btn_config_alter.Text = "Update";
            this.btn_config_alter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_config_alter.TextPadding = 0;
            this.btn_config_alter.Click += new System.EventHandler(this.btn_config_alter_Click);
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.FullOpen = true;
            this.colorDialog1.SolidColorOnly = true;
            // 
            // lab_selectColor
            // 
            this.lab_selectColor.AutoSize = false;
            this.lab_selectColor.BackColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.AllColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.BottomColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.LeftColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.RightColor = System.Drawing.Color.Black;
            this.lab_selectColor.Borders.TopColor = System.Drawing.Color.Black;
            this.lab_selectColor.Location = new System.Drawing.Point(638, 470);
            this.lab_selectColor.Name = "lab_selectColor";
            this.lab_selectColor.Size = new System.Drawing.Size(32, 32);
            this.lab_selectColor.TabIndex = 16;
            this.lab_selectColor.Visible = false;
            this.lab_selectColor.Click += new System.EventHandler(this.lab_selectColor_Click);
            // 
            // chb_auto
            // 
            this.chb_auto.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chb_auto.Checked = false;
            this.chb_auto.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.chb_auto.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.chb_auto.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.chb_auto.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.chb_auto.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.chb_auto.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.chb_auto.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.chb_auto.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.chb_auto.CheckRectWidth = 14;
            this.chb_auto.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chb_auto.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chb_auto.InnerPaddingWidth = 2;
            this.chb_auto.InnerRectInflate = 3;
            this.chb_auto.Location = new System.Drawing.Point(162, 41);
            this.chb_auto.Name = "chb_auto";
            this.chb_auto.Size = new System.Drawing.Size(120, 25);
            this.chb_auto.SpaceBetweenCheckMarkAndText = 3;
            this.chb_auto.TabIndex = 17;
            this.chb_auto.Text = "Auto setup";
            this.chb_auto.TextColorDisabled = System.Drawing.Color.Gray;
            this.chb_auto.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // K7Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.DarkGray;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ClientSize = new System.Drawing.Size(676, 730);
            this.Controls.Add(this.chb_auto);
            this.Controls.Add(this.lab_selectColor);
            this.Controls.Add(this.dSkinGroupBox1);
            this.Controls.Add(this.lab_sc);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cbo_RGB);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.lab_state);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MaximizeBox = false;
            this.Name = "K7Form";
            this.Radius = 5;
            this.ShadowColor = System.Drawing.Color.DimGray;
            this.ShadowWidth = 12;
            this.ShowIcon = false;
            this.ShowShadow = true;
            this.Text = "7-key keypad settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrom_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_RGB.InnerListBox)).EndInit();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinGroupBox1.ResumeLayout(false);
            this.dSkinGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_config)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinButton btn_key1;
        private DSkin.Controls.DSkinButton btn_key2;
        private DSkin.Controls.DSkinButton btn_key3;
        private DSkin.Controls.DSkinButton btn_key4;
        private DSkin.Controls.DSkinButton btn_key5;
        private DSkin.Controls.DSkinButton btn_key6;
        private DSkin.Controls.DSkinButton btn_key7;
        private DSkin.Controls.DSkinLabel lab_sc;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel lab_state;
        private DSkin.Controls.DSkinButton btn_save;
        private DSkin.Controls.DSkinComboBox cbo_RGB;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.DirectUI.DuiLabel duiLabel4;
        private DSkin.DirectUI.DuiLabel duiLabel5;
        private DSkin.DirectUI.DuiLabel duiLabel6;
        private DSkin.DirectUI.DuiLabel duiLabel7;
        private DSkin.DirectUI.DuiLabel duiLabel8;
        private DSkin.DirectUI.DuiLabel duiLabel9;
        private DSkin.DirectUI.DuiLabel duiLabel10;
        private DSkin.DirectUI.DuiLabel duiLabel11;
        private DSkin.DirectUI.DuiLabel duiLabel12;
        private DSkin.DirectUI.DuiLabel duiLabel13;
        private DSkin.DirectUI.DuiLabel duiLabel14;
        private DSkin.DirectUI.DuiLabel duiLabel15;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private System.Windows.Forms.Button button1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinGroupBox dSkinGroupBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinButton btn_config_del;
        private DSkin.Controls.DSkinTextBox txt_configName;
        private DSkin.Controls.DSkinDataGridView dgv_config;
        private DSkin.Controls.DSkinButton btn_config_save;
        private DSkin.Controls.DSkinButton btn_config_alter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private DSkin.Controls.DSkinLabel lab_selectColor;
        private DSkin.Controls.DSkinCheckBox chb_auto;
    }
}

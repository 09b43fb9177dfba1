namespace HID_SIMPLE
{
    partial class DeviceSelectForm
    {
        /// <summary>
        /// 设计器必需的变量。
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSelectForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_search = new DSkin.Controls.DSkinButton();
            this.btn_configKey = new DSkin.Controls.DSkinButton();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.load_show = new DSkin.Controls.DSkinNewPanel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dgv_deviceList = new DSkin.Controls.DSkinDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.load_show.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_deviceList)).BeginInit();
            this.SuspendLayout();
            // 
            // Column2
            // 
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // btn_search
            // 
            this.btn_search.BaseColor = System.Drawing.Color.RoyalBlue;
            this.btn_search.Borders.AllColor = System.Drawing.Color.DimGray;
            this.btn_search.Borders.AllWidth = 0;
            this.btn_search.Borders.BottomColor = System.Drawing.Color.DimGray;
            this.btn_search.Borders.BottomWidth = 0;
            this.btn_search.Borders.LeftColor = System.Drawing.Color.DimGray;
            this.btn_search.Borders.LeftWidth = 0;
            this.btn_search.Borders.RightColor = System.Drawing.Color.DimGray;
            this.btn_search.Borders.RightWidth = 0;
            this.btn_search.Borders.TopColor = System.Drawing.Color.DimGray;
            this.btn_search.Borders.TopWidth = 0;
            this.btn_search.ButtonBorderColor = System.Drawing.Color.DimGray;
            this.btn_search.ButtonBorderWidth = 1;
            this.btn_search.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.btn_search, "btn_search");
            this.btn_search.ForeColor = System.Drawing.Color.White;
            this.btn_search.HoverColor = System.Drawing.Color.Empty;
            this.btn_search.HoverImage = null;
            this.btn_search.Name = "btn_search";
            this.btn_search.NormalImage = null;
            this.btn_search.PressColor = System.Drawing.Color.Empty;
            this.btn_search.PressedImage = null;
            this.btn_search.Radius = 6;
            this.btn_search.ShowButtonBorder = true;
            this.btn_search.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_search.TextPadding = 0;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // btn_configKey
            // 
            this.btn_configKey.BaseColor = System.Drawing.Color.LightSeaGreen;
            this.btn_configKey.Borders.AllColor = System.Drawing.Color.DimGray;
            this.btn_configKey.Borders.AllWidth = 0;
            this.btn_configKey.Borders.BottomColor = System.Drawing.Color.DimGray;
            this.btn_configKey.Borders.BottomWidth = 0;
            this.btn_configKey.Borders.LeftColor = System.Drawing.Color.DimGray;
            this.btn_configKey.Borders.LeftWidth = 0;
            this.btn_configKey.Borders.RightColor = System.Drawing.Color.DimGray;
            this.btn_configKey.Borders.RightWidth = 0;
            this.btn_configKey.Borders.TopColor = System.Drawing.Color.DimGray;
            this.btn_configKey.Borders.TopWidth = 0;
            this.btn_configKey.ButtonBorderColor = System.Drawing.Color.DimGray;
            this.btn_configKey.ButtonBorderWidth = 1;
            this.btn_configKey.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.btn_configKey, "btn_configKey");
            this.btn_configKey.ForeColor = System.Drawing.Color.White;
            this.btn_configKey.HoverColor = System.Drawing.Color.Empty;
            this.btn_configKey.HoverImage = null;
            this.btn_configKey.Name = "btn_configKey";
            this.btn_configKey.NormalImage = null;
            this.btn_configKey.PressColor = System.Drawing.Color.Empty;
            this.btn_configKey.PressedImage = null;
            this.btn_configKey.Radius = 8;
            this.btn_configKey.ShowButtonBorder = true;
            this.btn_configKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_configKey.TextPadding = 0;
            this.btn_configKey.Click += new System.EventHandler(this.btn_configKey_Click);
            // 
            // dSkinLabel1
            // 
            resources.ApplyResources(this.dSkinLabel1, "dSkinLabel1");
            this.dSkinLabel1.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel1.Name = "dSkinLabel1";
            // 
            // dSkinLabel2
            // 
            resources.ApplyResources(this.dSkinLabel2, "dSkinLabel2");
            this.dSkinLabel2.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel2.Name = "dSkinLabel2";
            // 
            // dSkinLabel3
            // 
            resources.ApplyResources(this.dSkinLabel3, "dSkinLabel3");
            this.dSkinLabel3.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel3.Name = "dSkinLabel3";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox1.Image")));
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox1.Images")))};
            resources.ApplyResources(this.dSkinPictureBox1, "dSkinPictureBox1");
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // load_show
            // 
            this.load_show.BackColor = System.Drawing.Color.White;
            this.load_show.Controls.Add(this.dSkinLabel4);
            this.load_show.Controls.Add(this.dSkinPictureBox1);
            resources.ApplyResources(this.load_show, "load_show");
            this.load_show.Name = "load_show";
            // 
            // dSkinLabel4
            // 
            resources.ApplyResources(this.dSkinLabel4, "dSkinLabel4");
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv_deviceList
            // 
            this.dgv_deviceList.AllowUserToAddRows = false;
            this.dgv_deviceList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.dgv_deviceList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_deviceList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_deviceList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_deviceList.ColumnFont = null;
            this.dgv_deviceList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_deviceList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_deviceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_deviceList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column5,
            this.Column6});
            this.dgv_deviceList.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_deviceList.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_deviceList.EnableHeadersVisualStyles = false;
            resources.ApplyResources(this.dgv_deviceList, "dgv_deviceList");
            this.dgv_deviceList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_deviceList.HeadFont = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgv_deviceList.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_deviceList.LineNumber = false;
            this.dgv_deviceList.MultiSelect = false;
            this.dgv_deviceList.Name = "dgv_deviceList";
            this.dgv_deviceList.ReadOnly = true;
            this.dgv_deviceList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv_deviceList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_deviceList.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_deviceList.RowTemplate.Height = 27;
            this.dgv_deviceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_deviceList.ShowCellErrors = false;
            this.dgv_deviceList.TitleBack = null;
            this.dgv_deviceList.TitleBackColorBegin = System.Drawing.Color.White;
            this.dgv_deviceList.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            // 
            // Column1
            // 
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column5
            // 
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // dSkinLabel5
            // 
            resources.ApplyResources(this.dSkinLabel5, "dSkinLabel5");
            this.dSkinLabel5.Name = "dSkinLabel5";
            // 
            // DeviceSelectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.dSkinLabel5);
            this.Controls.Add(this.dgv_deviceList);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.btn_configKey);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.load_show);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceSelectForm";
            this.Radius = 10;
            this.ShadowWidth = 12;
            this.ShowShadow = true;
            this.load_show.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_deviceList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DSkin.Controls.DSkinButton btn_search;
        private DSkin.Controls.DSkinButton btn_configKey;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinNewPanel load_show;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private DSkin.Controls.DSkinDataGridView dgv_deviceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
    }
}

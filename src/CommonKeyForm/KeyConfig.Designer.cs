namespace HID_SIMPLE.CommonKeyForm
{
    partial class KeyConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rb_keyboard = new DSkin.Controls.DSkinRadioButton();
            this.btn_modifier = new DSkin.Controls.DSkinButton();
            this.lab_modifier = new DSkin.Controls.DSkinLabel();
            this.btn_key = new DSkin.Controls.DSkinButton();
            this.lab_key = new DSkin.Controls.DSkinLabel();
            this.rb_mouse = new DSkin.Controls.DSkinRadioButton();
            this.cbo_mouse = new DSkin.Controls.DSkinComboBox();
            this.lab_x = new DSkin.Controls.DSkinLabel();
            this.num_x = new System.Windows.Forms.NumericUpDown();
            this.lab_y = new DSkin.Controls.DSkinLabel();
            this.num_y = new System.Windows.Forms.NumericUpDown();
            this.lab_wheel = new DSkin.Controls.DSkinLabel();
            this.num_wheel = new System.Windows.Forms.NumericUpDown();
            this.rb_media = new DSkin.Controls.DSkinRadioButton();
            this.btn_media = new DSkin.Controls.DSkinButton();
            this.lab_media = new DSkin.Controls.DSkinLabel();
            this.rb_sequence = new DSkin.Controls.DSkinRadioButton();
            this.btn_sequenceAdd = new DSkin.Controls.DSkinButton();
            this.btn_sequenceClear = new DSkin.Controls.DSkinButton();
            this.lab_sequence = new DSkin.Controls.DSkinLabel();
            this.btn_ok = new DSkin.Controls.DSkinButton();
            this.btn_cancel = new DSkin.Controls.DSkinButton();
            ((System.ComponentModel.ISupportInitialize)(this.num_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_wheel)).BeginInit();
            this.SuspendLayout();
            // 
            // rb_keyboard
            // 
            this.rb_keyboard.Location = new System.Drawing.Point(20, 20);
            this.rb_keyboard.Name = "rb_keyboard";
            this.rb_keyboard.Size = new System.Drawing.Size(140, 26);
            this.rb_keyboard.TabIndex = 0;
            this.rb_keyboard.Text = "Keyboard";
            this.rb_keyboard.Checked = true;
            // 
            // btn_modifier
            // 
            this.btn_modifier.Location = new System.Drawing.Point(170, 18);
            this.btn_modifier.Name = "btn_modifier";
            this.btn_modifier.Size = new System.Drawing.Size(120, 30);
            this.btn_modifier.TabIndex = 1;
            this.btn_modifier.Text = "Modifiers...";
            this.btn_modifier.Click += new System.EventHandler(this.btn_modifier_Click);
            // 
            // lab_modifier
            // 
            this.lab_modifier.Location = new System.Drawing.Point(300, 22);
            this.lab_modifier.Name = "lab_modifier";
            this.lab_modifier.Size = new System.Drawing.Size(260, 24);
            this.lab_modifier.TabIndex = 2;
            this.lab_modifier.Text = "";
            // 
            // btn_key
            // 
            this.btn_key.Location = new System.Drawing.Point(170, 54);
            this.btn_key.Name = "btn_key";
            this.btn_key.Size = new System.Drawing.Size(120, 30);
            this.btn_key.TabIndex = 3;
            this.btn_key.Text = "Key...";
            this.btn_key.Click += new System.EventHandler(this.btn_key_Click);
            // 
            // lab_key
            // 
            this.lab_key.Location = new System.Drawing.Point(300, 58);
            this.lab_key.Name = "lab_key";
            this.lab_key.Size = new System.Drawing.Size(260, 24);
            this.lab_key.TabIndex = 4;
            this.lab_key.Text = "";
            // 
            // rb_mouse
            // 
            this.rb_mouse.Location = new System.Drawing.Point(20, 100);
            this.rb_mouse.Name = "rb_mouse";
            this.rb_mouse.Size = new System.Drawing.Size(140, 26);
            this.rb_mouse.TabIndex = 5;
            this.rb_mouse.Text = "Mouse";
            // 
            // cbo_mouse
            // 
            this.cbo_mouse.Location = new System.Drawing.Point(170, 98);
            this.cbo_mouse.Name = "cbo_mouse";
            this.cbo_mouse.Size = new System.Drawing.Size(150, 28);
            this.cbo_mouse.TabIndex = 6;
            // 
            // lab_x
            // 
            this.lab_x.Location = new System.Drawing.Point(330, 102);
            this.lab_x.Name = "lab_x";
            this.lab_x.Size = new System.Drawing.Size(24, 24);
            this.lab_x.TabIndex = 7;
            this.lab_x.Text = "X";
            // 
            // num_x
            // 
            this.num_x.Location = new System.Drawing.Point(356, 100);
            this.num_x.Name = "num_x";
            this.num_x.Size = new System.Drawing.Size(60, 26);
            this.num_x.TabIndex = 8;
            this.num_x.Minimum = new decimal(new int[] { 127, 0, 0, -2147483648 });
            this.num_x.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            // 
            // lab_y
            // 
            this.lab_y.Location = new System.Drawing.Point(422, 102);
            this.lab_y.Name = "lab_y";
            this.lab_y.Size = new System.Drawing.Size(24, 24);
            this.lab_y.TabIndex = 9;
            this.lab_y.Text = "Y";
            // 
            // num_y
            // 
            this.num_y.Location = new System.Drawing.Point(448, 100);
            this.num_y.Name = "num_y";
            this.num_y.Size = new System.Drawing.Size(60, 26);
            this.num_y.TabIndex = 10;
            this.num_y.Minimum = new decimal(new int[] { 127, 0, 0, -2147483648 });
            this.num_y.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            // 
            // lab_wheel
            // 
            this.lab_wheel.Location = new System.Drawing.Point(170, 138);
            this.lab_wheel.Name = "lab_wheel";
            this.lab_wheel.Size = new System.Drawing.Size(60, 24);
            this.lab_wheel.TabIndex = 11;
            this.lab_wheel.Text = "Wheel";
            // 
            // num_wheel
            // 
            this.num_wheel.Location = new System.Drawing.Point(236, 136);
            this.num_wheel.Name = "num_wheel";
            this.num_wheel.Size = new System.Drawing.Size(60, 26);
            this.num_wheel.TabIndex = 12;
            this.num_wheel.Minimum = new decimal(new int[] { 127, 0, 0, -2147483648 });
            this.num_wheel.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            // 
            // rb_media
            // 
            this.rb_media.Location = new System.Drawing.Point(20, 180);
            this.rb_media.Name = "rb_media";
            this.rb_media.Size = new System.Drawing.Size(140, 26);
            this.rb_media.TabIndex = 13;
            this.rb_media.Text = "Media key";
            // 
            // btn_media
            // 
            this.btn_media.Location = new System.Drawing.Point(170, 178);
            this.btn_media.Name = "btn_media";
            this.btn_media.Size = new System.Drawing.Size(120, 30);
            this.btn_media.TabIndex = 14;
            this.btn_media.Text = "Media key...";
            this.btn_media.Click += new System.EventHandler(this.btn_media_Click);
            // 
            // lab_media
            // 
            this.lab_media.Location = new System.Drawing.Point(300, 182);
            this.lab_media.Name = "lab_media";
            this.lab_media.Size = new System.Drawing.Size(260, 24);
            this.lab_media.TabIndex = 15;
            this.lab_media.Text = "";
            // 
            // rb_sequence
            // 
            this.rb_sequence.Location = new System.Drawing.Point(20, 224);
            this.rb_sequence.Name = "rb_sequence";
            this.rb_sequence.Size = new System.Drawing.Size(140, 26);
            this.rb_sequence.TabIndex = 16;
            this.rb_sequence.Text = "Key sequence";
            // 
            // btn_sequenceAdd
            // 
            this.btn_sequenceAdd.Location = new System.Drawing.Point(170, 222);
            this.btn_sequenceAdd.Name = "btn_sequenceAdd";
            this.btn_sequenceAdd.Size = new System.Drawing.Size(120, 30);
            this.btn_sequenceAdd.TabIndex = 17;
            this.btn_sequenceAdd.Text = "Add key...";
            this.btn_sequenceAdd.Click += new System.EventHandler(this.btn_sequenceAdd_Click);
            // 
            // btn_sequenceClear
            // 
            this.btn_sequenceClear.Location = new System.Drawing.Point(300, 222);
            this.btn_sequenceClear.Name = "btn_sequenceClear";
            this.btn_sequenceClear.Size = new System.Drawing.Size(120, 30);
            this.btn_sequenceClear.TabIndex = 18;
            this.btn_sequenceClear.Text = "Clear";
            this.btn_sequenceClear.Click += new System.EventHandler(this.btn_sequenceClear_Click);
            // 
            // lab_sequence
            // 
            this.lab_sequence.Location = new System.Drawing.Point(20, 260);
            this.lab_sequence.Name = "lab_sequence";
            this.lab_sequence.Size = new System.Drawing.Size(540, 48);
            this.lab_sequence.TabIndex = 19;
            this.lab_sequence.Text = "";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(330, 320);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(110, 34);
            this.btn_ok.TabIndex = 20;
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(450, 320);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(110, 34);
            this.btn_cancel.TabIndex = 21;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // KeyConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(580, 370);
            this.Controls.Add(this.rb_keyboard);
            this.Controls.Add(this.btn_modifier);
            this.Controls.Add(this.lab_modifier);
            this.Controls.Add(this.btn_key);
            this.Controls.Add(this.lab_key);
            this.Controls.Add(this.rb_mouse);
            this.Controls.Add(this.cbo_mouse);
            this.Controls.Add(this.lab_x);
            this.Controls.Add(this.num_x);
            this.Controls.Add(this.lab_y);
            this.Controls.Add(this.num_y);
            this.Controls.Add(this.lab_wheel);
            this.Controls.Add(this.num_wheel);
            this.Controls.Add(this.rb_media);
            this.Controls.Add(this.btn_media);
            this.Controls.Add(this.lab_media);
            this.Controls.Add(this.rb_sequence);
            this.Controls.Add(this.btn_sequenceAdd);
            this.Controls.Add(this.btn_sequenceClear);
            this.Controls.Add(this.lab_sequence);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KeyConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Key function";
            ((System.ComponentModel.ISupportInitialize)(this.num_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_wheel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinRadioButton rb_keyboard;
        private DSkin.Controls.DSkinButton btn_modifier;
        private DSkin.Controls.DSkinLabel lab_modifier;
        private DSkin.Controls.DSkinButton btn_key;
        private DSkin.Controls.DSkinLabel lab_key;
        private DSkin.Controls.DSkinRadioButton rb_mouse;
        private DSkin.Controls.DSkinComboBox cbo_mouse;
        private DSkin.Controls.DSkinLabel lab_x;
        private System.Windows.Forms.NumericUpDown num_x;
        private DSkin.Controls.DSkinLabel lab_y;
        private System.Windows.Forms.NumericUpDown num_y;
        private DSkin.Controls.DSkinLabel lab_wheel;
        private System.Windows.Forms.NumericUpDown num_wheel;
        private DSkin.Controls.DSkinRadioButton rb_media;
        private DSkin.Controls.DSkinButton btn_media;
        private DSkin.Controls.DSkinLabel lab_media;
        private DSkin.Controls.DSkinRadioButton rb_sequence;
        private DSkin.Controls.DSkinButton btn_sequenceAdd;
        private DSkin.Controls.DSkinButton btn_sequenceClear;
        private DSkin.Controls.DSkinLabel lab_sequence;
        private DSkin.Controls.DSkinButton btn_ok;
        private DSkin.Controls.DSkinButton btn_cancel;
    }
}

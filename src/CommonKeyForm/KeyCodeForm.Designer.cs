namespace HID_SIMPLE.CommonKeyForm
{
    partial class KeyCodeForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Esc = new DSkin.Controls.DSkinButton();
            this.btn_F1 = new DSkin.Controls.DSkinButton();
            this.btn_F2 = new DSkin.Controls.DSkinButton();
            this.btn_F3 = new DSkin.Controls.DSkinButton();
            this.btn_F4 = new DSkin.Controls.DSkinButton();
            this.btn_F5 = new DSkin.Controls.DSkinButton();
            this.btn_F6 = new DSkin.Controls.DSkinButton();
            this.btn_F7 = new DSkin.Controls.DSkinButton();
            this.btn_F8 = new DSkin.Controls.DSkinButton();
            this.btn_F9 = new DSkin.Controls.DSkinButton();
            this.btn_F10 = new DSkin.Controls.DSkinButton();
            this.btn_F11 = new DSkin.Controls.DSkinButton();
            this.btn_F12 = new DSkin.Controls.DSkinButton();
            this.btn_PrintScreen = new DSkin.Controls.DSkinButton();
            this.btn_ScrollLock = new DSkin.Controls.DSkinButton();
            this.btn_Pause = new DSkin.Controls.DSkinButton();
            this.btn_Grave = new DSkin.Controls.DSkinButton();
            this.btn_1 = new DSkin.Controls.DSkinButton();
            this.btn_2 = new DSkin.Controls.DSkinButton();
            this.btn_3 = new DSkin.Controls.DSkinButton();
            this.btn_4 = new DSkin.Controls.DSkinButton();
            this.btn_5 = new DSkin.Controls.DSkinButton();
            this.btn_6 = new DSkin.Controls.DSkinButton();
            this.btn_7 = new DSkin.Controls.DSkinButton();
            this.btn_8 = new DSkin.Controls.DSkinButton();
            this.btn_9 = new DSkin.Controls.DSkinButton();
            this.btn_0 = new DSkin.Controls.DSkinButton();
            this.btn_Minus = new DSkin.Controls.DSkinButton();
            this.btn_Equal = new DSkin.Controls.DSkinButton();
            this.btn_Backspace = new DSkin.Controls.DSkinButton();
            this.btn_Insert = new DSkin.Controls.DSkinButton();
            this.btn_Home = new DSkin.Controls.DSkinButton();
            this.btn_PageUp = new DSkin.Controls.DSkinButton();
            this.btn_NumLock = new DSkin.Controls.DSkinButton();
            this.btn_NumDivide = new DSkin.Controls.DSkinButton();
            this.btn_NumMultiply = new DSkin.Controls.DSkinButton();
            this.btn_NumMinus = new DSkin.Controls.DSkinButton();
            this.btn_Tab = new DSkin.Controls.DSkinButton();
            this.btn_Q = new DSkin.Controls.DSkinButton();
            this.btn_W = new DSkin.Controls.DSkinButton();
            this.btn_E = new DSkin.Controls.DSkinButton();
            this.btn_R = new DSkin.Controls.DSkinButton();
            this.btn_T = new DSkin.Controls.DSkinButton();
            this.btn_Y = new DSkin.Controls.DSkinButton();
            this.btn_U = new DSkin.Controls.DSkinButton();
            this.btn_I = new DSkin.Controls.DSkinButton();
            this.btn_O = new DSkin.Controls.DSkinButton();
            this.btn_P = new DSkin.Controls.DSkinButton();
            this.btn_LeftBracket = new DSkin.Controls.DSkinButton();
            this.btn_RightBracket = new DSkin.Controls.DSkinButton();
            this.btn_Backslash = new DSkin.Controls.DSkinButton();
            this.btn_Delete = new DSkin.Controls.DSkinButton();
            this.btn_End = new DSkin.Controls.DSkinButton();
            this.btn_PageDown = new DSkin.Controls.DSkinButton();
            this.btn_Num7 = new DSkin.Controls.DSkinButton();
            this.btn_Num8 = new DSkin.Controls.DSkinButton();
            this.btn_Num9 = new DSkin.Controls.DSkinButton();
            this.btn_NumPlus = new DSkin.Controls.DSkinButton();
            this.btn_CapsLock = new DSkin.Controls.DSkinButton();
            this.btn_A = new DSkin.Controls.DSkinButton();
            this.btn_S = new DSkin.Controls.DSkinButton();
            this.btn_D = new DSkin.Controls.DSkinButton();
            this.btn_F = new DSkin.Controls.DSkinButton();
            this.btn_G = new DSkin.Controls.DSkinButton();
            this.btn_H = new DSkin.Controls.DSkinButton();
            this.btn_J = new DSkin.Controls.DSkinButton();
            this.btn_K = new DSkin.Controls.DSkinButton();
            this.btn_L = new DSkin.Controls.DSkinButton();
            this.btn_Semicolon = new DSkin.Controls.DSkinButton();
            this.btn_Quote = new DSkin.Controls.DSkinButton();
            this.btn_Enter = new DSkin.Controls.DSkinButton();
            this.btn_Num4 = new DSkin.Controls.DSkinButton();
            this.btn_Num5 = new DSkin.Controls.DSkinButton();
            this.btn_Num6 = new DSkin.Controls.DSkinButton();
            this.btn_Z = new DSkin.Controls.DSkinButton();
            this.btn_X = new DSkin.Controls.DSkinButton();
            this.btn_C = new DSkin.Controls.DSkinButton();
            this.btn_V = new DSkin.Controls.DSkinButton();
            this.btn_B = new DSkin.Controls.DSkinButton();
            this.btn_N = new DSkin.Controls.DSkinButton();
            this.btn_M = new DSkin.Controls.DSkinButton();
            this.btn_Comma = new DSkin.Controls.DSkinButton();
            this.btn_Period = new DSkin.Controls.DSkinButton();
            this.btn_Slash = new DSkin.Controls.DSkinButton();
            this.btn_Up = new DSkin.Controls.DSkinButton();
            this.btn_Num1 = new DSkin.Controls.DSkinButton();
            this.btn_Num2 = new DSkin.Controls.DSkinButton();
            this.btn_Num3 = new DSkin.Controls.DSkinButton();
            this.btn_NumEnter = new DSkin.Controls.DSkinButton();
            this.btn_Space = new DSkin.Controls.DSkinButton();
            this.btn_Menu = new DSkin.Controls.DSkinButton();
            this.btn_Left = new DSkin.Controls.DSkinButton();
            this.btn_Down = new DSkin.Controls.DSkinButton();
            this.btn_Right = new DSkin.Controls.DSkinButton();
            this.btn_Num0 = new DSkin.Controls.DSkinButton();
            this.btn_NumPeriod = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // btn_Esc
            // 
            this.btn_Esc.BaseColor = System.Drawing.Color.White;
            this.btn_Esc.ButtonBorderWidth = 1;
            this.btn_Esc.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Esc.HoverColor = System.Drawing.Color.Empty;
            this.btn_Esc.HoverImage = null;
            this.btn_Esc.Location = new System.Drawing.Point(12, 40);
            this.btn_Esc.Name = "btn_Esc";
            this.btn_Esc.NormalImage = null;
            this.btn_Esc.PressColor = System.Drawing.Color.Empty;
            this.btn_Esc.PressedImage = null;
            this.btn_Esc.Radius = 10;
            this.btn_Esc.ShowButtonBorder = true;
            this.btn_Esc.Size = new System.Drawing.Size(48, 40);
            this.btn_Esc.TabIndex = 0;
            this.btn_Esc.Tag = "29";
            this.btn_Esc.Text = "Esc";
            this.btn_Esc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Esc.TextPadding = 0;
            this.btn_Esc.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F1
            // 
            this.btn_F1.BaseColor = System.Drawing.Color.White;
            this.btn_F1.ButtonBorderWidth = 1;
            this.btn_F1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F1.HoverColor = System.Drawing.Color.Empty;
            this.btn_F1.HoverImage = null;
            this.btn_F1.Location = new System.Drawing.Point(116, 40);
            this.btn_F1.Name = "btn_F1";
            this.btn_F1.NormalImage = null;
            this.btn_F1.PressColor = System.Drawing.Color.Empty;
            this.btn_F1.PressedImage = null;
            this.btn_F1.Radius = 10;
            this.btn_F1.ShowButtonBorder = true;
            this.btn_F1.Size = new System.Drawing.Size(48, 40);
            this.btn_F1.TabIndex = 1;
            this.btn_F1.Tag = "3A";
            this.btn_F1.Text = "F1";
            this.btn_F1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F1.TextPadding = 0;
            this.btn_F1.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F2
            // 
            this.btn_F2.BaseColor = System.Drawing.Color.White;
            this.btn_F2.ButtonBorderWidth = 1;
            this.btn_F2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F2.HoverColor = System.Drawing.Color.Empty;
            this.btn_F2.HoverImage = null;
            this.btn_F2.Location = new System.Drawing.Point(168, 40);
            this.btn_F2.Name = "btn_F2";
            this.btn_F2.NormalImage = null;
            this.btn_F2.PressColor = System.Drawing.Color.Empty;
            this.btn_F2.PressedImage = null;
            this.btn_F2.Radius = 10;
            this.btn_F2.ShowButtonBorder = true;
            this.btn_F2.Size = new System.Drawing.Size(48, 40);
            this.btn_F2.TabIndex = 2;
            this.btn_F2.Tag = "3B";
            this.btn_F2.Text = "F2";
            this.btn_F2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F2.TextPadding = 0;
            this.btn_F2.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F3
            // 
            this.btn_F3.BaseColor = System.Drawing.Color.White;
            this.btn_F3.ButtonBorderWidth = 1;
            this.btn_F3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F3.HoverColor = System.Drawing.Color.Empty;
            this.btn_F3.HoverImage = null;
            this.btn_F3.Location = new System.Drawing.Point(220, 40);
            this.btn_F3.Name = "btn_F3";
            this.btn_F3.NormalImage = null;
            this.btn_F3.PressColor = System.Drawing.Color.Empty;
            this.btn_F3.PressedImage = null;
            this.btn_F3.Radius = 10;
            this.btn_F3.ShowButtonBorder = true;
            this.btn_F3.Size = new System.Drawing.Size(48, 40);
            this.btn_F3.TabIndex = 3;
            this.btn_F3.Tag = "3C";
            this.btn_F3.Text = "F3";
            this.btn_F3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F3.TextPadding = 0;
            this.btn_F3.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F4
            // 
            this.btn_F4.BaseColor = System.Drawing.Color.White;
            this.btn_F4.ButtonBorderWidth = 1;
            this.btn_F4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F4.HoverColor = System.Drawing.Color.Empty;
            this.btn_F4.HoverImage = null;
            this.btn_F4.Location = new System.Drawing.Point(272, 40);
            this.btn_F4.Name = "btn_F4";
            this.btn_F4.NormalImage = null;
            this.btn_F4.PressColor = System.Drawing.Color.Empty;
            this.btn_F4.PressedImage = null;
            this.btn_F4.Radius = 10;
            this.btn_F4.ShowButtonBorder = true;
            this.btn_F4.Size = new System.Drawing.Size(48, 40);
            this.btn_F4.TabIndex = 4;
            this.btn_F4.Tag = "3D";
            this.btn_F4.Text = "F4";
            this.btn_F4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F4.TextPadding = 0;
            this.btn_F4.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F5
            // 
            this.btn_F5.BaseColor = System.Drawing.Color.White;
            this.btn_F5.ButtonBorderWidth = 1;
            this.btn_F5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F5.HoverColor = System.Drawing.Color.Empty;
            this.btn_F5.HoverImage = null;
            this.btn_F5.Location = new System.Drawing.Point(350, 40);
            this.btn_F5.Name = "btn_F5";
            this.btn_F5.NormalImage = null;
            this.btn_F5.PressColor = System.Drawing.Color.Empty;
            this.btn_F5.PressedImage = null;
            this.btn_F5.Radius = 10;
            this.btn_F5.ShowButtonBorder = true;
            this.btn_F5.Size = new System.Drawing.Size(48, 40);
            this.btn_F5.TabIndex = 5;
            this.btn_F5.Tag = "3E";
            this.btn_F5.Text = "F5";
            this.btn_F5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F5.TextPadding = 0;
            this.btn_F5.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F6
            // 
            this.btn_F6.BaseColor = System.Drawing.Color.White;
            this.btn_F6.ButtonBorderWidth = 1;
            this.btn_F6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F6.HoverColor = System.Drawing.Color.Empty;
            this.btn_F6.HoverImage = null;
            this.btn_F6.Location = new System.Drawing.Point(402, 40);
            this.btn_F6.Name = "btn_F6";
            this.btn_F6.NormalImage = null;
            this.btn_F6.PressColor = System.Drawing.Color.Empty;
            this.btn_F6.PressedImage = null;
            this.btn_F6.Radius = 10;
            this.btn_F6.ShowButtonBorder = true;
            this.btn_F6.Size = new System.Drawing.Size(48, 40);
            this.btn_F6.TabIndex = 6;
            this.btn_F6.Tag = "3F";
            this.btn_F6.Text = "F6";
            this.btn_F6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F6.TextPadding = 0;
            this.btn_F6.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F7
            // 
            this.btn_F7.BaseColor = System.Drawing.Color.White;
            this.btn_F7.ButtonBorderWidth = 1;
            this.btn_F7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F7.HoverColor = System.Drawing.Color.Empty;
            this.btn_F7.HoverImage = null;
            this.btn_F7.Location = new System.Drawing.Point(454, 40);
            this.btn_F7.Name = "btn_F7";
            this.btn_F7.NormalImage = null;
            this.btn_F7.PressColor = System.Drawing.Color.Empty;
            this.btn_F7.PressedImage = null;
            this.btn_F7.Radius = 10;
            this.btn_F7.ShowButtonBorder = true;
            this.btn_F7.Size = new System.Drawing.Size(48, 40);
            this.btn_F7.TabIndex = 7;
            this.btn_F7.Tag = "40";
            this.btn_F7.Text = "F7";
            this.btn_F7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F7.TextPadding = 0;
            this.btn_F7.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F8
            // 
            this.btn_F8.BaseColor = System.Drawing.Color.White;
            this.btn_F8.ButtonBorderWidth = 1;
            this.btn_F8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F8.HoverColor = System.Drawing.Color.Empty;
            this.btn_F8.HoverImage = null;
            this.btn_F8.Location = new System.Drawing.Point(506, 40);
            this.btn_F8.Name = "btn_F8";
            this.btn_F8.NormalImage = null;
            this.btn_F8.PressColor = System.Drawing.Color.Empty;
            this.btn_F8.PressedImage = null;
            this.btn_F8.Radius = 10;
            this.btn_F8.ShowButtonBorder = true;
            this.btn_F8.Size = new System.Drawing.Size(48, 40);
            this.btn_F8.TabIndex = 8;
            this.btn_F8.Tag = "41";
            this.btn_F8.Text = "F8";
            this.btn_F8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F8.TextPadding = 0;
            this.btn_F8.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F9
            // 
            this.btn_F9.BaseColor = System.Drawing.Color.White;
            this.btn_F9.ButtonBorderWidth = 1;
            this.btn_F9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F9.HoverColor = System.Drawing.Color.Empty;
            this.btn_F9.HoverImage = null;
            this.btn_F9.Location = new System.Drawing.Point(584, 40);
            this.btn_F9.Name = "btn_F9";
            this.btn_F9.NormalImage = null;
            this.btn_F9.PressColor = System.Drawing.Color.Empty;
            this.btn_F9.PressedImage = null;
            this.btn_F9.Radius = 10;
            this.btn_F9.ShowButtonBorder = true;
            this.btn_F9.Size = new System.Drawing.Size(48, 40);
            this.btn_F9.TabIndex = 9;
            this.btn_F9.Tag = "42";
            this.btn_F9.Text = "F9";
            this.btn_F9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F9.TextPadding = 0;
            this.btn_F9.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F10
            // 
            this.btn_F10.BaseColor = System.Drawing.Color.White;
            this.btn_F10.ButtonBorderWidth = 1;
            this.btn_F10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F10.HoverColor = System.Drawing.Color.Empty;
            this.btn_F10.HoverImage = null;
            this.btn_F10.Location = new System.Drawing.Point(636, 40);
            this.btn_F10.Name = "btn_F10";
            this.btn_F10.NormalImage = null;
            this.btn_F10.PressColor = System.Drawing.Color.Empty;
            this.btn_F10.PressedImage = null;
            this.btn_F10.Radius = 10;
            this.btn_F10.ShowButtonBorder = true;
            this.btn_F10.Size = new System.Drawing.Size(48, 40);
            this.btn_F10.TabIndex = 10;
            this.btn_F10.Tag = "43";
            this.btn_F10.Text = "F10";
            this.btn_F10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F10.TextPadding = 0;
            this.btn_F10.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F11
            // 
            this.btn_F11.BaseColor = System.Drawing.Color.White;
            this.btn_F11.ButtonBorderWidth = 1;
            this.btn_F11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F11.HoverColor = System.Drawing.Color.Empty;
            this.btn_F11.HoverImage = null;
            this.btn_F11.Location = new System.Drawing.Point(688, 40);
            this.btn_F11.Name = "btn_F11";
            this.btn_F11.NormalImage = null;
            this.btn_F11.PressColor = System.Drawing.Color.Empty;
            this.btn_F11.PressedImage = null;
            this.btn_F11.Radius = 10;
            this.btn_F11.ShowButtonBorder = true;
            this.btn_F11.Size = new System.Drawing.Size(48, 40);
            this.btn_F11.TabIndex = 11;
            this.btn_F11.Tag = "44";
            this.btn_F11.Text = "F11";
            this.btn_F11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F11.TextPadding = 0;
            this.btn_F11.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F12
            // 
            this.btn_F12.BaseColor = System.Drawing.Color.White;
            this.btn_F12.ButtonBorderWidth = 1;
            this.btn_F12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F12.HoverColor = System.Drawing.Color.Empty;
            this.btn_F12.HoverImage = null;
            this.btn_F12.Location = new System.Drawing.Point(740, 40);
            this.btn_F12.Name = "btn_F12";
            this.btn_F12.NormalImage = null;
            this.btn_F12.PressColor = System.Drawing.Color.Empty;
            this.btn_F12.PressedImage = null;
            this.btn_F12.Radius = 10;
            this.btn_F12.ShowButtonBorder = true;
            this.btn_F12.Size = new System.Drawing.Size(48, 40);
            this.btn_F12.TabIndex = 12;
            this.btn_F12.Tag = "45";
            this.btn_F12.Text = "F12";
            this.btn_F12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F12.TextPadding = 0;
            this.btn_F12.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_PrintScreen
            // 
            this.btn_PrintScreen.BaseColor = System.Drawing.Color.White;
            this.btn_PrintScreen.ButtonBorderWidth = 1;
            this.btn_PrintScreen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_PrintScreen.HoverColor = System.Drawing.Color.Empty;
            this.btn_PrintScreen.HoverImage = null;
            this.btn_PrintScreen.Location = new System.Drawing.Point(818, 40);
            this.btn_PrintScreen.Name = "btn_PrintScreen";
            this.btn_PrintScreen.NormalImage = null;
            this.btn_PrintScreen.PressColor = System.Drawing.Color.Empty;
            this.btn_PrintScreen.PressedImage = null;
            this.btn_PrintScreen.Radius = 10;
            this.btn_PrintScreen.ShowButtonBorder = true;
            this.btn_PrintScreen.Size = new System.Drawing.Size(48, 40);
            this.btn_PrintScreen.TabIndex = 13;
            this.btn_PrintScreen.Tag = "46";
            this.btn_PrintScreen.Text = "Print Screen";
            this.btn_PrintScreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_PrintScreen.TextPadding = 0;
            this.btn_PrintScreen.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_ScrollLock
            // 
            this.btn_ScrollLock.BaseColor = System.Drawing.Color.White;
            this.btn_ScrollLock.ButtonBorderWidth = 1;
            this.btn_ScrollLock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ScrollLock.HoverColor = System.Drawing.Color.Empty;
            this.btn_ScrollLock.HoverImage = null;
            this.btn_ScrollLock.Location = new System.Drawing.Point(870, 40);
            this.btn_ScrollLock.Name = "btn_ScrollLock";
            this.btn_ScrollLock.NormalImage = null;
            this.btn_ScrollLock.PressColor = System.Drawing.Color.Empty;
            this.btn_ScrollLock.PressedImage = null;
            this.btn_ScrollLock.Radius = 10;
            this.btn_ScrollLock.ShowButtonBorder = true;
            this.btn_ScrollLock.Size = new System.Drawing.Size(48, 40);
            this.btn_ScrollLock.TabIndex = 14;
            this.btn_ScrollLock.Tag = "47";
            this.btn_ScrollLock.Text = "Scroll Lock";
            this.btn_ScrollLock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ScrollLock.TextPadding = 0;
            this.btn_ScrollLock.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Pause
            // 
            this.btn_Pause.BaseColor = System.Drawing.Color.White;
            this.btn_Pause.ButtonBorderWidth = 1;
            this.btn_Pause.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Pause.HoverColor = System.Drawing.Color.Empty;
            this.btn_Pause.HoverImage = null;
            this.btn_Pause.Location = new System.Drawing.Point(922, 40);
            this.btn_Pause.Name = "btn_Pause";
            this.btn_Pause.NormalImage = null;
            this.btn_Pause.PressColor = System.Drawing.Color.Empty;
            this.btn_Pause.PressedImage = null;
            this.btn_Pause.Radius = 10;
            this.btn_Pause.ShowButtonBorder = true;
            this.btn_Pause.Size = new System.Drawing.Size(48, 40);
            this.btn_Pause.TabIndex = 15;
            this.btn_Pause.Tag = "48";
            this.btn_Pause.Text = "Pause";
            this.btn_Pause.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Pause.TextPadding = 0;
            this.btn_Pause.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Grave
            // 
            this.btn_Grave.BaseColor = System.Drawing.Color.White;
            this.btn_Grave.ButtonBorderWidth = 1;
            this.btn_Grave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Grave.HoverColor = System.Drawing.Color.Empty;
            this.btn_Grave.HoverImage = null;
            this.btn_Grave.Location = new System.Drawing.Point(12, 96);
            this.btn_Grave.Name = "btn_Grave";
            this.btn_Grave.NormalImage = null;
            this.btn_Grave.PressColor = System.Drawing.Color.Empty;
            this.btn_Grave.PressedImage = null;
            this.btn_Grave.Radius = 10;
            this.btn_Grave.ShowButtonBorder = true;
            this.btn_Grave.Size = new System.Drawing.Size(48, 40);
            this.btn_Grave.TabIndex = 16;
            this.btn_Grave.Tag = "35";
            this.btn_Grave.Text = "`";
            this.btn_Grave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Grave.TextPadding = 0;
            this.btn_Grave.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_1
            // 
            this.btn_1.BaseColor = System.Drawing.Color.White;
            this.btn_1.ButtonBorderWidth = 1;
            this.btn_1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_1.HoverColor = System.Drawing.Color.Empty;
            this.btn_1.HoverImage = null;
            this.btn_1.Location = new System.Drawing.Point(64, 96);
            this.btn_1.Name = "btn_1";
            this.btn_1.NormalImage = null;
            this.btn_1.PressColor = System.Drawing.Color.Empty;
            this.btn_1.PressedImage = null;
            this.btn_1.Radius = 10;
            this.btn_1.ShowButtonBorder = true;
            this.btn_1.Size = new System.Drawing.Size(48, 40);
            this.btn_1.TabIndex = 17;
            this.btn_1.Tag = "1E";
            this.btn_1.Text = "1";
            this.btn_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_1.TextPadding = 0;
            this.btn_1.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_2
            // 
            this.btn_2.BaseColor = System.Drawing.Color.White;
            this.btn_2.ButtonBorderWidth = 1;
            this.btn_2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_2.HoverColor = System.Drawing.Color.Empty;
            this.btn_2.HoverImage = null;
            this.btn_2.Location = new System.Drawing.Point(116, 96);
            this.btn_2.Name = "btn_2";
            this.btn_2.NormalImage = null;
            this.btn_2.PressColor = System.Drawing.Color.Empty;
            this.btn_2.PressedImage = null;
            this.btn_2.Radius = 10;
            this.btn_2.ShowButtonBorder = true;
            this.btn_2.Size = new System.Drawing.Size(48, 40);
            this.btn_2.TabIndex = 18;
            this.btn_2.Tag = "1F";
            this.btn_2.Text = "2";
            this.btn_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_2.TextPadding = 0;
            this.btn_2.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_3
            // 
            this.btn_3.BaseColor = System.Drawing.Color.White;
            this.btn_3.ButtonBorderWidth = 1;
            this.btn_3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_3.HoverColor = System.Drawing.Color.Empty;
            this.btn_3.HoverImage = null;
            this.btn_3.Location = new System.Drawing.Point(168, 96);
            this.btn_3.Name = "btn_3";
            this.btn_3.NormalImage = null;
            this.btn_3.PressColor = System.Drawing.Color.Empty;
            this.btn_3.PressedImage = null;
            this.btn_3.Radius = 10;
            this.btn_3.ShowButtonBorder = true;
            this.btn_3.Size = new System.Drawing.Size(48, 40);
            this.btn_3.TabIndex = 19;
            this.btn_3.Tag = "20";
            this.btn_3.Text = "3";
            this.btn_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_3.TextPadding = 0;
            this.btn_3.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_4
            // 
            this.btn_4.BaseColor = System.Drawing.Color.White;
            this.btn_4.ButtonBorderWidth = 1;
            this.btn_4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_4.HoverColor = System.Drawing.Color.Empty;
            this.btn_4.HoverImage = null;
            this.btn_4.Location = new System.Drawing.Point(220, 96);
            this.btn_4.Name = "btn_4";
            this.btn_4.NormalImage = null;
            this.btn_4.PressColor = System.Drawing.Color.Empty;
            this.btn_4.PressedImage = null;
            this.btn_4.Radius = 10;
            this.btn_4.ShowButtonBorder = true;
            this.btn_4.Size = new System.Drawing.Size(48, 40);
            this.btn_4.TabIndex = 20;
            this.btn_4.Tag = "21";
            this.btn_4.Text = "4";
            this.btn_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_4.TextPadding = 0;
            this.btn_4.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_5
            // 
            this.btn_5.BaseColor = System.Drawing.Color.White;
            this.btn_5.ButtonBorderWidth = 1;
            this.btn_5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_5.HoverColor = System.Drawing.Color.Empty;
            this.btn_5.HoverImage = null;
            this.btn_5.Location = new System.Drawing.Point(272, 96);
            this.btn_5.Name = "btn_5";
            this.btn_5.NormalImage = null;
            this.btn_5.PressColor = System.Drawing.Color.Empty;
            this.btn_5.PressedImage = null;
            this.btn_5.Radius = 10;
            this.btn_5.ShowButtonBorder = true;
            this.btn_5.Size = new System.Drawing.Size(48, 40);
            this.btn_5.TabIndex = 21;
            this.btn_5.Tag = "22";
            this.btn_5.Text = "5";
            this.btn_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_5.TextPadding = 0;
            this.btn_5.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_6
            // 
            this.btn_6.BaseColor = System.Drawing.Color.White;
            this.btn_6.ButtonBorderWidth = 1;
            this.btn_6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_6.HoverColor = System.Drawing.Color.Empty;
            this.btn_6.HoverImage = null;
            this.btn_6.Location = new System.Drawing.Point(324, 96);
            this.btn_6.Name = "btn_6";
            this.btn_6.NormalImage = null;
            this.btn_6.PressColor = System.Drawing.Color.Empty;
            this.btn_6.PressedImage = null;
            this.btn_6.Radius = 10;
            this.btn_6.ShowButtonBorder = true;
            this.btn_6.Size = new System.Drawing.Size(48, 40);
            this.btn_6.TabIndex = 22;
            this.btn_6.Tag = "23";
            this.btn_6.Text = "6";
            this.btn_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_6.TextPadding = 0;
            this.btn_6.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_7
            // 
            this.btn_7.BaseColor = System.Drawing.Color.White;
            this.btn_7.ButtonBorderWidth = 1;
            this.btn_7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_7.HoverColor = System.Drawing.Color.Empty;
            this.btn_7.HoverImage = null;
            this.btn_7.Location = new System.Drawing.Point(376, 96);
            this.btn_7.Name = "btn_7";
            this.btn_7.NormalImage = null;
            this.btn_7.PressColor = System.Drawing.Color.Empty;
            this.btn_7.PressedImage = null;
            this.btn_7.Radius = 10;
            this.btn_7.ShowButtonBorder = true;
            this.btn_7.Size = new System.Drawing.Size(48, 40);
            this.btn_7.TabIndex = 23;
            this.btn_7.Tag = "24";
            this.btn_7.Text = "7";
            this.btn_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_7.TextPadding = 0;
            this.btn_7.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_8
            // 
            this.btn_8.BaseColor = System.Drawing.Color.White;
            this.btn_8.ButtonBorderWidth = 1;
            this.btn_8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_8.HoverColor = System.Drawing.Color.Empty;
            this.btn_8.HoverImage = null;
            this.btn_8.Location = new System.Drawing.Point(428, 96);
            this.btn_8.Name = "btn_8";
            this.btn_8.NormalImage = null;
            this.btn_8.PressColor = System.Drawing.Color.Empty;
            this.btn_8.PressedImage = null;
            this.btn_8.Radius = 10;
            this.btn_8.ShowButtonBorder = true;
            this.btn_8.Size = new System.Drawing.Size(48, 40);
            this.btn_8.TabIndex = 24;
            this.btn_8.Tag = "25";
            this.btn_8.Text = "8";
            this.btn_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_8.TextPadding = 0;
            this.btn_8.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_9
            // 
            this.btn_9.BaseColor = System.Drawing.Color.White;
            this.btn_9.ButtonBorderWidth = 1;
            this.btn_9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_9.HoverColor = System.Drawing.Color.Empty;
            this.btn_9.HoverImage = null;
            this.btn_9.Location = new System.Drawing.Point(480, 96);
            this.btn_9.Name = "btn_9";
            this.btn_9.NormalImage = null;
            this.btn_9.PressColor = System.Drawing.Color.Empty;
            this.btn_9.PressedImage = null;
            this.btn_9.Radius = 10;
            this.btn_9.ShowButtonBorder = true;
            this.btn_9.Size = new System.Drawing.Size(48, 40);
            this.btn_9.TabIndex = 25;
            this.btn_9.Tag = "26";
            this.btn_9.Text = "9";
            this.btn_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_9.TextPadding = 0;
            this.btn_9.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_0
            // 
            this.btn_0.BaseColor = System.Drawing.Color.White;
            this.btn_0.ButtonBorderWidth = 1;
            this.btn_0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_0.HoverColor = System.Drawing.Color.Empty;
            this.btn_0.HoverImage = null;
            this.btn_0.Location = new System.Drawing.Point(532, 96);
            this.btn_0.Name = "btn_0";
            this.btn_0.NormalImage = null;
            this.btn_0.PressColor = System.Drawing.Color.Empty;
            this.btn_0.PressedImage = null;
            this.btn_0.Radius = 10;
            this.btn_0.ShowButtonBorder = true;
            this.btn_0.Size = new System.Drawing.Size(48, 40);
            this.btn_0.TabIndex = 26;
            this.btn_0.Tag = "27";
            this.btn_0.Text = "0";
            this.btn_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_0.TextPadding = 0;
            this.btn_0.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Minus
            // 
            this.btn_Minus.BaseColor = System.Drawing.Color.White;
            this.btn_Minus.ButtonBorderWidth = 1;
            this.btn_Minus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Minus.HoverColor = System.Drawing.Color.Empty;
            this.btn_Minus.HoverImage = null;
            this.btn_Minus.Location = new System.Drawing.Point(584, 96);
            this.btn_Minus.Name = "btn_Minus";
            this.btn_Minus.NormalImage = null;
            this.btn_Minus.PressColor = System.Drawing.Color.Empty;
            this.btn_Minus.PressedImage = null;
            this.btn_Minus.Radius = 10;
            this.btn_Minus.ShowButtonBorder = true;
            this.btn_Minus.Size = new System.Drawing.Size(48, 40);
            this.btn_Minus.TabIndex = 27;
            this.btn_Minus.Tag = "2D";
            this.btn_Minus.Text = "-";
            this.btn_Minus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Minus.TextPadding = 0;
            this.btn_Minus.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Equal
            // 
            this.btn_Equal.BaseColor = System.Drawing.Color.White;
            this.btn_Equal.ButtonBorderWidth = 1;
            this.btn_Equal.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Equal.HoverColor = System.Drawing.Color.Empty;
            this.btn_Equal.HoverImage = null;
            this.btn_Equal.Location = new System.Drawing.Point(636, 96);
            this.btn_Equal.Name = "btn_Equal";
            this.btn_Equal.NormalImage = null;
            this.btn_Equal.PressColor = System.Drawing.Color.Empty;
            this.btn_Equal.PressedImage = null;
            this.btn_Equal.Radius = 10;
            this.btn_Equal.ShowButtonBorder = true;
            this.btn_Equal.Size = new System.Drawing.Size(48, 40);
            this.btn_Equal.TabIndex = 28;
            this.btn_Equal.Tag = "2E";
            this.btn_Equal.Text = "=";
            this.btn_Equal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Equal.TextPadding = 0;
            this.btn_Equal.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Backspace
            // 
            this.btn_Backspace.BaseColor = System.Drawing.Color.White;
            this.btn_Backspace.ButtonBorderWidth = 1;
            this.btn_Backspace.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Backspace.HoverColor = System.Drawing.Color.Empty;
            this.btn_Backspace.HoverImage = null;
            this.btn_Backspace.Location = new System.Drawing.Point(688, 96);
            this.btn_Backspace.Name = "btn_Backspace";
            this.btn_Backspace.NormalImage = null;
            this.btn_Backspace.PressColor = System.Drawing.Color.Empty;
            this.btn_Backspace.PressedImage = null;
            this.btn_Backspace.Radius = 10;
            this.btn_Backspace.ShowButtonBorder = true;
            this.btn_Backspace.Size = new System.Drawing.Size(100, 40);
            this.btn_Backspace.TabIndex = 29;
            this.btn_Backspace.Tag = "2A";
            this.btn_Backspace.Text = "Backspace";
            this.btn_Backspace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Backspace.TextPadding = 0;
            this.btn_Backspace.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Insert
            // 
            this.btn_Insert.BaseColor = System.Drawing.Color.White;
            this.btn_Insert.ButtonBorderWidth = 1;
            this.btn_Insert.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Insert.HoverColor = System.Drawing.Color.Empty;
            this.btn_Insert.HoverImage = null;
            this.btn_Insert.Location = new System.Drawing.Point(818, 96);
            this.btn_Insert.Name = "btn_Insert";
            this.btn_Insert.NormalImage = null;
            this.btn_Insert.PressColor = System.Drawing.Color.Empty;
            this.btn_Insert.PressedImage = null;
            this.btn_Insert.Radius = 10;
            this.btn_Insert.ShowButtonBorder = true;
            this.btn_Insert.Size = new System.Drawing.Size(48, 40);
            this.btn_Insert.TabIndex = 30;
            this.btn_Insert.Tag = "49";
            this.btn_Insert.Text = "Insert";
            this.btn_Insert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Insert.TextPadding = 0;
            this.btn_Insert.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Home
            // 
            this.btn_Home.BaseColor = System.Drawing.Color.White;
            this.btn_Home.ButtonBorderWidth = 1;
            this.btn_Home.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Home.HoverColor = System.Drawing.Color.Empty;
            this.btn_Home.HoverImage = null;
            this.btn_Home.Location = new System.Drawing.Point(870, 96);
            this.btn_Home.Name = "btn_Home";
            this.btn_Home.NormalImage = null;
            this.btn_Home.PressColor = System.Drawing.Color.Empty;
            this.btn_Home.PressedImage = null;
            this.btn_Home.Radius = 10;
            this.btn_Home.ShowButtonBorder = true;
            this.btn_Home.Size = new System.Drawing.Size(48, 40);
            this.btn_Home.TabIndex = 31;
            this.btn_Home.Tag = "4A";
            this.btn_Home.Text = "Home";
            this.btn_Home.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Home.TextPadding = 0;
            this.btn_Home.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_PageUp
            // 
            this.btn_PageUp.BaseColor = System.Drawing.Color.White;
            this.btn_PageUp.ButtonBorderWidth = 1;
            this.btn_PageUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_PageUp.HoverColor = System.Drawing.Color.Empty;
            this.btn_PageUp.HoverImage = null;
            this.btn_PageUp.Location = new System.Drawing.Point(922, 96);
            this.btn_PageUp.Name = "btn_PageUp";
            this.btn_PageUp.NormalImage = null;
            this.btn_PageUp.PressColor = System.Drawing.Color.Empty;
            this.btn_PageUp.PressedImage = null;
            this.btn_PageUp.Radius = 10;
            this.btn_PageUp.ShowButtonBorder = true;
            this.btn_PageUp.Size = new System.Drawing.Size(48, 40);
            this.btn_PageUp.TabIndex = 32;
            this.btn_PageUp.Tag = "4B";
            this.btn_PageUp.Text = "Page Up";
            this.btn_PageUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_PageUp.TextPadding = 0;
            this.btn_PageUp.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_NumLock
            // 
            this.btn_NumLock.BaseColor = System.Drawing.Color.White;
            this.btn_NumLock.ButtonBorderWidth = 1;
            this.btn_NumLock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_NumLock.HoverColor = System.Drawing.Color.Empty;
            this.btn_NumLock.HoverImage = null;
            this.btn_NumLock.Location = new System.Drawing.Point(1000, 96);
            this.btn_NumLock.Name = "btn_NumLock";
            this.btn_NumLock.NormalImage = null;
            this.btn_NumLock.PressColor = System.Drawing.Color.Empty;
            this.btn_NumLock.PressedImage = null;
            this.btn_NumLock.Radius = 10;
            this.btn_NumLock.ShowButtonBorder = true;
            this.btn_NumLock.Size = new System.Drawing.Size(48, 40);
            this.btn_NumLock.TabIndex = 33;
            this.btn_NumLock.Tag = "53";
            this.btn_NumLock.Text = "Num Lock";
            this.btn_NumLock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_NumLock.TextPadding = 0;
            this.btn_NumLock.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_NumDivide
            // 
            this.btn_NumDivide.BaseColor = System.Drawing.Color.White;
            this.btn_NumDivide.ButtonBorderWidth = 1;
            this.btn_NumDivide.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_NumDivide.HoverColor = System.Drawing.Color.Empty;
            this.btn_NumDivide.HoverImage = null;
            this.btn_NumDivide.Location = new System.Drawing.Point(1052, 96);
            this.btn_NumDivide.Name = "btn_NumDivide";
            this.btn_NumDivide.NormalImage = null;
            this.btn_NumDivide.PressColor = System.Drawing.Color.Empty;
            this.btn_NumDivide.PressedImage = null;
            this.btn_NumDivide.Radius = 10;
            this.btn_NumDivide.ShowButtonBorder = true;
            this.btn_NumDivide.Size = new System.Drawing.Size(48, 40);
            this.btn_NumDivide.TabIndex = 34;
            this.btn_NumDivide.Tag = "54";
            this.btn_NumDivide.Text = "Num /";
            this.btn_NumDivide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_NumDivide.TextPadding = 0;
            this.btn_NumDivide.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_NumMultiply
            // 
            this.btn_NumMultiply.BaseColor = System.Drawing.Color.White;
            this.btn_NumMultiply.ButtonBorderWidth = 1;
            this.btn_NumMultiply.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_NumMultiply.HoverColor = System.Drawing.Color.Empty;
            this.btn_NumMultiply.HoverImage = null;
            this.btn_NumMultiply.Location = new System.Drawing.Point(1104, 96);
            this.btn_NumMultiply.Name = "btn_NumMultiply";
            this.btn_NumMultiply.NormalImage = null;
            this.btn_NumMultiply.PressColor = System.Drawing.Color.Empty;
            this.btn_NumMultiply.PressedImage = null;
            this.btn_NumMultiply.Radius = 10;
            this.btn_NumMultiply.ShowButtonBorder = true;
            this.btn_NumMultiply.Size = new System.Drawing.Size(48, 40);
            this.btn_NumMultiply.TabIndex = 35;
            this.btn_NumMultiply.Tag = "55";
            this.btn_NumMultiply.Text = "Num *";
            this.btn_NumMultiply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_NumMultiply.TextPadding = 0;
            this.btn_NumMultiply.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_NumMinus
            // 
            this.btn_NumMinus.BaseColor = System.Drawing.Color.White;
            this.btn_NumMinus.ButtonBorderWidth = 1;
            this.btn_NumMinus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_NumMinus.HoverColor = System.Drawing.Color.Empty;
            this.btn_NumMinus.HoverImage = null;
            this.btn_NumMinus.Location = new System.Drawing.Point(1156, 96);
            this.btn_NumMinus.Name = "btn_NumMinus";
            this.btn_NumMinus.NormalImage = null;
            this.btn_NumMinus.PressColor = System.Drawing.Color.Empty;
            this.btn_NumMinus.PressedImage = null;
            this.btn_NumMinus.Radius = 10;
            this.btn_NumMinus.ShowButtonBorder = true;
            this.btn_NumMinus.Size = new System.Drawing.Size(48, 40);
            this.btn_NumMinus.TabIndex = 36;
            this.btn_NumMinus.Tag = "56";
            this.btn_NumMinus.Text = "Num -";
            this.btn_NumMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_NumMinus.TextPadding = 0;
            this.btn_NumMinus.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Tab
            // 
            this.btn_Tab.BaseColor = System.Drawing.Color.White;
            this.btn_Tab.ButtonBorderWidth = 1;
            this.btn_Tab.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Tab.HoverColor = System.Drawing.Color.Empty;
            this.btn_Tab.HoverImage = null;
            this.btn_Tab.Location = new System.Drawing.Point(12, 140);
            this.btn_Tab.Name = "btn_Tab";
            this.btn_Tab.NormalImage = null;
            this.btn_Tab.PressColor = System.Drawing.Color.Empty;
            this.btn_Tab.PressedImage = null;
            this.btn_Tab.Radius = 10;
            this.btn_Tab.ShowButtonBorder = true;
            this.btn_Tab.Size = new System.Drawing.Size(74, 40);
            this.btn_Tab.TabIndex = 37;
            this.btn_Tab.Tag = "2B";
            this.btn_Tab.Text = "Tab";
            this.btn_Tab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Tab.TextPadding = 0;
            this.btn_Tab.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Q
            // 
            this.btn_Q.BaseColor = System.Drawing.Color.White;
            this.btn_Q.ButtonBorderWidth = 1;
            this.btn_Q.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Q.HoverColor = System.Drawing.Color.Empty;
            this.btn_Q.HoverImage = null;
            this.btn_Q.Location = new System.Drawing.Point(90, 140);
            this.btn_Q.Name = "btn_Q";
            this.btn_Q.NormalImage = null;
            this.btn_Q.PressColor = System.Drawing.Color.Empty;
            this.btn_Q.PressedImage = null;
            this.btn_Q.Radius = 10;
            this.btn_Q.ShowButtonBorder = true;
            this.btn_Q.Size = new System.Drawing.Size(48, 40);
            this.btn_Q.TabIndex = 38;
            this.btn_Q.Tag = "14";
            this.btn_Q.Text = "Q";
            this.btn_Q.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Q.TextPadding = 0;
            this.btn_Q.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_W
            // 
            this.btn_W.BaseColor = System.Drawing.Color.White;
            this.btn_W.ButtonBorderWidth = 1;
            this.btn_W.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_W.HoverColor = System.Drawing.Color.Empty;
            this.btn_W.HoverImage = null;
            this.btn_W.Location = new System.Drawing.Point(142, 140);
            this.btn_W.Name = "btn_W";
            this.btn_W.NormalImage = null;
            this.btn_W.PressColor = System.Drawing.Color.Empty;
            this.btn_W.PressedImage = null;
            this.btn_W.Radius = 10;
            this.btn_W.ShowButtonBorder = true;
            this.btn_W.Size = new System.Drawing.Size(48, 40);
            this.btn_W.TabIndex = 39;
            this.btn_W.Tag = "1A";
            this.btn_W.Text = "W";
            this.btn_W.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_W.TextPadding = 0;
            this.btn_W.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_E
            // 
            this.btn_E.BaseColor = System.Drawing.Color.White;
            this.btn_E.ButtonBorderWidth = 1;
            this.btn_E.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_E.HoverColor = System.Drawing.Color.Empty;
            this.btn_E.HoverImage = null;
            this.btn_E.Location = new System.Drawing.Point(194, 140);
            this.btn_E.Name = "btn_E";
            this.btn_E.NormalImage = null;
            this.btn_E.PressColor = System.Drawing.Color.Empty;
            this.btn_E.PressedImage = null;
            this.btn_E.Radius = 10;
            this.btn_E.ShowButtonBorder = true;
            this.btn_E.Size = new System.Drawing.Size(48, 40);
            this.btn_E.TabIndex = 40;
            this.btn_E.Tag = "08";
            this.btn_E.Text = "E";
            this.btn_E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_E.TextPadding = 0;
            this.btn_E.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_R
            // 
            this.btn_R.BaseColor = System.Drawing.Color.White;
            this.btn_R.ButtonBorderWidth = 1;
            this.btn_R.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_R.HoverColor = System.Drawing.Color.Empty;
            this.btn_R.HoverImage = null;
            this.btn_R.Location = new System.Drawing.Point(246, 140);
            this.btn_R.Name = "btn_R";
            this.btn_R.NormalImage = null;
            this.btn_R.PressColor = System.Drawing.Color.Empty;
            this.btn_R.PressedImage = null;
            this.btn_R.Radius = 10;
            this.btn_R.ShowButtonBorder = true;
            this.btn_R.Size = new System.Drawing.Size(48, 40);
            this.btn_R.TabIndex = 41;
            this.btn_R.Tag = "15";
            this.btn_R.Text = "R";
            this.btn_R.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_R.TextPadding = 0;
            this.btn_R.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_T
            // 
            this.btn_T.BaseColor = System.Drawing.Color.White;
            this.btn_T.ButtonBorderWidth = 1;
            this.btn_T.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_T.HoverColor = System.Drawing.Color.Empty;
            this.btn_T.HoverImage = null;
            this.btn_T.Location = new System.Drawing.Point(298, 140);
            this.btn_T.Name = "btn_T";
            this.btn_T.NormalImage = null;
            this.btn_T.PressColor = System.Drawing.Color.Empty;
            this.btn_T.PressedImage = null;
            this.btn_T.Radius = 10;
            this.btn_T.ShowButtonBorder = true;
            this.btn_T.Size = new System.Drawing.Size(48, 40);
            this.btn_T.TabIndex = 42;
            this.btn_T.Tag = "17";
            this.btn_T.Text = "T";
            this.btn_T.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_T.TextPadding = 0;
            this.btn_T.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Y
            // 
            this.btn_Y.BaseColor = System.Drawing.Color.White;
            this.btn_Y.ButtonBorderWidth = 1;
            this.btn_Y.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Y.HoverColor = System.Drawing.Color.Empty;
            this.btn_Y.HoverImage = null;
            this.btn_Y.Location = new System.Drawing.Point(350, 140);
            this.btn_Y.Name = "btn_Y";
            this.btn_Y.NormalImage = null;
            this.btn_Y.PressColor = System.Drawing.Color.Empty;
            this.btn_Y.PressedImage = null;
            this.btn_Y.Radius = 10;
            this.btn_Y.ShowButtonBorder = true;
            this.btn_Y.Size = new System.Drawing.Size(48, 40);
            this.btn_Y.TabIndex = 43;
            this.btn_Y.Tag = "1C";
            this.btn_Y.Text = "Y";
            this.btn_Y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Y.TextPadding = 0;
            this.btn_Y.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_U
            // 
            this.btn_U.BaseColor = System.Drawing.Color.White;
            this.btn_U.ButtonBorderWidth = 1;
            this.btn_U.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_U.HoverColor = System.Drawing.Color.Empty;
            this.btn_U.HoverImage = null;
            this.btn_U.Location = new System.Drawing.Point(402, 140);
            this.btn_U.Name = "btn_U";
            this.btn_U.NormalImage = null;
            this.btn_U.PressColor = System.Drawing.Color.Empty;
            this.btn_U.PressedImage = null;
            this.btn_U.Radius = 10;
            this.btn_U.ShowButtonBorder = true;
            this.btn_U.Size = new System.Drawing.Size(48, 40);
            this.btn_U.TabIndex = 44;
            this.btn_U.Tag = "18";
            this.btn_U.Text = "U";
            this.btn_U.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_U.TextPadding = 0;
            this.btn_U.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_I
            // 
            this.btn_I.BaseColor = System.Drawing.Color.White;
            this.btn_I.ButtonBorderWidth = 1;
            this.btn_I.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_I.HoverColor = System.Drawing.Color.Empty;
            this.btn_I.HoverImage = null;
            this.btn_I.Location = new System.Drawing.Point(454, 140);
            this.btn_I.Name = "btn_I";
            this.btn_I.NormalImage = null;
            this.btn_I.PressColor = System.Drawing.Color.Empty;
            this.btn_I.PressedImage = null;
            this.btn_I.Radius = 10;
            this.btn_I.ShowButtonBorder = true;
            this.btn_I.Size = new System.Drawing.Size(48, 40);
            this.btn_I.TabIndex = 45;
            this.btn_I.Tag = "0C";
            this.btn_I.Text = "I";
            this.btn_I.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_I.TextPadding = 0;
            this.btn_I.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_O
            // 
            this.btn_O.BaseColor = System.Drawing.Color.White;
            this.btn_O.ButtonBorderWidth = 1;
            this.btn_O.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_O.HoverColor = System.Drawing.Color.Empty;
            this.btn_O.HoverImage = null;
            this.btn_O.Location = new System.Drawing.Point(506, 140);
            this.btn_O.Name = "btn_O";
            this.btn_O.NormalImage = null;
            this.btn_O.PressColor = System.Drawing.Color.Empty;
            this.btn_O.PressedImage = null;
            this.btn_O.Radius = 10;
            this.btn_O.ShowButtonBorder = true;
            this.btn_O.Size = new System.Drawing.Size(48, 40);
            this.btn_O.TabIndex = 46;
            this.btn_O.Tag = "12";
            this.btn_O.Text = "O";
            this.btn_O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_O.TextPadding = 0;
            this.btn_O.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_P
            // 
            this.btn_P.BaseColor = System.Drawing.Color.White;
            this.btn_P.ButtonBorderWidth = 1;
            this.btn_P.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_P.HoverColor = System.Drawing.Color.Empty;
            this.btn_P.HoverImage = null;
            this.btn_P.Location = new System.Drawing.Point(558, 140);
            this.btn_P.Name = "btn_P";
            this.btn_P.NormalImage = null;
            this.btn_P.PressColor = System.Drawing.Color.Empty;
            this.btn_P.PressedImage = null;
            this.btn_P.Radius = 10;
            this.btn_P.ShowButtonBorder = true;
            this.btn_P.Size = new System.Drawing.Size(48, 40);
            this.btn_P.TabIndex = 47;
            this.btn_P.Tag = "13";
            this.btn_P.Text = "P";
            this.btn_P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_P.TextPadding = 0;
            this.btn_P.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_LeftBracket
            // 
            this.btn_LeftBracket.BaseColor = System.Drawing.Color.White;
            this.btn_LeftBracket.ButtonBorderWidth = 1;
            this.btn_LeftBracket.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_LeftBracket.HoverColor = System.Drawing.Color.Empty;
            this.btn_LeftBracket.HoverImage = null;
            this.btn_LeftBracket.Location = new System.Drawing.Point(610, 140);
            this.btn_LeftBracket.Name = "btn_LeftBracket";
            this.btn_LeftBracket.NormalImage = null;
            this.btn_LeftBracket.PressColor = System.Drawing.Color.Empty;
            this.btn_LeftBracket.PressedImage = null;
            this.btn_LeftBracket.Radius = 10;
            this.btn_LeftBracket.ShowButtonBorder = true;
            this.btn_LeftBracket.Size = new System.Drawing.Size(48, 40);
            this.btn_LeftBracket.TabIndex = 48;
            this.btn_LeftBracket.Tag = "2F";
            this.btn_LeftBracket.Text = "[";
            this.btn_LeftBracket.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_LeftBracket.TextPadding = 0;
            this.btn_LeftBracket.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_RightBracket
            // 
            this.btn_RightBracket.BaseColor = System.Drawing.Color.White;
            this.btn_RightBracket.ButtonBorderWidth = 1;
            this.btn_RightBracket.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_RightBracket.HoverColor = System.Drawing.Color.Empty;
            this.btn_RightBracket.HoverImage = null;
            this.btn_RightBracket.Location = new System.Drawing.Point(662, 140);
            this.btn_RightBracket.Name = "btn_RightBracket";
            this.btn_RightBracket.NormalImage = null;
            this.btn_RightBracket.PressColor = System.Drawing.Color.Empty;
            this.btn_RightBracket.PressedImage = null;
            this.btn_RightBracket.Radius = 10;
            this.btn_RightBracket.ShowButtonBorder = true;
            this.btn_RightBracket.Size = new System.Drawing.Size(48, 40);
            this.btn_RightBracket.TabIndex = 49;
            this.btn_RightBracket.Tag = "30";
            this.btn_RightBracket.Text = "]";
            this.btn_RightBracket.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_RightBracket.TextPadding = 0;
            this.btn_RightBracket.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Backslash
            // 
            this.btn_Backslash.BaseColor = System.Drawing.Color.White;
            this.btn_Backslash.ButtonBorderWidth = 1;
            this.btn_Backslash.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Backslash.HoverColor = System.Drawing.Color.Empty;
            this.btn_Backslash.HoverImage = null;
            this.btn_Backslash.Location = new System.Drawing.Point(714, 140);
            this.btn_Backslash.Name = "btn_Backslash";
            this.btn_Backslash.NormalImage = null;
            this.btn_Backslash.PressColor = System.Drawing.Color.Empty;
            this.btn_Backslash.PressedImage = null;
            this.btn_Backslash.Radius = 10;
            this.btn_Backslash.ShowButtonBorder = true;
            this.btn_Backslash.Size = new System.Drawing.Size(74, 40);
            this.btn_Backslash.TabIndex = 50;
            this.btn_Backslash.Tag = "31";
            this.btn_Backslash.Text = "\\";
            this.btn_Backslash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Backslash.TextPadding = 0;
            this.btn_Backslash.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.BaseColor = System.Drawing.Color.White;
            this.btn_Delete.ButtonBorderWidth = 1;
            this.btn_Delete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Delete.HoverColor = System.Drawing.Color.Empty;
            this.btn_Delete.HoverImage = null;
            this.btn_Delete.Location = new System.Drawing.Point(818, 140);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.NormalImage = null;
            this.btn_Delete.PressColor = System.Drawing.Color.Empty;
            this.btn_Delete.PressedImage = null;
            this.btn_Delete.Radius = 10;
            this.btn_Delete.ShowButtonBorder = true;
            this.btn_Delete.Size = new System.Drawing.Size(48, 40);
            this.btn_Delete.TabIndex = 51;
            this.btn_Delete.Tag = "4C";
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Delete.TextPadding = 0;
            this.btn_Delete.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_End
            // 
            this.btn_End.BaseColor = System.Drawing.Color.White;
            this.btn_End.ButtonBorderWidth = 1;
            this.btn_End.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_End.HoverColor = System.Drawing.Color.Empty;
            this.btn_End.HoverImage = null;
            this.btn_End.Location = new System.Drawing.Point(870, 140);
            this.btn_End.Name = "btn_End";
            this.btn_End.NormalImage = null;
            this.btn_End.PressColor = System.Drawing.Color.Empty;
            this.btn_End.PressedImage = null;
            this.btn_End.Radius = 10;
            this.btn_End.ShowButtonBorder = true;
            this.btn_End.Size = new System.Drawing.Size(48, 40);
            this.btn_End.TabIndex = 52;
            this.btn_End.Tag = "4D";
            this.btn_End.Text = "End";
            this.btn_End.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_End.TextPadding = 0;
            this.btn_End.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_PageDown
            // 
            this.btn_PageDown.BaseColor = System.Drawing.Color.White;
            this.btn_PageDown.ButtonBorderWidth = 1;
            this.btn_PageDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_PageDown.HoverColor = System.Drawing.Color.Empty;
            this.btn_PageDown.HoverImage = null;
            this.btn_PageDown.Location = new System.Drawing.Point(922, 140);
            this.btn_PageDown.Name = "btn_PageDown";
            this.btn_PageDown.NormalImage = null;
            this.btn_PageDown.PressColor = System.Drawing.Color.Empty;
            this.btn_PageDown.PressedImage = null;
            this.btn_PageDown.Radius = 10;
            this.btn_PageDown.ShowButtonBorder = true;
            this.btn_PageDown.Size = new System.Drawing.Size(48, 40);
            this.btn_PageDown.TabIndex = 53;
            this.btn_PageDown.Tag = "4E";
            this.btn_PageDown.Text = "Page Down";
            this.btn_PageDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_PageDown.TextPadding = 0;
            this.btn_PageDown.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Num7
            // 
            this.btn_Num7.BaseColor = System.Drawing.Color.White;
            this.btn_Num7.ButtonBorderWidth = 1;
            this.btn_Num7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Num7.HoverColor = System.Drawing.Color.Empty;
            this.btn_Num7.HoverImage = null;
            this.btn_Num7.Location = new System.Drawing.Point(1000, 140);
            this.btn_Num7.Name = "btn_Num7";
            this.btn_Num7.NormalImage = null;
            this.btn_Num7.PressColor = System.Drawing.Color.Empty;
            this.btn_Num7.PressedImage = null;
            this.btn_Num7.Radius = 10;
            this.btn_Num7.ShowButtonBorder = true;
            this.btn_Num7.Size = new System.Drawing.Size(48, 40);
            this.btn_Num7.TabIndex = 54;
            this.btn_Num7.Tag = "5F";
            this.btn_Num7.Text = "Num 7";
            this.btn_Num7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Num7.TextPadding = 0;
            this.btn_Num7.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Num8
            // 
            this.btn_Num8.BaseColor = System.Drawing.Color.White;
            this.btn_Num8.ButtonBorderWidth = 1;
            this.btn_Num8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Num8.HoverColor = System.Drawing.Color.Empty;
            this.btn_Num8.HoverImage = null;
            this.btn_Num8.Location = new System.Drawing.Point(1052, 140);
            this.btn_Num8.Name = "btn_Num8";
            this.btn_Num8.NormalImage = null;
            this.btn_Num8.PressColor = System.Drawing.Color.Empty;
            this.btn_Num8.PressedImage = null;
            this.btn_Num8.Radius = 10;
            this.btn_Num8.ShowButtonBorder = true;
            this.btn_Num8.Size = new System.Drawing.Size(48, 40);
            this.btn_Num8.TabIndex = 55;
            this.btn_Num8.Tag = "60";
            this.btn_Num8.Text = "Num 8";
            this.btn_Num8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Num8.TextPadding = 0;
            this.btn_Num8.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Num9
            // 
            this.btn_Num9.BaseColor = System.Drawing.Color.White;
            this.btn_Num9.ButtonBorderWidth = 1;
            this.btn_Num9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Num9.HoverColor = System.Drawing.Color.Empty;
            this.btn_Num9.HoverImage = null;
            this.btn_Num9.Location = new System.Drawing.Point(1104, 140);
            this.btn_Num9.Name = "btn_Num9";
            this.btn_Num9.NormalImage = null;
            this.btn_Num9.PressColor = System.Drawing.Color.Empty;
            this.btn_Num9.PressedImage = null;
            this.btn_Num9.Radius = 10;
            this.btn_Num9.ShowButtonBorder = true;
            this.btn_Num9.Size = new System.Drawing.Size(48, 40);
            this.btn_Num9.TabIndex = 56;
            this.btn_Num9.Tag = "61";
            this.btn_Num9.Text = "Num 9";
            this.btn_Num9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Num9.TextPadding = 0;
            this.btn_Num9.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_NumPlus
            // 
            this.btn_NumPlus.BaseColor = System.Drawing.Color.White;
            this.btn_NumPlus.ButtonBorderWidth = 1;
            this.btn_NumPlus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_NumPlus.HoverColor = System.Drawing.Color.Empty;
            this.btn_NumPlus.HoverImage = null;
            this.btn_NumPlus.Location = new System.Drawing.Point(1156, 140);
            this.btn_NumPlus.Name = "btn_NumPlus";
            this.btn_NumPlus.NormalImage = null;
            this.btn_NumPlus.PressColor = System.Drawing.Color.Empty;
            this.btn_NumPlus.PressedImage = null;
            this.btn_NumPlus.Radius = 10;
            this.btn_NumPlus.ShowButtonBorder = true;
            this.btn_NumPlus.Size = new System.Drawing.Size(48, 84);
            this.btn_NumPlus.TabIndex = 57;
            this.btn_NumPlus.Tag = "57";
            this.btn_NumPlus.Text = "Num +";
            this.btn_NumPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_NumPlus.TextPadding = 0;
            this.btn_NumPlus.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_CapsLock
            // 
            this.btn_CapsLock.BaseColor = System.Drawing.Color.White;
            this.btn_CapsLock.ButtonBorderWidth = 1;
            this.btn_CapsLock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_CapsLock.HoverColor = System.Drawing.Color.Empty;
            this.btn_CapsLock.HoverImage = null;
            this.btn_CapsLock.Location = new System.Drawing.Point(12, 184);
            this.btn_CapsLock.Name = "btn_CapsLock";
            this.btn_CapsLock.NormalImage = null;
            this.btn_CapsLock.PressColor = System.Drawing.Color.Empty;
            this.btn_CapsLock.PressedImage = null;
            this.btn_CapsLock.Radius = 10;
            this.btn_CapsLock.ShowButtonBorder = true;
            this.btn_CapsLock.Size = new System.Drawing.Size(87, 40);
            this.btn_CapsLock.TabIndex = 58;
            this.btn_CapsLock.Tag = "39";
            this.btn_CapsLock.Text = "Caps Lock";
            this.btn_CapsLock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_CapsLock.TextPadding = 0;
            this.btn_CapsLock.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_A
            // 
            this.btn_A.BaseColor = System.Drawing.Color.White;
            this.btn_A.ButtonBorderWidth = 1;
            this.btn_A.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_A.HoverColor = System.Drawing.Color.Empty;
            this.btn_A.HoverImage = null;
            this.btn_A.Location = new System.Drawing.Point(103, 184);
            this.btn_A.Name = "btn_A";
            this.btn_A.NormalImage = null;
            this.btn_A.PressColor = System.Drawing.Color.Empty;
            this.btn_A.PressedImage = null;
            this.btn_A.Radius = 10;
            this.btn_A.ShowButtonBorder = true;
            this.btn_A.Size = new System.Drawing.Size(48, 40);
            this.btn_A.TabIndex = 59;
            this.btn_A.Tag = "04";
            this.btn_A.Text = "A";
            this.btn_A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_A.TextPadding = 0;
            this.btn_A.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_S
            // 
            this.btn_S.BaseColor = System.Drawing.Color.White;
            this.btn_S.ButtonBorderWidth = 1;
            this.btn_S.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_S.HoverColor = System.Drawing.Color.Empty;
            this.btn_S.HoverImage = null;
            this.btn_S.Location = new System.Drawing.Point(155, 184);
            this.btn_S.Name = "btn_S";
            this.btn_S.NormalImage = null;
            this.btn_S.PressColor = System.Drawing.Color.Empty;
            this.btn_S.PressedImage = null;
            this.btn_S.Radius = 10;
            this.btn_S.ShowButtonBorder = true;
            this.btn_S.Size = new System.Drawing.Size(48, 40);
            this.btn_S.TabIndex = 60;
            this.btn_S.Tag = "16";
            this.btn_S.Text = "S";
            this.btn_S.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_S.TextPadding = 0;
            this.btn_S.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_D
            // 
            this.btn_D.BaseColor = System.Drawing.Color.White;
            this.btn_D.ButtonBorderWidth = 1;
            this.btn_D.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_D.HoverColor = System.Drawing.Color.Empty;
            this.btn_D.HoverImage = null;
            this.btn_D.Location = new System.Drawing.Point(207, 184);
            this.btn_D.Name = "btn_D";
            this.btn_D.NormalImage = null;
            this.btn_D.PressColor = System.Drawing.Color.Empty;
            this.btn_D.PressedImage = null;
            this.btn_D.Radius = 10;
            this.btn_D.ShowButtonBorder = true;
            this.btn_D.Size = new System.Drawing.Size(48, 40);
            this.btn_D.TabIndex = 61;
            this.btn_D.Tag = "07";
            this.btn_D.Text = "D";
            this.btn_D.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_D.TextPadding = 0;
            this.btn_D.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_F
            // 
            this.btn_F.BaseColor = System.Drawing.Color.White;
            this.btn_F.ButtonBorderWidth = 1;
            this.btn_F.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_F.HoverColor = System.Drawing.Color.Empty;
            this.btn_F.HoverImage = null;
            this.btn_F.Location = new System.Drawing.Point(259, 184);
            this.btn_F.Name = "btn_F";
            this.btn_F.NormalImage = null;
            this.btn_F.PressColor = System.Drawing.Color.Empty;
            this.btn_F.PressedImage = null;
            this.btn_F.Radius = 10;
            this.btn_F.ShowButtonBorder = true;
            this.btn_F.Size = new System.Drawing.Size(48, 40);
            this.btn_F.TabIndex = 62;
            this.btn_F.Tag = "09";
            this.btn_F.Text = "F";
            this.btn_F.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_F.TextPadding = 0;
            this.btn_F.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_G
            // 
            this.btn_G.BaseColor = System.Drawing.Color.White;
            this.btn_G.ButtonBorderWidth = 1;
            this.btn_G.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_G.HoverColor = System.Drawing.Color.Empty;
            this.btn_G.HoverImage = null;
            this.btn_G.Location = new System.Drawing.Point(311, 184);
            this.btn_G.Name = "btn_G";
            this.btn_G.NormalImage = null;
            this.btn_G.PressColor = System.Drawing.Color.Empty;
            this.btn_G.PressedImage = null;
            this.btn_G.Radius = 10;
            this.btn_G.ShowButtonBorder = true;
            this.btn_G.Size = new System.Drawing.Size(48, 40);
            this.btn_G.TabIndex = 63;
            this.btn_G.Tag = "0A";
            this.btn_G.Text = "G";
            this.btn_G.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_G.TextPadding = 0;
            this.btn_G.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_H
            // 
            this.btn_H.BaseColor = System.Drawing.Color.White;
            this.btn_H.ButtonBorderWidth = 1;
            this.btn_H.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_H.HoverColor = System.Drawing.Color.Empty;
            this.btn_H.HoverImage = null;
            this.btn_H.Location = new System.Drawing.Point(363, 184);
            this.btn_H.Name = "btn_H";
            this.btn_H.NormalImage = null;
            this.btn_H.PressColor = System.Drawing.Color.Empty;
            this.btn_H.PressedImage = null;
            this.btn_H.Radius = 10;
            this.btn_H.ShowButtonBorder = true;
            this.btn_H.Size = new System.Drawing.Size(48, 40);
            this.btn_H.TabIndex = 64;
            this.btn_H.Tag = "0B";
            this.btn_H.Text = "H";
            this.btn_H.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_H.TextPadding = 0;
            this.btn_H.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_J
            // 
            this.btn_J.BaseColor = System.Drawing.Color.White;
            this.btn_J.ButtonBorderWidth = 1;
            this.btn_J.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_J.HoverColor = System.Drawing.Color.Empty;
            this.btn_J.HoverImage = null;
            this.btn_J.Location = new System.Drawing.Point(415, 184);
            this.btn_J.Name = "btn_J";
            this.btn_J.NormalImage = null;
            this.btn_J.PressColor = System.Drawing.Color.Empty;
            this.btn_J.PressedImage = null;
            this.btn_J.Radius = 10;
            this.btn_J.ShowButtonBorder = true;
            this.btn_J.Size = new System.Drawing.Size(48, 40);
            this.btn_J.TabIndex = 65;
            this.btn_J.Tag = "0D";
            this.btn_J.Text = "J";
            this.btn_J.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_J.TextPadding = 0;
            this.btn_J.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_K
            // 
            this.btn_K.BaseColor = System.Drawing.Color.White;
            this.btn_K.ButtonBorderWidth = 1;
            this.btn_K.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_K.HoverColor = System.Drawing.Color.Empty;
            this.btn_K.HoverImage = null;
            this.btn_K.Location = new System.Drawing.Point(467, 184);
            this.btn_K.Name = "btn_K";
            this.btn_K.NormalImage = null;
            this.btn_K.PressColor = System.Drawing.Color.Empty;
            this.btn_K.PressedImage = null;
            this.btn_K.Radius = 10;
            this.btn_K.ShowButtonBorder = true;
            this.btn_K.Size = new System.Drawing.Size(48, 40);
            this.btn_K.TabIndex = 66;
            this.btn_K.Tag = "0E";
            this.btn_K.Text = "K";
            this.btn_K.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_K.TextPadding = 0;
            this.btn_K.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_L
            // 
            this.btn_L.BaseColor = System.Drawing.Color.White;
            this.btn_L.ButtonBorderWidth = 1;
            this.btn_L.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_L.HoverColor = System.Drawing.Color.Empty;
            this.btn_L.HoverImage = null;
            this.btn_L.Location = new System.Drawing.Point(519, 184);
            this.btn_L.Name = "btn_L";
            this.btn_L.NormalImage = null;
            this.btn_L.PressColor = System.Drawing.Color.Empty;
            this.btn_L.PressedImage = null;
            this.btn_L.Radius = 10;
            this.btn_L.ShowButtonBorder = true;
            this.btn_L.Size = new System.Drawing.Size(48, 40);
            this.btn_L.TabIndex = 67;
            this.btn_L.Tag = "0F";
            this.btn_L.Text = "L";
            this.btn_L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_L.TextPadding = 0;
            this.btn_L.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Semicolon
            // 
            this.btn_Semicolon.BaseColor = System.Drawing.Color.White;
            this.btn_Semicolon.ButtonBorderWidth = 1;
            this.btn_Semicolon.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Semicolon.HoverColor = System.Drawing.Color.Empty;
            this.btn_Semicolon.HoverImage = null;
            this.btn_Semicolon.Location = new System.Drawing.Point(571, 184);
            this.btn_Semicolon.Name = "btn_Semicolon";
            this.btn_Semicolon.NormalImage = null;
            this.btn_Semicolon.PressColor = System.Drawing.Color.Empty;
            this.btn_Semicolon.PressedImage = null;
            this.btn_Semicolon.Radius = 10;
            this.btn_Semicolon.ShowButtonBorder = true;
            this.btn_Semicolon.Size = new System.Drawing.Size(48, 40);
            this.btn_Semicolon.TabIndex = 68;
            this.btn_Semicolon.Tag = "33";
            this.btn_Semicolon.Text = ";";
            this.btn_Semicolon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Semicolon.TextPadding = 0;
            this.btn_Semicolon.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Quote
            // 
            this.btn_Quote.BaseColor = System.Drawing.Color.White;
            this.btn_Quote.ButtonBorderWidth = 1;
            this.btn_Quote.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Quote.HoverColor = System.Drawing.Color.Empty;
            this.btn_Quote.HoverImage = null;
            this.btn_Quote.Location = new System.Drawing.Point(623, 184);
            this.btn_Quote.Name = "btn_Quote";
            this.btn_Quote.NormalImage = null;
            this.btn_Quote.PressColor = System.Drawing.Color.Empty;
            this.btn_Quote.PressedImage = null;
            this.btn_Quote.Radius = 10;
            this.btn_Quote.ShowButtonBorder = true;
            this.btn_Quote.Size = new System.Drawing.Size(48, 40);
            this.btn_Quote.TabIndex = 69;
            this.btn_Quote.Tag = "34";
            this.btn_Quote.Text = "'";
            this.btn_Quote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Quote.TextPadding = 0;
            this.btn_Quote.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Enter
            // 
            this.btn_Enter.BaseColor = System.Drawing.Color.White;
            this.btn_Enter.ButtonBorderWidth = 1;
            this.btn_Enter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Enter.HoverColor = System.Drawing.Color.Empty;
            this.btn_Enter.HoverImage = null;
            this.btn_Enter.Location = new System.Drawing.Point(675, 184);
            this.btn_Enter.Name = "btn_Enter";
            this.btn_Enter.NormalImage = null;
            this.btn_Enter.PressColor = System.Drawing.Color.Empty;
            this.btn_Enter.PressedImage = null;
            this.btn_Enter.Radius = 10;
            this.btn_Enter.ShowButtonBorder = true;
            this.btn_Enter.Size = new System.Drawing.Size(113, 40);
            this.btn_Enter.TabIndex = 70;
            this.btn_Enter.Tag = "28";
            this.btn_Enter.Text = "Enter";
            this.btn_Enter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Enter.TextPadding = 0;
            this.btn_Enter.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Num4
            // 
            this.btn_Num4.BaseColor = System.Drawing.Color.White;
            this.btn_Num4.ButtonBorderWidth = 1;
            this.btn_Num4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Num4.HoverColor = System.Drawing.Color.Empty;
            this.btn_Num4.HoverImage = null;
            this.btn_Num4.Location = new System.Drawing.Point(1000, 184);
            this.btn_Num4.Name = "btn_Num4";
            this.btn_Num4.NormalImage = null;
            this.btn_Num4.PressColor = System.Drawing.Color.Empty;
            this.btn_Num4.PressedImage = null;
            this.btn_Num4.Radius = 10;
            this.btn_Num4.ShowButtonBorder = true;
            this.btn_Num4.Size = new System.Drawing.Size(48, 40);
            this.btn_Num4.TabIndex = 71;
            this.btn_Num4.Tag = "5C";
            this.btn_Num4.Text = "Num 4";
            this.btn_Num4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Num4.TextPadding = 0;
            this.btn_Num4.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Num5
            // 
            this.btn_Num5.BaseColor = System.Drawing.Color.White;
            this.btn_Num5.ButtonBorderWidth = 1;
            this.btn_Num5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Num5.HoverColor = System.Drawing.Color.Empty;
            this.btn_Num5.HoverImage = null;
            this.btn_Num5.Location = new System.Drawing.Point(1052, 184);
            this.btn_Num5.Name = "btn_Num5";
            this.btn_Num5.NormalImage = null;
            this.btn_Num5.PressColor = System.Drawing.Color.Empty;
            this.btn_Num5.PressedImage = null;
            this.btn_Num5.Radius = 10;
            this.btn_Num5.ShowButtonBorder = true;
            this.btn_Num5.Size = new System.Drawing.Size(48, 40);
            this.btn_Num5.TabIndex = 72;
            this.btn_Num5.Tag = "5D";
            this.btn_Num5.Text = "Num 5";
            this.btn_Num5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Num5.TextPadding = 0;
            this.btn_Num5.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Num6
            // 
            this.btn_Num6.BaseColor = System.Drawing.Color.White;
            this.btn_Num6.ButtonBorderWidth = 1;
            this.btn_Num6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Num6.HoverColor = System.Drawing.Color.Empty;
            this.btn_Num6.HoverImage = null;
            this.btn_Num6.Location = new System.Drawing.Point(1104, 184);
            this.btn_Num6.Name = "btn_Num6";
            this.btn_Num6.NormalImage = null;
            this.btn_Num6.PressColor = System.Drawing.Color.Empty;
            this.btn_Num6.PressedImage = null;
            this.btn_Num6.Radius = 10;
            this.btn_Num6.ShowButtonBorder = true;
            this.btn_Num6.Size = new System.Drawing.Size(48, 40);
            this.btn_Num6.TabIndex = 73;
            this.btn_Num6.Tag = "5E";
            this.btn_Num6.Text = "Num 6";
            this.btn_Num6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Num6.TextPadding = 0;
            this.btn_Num6.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Z
            // 
            this.btn_Z.BaseColor = System.Drawing.Color.White;
            this.btn_Z.ButtonBorderWidth = 1;
            this.btn_Z.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Z.HoverColor = System.Drawing.Color.Empty;
            this.btn_Z.HoverImage = null;
            this.btn_Z.Location = new System.Drawing.Point(129, 228);
            this.btn_Z.Name = "btn_Z";
            this.btn_Z.NormalImage = null;
            this.btn_Z.PressColor = System.Drawing.Color.Empty;
            this.btn_Z.PressedImage = null;
            this.btn_Z.Radius = 10;
            this.btn_Z.ShowButtonBorder = true;
            this.btn_Z.Size = new System.Drawing.Size(48, 40);
            this.btn_Z.TabIndex = 74;
            this.btn_Z.Tag = "1D";
            this.btn_Z.Text = "Z";
            this.btn_Z.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Z.TextPadding = 0;
            this.btn_Z.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_X
            // 
            this.btn_X.BaseColor = System.Drawing.Color.White;
            this.btn_X.ButtonBorderWidth = 1;
            this.btn_X.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_X.HoverColor = System.Drawing.Color.Empty;
            this.btn_X.HoverImage = null;
            this.btn_X.Location = new System.Drawing.Point(181, 228);
            this.btn_X.Name = "btn_X";
            this.btn_X.NormalImage = null;
            this.btn_X.PressColor = System.Drawing.Color.Empty;
            this.btn_X.PressedImage = null;
            this.btn_X.Radius = 10;
            this.btn_X.ShowButtonBorder = true;
            this.btn_X.Size = new System.Drawing.Size(48, 40);
            this.btn_X.TabIndex = 75;
            this.btn_X.Tag = "1B";
            this.btn_X.Text = "X";
            this.btn_X.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_X.TextPadding = 0;
            this.btn_X.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_C
            // 
            this.btn_C.BaseColor = System.Drawing.Color.White;
            this.btn_C.ButtonBorderWidth = 1;
            this.btn_C.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_C.HoverColor = System.Drawing.Color.Empty;
            this.btn_C.HoverImage = null;
            this.btn_C.Location = new System.Drawing.Point(233, 228);
            this.btn_C.Name = "btn_C";
            this.btn_C.NormalImage = null;
            this.btn_C.PressColor = System.Drawing.Color.Empty;
            this.btn_C.PressedImage = null;
            this.btn_C.Radius = 10;
            this.btn_C.ShowButtonBorder = true;
            this.btn_C.Size = new System.Drawing.Size(48, 40);
            this.btn_C.TabIndex = 76;
            this.btn_C.Tag = "06";
            this.btn_C.Text = "C";
            this.btn_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_C.TextPadding = 0;
            this.btn_C.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_V
            // 
            this.btn_V.BaseColor = System.Drawing.Color.White;
            this.btn_V.ButtonBorderWidth = 1;
            this.btn_V.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_V.HoverColor = System.Drawing.Color.Empty;
            this.btn_V.HoverImage = null;
            this.btn_V.Location = new System.Drawing.Point(285, 228);
            this.btn_V.Name = "btn_V";
            this.btn_V.NormalImage = null;
            this.btn_V.PressColor = System.Drawing.Color.Empty;
            this.btn_V.PressedImage = null;
            this.btn_V.Radius = 10;
            this.btn_V.ShowButtonBorder = true;
            this.btn_V.Size = new System.Drawing.Size(48, 40);
            this.btn_V.TabIndex = 77;
            this.btn_V.Tag = "19";
            this.btn_V.Text = "V";
            this.btn_V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_V.TextPadding = 0;
            this.btn_V.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_B
            // 
            this.btn_B.BaseColor = System.Drawing.Color.White;
            this.btn_B.ButtonBorderWidth = 1;
            this.btn_B.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_B.HoverColor = System.Drawing.Color.Empty;
            this.btn_B.HoverImage = null;
            this.btn_B.Location = new System.Drawing.Point(337, 228);
            this.btn_B.Name = "btn_B";
            this.btn_B.NormalImage = null;
            this.btn_B.PressColor = System.Drawing.Color.Empty;
            this.btn_B.PressedImage = null;
            this.btn_B.Radius = 10;
            this.btn_B.ShowButtonBorder = true;
            this.btn_B.Size = new System.Drawing.Size(48, 40);
            this.btn_B.TabIndex = 78;
            this.btn_B.Tag = "05";
            this.btn_B.Text = "B";
            this.btn_B.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_B.TextPadding = 0;
            this.btn_B.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_N
            // 
            this.btn_N.BaseColor = System.Drawing.Color.White;
            this.btn_N.ButtonBorderWidth = 1;
            this.btn_N.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_N.HoverColor = System.Drawing.Color.Empty;
            this.btn_N.HoverImage = null;
            this.btn_N.Location = new System.Drawing.Point(389, 228);
            this.btn_N.Name = "btn_N";
            this.btn_N.NormalImage = null;
            this.btn_N.PressColor = System.Drawing.Color.Empty;
            this.btn_N.PressedImage = null;
            this.btn_N.Radius = 10;
            this.btn_N.ShowButtonBorder = true;
            this.btn_N.Size = new System.Drawing.Size(48, 40);
            this.btn_N.TabIndex = 79;
            this.btn_N.Tag = "11";
            this.btn_N.Text = "N";
            this.btn_N.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_N.TextPadding = 0;
            this.btn_N.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_M
            // 
            this.btn_M.BaseColor = System.Drawing.Color.White;
            this.btn_M.ButtonBorderWidth = 1;
            this.btn_M.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_M.HoverColor = System.Drawing.Color.Empty;
            this.btn_M.HoverImage = null;
            this.btn_M.Location = new System.Drawing.Point(441, 228);
            this.btn_M.Name = "btn_M";
            this.btn_M.NormalImage = null;
            this.btn_M.PressColor = System.Drawing.Color.Empty;
            this.btn_M.PressedImage = null;
            this.btn_M.Radius = 10;
            this.btn_M.ShowButtonBorder = true;
            this.btn_M.Size = new System.Drawing.Size(48, 40);
            this.btn_M.TabIndex = 80;
            this.btn_M.Tag = "10";
            this.btn_M.Text = "M";
            this.btn_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_M.TextPadding = 0;
            this.btn_M.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Comma
            // 
            this.btn_Comma.BaseColor = System.Drawing.Color.White;
            this.btn_Comma.ButtonBorderWidth = 1;
            this.btn_Comma.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Comma.HoverColor = System.Drawing.Color.Empty;
            this.btn_Comma.HoverImage = null;
            this.btn_Comma.Location = new System.Drawing.Point(493, 228);
            this.btn_Comma.Name = "btn_Comma";
            this.btn_Comma.NormalImage = null;
            this.btn_Comma.PressColor = System.Drawing.Color.Empty;
            this.btn_Comma.PressedImage = null;
            this.btn_Comma.Radius = 10;
            this.btn_Comma.ShowButtonBorder = true;
            this.btn_Comma.Size = new System.Drawing.Size(48, 40);
            this.btn_Comma.TabIndex = 81;
            this.btn_Comma.Tag = "36";
            this.btn_Comma.Text = ",";
            this.btn_Comma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Comma.TextPadding = 0;
            this.btn_Comma.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Period
            // 
            this.btn_Period.BaseColor = System.Drawing.Color.White;
            this.btn_Period.ButtonBorderWidth = 1;
            this.btn_Period.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Period.HoverColor = System.Drawing.Color.Empty;
            this.btn_Period.HoverImage = null;
            this.btn_Period.Location = new System.Drawing.Point(545, 228);
            this.btn_Period.Name = "btn_Period";
            this.btn_Period.NormalImage = null;
            this.btn_Period.PressColor = System.Drawing.Color.Empty;
            this.btn_Period.PressedImage = null;
            this.btn_Period.Radius = 10;
            this.btn_Period.ShowButtonBorder = true;
            this.btn_Period.Size = new System.Drawing.Size(48, 40);
            this.btn_Period.TabIndex = 82;
            this.btn_Period.Tag = "37";
            this.btn_Period.Text = ".";
            this.btn_Period.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Period.TextPadding = 0;
            this.btn_Period.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Slash
            // 
            this.btn_Slash.BaseColor = System.Drawing.Color.White;
            this.btn_Slash.ButtonBorderWidth = 1;
            this.btn_Slash.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Slash.HoverColor = System.Drawing.Color.Empty;
            this.btn_Slash.HoverImage = null;
            this.btn_Slash.Location = new System.Drawing.Point(597, 228);
            this.btn_Slash.Name = "btn_Slash";
            this.btn_Slash.NormalImage = null;
            this.btn_Slash.PressColor = System.Drawing.Color.Empty;
            this.btn_Slash.PressedImage = null;
            this.btn_Slash.Radius = 10;
            this.btn_Slash.ShowButtonBorder = true;
            this.btn_Slash.Size = new System.Drawing.Size(48, 40);
            this.btn_Slash.TabIndex = 83;
            this.btn_Slash.Tag = "38";
            this.btn_Slash.Text = "/";
            this.btn_Slash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Slash.TextPadding = 0;
            this.btn_Slash.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Up
            // 
            this.btn_Up.BaseColor = System.Drawing.Color.White;
            this.btn_Up.ButtonBorderWidth = 1;
            this.btn_Up.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Up.HoverColor = System.Drawing.Color.Empty;
            this.btn_Up.HoverImage = null;
            this.btn_Up.Location = new System.Drawing.Point(870, 228);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.NormalImage = null;
            this.btn_Up.PressColor = System.Drawing.Color.Empty;
            this.btn_Up.PressedImage = null;
            this.btn_Up.Radius = 10;
            this.btn_Up.ShowButtonBorder = true;
            this.btn_Up.Size = new System.Drawing.Size(48, 40);
            this.btn_Up.TabIndex = 84;
            this.btn_Up.Tag = "52";
            this.btn_Up.Text = "Up";
            this.btn_Up.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Up.TextPadding = 0;
            this.btn_Up.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Num1
            // 
            this.btn_Num1.BaseColor = System.Drawing.Color.White;
            this.btn_Num1.ButtonBorderWidth = 1;
            this.btn_Num1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Num1.HoverColor = System.Drawing.Color.Empty;
            this.btn_Num1.HoverImage = null;
            this.btn_Num1.Location = new System.Drawing.Point(1000, 228);
            this.btn_Num1.Name = "btn_Num1";
            this.btn_Num1.NormalImage = null;
            this.btn_Num1.PressColor = System.Drawing.Color.Empty;
            this.btn_Num1.PressedImage = null;
            this.btn_Num1.Radius = 10;
            this.btn_Num1.ShowButtonBorder = true;
            this.btn_Num1.Size = new System.Drawing.Size(48, 40);
            this.btn_Num1.TabIndex = 85;
            this.btn_Num1.Tag = "59";
            this.btn_Num1.Text = "Num 1";
            this.btn_Num1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Num1.TextPadding = 0;
            this.btn_Num1.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Num2
            // 
            this.btn_Num2.BaseColor = System.Drawing.Color.White;
            this.btn_Num2.ButtonBorderWidth = 1;
            this.btn_Num2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Num2.HoverColor = System.Drawing.Color.Empty;
            this.btn_Num2.HoverImage = null;
            this.btn_Num2.Location = new System.Drawing.Point(1052, 228);
            this.btn_Num2.Name = "btn_Num2";
            this.btn_Num2.NormalImage = null;
            this.btn_Num2.PressColor = System.Drawing.Color.Empty;
            this.btn_Num2.PressedImage = null;
            this.btn_Num2.Radius = 10;
            this.btn_Num2.ShowButtonBorder = true;
            this.btn_Num2.Size = new System.Drawing.Size(48, 40);
            this.btn_Num2.TabIndex = 86;
            this.btn_Num2.Tag = "5A";
            this.btn_Num2.Text = "Num 2";
            this.btn_Num2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Num2.TextPadding = 0;
            this.btn_Num2.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Num3
            // 
            this.btn_Num3.BaseColor = System.Drawing.Color.White;
            this.btn_Num3.ButtonBorderWidth = 1;
            this.btn_Num3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Num3.HoverColor = System.Drawing.Color.Empty;
            this.btn_Num3.HoverImage = null;
            this.btn_Num3.Location = new System.Drawing.Point(1104, 228);
            this.btn_Num3.Name = "btn_Num3";
            this.btn_Num3.NormalImage = null;
            this.btn_Num3.PressColor = System.Drawing.Color.Empty;
            this.btn_Num3.PressedImage = null;
            this.btn_Num3.Radius = 10;
            this.btn_Num3.ShowButtonBorder = true;
            this.btn_Num3.Size = new System.Drawing.Size(48, 40);
            this.btn_Num3.TabIndex = 87;
            this.btn_Num3.Tag = "5B";
            this.btn_Num3.Text = "Num 3";
            this.btn_Num3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Num3.TextPadding = 0;
            this.btn_Num3.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_NumEnter
            // 
            this.btn_NumEnter.BaseColor = System.Drawing.Color.White;
            this.btn_NumEnter.ButtonBorderWidth = 1;
            this.btn_NumEnter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_NumEnter.HoverColor = System.Drawing.Color.Empty;
            this.btn_NumEnter.HoverImage = null;
            this.btn_NumEnter.Location = new System.Drawing.Point(1156, 228);
            this.btn_NumEnter.Name = "btn_NumEnter";
            this.btn_NumEnter.NormalImage = null;
            this.btn_NumEnter.PressColor = System.Drawing.Color.Empty;
            this.btn_NumEnter.PressedImage = null;
            this.btn_NumEnter.Radius = 10;
            this.btn_NumEnter.ShowButtonBorder = true;
            this.btn_NumEnter.Size = new System.Drawing.Size(48, 84);
            this.btn_NumEnter.TabIndex = 88;
            this.btn_NumEnter.Tag = "58";
            this.btn_NumEnter.Text = "Num Enter";
            this.btn_NumEnter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_NumEnter.TextPadding = 0;
            this.btn_NumEnter.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Space
            // 
            this.btn_Space.BaseColor = System.Drawing.Color.White;
            this.btn_Space.ButtonBorderWidth = 1;
            this.btn_Space.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Space.HoverColor = System.Drawing.Color.Empty;
            this.btn_Space.HoverImage = null;
            this.btn_Space.Location = new System.Drawing.Point(207, 272);
            this.btn_Space.Name = "btn_Space";
            this.btn_Space.NormalImage = null;
            this.btn_Space.PressColor = System.Drawing.Color.Empty;
            this.btn_Space.PressedImage = null;
            this.btn_Space.Radius = 10;
            this.btn_Space.ShowButtonBorder = true;
            this.btn_Space.Size = new System.Drawing.Size(321, 40);
            this.btn_Space.TabIndex = 89;
            this.btn_Space.Tag = "2C";
            this.btn_Space.Text = "Space";
            this.btn_Space.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Space.TextPadding = 0;
            this.btn_Space.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Menu
            // 
            this.btn_Menu.BaseColor = System.Drawing.Color.White;
            this.btn_Menu.ButtonBorderWidth = 1;
            this.btn_Menu.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Menu.HoverColor = System.Drawing.Color.Empty;
            this.btn_Menu.HoverImage = null;
            this.btn_Menu.Location = new System.Drawing.Point(662, 272);
            this.btn_Menu.Name = "btn_Menu";
            this.btn_Menu.NormalImage = null;
            this.btn_Menu.PressColor = System.Drawing.Color.Empty;
            this.btn_Menu.PressedImage = null;
            this.btn_Menu.Radius = 10;
            this.btn_Menu.ShowButtonBorder = true;
            this.btn_Menu.Size = new System.Drawing.Size(61, 40);
            this.btn_Menu.TabIndex = 90;
            this.btn_Menu.Tag = "65";
            this.btn_Menu.Text = "Menu";
            this.btn_Menu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Menu.TextPadding = 0;
            this.btn_Menu.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Left
            // 
            this.btn_Left.BaseColor = System.Drawing.Color.White;
            this.btn_Left.ButtonBorderWidth = 1;
            this.btn_Left.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Left.HoverColor = System.Drawing.Color.Empty;
            this.btn_Left.HoverImage = null;
            this.btn_Left.Location = new System.Drawing.Point(818, 272);
            this.btn_Left.Name = "btn_Left";
            this.btn_Left.NormalImage = null;
            this.btn_Left.PressColor = System.Drawing.Color.Empty;
            this.btn_Left.PressedImage = null;
            this.btn_Left.Radius = 10;
            this.btn_Left.ShowButtonBorder = true;
            this.btn_Left.Size = new System.Drawing.Size(48, 40);
            this.btn_Left.TabIndex = 91;
            this.btn_Left.Tag = "50";
            this.btn_Left.Text = "Left";
            this.btn_Left.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Left.TextPadding = 0;
            this.btn_Left.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Down
            // 
            this.btn_Down.BaseColor = System.Drawing.Color.White;
            this.btn_Down.ButtonBorderWidth = 1;
            this.btn_Down.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Down.HoverColor = System.Drawing.Color.Empty;
            this.btn_Down.HoverImage = null;
            this.btn_Down.Location = new System.Drawing.Point(870, 272);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.NormalImage = null;
            this.btn_Down.PressColor = System.Drawing.Color.Empty;
            this.btn_Down.PressedImage = null;
            this.btn_Down.Radius = 10;
            this.btn_Down.ShowButtonBorder = true;
            this.btn_Down.Size = new System.Drawing.Size(48, 40);
            this.btn_Down.TabIndex = 92;
            this.btn_Down.Tag = "51";
            this.btn_Down.Text = "Down";
            this.btn_Down.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Down.TextPadding = 0;
            this.btn_Down.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Right
            // 
            this.btn_Right.BaseColor = System.Drawing.Color.White;
            this.btn_Right.ButtonBorderWidth = 1;
            this.btn_Right.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Right.HoverColor = System.Drawing.Color.Empty;
            this.btn_Right.HoverImage = null;
            this.btn_Right.Location = new System.Drawing.Point(922, 272);
            this.btn_Right.Name = "btn_Right";
            this.btn_Right.NormalImage = null;
            this.btn_Right.PressColor = System.Drawing.Color.Empty;
            this.btn_Right.PressedImage = null;
            this.btn_Right.Radius = 10;
            this.btn_Right.ShowButtonBorder = true;
            this.btn_Right.Size = new System.Drawing.Size(48, 40);
            this.btn_Right.TabIndex = 93;
            this.btn_Right.Tag = "4F";
            this.btn_Right.Text = "Right";
            this.btn_Right.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Right.TextPadding = 0;
            this.btn_Right.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_Num0
            // 
            this.btn_Num0.BaseColor = System.Drawing.Color.White;
            this.btn_Num0.ButtonBorderWidth = 1;
            this.btn_Num0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Num0.HoverColor = System.Drawing.Color.Empty;
            this.btn_Num0.HoverImage = null;
            this.btn_Num0.Location = new System.Drawing.Point(1000, 272);
            this.btn_Num0.Name = "btn_Num0";
            this.btn_Num0.NormalImage = null;
            this.btn_Num0.PressColor = System.Drawing.Color.Empty;
            this.btn_Num0.PressedImage = null;
            this.btn_Num0.Radius = 10;
            this.btn_Num0.ShowButtonBorder = true;
            this.btn_Num0.Size = new System.Drawing.Size(100, 40);
            this.btn_Num0.TabIndex = 94;
            this.btn_Num0.Tag = "62";
            this.btn_Num0.Text = "Num 0";
            this.btn_Num0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Num0.TextPadding = 0;
            this.btn_Num0.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn_NumPeriod
            // 
            this.btn_NumPeriod.BaseColor = System.Drawing.Color.White;
            this.btn_NumPeriod.ButtonBorderWidth = 1;
            this.btn_NumPeriod.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_NumPeriod.HoverColor = System.Drawing.Color.Empty;
            this.btn_NumPeriod.HoverImage = null;
            this.btn_NumPeriod.Location = new System.Drawing.Point(1104, 272);
            this.btn_NumPeriod.Name = "btn_NumPeriod";
            this.btn_NumPeriod.NormalImage = null;
            this.btn_NumPeriod.PressColor = System.Drawing.Color.Empty;
            this.btn_NumPeriod.PressedImage = null;
            this.btn_NumPeriod.Radius = 10;
            this.btn_NumPeriod.ShowButtonBorder = true;
            this.btn_NumPeriod.Size = new System.Drawing.Size(48, 40);
            this.btn_NumPeriod.TabIndex = 95;
            this.btn_NumPeriod.Tag = "63";
            this.btn_NumPeriod.Text = "Num .";
            this.btn_NumPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_NumPeriod.TextPadding = 0;
            this.btn_NumPeriod.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // KeyCodeForm
            // 
            this.AnimationType = DSkin.Forms.AnimationTypes.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(1216, 324);
            this.Controls.Add(this.btn_Esc);
            this.Controls.Add(this.btn_F1);
            this.Controls.Add(this.btn_F2);
            this.Controls.Add(this.btn_F3);
            this.Controls.Add(this.btn_F4);
            this.Controls.Add(this.btn_F5);
            this.Controls.Add(this.btn_F6);
            this.Controls.Add(this.btn_F7);
            this.Controls.Add(this.btn_F8);
            this.Controls.Add(this.btn_F9);
            this.Controls.Add(this.btn_F10);
            this.Controls.Add(this.btn_F11);
            this.Controls.Add(this.btn_F12);
            this.Controls.Add(this.btn_PrintScreen);
            this.Controls.Add(this.btn_ScrollLock);
            this.Controls.Add(this.btn_Pause);
            this.Controls.Add(this.btn_Grave);
            this.Controls.Add(this.btn_1);
            this.Controls.Add(this.btn_2);
            this.Controls.Add(this.btn_3);
            this.Controls.Add(this.btn_4);
            this.Controls.Add(this.btn_5);
            this.Controls.Add(this.btn_6);
            this.Controls.Add(this.btn_7);
            this.Controls.Add(this.btn_8);
            this.Controls.Add(this.btn_9);
            this.Controls.Add(this.btn_0);
            this.Controls.Add(this.btn_Minus);
            this.Controls.Add(this.btn_Equal);
            this.Controls.Add(this.btn_Backspace);
            this.Controls.Add(this.btn_Insert);
            this.Controls.Add(this.btn_Home);
            this.Controls.Add(this.btn_PageUp);
            this.Controls.Add(this.btn_NumLock);
            this.Controls.Add(this.btn_NumDivide);
            this.Controls.Add(this.btn_NumMultiply);
            this.Controls.Add(this.btn_NumMinus);
            this.Controls.Add(this.btn_Tab);
            this.Controls.Add(this.btn_Q);
            this.Controls.Add(this.btn_W);
            this.Controls.Add(this.btn_E);
            this.Controls.Add(this.btn_R);
            this.Controls.Add(this.btn_T);
            this.Controls.Add(this.btn_Y);
            this.Controls.Add(this.btn_U);
            this.Controls.Add(this.btn_I);
            this.Controls.Add(this.btn_O);
            this.Controls.Add(this.btn_P);
            this.Controls.Add(this.btn_LeftBracket);
            this.Controls.Add(this.btn_RightBracket);
            this.Controls.Add(this.btn_Backslash);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_End);
            this.Controls.Add(this.btn_PageDown);
            this.Controls.Add(this.btn_Num7);
            this.Controls.Add(this.btn_Num8);
            this.Controls.Add(this.btn_Num9);
            this.Controls.Add(this.btn_NumPlus);
            this.Controls.Add(this.btn_CapsLock);
            this.Controls.Add(this.btn_A);
            this.Controls.Add(this.btn_S);
            this.Controls.Add(this.btn_D);
            this.Controls.Add(this.btn_F);
            this.Controls.Add(this.btn_G);
            this.Controls.Add(this.btn_H);
            this.Controls.Add(this.btn_J);
            this.Controls.Add(this.btn_K);
            this.Controls.Add(this.btn_L);
            this.Controls.Add(this.btn_Semicolon);
            this.Controls.Add(this.btn_Quote);
            this.Controls.Add(this.btn_Enter);
            this.Controls.Add(this.btn_Num4);
            this.Controls.Add(this.btn_Num5);
            this.Controls.Add(this.btn_Num6);
            this.Controls.Add(this.btn_Z);
            this.Controls.Add(this.btn_X);
            this.Controls.Add(this.btn_C);
            this.Controls.Add(this.btn_V);
            this.Controls.Add(this.btn_B);
            this.Controls.Add(this.btn_N);
            this.Controls.Add(this.btn_M);
            this.Controls.Add(this.btn_Comma);
            this.Controls.Add(this.btn_Period);
            this.Controls.Add(this.btn_Slash);
            this.Controls.Add(this.btn_Up);
            this.Controls.Add(this.btn_Num1);
            this.Controls.Add(this.btn_Num2);
            this.Controls.Add(this.btn_Num3);
            this.Controls.Add(this.btn_NumEnter);
            this.Controls.Add(this.btn_Space);
            this.Controls.Add(this.btn_Menu);
            this.Controls.Add(this.btn_Left);
            this.Controls.Add(this.btn_Down);
            this.Controls.Add(this.btn_Right);
            this.Controls.Add(this.btn_Num0);
            this.Controls.Add(this.btn_NumPeriod);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KeyCodeForm";
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Keyboard key";
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinButton btn_Esc;
        private DSkin.Controls.DSkinButton btn_F1;
        private DSkin.Controls.DSkinButton btn_F2;
        private DSkin.Controls.DSkinButton btn_F3;
        private DSkin.Controls.DSkinButton btn_F4;
        private DSkin.Controls.DSkinButton btn_F5;
        private DSkin.Controls.DSkinButton btn_F6;
        private DSkin.Controls.DSkinButton btn_F7;
        private DSkin.Controls.DSkinButton btn_F8;
        private DSkin.Controls.DSkinButton btn_F9;
        private DSkin.Controls.DSkinButton btn_F10;
        private DSkin.Controls.DSkinButton btn_F11;
        private DSkin.Controls.DSkinButton btn_F12;
        private DSkin.Controls.DSkinButton btn_PrintScreen;
        private DSkin.Controls.DSkinButton btn_ScrollLock;
        private DSkin.Controls.DSkinButton btn_Pause;
        private DSkin.Controls.DSkinButton btn_Grave;
        private DSkin.Controls.DSkinButton btn_1;
        private DSkin.Controls.DSkinButton btn_2;
        private DSkin.Controls.DSkinButton btn_3;
        private DSkin.Controls.DSkinButton btn_4;
        private DSkin.Controls.DSkinButton btn_5;
        private DSkin.Controls.DSkinButton btn_6;
        private DSkin.Controls.DSkinButton btn_7;
        private DSkin.Controls.DSkinButton btn_8;
        private DSkin.Controls.DSkinButton btn_9;
        private DSkin.Controls.DSkinButton btn_0;
        private DSkin.Controls.DSkinButton btn_Minus;
        private DSkin.Controls.DSkinButton btn_Equal;
        private DSkin.Controls.DSkinButton btn_Backspace;
        private DSkin.Controls.DSkinButton btn_Insert;
        private DSkin.Controls.DSkinButton btn_Home;
        private DSkin.Controls.DSkinButton btn_PageUp;
        private DSkin.Controls.DSkinButton btn_NumLock;
        private DSkin.Controls.DSkinButton btn_NumDivide;
        private DSkin.Controls.DSkinButton btn_NumMultiply;
        private DSkin.Controls.DSkinButton btn_NumMinus;
        private DSkin.Controls.DSkinButton btn_Tab;
        private DSkin.Controls.DSkinButton btn_Q;
        private DSkin.Controls.DSkinButton btn_W;
        private DSkin.Controls.DSkinButton btn_E;
        private DSkin.Controls.DSkinButton btn_R;
        private DSkin.Controls.DSkinButton btn_T;
        private DSkin.Controls.DSkinButton btn_Y;
        private DSkin.Controls.DSkinButton btn_U;
        private DSkin.Controls.DSkinButton btn_I;
        private DSkin.Controls.DSkinButton btn_O;
        private DSkin.Controls.DSkinButton btn_P;
        private DSkin.Controls.DSkinButton btn_LeftBracket;
        private DSkin.Controls.DSkinButton btn_RightBracket;
        private DSkin.Controls.DSkinButton btn_Backslash;
        private DSkin.Controls.DSkinButton btn_Delete;
        private DSkin.Controls.DSkinButton btn_End;
        private DSkin.Controls.DSkinButton btn_PageDown;
        private DSkin.Controls.DSkinButton btn_Num7;
        private DSkin.Controls.DSkinButton btn_Num8;
        private DSkin.Controls.DSkinButton btn_Num9;
        private DSkin.Controls.DSkinButton btn_NumPlus;
        private DSkin.Controls.DSkinButton btn_CapsLock;
        private DSkin.Controls.DSkinButton btn_A;
        private DSkin.Controls.DSkinButton btn_S;
        private DSkin.Controls.DSkinButton btn_D;
        private DSkin.Controls.DSkinButton btn_F;
        private DSkin.Controls.DSkinButton btn_G;
        private DSkin.Controls.DSkinButton btn_H;
        private DSkin.Controls.DSkinButton btn_J;
        private DSkin.Controls.DSkinButton btn_K;
        private DSkin.Controls.DSkinButton btn_L;
        private DSkin.Controls.DSkinButton btn_Semicolon;
        private DSkin.Controls.DSkinButton btn_Quote;
        private DSkin.Controls.DSkinButton btn_Enter;
        private DSkin.Controls.DSkinButton btn_Num4;
        private DSkin.Controls.DSkinButton btn_Num5;
        private DSkin.Controls.DSkinButton btn_Num6;
        private DSkin.Controls.DSkinButton btn_Z;
        private DSkin.Controls.DSkinButton btn_X;
        private DSkin.Controls.DSkinButton btn_C;
        private DSkin.Controls.DSkinButton btn_V;
        private DSkin.Controls.DSkinButton btn_B;
        private DSkin.Controls.DSkinButton btn_N;
        private DSkin.Controls.DSkinButton btn_M;
        private DSkin.Controls.DSkinButton btn_Comma;
        private DSkin.Controls.DSkinButton btn_Period;
        private DSkin.Controls.DSkinButton btn_Slash;
        private DSkin.Controls.DSkinButton btn_Up;
        private DSkin.Controls.DSkinButton btn_Num1;
        private DSkin.Controls.DSkinButton btn_Num2;
        private DSkin.Controls.DSkinButton btn_Num3;
        private DSkin.Controls.DSkinButton btn_NumEnter;
        private DSkin.Controls.DSkinButton btn_Space;
        private DSkin.Controls.DSkinButton btn_Menu;
        private DSkin.Controls.DSkinButton btn_Left;
        private DSkin.Controls.DSkinButton btn_Down;
        private DSkin.Controls.DSkinButton btn_Right;
        private DSkin.Controls.DSkinButton btn_Num0;
        private DSkin.Controls.DSkinButton btn_NumPeriod;
    }
}

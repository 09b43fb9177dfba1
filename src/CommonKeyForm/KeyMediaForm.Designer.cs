namespace HID_SIMPLE.CommonKeyForm
{
    partial class KeyMediaForm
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
            this.btn_PlayPause = new DSkin.Controls.DSkinButton();
            this.btn_Stop = new DSkin.Controls.DSkinButton();
            this.btn_PreviousTrack = new DSkin.Controls.DSkinButton();
            this.btn_NextTrack = new DSkin.Controls.DSkinButton();
            this.btn_Mute = new DSkin.Controls.DSkinButton();
            this.btn_VolumeUp = new DSkin.Controls.DSkinButton();
            this.btn_VolumeDown = new DSkin.Controls.DSkinButton();
            this.btn_Calculator = new DSkin.Controls.DSkinButton();
            this.btn_MyComputer = new DSkin.Controls.DSkinButton();
            this.btn_Mail = new DSkin.Controls.DSkinButton();
            this.btn_BrowserHome = new DSkin.Controls.DSkinButton();
            this.btn_Search = new DSkin.Controls.DSkinButton();
            this.btn_Back = new DSkin.Controls.DSkinButton();
            this.btn_Forward = new DSkin.Controls.DSkinButton();
            this.btn_Refresh = new DSkin.Controls.DSkinButton();
            this.btn_Favorites = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // btn_PlayPause
            // 
            this.btn_PlayPause.BaseColor = System.Drawing.Color.White;
            this.btn_PlayPause.ButtonBorderWidth = 1;
            this.btn_PlayPause.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_PlayPause.HoverColor = System.Drawing.Color.Empty;
            this.btn_PlayPause.HoverImage = null;
            this.btn_PlayPause.Location = new System.Drawing.Point(12, 40);
            this.btn_PlayPause.Name = "btn_PlayPause";
            this.btn_PlayPause.NormalImage = null;
            this.btn_PlayPause.PressColor = System.Drawing.Color.Empty;
            this.btn_PlayPause.PressedImage = null;
            this.btn_PlayPause.Radius = 10;
            this.btn_PlayPause.ShowButtonBorder = true;
            this.btn_PlayPause.Size = new System.Drawing.Size(120, 44);
            this.btn_PlayPause.TabIndex = 0;
            this.btn_PlayPause.Tag = "cd,00,00,00";
            this.btn_PlayPause.Text = "Play/Pause";
            this.btn_PlayPause.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_PlayPause.TextPadding = 0;
            this.btn_PlayPause.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_Stop
            // 
            this.btn_Stop.BaseColor = System.Drawing.Color.White;
            this.btn_Stop.ButtonBorderWidth = 1;
            this.btn_Stop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Stop.HoverColor = System.Drawing.Color.Empty;
            this.btn_Stop.HoverImage = null;
            this.btn_Stop.Location = new System.Drawing.Point(136, 40);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.NormalImage = null;
            this.btn_Stop.PressColor = System.Drawing.Color.Empty;
            this.btn_Stop.PressedImage = null;
            this.btn_Stop.Radius = 10;
            this.btn_Stop.ShowButtonBorder = true;
            this.btn_Stop.Size = new System.Drawing.Size(120, 44);
            this.btn_Stop.TabIndex = 1;
            this.btn_Stop.Tag = "b7,00,00,00";
            this.btn_Stop.Text = "Stop";
            this.btn_Stop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Stop.TextPadding = 0;
            this.btn_Stop.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_PreviousTrack
            // 
            this.btn_PreviousTrack.BaseColor = System.Drawing.Color.White;
            this.btn_PreviousTrack.ButtonBorderWidth = 1;
            this.btn_PreviousTrack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_PreviousTrack.HoverColor = System.Drawing.Color.Empty;
            this.btn_PreviousTrack.HoverImage = null;
            this.btn_PreviousTrack.Location = new System.Drawing.Point(260, 40);
            this.btn_PreviousTrack.Name = "btn_PreviousTrack";
            this.btn_PreviousTrack.NormalImage = null;
            this.btn_PreviousTrack.PressColor = System.Drawing.Color.Empty;
            this.btn_PreviousTrack.PressedImage = null;
            this.btn_PreviousTrack.Radius = 10;
            this.btn_PreviousTrack.ShowButtonBorder = true;
            this.btn_PreviousTrack.Size = new System.Drawing.Size(120, 44);
            this.btn_PreviousTrack.TabIndex = 2;
            this.btn_PreviousTrack.Tag = "b6,00,00,00";
            this.btn_PreviousTrack.Text = "Previous track";
            this.btn_PreviousTrack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_PreviousTrack.TextPadding = 0;
            this.btn_PreviousTrack.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_NextTrack
            // 
            this.btn_NextTrack.BaseColor = System.Drawing.Color.White;
            this.btn_NextTrack.ButtonBorderWidth = 1;
            this.btn_NextTrack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_NextTrack.HoverColor = System.Drawing.Color.Empty;
            this.btn_NextTrack.HoverImage = null;
            this.btn_NextTrack.Location = new System.Drawing.Point(384, 40);
            this.btn_NextTrack.Name = "btn_NextTrack";
            this.btn_NextTrack.NormalImage = null;
            this.btn_NextTrack.PressColor = System.Drawing.Color.Empty;
            this.btn_NextTrack.PressedImage = null;
            this.btn_NextTrack.Radius = 10;
            this.btn_NextTrack.ShowButtonBorder = true;
            this.btn_NextTrack.Size = new System.Drawing.Size(120, 44);
            this.btn_NextTrack.TabIndex = 3;
            this.btn_NextTrack.Tag = "b5,00,00,00";
            this.btn_NextTrack.Text = "Next track";
            this.btn_NextTrack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_NextTrack.TextPadding = 0;
            this.btn_NextTrack.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_Mute
            // 
            this.btn_Mute.BaseColor = System.Drawing.Color.White;
            this.btn_Mute.ButtonBorderWidth = 1;
            this.btn_Mute.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Mute.HoverColor = System.Drawing.Color.Empty;
            this.btn_Mute.HoverImage = null;
            this.btn_Mute.Location = new System.Drawing.Point(12, 88);
            this.btn_Mute.Name = "btn_Mute";
            this.btn_Mute.NormalImage = null;
            this.btn_Mute.PressColor = System.Drawing.Color.Empty;
            this.btn_Mute.PressedImage = null;
            this.btn_Mute.Radius = 10;
            this.btn_Mute.ShowButtonBorder = true;
            this.btn_Mute.Size = new System.Drawing.Size(120, 44);
            this.btn_Mute.TabIndex = 4;
            this.btn_Mute.Tag = "e2,00,00,00";
            this.btn_Mute.Text = "Mute";
            this.btn_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Mute.TextPadding = 0;
            this.btn_Mute.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_VolumeUp
            // 
            this.btn_VolumeUp.BaseColor = System.Drawing.Color.White;
            this.btn_VolumeUp.ButtonBorderWidth = 1;
            this.btn_VolumeUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_VolumeUp.HoverColor = System.Drawing.Color.Empty;
            this.btn_VolumeUp.HoverImage = null;
            this.btn_VolumeUp.Location = new System.Drawing.Point(136, 88);
            this.btn_VolumeUp.Name = "btn_VolumeUp";
            this.btn_VolumeUp.NormalImage = null;
            this.btn_VolumeUp.PressColor = System.Drawing.Color.Empty;
            this.btn_VolumeUp.PressedImage = null;
            this.btn_VolumeUp.Radius = 10;
            this.btn_VolumeUp.ShowButtonBorder = true;
            this.btn_VolumeUp.Size = new System.Drawing.Size(120, 44);
            this.btn_VolumeUp.TabIndex = 5;
            this.btn_VolumeUp.Tag = "e9,00,00,00";
            this.btn_VolumeUp.Text = "Volume up";
            this.btn_VolumeUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_VolumeUp.TextPadding = 0;
            this.btn_VolumeUp.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_VolumeDown
            // 
            this.btn_VolumeDown.BaseColor = System.Drawing.Color.White;
            this.btn_VolumeDown.ButtonBorderWidth = 1;
            this.btn_VolumeDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_VolumeDown.HoverColor = System.Drawing.Color.Empty;
            this.btn_VolumeDown.HoverImage = null;
            this.btn_VolumeDown.Location = new System.Drawing.Point(260, 88);
            this.btn_VolumeDown.Name = "btn_VolumeDown";
            this.btn_VolumeDown.NormalImage = null;
            this.btn_VolumeDown.PressColor = System.Drawing.Color.Empty;
            this.btn_VolumeDown.PressedImage = null;
            this.btn_VolumeDown.Radius = 10;
            this.btn_VolumeDown.ShowButtonBorder = true;
            this.btn_VolumeDown.Size = new System.Drawing.Size(120, 44);
            this.btn_VolumeDown.TabIndex = 6;
            this.btn_VolumeDown.Tag = "ea,00,00,00";
            this.btn_VolumeDown.Text = "Volume down";
            this.btn_VolumeDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_VolumeDown.TextPadding = 0;
            this.btn_VolumeDown.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_Calculator
            // 
            this.btn_Calculator.BaseColor = System.Drawing.Color.White;
            this.btn_Calculator.ButtonBorderWidth = 1;
            this.btn_Calculator.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Calculator.HoverColor = System.Drawing.Color.Empty;
            this.btn_Calculator.HoverImage = null;
            this.btn_Calculator.Location = new System.Drawing.Point(384, 88);
            this.btn_Calculator.Name = "btn_Calculator";
            this.btn_Calculator.NormalImage = null;
            this.btn_Calculator.PressColor = System.Drawing.Color.Empty;
            this.btn_Calculator.PressedImage = null;
            this.btn_Calculator.Radius = 10;
            this.btn_Calculator.ShowButtonBorder = true;
            this.btn_Calculator.Size = new System.Drawing.Size(120, 44);
            this.btn_Calculator.TabIndex = 7;
            this.btn_Calculator.Tag = "92,01,00,00";
            this.btn_Calculator.Text = "Calculator";
            this.btn_Calculator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Calculator.TextPadding = 0;
            this.btn_Calculator.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_MyComputer
            // 
            this.btn_MyComputer.BaseColor = System.Drawing.Color.White;
            this.btn_MyComputer.ButtonBorderWidth = 1;
            this.btn_MyComputer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_MyComputer.HoverColor = System.Drawing.Color.Empty;
            this.btn_MyComputer.HoverImage = null;
            this.btn_MyComputer.Location = new System.Drawing.Point(12, 136);
            this.btn_MyComputer.Name = "btn_MyComputer";
            this.btn_MyComputer.NormalImage = null;
            this.btn_MyComputer.PressColor = System.Drawing.Color.Empty;
            this.btn_MyComputer.PressedImage = null;
            this.btn_MyComputer.Radius = 10;
            this.btn_MyComputer.ShowButtonBorder = true;
            this.btn_MyComputer.Size = new System.Drawing.Size(120, 44);
            this.btn_MyComputer.TabIndex = 8;
            this.btn_MyComputer.Tag = "94,01,00,00";
            this.btn_MyComputer.Text = "My computer";
            this.btn_MyComputer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_MyComputer.TextPadding = 0;
            this.btn_MyComputer.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_Mail
            // 
            this.btn_Mail.BaseColor = System.Drawing.Color.White;
            this.btn_Mail.ButtonBorderWidth = 1;
            this.btn_Mail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Mail.HoverColor = System.Drawing.Color.Empty;
            this.btn_Mail.HoverImage = null;
            this.btn_Mail.Location = new System.Drawing.Point(136, 136);
            this.btn_Mail.Name = "btn_Mail";
            this.btn_Mail.NormalImage = null;
            this.btn_Mail.PressColor = System.Drawing.Color.Empty;
            this.btn_Mail.PressedImage = null;
            this.btn_Mail.Radius = 10;
            this.btn_Mail.ShowButtonBorder = true;
            this.btn_Mail.Size = new System.Drawing.Size(120, 44);
            this.btn_Mail.TabIndex = 9;
            this.btn_Mail.Tag = "8a,01,00,00";
            this.btn_Mail.Text = "Mail";
            this.btn_Mail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Mail.TextPadding = 0;
            this.btn_Mail.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_BrowserHome
            // 
            this.btn_BrowserHome.BaseColor = System.Drawing.Color.White;
            this.btn_BrowserHome.ButtonBorderWidth = 1;
            this.btn_BrowserHome.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_BrowserHome.HoverColor = System.Drawing.Color.Empty;
            this.btn_BrowserHome.HoverImage = null;
            this.btn_BrowserHome.Location = new System.Drawing.Point(260, 136);
            this.btn_BrowserHome.Name = "btn_BrowserHome";
            this.btn_BrowserHome.NormalImage = null;
            this.btn_BrowserHome.PressColor = System.Drawing.Color.Empty;
            this.btn_BrowserHome.PressedImage = null;
            this.btn_BrowserHome.Radius = 10;
            this.btn_BrowserHome.ShowButtonBorder = true;
            this.btn_BrowserHome.Size = new System.Drawing.Size(120, 44);
            this.btn_BrowserHome.TabIndex = 10;
            this.btn_BrowserHome.Tag = "23,02,00,00";
            this.btn_BrowserHome.Text = "Browser home";
            this.btn_BrowserHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_BrowserHome.TextPadding = 0;
            this.btn_BrowserHome.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.BaseColor = System.Drawing.Color.White;
            this.btn_Search.ButtonBorderWidth = 1;
            this.btn_Search.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Search.HoverColor = System.Drawing.Color.Empty;
            this.btn_Search.HoverImage = null;
            this.btn_Search.Location = new System.Drawing.Point(384, 136);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.NormalImage = null;
            this.btn_Search.PressColor = System.Drawing.Color.Empty;
            this.btn_Search.PressedImage = null;
            this.btn_Search.Radius = 10;
            this.btn_Search.ShowButtonBorder = true;
            this.btn_Search.Size = new System.Drawing.Size(120, 44);
            this.btn_Search.TabIndex = 11;
            this.btn_Search.Tag = "21,02,00,00";
            this.btn_Search.Text = "Search";
            this.btn_Search.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Search.TextPadding = 0;
            this.btn_Search.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_Back
            // 
            this.btn_Back.BaseColor = System.Drawing.Color.White;
            this.btn_Back.ButtonBorderWidth = 1;
            this.btn_Back.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Back.HoverColor = System.Drawing.Color.Empty;
            this.btn_Back.HoverImage = null;
            this.btn_Back.Location = new System.Drawing.Point(12, 184);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.NormalImage = null;
            this.btn_Back.PressColor = System.Drawing.Color.Empty;
            this.btn_Back.PressedImage = null;
            this.btn_Back.Radius = 10;
            this.btn_Back.ShowButtonBorder = true;
            this.btn_Back.Size = new System.Drawing.Size(120, 44);
            this.btn_Back.TabIndex = 12;
            this.btn_Back.Tag = "24,02,00,00";
            this.btn_Back.Text = "Back";
            this.btn_Back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Back.TextPadding = 0;
            this.btn_Back.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_Forward
            // 
            this.btn_Forward.BaseColor = System.Drawing.Color.White;
            this.btn_Forward.ButtonBorderWidth = 1;
            this.btn_Forward.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Forward.HoverColor = System.Drawing.Color.Empty;
            this.btn_Forward.HoverImage = null;
            this.btn_Forward.Location = new System.Drawing.Point(136, 184);
            this.btn_Forward.Name = "btn_Forward";
            this.btn_Forward.NormalImage = null;
            this.btn_Forward.PressColor = System.Drawing.Color.Empty;
            this.btn_Forward.PressedImage = null;
            this.btn_Forward.Radius = 10;
            this.btn_Forward.ShowButtonBorder = true;
            this.btn_Forward.Size = new System.Drawing.Size(120, 44);
            this.btn_Forward.TabIndex = 13;
            this.btn_Forward.Tag = "25,02,00,00";
            this.btn_Forward.Text = "Forward";
            this.btn_Forward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Forward.TextPadding = 0;
            this.btn_Forward.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.BaseColor = System.Drawing.Color.White;
            this.btn_Refresh.ButtonBorderWidth = 1;
            this.btn_Refresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Refresh.HoverColor = System.Drawing.Color.Empty;
            this.btn_Refresh.HoverImage = null;
            this.btn_Refresh.Location = new System.Drawing.Point(260, 184);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.NormalImage = null;
            this.btn_Refresh.PressColor = System.Drawing.Color.Empty;
            this.btn_Refresh.PressedImage = null;
            this.btn_Refresh.Radius = 10;
            this.btn_Refresh.ShowButtonBorder = true;
            this.btn_Refresh.Size = new System.Drawing.Size(120, 44);
            this.btn_Refresh.TabIndex = 14;
            this.btn_Refresh.Tag = "27,02,00,00";
            this.btn_Refresh.Text = "Refresh";
            this.btn_Refresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Refresh.TextPadding = 0;
            this.btn_Refresh.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btn_Favorites
            // 
            this.btn_Favorites.BaseColor = System.Drawing.Color.White;
            this.btn_Favorites.ButtonBorderWidth = 1;
            this.btn_Favorites.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Favorites.HoverColor = System.Drawing.Color.Empty;
            this.btn_Favorites.HoverImage = null;
            this.btn_Favorites.Location = new System.Drawing.Point(384, 184);
            this.btn_Favorites.Name = "btn_Favorites";
            this.btn_Favorites.NormalImage = null;
            this.btn_Favorites.PressColor = System.Drawing.Color.Empty;
            this.btn_Favorites.PressedImage = null;
            this.btn_Favorites.Radius = 10;
            this.btn_Favorites.ShowButtonBorder = true;
            this.btn_Favorites.Size = new System.Drawing.Size(120, 44);
            this.btn_Favorites.TabIndex = 15;
            this.btn_Favorites.Tag = "2a,02,00,00";
            this.btn_Favorites.Text = "Favorites";
            this.btn_Favorites.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Favorites.TextPadding = 0;
            this.btn_Favorites.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // KeyMediaForm
            // 
            this.AnimationType = DSkin.Forms.AnimationTypes.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(516, 240);
            this.Controls.Add(this.btn_PlayPause);
            this.Controls.Add(this.btn_Stop);
            this.Controls.Add(this.btn_PreviousTrack);
            this.Controls.Add(this.btn_NextTrack);
            this.Controls.Add(this.btn_Mute);
            this.Controls.Add(this.btn_VolumeUp);
            this.Controls.Add(this.btn_VolumeDown);
            this.Controls.Add(this.btn_Calculator);
            this.Controls.Add(this.btn_MyComputer);
            this.Controls.Add(this.btn_Mail);
            this.Controls.Add(this.btn_BrowserHome);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.btn_Back);
            this.Controls.Add(this.btn_Forward);
            this.Controls.Add(this.btn_Refresh);
            this.Controls.Add(this.btn_Favorites);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KeyMediaForm";
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Media key";
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinButton btn_PlayPause;
        private DSkin.Controls.DSkinButton btn_Stop;
        private DSkin.Controls.DSkinButton btn_PreviousTrack;
        private DSkin.Controls.DSkinButton btn_NextTrack;
        private DSkin.Controls.DSkinButton btn_Mute;
        private DSkin.Controls.DSkinButton btn_VolumeUp;
        private DSkin.Controls.DSkinButton btn_VolumeDown;
        private DSkin.Controls.DSkinButton btn_Calculator;
        private DSkin.Controls.DSkinButton btn_MyComputer;
        private DSkin.Controls.DSkinButton btn_Mail;
        private DSkin.Controls.DSkinButton btn_BrowserHome;
        private DSkin.Controls.DSkinButton btn_Search;
        private DSkin.Controls.DSkinButton btn_Back;
        private DSkin.Controls.DSkinButton btn_Forward;
        private DSkin.Controls.DSkinButton btn_Refresh;
        private DSkin.Controls.DSkinButton btn_Favorites;
    }
}

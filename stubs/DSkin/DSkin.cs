// Stand-in for the DSkin Windows Forms skin library, which no package registry serves.
// Each control derives from its nearest Windows Forms class so the screens show and work;
// skin-only properties (borders, radius, shadow, hover images) are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin
{
    public enum ResizeGridLocation { BottomLeft, BottomRight, LeftCenter, Right, RightBottom, Right_Bottom, TopRight }

    public class Borders
    {
        public Color AllColor { get; set; }
        public int AllWidth { get; set; }
        public Color BottomColor { get; set; }
        public int BottomWidth { get; set; }
        public Color LeftColor { get; set; }
        public int LeftWidth { get; set; }
        public Color RightColor { get; set; }
        public int RightWidth { get; set; }
        public Color TopColor { get; set; }
        public int TopWidth { get; set; }
    }

    public class DuiBackgroundRender
    {
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public int Radius { get; set; }
        public bool RenderBorders { get; set; }
    }
}

namespace DSkin.Forms
{
    public enum AnimationTypes { None }

    public class DSkinForm : Form
    {
        public AnimationTypes AnimationType { get; set; }
        public Color BorderColor { get; set; }
        public bool CanResize { get; set; }
        public Font CaptionFont { get; set; }
        public bool DoubleClickMaximized { get; set; }
        public bool DragChangeBackImage { get; set; }
        public bool DrawIcon { get; set; }
        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();
        public Color HaloColor { get; set; }
        public int Radius { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowWidth { get; set; }
        public bool ShowShadow { get; set; }
    }

    public static class DSkinMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}

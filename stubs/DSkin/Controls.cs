// Stand-in for the DSkin Windows Forms skin library: its controls (see DSkin.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    /// <summary>
    /// Nothing in this stub paints with the hover, press and border colors, images, Radius or
    /// TextPadding below; they are only stored, so the button draws as a plain Windows Forms
    /// button. DSkin's button draws these states itself.
    /// </summary>
    public class DSkinButton : Button
    {
        public Color BaseColor { get { return BackColor; } set { BackColor = value; } }
        public Borders Borders { get; } = new Borders();
        public Color ButtonBorderColor { get; set; }
        public int ButtonBorderWidth { get; set; }
        public Color HoverColor { get; set; }
        public Image HoverImage { get; set; }
        public Image NormalImage { get; set; }
        public Color PressColor { get; set; }
        public Image PressedImage { get; set; }
        public int Radius { get; set; }
        public bool ShowButtonBorder { get; set; }
        public int TextPadding { get; set; }
    }

    public class DSkinLabel : Label
    {
        public Borders Borders { get; } = new Borders();
    }

    public class DSkinTextBox : TextBox
    {
        public bool BitmapCache { get; set; }
        public Color TransparencyKey { get; set; }
        public Font WaterFont { get; set; }
        public string WaterText { get; set; }
        public Point WaterTextOffset { get; set; }
    }

    public class DSkinCheckBox : CheckBox
    {
        public Color CheckFlagColor { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColor { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinRadioButton : RadioButton
    {
        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
        }
        public Color CheckFlagColor { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColor { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinPanel : Panel
    {
        public Borders Borders { get; } = new Borders();
        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();
        public Image RightBottom { get; set; }
    }

    public class DSkinNewPanel : Panel
    {
    }

    public class DSkinGroupBox : GroupBox
    {
        public Image RightBottom { get; set; }
    }

    public class DSkinPictureBox : PictureBox
    {
        /// <summary>The first image is the one shown.</summary>
        public Image[] Images
        {
            get { return Image == null ? new Image[0] : new[] { Image }; }
            set { Image = value != null && value.Length > 0 ? value[0] : null; }
        }
    }

    public class DSkinDataGridView : DataGridView
    {
        public Font ColumnFont { get; set; }
        public Color ColumnSelectForeColor { get; set; }
        public Font HeadFont { get; set; }
        public Color HeadSelectForeColor { get; set; }
        public bool LineNumber { get; set; }
        public Image TitleBack { get; set; }
        public Color TitleBackColorBegin { get; set; }
        public Color TitleBackColorEnd { get; set; }
    }

    /// <summary>Shows its DuiBaseControl items as child controls, in a row when Horizontal.</summary>
    public class DSkinListBox : FlowLayoutPanel, ISupportInitialize
    {
        private Orientation orientation = Orientation.Vertical;

        public DSkinListBox()
        {
            Items = new ItemCollection(this);
            AutoScroll = true;
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
        }

        public ItemCollection Items { get; }
        public Borders Borders { get; } = new Borders();
        public int ScrollBarWidth { get; set; }
        public double Value { get; set; }

        public Orientation Orientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                FlowDirection = value == Orientation.Horizontal ? FlowDirection.LeftToRight : FlowDirection.TopDown;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        public class ItemCollection : List<DuiBaseControl>
        {
            private readonly DSkinListBox owner;

            public ItemCollection(DSkinListBox owner) { this.owner = owner; }

            public new void Add(DuiBaseControl item)
            {
                base.Add(item);
                owner.Controls.Add(item);
            }

            public void AddRange(object[] items)
            {
                foreach (DuiBaseControl item in items) Add(item);
            }
        }
    }

    public class DSkinDropDown : ToolStripDropDown
    {
        /// <summary>Kept apart from the toolkit's: the stand-in combo box never shows this list.</summary>
        public new ToolStripLayoutStyle LayoutStyle { get; set; }
        public Color BorderColor { get; set; }
        public bool Resizable { get; set; }
        public Color ResizeGridColor { get; set; }
        public Size ResizeGridSize { get; set; }
        public ResizeGridLocation WhereIsResizeGrid { get; set; }
    }

    /// <summary>A drop-down list of DuiLabel items; Text is the selected item's text.</summary>
    public class DSkinComboBox : ComboBox
    {
        public DSkinComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public bool AutoDrawSelecedItem { get; set; }
        public int ButtonBorderWidth { get; set; }
        public DialogResult DialogResult { get; set; }
        public Color HoverColor { get; set; }
        public Image HoverImage { get; set; }
        /// <summary>
        /// In this stub, this list box is never shown or filled by the combo box. Entries appear
        /// only through the inherited ComboBox.Items, shown by their ToString text. In DSkin, the
        /// drop-down shows this inner list.
        /// </summary>
        public DSkinListBox InnerListBox { get; } = new DSkinListBox();
        public bool IsDrawText { get; set; }
        public Color ItemHoverBackColor { get; set; }
        public Image NormalImage { get; set; }
        public int PaddingLeft { get; set; }
        public Color PressColor { get; set; }
        public Image PressedImage { get; set; }
        public int Radius { get; set; }
        public bool ShowArrow { get; set; }
        public bool ShowButtonBorder { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public int TextPadding { get; set; }
        public DSkinDropDown ToolStripDropDown { get; } = new DSkinDropDown();
    }
}

namespace DSkin.DirectUI
{
    public class DuiMouseEventArgs : MouseEventArgs
    {
        public DuiMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
    }

    public class DuiBaseControl : Control
    {
        public bool DesignModeCanResize { get; set; }
        public bool IsMoveParentPaint { get; set; }
        public override string ToString() { return Text; }
    }

    public class DuiLabel : DuiBaseControl
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
    }

    public class DuiButton : Button
    {
        public new event EventHandler<DuiMouseEventArgs> MouseClick;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            MouseClick?.Invoke(this, new DuiMouseEventArgs(e));
        }
    }
}

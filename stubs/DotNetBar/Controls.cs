// Stand-in for the DevComponents DotNetBar suite: buttons, labels, panels and the tab control, each
// the plain WinForms control it stands for with the extra settings that 002 makes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// ColorTable, ImageFixedSize and Style are only stored and change nothing on screen, whereas
    /// in DotNetBar they set the button's colours, image size and look.
    /// </summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public Size ImageFixedSize { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        StringAlignment textAlignment, textLineAlignment = StringAlignment.Center;
        public LabelX() { TextAlign = BaseItem.Align(textAlignment, textLineAlignment); }
        public StyleInfo BackgroundStyle { get; } = new StyleInfo();
        public StringAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; TextAlign = BaseItem.Align(textAlignment, textLineAlignment); } }
        public StringAlignment TextLineAlignment { get { return textLineAlignment; } set { textLineAlignment = value; TextAlign = BaseItem.Align(textAlignment, textLineAlignment); } }
    }

    /// <summary>A panel that draws its Text, and its border and background as its Style says.</summary>
    public class PanelEx : Panel
    {
        public PanelEx() { ResizeRedraw = true; }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public PanelStyle Style { get; } = new PanelStyle();
        public PanelStyle StyleMouseDown { get; } = new PanelStyle();
        public PanelStyle StyleMouseOver { get; } = new PanelStyle();

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        /// <summary>
        /// Only Style is drawn, and only its first back colour, a single-line border, fore colour
        /// and alignment. StyleMouseOver and StyleMouseDown are stored but never applied, unlike
        /// DotNetBar, which switches to them while the pointer hovers over or presses the panel.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!Style.BackColor1.Color.IsEmpty)
                using (var brush = new SolidBrush(Style.BackColor1.Color)) e.Graphics.FillRectangle(brush, ClientRectangle);
            base.OnPaint(e);
            if (Style.Border == eBorderType.SingleLine)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Style.BorderColor.Color.IsEmpty ? SystemColors.ControlDark : Style.BorderColor.Color, ButtonBorderStyle.Solid);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | (Style.Alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : Style.Alignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Style.ForeColor.Color.IsEmpty ? ForeColor : Style.ForeColor.Color, flags);
        }
    }

    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs { }

    /// <summary>The small buttons at the end of a tab strip.</summary>
    public class TabControlBoxItem : BaseItem
    {
        public TabControlBoxItem() : base(new Button()) { }
        public bool AutoHide { get; set; }
    }

    public class TabControlBox : BaseItem
    {
        public TabControlBox() : base(new Panel()) { }
        public TabControlBoxItem CloseBox { get; } = new TabControlBoxItem();
        public TabControlBoxItem MenuBox { get; } = new TabControlBoxItem();
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseBox.Dispose();
                MenuBox.Dispose();
                SubItems.ForEach(i => i.Dispose());
            }
            base.Dispose(disposing);
        }
    }

    public class TabItemPadding
    {
        public int Left { get; set; }
        public int Top { get; set; }
    }

    /// <summary>
    /// A TabControl whose pages are the SuperTabControlPanels added to it, shown in the order of Tabs;
    /// SelectedTabIndex is the index in Tabs.
    /// </summary>
    public class SuperTabControl : TabControl, ISupportInitialize
    {
        int selectedTabIndex = -1;

        public TabControlBox ControlBox { get; } = new TabControlBox();
        public TabItemPadding ItemPadding { get; } = new TabItemPadding();
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        public List<BaseItem> Tabs { get; } = new List<BaseItem>();
        public eSuperTabStyle TabStyle { get; set; }
        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        public int SelectedTabIndex
        {
            get { return SelectedTab == null ? selectedTabIndex : Tabs.FindIndex(t => ((SuperTabItem)t).AttachedControl == SelectedTab); }
            set
            {
                selectedTabIndex = value;
                var page = value >= 0 && value < Tabs.Count ? ((SuperTabItem)Tabs[value]).AttachedControl : null;
                if (page != null && TabPages.Contains(page)) SelectedTab = page;
            }
        }

        public void BeginInit() { }

        /// <summary>
        /// Pages appear only here, rebuilt from Tabs; a tab added to Tabs later shows nothing until
        /// EndInit runs again, unlike DotNetBar, where adding a tab shows it.
        /// </summary>
        public void EndInit()
        {
            var pages = Tabs.OfType<SuperTabItem>().Where(t => t.Available && t.AttachedControl != null).Select(t => (TabPage)t.AttachedControl).ToArray();
            TabPages.Clear();
            TabPages.AddRange(pages);
            SelectedTabIndex = selectedTabIndex;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs());
        }

        /// <summary>Disposes its tabs and control box, which no ToolStrip holds, with itself.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Tabs.ForEach(t => t.Dispose());
                ControlBox.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class SuperTabControlPanel : TabPage
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public SuperTabItem TabItem { get; set; }
    }

    /// <summary>A tab of a SuperTabControl; its Text is the caption of its page.</summary>
    public class SuperTabItem : BaseItem
    {
        SuperTabControlPanel attachedControl;
        public SuperTabItem() : base(new Label()) { }
        public bool GlobalItem { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
        public SuperTabControlPanel AttachedControl { get { return attachedControl; } set { attachedControl = value; value.Text = Text; } }
        public override string Text { get { return base.Text; } set { base.Text = value; if (attachedControl != null) attachedControl.Text = value; } }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
    }

    public class DataGridViewX : DataGridView
    {
        /// <summary>
        /// Both flags are only stored, so selection is painted as in a plain DataGridView, unlike
        /// DotNetBar, which uses them to change how the selection is painted.
        /// </summary>
        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool PaintEnhancedSelection { get; set; }
    }

    public class DataGridViewCheckBoxXColumn : DataGridViewCheckBoxColumn
    {
        public bool Checked { get; set; }
        public CheckState CheckState { get; set; }
        public string CheckValue { get; set; }
    }

    public class DataGridViewLabelXColumn : DataGridViewTextBoxColumn
    {
        StringAlignment textAlignment;
        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; DefaultCellStyle.Alignment = (DataGridViewContentAlignment)BaseItem.Align(value, StringAlignment.Center); }
        }
    }

    /// <summary>A horizontal or vertical line through the middle of the control.</summary>
    public class Line : Control
    {
        public Line() { ResizeRedraw = true; }
        public bool VerticalLine { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var pen = new Pen(ForeColor))
            {
                if (VerticalLine) e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                else e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
        }
    }

    public class RichTextBoxEx : RichTextBox
    {
        public StyleInfo BackgroundStyle { get; } = new StyleInfo();
    }

    public class TextBoxX : TextBox
    {
        public StyleInfo Border { get; } = new StyleInfo();
        public Color DisabledBackColor { get; set; }
        /// <summary>
        /// WatermarkText is never drawn, so an empty box shows no hint, unlike DotNetBar, which
        /// shows the watermark while the box is empty; PreventEnterBeep is also ignored.
        /// </summary>
        public bool PreventEnterBeep { get; set; }
        public string WatermarkText { get; set; }
    }
}

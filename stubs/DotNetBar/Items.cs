// Stand-in for the DevComponents DotNetBar suite: bar items. Each item is a ToolStrip item hosting the
// plain WinForms control it stands for, so it sits in the ToolStrip-based bars of this stand-in.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItem : ToolStripControlHost
    {
        eItemAlignment itemAlignment;

        protected BaseItem(Control control) : base(control)
        {
            control.Click += (s, e) => Click?.Invoke(this, e);
        }

        /// <summary>Raised with the item as sender when its control is clicked.</summary>
        public new event EventHandler Click;

        public override string Text { get { return Control.Text; } set { Control.Text = value; } }

        /// <summary>The hosted control fills the item (Mono's host keeps the control's own size, which an autosizing
        /// control computed before its text, image and font were set).</summary>
        protected override void OnBoundsChanged()
        {
            base.OnBoundsChanged();
            Control.Bounds = Bounds;
        }

        /// <summary>
        /// Disposes the control it hosts when it is disposed, not from the finalizer (Mono's ToolStripControlHost
        /// does both; from the finalizer's thread, X11 and GDI+ fail and end the process).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) base.Dispose(disposing);
        }

        public eItemAlignment ItemAlignment
        {
            get { return itemAlignment; }
            set { itemAlignment = value; Alignment = value == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left; }
        }

        internal static ContentAlignment Align(StringAlignment horizontal, StringAlignment vertical)
        {
            return (ContentAlignment)((1 << (int)horizontal) << (4 * (int)vertical));
        }
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem() : base(new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageBeforeText }) { ((Button)Control).FlatAppearance.BorderSize = 0; }
        public eButtonStyle ButtonStyle { get; set; }
        public new Image Image { get { return ((Button)Control).Image; } set { ((Button)Control).Image = value; } }
        public eNotificationMarkPosition NotificationMarkPosition { get; set; }
        public bool Stretch { get; set; }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
    }

    public class LabelItem : BaseItem
    {
        StringAlignment textAlignment;
        public LabelItem() : base(new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft }) { }
        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; ((Label)Control).TextAlign = Align(value, StringAlignment.Center); }
        }
    }

    public class TextBoxItem : BaseItem
    {
        public TextBoxItem() : base(new TextBox()) { }
        public bool ClickAutoRepeat { get; set; }
        public int TextBoxWidth { get { return Control.Width; } set { Control.Width = value; } }
        public Color WatermarkColor { get; set; }
        public string WatermarkText { get; set; }
        public new event KeyEventHandler KeyDown { add { Control.KeyDown += value; } remove { Control.KeyDown -= value; } }
    }

    /// <summary>An item that shows another control inside a bar.</summary>
    public class ControlContainerItem : BaseItem
    {
        Control hosted;
        public ControlContainerItem() : base(new Panel()) { }
        public bool AllowItemResize { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public Control Control
        {
            get { return hosted; }
            set { hosted = value; base.Control.Controls.Clear(); base.Control.Controls.Add(value); value.Location = Point.Empty; base.Control.Size = value.Size; }
        }
    }

    public class MicroChartItem : BaseItem
    {
        public MicroChartItem() : base(new Label()) { }
    }

    public class RadialMenuItem : BaseItem
    {
        public RadialMenuItem() : base(new Label { AutoSize = true }) { }
    }

    public class RadialMenuColors
    {
        public Color RadialMenuItemDisabledForeground { get; set; }
    }

    /// <summary>A button that opens its items as a menu; ItemClick has the clicked item as sender.</summary>
    public class RadialMenu : Button
    {
        readonly ContextMenuStrip menu = new ContextMenuStrip();

        public RadialMenu()
        {
            menu.ItemAdded += (s, e) => ((BaseItem)e.Item).Click += (item, a) => { menu.Close(); ItemClick?.Invoke(item, a); };
        }

        public event EventHandler ItemClick;
        public RadialMenuColors Colors { get; } = new RadialMenuColors();
        public ToolStripItemCollection Items { get { return menu.Items; } }
        public bool ShowToolTips { get; set; }
        public string Symbol { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public float SymbolSize { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            menu.Show(this, 0, Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu.Dispose();
            base.Dispose(disposing);
        }
    }
}

// Stand-in for the DevComponents DotNetBar suite: the Metro window, shell (a tab strip over tab
// panels), toolbar and status bar, each the plain WinForms control it stands for.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro
{
    /// <summary>
    /// A plain Form with the standard window frame, unlike DotNetBar's MetroAppForm, which draws
    /// its own Metro-styled title bar.
    /// </summary>
    public class MetroAppForm : Form { }

    /// <summary>Caption texts of the shell's own menus.</summary>
    public class ShellSystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>A panel with a strip on top holding its items (MetroTabItems show their panels).</summary>
    public class MetroShell : Panel
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };

        public MetroShell() { Controls.Add(strip); }

        public StyleInfo BackgroundStyle { get; } = new StyleInfo();
        public bool CanCustomize { get; set; }
        /// <summary>
        /// CaptionVisible, HelpButtonVisible, SettingsButtonVisible and CanCustomize are only
        /// stored and show or hide nothing, unlike DotNetBar.
        /// </summary>
        public bool CaptionVisible { get; set; }
        public string HelpButtonText { get; set; }
        public bool HelpButtonVisible { get; set; }
        public ToolStripItemCollection Items { get { return strip.Items; } }
        public Font KeyTipsFont { get; set; }
        /// <summary>
        /// Returns the same strip as Items, so quick-toolbar items land among the tabs, unlike
        /// DotNetBar, which keeps a separate quick access toolbar collection.
        /// </summary>
        public ToolStripItemCollection QuickToolbarItems { get { return strip.Items; } }
        public bool SettingsButtonVisible { get; set; }
        public ShellSystemText SystemText { get; } = new ShellSystemText();
        public Font TabStripFont { get { return strip.Font; } set { strip.Font = value; } }
        public bool UseCustomizeDialog { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            strip.SendToBack();
        }
    }

    public class MetroTabPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public StyleInfo Style { get; } = new StyleInfo();
        public StyleInfo StyleMouseDown { get; } = new StyleInfo();
        public StyleInfo StyleMouseOver { get; } = new StyleInfo();
    }

    /// <summary>A tab of a MetroShell: while checked, its Panel is shown in front and enabled (the designers leave the panels disabled).</summary>
    public class MetroTabItem : BaseItem
    {
        MetroTabPanel panel;

        public MetroTabItem() : base(new RadioButton { Appearance = Appearance.Button, AutoSize = true })
        {
            ((RadioButton)Control).CheckedChanged += (s, e) => ShowPanel();
        }

        public bool Checked { get { return ((RadioButton)Control).Checked; } set { ((RadioButton)Control).Checked = value; } }
        public MetroTabPanel Panel { get { return panel; } set { panel = value; ShowPanel(); } }

        void ShowPanel()
        {
            if (panel == null) return;
            panel.Visible = panel.Enabled = Checked;
            if (Checked) panel.BringToFront();
        }
    }

    public class MetroToolbar : ToolStrip
    {
        public MetroToolbar() { GripStyle = ToolStripGripStyle.Hidden; }
        public StyleInfo BackgroundStyle { get; } = new StyleInfo();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public bool ExpandButtonVisible { get; set; }
    }

    public class MetroStatusBar : StatusStrip
    {
        public StyleInfo BackgroundStyle { get; } = new StyleInfo();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
    }
}

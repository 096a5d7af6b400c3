// Stand-in for the DevComponents DotNetBar suite: the style objects that the designer code fills
// (x.Style.BackColor1.ColorSchemePart = ...), and the style manager component.
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    /// <summary>Corner and class of a control's background or border.</summary>
    public class StyleInfo
    {
        public eCornerType CornerType { get; set; }
        public string Class { get; set; }
    }

    /// <summary>A colour given directly or as a part of the colour scheme.</summary>
    public class StyleColor
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>How a PanelEx draws its background, border and text.</summary>
    public class PanelStyle
    {
        public StringAlignment Alignment { get; set; }
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
        public StyleColor BackColor1 { get; } = new StyleColor();
        public StyleColor BorderColor { get; } = new StyleColor();
        public StyleColor ForeColor { get; } = new StyleColor();
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container.Add(this); }
        public eStyle ManagerStyle { get; set; }
        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { CanvasColor = canvasColor; BaseColor = baseColor; }
        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}

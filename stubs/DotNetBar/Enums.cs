// Stand-in for the DevComponents DotNetBar suite: the enumerations 002 uses, with the members it uses.
namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Each enum holds only the members 002 uses, fewer than the DotNetBar enums of the same names.
    /// </summary>
    public enum eBorderType { None, SingleLine }
    public enum eButtonColor { BlueOrb, BlueWithBackground, MagentaWithBackground, Office2016WithBackground, OrangeWithBackground, Yellow }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eColorSchemePart { None, PanelBackground, PanelBorder, PanelText }
    public enum eCornerType { Square }
    public enum eDotNetBarStyle { Metro, Office2007, Office2010, Office2013, StyleManagerControlled, VS2005 }
    public enum eItemAlignment { Near, Center, Far }
    public enum eMenuVisibility { VisibleAlways }
    public enum eNotificationMarkPosition { Left }
    public enum eStyle { Metro, OfficeMobile2014, VisualStudio2012Light }
    public enum eSuperTabStyle { Office2010BackstageBlue, OneNote2007 }
    public enum eSymbolSet { Material }
    public enum eTabItemColor { Blue, DarkBlue, Gold, Green, Lavender, Lime, Magenta, Olive, Orange, OrangeWithBackground, Red, RedWithBackground, Silver, Yellow, YellowWithBackground }
}

// Stands in for Crownwood DotNetMagic's Crownwood.DotNetMagic.Common namespace (visual styles).
namespace Crownwood.DotNetMagic.Common
{
    /// <summary>Drawing style of the tab control and docking windows (stored as an integer in user settings).</summary>
    public enum VisualStyle
    {
        Office2007Blue,
        Office2007Silver,
        Office2007Black,
        IDE2005,
        Office2003,
        Plain,
        IDE,
        Office,
        VS,
        VS2012Light,
        MicrosoftOffice2003,
    }
}

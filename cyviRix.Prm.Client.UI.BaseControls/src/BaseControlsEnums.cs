/*
 * Enumerations for text casing, find control label placement, input formatting, border painting,
 * ribbon menu mode, save exception handling and unit display.
 */
namespace cyviRix.Prm.Client.UI.BaseControls
{
    public enum CharacterCasing
    {
        Normal = 0,
        Upper = 1,
        Lower = 2,
        AutoCaps = 3
    }

    public enum FindControlLabelPosition
    {
        NoLabel = 0,
        LabelLeft = 1,
        LabelTop = 2,
        LabelInside = 3,
        HyperLink = 4
    }

    public enum InputDataFormattingType
    {
        None = 0,
        Lastname = 1,
        SSN = 2,
        Phone = 3,
        Int = 4,
        Short = 5,
        Decimal = 6,
        Decimal3 = 7,
        Money = 8,
        Double = 9,
        Guid = 10,
        TimeClock = 11,
        TimeMinutes = 12,
        Mask = 13,
        NA = 14,
        SimpleNumericFormat = 15
    }

    public enum PaintBorderType
    {
        None = 0,
        Focused = 1,
        Hover = 2,
        Pressed = 3
    }

    public enum RibbonMenuOptionType
    {
        NotLoaded = 0,
        RibbonMenu = 1,
        MenuStrip = 2,
        Both = 3
    }

    /// <summary>
    /// Cancel is 0, so a disposition left at its default value means Cancel.
    /// </summary>
    public enum SaveExceptionDispositionEnum
    {
        Cancel = 0,
        Ignore = 1,
        Throw = 2
    }

    /// <summary>
    /// Members start at 1, so default(UnitTypes) is 0, which matches no named member; check for it
    /// when a value may be unset.
    /// </summary>
    public enum UnitTypes
    {
        NotVisible = 1,
        Units = 2,
        Minutes = 3
    }
}

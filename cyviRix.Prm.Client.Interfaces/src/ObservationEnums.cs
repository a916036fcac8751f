/*
 * Enums for the position and the mode of observation labels.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public enum ObservationFindLabelPosition
    {
        NoLabel = 0,
        LabelLeft = 1,
        LabelTop = 2,
        LabelInside = 3,
        HyperLink = 4
    }

    public enum ObservationLabelMode
    {
        /// <summary>
        /// Values start at 1, so a zero default matches no member.
        /// </summary>
        None = 1,
        HyperLink = 2,
        Normal = 3,
        AboveTextBox = 4
    }
}

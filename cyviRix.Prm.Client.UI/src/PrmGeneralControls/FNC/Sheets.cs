/*
 * Four sheet identifiers, SHEET1 through SHEET4, with implicit values 0 to 3.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    internal enum Sheets
    {
        SHEET1,
        SHEET2,
        SHEET3,
        SHEET4,
    }
}

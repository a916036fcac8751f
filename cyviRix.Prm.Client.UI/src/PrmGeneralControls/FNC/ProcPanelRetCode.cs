/*
 * Three result codes: no panel items, invalid data or valid data.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    internal enum ProcPanelRetCode
    {
        NO_PANELITEMS,
        INVALID_DATA,
        VALID_DATA,
    }
}

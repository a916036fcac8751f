/*
 * Four sheet data views, each pairing two data kinds in one direction.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    internal enum SheetDataView
    {
        DIAGVSCPT,
        CPTVSDIAG,
        DIAGVSPROCPANEL,
        PROCPANELVSDIAG,
    }
}

/*
 * Opens a modal message box and passes the dialog's result back to the caller.
 */
namespace Melvoria.Utilities.Assets
{
    public static class AssetUtil
    {
        public static bool? ShowMessageBox(string strCaption, string strMessage, bool bHideCancelButton)
        {
            IQMessageBox iqMessageBox = new IQMessageBox(strCaption, strMessage, bHideCancelButton);
            // Blocks until the box closes.
            return iqMessageBox.ShowDialog();
        }
    }
}

/*
 * Reports the outcome of a PES response to the user, either in a modal message box or in a
 * PrmControlWarning panel. Both DisplayPESStatus overloads branch on HasError. On error they turn
 * the response into text with TranslateError and log it at debug level through LogIt. On success
 * they show the acknowledgement's DESCRIPTION. The panel overload also sets the panel's Mode to
 * Critical or Information before handing the text to DisplayWarning, which replaces whatever the
 * panel listed before.
 */
using FrameworkBO.Util.DiagnosisOne;
using log4net;
using cyviRix.Framework.Util;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog
{
    class CCDSPESStatus
    {
        #region Constructors
        public CCDSPESStatus()
        {
        }

        #endregion Constructors
        #region Methods
        /// <summary>
        /// pesResp and its PESRespAck are read without a null check. Both branches use the
        /// Exclamation icon, so success and failure differ only in their text.
        /// </summary>
        public void DisplayPESStatus(string caption, PESResponse pesResp)
        {
            string errorMsg = string.Empty;

            if (pesResp.HasError == true)
            {
                errorMsg = TranslateError(pesResp);

                LogIt(caption + "PES Response Error: " + errorMsg);

                System.Windows.Forms.MessageBox.Show(
                    "Response From Patient Evaluation Service:\n" + errorMsg,
                    caption,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                // Returning here keeps the acknowledgement box below from appearing a second time
                // after the error box.
                return;
            }

            System.Windows.Forms.MessageBox.Show(
                "Response From Patient Evaluation Service:\n" + pesResp.PESRespAck.DESCRIPTION,
                caption,
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        public void DisplayPESStatus(cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning warnCtrl, string caption, PESResponse pesResp)
        {
            string errorMsg = string.Empty;

            if (pesResp.HasError == true)
            {
                errorMsg = TranslateError(pesResp);

                LogIt(caption + "PES Response Error: " + errorMsg);

                warnCtrl.Mode = cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning.ModeType.Critical;
                // The header is a fixed non-empty string, so DisplayWarning always writes to the
                // panel from this overload; warntype is passed empty.
                DisplayWarning(warnCtrl, "", "Response From Patient Evaluation Service", errorMsg);

            }
            else
            {
                warnCtrl.Mode = cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning.ModeType.Information;
                DisplayWarning(warnCtrl, "", "Response From Patient Evaluation Service", pesResp.PESRespAck.DESCRIPTION);
            }
        }

        public void DisplayWarning(cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning warnCtrl, string warntype, string header, string msg)
        {
            // An empty header leaves the panel untouched, keeping its old warnings and visibility.
            // Otherwise the list is cleared, so the panel ends up holding exactly one header and
            // one message.
            if (header.Length > 0)
            {
                warnCtrl.HideWarnings = false;
                warnCtrl.WarningList.Clear();
                warnCtrl.WarningList.AddWarningHeader(warntype, header);
                warnCtrl.WarningList.AddWarning(warntype, msg);

            }
        }
        #endregion
        #region private methods
        private string TranslateError(PESResponse resp)
        {
            string sRet = string.Empty;

            if (resp.HasError == true)
            {
                // One specific acknowledgement code gets a fixed text saying the catalog has no
                // rules because it was not published. Every other code passes the server's
                // DESCRIPTION through. When HasError is false the result is an empty string.
                if (resp.PESRespAck.CODE == "D1PES-CM-RPC-AE-103")
                {
                    sRet = "No rules were found for this catalog. Catalog has not been published!";
                }
                else
                {
                    sRet = resp.PESRespAck.DESCRIPTION;
                }
            }

            return sRet;
        }
        private void LogIt(string msg)
        {
            ILog log = Logging.MyLogger;
            // Errors are written only when debug logging is enabled on the shared
            // Logging.MyLogger. Callers join caption and the error label with no separator.
            if (log.IsDebugEnabled)
            {
                log.Debug(msg);
            }
        }
        #endregion private methods
    }
}

/*
 * Rebuilds the controlled-drug warning of one type on a warning control for a visit. When the
 * current user can e-prescribe for the visit's provider, or the provider can fax, it asks the
 * prescribe service for controlled items and adds a header plus one line per hashtable entry.
 */
using cyviRix.Prm.BusinessObject;
using System.Collections;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public static class ControlledDrug
    {
        const string _warningHeader = "Per DEA regulations, the following prescriptions cannot be e-prescribed: provider or pharmacy is not EPCS enabled, or pharmacy is not selected.";
        public static void WarningMsg(Visit _visit, PrmControlWarning _controlWarning, string _warningType)
        {
            // Clearing first means repeated calls don't stack duplicates, and the warning
            // disappears when the check below finds nothing or is skipped.
            _controlWarning.WarningList.RemoveWarning(_warningType);
            if (PrmApplication.ApplicationContext.CurrentUser.IsePrescribingEnabled(_visit.Provider) || _visit.Provider.IsFaxPrescribingEnabled)
            {
                IPrescribeService prescribeService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeService>();
                Hashtable hash = new Hashtable();
                // The loop reads entries this call leaves in the table: string keys, each with an
                // ArrayList of strings.
                if (prescribeService.ReadyToPrescribedItemHasControlledDrug(_visit, hash))
                {
                    _controlWarning.WarningList.AddWarningHeader(_warningType, _warningHeader);
                    foreach (DictionaryEntry de in hash)
                    {
                        string strPharmLocInfo = de.Key as string;
                        ArrayList list = de.Value as ArrayList;
                        string strPrescList = "";
                        // Joins with semicolons, so ["A","B"] becomes "A;B".
                        foreach (string strPresc in list)
                        {
                            if (!string.IsNullOrEmpty(strPrescList))
                                strPrescList += ";";
                            strPrescList += strPresc;
                        }
                        // Each line is the key, a space, then the joined list.
                        _controlWarning.WarningList.AddWarning(_warningType, string.Format("{0} {1}", strPharmLocInfo, strPrescList));
                    }
                }
            }
        }

    }
}

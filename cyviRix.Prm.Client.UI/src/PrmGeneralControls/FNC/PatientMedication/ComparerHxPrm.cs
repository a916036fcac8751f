/*
 * Orders medication-history list box items whose Tag holds a RelPatientMedication, for any sort
 * that takes an IComparer<PrmSelectListBoxItem>. Compare first handles identical items and missing
 * tags. It then applies either a name-then-date or a date-then-name rule, chosen at construction.
 * The name key is the text built by HxPrmString, compared without regard to case.
 */
using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.FNC;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientMedication
{
    public class ComparerHxPrm : IComparer<PrmSelectListBoxItem>
    {
        public enum SortCriteria : int
        {
            SortByName,
            SortByDate
        }

        /// <summary>
        /// The parameterless constructor leaves this at its default value, SortByName, so that
        /// order applies unless another is passed.
        /// </summary>
        private SortCriteria _sortCriteria;

        public ComparerHxPrm()
        {
        }

        public ComparerHxPrm(SortCriteria sc)
        {
            _sortCriteria = sc;
        }

        public int Compare(PrmSelectListBoxItem x, PrmSelectListBoxItem y)
        {
            // This is a reference check only, so two distinct items with equal contents go on to
            // the key comparison.
            if (x == y)
            {
                return 0;
            }
            else if (y.Tag == null)
            {
                // An item without a Tag sorts after one that has it.
                return -1;
            }
            else if (x.Tag == null)
            {
                return 1;
            }
            else
            {
                // Every non-null Tag is assumed to be a RelPatientMedication; any other type
                // throws InvalidCastException.
                RelPatientMedication _x = (RelPatientMedication)x.Tag;
                RelPatientMedication _y = (RelPatientMedication)y.Tag;

                if (_sortCriteria == SortCriteria.SortByName)
                {
                    //Name-Date
                    int c = string.Compare(HxPrmString(_x), HxPrmString(_y), true);

                    if (c != 0)
                    {
                        return c;
                    }
                    else
                    {
                        // Reached when the names tie, e.g. "Aspirin" and "ASPIRIN". Start dates
                        // then order ascending, and a missing date goes after a present one.
                        DateTime? _xDate = _x.OverallStartDate;
                        DateTime? _yDate = _y.OverallStartDate;
                        if (_xDate == null)
                        {
                            return 1;
                        }
                        else if (_yDate == null)
                        {
                            return -1;
                        }
                        else
                        {
                            return DateTime.Compare(Convert.ToDateTime(_xDate), Convert.ToDateTime(_yDate));
                        }
                    }
                }
                else
                {
                    //Date - Name
                    DateTime? _xDate = _x.OverallStartDate;
                    DateTime? _yDate = _y.OverallStartDate;
                    int d = 0;

                    // The arguments are swapped so newer start dates come first. A null date
                    // converts to DateTime.MinValue, so undated items land after all dated ones,
                    // and two undated items tie and fall through to the name check.
                    d = DateTime.Compare(Convert.ToDateTime(_yDate), Convert.ToDateTime(_xDate));
                    if (d != 0)
                    {
                        return d;
                    }
                    return string.Compare(HxPrmString(_x), HxPrmString(_y), true);
                }
            }
        }

        public static string HxPrmString(RelPatientMedication rpm)
        {
            // A null medication yields an empty string.
            string temp = string.Empty;
            if (rpm != null)
            {
                if (rpm.MedicationSIG != null)
                {
                    // The helper's instruction text is preferred; the stored full SIG text is used
                    // only when the helper returns nothing.
                    temp = AppService.DomainLayer.Patients.MedicationHelper.GetMedicationInstruction(rpm.MedicationSIG, "", true, 0, false);

                    if (temp.Length == 0 && !rpm.MedicationSIG.IsDBNullValue("FullTextSIG"))
                    {
                        temp = rpm.MedicationSIG.FullTextSIG;
                    }

                    if (!rpm.IsDBNullValue("Notes") && rpm.Notes.Length > 0)
                    {
                        temp = temp + "-D/C reason:" + rpm.Notes;
                    }

                    if (rpm.DCReasonComment().Length > 0)
                    {
                        // A refilled comment is appended as is, while other reasons get a " - D/C
                        // reason:" label.
                        if (rpm.MedicationSIG.DiscontinueReasonUid == SystemGuid.DiscontinueReason_Refilled)
                        {
                            temp += rpm.DCReasonComment();
                        }
                        else
                        {
                            temp += " - D/C reason:" + rpm.DCReasonComment();
                        }
                    }
                }
                else
                {
                    // With no SIG record, the drug description becomes the sort text.
                    temp = DrugCommon.GetDrugDescriptionFromPatientMed(rpm, true);
                }
            }
            return temp;
        }
    }
}

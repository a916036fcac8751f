/*
 * Orders Surescripts medication-history list box items whose Tag holds an eRxMedicationHxItem,
 * using the same two orders as the patient medication comparer. The name key is each item's
 * MedString, compared without regard to case. The date key is the written date, or the last fill
 * date when no written date is present.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Framework;
using System.ServiceModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.FrameworkBO.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientMedication
{
    public class ComparereHxSurescripts : IComparer<PrmSelectListBoxItem>
    {
        public enum SortCriteria :
            int
        {
            SortByName,
            SortByDate
        }

        /// <summary>
        /// The parameterless constructor leaves this at its default value, SortByName.
        /// </summary>
        private SortCriteria _sortCriteria;

        public ComparereHxSurescripts()
        {
        }

        public ComparereHxSurescripts(SortCriteria sc)
        {
            _sortCriteria = sc;
        }

        public int Compare(PrmSelectListBoxItem x, PrmSelectListBoxItem y)
        {
            if (x == y)
            {
                return 0;
            }
            else if (y.Tag == null)
            {
                // An item with no Tag sorts after a tagged one.
                return -1;
            }
            else if (x.Tag == null)
            {
                return 1;
            }
            else
            {
                // Non-null Tags must be eRxMedicationHxItem or the cast throws. The date steps
                // also read each item's eRxMedicationHxExtract.
                eRxMedicationHxItem _x = (eRxMedicationHxItem)x.Tag;
                eRxMedicationHxItem _y = (eRxMedicationHxItem)y.Tag;

                if (_sortCriteria == SortCriteria.SortByName)
                {
                    //Name-Date
                    int c = string.Compare(_x.MedString(), _y.MedString(), true);

                    if (c != 0)
                    {
                        return c;
                    }
                    else
                    {
                        // A record with no written date is keyed on its last fill date. In name
                        // order these dates ascend, and an item with neither date goes after one
                        // that has a date.
                        DateTime? _xDate = _x.eRxMedicationHxExtract.Med_WrittenDate == null ? _x.eRxMedicationHxExtract.Med_LastFillDate : _x.eRxMedicationHxExtract.Med_WrittenDate;
                        DateTime? _yDate = _y.eRxMedicationHxExtract.Med_WrittenDate == null ? _y.eRxMedicationHxExtract.Med_LastFillDate : _y.eRxMedicationHxExtract.Med_WrittenDate;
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
                    DateTime? _xDate = _x.eRxMedicationHxExtract.Med_WrittenDate == null ? _x.eRxMedicationHxExtract.Med_LastFillDate : _x.eRxMedicationHxExtract.Med_WrittenDate;
                    DateTime? _yDate = _y.eRxMedicationHxExtract.Med_WrittenDate == null ? _y.eRxMedicationHxExtract.Med_LastFillDate : _y.eRxMedicationHxExtract.Med_WrittenDate;
                    int d = 0;

                    // Putting y before x gives newest first. A missing date becomes
                    // DateTime.MinValue and so sorts last, and equal dates fall back to the
                    // case-insensitive name comparison.
                    d = DateTime.Compare(Convert.ToDateTime(_yDate), Convert.ToDateTime(_xDate));
                    if (d != 0)
                    {
                        return d;
                    }
                    return string.Compare(_x.MedString(), _y.MedString(), true);
                }
            }
        }
    }
}

/*
 * Wraps one RelPatientMedication so it can be shown, sorted and deleted through IPrmComparable and
 * IDeletable. Display text and name sorting both use the static RelPatientMedicationTextString,
 * which builds the SIG instruction plus notes, discontinue reason and start date, or a drug
 * description when there is no SIG. CompareByName orders by that text and then by earliest
 * OverallStartDate, while CompareByDate orders by newest start date first. DeleteObject reloads
 * the medication through a context by its stored uid and deletes its SIG before the medication
 * itself.
 */
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using cyviRix.FrameworkBO.FNC;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using Neo.Core;
using System;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmMedication
{
    /// <summary>
    /// This is a view/wrapper object. It is used to represent the rel_PatientGeneralDrug and it's assocatied finding rel_PatientMedication as a single item
    /// in the patient poblem list. 
    /// </summary>
    internal class PrmHistoryMedication : IPrmComparable, IDeletable
    {
        /// <summary>
        /// May be null, since the constructor accepts null; MyUid then stays Guid.Empty, so
        /// DeleteObject does nothing.
        /// </summary>
        private RelPatientMedication Rpm { get; set; }
        /// <summary>
        /// Copied from the wrapped medication's uid and reset to Guid.Empty by DeleteObject, so
        /// repeat deletes return early.
        /// </summary>
        public System.Guid MyUid { get; set; }

        public PrmHistoryMedication(RelPatientMedication rpm)
        {
            Rpm = rpm;

            if (Rpm != null)
            {
                MyUid = Rpm.RelPatientMedicationUid;
            }
        }

        /// <summary>
        /// returns data to be displayed or printed
        /// </summary>
        /// <returns></returns>
        public string GetAsTextString()
        {
            // Passes this wrapper to the static builder, so display text and name sorting always
            // use the same string.
            return RelPatientMedicationTextString(this);
        }

        public void CreateRelPatientMedication()
        {
        }

        public void UpdateRelPatientMedication()
        {
        }

        /// <summary>
        /// Determine if this drug is active.   The D/C status us checked as the time specified.
        /// </summary>
        /// <param name="timeToCheck"></param>
        /// <returns></returns>
        public bool IsActiveDrug(DateTime timeToCheck)
        {
            // Requires a wrapper built from a non-null medication, because Rpm is used without a
            // check.
            return Rpm.IsActiveDrug(timeToCheck);
        }

        /// <summary>
        /// A null right side sorts before this item. Any other right side must be a
        /// PrmHistoryMedication, or the cast throws InvalidCastException.
        /// </summary>
        public int CompareByName(IPrmComparable rightSide)
        {
            if (rightSide == null)
            {
                return 1;
            }

            // Case-insensitive text comparison; only equal texts fall through to the medication
            // and start-date checks.
            var compareResult = string.Compare(GetAsTextString(),
                ((PrmHistoryMedication)rightSide).GetAsTextString(), true);

            if (compareResult != 0)
            {
                return compareResult;
            }

            RelPatientMedication leftMed = Rpm;
            RelPatientMedication rightMed = ((PrmHistoryMedication)rightSide).Rpm;

            // Both sides wrap the same object, or both are null; otherwise a wrapper without a
            // medication sorts first.
            if (leftMed == rightMed)
            {
                //have the same pointer
                return 0;
            }

            //Now we know they do not have the same pointer
            if (leftMed == null)
            {
                return -1;
            }

            if (rightMed == null)
            {
                return 1;
            }

            // A null start date sorts first, and other dates sort ascending: left on day 1 and
            // right on day 10 gives a negative result, so left comes first.
            DateTime? leftInceptionDate = (DateTime?)leftMed.OverallStartDate;
            DateTime? rightInceptionDate = (DateTime?)rightMed.OverallStartDate;
            if (leftInceptionDate == rightInceptionDate)
            {
                return 0;
            }

            //Now we know the date is not the same
            if (leftInceptionDate == null)
            {
                return -1;
            }

            if (rightInceptionDate == null)
            {
                return 1;
            }

            //They are diffrent
            return DateTime.Compare(Convert.ToDateTime(leftInceptionDate),
                Convert.ToDateTime(rightInceptionDate));

        }

        /// <summary>
        /// Orders by start date with the newest first; null wrappers, null medications and null
        /// dates sort first, as in CompareByName.
        /// </summary>
        public int CompareByDate(IPrmComparable rightSide)
        {
            if (rightSide == null)
            {
                return 1;
            }

            RelPatientMedication leftMed = Rpm;
            RelPatientMedication rightMed = ((PrmHistoryMedication)rightSide).Rpm;

            if (leftMed == rightMed)
            {
                //have the same pointer
                return 0;
            }

            //Now we know they do not have the same pointer
            if (leftMed == null)
            {
                return -1;
            }

            if (rightMed == null)
            {
                return 1;
            }

            DateTime? leftInceptionDate = (DateTime?)leftMed.OverallStartDate;
            DateTime? rightInceptionDate = (DateTime?)rightMed.OverallStartDate;

            if (leftInceptionDate == rightInceptionDate)
            {
                return 0;
            }

            //Now we know the date is not the same
            if (leftInceptionDate == null)
            {
                return -1;
            }

            if (rightInceptionDate == null)
            {
                return 1;
            }

            // The arguments are swapped compared with CompareByName: left on day 10 and right on
            // day 1 gives Compare(day 1, day 10), which is negative, so the later start comes
            // first.
            var compareResult = DateTime.Compare(Convert.ToDateTime(rightInceptionDate),
                Convert.ToDateTime(leftInceptionDate));
            if (compareResult == 0)
            {
                return string.Compare(GetAsTextString(),
                    ((PrmHistoryMedication)rightSide).GetAsTextString(), true);
            }

            //They are diffrent
            return compareResult;

        }


        /// <summary>
        /// Static so it can also be called with a null wrapper, which yields an empty string; a
        /// wrapper with no medication also yields empty.
        /// </summary>
        public static string RelPatientMedicationTextString(PrmHistoryMedication prmHistoryMedication)
        {
            var returnString = string.Empty;

            if (prmHistoryMedication == null)
            {
                return string.Empty;
            }

            RelPatientMedication rpm = prmHistoryMedication.Rpm;

            if (rpm != null)
            {
                if (rpm.MedicationSIG != null)
                {
                    // The helper's formatted instruction is preferred; only when it is empty does
                    // the raw FullTextSIG column get used, and only if that column is not DB null.
                    returnString = AppService.DomainLayer.Patients.MedicationHelper.GetMedicationInstruction(rpm.MedicationSIG, "", false, 0, true);
                    if (returnString.Length == 0)
                    {
                        if (!rpm.MedicationSIG.IsDBNullValue("FullTextSIG"))
                        {
                            returnString = rpm.MedicationSIG.FullTextSIG;
                        }
                    }

                    // Non-empty Notes are appended with a "-D/C reason:" label.
                    if (!rpm.IsDBNullValue("Notes") && rpm.Notes.Length > 0)
                    {
                        returnString = returnString + "-D/C reason:" + rpm.Notes;
                    }

                    // A Refilled discontinue reason is appended without a label; any other reason
                    // gets a " - D/C reason:" prefix.
                    if (rpm.DCReasonComment().Length > 0)
                    {
                        if (rpm.MedicationSIG.DiscontinueReasonUid == SystemGuid.DiscontinueReason_Refilled)
                        {
                            returnString += rpm.DCReasonComment();
                        }
                        else
                        {
                            returnString = returnString + " - D/C reason:" + rpm.DCReasonComment();
                        }
                    }

                    // The SIG start date is appended in square brackets, using its default
                    // ToString format.
                    if (rpm.MedicationSIG.OverallStartDate != null)
                    {
                        returnString = returnString + "[" +
                                        rpm.MedicationSIG.OverallStartDate.ToString() +
                                        "]";
                    }
                }
                else
                {
                    // Without a SIG, the text is the drug description built from the patient
                    // medication.
                    returnString = DrugCommon.GetDrugDescriptionFromPatientMed(rpm, true);
                }
            }


            return returnString;
        }

        /// <summary>
        /// MyUid is cleared before the lookup, so a second call returns early even when the
        /// medication is not found.
        /// </summary>
        public void DeleteObject(ObjectContext context)
        {
            if (MyUid == Guid.Empty)
            {
                return;
            }

            var myUid = MyUid;
            MyUid = Guid.Empty;
            var myMedication = new RelPatientMedicationFactory(context).FindObject(myUid);
            if (myMedication == null)
            {
                return;
            }

            // The SIG is deleted before the medication, and the medication is deleted only if it
            // is created and not already deleted.
            DeletlanleRiationSig(context, myMedication.MedicationSIGUid);

            if (myMedication.IsCreated && !myMedication.IsDeleted)
            {
                myMedication.Delete();
            }
        }

        /// <summary>
        /// An empty uid, a SIG that cannot be found, or a SIG that is not created or is already
        /// deleted leaves things unchanged.
        /// </summary>
        private void DeletlanleRiationSig(ObjectContext context, Guid medicationSigUid)
        {
            if (medicationSigUid == Guid.Empty)
            {
                return;
            }

            var thlanleRiationSig = new MedicationSIGFactory(context).FindObject(medicationSigUid);

            if (null != thlanleRiationSig)
            {
                if (thlanleRiationSig.IsCreated && !thlanleRiationSig.IsDeleted)
                {
                    thlanleRiationSig.Delete();
                }
            }
        }
    }
}

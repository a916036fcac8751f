/*
 * Vaccine admin list entity that builds a patient's immunization card: one PatientVaccineDetail
 * per vaccine, each holding the history rows filed under it. The nested record class first seeds
 * cards from the admin's active items in display order. It then files every history row of the
 * patient into an existing card by antigen, vaccine key or vaccine name, opening a new card when
 * none fits. Callers get copies of the card list, so the record's own list cannot be changed from
 * outside.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListVaccineAdmin : ListVaccineAdminBase
    {
        #region Constructors/Destructors

        protected internal ListVaccineAdmin(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Loads the vaccine admin, then each vaccine associated with that admin then each history record
        /// that also has the same vaccine uid as the one associated with the admin. 
        /// </summary>
        /// <param name="vaccineAdminUid">
        /// The VaccineAdmin that defines which details to include.
        /// </param>
        public List<PatientVaccineDetail> PatientVaccineHistoryRecord(Guid vaccineAdminUid, Patient patient, Neo.Core.SortDirection dir = SortDirection.Ascending)
        {
            PatientVaccineAdminRecord history = new PatientVaccineAdminRecord();
            patient.ImmunizationHistoryPatient.GetSortedList("AdministeredDateTime", dir);
            // The lookup uses the uid argument, not this object's own key, and the context this
            // entity was loaded in.
            history.LoadVaccineHistory(vaccineAdminUid, patient, context);
            return history.PatientVaccineHistoryRecord;
        }

        internal class PatientVaccineAdminRecord
        {
            /// <summary>
            /// Cards in the order they were added: seeded admin items first, then cards opened for
            /// unmatched history.
            /// </summary>
            private List<PatientVaccineDetail> patientImmzCard = new List<PatientVaccineDetail>();
            public PatientVaccineAdminRecord()
            { }


            public List<PatientVaccineDetail> PatientVaccineHistoryRecord
            {
                get
                {
                    return new List<PatientVaccineDetail>(patientImmzCard);
                }
            }
            /// <summary>
            /// Adds a history item with the Vaccine details or with the TypeOfVaccine depending on which is valid for the given history.
            /// Adds TypeOfVaccine if able, else adds Vaccine.
            /// Creates a new Vaccine detail if no compatible existing one is determined.
            /// </summary>
            /// <param name="hist">The hist.</param>
            /// <returns></returns>
            private bool AddHistoryItem(ImmunizationHistory hist, Neo.Core.ObjectContext objContext)
            {
                bool added = false;
                // Antigen matching needs a vaccine type that has elements, and a card must also
                // have the same vaccine key as the history row.
                if ((hist.TypeofVaccineUid != Guid.Empty) && (hist.TypeofVaccine.RelTypeofVaccineTypeofVaccineElementTypeofVaccine.GetReadOnlyList().Count > 0))
                {
                    foreach (PatientVaccineDetail vacc in patientImmzCard)
                    {
                        // The loop does not stop at a match, so one history row can be filed on
                        // several cards.
                        if (vacc.HasCommonAntigen(hist.TypeofVaccine.RelTypeofVaccineTypeofVaccineElementTypeofVaccine.GetReadOnlyList()) && (vacc.VaccineUid == hist.VaccineUid))
                        {
                            vacc.AddImmzHistory(hist);
                            added = true;
                        }
                    }
                }
                if (!added)
                {
                    // Second try: any card with the same vaccine key.
                    if (hist.VaccineUid != Guid.Empty)
                    {
                        foreach (PatientVaccineDetail vacc in patientImmzCard)
                        {
                            if (vacc.VaccineUid == hist.VaccineUid)
                            {
                                vacc.AddImmzHistory(hist);
                                added = true;
                            }
                        }
                    }
                }
                // Third try, only for rows with no vaccine key: match by vaccine name, compared
                // exactly.
                if (!added && (hist.VaccineUid == Guid.Empty) && hist.VaccineName != null)
                {
                    foreach (PatientVaccineDetail vacc in patientImmzCard)
                    {
                        if (vacc.VaccineName == hist.VaccineName)
                        {
                            vacc.AddImmzHistory(hist);
                            added = true;
                        }
                    }
                }
                if (!added)
                {
                    // Without a linked vaccine, the new card records zero routine doses.
                    short routineDoses = 0;
                    if (hist.Vaccine != null)
                    {
                        routineDoses = hist.Vaccine.RoutineDoses;
                    }
                    PatientVaccineDetail newVaccDetail = new PatientVaccineDetail(hist.VaccineUid, hist.VaccineName, routineDoses, objContext);
                    newVaccDetail.AddImmzHistory(hist);
                    // Example: an admin with cards for vaccines A and B and a history row for
                    // vaccine C; no step matches, so a card for C is added after B.
                    patientImmzCard.Add(newVaccDetail);
                    added = true;
                }

                // Every path ends with the row filed, so the result is always true.
                return added;
            }

            /// <summary>
            /// Loads the vaccine history.
            /// </summary>
            /// <param name="vaccineAdminUid">The vaccine admin UID.</param>
            /// <param name="patient">The patient.</param>
            /// <param name="objContext">The object context.</param>
            public void LoadVaccineHistory(Guid vaccineAdminUid, Patient patient, Neo.Core.ObjectContext objContext)
            {
                ListVaccineAdminFactory vaccAdminFactory = new ListVaccineAdminFactory(objContext);
                ListVaccineAdmin vaccAdmin = vaccAdminFactory.FindObject(vaccineAdminUid);
                // Items are read in DisplayOrder, so seeded cards follow the admin's configured
                // order.
                Neo.Core.IEntityObjectList<VaccineAdminItem> vaccAdminItems = vaccAdmin.VaccineAdminItemVaccineAdmin.GetSortedList("DisplayOrder", Neo.Core.SortDirection.Ascending);
                // An admin with no items yields an empty card, and the patient's history is then
                // not read at all.
                if (vaccAdminItems.Count > 0)
                {
                    foreach (VaccineAdminItem item in vaccAdminItems)
                    {
                        // Inactive items and items without a vaccine get no card.
                        if (!item.Inactive && (item.VaccineUid != Guid.Empty))
                        {
                            PatientVaccineDetail newVaccDetail = new PatientVaccineDetail(item.VaccineUid, item.Vaccine.Name, item.Vaccine.RoutineDoses, objContext);
                            if (!patientImmzCard.Contains(newVaccDetail))
                            {
                                patientImmzCard.Add(newVaccDetail);
                            }
                        }
                    }

                    // Rows are filed in the order the patient's relation yields them.
                    foreach (ImmunizationHistory hist in patient.ImmunizationHistoryPatient)
                    {
                        AddHistoryItem(hist, objContext);
                    }
                }
            }
        }

        #endregion

    }
}

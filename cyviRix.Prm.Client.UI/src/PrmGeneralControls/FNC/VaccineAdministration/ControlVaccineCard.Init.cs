using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    public partial class ControlVaccineCard
    {
        private VaccineLibrary vaccLib;

        /// <summary>
        /// The patient and visit of the note the card belongs to; a note without a visit (opened from a
        /// message or the patient chart) gives a card without a visit.
        /// </summary>
        public void Init(IVisitNoteBase visitNote, IFNCParent fncParent)
        {
            this.visitNote = visitNote;
            patient = visitNote.Patient;
            visit = (visitNote as IVisitNote)?.Visit;
            objContext = visit != null ? visit.Context : patient.Context;
            IEntityObjectList<PracticeSettings> practices = new PracticeSettingsFactory(objContext).FindAllObjects();
            practiceSettings = practices.Count > 0 ? practices[0] : null;
            vaccLib = new VaccineLibrary(objContext, visit);
        }

        /// <summary>
        /// Rebuilds the loaded card with the patient's current history, after entries were added or
        /// changed outside the card.
        /// </summary>
        public void RefreshCard()
        {
            if (currentVaccineAdmin != null)
                LoadCardConfig(currentVaccineAdmin.VaccineAdminUid, true);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    public partial class ControlVaccineCard
    {
        /// <summary>The histories on the card by type of vaccine (a combination vaccine sits in several groups).</summary>
        private readonly VaccineComboTracker comboTracker = new VaccineComboTracker();

        /// <summary>Attaches the card's spread events once per (re)built card.</summary>
        private void SetUpHandlers()
        {
            vaccSpread.ButtonClicked -= vaccSpread_ButtonClicked;
            vaccSpread.ButtonClicked += vaccSpread_ButtonClicked;
        }

        /// <summary>The row's Delete button strikes its entry out (IsDelete), after the user agrees.</summary>
        private void vaccSpread_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            if (e.Column != GetColumnIndex("Delete"))
                return;

            ImmunizationHistory hist = GetHistoryObject(e.Row);
            if (hist == null || vaccLib.IsDeleted(hist)
                || MessageBox.Show(this, "Delete this vaccine entry?", "Delete Vaccine", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            hist.IsDelete = true;
            ApplyStrikeOutFont(e.Row);
            Modified = true;
        }

        /// <summary>
        /// Puts the vaccine the scan page administered on the card: a new immunization history of
        /// the patient (and the card's visit) holding the page's form results, field by column
        /// name (fields the history does not have are left out); the card is then rebuilt.
        /// </summary>
        public Task UpdateAfterScan(JObject vaccineDto, IFNCParent fncParent)
        {
            ImmunizationHistory hist = new ImmunizationHistoryFactory(objContext).CreateObject();
            hist.PatientUid = patient.PersonUid;
            if (visit != null)
                hist.VisitUid = visit.VisitUid;

            foreach (JProperty field in vaccineDto.Properties())
            {
                DataColumn column = hist.Row.Table.Columns[field.Name];
                if (column != null && field.Value.Type != JTokenType.Null && column.ColumnName != "ImmunizationHistoryUid")
                    hist.SetProperty(column.ColumnName, field.Value.ToObject(Nullable.GetUnderlyingType(column.DataType) ?? column.DataType));
            }

            Modified = true;
            RefreshCard();
            return Task.CompletedTask;
        }

        private class VaccineComboTracker
        {
            private readonly Dictionary<Guid, List<ImmunizationHistory>> histories = new Dictionary<Guid, List<ImmunizationHistory>>();

            public void Reset()
            {
                histories.Clear();
            }

            public void Add(Guid typeofVaccineUid, ImmunizationHistory hist)
            {
                List<ImmunizationHistory> list;
                if (!histories.TryGetValue(typeofVaccineUid, out list))
                    histories[typeofVaccineUid] = list = new List<ImmunizationHistory>();
                if (!list.Contains(hist))
                    list.Add(hist);
            }

            /// <summary>A history of a combination vaccine, kept with its type of vaccine.</summary>
            public void AddRelatedCombo(ImmunizationHistory hist)
            {
                Add(hist.TypeofVaccineUid, hist);
            }
        }
    }
}

using System;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    /// <summary>
    /// Vaccine groups on the card: consecutive rows whose Tag is the configured vaccine's uid, and
    /// whose Vaccine cell Tag is the vaccine's name.
    /// </summary>
    public partial class ControlVaccineCard
    {
        private bool GetVaccineBounds(Guid vaccineUid, ref int startRowIdx, ref int endRowIdx)
        {
            return vaccineUid != Guid.Empty && GetGroupBounds(row => vaccineUid.Equals(vaccSpread.Rows[row].Tag), ref startRowIdx, ref endRowIdx);
        }

        private bool GetVaccineBounds(string vaccineName, ref int startRowIdx, ref int endRowIdx)
        {
            int colIdx = GetColumnIndex("Vaccine");
            return !string.IsNullOrEmpty(vaccineName) && GetGroupBounds(row => vaccineName.Equals(vaccSpread.Cells[row, colIdx].Tag), ref startRowIdx, ref endRowIdx);
        }

        /// <summary>The group of the entry's vaccine, else the group named as the entry's vaccine.</summary>
        private bool GetVaccineBounds(ImmunizationHistory hist, ref int startRowIdx, ref int endRowIdx)
        {
            return GetVaccineBounds(hist.VaccineUid, ref startRowIdx, ref endRowIdx)
                || GetVaccineBounds(hist.VaccineName, ref startRowIdx, ref endRowIdx);
        }

        /// <summary>The first run of rows in the group; the indexes are left as they are when none is found.</summary>
        private bool GetGroupBounds(Func<int, bool> inGroup, ref int startRowIdx, ref int endRowIdx)
        {
            for (int row = 0; row < vaccSpread.RowCount; row++)
            {
                if (!inGroup(row))
                    continue;
                int last = row;
                while (InBounds(last + 1) && inGroup(last + 1))
                    last++;
                startRowIdx = row;
                endRowIdx = last;
                return true;
            }
            return false;
        }

        private bool FindVaccineGroupOnCard(Guid vaccineUid, ref int startRowIdx)
        {
            int endRowIdx = -1;
            return GetVaccineBounds(vaccineUid, ref startRowIdx, ref endRowIdx);
        }

        /// <summary>The configured vaccine of the row's group; null outside a configured group.</summary>
        private ListVaccine GetVaccine(int rowIdx)
        {
            if (!InBounds(rowIdx) || !(vaccSpread.Rows[rowIdx].Tag is Guid vaccineUid))
                return null;
            return new ListVaccineFactory(objContext).FindObject(vaccineUid);
        }

        /// <summary>
        /// Whether the entry already stands in its vaccine's group; with matchAdministered a copy made
        /// by splitting (same vaccine, same administration time) counts too.
        /// </summary>
        private bool ExistsInVaccineGroup(ImmunizationHistory hist, bool matchAdministered)
        {
            int startRowIdx = -1, endRowIdx = -1;
            return GetVaccineBounds(hist.VaccineUid, ref startRowIdx, ref endRowIdx)
                && GroupHolds(hist, startRowIdx, endRowIdx, matchAdministered);
        }

        private bool ExistsInVaccineGroup(ImmunizationHistory hist, ListVaccine vaccine)
        {
            int startRowIdx = -1, endRowIdx = -1;
            return GetVaccineBounds(vaccine.VaccineUid, ref startRowIdx, ref endRowIdx)
                && GroupHolds(hist, startRowIdx, endRowIdx, false);
        }

        private bool GroupHolds(ImmunizationHistory hist, int startRowIdx, int endRowIdx, bool matchAdministered)
        {
            for (int row = startRowIdx; row <= endRowIdx; row++)
            {
                ImmunizationHistory onRow = GetHistoryObject(row);
                if (onRow == null)
                    continue;
                if (onRow == hist || onRow.ImmunizationHistoryUid == hist.ImmunizationHistoryUid)
                    return true;
                if (matchAdministered && onRow.VaccineUid == hist.VaccineUid && onRow.AdministeredDateTime.HasValue
                    && hist.AdministeredDateTime.HasValue && onRow.AdministeredDateTime.DateTime == hist.AdministeredDateTime.DateTime)
                    return true;
            }
            return false;
        }

        /// <summary>The first blank row of the group named vaccineName; the bounds are set whenever the group exists.</summary>
        private bool VaccineGroupHasVacancy(string vaccineName, ref int startRowIdx, ref int endRowIdx, ref int rowIdx)
        {
            return GetVaccineBounds(vaccineName, ref startRowIdx, ref endRowIdx) && FirstBlankRow(startRowIdx, endRowIdx, ref rowIdx);
        }

        private bool VaccineGroupHasVacancy(ListVaccine vaccine, ref int rowIdx)
        {
            int startRowIdx = -1, endRowIdx = -1;
            return GetVaccineBounds(vaccine.VaccineUid, ref startRowIdx, ref endRowIdx) && FirstBlankRow(startRowIdx, endRowIdx, ref rowIdx);
        }

        private bool FirstBlankRow(int startRowIdx, int endRowIdx, ref int rowIdx)
        {
            for (int row = startRowIdx; row <= endRowIdx; row++)
            {
                if (IsBlankRow(row))
                {
                    rowIdx = row;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Appends the configured vaccine's group: one row per routine dose (at least one), each row
        /// tagged with the vaccine's uid and name, the name cell spanning the group. The rows are open
        /// for entry only with a visit.
        /// </summary>
        private void AddConfigVaccineToCard(VaccineAdminItem item)
        {
            ListVaccine vaccine = new ListVaccineFactory(objContext).FindObject(item.VaccineUid);
            if (vaccine == null)
                return;
            int doses = Math.Max((int)vaccine.RoutineDoses, 1);
            int startRowIdx = vaccSpread.RowCount;
            int vaccineCol = GetColumnIndex("Vaccine");
            vaccSpread.RowCount += doses;
            for (int row = startRowIdx; row < startRowIdx + doses; row++)
            {
                vaccSpread.Rows[row].Tag = vaccine.VaccineUid;
                vaccSpread.Cells[row, vaccineCol].Tag = vaccine.Name;
            }
            vaccSpread.Cells[startRowIdx, vaccineCol].Value = vaccine.Name;
            vaccSpread.Cells[startRowIdx, vaccineCol].RowSpan = doses;
            SetLockStateOnRow(startRowIdx, startRowIdx + doses - 1, GetColumnIndex("AdminDate"), vaccSpread.ColumnCount - 2, visit == null);
        }
    }
}

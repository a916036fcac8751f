/*
 * Creates, revises and deletes patient medical device history rows through the grouped history
 * base class. AddMedicalDevice fills a fresh row from an entity. UpdatzenmeRiaDevice takes the row
 * PreUpdate returns, changes only the dates, notes, status and modifier, then calls PostUpdate.
 * DeletzenmeRiaDevice marks a row deleted and sets the deleted status. Add and update share
 * SetDeviceActiveAndDeviceInactiveValues, which recalculates both device dates from the entity's
 * timeframe inputs and the patient's birth date, and a null row from any base call raises an
 * exception.
 */
using System;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject.NonEntityObjects.History;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    public class MedicalDeviceHistoryUtility : GroupedHistoryUtilityBase<PatientMedicalDeviceHistory>
    {
        /// <summary>
        /// Forwards the grouping key, column name, visit and visit date to the base, with fixed
        /// null and false arguments.
        /// </summary>
        public MedicalDeviceHistoryUtility(Guid groupedHistoryUid, string groupedHistoryColumnName, Guid visitUid, NeoDate visitDate, ObjectContext objectContext, Guid? currentUserUid = null) :
            base(groupedHistoryUid, groupedHistoryColumnName, visitUid, visitDate, objectContext, null, false, currentUserUid)
        {

        }

        /// <summary>
        /// Adds a new row, an almost generic version of the same CreateX method found in the base class, but with device additions
        /// </summary>
        /// <returns></returns>
        public PatientMedicalDeviceHistory AddMedicalDevice(PatientMedicalDeviceHistoryEntity entity)
        {
            // The new row is filled from the entity, including the patient, visit and device
            // identity fields that UpdatzenmeRiaDevice never changes.
            PatientMedicalDeviceHistory newRow = this.CreatePatientHistoryItem();
            // Throws instead of returning null, so callers get either a usable row or an
            // exception.
            if (newRow == null)
            {
                throw new Exception("A new PatientMedicalDeviceHistory row could not be created.");
            }

            this.SetDeviceActiveAndDeviceInactiveValues(newRow, entity);
            newRow.PatientUid = entity.PatientId;
            newRow.VisitUid = entity.VisitId;
            newRow.DeviceId = entity.DeviceId;
            newRow.BrandName = entity.BrandName;
            newRow.GmdnPTName = entity.GmdnPtName;
            newRow.DeviceXml = entity.DeviceXml;
            newRow.UniqueDeviceId = entity.UniqueDeviceId;
            newRow.UniqueDeviceXml = entity.UniqueDeviceXml;
            newRow.Notes = entity.Notes;
            newRow.MedicalDeviceStatusUid = entity.MedicalDeviceStatusId;
            newRow.LastModifiedByUid = entity.LastModifiedById;

            return newRow;
        }

        /// <summary>
        /// Callers should keep the returned row, which is the one PreUpdate produced, for any
        /// further changes.
        /// </summary>
        public PatientMedicalDeviceHistory UpdatzenmeRiaDevice(PatientMedicalDeviceHistory existingRow, PatientMedicalDeviceHistoryEntity entity)
        {

            PatientMedicalDeviceHistory newRow = this.PreUpdate(existingRow);
            if (newRow == null)
            {
                throw new Exception("A new PatientMedicalDeviceHistory row could not be created.");
            }

            this.SetDeviceActiveAndDeviceInactiveValues(newRow, entity);
            newRow.Notes = entity.Notes;
            newRow.MedicalDeviceStatusUid = entity.MedicalDeviceStatusId;
            newRow.LastModifiedByUid = entity.LastModifiedById;

            this.PostUpdate(newRow);

            return newRow;
        }

        public void DeletzenmeRiaDevice(PatientMedicalDeviceHistory existingRow, string reason, Guid lastModifiedByUid)
        {
            // The reason and the true flag go to the base; the row it returns then gets the
            // deleted status and the given modifier.
            PatientMedicalDeviceHistory newRow = this.MarkAsDeleted(existingRow, reason, true);
            if (newRow == null)
            {
                throw new Exception("A new PatientMedicalDeviceHistory row could not be created.");
            }

            newRow.MedicalDeviceStatusUid = SystemGuid.MedicalDeviceStatus_Deleted;
            newRow.LastModifiedByUid = lastModifiedByUid;
        }

        /// <summary>
        /// Handles the active and inactive timeframes in the same steps. It builds timespan
        /// properties from the entity's frame id, date and value plus the patient's birth date,
        /// copies them into the row's timeframe and stores the calculated date on the row. It reads
        /// pmdh.Patient, so the row's patient must be reachable.
        /// </summary>
        private void SetDeviceActiveAndDeviceInactiveValues(PatientMedicalDeviceHistory pmdh, PatientMedicalDeviceHistoryEntity entity)
        {
            TimespanControlProperties deviceActiveTimespanControlProperties = this.CreateTimespanControlProperties(
                entity.DeviceActiveDateTimeFrameId,
                entity.DeviceActiveDateTimeFrameDate,
                entity.DeviceActiveDateTimeFrameValue,
                pmdh.Patient.Birthdate);

            this.SetTimeframeValues(pmdh.DeviceActiveDateTimeFrame, deviceActiveTimespanControlProperties);

            // A Clear frame id empties the timeframe after it was filled, but the date below still
            // comes from the calculated properties.
            if (entity.DeviceActiveDateTimeFrameId == SystemGuid.TimeFrame_Clear)
            {
                this.EmptyTimeframe(pmdh.DeviceActiveDateTimeFrame);
            }

            // A missing calculated date reaches the NeoDate conversion as a null DateTime?.
            pmdh.DeviceActiveDate = (NeoDate)(deviceActiveTimespanControlProperties.CalculatedDateTime == null ? (DateTime?)null : deviceActiveTimespanControlProperties.CalculatedDateTime);

            TimespanControlProperties deviceInactiveTimespanControlProperties = this.CreateTimespanControlProperties(
                entity.DeviceInactiveDateTimeFrameId,
                entity.DeviceInactiveDateTimeFrameDate,
                entity.DeviceInactiveDateTimeFrameValue,
                pmdh.Patient.Birthdate);

            this.SetTimeframeValues(pmdh.DeviceInactiveDateTimeFrame, deviceInactiveTimespanControlProperties);

            if (entity.DeviceInactiveDateTimeFrameId == SystemGuid.TimeFrame_Clear)
            {
                this.EmptyTimeframe(pmdh.DeviceInactiveDateTimeFrame);
            }

            pmdh.DeviceInactiveDate = (NeoDate)(deviceInactiveTimespanControlProperties.CalculatedDateTime == null ? (DateTime?)null : deviceInactiveTimespanControlProperties.CalculatedDateTime);
        }
    }
}

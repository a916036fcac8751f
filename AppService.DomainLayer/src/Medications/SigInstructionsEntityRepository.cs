/*
 * Writes the values of a SigInstructionsEntity onto an existing SIGDetail, one field at a time,
 * turning the entity's unit and frequency objects into their names and filling in a default
 * display order.
 */
using System;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Medications
{
    /// <summary>
    /// The SigInstructionsEntity repository, for updating a SIGDetail object
    /// provided with the values from SigInstructionsEntity.
    /// </summary>
    public class SigInstructionsEntityRepository : ISigInstructionsEntityRepository
    {
        public void UpdateFromEntity(SIGDetail sigDetail, SigInstructionsEntity sigInstructionsEntity)
        {
            // Both arguments are checked before anything is written, so a null never leaves the
            // SIGDetail partly updated.
            if (sigDetail == null || sigInstructionsEntity == null) throw new ArgumentNullException();

            // A null Drug leaves the existing DispensableUid untouched, unlike the unit and
            // frequency below, which are cleared to null when absent.
            if (sigInstructionsEntity.Drug != null) sigDetail.DispensableUid = sigInstructionsEntity.Drug.Id;
            sigDetail.DosageQuantity = sigInstructionsEntity.DosageQuantity;
            // Only the unit's Name is stored, so the object is reduced to text here.
            if (sigInstructionsEntity.DosageUom != null)
                sigDetail.DosageUnit = sigInstructionsEntity.DosageUom.Name;
            else
                sigDetail.DosageUnit = null;
            if (sigInstructionsEntity.Frequency != null)
                sigDetail.Frequency = sigInstructionsEntity.Frequency.Name;
            else
                sigDetail.Frequency = null;
            sigDetail.Quantity = sigInstructionsEntity.TotalQuantity;
            sigDetail.ItemStartDate = sigInstructionsEntity.StartDate.AsNeoDate();
            sigDetail.ItemStopDate = sigInstructionsEntity.StopDate.AsNeoDate();
            sigDetail.DurationNull = sigInstructionsEntity.Duration;
            sigDetail.Comment = sigInstructionsEntity.Comment;
            sigDetail.SIGComment = sigInstructionsEntity.SigComment;
            sigDetail.InternalNote = sigInstructionsEntity.InternalNote;
            // A missing display order is stored as 1.
            sigDetail.DisplayOrder = sigInstructionsEntity.DisplayOrder.HasValue
                ? sigInstructionsEntity.DisplayOrder.Value
                : (short)1;
            sigDetail.Direction = sigInstructionsEntity.Direction;
            sigDetail.SIGText = sigInstructionsEntity.SigText;
            // XML_SIG is the field that the factory's FromSigDetail parses for control values when
            // it rebuilds an entity.
            sigDetail.XML_SIG = sigInstructionsEntity.SigXmlControls;
            sigDetail.LastModifiedByUid = sigInstructionsEntity.LastModifiedById;
            sigDetail.LastModifiedDate = sigInstructionsEntity.LastModifiedDate;
        }
    }
}

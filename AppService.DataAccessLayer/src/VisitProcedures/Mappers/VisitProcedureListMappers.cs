/*
 * Turns a VisitProcedure business object into a flat VisitProcedureListDto, copying its
 * identifiers, flags and notes plus the linked procedure's short description, external ID and
 * code. Map builds the DTO first, then calls GetAssociatedDiagnoses to attach the visit diagnosis
 * UIDs linked to the procedure, ordered by display order.
 */
using AppService.Core.Models.Visits;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.VisitProcedures.Mappers
{
    public class VisitProcedureListMappers : ITypeMapper<VisitProcedure, VisitProcedureListDto>
    {
        public VisitProcedureListDto Map(VisitProcedure source)
        {
            // A null source maps to null instead of throwing, so callers mapping several items can
            // get null entries back.
            if (source == null)
            {
                return null;
            }

            // Procedure is read directly, so it must be non-null. For each optional Guid
            // reference, Guid.Empty becomes null and any other value is kept, so a procedure with
            // no panel gives ProcedurePanelUid null.
            var target = new VisitProcedureListDto
            {
                VisitProcedureUid = source.VisitProcedureUid,
                VisitUid = source.VisitUid,
                ProcedurePanelUid = source.ProcedurePanelUid != Guid.Empty ? (Guid?)source.ProcedurePanelUid : default,
                ProcedureUid = source.ProcedureUid,
                ShortDescription = source.Procedure.ShortDescription,
                ExternalID = source.Procedure.ExternalID,
                Code = source.Procedure.Code,
                DisplayOrder = source.DisplayOrder,
                IsPerformed = source.IsPerformed,
                IsEm = source.IsEM,
                Notes = source.Notes,
                NegationReasonUid = source.NegationReasonUid != Guid.Empty ? (Guid?)source.NegationReasonUid : default,
                ProcedureModifier1Uid = source.ProcedureModifier1Uid != Guid.Empty ? (Guid?)source.ProcedureModifier1Uid : default,
                ProcedureModifier2Uid = source.ProcedureModifier2Uid != Guid.Empty ? (Guid?)source.ProcedureModifier2Uid : default,
                ProcedureModifier3Uid = source.ProcedureModifier3Uid != Guid.Empty ? (Guid?)source.ProcedureModifier3Uid : default,
                ProcedureModifier4Uid = source.ProcedureModifier4Uid != Guid.Empty ? (Guid?)source.ProcedureModifier4Uid : default,
            };

            // Set after the initializer because the list is built by a separate pass; it stays
            // null when the procedure has no diagnosis links.
            target.AssociatedDiagnoses = GetAssociatedDiagnoses(source);
            return target;
        }

        /// <summary>
        /// Gets Associated diagnosis links.
        /// </summary>
        /// <returns>Link diagnosis UIDs</returns>
        private List<Core.Models.Visits.AssociatedDiagnoses> GetAssociatedDiagnoses(VisitProcedure visitProcedure)
        {
            // Left null so that a missing or empty link collection yields null rather than an
            // empty list.
            List<Core.Models.Visits.AssociatedDiagnoses> associatedDiagnoses = null;

            if (visitProcedure.VisitProcedureDiagnosisVisitProcedure != null && visitProcedure.VisitProcedureDiagnosisVisitProcedure.Count > 0)
            {
                associatedDiagnoses = new List<Core.Models.Visits.AssociatedDiagnoses>();

                // Sorting ascending on DisplayOrder makes the returned UIDs follow display order;
                // links with orders 2, 1 come back as the order-1 link first.
                var visitDiags = visitProcedure.VisitProcedureDiagnosisVisitProcedure.GetSortedList("DisplayOrder", Neo.Core.SortDirection.Ascending);
                foreach (VisitProcedureDiagnosis diag in visitDiags)
                {
                    // Only the visit diagnosis UID is carried over from each link.
                    var visitDiag = new Core.Models.Visits.AssociatedDiagnoses()
                    {
                        VisitDiagnosisUid = diag.VisitDiagnosisUid
                    };
                    associatedDiagnoses.Add(visitDiag);
                }
            }
           
            return associatedDiagnoses;
        }

    }

   
}

/*
 * Holds observation-order data for an approval message, with the order's observation values nested
 * inside it. The approval fields (IsApproved, Approver, ApproveDate) have public setters. Every
 * other field is set once in the constructor, and Notes changes only through AddNote. When the
 * message is saved, the repository copies Notes onto the stored order, and copies the approval
 * fields too if the order is approved.
 */
namespace AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Values
{
    #region

    using System;
    using System.Collections.Generic;

    using global::AppService.DomainLayer.Messages.Common.Values;

    #endregion

    public class ObservationOrderValue
    {
        /// <summary>
        /// Stores each argument as given with no checks, so null strings and a null
        /// ObservationValues sequence are kept as null.
        /// </summary>
        public ObservationOrderValue(
            string abnormalFlagCode,
            bool isApproved,
            string laboratory,
            string name,
            string notes,
            Guid observationOrderUid,
            IEnumerable<ObservationValue> observationValues,
            string orderingProvider,
            string procedure,
            string result,
            DateTime resultDate,
            PersonValue approver,
            DateTime approveDate)
        {
            AbnormalFlagCode = abnormalFlagCode;
            IsApproved = isApproved;
            Laboratory = laboratory;
            Name = name;
            Notes = notes;
            ObservationOrderUid = observationOrderUid;
            ObservationValues = observationValues;
            OrderingProvider = orderingProvider;
            Procedure = procedure;
            Result = result;
            ResultDate = resultDate;
            Approver = approver;
            ApproveDate = approveDate;
        }

        /// <summary>
        /// The repository reads IsApproved when saving and, for an approved order, reads
        /// Approver.Id. Approver must therefore be non-null on any approved order that gets saved.
        /// </summary>
        public bool IsApproved { get; set; }

        public PersonValue Approver { get; set; }

        public DateTime ApproveDate { get; set; }

        public string AbnormalFlagCode { get; private set; }

        public string Laboratory { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// Copied onto the stored order on every save, whether or not the order is approved.
        /// </summary>
        public string Notes { get; private set; }

        /// <summary>
        /// The key that both the service and the repository join on when matching orders.
        /// </summary>
        public Guid ObservationOrderUid { get; private set; }

        public IEnumerable<ObservationValue> ObservationValues { get; private set; }

        public string OrderingProvider { get; private set; }

        public string Procedure { get; private set; }

        public string Result { get; private set;  }

        public DateTime ResultDate { get; private set; }

        public void AddNote(string newNote)
        {
            // The new note goes in front of the existing text. For example, Notes "old" with
            // AddNote("new") becomes "new ", then Environment.NewLine, then "old". If Notes is
            // null, the result ends right after the newline.
            this.Notes = $"{newNote} {Environment.NewLine}{Notes}";
        }

        /// <summary>
        /// A single observation result under an order. Every property is set once in the
        /// constructor and has no public setter or mutator.
        /// </summary>
        public class ObservationValue
        {
            public ObservationValue(
                string approvedBy,
                string comment,
                string description,
                int displayOrder,
                bool isApproved,
                bool isNormal,
                string labLocation,
                string normalMax,
                string normalMin,
                Guid observationValueUid,
                string status,
                string unit,
                string valueDesc,
                string abnormalFlagCode,
                Guid? observationItemUid,
                DateTime? observationDate)
            {
                ApprovedBy = approvedBy;
                Comment = comment;
                Description = description;
                DisplayOrder = displayOrder;
                IsApproved = isApproved;
                IsNormal = isNormal;
                LabLocation = labLocation;
                NormalMax = normalMax;
                NormalMin = normalMin;
                ObservationValueUid = observationValueUid;
                Status = status;
                Unit = unit;
                ValueDesc = valueDesc;
                AbnormalFlagCode = abnormalFlagCode;
                ObservationItemUid = observationItemUid;
                ObservationDate = observationDate;
            }

            public string ApprovedBy { get; private set; }

            public string Comment { get; private set; }

            public string Description { get; private set; }

            public int DisplayOrder { get; private set; }

            public bool IsApproved { get; private set; }

            public bool IsNormal { get; private set; }

            public string LabLocation { get; private set; }

            public string NormalMax { get; private set; }

            public string NormalMin { get; private set; }

            public Guid ObservationValueUid { get; private set; }

            public string Status { get;private set; }

            public string Unit { get; private set; }

            public string ValueDesc { get; private set; }

            public string AbnormalFlagCode { get; private set; }

            /// <summary>
            /// Only the item id and the observation date are nullable. Every other field always
            /// holds a value or a reference.
            /// </summary>
            public Guid? ObservationItemUid { get; private set; }

            public DateTime? ObservationDate { get; private set; }
        }
    }
}

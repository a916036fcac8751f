/*
 * Holds one procedure line of a charge capture: the catalogue procedure it points to, its name,
 * display order and applied date. Each wider constructor calls a narrower one first and then sets
 * its own extra field. Identity comes from the charge-capture line id alone.
 */
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Superbills.Values
{
    /// <summary>
    /// Equals and GetHashCode use ChargeCaptureProcedureUid alone. Two values with the same id are
    /// equal even if every other field differs.
    /// </summary>
    public class ProcedureValue
    {
        public ProcedureValue()
        {
        }

        /// <summary>
        /// Leaves ChargeCaptureProcedureUid at Guid.Empty, so all values built this way compare
        /// equal to one another and share one hash code.
        /// </summary>
        public ProcedureValue(Guid procedureId, string procedureName, int displayOrder)
        {
            ProcedureId = procedureId;
            ProcedureName = procedureName;
            DisplayOrder = displayOrder;
        }

        public ProcedureValue(Guid chargeCaptureProcedureUid, Guid procedureId, string procedureName, int displayOrder)
            : this(procedureId, procedureName, displayOrder)
        {
            ChargeCaptureProcedureUid = chargeCaptureProcedureUid;
        }

        /// <summary>
        /// Runs the constructors above first, then sets DateApplied; procedureName stays null when
        /// omitted.
        /// </summary>
        public ProcedureValue(Guid chargeCaptureProcedureUid, Guid procedureId, int displayOrder, DateTime? dateApplied, string procedureName = null)
            : this(chargeCaptureProcedureUid, procedureId, procedureName, displayOrder)
        {
            DateApplied = dateApplied;
        }

        public Guid ChargeCaptureProcedureUid { get; set; }
        /// <summary>
        /// The financial note matches this against the catalogue's ProcedureUid.
        /// </summary>
        public Guid ProcedureId { get; set; }
        public string ProcedureName { get; set; }
        public int DisplayOrder { get; set; }
        /// <summary>
        /// No constructor sets this list, so it stays null until assigned.
        /// </summary>
        public IEnumerable<Guid> DiagnosesList { get; set; }
        public DateTime? DateApplied { get; set; }

        protected bool Equals(ProcedureValue other)
        {
            return ChargeCaptureProcedureUid.Equals(other.ChargeCaptureProcedureUid);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type match is required, so an instance of a derived class never equals a base
            // instance with the same id.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((ProcedureValue) obj);
        }

        public override int GetHashCode()
        {
            return ChargeCaptureProcedureUid.GetHashCode();
        }
    }
}

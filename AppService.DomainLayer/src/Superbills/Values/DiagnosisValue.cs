/*
 * Value object for one charge-capture diagnosis: a description, Code9 and Code10 strings, a
 * display order, an optional applied date and an id. Equality and hashing use only the description
 * and the two codes, so entries that differ only by id, order or date compare equal.
 */
using System;

namespace AppService.DomainLayer.Superbills.Values
{
    public class DiagnosisValue
    {
        public DiagnosisValue()
        {
        }

        public DiagnosisValue(string description, string code9, string code10, int displayOrder)
        {
            Description = description;
            Code9 = code9;
            Code10 = code10;
            DisplayOrder = displayOrder;
        }

        public DiagnosisValue(Guid chargeCaptureDiagnosisUid, string description, string code9, string code10, int displayOrder, DateTime? dateApplied = null)
            : this(description, code9, code10, displayOrder)
        {
            ChargeCaptureDiagnosisUid = chargeCaptureDiagnosisUid;
            DateApplied = dateApplied;
        }

        /// <summary>
        /// string.Equals compares ordinally and treats two nulls as equal.
        /// </summary>
        protected bool Equals(DiagnosisValue other)
        {
            return string.Equals(Description, other.Description) && string.Equals(Code9, other.Code9) && string.Equals(Code10, other.Code10);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so an instance of a derived class never equals a base
            // instance.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((DiagnosisValue) obj);
        }

        /// <summary>
        /// Combines the same three fields as Equals by multiplying by 397 and XORing, with null
        /// counted as 0. Unchecked lets the product wrap around instead of throwing. Changing these
        /// fields while the value sits in a hash-based collection changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Description != null ? Description.GetHashCode() : 0;
                hashCode = (hashCode*397) ^ (Code9 != null ? Code9.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Code10 != null ? Code10.GetHashCode() : 0);
                return hashCode;
            }
        }

        public Guid ChargeCaptureDiagnosisUid { get; set; }
        public string Description { get; set; }    
        public string Code9 { get; set; }
        public string Code10 { get; set; }
        public int DisplayOrder { get; set; }
        public DateTime? DateApplied { get; set; }
    }
}

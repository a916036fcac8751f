/*
 * Diagnosis value carrying an id, two codes and two descriptions, all set in the constructor
 * behind private setters. Equality and hashing use only CodeDescription, Code9 and Code10. Two
 * instances with a different Id or FullDescription but the same codes are therefore equal.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class DiagnosisValue
    {
        public DiagnosisValue(Guid id,
                              string code9,
                              string code10,
                              string codeDescription,
                              string fullDescription)
        {
            Id = id;
            Code9 = code9;
            Code10 = code10;
            CodeDescription = codeDescription;
            FullDescription = fullDescription;
        }

        public Guid Id { get; private set; }

        public string Code9 { get; private set; }

        public string Code10 { get; private set; }

        public string CodeDescription { get; private set; }

        public string FullDescription { get; private set; }

        protected bool Equals(DiagnosisValue other)
        {
            // The static String.Equals compares ordinally and treats two nulls as equal, so a
            // missing code matches another missing code.
            return String.Equals(CodeDescription, other.CodeDescription) &&
                   String.Equals(Code9, other.Code9) &&
                   String.Equals(Code10, other.Code10);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((DiagnosisValue)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Null strings hash as 0. The running value is multiplied by 397 and XORed with
                // the next field's hash. The unchecked block makes the multiplication wrap on
                // overflow even when overflow checking is enabled.
                int hashCode = ((CodeDescription != null ? CodeDescription.GetHashCode() : 0) * 397) ^ (Code9 != null ? Code9.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Code10 != null ? Code10.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}

/*
 * Formats a pharmacy for display: ToString gives name, address and first phone on three lines, and
 * FindToolTip lists the complete phones and address. Empty parts in ToString still keep their line
 * breaks.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;
using System;
using System.Data;
using System.Text;

namespace cyviRix.Prm.BusinessObject
{
   public class ListPharmacy : ListPharmacyBase, IFindToolTip
   {
      public ListPharmacy(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

      public override string ToString()
      {
         // Always gives exactly two newlines, so a pharmacy with only a name shows as "Name\n\n".
         return (Name != null ? Name : "") + "\n"
            + (Address != null && !Address.IsEmpty ? Address.ToString() : "") + "\n"
            + (Phone1 != null && !Phone1.IsEmpty ? Phone1.PhoneNumber : "");
      }
      #region IFindToolTip Members

      /// <summary>
      /// Lists Phone1, Phone2 and Phone3, then the address, in that order, each only when
      /// IsComplete. A line break is added only once text exists, so no blank first line appears.
      /// </summary>
      public string FindToolTip
      {
         get
         {
            StringBuilder sb = new StringBuilder();
            if (Phone1.IsComplete)
            {
               if (sb.Length > 0) sb.AppendLine();
               // Adds the "Type: " prefix only when a phone type is set, otherwise the bare
               // number.
               if (Phone1.PhoneTypeUid != Guid.Empty) sb.Append(Phone1.PhoneType).Append(": ");
               sb.Append(Phone1.PhoneNumber);
            }
            if (Phone2.IsComplete)
            {
               if (sb.Length > 0) sb.AppendLine();
               if (Phone2.PhoneTypeUid != Guid.Empty) sb.Append(Phone2.PhoneType).Append(": ");
               sb.Append(Phone2.PhoneNumber);
            }
            if (Phone3.IsComplete)
            {
               if (sb.Length > 0) sb.AppendLine();
               if (Phone3.PhoneTypeUid != Guid.Empty) sb.Append(Phone3.PhoneType).Append(": ");
               sb.Append(Phone3.PhoneNumber);
            }
            if (Address.IsComplete)
            {
               if (sb.Length > 0) sb.AppendLine();
               sb.Append("Address: ");
               // Joins the address parts with single spaces and skips empty ones.
               if (!string.IsNullOrEmpty(Address.Address1)) sb.Append(Address.Address1);
               if (!string.IsNullOrEmpty(Address.Address2)) sb.Append(" ").Append(Address.Address2);
               if (!string.IsNullOrEmpty(Address.CityStateZipString)) sb.Append(" ").Append(Address.CityStateZipString);
            }
            return sb.ToString();
         }
      }
      #endregion
   }
}

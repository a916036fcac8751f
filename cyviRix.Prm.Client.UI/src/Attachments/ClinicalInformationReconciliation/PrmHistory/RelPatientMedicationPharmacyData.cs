/*
 * Holds a medication's pharmacy details and renders them as one line of text. PharmacyString
 * checks IsDataPresent first, so a record whose text fields are all null yields an empty string
 * instead of a bare "Pharmacy: " label. The two Guid properties take no part in either method.
 */
using System;
using System.Text;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmHistory
{
   internal class RelPatientMedicationPharmacyData
   {
      public Guid MasterPharmacyUid { get; set; }

      public Guid PharmacyUid { get; set; }

      public string PharmacyName { get; set; }

      public string PharmacyAddress { get; set; }

      public string PharmacyCity { get; set; }

      public string PharmacyState { get; set; }

      public string PharmacyZip { get; set; }

      public string PharmacyPhone { get; set; }

      public string PharmacyEmail { get; set; }

      public string PharmacyNcpdid { get; set; }

      /// <summary>
      /// True when at least one text field is non-null; an empty string counts as present, so the
      /// label can be printed with blank parts.
      /// </summary>
      public bool IsDataPresent()
      {
         return PharmacyName != null
                || PharmacyAddress != null
                || PharmacyCity != null
                || PharmacyState != null
                || PharmacyZip != null
                || PharmacyPhone != null
                || PharmacyEmail != null
                || PharmacyNcpdid != null;
      }

      /// <summary>
      /// Appends each non-null field followed by a space, in name, address, city, state, zip,
      /// phone, email order; for example, name "A" and city "B" alone give "Pharmacy: A B ".
      /// </summary>
      public string PharmacyString()
      {
         var result = new StringBuilder();

         if (IsDataPresent())
         {
            result.Append("Pharmacy: ");

            if (PharmacyName != null)
            {
               result.Append(PharmacyName).Append(" ");
            }

            if (PharmacyAddress != null)
            {
               result.Append(PharmacyAddress).Append(" ");
            }

            if (PharmacyCity != null)
            {
               result.Append(PharmacyCity).Append(" ");
            }

            if (PharmacyState != null)
            {
               result.Append(PharmacyState).Append(" ");
            }

            if (PharmacyZip != null)
            {
               result.Append(PharmacyZip).Append(" ");
            }

            if (PharmacyPhone != null)
            {
               result.Append(PharmacyPhone).Append(" ");
            }

            if (PharmacyEmail != null)
            {
               result.Append(PharmacyEmail).Append(" ");
            }

            // NCPDID comes last and gets no trailing space, so when it is set the result ends with
            // the id itself.
            if (PharmacyNcpdid != null)
            {
               result.Append("NCPDID:").Append(PharmacyNcpdid);
            }
         }
         
         return result.ToString();
      }
   }
}

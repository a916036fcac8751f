/*
 * Holds a prescribing provider's name, contact and identifier fields and renders them as text.
 * ProviderString is gated by IsDataPresent, so a record with every field null yields an empty
 * string, while ProviderNameString builds a short name with no such check. The two methods order
 * the name parts differently: the short form puts the last name first, the full form reads prefix
 * to suffix.
 */
using System;
using System.Text;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmHistory
{
   internal class RelPatientMedicationProviderData
   {
      public String ProviderLastName { get; set; }

      public String ProviderFirstName { get; set; }

      public String ProviderMiddleName { get; set; }

      public String ProviderSuffix { get; set; }

      public String ProviderPrefix { get; set; }

      public String ProviderAddress { get; set; }

      public String ProviderCity { get; set; }

      public String ProviderState { get; set; }

      public String ProviderZip { get; set; }

      public String ProviderPhone { get; set; }

      public String ProviderEmail { get; set; }

      public String ProviderSpi { get; set; }

      public String ProviderDea { get; set; }

      /// <summary>
      /// True when any of the thirteen fields is non-null; an empty string counts as present.
      /// </summary>
      public bool IsDataPresent()
      {
         return ProviderPrefix != null 
            || ProviderFirstName != null 
            || ProviderMiddleName != null 
            || ProviderLastName != null 
            || ProviderSuffix != null 
            || ProviderAddress != null 
            || ProviderCity != null 
            || ProviderState != null 
            || ProviderZip != null 
            || ProviderPhone != null 
            || ProviderEmail != null 
            || ProviderSpi != null 
            || ProviderDea != null;
      }

      /// <summary>
      /// Produces "Last, First Middle" from whichever of the three parts are set; last "L" and
      /// first "F" with no middle name give "L, F ", and all three null give an empty string.
      /// Prefix and suffix are left out.
      /// </summary>
      public string ProviderNameString()
      {
         StringBuilder retStr = new StringBuilder();

         if (ProviderLastName != null)
         {
            retStr.Append(ProviderLastName).Append(", ");
         }

         if (ProviderFirstName != null)
         {
            retStr.Append(ProviderFirstName).Append(" ");
         }

         if (ProviderMiddleName != null)
         {
            retStr.Append(ProviderMiddleName);
         }

         return retStr.ToString();
      }

      /// <summary>
      /// Appends the name parts from prefix to suffix, then address, city, state, zip, phone and
      /// email, then the labelled SPI and DEA ids, each non-null part followed by a space, so a
      /// non-empty result always ends with a space. For example, first "F", last "L" and SPI "9"
      /// give "Provider: F L SPI:9 ".
      /// </summary>
      public string ProviderString()
      {
         var result = new StringBuilder();

         if (IsDataPresent())
         {
            result.Append("Provider: ");

            if (ProviderPrefix != null)
            {
               result.Append(ProviderPrefix).Append(" ");
            }

            if (ProviderFirstName != null)
            {
               result.Append(ProviderFirstName).Append(" ");
            }

            if (ProviderMiddleName != null)
            {
               result.Append(ProviderMiddleName).Append(" ");
            }

            if (ProviderLastName != null)
            {
               result.Append(ProviderLastName).Append(" ");
            }

            if (ProviderSuffix != null)
            {
               result.Append(ProviderSuffix).Append(" ");
            }

            if (ProviderAddress != null)
            {
               result.Append(ProviderAddress).Append(" ");
            }

            if (ProviderCity != null)
            {
               result.Append(ProviderCity).Append(" ");
            }

            if (ProviderState != null)
            {
               result.Append(ProviderState).Append(" ");
            }

            if (ProviderZip != null)
            {
               result.Append(ProviderZip).Append(" ");
            }

            if (ProviderPhone != null)
            {
               result.Append(ProviderPhone).Append(" ");
            }

            if (ProviderEmail != null)
            {
               result.Append(ProviderEmail).Append(" ");
            }

            // SPI and DEA are the only parts written with a label, which marks which identifier
            // each number is.
            if (ProviderSpi != null)
            {
               result.Append("SPI:").Append(ProviderSpi).Append(" ");
            }

            if (ProviderDea != null)
            {
               result.Append("DEA:").Append(ProviderDea).Append(" ");
            }
         }

         return result.ToString();
      }
   }
}

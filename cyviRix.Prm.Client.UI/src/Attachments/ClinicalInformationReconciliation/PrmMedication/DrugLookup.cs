/*
 * Fills a RelPatientMedicationFdbData with drug identifiers found from an NDC or RxNorm code, and
 * resolves drug names and route abbreviations by id. An NDC with exactly one dash is matched as a
 * prefix of the packaged-drug ndc column among rows with no obsolete date; any other NDC is
 * reduced to letters and digits, left-padded to 11 characters and matched exactly against pmid. An
 * RxNorm code first goes through a stored procedure to a med id and its dispensable drug; only
 * when no med id results does a second procedure yield an mn id and a best-matching routed drug.
 * Every query runs on the ObjectContext given to the constructor.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Database;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmMedication
{
   class DrugLookup
   {
      private readonly ObjectContext _objectContext;

      public DrugLookup(ObjectContext objectContext)
      {
         _objectContext = objectContext;
      }

      /// <summary>
      /// Gets the brandname from the Fdb_DrugName table based on value of MN that is input parameter.
      /// </summary>
      /// <param name="mnid"> Drug nidentifier from FDB Package Drug or Routed Drug tables</param>
      /// <returns>String drug name</returns>
      public string GetDrugName(int mnid)
      {
         // Zero is treated as no drug and returns an empty string without a query; negative ids
         // still query.
         if (mnid == 0)
         {
            return "";
         }

         var drugNameFactory = new FDB_DrugNameFactory(_objectContext);
         var drug = drugNameFactory.FindFirst("mnid = {0}", mnid);

         if (drug != null)
         {
            return drug.descdisplay;
         }

         return "";
      }

      /// <summary>
      /// Any non-positive id returns an empty string without a query, and so does a route that is
      /// not found.
      /// </summary>
      public string FindRoute(int rtid)
      {
         if (rtid <= 0)
         {
            return "";
         }

         var routeFactory = new FDB_RouteFactory(_objectContext);
         var route = routeFactory.FindFirst("rtid = {0}", rtid);
         return route == null ? "" : route.abbrev;
      }

      /// <summary>
      /// Writes into fdbData only when a packaged drug is found; otherwise fdbData keeps its
      /// earlier values.
      /// </summary>
      public void LookupMedicationUsingNdc(string ndc, PrmHistory.RelPatientMedicationFdbData fdbData)
      {
         if (string.IsNullOrEmpty(ndc))
         {
            return;
         }

         // The dash count picks the path: "12345-6789" (one dash) becomes an ndc prefix, while
         // "12345-6789-01" or "12345678901" goes to the pmid path.
         var numDashes = ndc.Count(f => f == '-');

         if (numDashes == 1)
         {
            LookupMedicationUsingNdcAsNdc(ndc, fdbData);
         }
         else
         {
            LookupMedicationUsingNdcAsPmid(ndc, fdbData);
         }
      }

      public void LookupMedicationUsingRxNormCode(string rxNormCode, PrmHistory.RelPatientMedicationFdbData fdbData)
      {
         if (string.IsNullOrEmpty(rxNormCode))
         {
            return;
         }

         LookupDispensableDrugUsingRxNorm(rxNormCode, fdbData);
         // A non-null MedId here is never zero, because the stored procedure result of zero is
         // mapped to null; only a null MedId falls through to the routed-drug path.
         if (fdbData.MedId != null && fdbData.MedId != 0)
         {
            return;
         }

         LookupRoutedDrugDrugUsingRxNormCode(rxNormCode, fdbData);
      }

      private void LookupMedicationUsingNdcAsNdc(string ndc, PrmHistory.RelPatientMedicationFdbData fdbData)
      {
         var drug = GetPackagdDrugUsingNdc(ndc);

         if (drug == null || fdbData == null)
         {
            return;
         }

         // Copies five ids from the package record; GcnSeqNo, ClassId, DrugName and Route are left
         // untouched.
         fdbData.Mnid = drug.mnidNull;
         fdbData.MedId = drug.medidNull;
         fdbData.Rtid = drug.rtidNull;
         fdbData.Hicl = drug.hiclNull;
         fdbData.Rmid = drug.rmidNull;
      }

      private fdb_packageddrug GetPackagdDrugUsingNdc(string ndc)
      {
         var packageddrugFactory = new fdb_packageddrugFactory(_objectContext);
         // The trailing % makes this a prefix match, so several packages can match and the first
         // row returned is used.
         var ndcFilter = ndc + "%";
         var packagedDrugCollection = packageddrugFactory.Find("ndc LIKE {0} AND obsoletedate=NULL", ndcFilter);

         return packagedDrugCollection != null && packagedDrugCollection.Count > 0 ? packagedDrugCollection[0] : null;
      }

      private void LookupMedicationUsingNdcAsPmid(string ndc, PrmHistory.RelPatientMedicationFdbData fdbData)
      {
         var drug = GetPackagedDrungusingNdcAsPmid(ndc);

         if (drug == null)
         {
            return;
         }

         fdbData.Mnid = drug.mnidNull;
         fdbData.MedId = drug.medidNull;
         fdbData.Rtid = drug.rtidNull;
         fdbData.Hicl = drug.hiclNull;
         fdbData.Rmid = drug.rmidNull;
      }

      private fdb_packageddrug GetPackagedDrungusingNdcAsPmid(string ndc)
      {
         var packageddrugFactory = new fdb_packageddrugFactory(_objectContext);
         // Exact match of pmid against the normalised code, taking the first row returned.
         var packagedDrugCollection = packageddrugFactory.Find("pmid = {0}", MakePmidFromNdc(ndc));

         return packagedDrugCollection != null && packagedDrugCollection.Count > 0 ? packagedDrugCollection[0] : null;
      }

      private void LookupDispensableDrugUsingRxNorm(string rxNormCode, PrmHistory.RelPatientMedicationFdbData fdbData)
      {
         // Assigned before the null check, so a failed lookup clears any MedId already held in
         // fdbData.
         fdbData.MedId = GetMedIdUsingRxNormCode(rxNormCode);
         if (fdbData.MedId == null)
         {
            return;
         }

         // MedId is kept even when no dispensable row matches, which still stops the routed-drug
         // fallback in LookupMedicationUsingRxNormCode.
         var dispensableDrug = GetDispensableDrugUsingMedId(fdbData);
         if (dispensableDrug == null)
         {
            return;
         }

         fdbData.Mnid = dispensableDrug.mnidNull;
         fdbData.Rtid = dispensableDrug.rtidNull;
         fdbData.Hicl = dispensableDrug.hiclNull;
         fdbData.Rmid = dispensableDrug.rmidNull;
      }

      private FDB_Dispensable GetDispensableDrugUsingMedId(PrmHistory.RelPatientMedicationFdbData fdbData)
      {
         var dispensableFactory = new FDB_DispensableFactory(_objectContext);
         return dispensableFactory.FindFirst("medid = {0}", fdbData.MedId);
      }

      private int? GetMedIdUsingRxNormCode(string rxNormCode)
      {
         var storeCommand = new DbObjectContextCommand("dbo.GetMedIdFromRxNormCode");
         storeCommand.AddParameter("@RxNormCode", rxNormCode);
         var r = _objectContext.ExecuteScalar(storeCommand);
         // Null, DBNull and zero all mean no match and become null.
         if (r == null || r == DBNull.Value || (int)r == 0)
         {
            return null;
         }

         return (int)r;
      }

      private void LookupRoutedDrugDrugUsingRxNormCode(string rxNormCode, PrmHistory.RelPatientMedicationFdbData fdbData)
      {
         // Overwrites Mnid even when the lookup fails, leaving it null.
         fdbData.Mnid = GetMnIdUsingRxNormCode(rxNormCode);
         if (fdbData.Mnid == null)
         {
            return;
         }

         var routedDrug = GetBestMatchRoutedDrug(fdbData);
         if (routedDrug == null)
         {
            return;
         }

         // Only Rtid and Rmid come from the routed drug; Hicl keeps whatever value it had before.
         fdbData.Rtid = routedDrug.rtidNull;
         fdbData.Rmid = routedDrug.rmidNull;
      }

      private FDB_RoutedDrug GetBestMatchRoutedDrug(PrmHistory.RelPatientMedicationFdbData fdbData)
      {
         var routedDrugFactory = new FDB_RoutedDrugFactory(_objectContext);
   
         var collection = routedDrugFactory.Find("mnid = {0}", fdbData.Mnid);
         if (collection == null)
         {
            return null;
         }

         // Ascending sort by statuscode, then obsoletedate, so the lowest status code wins and the
         // obsolete date breaks ties before the first row is taken.
         var sortComparers = new[]
         {
            new PropertyComparer("statuscode", SortDirection.Ascending),
            new PropertyComparer("obsoletedate", SortDirection.Ascending)
         };
         collection.Sort(sortComparers);

         return collection.Count > 0 ? collection[0] : null;
      }

      private int? GetMnIdUsingRxNormCode(string rxNormCode)
      {
         var storeCommand = new DbObjectContextCommand("dbo.GetMnIdFromRxNormCode");
         storeCommand.AddParameter("@RxNormCode", rxNormCode);
         var r = _objectContext.ExecuteScalar(storeCommand);
         if (r == null || r == DBNull.Value || (int)r == 0)
         {
            return null;
         }

         return (int)r;
      }

      /// <summary>
      /// Drops every character that is not a letter or digit, then left-pads with zeros to 11;
      /// "1234-5678-9" becomes "123456789" and then "00123456789". Inputs longer than 11 characters
      /// are not shortened.
      /// </summary>
      private string MakePmidFromNdc(string s)
      {
         var filteredStr = new string(s.Where(char.IsLetterOrDigit).ToArray());
         var paddedStr = filteredStr.PadLeft(11, '0');
         return paddedStr;
      }
   }
}

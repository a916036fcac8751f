/*
 * Turns a selection of superbills into saved claim batches and reports which form layout's
 * assembly and type names, plus which arguments, the caller gets for the follow-on step. Process
 * resolves the format type, layout and clearinghouse and takes the first provider group from
 * SelectedDict. It then either creates one batch for the whole selection or hands off to
 * getClaimBatchArray. That method splits the superbills by financial center, claiming provider and
 * claim format according to the clearinghouse's settings. Each batch is written by
 * CreateClaimBatch in its own object context and saved there. SelectedDict must be filled before
 * Process runs; the claiming user is loaded from practice settings on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;
using System.Collections;
using EDI837Creator.AutomatedClaims.Interfaces;


namespace EDI837Creator.AutomatedClaims.Repository 
{
   /// <summary>
   /// Provide methods that process claims in the queue
   /// </summary>
   public class ClaimsProcessorRepository:IClaimsProcessorRepository 
   {
      #region Private/Protected Members
      private cyviRix.Framework.Interfaces.IDBContext _dbCntx;
      /// <summary>
      /// Null means not yet loaded; the ClaimingUserUid getter fills it on demand.
      /// </summary>
      private Nullable<Guid> _claimingUserUid;
      private Guid _claimBatchGuid;
      /// <summary>
      /// Maps a provider uid to that provider's selected superbill rows; only the first entry is
      /// ever read.
      /// </summary>
      private System.Collections.Generic.Dictionary<Nullable<Guid>, IEntityObjectList> _selectedDict;
      IEntityObjectList _selectedItems;
      #endregion

      #region Constructors
      /// <summary>
      /// Only the database context is set here; if SelectedDict is not assigned, Process returns
      /// true without creating anything.
      /// </summary>
      public ClaimsProcessorRepository(IDBContext dBContext)
      {
         dbCntx = dBContext;
      }
      #endregion

      #region Public Properties
      /// <summary>
      /// The database context used by this process
      /// </summary>
      public cyviRix.Framework.Interfaces.IDBContext dbCntx
      {
         get { return _dbCntx; }
         set { _dbCntx = value; }
      }

      /// <summary>
      /// The user that is owning or processing the claim.
      /// </summary>
      public Nullable<Guid> ClaimingUserUid
      {
         get 
         {
            // Loaded lazily; if practice settings give no owner the field stays null, and every
            // later read queries the settings again.
            if (!_claimingUserUid.HasValue)
            {
               _claimingUserUid = GetClaimingUserUid();
            }
            return _claimingUserUid; 
         }
         set { _claimingUserUid = value; }
      }

      
      /// <summary>
      /// The claim batch that is being processed
      /// </summary>
      public Guid ClaimBatchUid
      {
         get { return _claimBatchGuid; }
         set { _claimBatchGuid = value; }
      }

      /// <summary>
      /// The currently selected claims from the database grouped by provider and indentified by provider uid
      /// </summary>
      public System.Collections.Generic.Dictionary<Nullable<Guid>, IEntityObjectList> SelectedDict
      {
         get { return _selectedDict; }
         set { _selectedDict = value; }
      }

      
      /// <summary>
      /// The currently selected claims from the database grouped by the claimingprovider
      /// </summary>
      public IEntityObjectList SelectedItems
      {
         get { return _selectedItems; }
         set { _selectedItems = value; }
      }
      #endregion

      #region Public Methods
      /// <summary>
      /// Returns the superbill uids from the selected claims.
      /// </summary>
      /// <returns></returns>
      public IEntityObjectList GetSBUidsForProcess()
      {
         // A null or empty selection returns null, which Process treats as nothing to do.
         if (SelectedDict == null || SelectedDict.Count == 0)
         {
            return null;
         }
         KeyValuePair<Nullable<Guid>, IEntityObjectList> First;
         Guid? ClaimingProviderUid = null;
         IEntityObjectList SelectedSuperbillList;
         // Only the first entry in the dictionary's enumeration order is used; superbills under
         // any other provider key are left out.
         First = SelectedDict.First();
         if (First.Key != Guid.Empty)
         {
            ClaimingProviderUid = First.Key;
         }
         SelectedSuperbillList = First.Value;
         return SelectedSuperbillList;
      }

      private Nullable<Guid> GetClaimingUserUid()
      {
         Nullable<Guid> u;
         u = null;
         ClaimingUserUid = u;
         // Reads the default batch owner from practice settings in a separate object context that
         // is disposed before returning.
         using (ObjectContext claimObjectContext = _dbCntx.GetObjectContext("ClaimsProcessorRepository.CreateClaimBatch", true, null))
         {
            PracticeSettings ps;
            ps = PracticeSettings.GetPracticeSettings(claimObjectContext,false);
            u = ps.DefaultSystemARBatchOwnerUid;
         }
         return u;
      }

      /// <summary>
      /// Creates a Claim Batch
      /// </summary>
      /// <param name="SuperbillUids"></param>
      /// <returns></returns>
      public Guid CreateClaimBatch(Guid[] SuperbillUids, Guid[] InsuranceUids, int InsuranceOrder, Guid claimFormatTypeUid, Guid claimClearingHouseUid, Guid providerUid)
      {
         // SuperbillUids and InsuranceUids are parallel arrays: entry i of each goes into detail
         // row i, so InsuranceUids must be at least as long or indexing throws. Details are marked
         // Queued and numbered from 1, e.g. three superbills give DisplayOrder 1, 2 and 3. The
         // batch uid is read from the new object before saving so each detail can point at it, and
         // that uid is returned after the save.
         using (ObjectContext claimObjectContext = _dbCntx.GetObjectContext("ClaimsProcessorRepository.CreateClaimBatch", true, null))
         {
            //Create claim batch 
            ClaimBatch NewClaimBatch = claimObjectContext.CreateObject<ClaimBatch>();
            NewClaimBatch.ClaimDate = DateTime.Now;
            NewClaimBatch.ClaimFormatTypeUid = claimFormatTypeUid;
            // Without a claiming user the batch keeps whatever value CreateObject gave it.
            NewClaimBatch.ClaimingUserUid = ClaimingUserUid != null ? (Guid)ClaimingUserUid : NewClaimBatch.ClaimingUserUid;
            NewClaimBatch.InsuranceOrder = InsuranceOrder;
            NewClaimBatch.ClaimClearingHouseUid = claimClearingHouseUid;
            NewClaimBatch.BillingProviderUid = providerUid;
            //Create Claim Batch Detail for each superbill
            for (int i = 0; i < SuperbillUids.Length; i++)
            {
               ClaimBatchDetail newClaimBatchDetail = claimObjectContext.CreateObject<ClaimBatchDetail>();
               newClaimBatchDetail.ClaimBatchUid = NewClaimBatch.ClaimBatchUid;
               newClaimBatchDetail.SuperbillUid = SuperbillUids[i];
               newClaimBatchDetail.InsurancePlanUid = InsuranceUids[i];
               newClaimBatchDetail.Status = "Queued";
               newClaimBatchDetail.DisplayOrder = i + 1;
            }
            //Save
            claimObjectContext.SaveChanges(true, 30, null, null);
            return NewClaimBatch.ClaimBatchUid;
         }
      }

      /// <summary>
      /// Processes all the claims and returns the assembly name, type name and args for running the job that transmits and receives the claims.
      /// </summary>
      /// <param name="claimFormatTypeUid"></param>
      /// <param name="claimFormLayoutUid"></param>
      /// <param name="InsuranceOrder"></param>
      /// <param name="clearingHouseUid"></param>
      /// <param name="sAssemblyName"></param>
      /// <param name="sTypeName"></param>
      /// <param name="args"></param>
      /// <returns>true if processing went well, false if errors occurred</returns>
      public virtual bool Process(Guid claimFormatTypeUid, Guid claimFormLayoutUid, int InsuranceOrder, Guid clearingHouseUid, out string sAssemblyName, out string sTypeName, out object[] args)
      {
         // Outputs start empty, so the early returns leave empty names and null args.
         sAssemblyName = "";
         sTypeName = "";
         args = null;
         using (ObjectContext claimObjectContext = _dbCntx.GetObjectContext("ClaimsProcessorRepository.Process", true, null))
         {
            ListClaimFormatTypeFactory lcftf = new ListClaimFormatTypeFactory(claimObjectContext);
            cyviRix.Prm.BusinessObject.ListClaimFormatType lcft = lcftf.FindObject(claimFormatTypeUid);
            // An unknown format type is the only case that returns false.
            if (lcft == null)
            {
               return false;
            }
            ListClaimFormLayoutFactory lcflf = new ListClaimFormLayoutFactory(claimObjectContext);
            cyviRix.Prm.BusinessObject.ListClaimFormLayout lcfl = lcflf.FindObject(claimFormLayoutUid);
            ListClaimClearingHouseFactory lcchf = new ListClaimClearingHouseFactory(claimObjectContext);
            cyviRix.Prm.BusinessObject.ListClaimClearingHouse lcch = lcchf.FindObject(clearingHouseUid);
            //Get selected claims            
            IEntityObjectList SelectedItems = GetSBUidsForProcess();
            if (SelectedItems == null)
            {
               // No selected claims counts as success, with empty assembly and type names.
               return true;
            }
            KeyValuePair<Nullable<Guid>, IEntityObjectList> e;
            e = SelectedDict.First();
            // Insurance uids come from the same first group as SelectedItems, so they line up with
            // its superbill uids index by index.
            Guid[] InsuranceUids = GetGuidArray(e.Value, "InsurancePlanUid");
            //Process based on claim format layout
            if (lcft.ClaimFormatTypeUid == new Guid("46AC2409-06AE-48B7-9A86-18029D30263C"))
            {
               // If the requested layout is not found, each format falls back to a fixed layout
               // looked up in the format type's own context. The fallback must exist, because the
               // layout is dereferenced below.
               if (lcfl == null)
               {
                  lcfl = new ListClaimFormLayoutFactory(lcft.Context).FindObject(new Guid("61FDDB13-C9E2-4992-A64A-1951403125FA"));
               }
               // The first three branches (matched by format type uid, then by two paper format
               // names) create one batch for the whole selection. It gets the clearinghouse uid,
               // or Guid.Empty when no clearinghouse was found, and an empty billing provider.
               ClaimBatchUid = CreateClaimBatch(GetGuidArray(SelectedItems, "SuperbillUid"), InsuranceUids, InsuranceOrder, lcft.ClaimFormatTypeUid, lcch == null ? Guid.Empty : lcch.ClaimClearingHouseUid, Guid.Empty);
               // Args holds the one-element batch array, the insurance order raised to at least 1
               // (0 becomes 1, 3 stays 3) and the layout uid.
               args = new object[] { new Guid[] { ClaimBatchUid }, InsuranceOrder > 1 ? InsuranceOrder : 1, lcfl.ClaimFormLayoutUid };
            }
            else if (lcft.Name == "Paper CMS-1500")
            {
               if (lcfl == null)
               {
                  lcfl = new ListClaimFormLayoutFactory(lcft.Context).FindObject(new Guid("2D9F2A0E-AB20-4DAE-A41E-2D540C8DD662"));
               }
               ClaimBatchUid = CreateClaimBatch(GetGuidArray(SelectedItems, "SuperbillUid"), InsuranceUids, InsuranceOrder, lcft.ClaimFormatTypeUid, lcch == null ? Guid.Empty : lcch.ClaimClearingHouseUid, Guid.Empty);
               args = new object[] { new Guid[] { ClaimBatchUid }, InsuranceOrder > 1 ? InsuranceOrder : 1, lcfl.ClaimFormLayoutUid };
            }
            else if (lcft.Name == "Paper UB04")
            {
               if (lcfl == null)
               {
                  lcfl = new ListClaimFormLayoutFactory(lcft.Context).FindObject(new Guid("b897b0fb-611d-41fe-8816-b22f9ce306d2"));
               }
               ClaimBatchUid = CreateClaimBatch(GetGuidArray(SelectedItems, "SuperbillUid"), InsuranceUids, InsuranceOrder, lcft.ClaimFormatTypeUid, lcch == null ? Guid.Empty : lcch.ClaimClearingHouseUid, Guid.Empty);
               args = new object[] { new Guid[] { ClaimBatchUid }, InsuranceOrder > 1 ? InsuranceOrder : 1, lcfl.ClaimFormLayoutUid };
            }
            else if (lcft.Name == "Electronic Institutional 837")
            {
               if (lcfl == null)
               {
                  lcfl = new ListClaimFormLayoutFactory(lcft.Context).FindObject(new Guid("A8A458F6-5B39-4D05-B9E1-437FB57BAB1F"));
               }
               // The remaining formats get args as a flat list of batch uids, possibly empty,
               // built by splitting the selection into several batches.
               args = getClaimBatchArray(SelectedItems, InsuranceUids, InsuranceOrder, lcft, lcch);
            }
            else
            {
               if (lcfl == null)
               {
                  lcfl = new ListClaimFormLayoutFactory(lcft.Context).FindObject(new Guid("D6BBF610-7A47-49AC-90B5-7964EB2A4058"));
               }
               args = getClaimBatchArray(SelectedItems, InsuranceUids, InsuranceOrder, lcft, lcch);
            }
            // Assembly and type names come from whichever layout is in use, requested or fallback.
            sAssemblyName = lcfl.AssemblyName;
            sTypeName = lcfl.TypeName;
         }
         return true;
      }

      /// <summary>
      /// Copies one Guid property of each entity in list order; a null or non-Guid value makes the
      /// unboxing cast throw.
      /// </summary>
      public Guid[] GetGuidArray(IEntityObjectList neoObjectList, string GuidPropertyName)
      {
         Guid[] junk = new Guid[neoObjectList.Count];
         int i = 0;
         foreach (IEntityObject eo in neoObjectList)
         {
            junk[i++] = (Guid)eo.GetProperty(GuidPropertyName);
         }
         return junk;
      }

      /// <summary>
      /// Returns an empty array when there is no clearinghouse, or when its value type does not map
      /// to exactly one misc row. That row's MiscUid picks the split: one value batches the whole
      /// selection by provider, another batches per financial center, and any other value yields no
      /// batches.
      /// </summary>
      protected object[] getClaimBatchArray(IEntityObjectList selectedSuperbillList, Guid[] InsuranceUids, int InsuranceOrder, cyviRix.Prm.BusinessObject.ListClaimFormatType claimFormatType, cyviRix.Prm.BusinessObject.ListClaimClearingHouse claimClearingHouse)
      {
         ArrayList junk = new ArrayList();
         if (claimClearingHouse == null)
         {
            return junk.ToArray();
         }
         using (ObjectContext claimingObjectContext = dbCntx.GetObjectContext("ClaimsProcessorRepository.getClaimBatchArray", true, null))
         {
            ArrayList currentClaimBatches = new ArrayList();
            IEntityObjectList tmpSelectedSuperbillList;
            // Only the financial-center branch uses this clearinghouse-filtered list; the provider
            // branch passes the unfiltered selection.
            IEntityObjectList filteredSuperbillList = selectedSuperbillList.Find("ClaimClearingHouseUid = {0}", new object[] { claimClearingHouse.ClaimClearingHouseUid });
            tmpSelectedSuperbillList = filteredSuperbillList;
            IEntityObjectList<RelClaimFormatValueTypeMisc> rcfvtList = null;
            RelClaimFormatValueTypeMiscFactory rcfvtmf = new RelClaimFormatValueTypeMiscFactory(claimingObjectContext);
            rcfvtList = rcfvtmf.Find("ClaimFormatValueTypeUid = {0}", new object[] { claimClearingHouse.ClaimFormatValueTypeUid });

            if (rcfvtList.Count == 1)
            {
               if (rcfvtList[0].MiscUid == new Guid("39035923-68FD-4276-8616-B027919D7840"))
               {
                  currentClaimBatches = MultipleProviderClaimBatches(selectedSuperbillList, InsuranceUids, InsuranceOrder, claimFormatType, claimClearingHouse, claimingObjectContext);
                  foreach (object o in currentClaimBatches)
                  {
                     junk.Add(o);
                  }
               }
               else if (rcfvtList[0].MiscUid == new Guid("284A3EC8-A39A-4178-AADE-E20C6829708B"))
               {
                  ClaimFormatValueFactory cfvf = new ClaimFormatValueFactory(claimingObjectContext);
                  // Collects the format values of the clearinghouse's value type, passing null as
                  // the compared financial center; each distinct center among them drives one pass
                  // below.
                  IEntityObjectList<ClaimFormatValue> cfvlist = cfvf.Find("ClaimFormatValueTypeUid={0} AND FinancialCenterUid !={1}", new object[] { claimClearingHouse.ClaimFormatValueTypeUid, null });
                  if (cfvlist.Count > 0)
                  {
                     object[] fincenteruids = GetDistinctGuidArray(cfvlist, "FinancialCenterUid");
                     for (int i = 0; i < fincenteruids.Length; i++)
                     {
                        // Each center's superbills are batched separately; empty groups are
                        // skipped, and superbills whose center is not listed get no batch.
                        IEntityObjectList filteredClaimingSuperbillList = tmpSelectedSuperbillList.Find("FinancialCenterUid = {0}", new object[] { fincenteruids[i] });
                        IEntityObjectList filteredSuperbillList1;
                        filteredSuperbillList1 = filteredClaimingSuperbillList;
                        if (filteredClaimingSuperbillList.Count > 0)
                        {
                           currentClaimBatches = MultipleProviderClaimBatches(filteredClaimingSuperbillList, InsuranceUids, InsuranceOrder, claimFormatType, claimClearingHouse, claimingObjectContext);
                           foreach (object o in currentClaimBatches)
                           {
                              junk.Add(o);
                           }
                        }
                     }
                  }
               }
            }
            else
            {
               return junk.ToArray();
            }
         }
         return junk.ToArray();
      }

      /// <summary>
      /// True only when the clearinghouse has a value type flagged IsPerProviderValue; a missing
      /// value type gives false.
      /// </summary>
      protected bool multipleBillingProviders(cyviRix.Prm.BusinessObject.ListClaimClearingHouse claimClearingHouse, ObjectContext claimFormatObjectContext)
      {
         ListClaimFormatValueType lcfvt = claimClearingHouse.ClaimFormatValueType;
         if (lcfvt == null)
         {
            return false;
         }
         ClaimFormatValueFactory cfvf = new ClaimFormatValueFactory(claimFormatObjectContext);
         IEntityObjectList<ClaimFormatValue> lcfvList = cfvf.Find("ClaimFormatValueTypeUid = {0}", new object[] { lcfvt.ClaimFormatValueTypeUid });
         if (lcfvt.IsPerProviderValue)
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Keeps the first occurrence of each value in original order, comparing boxed Guids by
      /// value, e.g. A, B, A gives A, B.
      /// </summary>
      public object[] GetDistinctGuidArray(IEntityObjectList neoObjectList, string GuidPropertyName)
      {
         ArrayList junk = new ArrayList();
         foreach (IEntityObject eo in neoObjectList)
         {
            if (!junk.Contains(((Guid)eo.GetProperty(GuidPropertyName))))
            {
               junk.Add((Guid)eo.GetProperty(GuidPropertyName));
            }
         }
         return junk.ToArray();
      }
      /// <summary>
      /// Builds an OR query with one numbered placeholder per uid, e.g. three uids and PersonUid
      /// give "PersonUid = {0} OR PersonUid = {1} OR PersonUid = {2}"; an empty array gives an
      /// empty string.
      /// </summary>
      private string getFindPhrase(object[] claimingProviderUids, string fieldName)
      {
         StringBuilder strb = new StringBuilder("");
         for (int i = 0; i < claimingProviderUids.Length; i++)
         {
            if (i != 0)
            {
               strb.Append(" OR ");
            }
            strb.Append(fieldName + " = {" + i .ToString()+ "}");
         }
         return strb.ToString();
      }

      /// <summary>
      /// Creates one batch per distinct ClaimFormatUid in the list, using each group's own
      /// insurance uids so they stay parallel to its superbill uids. The billing provider is the
      /// provider's PersonUid, or Guid.Empty when none is given.
      /// </summary>
      private ArrayList claimFormatClaimbatches(IEntityObjectList superbillList, int InsuranceOrder, ListClaimFormatType claimFormatType, ListClaimClearingHouse claimClearingHouse, Provider pr)
      {
         ArrayList currentClaimBatches = new ArrayList();
         object[] claimFormatUids = GetDistinctGuidArray(superbillList, "ClaimFormatUid");
         for (int i = 0; i < claimFormatUids.Length; i++)
         {
            IEntityObjectList filteredClaimSuperbillList = superbillList.Find("ClaimFormatUid = {0}", new object[] { claimFormatUids[i] });
            if (filteredClaimSuperbillList != null)
            {
               if (filteredClaimSuperbillList.Count > 0)
               {
                  Guid[] sbuids = GetGuidArray(filteredClaimSuperbillList, "SuperbillUid");
                  Guid[] insuranceuids = GetGuidArray(filteredClaimSuperbillList, "InsurancePlanUid");
                  if (sbuids.Length > 0)
                  {
                     currentClaimBatches.Add(CreateClaimBatch(sbuids, insuranceuids, InsuranceOrder, claimFormatType.ClaimFormatTypeUid, claimClearingHouse.ClaimClearingHouseUid, pr == null ? Guid.Empty : pr.PersonUid));
                  }
               }
            }
         }
         return currentClaimBatches;
      }

      /// <summary>
      /// In per-provider mode, groups by claiming provider and then by claim format; otherwise
      /// groups the whole list by claim format with no billing provider. Batch uids are returned in
      /// creation order.
      /// </summary>
      private ArrayList MultipleProviderClaimBatches(IEntityObjectList SuperbillList, Guid[] InsuranceUids, int InsuranceOrder, ListClaimFormatType claimFormatType, ListClaimClearingHouse claimClearingHouse, ObjectContext claimingObjectContext)
      {
         ArrayList currentClaimBatches = new ArrayList();
         IEntityObjectList filteredProviderSuperbillList;
         if (multipleBillingProviders(claimClearingHouse, claimingObjectContext))
         {
            object[] claimingProviderUids = GetDistinctGuidArray(SuperbillList, "ClaimingProviderUid");
            ProviderFactory pf = new ProviderFactory(claimingObjectContext);
            // The placeholder numbers match positions in claimingProviderUids, which is also
            // passed as the parameter array.
            IEntityObjectList<Provider> provList = pf.Find(getFindPhrase(claimingProviderUids, "PersonUid"), claimingProviderUids);

            foreach (Provider pr in provList)
            {
               // Superbills whose claiming provider has no Provider row are never matched here, so
               // they get no batch.
               IEntityObjectList claimProviderList = SuperbillList.Find("ClaimingProviderUid = {0}", new object[] { pr.PersonUid });
               filteredProviderSuperbillList = claimProviderList;
               if (filteredProviderSuperbillList.Count > 0)
               {
                  ArrayList newClaimBatches = claimFormatClaimbatches(filteredProviderSuperbillList, InsuranceOrder, claimFormatType, claimClearingHouse, pr);
                  foreach (object o in newClaimBatches)
                  {
                     currentClaimBatches.Add(o);
                  }
               }
            }
         }
         else
         {
            ArrayList newClaimBatches = claimFormatClaimbatches(SuperbillList, InsuranceOrder, claimFormatType, claimClearingHouse, null);
            foreach (object o in newClaimBatches)
            {
               currentClaimBatches.Add(o);
            }
         }
         return currentClaimBatches;
      }
      #endregion
   }
}

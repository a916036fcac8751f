/*
 * Wraps one DataRow of the ViewCollectionsAccountResponsiblePartySearch view as an entity with
 * getters only. Each property reads its column through GetRowValue. The Null-suffixed properties
 * take the context's read lock and turn DBNull into null. IsDBNullValue, IsComplete and
 * GetProperty answer the framework's name-based questions about the same row. Every column name
 * here must match one that ViewCollectionsAccountResponsiblePartySearchMap adds in
 * WriteBasicSchema. A mismatch shows up only at run time, when the DataRow indexer rejects the
 * unknown name.
 */
#pragma warning disable

using Neo.Framework;
using Neo.Core;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Reflection.Emit;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCollectionsAccountResponsiblePartySearchBase : EntityObject<ViewCollectionsAccountResponsiblePartySearch>
	{
		/// <summary>
		/// Row and context go straight to EntityObject. The IsCreated test has an empty body, so
		/// the constructor adds no behaviour of its own.
		/// </summary>
		public ViewCollectionsAccountResponsiblePartySearchBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated) // statement to avoid compiler warning
			{
				// do nothing
			}
		}

		/// <summary>
		/// The second GetRowValue argument is true only for PaymentAmount and CollectionStatus.
		/// Those are the two non-key columns the map's IsRequired reports as required.
		/// </summary>
		public virtual Guid AccountResponsiblePartyUid { get { return GetRowValue<Guid>("AccountResponsiblePartyUid", false); } }
		public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } }
		public virtual string ARName { get { return GetRowValue<string>("ARName", false); } }
		public virtual string ARFilterName { get { return GetRowValue<string>("ARFilterName", false); } }
		public virtual decimal BalanceInCollections { get { return GetRowValue<decimal>("BalanceInCollections", false); } }
		/// <summary>
		/// Under the read lock keyed by emap.TableName, the raw cell is tested before the typed
		/// getter runs, so a DBNull cell becomes null instead of reaching GetRowValue. For example,
		/// DBNull gives null, and a stored 12.50 gives 12.50m.
		/// </summary>
		public virtual decimal? BalanceInCollectionsNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { object oVal = Row["BalanceInCollections"]; if (oVal == DBNull.Value) return null as decimal?; else return (decimal?)BalanceInCollections; }); } }
		public virtual NeoDate PaymentDueDate { get { return GetRowValue<NeoDate>("PaymentDueDate", false); } }
		public virtual decimal PaymentAmount { get { return GetRowValue<decimal>("PaymentAmount", true); } }
		public virtual Guid CollectionStatusUid { get { return GetRowValue<Guid>("CollectionStatusUid", false); } }
		public virtual string CollectionStatus { get { return GetRowValue<string>("CollectionStatus", true); } }
		public virtual Guid CollectionStatusLevelUid { get { return GetRowValue<Guid>("CollectionStatusLevelUid", false); } }
		public virtual string CollectionStatusLevel { get { return GetRowValue<string>("CollectionStatusLevel", false); } }
		public virtual int DaysSinceLastPayment { get { return GetRowValue<int>("DaysSinceLastPayment", false); } }
		/// <summary>
		/// Same pattern as BalanceInCollectionsNull: a DBNull cell gives null, and a stored 30
		/// gives 30.
		/// </summary>
		public virtual int? DaysSinceLastPaymentNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { object oVal = Row["DaysSinceLastPayment"]; if (oVal == DBNull.Value) return null as int?; else return (int?)DaysSinceLastPayment; }); } }
		public virtual decimal PayerCreditBalance { get { return GetRowValue<decimal>("PayerCreditBalance", false); } }
		public virtual decimal? PayerCreditBalanceNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { object oVal = Row["PayerCreditBalance"]; if (oVal == DBNull.Value) return null as decimal?; else return (decimal?)PayerCreditBalance; }); } }

		/// <summary>
		/// Walks a chain of name comparisons under the read lock. A name outside the thirteen
		/// columns falls through to false, so false does not prove the property exists on this
		/// view.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			return propName == "AccountResponsiblePartyUid" ? Row["AccountResponsiblePartyUid"] == DBNull.Value :
			propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
			propName == "ARName" ? Row["ARName"] == DBNull.Value :
			propName == "ARFilterName" ? Row["ARFilterName"] == DBNull.Value :
			propName == "BalanceInCollections" ? Row["BalanceInCollections"] == DBNull.Value :
			propName == "PaymentDueDate" ? Row["PaymentDueDate"] == DBNull.Value :
			propName == "PaymentAmount" ? Row["PaymentAmount"] == DBNull.Value :
			propName == "CollectionStatusUid" ? Row["CollectionStatusUid"] == DBNull.Value :
			propName == "CollectionStatus" ? Row["CollectionStatus"] == DBNull.Value :
			propName == "CollectionStatusLevelUid" ? Row["CollectionStatusLevelUid"] == DBNull.Value :
			propName == "CollectionStatusLevel" ? Row["CollectionStatusLevel"] == DBNull.Value :
			propName == "DaysSinceLastPayment" ? Row["DaysSinceLastPayment"] == DBNull.Value :
			propName == "PayerCreditBalance" ? Row["PayerCreditBalance"] == DBNull.Value :
			false; });
		}

		/// <summary>
		/// True only when all three columns that IsRequired marks as required hold a value. A row
		/// missing any one of AccountResponsiblePartyUid, PaymentAmount or CollectionStatus is
		/// incomplete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				
				return Row["AccountResponsiblePartyUid"] != DBNull.Value && Row["PaymentAmount"] != DBNull.Value && Row["CollectionStatus"] != DBNull.Value ;
			}
		}

		/// <summary>
		/// The three Guid properties come straight from their getters with no DBNull test. Every
		/// other column yields null for DBNull and its boxed typed value otherwise.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
			 case "AccountResponsiblePartyUid":
				 return AccountResponsiblePartyUid;
			 case "ExternalID":
				 return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
			 case "ARName":
				 return Row["ARName"] == DBNull.Value ? null : (object)ARName;
			 case "ARFilterName":
				 return Row["ARFilterName"] == DBNull.Value ? null : (object)ARFilterName;
			 case "BalanceInCollections":
				 return Row["BalanceInCollections"] == DBNull.Value ? null : (object)BalanceInCollections;
			 case "PaymentDueDate":
				 return Row["PaymentDueDate"] == DBNull.Value ? null : (object)PaymentDueDate;
			 case "PaymentAmount":
				 return Row["PaymentAmount"] == DBNull.Value ? null : (object)PaymentAmount;
			 case "CollectionStatusUid":
				 return CollectionStatusUid;
			 case "CollectionStatus":
				 return Row["CollectionStatus"] == DBNull.Value ? null : (object)CollectionStatus;
			 case "CollectionStatusLevelUid":
				 return CollectionStatusLevelUid;
			 case "CollectionStatusLevel":
				 return Row["CollectionStatusLevel"] == DBNull.Value ? null : (object)CollectionStatusLevel;
			 case "DaysSinceLastPayment":
				 return Row["DaysSinceLastPayment"] == DBNull.Value ? null : (object)DaysSinceLastPayment;
			 case "PayerCreditBalance":
				 return Row["PayerCreditBalance"] == DBNull.Value ? null : (object)PayerCreditBalance;
				// Names that are not columns of this view are left to EntityObject's own lookup.
				default:
					return base.GetProperty(propName);
			}
		}
	}
	#pragma warning restore
}

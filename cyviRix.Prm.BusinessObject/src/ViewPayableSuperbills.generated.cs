/*
 * Exposes one row of payable superbill data as a read-only business object, with no setters on its
 * column properties, plus a link to a FinancialCenter object. The constructor registers the
 * FinancialCenter relation so the relation getters can later resolve the FinancialCenterUid key
 * through GetRelatedObject or through Context.GetObjectFromTable. Nullable companions for the two
 * money columns and the by-name GetProperty turn DBNull into typed nulls. IsDBNullValue and the
 * relation reads take the context's EntityObjectLock read lock for the table, while IsComplete
 * reads the row directly.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Client Code-Behind for the ViewPayableSuperbills BusinessObject
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewPayableSuperbillsBase : EntityObject<ViewPayableSuperbills>
	{
		#region Constructor
		/// <summary>
		/// Constructs the object from an existing record, where aRow is a DataRow representing that record
		/// </summary>
		public ViewPayableSuperbillsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The value is discarded; the read is kept only for whatever the IsCreated getter
			// does, and it runs before the relation is registered.
			var _ = IsCreated;
			// Registers the relation under the same "FinancialCenter" name that GetRelatedObject
			// uses in the FinancialCenter getter.
			AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
		}
		#endregion
		#region Properties
		/// <summary>
		/// SuperbillUid - Read-Only, Required
		/// </summary>
		virtual public Guid SuperbillUid
		{
			// Every column property here has only a getter, so columns cannot be assigned through
			// these typed properties.
			get { return GetRowValue<Guid>("SuperbillUid", false); }
		}
		/// <summary>
		/// ExternalID - Read-Only, Optional
		/// </summary>
		virtual public string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
		}
		/// <summary>
		/// PatientUid - Read-Only, Required
		/// </summary>
		virtual public Guid PatientUid
		{
			get { return GetRowValue<Guid>("PatientUid", false); }
		}
		/// <summary>
		/// RenderingProviderUid - Read-Only, Optional
		/// </summary>
		virtual public Guid RenderingProviderUid
		{
			// Although optional, this Guid property has no nullable companion;
			// IsDBNullValue("RenderingProviderUid") tells an empty column apart.
			get { return GetRowValue<Guid>("RenderingProviderUid", false); }
		}
		/// <summary>
		/// ClaimingProviderUid - Read-Only, Optional
		/// </summary>
		virtual public Guid ClaimingProviderUid
		{
			get { return GetRowValue<Guid>("ClaimingProviderUid", false); }
		}
		/// <summary>
		/// SuperbillStatusUid - Read-Only, Required
		/// </summary>
		virtual public Guid SuperbillStatusUid
		{
			get { return GetRowValue<Guid>("SuperbillStatusUid", false); }
		}
		/// <summary>
		/// ServiceDateStart - Read-Only, Required
		/// </summary>
		virtual public NeoDate ServiceDateStart
		{
			get { return GetRowValue<NeoDate>("ServiceDateStart", false); }
		}
		/// <summary>
		/// ServiceDateEnd - Read-Only, Required
		/// </summary>
		virtual public NeoDate ServiceDateEnd
		{
			get { return GetRowValue<NeoDate>("ServiceDateEnd", false); }
		}
		/// <summary>
		/// ServiceSiteUid - Read-Only, Optional
		/// </summary>
		virtual public Guid ServiceSiteUid
		{
			get { return GetRowValue<Guid>("ServiceSiteUid", false); }
		}
		/// <summary>
		/// PatientName - Read-Only, Optional
		/// </summary>
		virtual public string PatientName
		{
			get { return GetRowValue<string>("PatientName", false); }
		}
		/// <summary>
		/// RenderingProviderName - Read-Only, Optional
		/// </summary>
		virtual public string RenderingProviderName
		{
			get { return GetRowValue<string>("RenderingProviderName", false); }
		}
		/// <summary>
		/// ClaimingProviderName - Read-Only, Optional
		/// </summary>
		virtual public string ClaimingProviderName
		{
			get { return GetRowValue<string>("ClaimingProviderName", false); }
		}
		/// <summary>
		/// SuperbillStatusName - Read-Only, Required
		/// </summary>
		virtual public string SuperbillStatusName
		{
			get { return GetRowValue<string>("SuperbillStatusName", false); }
		}
		/// <summary>
		/// ServiceSiteName - Read-Only, Optional
		/// </summary>
		virtual public string ServiceSiteName
		{
			get { return GetRowValue<string>("ServiceSiteName", false); }
		}
		/// <summary>
		/// AccountUid - Read-Only, Required
		/// </summary>
		virtual public Guid AccountUid
		{
			get { return GetRowValue<Guid>("AccountUid", false); }
		}
		/// <summary>
		/// AccountResponsiblePartyUid - Read-Only, Required
		/// </summary>
		virtual public Guid AccountResponsiblePartyUid
		{
			get { return GetRowValue<Guid>("AccountResponsiblePartyUid", false); }
		}
		/// <summary>
		/// ClaimPaper - Read-Only, Required
		/// </summary>
		virtual public Boolean ClaimPaper
		{
			get { return GetRowValue<bool>("ClaimPaper", false); }
		}
		/// <summary>
		/// LastModifiedByUid - Read-Only, Optional
		/// </summary>
		virtual public Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
		}
		/// <summary>
		/// TotalCharge - Read-Only, Optional
		/// </summary>
		virtual public Decimal TotalCharge
		{
			// When the column may be DBNull, use TotalChargeNull to get a null instead.
			get { return GetRowValue<Decimal>("TotalCharge", false); }
		}
		/// <summary>
		/// Like TotalCharge, but allows for DbNull values
		/// </summary>
		virtual public Decimal? TotalChargeNull
		{
			// Reads the column under the table's read lock and returns null for DBNull; otherwise
			// it calls TotalCharge. For example, a stored 120.50 gives 120.50, and an empty column
			// gives null.
			get { return EntityObjectLockExtension.PerformUsingReadLock<Decimal?>(this.Context.EntityObjectLock, EntityMap.TableName, () => { var v = Row["TotalCharge"]; if(v == DBNull.Value) return null; return TotalCharge; }); }
		}
		/// <summary>
		/// Balance - Read-Only, Optional
		/// </summary>
		virtual public Decimal Balance
		{
			get { return GetRowValue<Decimal>("Balance", false); }
		}
		/// <summary>
		/// Like Balance, but allows for DbNull values
		/// </summary>
		virtual public Decimal? BalanceNull
		{
			// Works the same way as TotalChargeNull, but on the Balance column.
			get { return EntityObjectLockExtension.PerformUsingReadLock<Decimal?>(this.Context.EntityObjectLock, EntityMap.TableName, () => { var v = Row["Balance"]; if(v == DBNull.Value) return null; return Balance; }); }
		}
		/// <summary>
		/// FinancialCenterUid - Read-Only, Optional
		/// </summary>
		virtual public Guid FinancialCenterUid
		{
			get { return GetRowValue<Guid>("FinancialCenterUid", false); }
		}
		#endregion
		#region Associations
		/// <summary>
		/// Gets or sets the FinancialCenter relation association.
		/// </summary>
		virtual public FinancialCenter FinancialCenter
		{
			get { 
				// Only the key read happens under the read lock; GetRelatedObject then runs
				// outside it with the raw key value.
				var val = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, EntityMap.TableName, () => { return Row["FinancialCenterUid"]; });
				// An empty FinancialCenterUid gives null without looking anything up; otherwise
				// the key found is passed as is to the relation registered in the constructor.
				return val == DBNull.Value ? null : (FinancialCenter)GetRelatedObject("FinancialCenter", val); 
			}
			// Writes go through SetRelatedObject with FinancialCenterUid as both column names;
			// FinancialCenterUid itself has no setter.
			set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); } 
		}
		/// <summary>
		/// Returns the FinancialCenter relation association using the default preferred options.
		/// </summary>
		virtual public FinancialCenter FinancialCenterPreferred
		{
			get { 
				// Unlike FinancialCenter, the whole lookup, load included, runs inside the read
				// lock.
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, EntityMap.TableName, () => { 
					var pk = Row["FinancialCenterUid"]; 
				if (pk != DBNull.Value)
				{
					// Loads the FinancialCenter from the context table by key with
					// ObjectContext.LoadRules.Preferred, instead of going through the registered
					// relation.
					return this.Context.GetObjectFromTable<FinancialCenter>(pk, ObjectContext.LoadRules.Preferred);
				}	return null;
				});
			}
			set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
		}

		#endregion
		#region Base Functions
		public override bool IsDBNullValue(string propName)
		{
			// Runs the column check inside the table's read lock, as in the other business
			// objects.
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, EntityMap.TableName, delegate { switch(propName)
			{
				#region Relation Properties
				#endregion
				#region Extended Properties
				#endregion
			case "SuperbillUid":
				return this.Row["SuperbillUid"] == DBNull.Value;
			case "ExternalID":
				return this.Row["ExternalID"] == DBNull.Value;
			case "PatientUid":
				return this.Row["PatientUid"] == DBNull.Value;
			case "RenderingProviderUid":
				return this.Row["RenderingProviderUid"] == DBNull.Value;
			case "ClaimingProviderUid":
				return this.Row["ClaimingProviderUid"] == DBNull.Value;
			case "SuperbillStatusUid":
				return this.Row["SuperbillStatusUid"] == DBNull.Value;
			case "ServiceDateStart":
				return this.Row["ServiceDateStart"] == DBNull.Value;
			case "ServiceDateEnd":
				return this.Row["ServiceDateEnd"] == DBNull.Value;
			case "ServiceSiteUid":
				return this.Row["ServiceSiteUid"] == DBNull.Value;
			case "PatientName":
				return this.Row["PatientName"] == DBNull.Value;
			case "RenderingProviderName":
				return this.Row["RenderingProviderName"] == DBNull.Value;
			case "ClaimingProviderName":
				return this.Row["ClaimingProviderName"] == DBNull.Value;
			case "SuperbillStatusName":
				return this.Row["SuperbillStatusName"] == DBNull.Value;
			case "ServiceSiteName":
				return this.Row["ServiceSiteName"] == DBNull.Value;
			case "AccountUid":
				return this.Row["AccountUid"] == DBNull.Value;
			case "AccountResponsiblePartyUid":
				return this.Row["AccountResponsiblePartyUid"] == DBNull.Value;
			case "ClaimPaper":
				return this.Row["ClaimPaper"] == DBNull.Value;
			case "LastModifiedByUid":
				return this.Row["LastModifiedByUid"] == DBNull.Value;
			case "TotalCharge":
				return this.Row["TotalCharge"] == DBNull.Value;
			case "Balance":
				return this.Row["Balance"] == DBNull.Value;
			case "FinancialCenterUid":
				return this.Row["FinancialCenterUid"] == DBNull.Value;
			// Relation names such as "FinancialCenter", and any unknown name, report false.
			default:
				return false;
			}
			});
		}

		/// <summary>
		/// Checks only the required columns, so optional ones like TotalCharge or
		/// FinancialCenterUid may be DBNull on a complete object; the first DBNull found returns
		/// false.
		/// </summary>
		public override bool IsComplete
		{
			get { 
				if (this.Row["SuperbillUid"] == DBNull.Value) return false; 
				if (this.Row["PatientUid"] == DBNull.Value) return false; 
				if (this.Row["SuperbillStatusUid"] == DBNull.Value) return false; 
				if (this.Row["ServiceDateStart"] == DBNull.Value) return false; 
				if (this.Row["ServiceDateEnd"] == DBNull.Value) return false; 
				if (this.Row["SuperbillStatusName"] == DBNull.Value) return false; 
				if (this.Row["AccountUid"] == DBNull.Value) return false; 
				if (this.Row["AccountResponsiblePartyUid"] == DBNull.Value) return false; 
				// ClaimPaper is the last check, and reaching the end means all required columns
				// hold values.
				if (this.Row["ClaimPaper"] == DBNull.Value) return false; return true; 
			}
		}

		/// <summary>
		/// Resolves a name to a value, checking relation names first, then columns. No SetProperty
		/// is declared in this class, so by-name writes resolve to the inherited method.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				#region Relation Properties
				// Returns the related object through the FinancialCenter getter, so an empty
				// FinancialCenterUid gives null.
				case "FinancialCenter":
					return this.FinancialCenter;
				#endregion
				#region Extended Properties
				#endregion
				#region Base Datarow Properties
		// Guid columns, both the required ones and the optional ones such as RenderingProviderUid,
		// are returned from their getters without a DBNull check.
		case "SuperbillUid":
			return this.SuperbillUid;
		case "ExternalID":
			return (this.Row["ExternalID"] == DBNull.Value) ? (string)null : this.ExternalID;
		case "PatientUid":
			return this.PatientUid;
		case "RenderingProviderUid":
			return this.RenderingProviderUid;
		case "ClaimingProviderUid":
			return this.ClaimingProviderUid;
		case "SuperbillStatusUid":
			return this.SuperbillStatusUid;
		case "ServiceDateStart":
			// A DBNull date comes back as a boxed null instead of a NeoDate.
			return (this.Row["ServiceDateStart"] == DBNull.Value) ? (NeoDate?)null : this.ServiceDateStart;
		case "ServiceDateEnd":
			return (this.Row["ServiceDateEnd"] == DBNull.Value) ? (NeoDate?)null : this.ServiceDateEnd;
		case "ServiceSiteUid":
			return this.ServiceSiteUid;
		case "PatientName":
			return (this.Row["PatientName"] == DBNull.Value) ? (string)null : this.PatientName;
		case "RenderingProviderName":
			return (this.Row["RenderingProviderName"] == DBNull.Value) ? (string)null : this.RenderingProviderName;
		case "ClaimingProviderName":
			return (this.Row["ClaimingProviderName"] == DBNull.Value) ? (string)null : this.ClaimingProviderName;
		case "SuperbillStatusName":
			return (this.Row["SuperbillStatusName"] == DBNull.Value) ? (string)null : this.SuperbillStatusName;
		case "ServiceSiteName":
			return (this.Row["ServiceSiteName"] == DBNull.Value) ? (string)null : this.ServiceSiteName;
		case "AccountUid":
			return this.AccountUid;
		case "AccountResponsiblePartyUid":
			return this.AccountResponsiblePartyUid;
		case "ClaimPaper":
			// ClaimPaper is required, yet it still returns a null bool for DBNull, so callers can
			// see an incomplete row.
			return (this.Row["ClaimPaper"] == DBNull.Value) ? (Boolean?)null : this.ClaimPaper;
		case "LastModifiedByUid":
			return this.LastModifiedByUid;
		case "TotalCharge":
			// This gives the same result as TotalChargeNull, but does its DBNull check without
			// taking the read lock.
			return (this.Row["TotalCharge"] == DBNull.Value) ? (Decimal?)null : this.TotalCharge;
		case "Balance":
			return (this.Row["Balance"] == DBNull.Value) ? (Decimal?)null : this.Balance;
		case "FinancialCenterUid":
			return this.FinancialCenterUid;
				#endregion
				// Names that are neither relations nor columns here are handed to the base class.
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion
	}
}

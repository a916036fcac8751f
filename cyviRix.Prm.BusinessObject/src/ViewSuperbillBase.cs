/*
 * Wraps one DataRow of a superbill view as an entity object whose getters read columns by name
 * through GetRowValue; only the two FinancialCenter properties have setters. The constructor
 * registers two relations: an ARContextSuperbill relation object kept in a field, and a
 * FinancialCenter relation resolved on demand from the FinancialCenterUid column. For the
 * value-typed columns, the paired Null getters check for DBNull inside the context's read lock,
 * keyed by the entity map's TableName, before calling the plain getter. IsDBNullValue, IsComplete
 * and GetProperty are switches over column names that have to list the same names as the
 * properties. GetProperty turns DBNull into null for most columns and defers unknown names to the
 * base class.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;



namespace cyviRix.Prm.BusinessObject
{
//---------------------------------------------------------------------
// ViewSuperbill
//---------------------------------------------------------------------
    [ExcludeFromCodeCoverage]
    public class ViewSuperbillBase : EntityObject<ViewSuperbill>
    {

//---------------------------------------------------------------------
// Constructors
// note: Copy these constructors to ViewSuperbill
//---------------------------------------------------------------------



		public ViewSuperbillBase(DataRow aRow, ObjectContext aContext) 
			: base(aRow, aContext)
        {
  			// The relation object is created before AddRelation so that the same instance is
  			// registered with the base class and later returned by the ARContextSuperbill
  			// property; both rules are Rule.None.
  			_ARContextSuperbill = new ARContextRelation(this, "ARContextSuperbill", Rule.None, Rule.None);
			AddRelation<ARContext>("ARContextSuperbill", EntityMap.GetRelationInfo("ARContextSuperbill"), _ARContextSuperbill);

						// FinancialCenter is registered by name alone, with no relation object;
						// the FinancialCenter getter resolves it through GetRelatedObject using
						// that name.
						AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
 	
  
        }
//---------------------------------------------------------------------
// Public Propertiess
//---------------------------------------------------------------------
        
		public virtual System.Guid SuperbillUid { 
			get { 
				// This getter calls GetRowValue without the second argument, so what it does on a
				// DBNull cell depends on GetRowValue; GetProperty reads this column through here
				// with no DBNull check first.
				return GetRowValue<System.Guid>("SuperbillUid");
			} 
		} 

		public virtual String ExternalID { 
			get { 
				return GetRowValue<String>("ExternalID");
			} 
		} 

		public virtual System.Guid PatientUid { 
			get { 
				return GetRowValue<System.Guid>("PatientUid");
			} 
		} 

		public virtual System.Guid RenderingProviderUid { 
			get { 
				return GetRowValue<System.Guid>("RenderingProviderUid");
			} 
		} 

		public virtual System.Guid ClaimingProviderUid { 
			get { 
				return GetRowValue<System.Guid>("ClaimingProviderUid");
			} 
		} 

		public virtual System.Guid SuperbillStatusUid { 
			get { 
				return GetRowValue<System.Guid>("SuperbillStatusUid");
			} 
		} 

		public virtual NeoDate ServiceDateStart { 
			get { 
				return GetRowValue<NeoDate>("ServiceDateStart");
			} 
		} 

		public virtual NeoDate ServiceDateEnd { 
			get { 
				return GetRowValue<NeoDate>("ServiceDateEnd");
			} 
		} 

		/// <summary>
		/// Will throw DBNullException if DB value is null
		/// </summary>
		public virtual Decimal LiabilityBalance  { 
			get {
				return GetRowValue<Decimal>("LiabilityBalance");
			}
		}
		
		/// <summary>
		/// Will return null if DB value is null
		/// </summary>
		public virtual Decimal? LiabilityBalanceNull  { 
			get {
				// The DBNull test and the fallback read run inside one read lock on the map's
				// table name, so the row cannot change between the check and the read. A DBNull
				// cell gives null; a stored 12.50 gives 12.50m through LiabilityBalance.
				return Context.EntityObjectLock.PerformUsingReadLock<Decimal?>(emap.TableName, () => 
				{			
					object o = Row["LiabilityBalance"];
					if (o == DBNull.Value)
					{
                       return null;
					}
					// This line is reached only when the cell holds a value, so the throwing
					// getter is safe to call here.
					return LiabilityBalance;
				});					
			}
		}

		/// <summary>
		/// Will throw DBNullException if DB value is null
		/// </summary>
		public virtual Decimal TotalCharge  { 
			get {
				return GetRowValue<Decimal>("TotalCharge");
			}
		}
		
		/// <summary>
		/// Will return null if DB value is null
		/// </summary>
		public virtual Decimal? TotalChargeNull  { 
			get {
				// Same pattern as LiabilityBalanceNull: DBNull gives null; otherwise the decimal
				// comes from TotalCharge.
				return Context.EntityObjectLock.PerformUsingReadLock<Decimal?>(emap.TableName, () => 
				{			
					object o = Row["TotalCharge"];
					if (o == DBNull.Value)
					{
                       return null;
					}
					return TotalCharge;
				});					
			}
		}

		public virtual NeoDate FirstFiledDate { 
			get { 
				return GetRowValue<NeoDate>("FirstFiledDate");
			} 
		} 

		public virtual NeoDate LastFiledDate { 
			get { 
				return GetRowValue<NeoDate>("LastFiledDate");
			} 
		} 

		public virtual System.Guid ServiceSiteUid { 
			get { 
				return GetRowValue<System.Guid>("ServiceSiteUid");
			} 
		} 

		public virtual String PatientName { 
			get { 
				return GetRowValue<String>("PatientName");
			} 
		} 

		public virtual String RenderingProviderName { 
			get { 
				return GetRowValue<String>("RenderingProviderName");
			} 
		} 

		public virtual String ClaimingProviderName { 
			get { 
				return GetRowValue<String>("ClaimingProviderName");
			} 
		} 

		public virtual String ReferingProviderName { 
			get { 
				return GetRowValue<String>("ReferingProviderName");
			} 
		} 

		/// <summary>
		/// Will return null if DB value is null
		/// </summary>
		public virtual String SuperbillStatusName  { 
			get {
				// The extra true argument is used only for SuperbillStatusName, ClaimPaper,
				// IsPosted, InsuranceLevelName, CodeValidationErrors and ABN, and each of these is
				// also one of the columns IsComplete requires to be non-null.
				return GetRowValue<String>("SuperbillStatusName", true);
			}
		}
		
		public virtual String ServiceSiteName { 
			get { 
				return GetRowValue<String>("ServiceSiteName");
			} 
		} 

		public virtual System.Guid AccountUid { 
			get { 
				return GetRowValue<System.Guid>("AccountUid");
			} 
		} 

		public virtual System.Guid VisitUid { 
			get { 
				return GetRowValue<System.Guid>("VisitUid");
			} 
		} 

		public virtual NeoDate VisitDate { 
			get { 
				return GetRowValue<NeoDate>("VisitDate");
			} 
		} 

		/// <summary>
		/// Will throw DBNullException if DB value is null
		/// </summary>
		public virtual Boolean VisitIsCompleted  { 
			get {
				return GetRowValue<Boolean>("VisitIsCompleted");
			}
		}
		
		/// <summary>
		/// Will return null if DB value is null
		/// </summary>
		public virtual Boolean? VisitIsCompletedNull  { 
			get {
				// The lock wraps both the DBNull check and the Boolean read; DBNull gives null,
				// and a stored value gives true or false through VisitIsCompleted.
				return Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName, () => 
				{			
					object o = Row["VisitIsCompleted"];
					if (o == DBNull.Value)
					{
                       return null;
					}
					return VisitIsCompleted;
				});					
			}
		}

		/// <summary>
		/// Will return null if DB value is null
		/// </summary>
		public virtual Boolean ClaimPaper  { 
			get {
				// The return type is non-nullable Boolean even though the second argument is true;
				// the documented null result cannot be returned through this signature.
				return GetRowValue<Boolean>("ClaimPaper", true);
			}
		}
		
		public virtual System.Guid LastModifiedByUid { 
			get { 
				return GetRowValue<System.Guid>("LastModifiedByUid");
			} 
		} 

		/// <summary>
		/// Will return null if DB value is null
		/// </summary>
		public virtual Boolean IsPosted  { 
			get {
				return GetRowValue<Boolean>("IsPosted", true);
			}
		}
		
		public virtual System.Guid FinancialCenterUid { 
			get { 
				return GetRowValue<System.Guid>("FinancialCenterUid");
			} 
		} 

		public virtual String FinancialCenterName { 
			get { 
				return GetRowValue<String>("FinancialCenterName");
			} 
		} 

		/// <summary>
		/// Will throw DBNullException if DB value is null
		/// </summary>
		public virtual Int32 InsuranceOrder  { 
			get {
				return GetRowValue<Int32>("InsuranceOrder");
			}
		}
		
		/// <summary>
		/// Will return null if DB value is null
		/// </summary>
		public virtual Int32? InsuranceOrderNull  { 
			get {
				// DBNull gives null; otherwise the stored order, for example 2, comes back through
				// InsuranceOrder as a nullable 2.
				return Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName, () => 
				{			
					object o = Row["InsuranceOrder"];
					if (o == DBNull.Value)
					{
                       return null;
					}
					return InsuranceOrder;
				});					
			}
		}

		/// <summary>
		/// Will return null if DB value is null
		/// </summary>
		public virtual String InsuranceLevelName  { 
			get {
				return GetRowValue<String>("InsuranceLevelName", true);
			}
		}
		
		/// <summary>
		/// Will return null if DB value is null
		/// </summary>
		public virtual String CodeValidationErrors  { 
			get {
				return GetRowValue<String>("CodeValidationErrors", true);
			}
		}
		
		public virtual NeoDate MaxPostingDate { 
			get { 
				return GetRowValue<NeoDate>("MaxPostingDate");
			} 
		} 

		public virtual NeoDate MinPostingDate { 
			get { 
				return GetRowValue<NeoDate>("MinPostingDate");
			} 
		} 

		/// <summary>
		/// Will return null if DB value is null
		/// </summary>
		public virtual Boolean ABN  { 
			get {
				return GetRowValue<Boolean>("ABN", true);
			}
		}
		
		public virtual System.Guid ARBatchUid { 
			get { 
				return GetRowValue<System.Guid>("ARBatchUid");
			} 
		} 

		public virtual String Notes { 
			get { 
				return GetRowValue<String>("Notes");
			} 
		} 

		public virtual System.Guid appointmentUid { 
			get { 
				return GetRowValue<System.Guid>("appointmentUid");
			} 
		} 

		/// <summary>
		/// Will throw DBNullException if DB value is null
		/// </summary>
		public virtual Int32 SuperbillProcedureCount  { 
			get {
				return GetRowValue<Int32>("SuperbillProcedureCount");
			}
		}
		
		/// <summary>
		/// Will return null if DB value is null
		/// </summary>
		public virtual Int32? SuperbillProcedureCountNull  { 
			get {
				// Same check-then-read pattern as the other Null getters, applied to the procedure
				// count.
				return Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName, () => 
				{			
					object o = Row["SuperbillProcedureCount"];
					if (o == DBNull.Value)
					{
                       return null;
					}
					return SuperbillProcedureCount;
				});					
			}
		}

		
		//-------------------------------------------------------------------
		// public virtual FinancialCenter Foreign Key FinancialCenterUid Property FinancialCenter
		//-------------------------------------------------------------------
		public virtual FinancialCenter FinancialCenter
		{
			get
			{ 				
				// Only the read of the key column is under the lock; the related object is looked
				// up after the lock is released.
				object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => 
					{
						return Row["FinancialCenterUid"];
					});
				
				// A DBNull key means there is no financial center, and the getter returns null
				// without asking the relation.
				if (uid != DBNull.Value) 	
				{
					return (FinancialCenter)GetRelatedObject("FinancialCenter",
															uid);
				}
				return null;
			}
			set
			{  
				// Both the property and column arguments are FinancialCenterUid, so assigning an
				// entity stores its key in that column of this row.
				SetRelatedObject(value,"FinancialCenterUid","FinancialCenterUid");
			}
		}	
	
		//-------------------------------------------------------------------
		// public virtual FinancialCenter Foreign Key FinancialCenterUid PropertyPreferred FinancialCenter
		//-------------------------------------------------------------------
		public virtual FinancialCenter FinancialCenterPreferred
		{
			get
			{ 
				// Unlike FinancialCenter, the whole lookup runs inside the read lock and loads the
				// entity straight from the context instead of going through the registered
				// relation.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => 
					{
						object uid = Row["FinancialCenterUid"];
					
						if (uid != DBNull.Value) 	
						{
							// OR-ing LoadRules.Preferred with itself gives just Preferred, and
							// that is the load rule passed to the context.
							return Context.GetObjectFromTable<FinancialCenter>(uid, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
						}
						return null;
					});
			}
			set
			{  
				// The setter is the same as the FinancialCenter setter, so both properties write
				// the same column.
				SetRelatedObject(value,"FinancialCenterUid","FinancialCenterUid");
			}
		}		
		
	
		
		/// <summary>
		/// OneToMany ViewSuperbillPropertyName some property = some value.
		/// The property name is based on the relationship of the ViewSuperbill from
		/// the related entity
		/// I.E. 1:M Order to OrderItem = Order.OrderItems[] -> ( OrderItem.OrderUid = ContextObject.OrderUid )
		/// </summary>
		private readonly ARContextRelation _ARContextSuperbill;
		public ARContextRelation ARContextSuperbill
		{
			get 
			{ 
				// The getter returns the instance built in the constructor, so every call sees the
				// same relation object.
				return _ARContextSuperbill;
			}
		}
		
		

//---------------------------------------------------------------------
// Public Override Methods
//---------------------------------------------------------------------
		
//---------------------------------------------------------------------
// IsDBNullValue - override
//---------------------------------------------------------------------			
        public override bool IsDBNullValue(string propName)
		{  			
		 
			// The whole switch runs under one read lock. Names that are not columns return false
			// rather than throwing; for example "FinancialCenter" gives false even when
			// FinancialCenterUid is DBNull.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => 
			{ 
				switch (propName)
				{
					case "SuperbillUid":
						return (Row["SuperbillUid"] == DBNull.Value);
					case "ExternalID":
						return (Row["ExternalID"] == DBNull.Value);
					case "PatientUid":
						return (Row["PatientUid"] == DBNull.Value);
					case "RenderingProviderUid":
						return (Row["RenderingProviderUid"] == DBNull.Value);
					case "ClaimingProviderUid":
						return (Row["ClaimingProviderUid"] == DBNull.Value);
					case "SuperbillStatusUid":
						return (Row["SuperbillStatusUid"] == DBNull.Value);
					case "ServiceDateStart":
						return (Row["ServiceDateStart"] == DBNull.Value);
					case "ServiceDateEnd":
						return (Row["ServiceDateEnd"] == DBNull.Value);
					case "LiabilityBalance":
						return (Row["LiabilityBalance"] == DBNull.Value);
					case "TotalCharge":
						return (Row["TotalCharge"] == DBNull.Value);
					case "FirstFiledDate":
						return (Row["FirstFiledDate"] == DBNull.Value);
					case "LastFiledDate":
						return (Row["LastFiledDate"] == DBNull.Value);
					case "ServiceSiteUid":
						return (Row["ServiceSiteUid"] == DBNull.Value);
					case "PatientName":
						return (Row["PatientName"] == DBNull.Value);
					case "RenderingProviderName":
						return (Row["RenderingProviderName"] == DBNull.Value);
					case "ClaimingProviderName":
						return (Row["ClaimingProviderName"] == DBNull.Value);
					case "ReferingProviderName":
						return (Row["ReferingProviderName"] == DBNull.Value);
					case "SuperbillStatusName":
						return (Row["SuperbillStatusName"] == DBNull.Value);
					case "ServiceSiteName":
						return (Row["ServiceSiteName"] == DBNull.Value);
					case "AccountUid":
						return (Row["AccountUid"] == DBNull.Value);
					case "VisitUid":
						return (Row["VisitUid"] == DBNull.Value);
					case "VisitDate":
						return (Row["VisitDate"] == DBNull.Value);
					case "VisitIsCompleted":
						return (Row["VisitIsCompleted"] == DBNull.Value);
					case "ClaimPaper":
						return (Row["ClaimPaper"] == DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);
					case "IsPosted":
						return (Row["IsPosted"] == DBNull.Value);
					case "FinancialCenterUid":
						return (Row["FinancialCenterUid"] == DBNull.Value);
					case "FinancialCenterName":
						return (Row["FinancialCenterName"] == DBNull.Value);
					case "InsuranceOrder":
						return (Row["InsuranceOrder"] == DBNull.Value);
					case "InsuranceLevelName":
						return (Row["InsuranceLevelName"] == DBNull.Value);
					case "CodeValidationErrors":
						return (Row["CodeValidationErrors"] == DBNull.Value);
					case "MaxPostingDate":
						return (Row["MaxPostingDate"] == DBNull.Value);
					case "MinPostingDate":
						return (Row["MinPostingDate"] == DBNull.Value);
					case "ABN":
						return (Row["ABN"] == DBNull.Value);
					case "ARBatchUid":
						return (Row["ARBatchUid"] == DBNull.Value);
					case "Notes":
						return (Row["Notes"] == DBNull.Value);
					case "appointmentUid":
						return (Row["appointmentUid"] == DBNull.Value);
					case "SuperbillProcedureCount":
						return (Row["SuperbillProcedureCount"] == DBNull.Value);
					default:
						return false;
				}
			});
		}

//---------------------------------------------------------------------
// IsComplete - override
//---------------------------------------------------------------------			
		public override bool IsComplete
        {
			get 
			{	
				// The checks stop at the first DBNull among twelve required columns and return
				// false; other columns, such as ExternalID or Notes, may be DBNull in a row that
				// still counts as complete.
				if(
				(Row["SuperbillUid"] == DBNull.Value) ||
				(Row["PatientUid"] == DBNull.Value) ||
				(Row["SuperbillStatusUid"] == DBNull.Value) ||
				(Row["ServiceDateStart"] == DBNull.Value) ||
				(Row["ServiceDateEnd"] == DBNull.Value) ||
				(Row["SuperbillStatusName"] == DBNull.Value) ||
				(Row["AccountUid"] == DBNull.Value) ||
				(Row["ClaimPaper"] == DBNull.Value) ||
				(Row["IsPosted"] == DBNull.Value) ||
				(Row["InsuranceLevelName"] == DBNull.Value) ||
				(Row["CodeValidationErrors"] == DBNull.Value) ||
				(Row["ABN"] == DBNull.Value)
				)
					return false;
				
				return true;
			}
        }
				
 //---------------------------------------------------------------------
// GetProperty - override
//---------------------------------------------------------------------       
        public override object GetProperty(string propName)
		{
			// Most columns are tested for DBNull so that an empty cell comes back as null rather
			// than going through the getter; value types come back boxed. For example
			// "TotalCharge" gives null for DBNull and a boxed 100m for a stored 100.
			switch (propName)
			{
				case "SuperbillUid":
					// The Guid columns here and below (PatientUid, RenderingProviderUid,
					// AccountUid and others) have no DBNull test and go straight to their getters.
					return this.SuperbillUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					return this.ExternalID;
				case "PatientUid":
					return this.PatientUid;
				case "RenderingProviderUid":
					return this.RenderingProviderUid;
				case "ClaimingProviderUid":
					return this.ClaimingProviderUid;
				case "SuperbillStatusUid":
					return this.SuperbillStatusUid;
				case "ServiceDateStart":
					if (Row["ServiceDateStart"] == DBNull.Value)
						return null;
					return this.ServiceDateStart;
				case "ServiceDateEnd":
					if (Row["ServiceDateEnd"] == DBNull.Value)
						return null;
					return this.ServiceDateEnd;
				case "LiabilityBalance":
					if (Row["LiabilityBalance"] == DBNull.Value)
						return null;
					return this.LiabilityBalance;
				case "TotalCharge":
					if (Row["TotalCharge"] == DBNull.Value)
						return null;
					return this.TotalCharge;
				case "FirstFiledDate":
					if (Row["FirstFiledDate"] == DBNull.Value)
						return null;
					return this.FirstFiledDate;
				case "LastFiledDate":
					if (Row["LastFiledDate"] == DBNull.Value)
						return null;
					return this.LastFiledDate;
				case "ServiceSiteUid":
					return this.ServiceSiteUid;
				case "PatientName":
					if (Row["PatientName"] == DBNull.Value)
						return null;
					return this.PatientName;
				case "RenderingProviderName":
					if (Row["RenderingProviderName"] == DBNull.Value)
						return null;
					return this.RenderingProviderName;
				case "ClaimingProviderName":
					if (Row["ClaimingProviderName"] == DBNull.Value)
						return null;
					return this.ClaimingProviderName;
				case "ReferingProviderName":
					if (Row["ReferingProviderName"] == DBNull.Value)
						return null;
					return this.ReferingProviderName;
				case "SuperbillStatusName":
					if (Row["SuperbillStatusName"] == DBNull.Value)
						return null;
					return this.SuperbillStatusName;
				case "ServiceSiteName":
					if (Row["ServiceSiteName"] == DBNull.Value)
						return null;
					return this.ServiceSiteName;
				case "AccountUid":
					return this.AccountUid;
				case "VisitUid":
					return this.VisitUid;
				case "VisitDate":
					if (Row["VisitDate"] == DBNull.Value)
						return null;
					return this.VisitDate;
				case "VisitIsCompleted":
					if (Row["VisitIsCompleted"] == DBNull.Value)
						return null;
					return this.VisitIsCompleted;
				case "ClaimPaper":
					// ClaimPaper, IsPosted and ABN are tested here as well, so GetProperty can
					// return null for them even though their getters return a plain Boolean.
					if (Row["ClaimPaper"] == DBNull.Value)
						return null;
					return this.ClaimPaper;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "IsPosted":
					if (Row["IsPosted"] == DBNull.Value)
						return null;
					return this.IsPosted;
				case "FinancialCenterUid":
					return this.FinancialCenterUid;
				case "FinancialCenterName":
					if (Row["FinancialCenterName"] == DBNull.Value)
						return null;
					return this.FinancialCenterName;
				case "InsuranceOrder":
					if (Row["InsuranceOrder"] == DBNull.Value)
						return null;
					return this.InsuranceOrder;
				case "InsuranceLevelName":
					if (Row["InsuranceLevelName"] == DBNull.Value)
						return null;
					return this.InsuranceLevelName;
				case "CodeValidationErrors":
					if (Row["CodeValidationErrors"] == DBNull.Value)
						return null;
					return this.CodeValidationErrors;
				case "MaxPostingDate":
					if (Row["MaxPostingDate"] == DBNull.Value)
						return null;
					return this.MaxPostingDate;
				case "MinPostingDate":
					if (Row["MinPostingDate"] == DBNull.Value)
						return null;
					return this.MinPostingDate;
				case "ABN":
					if (Row["ABN"] == DBNull.Value)
						return null;
					return this.ABN;
				case "ARBatchUid":
					return this.ARBatchUid;
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
						return null;
					return this.Notes;
				case "appointmentUid":
					return this.appointmentUid;
				case "SuperbillProcedureCount":
					if (Row["SuperbillProcedureCount"] == DBNull.Value)
						return null;
					return this.SuperbillProcedureCount;
				case "FinancialCenter":
					// The relation name returns the related entity, or null when
					// FinancialCenterUid is DBNull, as decided by the FinancialCenter getter.
					return FinancialCenter;
				
			}
			// Any name not matched above, including a name whose case differs from the column
			// name, goes to the base implementation.
			return base.GetProperty(propName);
		}
    }
}

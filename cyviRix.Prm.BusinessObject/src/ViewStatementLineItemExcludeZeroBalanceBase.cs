/*
 * Exposes one data row of a statement line item view as a read-only entity, with a typed getter
 * for each column and no setters. Plain getters read a named column through GetRowValue. Each
 * *Null getter first checks for DBNull under the context's read lock for this entity's table and
 * only then reads the typed value. IsDBNullValue, IsComplete and GetProperty give name-based
 * access for framework code that works with property names as strings. All members read the same
 * underlying row.
 */
using System;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewStatementLineItemExcludeZeroBalanceBase : EntityObject<ViewStatementLineItemExcludeZeroBalance>
    {
        /// <summary>
        /// Constructor which takes a DataRow
        /// </summary>
        public ViewStatementLineItemExcludeZeroBalanceBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (this.IsCreated) {}
        }
		/// <summary>
		/// The Guid key columns pass false as the second GetRowValue argument, while Type,
		/// DisplayOrder, IsPayment and CreditSubOrder pass true.
		/// </summary>
		public virtual System.Guid ItemUid {
			get {
				return this.GetRowValue<System.Guid>("ItemUid",false);			
			}			
		}
		public virtual System.Guid RPUid {
			get {
				return this.GetRowValue<System.Guid>("RPUid",false);			
			}			
		}
		public virtual System.Guid FinancialCenterUid {
			get {
				return this.GetRowValue<System.Guid>("FinancialCenterUid",false);			
			}			
		}
		public virtual string Type {
			get {
				return this.GetRowValue<string>("Type",true);			
			}			
		}
		public virtual int DisplayOrder {
			get {
				return this.GetRowValue<int>("DisplayOrder",true);			
			}			
		}
		public virtual string PatientName {
			get {
				return this.GetRowValue<string>("PatientName",false);			
			}			
		}
		public virtual string RenderingProviderName {
			get {
				return this.GetRowValue<string>("RenderingProviderName",false);			
			}			
		}
		public virtual string AccountID {
			get {
				return this.GetRowValue<string>("AccountID",false);			
			}			
		}
		public virtual string SuperbillID {
			get {
				return this.GetRowValue<string>("SuperbillID",false);			
			}			
		}
		public virtual System.Guid SuperbillUid {
			get {
				return this.GetRowValue<System.Guid>("SuperbillUid",false);			
			}			
		}
		public virtual string ReferralSourceName {
			get {
				return this.GetRowValue<string>("ReferralSourceName",false);			
			}			
		}
		public virtual NeoDate  SuperbillDate {
			get {
				return this.GetRowValue<NeoDate>("SuperbillDate",false);			
			}			
		}
		public virtual NeoDate  ItemDate {
			get {
				return this.GetRowValue<NeoDate>("ItemDate",false);			
			}			
		}
		public virtual System.Guid CreditGroupUid {
			get {
				return this.GetRowValue<System.Guid>("CreditGroupUid",false);			
			}			
		}
		/// <summary>
		/// IsPayment is an int, not a bool, so callers compare it numerically; GetProperty returns
		/// it boxed as an int, or null when the column is DBNull.
		/// </summary>
		public virtual int IsPayment {
			get {
				return this.GetRowValue<int>("IsPayment",true);			
			}			
		}
		public virtual System.Guid CreditUid {
			get {
				return this.GetRowValue<System.Guid>("CreditUid",false);			
			}			
		}
		public virtual int CreditSubOrder {
			get {
				return this.GetRowValue<int>("CreditSubOrder",true);			
			}			
		}
		public virtual string WhoPaid {
			get {
				return this.GetRowValue<string>("WhoPaid",false);			
			}			
		}
		public virtual string Description {
			get {
				return this.GetRowValue<string>("Description",false);			
			}			
		}
		/// <summary>
		/// The decimal getter cannot express a missing amount; callers that must tell an empty
		/// column apart from a value use ChargeNull instead.
		/// </summary>
		public virtual decimal Charge {
			get {
				return this.GetRowValue<decimal>("Charge",false);			
			}			
		}
		/// <summary>
		/// Returns the value of the Charge if it is not null, otherwise returns null.
		/// </summary>
		public virtual decimal? ChargeNull
		{
			get
			{
				object temp;
				// The read lock is keyed by the entity map's table name, and both the DBNull test
				// and the read of Charge run inside this one delegate.
				return base.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => {
							// The raw row value is read only to compare it with DBNull; the
							// returned amount still comes from the typed Charge getter.
							temp = base.Row["Charge"]; 
							if (temp== DBNull.Value) 
							{
								return null;
							}
							// For a column holding 12.50 this returns 12.50m; for DBNull it
							// returns null before Charge is ever called.
							return Charge;});
			}			
		}
		public virtual decimal Insurance {
			get {
				return this.GetRowValue<decimal>("Insurance",false);			
			}			
		}
		/// <summary>
		/// Returns the value of the Insurance if it is not null, otherwise returns null.
		/// </summary>
		public virtual decimal? InsuranceNull
		{
			get
			{
				object temp;
				// Insurance follows the same pattern as ChargeNull: a DBNull column gives null,
				// anything else gives the typed Insurance value.
				return base.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => {
							temp = base.Row["Insurance"]; 
							if (temp== DBNull.Value) 
							{
								return null;
							}
							return Insurance;});
			}			
		}
		public virtual decimal Patient {
			get {
				return this.GetRowValue<decimal>("Patient",false);			
			}			
		}
		/// <summary>
		/// Returns the value of the Patient if it is not null, otherwise returns null.
		/// </summary>
		public virtual decimal? PatientNull
		{
			get
			{
				object temp;
				// Patient follows the same pattern: a DBNull column gives null, anything else
				// gives the Patient getter's value.
				return base.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => {
							temp = base.Row["Patient"]; 
							if (temp== DBNull.Value) 
							{
								return null;
							}
							return Patient;});
			}			
		}
        /// <summary>
        /// Returns a boolean flag indicating if the given property is DBNull.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The property name is matched exactly and case-sensitively against the column names,
            // and each case tests the row cell for DBNull inside the read lock.
            return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
						   switch (propName) { 
        			case  "ItemUid" :
					return (base.Row["ItemUid"]==DBNull.Value);
        			case  "RPUid" :
					return (base.Row["RPUid"]==DBNull.Value);
        			case  "FinancialCenterUid" :
					return (base.Row["FinancialCenterUid"]==DBNull.Value);
        			case  "Type" :
					return (base.Row["Type"]==DBNull.Value);
        			case  "DisplayOrder" :
					return (base.Row["DisplayOrder"]==DBNull.Value);
        			case  "PatientName" :
					return (base.Row["PatientName"]==DBNull.Value);
        			case  "RenderingProviderName" :
					return (base.Row["RenderingProviderName"]==DBNull.Value);
        			case  "AccountID" :
					return (base.Row["AccountID"]==DBNull.Value);
        			case  "SuperbillID" :
					return (base.Row["SuperbillID"]==DBNull.Value);
        			case  "SuperbillUid" :
					return (base.Row["SuperbillUid"]==DBNull.Value);
        			case  "ReferralSourceName" :
					return (base.Row["ReferralSourceName"]==DBNull.Value);
        			case  "SuperbillDate" :
					return (base.Row["SuperbillDate"]==DBNull.Value);
        			case  "ItemDate" :
					return (base.Row["ItemDate"]==DBNull.Value);
        			case  "CreditGroupUid" :
					return (base.Row["CreditGroupUid"]==DBNull.Value);
        			case  "IsPayment" :
					return (base.Row["IsPayment"]==DBNull.Value);
        			case  "CreditUid" :
					return (base.Row["CreditUid"]==DBNull.Value);
        			case  "CreditSubOrder" :
					return (base.Row["CreditSubOrder"]==DBNull.Value);
        			case  "WhoPaid" :
					return (base.Row["WhoPaid"]==DBNull.Value);
        			case  "Description" :
					return (base.Row["Description"]==DBNull.Value);
        			case  "Charge" :
					return (base.Row["Charge"]==DBNull.Value);
        			case  "Insurance" :
					return (base.Row["Insurance"]==DBNull.Value);
        			case  "Patient" :
					return (base.Row["Patient"]==DBNull.Value);
        			     // An unknown name, including a different casing such as "charge", falls
        			     // through to false, so it is reported as not null rather than raising an
        			     // error.
        			     default :
        					break;
        			    } //end of switch
        			   return false;});
        }

        /// <summary>
        /// Gets the completion state of this instance.
        /// </summary>
        public override bool IsComplete { get { return (					
				((base.Row["RPUid"]!=DBNull.Value)) 
				&&
				((base.Row["Type"]!=DBNull.Value)) 
				&&
				((base.Row["DisplayOrder"]!=DBNull.Value)) 
				&&
				((base.Row["SuperbillUid"]!=DBNull.Value)) 
				&&
				((base.Row["SuperbillDate"]!=DBNull.Value)) 
				&&
				((base.Row["IsPayment"]!=DBNull.Value)) 
				&&
				((base.Row["CreditSubOrder"]!=DBNull.Value)))
				;} }
        /// <summary>
        /// Returns the property value of a given property.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Guid properties are returned boxed with no DBNull check, while every other column
            // returns null when its cell is DBNull, so callers can treat null as "no value" only
            // for the non-Guid columns.
            switch (propName) {
            	case "ItemUid":
        		    // ItemUid is boxed directly from its getter without checking the row for
        		    // DBNull.
        		    return (object)ItemUid;
            	case "RPUid":
        		    return (object)RPUid;
            	case "FinancialCenterUid":
        		    return (object)FinancialCenterUid;
            	case "Type":
				// Checking the raw cell first keeps a DBNull Type from reaching the typed getter
				// and gives callers a plain null instead.
				if (base.Row["Type"]==DBNull.Value)
					return null;
        		    return (object)Type;
            	case "DisplayOrder":
				// DisplayOrder is an int, so the DBNull check is the only way GetProperty can
				// report it as missing instead of as a number.
				if (base.Row["DisplayOrder"]==DBNull.Value)
					return null;
        		    return (object)DisplayOrder;
            	case "PatientName":
				if (base.Row["PatientName"]==DBNull.Value)
					return null;
        		    return (object)PatientName;
            	case "RenderingProviderName":
				if (base.Row["RenderingProviderName"]==DBNull.Value)
					return null;
        		    return (object)RenderingProviderName;
            	case "AccountID":
				if (base.Row["AccountID"]==DBNull.Value)
					return null;
        		    return (object)AccountID;
            	case "SuperbillID":
				if (base.Row["SuperbillID"]==DBNull.Value)
					return null;
        		    return (object)SuperbillID;
            	case "SuperbillUid":
        		    // SuperbillUid is one of the Guid columns returned without a null check, even
        		    // though IsComplete requires this column to be non-null.
        		    return (object)SuperbillUid;
            	case "ReferralSourceName":
				if (base.Row["ReferralSourceName"]==DBNull.Value)
					return null;
        		    return (object)ReferralSourceName;
            	case "SuperbillDate":
				// For a DBNull SuperbillDate this returns null; otherwise the NeoDate from
				// SuperbillDate is boxed.
				if (base.Row["SuperbillDate"]==DBNull.Value)
					return null;
        		    return (object)SuperbillDate;
            	case "ItemDate":
				if (base.Row["ItemDate"]==DBNull.Value)
					return null;
        		    return (object)ItemDate;
            	case "CreditGroupUid":
        		    return (object)CreditGroupUid;
            	case "IsPayment":
				// For example, a cell holding 1 is returned as a boxed int 1; a DBNull cell gives
				// null.
				if (base.Row["IsPayment"]==DBNull.Value)
					return null;
        		    return (object)IsPayment;
            	case "CreditUid":
        		    return (object)CreditUid;
            	case "CreditSubOrder":
				// CreditSubOrder is another int column, so its DBNull cell is turned into null
				// here rather than into a number.
				if (base.Row["CreditSubOrder"]==DBNull.Value)
					return null;
        		    return (object)CreditSubOrder;
            	case "WhoPaid":
				if (base.Row["WhoPaid"]==DBNull.Value)
					return null;
        		    return (object)WhoPaid;
            	case "Description":
				if (base.Row["Description"]==DBNull.Value)
					return null;
        		    return (object)Description;
            	case "Charge":
				// Charge, Insurance and Patient each return null for DBNull here, matching what
				// ChargeNull, InsuranceNull and PatientNull give.
				if (base.Row["Charge"]==DBNull.Value)
					return null;
        		    return (object)Charge;
            	case "Insurance":
				if (base.Row["Insurance"]==DBNull.Value)
					return null;
        		    return (object)Insurance;
            	case "Patient":
				if (base.Row["Patient"]==DBNull.Value)
					return null;
        		    return (object)Patient;
                default :
                        // Any name not listed above is passed to the base class, so names for
                        // properties this class does not define are resolved there.
                        return base.GetProperty(propName);
            }
        }
    }
}

/*
 * Exposes one row of a deposit view as an entity object with get-only properties, each reading a
 * column of the underlying DataRow through GetRowValue. The paired ...Null properties and
 * GetProperty first test the raw cell for DBNull and turn it into null, while IsDBNullValue and
 * IsComplete report on null cells by column name. GetProperty maps a property-name string to the
 * matching getter and falls back to the base class for names it does not list. ViewDepositRelation
 * fills new lists from a relation, either read-only or sorted, and ViewDepositFactory loads and
 * queries these objects by id, qualifier or stored procedure.
 */
using System;
using System.Data; 
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
            /// <summary>
    /// Summary description for ViewDepositBase.
    /// This class is for internal use only.
    /// DO NOT USE THIS CLASS DIRECTLY.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDepositBase : EntityObject<ViewDeposit>
	{
		/// <summary>
		/// The IsCreated value lands in an unused local, so only the act of reading the property
		/// matters here. Removing the line would also remove the row copy described below, before
		/// any rows are added.
		/// </summary>
		public	ViewDepositBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Force the row to be copied if it is created from
			// an entityObject factory. This occurs if the row is a template.
			// We need to copy the row, because we need to add rows to it.
			bool dmy = IsCreated;
		}
			
		/// <summary>
		/// Guid columns like this one are read straight through GetRowValue everywhere in this
		/// class, including in GetProperty, which does not test them for DBNull.
		/// </summary>
		public virtual System.Guid DepositUid
		{
			get
			{
				return GetRowValue<System.Guid>("DepositUid", false);
			}
		}
				
		public virtual System.Guid AppointmentUid
		{
			get
			{
				return GetRowValue<System.Guid>("AppointmentUid", false);
			}
		}
				
		/// <summary>
		/// Void is typed as int rather than bool. GetProperty returns it as a boxed int, or null
		/// when the cell is DBNull.
		/// </summary>
		public virtual int Void
		{
			get
			{
				return GetRowValue<int>("Void", true);
			}
		}

		public virtual bool Credited
		{
			get
			{
				return GetRowValue<bool>("Credited", false);
			}
		}

		/// <summary>
		/// Tests the raw cell under the table's read lock and returns null for DBNull, otherwise
		/// the value of Credited. For example, a stored false gives false and an empty cell gives
		/// null, so callers can tell a missing flag from false.
		/// </summary>
		public virtual bool? CreditedNull
		{
			get
			{
				// The lock is keyed by the mapped table name, and both the DBNull test and the
				// typed read run inside the same lambda, so they happen within one read-locked
				// call.
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, ()=>{
					object v = Row["Credited"];
					if (v == DBNull.Value)
					{
						return null;
					}
					return Credited;
				});
			}
		}		
		public virtual string ReferenceNumber
		{
			get
			{
				return GetRowValue<string>("ReferenceNumber", false);
			}
		}
				
		public virtual string ReferenceNumberForSpread
		{
			get
			{
				return GetRowValue<string>("ReferenceNumberForSpread", true);
			}
		}
				
		public virtual decimal AmountInverse
		{
			get
			{
				return GetRowValue<decimal>("AmountInverse", true);
			}
		}

		public virtual decimal AllocatedAmountInverse
		{
			get
			{
				return GetRowValue<decimal>("AllocatedAmountInverse", false);
			}
		}

		/// <summary>
		/// Same null-aware pattern as CreditedNull. A cell holding 250.00 gives 250.00m and a
		/// DBNull cell gives null, so a null cell stays distinct from a stored 0.
		/// </summary>
		public virtual decimal? AllocatedAmountInverseNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, ()=>{
					object v = Row["AllocatedAmountInverse"];
					if (v == DBNull.Value)
					{
						return null;
					}
					return AllocatedAmountInverse;
				});
			}
		}		
		public virtual decimal UnallocatedAmountInverse
		{
			get
			{
				return GetRowValue<decimal>("UnallocatedAmountInverse", true);
			}
		}
				
		public virtual System.Guid WhoPaidPersonUid
		{
			get
			{
				return GetRowValue<System.Guid>("WhoPaidPersonUid", false);
			}
		}
				
		public virtual System.Guid WhoPaidInsuranceCarrierUid
		{
			get
			{
				return GetRowValue<System.Guid>("WhoPaidInsuranceCarrierUid", false);
			}
		}
				
		public virtual string WhoPaidName
		{
			get
			{
				return GetRowValue<string>("WhoPaidName", false);
			}
		}
				
		/// <summary>
		/// DepositDate is one of the columns IsComplete requires to be non-null, and GetProperty
		/// returns null for it when the cell is DBNull.
		/// </summary>
		public virtual NeoDate DepositDate
		{
			get
			{
				return GetRowValue<NeoDate>("DepositDate", false);
			}
		}
				
		public virtual System.Guid PaymentTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("PaymentTypeUid", false);
			}
		}
				
		public virtual string PaymentTypeName
		{
			get
			{
				return GetRowValue<string>("PaymentTypeName", false);
			}
		}
				
		public virtual System.Guid DepositMacroUid
		{
			get
			{
				return GetRowValue<System.Guid>("DepositMacroUid", false);
			}
		}
				
		public virtual string DepositMacroName
		{
			get
			{
				return GetRowValue<string>("DepositMacroName", false);
			}
		}
				
		public virtual bool AppointmentRequired
		{
			get
			{
				return GetRowValue<bool>("AppointmentRequired", false);
			}
		}

		/// <summary>
		/// Null-aware form of AppointmentRequired: null for a DBNull cell, otherwise the bool read
		/// by the plain getter, all inside the table's read lock.
		/// </summary>
		public virtual bool? AppointmentRequiredNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, ()=>{
					object v = Row["AppointmentRequired"];
					if (v == DBNull.Value)
					{
						return null;
					}
					return AppointmentRequired;
				});
			}
		}		
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
		}
				
		public virtual string LastModifiedByName
		{
			get
			{
				return GetRowValue<string>("LastModifiedByName", false);
			}
		}
				
		public virtual string Comment
		{
			get
			{
				return GetRowValue<string>("Comment", false);
			}
		}
				
		public virtual bool IsFullyAllocated
		{
			get
			{
				return GetRowValue<bool>("IsFullyAllocated", false);
			}
		}

		/// <summary>
		/// Null-aware form of IsFullyAllocated. It reads the cell once under the read lock and
		/// returns null for DBNull rather than a bool.
		/// </summary>
		public virtual bool? IsFullyAllocatedNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, ()=>{
					object v = Row["IsFullyAllocated"];
					if (v == DBNull.Value)
					{
						return null;
					}
					return IsFullyAllocated;
				});
			}
		}		
		public virtual decimal TotalPayment
		{
			get
			{
				return GetRowValue<decimal>("TotalPayment", false);
			}
		}

		/// <summary>
		/// Null-aware form of TotalPayment. A DBNull cell gives null, and any stored amount, such
		/// as 0 or 12.50, comes back as that decimal.
		/// </summary>
		public virtual decimal? TotalPaymentNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, ()=>{
					object v = Row["TotalPayment"];
					if (v == DBNull.Value)
					{
						return null;
					}
					return TotalPayment;
				});
			}
		}		
		public virtual decimal TotalAdjustment
		{
			get
			{
				return GetRowValue<decimal>("TotalAdjustment", true);
			}
		}
				
		public virtual System.Guid ARBatchUid
		{
			get
			{
				return GetRowValue<System.Guid>("ARBatchUid", false);
			}
		}
				
		public virtual string ARBatchName
		{
			get
			{
				return GetRowValue<string>("ARBatchName", true);
			}
		}
				
		/// <summary>
		/// GLDate is among the columns IsComplete requires to be non-null.
		/// </summary>
		public virtual NeoDate GLDate
		{
			get
			{
				return GetRowValue<NeoDate>("GLDate", false);
			}
		}
				
		public virtual bool IsLocked
		{
			get
			{
				return GetRowValue<bool>("IsLocked", true);
			}
		}
				
		public virtual bool IsClosed
		{
			get
			{
				return GetRowValue<bool>("IsClosed", true);
			}
		}
				
		public virtual string BatchState
		{
			get
			{
				return GetRowValue<string>("BatchState", true);
			}
		}
				
		public virtual System.Guid TargetFinancialCenterUid
		{
			get
			{
				return GetRowValue<System.Guid>("TargetFinancialCenterUid", false);
			}
		}
				
		public virtual string TargetFinancialCenterName
		{
			get
			{
				return GetRowValue<string>("TargetFinancialCenterName", false);
			}
		}
				
		/// <summary>
		/// Each known name maps to the DBNull test of its own column, evaluated under the table's
		/// read lock. Any other name yields false instead of reaching the base class, unlike
		/// GetProperty. For example, "Comment" with an empty cell gives true, while an unlisted
		/// name gives false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, ()=>propName switch 
			{
				 "DepositUid" => Row["DepositUid"] == DBNull.Value,
				 "AppointmentUid" => Row["AppointmentUid"] == DBNull.Value,
				 "Void" => Row["Void"] == DBNull.Value,
				 "Credited" => Row["Credited"] == DBNull.Value,
				 "ReferenceNumber" => Row["ReferenceNumber"] == DBNull.Value,
				 "ReferenceNumberForSpread" => Row["ReferenceNumberForSpread"] == DBNull.Value,
				 "AmountInverse" => Row["AmountInverse"] == DBNull.Value,
				 "AllocatedAmountInverse" => Row["AllocatedAmountInverse"] == DBNull.Value,
				 "UnallocatedAmountInverse" => Row["UnallocatedAmountInverse"] == DBNull.Value,
				 "WhoPaidPersonUid" => Row["WhoPaidPersonUid"] == DBNull.Value,
				 "WhoPaidInsuranceCarrierUid" => Row["WhoPaidInsuranceCarrierUid"] == DBNull.Value,
				 "WhoPaidName" => Row["WhoPaidName"] == DBNull.Value,
				 "DepositDate" => Row["DepositDate"] == DBNull.Value,
				 "PaymentTypeUid" => Row["PaymentTypeUid"] == DBNull.Value,
				 "PaymentTypeName" => Row["PaymentTypeName"] == DBNull.Value,
				 "DepositMacroUid" => Row["DepositMacroUid"] == DBNull.Value,
				 "DepositMacroName" => Row["DepositMacroName"] == DBNull.Value,
				 "AppointmentRequired" => Row["AppointmentRequired"] == DBNull.Value,
				 "LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
				 "LastModifiedByName" => Row["LastModifiedByName"] == DBNull.Value,
				 "Comment" => Row["Comment"] == DBNull.Value,
				 "IsFullyAllocated" => Row["IsFullyAllocated"] == DBNull.Value,
				 "TotalPayment" => Row["TotalPayment"] == DBNull.Value,
				 "TotalAdjustment" => Row["TotalAdjustment"] == DBNull.Value,
				 "ARBatchUid" => Row["ARBatchUid"] == DBNull.Value,
				 "ARBatchName" => Row["ARBatchName"] == DBNull.Value,
				 "GLDate" => Row["GLDate"] == DBNull.Value,
				 "IsLocked" => Row["IsLocked"] == DBNull.Value,
				 "IsClosed" => Row["IsClosed"] == DBNull.Value,
				 "BatchState" => Row["BatchState"] == DBNull.Value,
				 "TargetFinancialCenterUid" => Row["TargetFinancialCenterUid"] == DBNull.Value,
				 "TargetFinancialCenterName" => Row["TargetFinancialCenterName"] == DBNull.Value,
				_ => false
			});
		}

		/// <summary>
		/// Only fourteen columns are checked: DepositUid, Void, ReferenceNumberForSpread,
		/// AmountInverse, UnallocatedAmountInverse, DepositDate, PaymentTypeUid, TotalAdjustment,
		/// ARBatchUid, ARBatchName, GLDate, IsLocked, IsClosed and BatchState. Others, such as
		/// AppointmentUid, Credited, Comment or TotalPayment, may be DBNull on a complete row. The
		/// trailing true only closes the chain of &amp;&amp; so every column line can end the same
		/// way.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					this.Row["DepositUid"]    != DBNull.Value &&
					this.Row["Void"] != DBNull.Value &&
					this.Row["ReferenceNumberForSpread"] != DBNull.Value &&
					this.Row["AmountInverse"] != DBNull.Value &&
					this.Row["UnallocatedAmountInverse"] != DBNull.Value &&
					this.Row["DepositDate"] != DBNull.Value &&
					this.Row["PaymentTypeUid"] != DBNull.Value &&
					this.Row["TotalAdjustment"] != DBNull.Value &&
					this.Row["ARBatchUid"] != DBNull.Value &&
					this.Row["ARBatchName"] != DBNull.Value &&
					this.Row["GLDate"] != DBNull.Value &&
					this.Row["IsLocked"] != DBNull.Value &&
					this.Row["IsClosed"] != DBNull.Value &&
					this.Row["BatchState"] != DBNull.Value &&
				true; 
			}
		}

		/// <summary>
		/// Returns the boxed value for a property name. Every non-Guid column is tested for DBNull
		/// first and gives null when empty. Every Guid column goes straight to its getter, so an
		/// empty Guid cell yields whatever GetRowValue returns for it.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid cases such as this one have no DBNull test, unlike the string, decimal,
				// bool, int and date cases below.
				case "DepositUid": 
					return this.DepositUid;
				case "AppointmentUid": 
					return this.AppointmentUid;
				// For example, a cell holding 1 gives a boxed int 1, and an empty cell gives null
				// instead of reaching the int getter.
				case "Void": 
					if (Row["Void"] == DBNull.Value)
					{
						return null;
					}
					return this.Void;
				case "Credited": 
					if (Row["Credited"] == DBNull.Value)
					{
						return null;
					}
					return this.Credited;
				case "ReferenceNumber": 
					if (Row["ReferenceNumber"] == DBNull.Value)
					{
						return null;
					}
					return this.ReferenceNumber;
				case "ReferenceNumberForSpread": 
					if (Row["ReferenceNumberForSpread"] == DBNull.Value)
					{
						return null;
					}
					return this.ReferenceNumberForSpread;
				case "AmountInverse": 
					if (Row["AmountInverse"] == DBNull.Value)
					{
						return null;
					}
					return this.AmountInverse;
				case "AllocatedAmountInverse": 
					if (Row["AllocatedAmountInverse"] == DBNull.Value)
					{
						return null;
					}
					return this.AllocatedAmountInverse;
				case "UnallocatedAmountInverse": 
					if (Row["UnallocatedAmountInverse"] == DBNull.Value)
					{
						return null;
					}
					return this.UnallocatedAmountInverse;
				case "WhoPaidPersonUid": 
					return this.WhoPaidPersonUid;
				case "WhoPaidInsuranceCarrierUid": 
					return this.WhoPaidInsuranceCarrierUid;
				case "WhoPaidName": 
					if (Row["WhoPaidName"] == DBNull.Value)
					{
						return null;
					}
					return this.WhoPaidName;
				case "DepositDate": 
					if (Row["DepositDate"] == DBNull.Value)
					{
						return null;
					}
					return this.DepositDate;
				case "PaymentTypeUid": 
					return this.PaymentTypeUid;
				case "PaymentTypeName": 
					if (Row["PaymentTypeName"] == DBNull.Value)
					{
						return null;
					}
					return this.PaymentTypeName;
				case "DepositMacroUid": 
					return this.DepositMacroUid;
				case "DepositMacroName": 
					if (Row["DepositMacroName"] == DBNull.Value)
					{
						return null;
					}
					return this.DepositMacroName;
				case "AppointmentRequired": 
					if (Row["AppointmentRequired"] == DBNull.Value)
					{
						return null;
					}
					return this.AppointmentRequired;
				case "LastModifiedByUid": 
					return this.LastModifiedByUid;
				case "LastModifiedByName": 
					if (Row["LastModifiedByName"] == DBNull.Value)
					{
						return null;
					}
					return this.LastModifiedByName;
				case "Comment": 
					if (Row["Comment"] == DBNull.Value)
					{
						return null;
					}
					return this.Comment;
				case "IsFullyAllocated": 
					if (Row["IsFullyAllocated"] == DBNull.Value)
					{
						return null;
					}
					return this.IsFullyAllocated;
				case "TotalPayment": 
					if (Row["TotalPayment"] == DBNull.Value)
					{
						return null;
					}
					return this.TotalPayment;
				case "TotalAdjustment": 
					if (Row["TotalAdjustment"] == DBNull.Value)
					{
						return null;
					}
					return this.TotalAdjustment;
				case "ARBatchUid": 
					return this.ARBatchUid;
				case "ARBatchName": 
					if (Row["ARBatchName"] == DBNull.Value)
					{
						return null;
					}
					return this.ARBatchName;
				case "GLDate": 
					if (Row["GLDate"] == DBNull.Value)
					{
						return null;
					}
					return this.GLDate;
				case "IsLocked": 
					if (Row["IsLocked"] == DBNull.Value)
					{
						return null;
					}
					return this.IsLocked;
				case "IsClosed": 
					if (Row["IsClosed"] == DBNull.Value)
					{
						return null;
					}
					return this.IsClosed;
				case "BatchState": 
					if (Row["BatchState"] == DBNull.Value)
					{
						return null;
					}
					return this.BatchState;
				case "TargetFinancialCenterUid": 
					return this.TargetFinancialCenterUid;
				case "TargetFinancialCenterName": 
					if (Row["TargetFinancialCenterName"] == DBNull.Value)
					{
						return null;
					}
					return this.TargetFinancialCenterName;
				 // Names not matched above go to the base implementation, which is where any
				 // properties the base class defines are resolved.
				 default: return base.GetProperty(propName);
			}
		}
	}
	
	    /// <summary>
    /// Summary description for ViewDepositRelation.
    /// Use this class to retrieve a list of ViewDeposit using the fluent interface methods.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewDepositRelation : ObjectRelationBase<ViewDeposit>
	{
		/// <summary>
		/// The owning entity object and the relation name are passed to the base, which resolves
		/// the related ViewDeposit rows.
		/// </summary>
		public ViewDepositRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Overload that also passes update and delete Rule values to the base relation.
		/// </summary>
		public ViewDepositRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Each call creates a fresh empty list from the entity map factory and fills it, so every
		/// caller receives its own list rather than a shared one.
		/// </summary>
		public IEntityObjectList<ViewDeposit> GetReadOnlyList()
		{
			IEntityObjectList<ViewDeposit> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDeposit>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by the single named property in the given direction. The name is passed through
		/// unchecked to CopyToListAndSort.
		/// </summary>
		public IEntityObjectList<ViewDeposit> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewDeposit> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDeposit>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several property names, passed in the given order, with one direction for all
		/// of them.
		/// </summary>
		public IEntityObjectList<ViewDeposit> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewDeposit> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDeposit>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Lets the caller supply the ordering through a non-generic IComparer instead of property
		/// names.
		/// </summary>
		public IEntityObjectList<ViewDeposit> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewDeposit> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDeposit>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Forwards to the base Find, exposing it under the ViewDeposit list type for the fluent
		/// interface.
		/// </summary>
		public IEntityObjectList<ViewDeposit> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters);
		}
	}
		
    /// <summary>
    /// Summary description for ViewDepositFactory.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewDepositFactory : ObjectFactoryView<ViewDeposit>
	{
		public ViewDepositFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// ReplaceObject delegates to the base ReloadObject for the given id, not to a base method
		/// of the same name.
		/// </summary>
		public ViewDeposit ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		/// <summary>
		/// The base prefix is required: without it, C# would resolve this call to this same method
		/// and recurse until the stack overflows.
		/// </summary>
		public ViewDeposit FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		/// <summary>
		/// Also uses base explicitly to avoid calling itself. The string overload below funnels
		/// into this method.
		/// </summary>
		public IEntityObjectList<ViewDeposit> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Qualifier.Format builds a Qualifier from the format and parameters, and the query then
		/// runs through the Qualifier overload above, so both paths share one lookup.
		/// </summary>
		public IEntityObjectList<ViewDeposit> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with the given arguments through the base
		/// FindStoredProcedure and returns its ViewDeposit list.
		/// </summary>
		public IEntityObjectList<ViewDeposit> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Delegates with base explicitly, since an unqualified call would resolve to this method
		/// itself.
		/// </summary>
		public IEntityObjectList<ViewDeposit> FindAllObjects()
		{
			return base.FindAllObjects();
		}
		/// <summary>
		/// Goes through Context rather than the factory base. The cast throws InvalidCastException
		/// if the context returns a non-null list of another type.
		/// </summary>
		public IEntityObjectList<ViewDeposit> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewDeposit>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}

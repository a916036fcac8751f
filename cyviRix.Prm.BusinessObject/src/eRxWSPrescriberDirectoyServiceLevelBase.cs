/*
 * Gives typed access to one eRxWSPrescriberDirectoyServiceLevel DataRow, with reads and writes
 * wrapped in the context's lock for this entity's table. A newly created row gets defaults for its
 * key, Inactive and LastModifiedDate, and every instance registers its link to
 * eRxWSPharmacyClearinghouse. GetProperty and SetProperty give name-based access that maps null to
 * DBNull or Guid.Empty. The relation class copies related objects into lists made through
 * EntityMapFactory. The factory wraps a single Guid key into the object arrays its base methods
 * expect and builds qualifiers from format strings.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class eRxWSPrescriberDirectoyServiceLevelBase : EntityObject<eRxWSPrescriberDirectoyServiceLevel>
	{

		/// <summary>
		/// Runs only for rows flagged IsCreated, and fills each column only while it is still
		/// DBNull. A key or date the caller already placed in the row is therefore kept. Defaults:
		/// a new Guid key, Inactive false and LastModifiedDate set to the current UTC time, all
		/// under the table's write lock.
		/// </summary>
		public eRxWSPrescriberDirectoyServiceLevelBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (Row["eRxWSPrescriberDirectoyServiceLevelUid"] is DBNull) {
						Row["eRxWSPrescriberDirectoyServiceLevelUid"] = Guid.NewGuid();
					}
					if (Row["Inactive"] is DBNull) {
						Row["Inactive"] = false;
					}
					if (Row["LastModifiedDate"] is DBNull) {
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}

				});

			}

			// Registered for every instance, created or loaded, so the eRxWSPharmacyClearinghouse
			// property can resolve its related object.
			AddRelation("eRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse"));
		}

		
		public virtual System.Guid eRxWSPrescriberDirectoyServiceLevelUid 
		{
			get
			{
				return GetRowValue<System.Guid>("eRxWSPrescriberDirectoyServiceLevelUid",false);
			}
			set 
			{
				SetRowValue<System.Guid>("eRxWSPrescriberDirectoyServiceLevelUid", value,true);
			}
		}
		
		public virtual System.Guid eRxWSPharmacyClearinghouseUid 
		{
			get
			{
				return GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid",false);
			}
			set 
			{
				SetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", value,true);
			}
		}
		
		public virtual string ServiceLevel 
		{
			get
			{
				return GetRowValue<string>("ServiceLevel");
			}
			set 
			{
				SetRowValue<string>("ServiceLevel", value);
			}
		}
		
		public virtual int BitValue 
		{
			get
			{
				return GetRowValue<int>("BitValue");
			}
			set 
			{
				SetRowValue<int>("BitValue", value);
			}
		}
		
		public virtual bool Inactive 
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive");
			}
			set 
			{
				SetRowValue<System.Boolean>("Inactive", value);
			}
		}

		public virtual PrmDateTime LastModifiedDate 
		{
			get
			{
				// Wraps the stored DateTime in a PrmDateTime on each read.
				return new PrmDateTime(GetRowValue<DateTime>("LastModifiedDate"));
			}
			set 
			{
				// Null or PrmDateTime.Min stores DBNull; other values are converted to DateTime.
				// Assigning PrmDateTime.Min therefore clears the column instead of storing the
				// minimum date.
				SetRowValue<PrmDateTime>("LastModifiedDate", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(System.DateTime)));
			}
		}
		
		public virtual Guid LastModifiedByUid 
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set 
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}



		
		public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse
		{
			get
			{
				// Only the foreign-key read is done under the read lock. A DBNull key returns null
				// without any lookup; otherwise the related object is fetched by that key.
				var obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["eRxWSPharmacyClearinghouseUid"]; });
				if (obj != DBNull.Value) {
					return (ListeRxWSPharmacyClearinghouse)GetRelatedObject("ListeRxWSPharmacyClearinghouse", obj);
				}
				return null;
			}
			set 
			{
				// Both relation setters go through SetRelatedObject with the same key column on
				// each side.
				SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
		}

		public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred
		{
			get
			{
				// The lookup runs inside the read lock and uses Preferred together with
				// ForceReload. Unlike the plain eRxWSPharmacyClearinghouse property, it always
				// goes through GetObjectFromTable. A DBNull key still yields null.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object value = Row["eRxWSPharmacyClearinghouseUid"];
					if (value != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListeRxWSPharmacyClearinghouse>(value, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					}
					return null;
				});
			}
			set 
			{
				SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
		}
		

		public override bool IsDBNullValue(string propName)
		{
			// Checks the raw row under the read lock; any name not listed returns false instead of
			// throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
				switch(propName)
				{
					case "eRxWSPrescriberDirectoyServiceLevelUid" : return Row["eRxWSPrescriberDirectoyServiceLevelUid"] is DBNull;
					case "eRxWSPharmacyClearinghouseUid" : return Row["eRxWSPharmacyClearinghouseUid"] is DBNull;
					case "ServiceLevel" : return Row["ServiceLevel"] is DBNull;
					case "BitValue" : return Row["BitValue"] is DBNull;
					case "Inactive" : return Row["Inactive"] is DBNull;
					case "LastModifiedDate" : return Row["LastModifiedDate"] is DBNull;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] is DBNull;
					default : return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Requires the key, the clearinghouse key, ServiceLevel, BitValue and Inactive to
				// be non-null; LastModifiedDate and LastModifiedByUid may stay empty.
				return Row["eRxWSPrescriberDirectoyServiceLevelUid"] != DBNull.Value && 
					   Row["eRxWSPharmacyClearinghouseUid"] != DBNull.Value && 
					   Row["ServiceLevel"] != DBNull.Value && 
					   Row["BitValue"] != DBNull.Value && 
					   Row["Inactive"] != DBNull.Value;
			}
		}

		/// <summary>
		/// The nullable scalar columns return null when the row holds DBNull, so callers never see
		/// a boxed default such as 0 for an empty BitValue. The Guid properties return their
		/// getter's value directly. Names not listed go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "eRxWSPrescriberDirectoyServiceLevelUid" : return eRxWSPrescriberDirectoyServiceLevelUid;
				case "eRxWSPharmacyClearinghouseUid" : return eRxWSPharmacyClearinghouseUid;
				case "ServiceLevel" : return Row["ServiceLevel"] is DBNull ? null : ServiceLevel;
				case "BitValue" : return Row["BitValue"] is DBNull ? null : (object)BitValue;
				case "Inactive" : return Row["Inactive"] is DBNull ? null : (object)Inactive;
				case "LastModifiedDate" : return Row["LastModifiedDate"] is DBNull ? null : LastModifiedDate;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "eRxWSPharmacyClearinghouse" : return eRxWSPharmacyClearinghouse;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For Guid properties, null is converted as Guid.Empty. For other columns, null writes
		/// DBNull directly under the write lock, bypassing the typed setter. A non-null value is
		/// converted first, so "5" sets BitValue to 5 and "true" sets Inactive to true.
		/// LastModifiedDate takes any value through the PrmDateTime constructor.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "eRxWSPrescriberDirectoyServiceLevelUid" : eRxWSPrescriberDirectoyServiceLevelUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "eRxWSPharmacyClearinghouseUid" : eRxWSPharmacyClearinghouseUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ServiceLevel" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ServiceLevel"] = DBNull.Value; }); } else { ServiceLevel = (System.String) Convert.ChangeType(value, typeof(System.String)); } break;
				case "BitValue" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["BitValue"] = DBNull.Value; }); } else { BitValue = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); } break;
				case "Inactive" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); } else { Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); } break;
				case "LastModifiedDate" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); } else { LastModifiedDate = new PrmDateTime(value); } break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
	
	[ExcludeFromCodeCoverage]
	public class eRxWSPrescriberDirectoyServiceLevelRelation : Neo.Framework.ObjectRelationBase<eRxWSPrescriberDirectoyServiceLevel>
	{

		public eRxWSPrescriberDirectoyServiceLevelRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		
		public eRxWSPrescriberDirectoyServiceLevelRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}


		/// <summary>
		/// Fills a fresh list from EntityMapFactory with the related objects and makes it
		/// read-only; the GetSortedList overloads follow the same pattern, sorting instead.
		/// </summary>
		public IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> GetReadOnlyList() 
		{
			IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> col = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSPrescriberDirectoyServiceLevel>();
			this.CopyToListAndMakeReadOnly(col);
			return col;
		}
		
		public IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> GetSortedList(string propName, SortDirection dir) 
		{
			IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> col = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSPrescriberDirectoyServiceLevel>();
			this.CopyToListAndSort(col, propName, dir);
			return col;
		}

		public IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> GetSortedList(string[] propertyNames, SortDirection dir) 
		{
			IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> col = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSPrescriberDirectoyServiceLevel>();
			this.CopyToListAndSort(col, propertyNames, dir);
			return col;
		}

		public IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> GetSortedList(IComparer comparer) 
		{
			IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> col = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSPrescriberDirectoyServiceLevel>();
			this.CopyToListAndSort(col, comparer);
			return col;
		}

		public IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> Find(string qualifierFormat, params object[] parameters) 
		{
			// Casts the base result to the typed list interface.
			return (IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel>)(base.Find(qualifierFormat, parameters));
		}
	}
	
	[ExcludeFromCodeCoverage]
	public class eRxWSPrescriberDirectoyServiceLevelFactory : ObjectFactoryTable<eRxWSPrescriberDirectoyServiceLevel>
	{

		public eRxWSPrescriberDirectoyServiceLevelFactory(ObjectContext context) : base(context) {}
		
		/// <summary>
		/// The single Guid key is wrapped in a one-element array, as the base expects key values in
		/// key-column order.
		/// </summary>
		public eRxWSPrescriberDirectoyServiceLevel CreateObject(System.Guid pkvalue) 
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		
		public eRxWSPrescriberDirectoyServiceLevel ReplaceObject(System.Guid arg0) 
		{
			// Despite its name, this reloads the object with the given key through ReloadObject.
			return base.ReloadObject(new object[] { arg0 });
		}
		
		public eRxWSPrescriberDirectoyServiceLevel FindObject(System.Guid arg0) 
		{
			return base.FindObject(new object[] { arg0 });
		}
		
		public IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> Find(string qualifierFormat, params object[] parameters) 
		{
			// Builds the qualifier from the format string and its parameters, then searches like
			// the Qualifier overload.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the result to the
			// typed list.
			return (IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel>)(this.FindStoredProcedure(sSPName, args));
		}
		
		public IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> FindAllObjects() 
		{
			return (IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel>)(base.FindAllObjects());
		}
		
		public IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Delegates to the context's ReplaceEntityList with the stored procedure name and
			// arguments.
			return (IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel>)(this.Context.ReplaceEntityList(sSPName, args));
		}
		
		public IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			// Same qualifier building as Find, with the number of returned objects capped by
			// limit.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxWSPrescriberDirectoyServiceLevel>)(base.FindWithLimit(limit, q));
		}
	}
}

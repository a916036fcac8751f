/*
 * Exposes rows of fdb_classification_ahfs as entity objects with get-only properties for the Neo
 * layer. fdb_classification_ahfsFactory, built on the view factory base, loads entities by Guid
 * key, qualifier, stored procedure or all at once. fdb_classification_ahfsBase reads each column
 * from the entity's DataRow through typed getters, through Null twins that turn DBNull into null,
 * and through the name-keyed GetProperty and IsDBNullValue used by generic callers.
 * fdb_classification_ahfsRelation copies related entities into new read-only or sorted lists. The
 * Null twins and IsDBNullValue take the context's read lock on the map's table name, and
 * LastModifiedDate is converted to local time on the way out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage] 
	public partial class fdb_classification_ahfs : fdb_classification_ahfsBase
	{
		
		/// <summary>
		/// Hides the base Factory and returns the factory stored for exactly
		/// typeof(fdb_classification_ahfs) in the shared EntityMapFactory.
		/// </summary>
		public static new ObjectFactory Factory
		{
			get { return ObjectContext.EntityMapFactory.Factories[typeof(fdb_classification_ahfs)]; }
		}
	}

	/// <summary>
	/// Derives from the view factory base and offers lookup by the Guid key, reload and list
	/// queries; no create method is declared here.
	/// </summary>
	[ExcludeFromCodeCoverage] 
	public class fdb_classification_ahfsFactory : ObjectFactoryView<fdb_classification_ahfs>
	{	
		public fdb_classification_ahfsFactory(ObjectContext context) : base (context)
		{}

		public fdb_classification_ahfs ReplaceObject( Guid arg0 )
		{
			// Named Replace but served by the base ReloadObject, with the single Guid key packed
			// into the array form the base takes.
			return base.ReloadObject(new object[] { arg0 });
		}

		public fdb_classification_ahfs FindObject(Guid arg0)
		{
			// The base lookup returns an untyped result, so the cast narrows it to the entity
			// type.
			return (fdb_classification_ahfs) base.FindObject(new object[] { arg0 } );
		}

		public new IEntityObjectList<fdb_classification_ahfs> Find(Qualifier q)
		{
			// Hides the base Find only to give callers the typed list; the qualifier is passed on
			// unchanged.
			return base.Find(q);
		}

		public IEntityObjectList<fdb_classification_ahfs> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier first, so both Find
			// overloads end in the same base call.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<fdb_classification_ahfs>)base.Find(q);
		}

		public IEntityObjectList<fdb_classification_ahfs> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the stored procedure named by sSPName with args through the base
			// FindStoredProcedure and casts the result to the typed list.
			return (IEntityObjectList<fdb_classification_ahfs>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<fdb_classification_ahfs> FindAllObjects()
		{
			// Casts the untyped result of the base FindAllObjects to the typed list.
			return (IEntityObjectList<fdb_classification_ahfs>)base.FindAllObjects();
		}

		public IEntityObjectList<fdb_classification_ahfs> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context instead of the base factory, so the cast relies on the
			// context returning a list of this entity type.
			return (IEntityObjectList<fdb_classification_ahfs>)Context.ReplaceEntityList(sSPName, args);
		}

	}

	/// <summary>
	/// Each property reads its column from the entity's DataRow through GetRowValue; only getters
	/// are declared, so none of these values can be set through them.
	/// </summary>
	[ExcludeFromCodeCoverage] 
	public class fdb_classification_ahfsBase : EntityObject<fdb_classification_ahfs>
	{
		#region Wrapped Properties 
		
		public virtual System.Guid PK
		{
			get
			{
				return GetRowValue<System.Guid>("PK",false);
			}
		}
		
		public virtual string classid
		{
			get
			{
				return GetRowValue<string>("classid",true);
			}
		}
		
		public virtual string description1
		{
			get
			{
				return GetRowValue<string>("description1",false);
			}
		}
		
		public virtual string description2
		{
			get
			{
				return GetRowValue<string>("description2",false);
			}
		}
		
		public virtual string description3
		{
			get
			{
				return GetRowValue<string>("description3",false);
			}
		}
		
		public virtual string description4
		{
			get
			{
				return GetRowValue<string>("description4",false);
			}
		}
		
		public virtual string description5
		{
			get
			{
				return GetRowValue<string>("description5",false);
			}
		}
		
		public virtual string description6
		{
			get
			{
				return GetRowValue<string>("description6",false);
			}
		}
		
		public virtual short ultimatechildind
		{
			get
			{
				return GetRowValue<short>("ultimatechildind",false);
			}
		}
		
		/// <summary>
		/// Returns null when the ultimatechildind column holds DBNull, and otherwise reads through
		/// the typed ultimatechildind property, so a stored 1 comes back as 1; the check and the
		/// read both run under the table's read lock.
		/// </summary>
		public virtual System.Nullable<short> ultimatechildindNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				     object val = Row["ultimatechildind"];
				     if(val == DBNull.Value)
				     	return (System.Nullable<short>) null;
				     return (System.Nullable<short>)ultimatechildind;
				});
			}
		}
		
		public virtual short directdruglinkind
		{
			get
			{
				return GetRowValue<short>("directdruglinkind",false);
			}
		}
		
		/// <summary>
		/// Same DBNull-to-null pattern as ultimatechildindNull, applied to directdruglinkind.
		/// </summary>
		public virtual System.Nullable<short> directdruglinkindNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				     object val = Row["directdruglinkind"];
				     if(val == DBNull.Value)
				     	return (System.Nullable<short>) null;
				     return (System.Nullable<short>)directdruglinkind;
				});
			}
		}
		
		public virtual string parentid
		{
			get
			{
				return GetRowValue<string>("parentid",false);
			}
		}
		
		public virtual short formularylevelind
		{
			get
			{
				return GetRowValue<short>("formularylevelind",false);
			}
		}
		
		/// <summary>
		/// Same DBNull-to-null pattern, applied to formularylevelind.
		/// </summary>
		public virtual System.Nullable<short> formularylevelindNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				     object val = Row["formularylevelind"];
				     if(val == DBNull.Value)
				     	return (System.Nullable<short>) null;
				     return (System.Nullable<short>)formularylevelind;
				});
			}
		}
		
		public virtual int presentationseqno
		{
			get
			{
				return GetRowValue<int>("presentationseqno",false);
			}
		}
		
		/// <summary>
		/// Same pattern for the int presentationseqno column: DBNull gives null, and a stored 3
		/// gives 3.
		/// </summary>
		public virtual System.Nullable<int> presentationseqnoNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				     object val = Row["presentationseqno"];
				     if(val == DBNull.Value)
				     	return (System.Nullable<int>) null;
				     return (System.Nullable<int>)presentationseqno;
				});
			}
		}
		
		public virtual string ultiparentid
		{
			get
			{
				return GetRowValue<string>("ultiparentid",false);
			}
		}
		
		public virtual short hierarchylevel
		{
			get
			{
				return GetRowValue<short>("hierarchylevel",false);
			}
		}
		
		public virtual System.Nullable<short> hierarchylevelNull
		{
			get
			{
				// Same DBNull-to-null pattern, applied to hierarchylevel.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				     object val = Row["hierarchylevel"];
				     if(val == DBNull.Value)
				     	return (System.Nullable<short>) null;
				     return (System.Nullable<short>)hierarchylevel;
				});
			}
		}
		
		public virtual int sortnumber
		{
			get
			{
				return GetRowValue<int>("sortnumber",false);
			}
		}
		
		public virtual System.Nullable<int> sortnumberNull
		{
			get
			{
				// Same pattern for the int sortnumber column.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				     object val = Row["sortnumber"];
				     if(val == DBNull.Value)
				     	return (System.Nullable<int>) null;
				     return (System.Nullable<int>)sortnumber;
				});
			}
		}
		
		public virtual short retiredind
		{
			get
			{
				return GetRowValue<short>("retiredind",false);
			}
		}
		
		public virtual System.Nullable<short> retiredindNull
		{
			get
			{
				// Same DBNull-to-null pattern, applied to retiredind.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				     object val = Row["retiredind"];
				     if(val == DBNull.Value)
				     	return (System.Nullable<short>) null;
				     return (System.Nullable<short>)retiredind;
				});
			}
		}
		
		/// <summary>
		/// retireddate is mapped as a string, not a DateTime, so callers that need a date must
		/// parse it themselves.
		/// </summary>
		public virtual string retireddate
		{
			get
			{
				return GetRowValue<string>("retireddate",false);
			}
		}
		
		public virtual string altcode
		{
			get
			{
				return GetRowValue<string>("altcode",false);
			}
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// A DateTime.MinValue result is returned unchanged instead of being converted; any
				// other value goes through ToLocalTime, which treats a value of Unspecified kind
				// as UTC.
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate",true);
				if(dt != DateTime.MinValue)
					return dt.ToLocalTime();
				return dt;
			}
		}
		#endregion 
		
		#region Methods 
		public override bool IsDBNullValue(string propName)
		{
			// Maps a property name to a DBNull check on its column, all under the table's read
			// lock; names outside the switch, misspellings included, return false instead of
			// throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
				{
					switch (propName)
					{
						case "PK":
							return Row["PK"] == DBNull.Value;
						case "classid":
							return Row["classid"] == DBNull.Value;
						case "description1":
							return Row["description1"] == DBNull.Value;
						case "description2":
							return Row["description2"] == DBNull.Value;
						case "description3":
							return Row["description3"] == DBNull.Value;
						case "description4":
							return Row["description4"] == DBNull.Value;
						case "description5":
							return Row["description5"] == DBNull.Value;
						case "description6":
							return Row["description6"] == DBNull.Value;
						case "ultimatechildind":
							return Row["ultimatechildind"] == DBNull.Value;
						case "directdruglinkind":
							return Row["directdruglinkind"] == DBNull.Value;
						case "parentid":
							return Row["parentid"] == DBNull.Value;
						case "formularylevelind":
							return Row["formularylevelind"] == DBNull.Value;
						case "presentationseqno":
							return Row["presentationseqno"] == DBNull.Value;
						case "ultiparentid":
							return Row["ultiparentid"] == DBNull.Value;
						case "hierarchylevel":
							return Row["hierarchylevel"] == DBNull.Value;
						case "sortnumber":
							return Row["sortnumber"] == DBNull.Value;
						case "retiredind":
							return Row["retiredind"] == DBNull.Value;
						case "retireddate":
							return Row["retireddate"] == DBNull.Value;
						case "altcode":
							return Row["altcode"] == DBNull.Value;
						case "LastModifiedByUid":
							return Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate":
							return Row["LastModifiedDate"] == DBNull.Value;
						default:
							return false;
					}
				});
		}

		public override bool IsComplete
		{
			get
			{
				// An entity counts as complete once PK and classid both hold non-DBNull values;
				// every other column may be empty.
				return 
					Row["PK"] != DBNull.Value 
					&& Row["classid"] != DBNull.Value 
				;
			}
		}

		public override object GetProperty(string propName)
		{
			// Returns boxed values by name, with null for any nullable column that holds DBNull,
			// so a DBNull hierarchylevel yields null and not 0; PK and LastModifiedByUid are
			// returned without that check.
			switch (propName)
			{
				case "PK":
					return PK;
				case "classid":
					return (Row["classid"] == DBNull.Value ? null : (object)classid);
				case "description1":
					return (Row["description1"] == DBNull.Value ? null : (object)description1);
				case "description2":
					return (Row["description2"] == DBNull.Value ? null : (object)description2);
				case "description3":
					return (Row["description3"] == DBNull.Value ? null : (object)description3);
				case "description4":
					return (Row["description4"] == DBNull.Value ? null : (object)description4);
				case "description5":
					return (Row["description5"] == DBNull.Value ? null : (object)description5);
				case "description6":
					return (Row["description6"] == DBNull.Value ? null : (object)description6);
				case "ultimatechildind":
					return (Row["ultimatechildind"] == DBNull.Value ? null : (object)ultimatechildind);
				case "directdruglinkind":
					return (Row["directdruglinkind"] == DBNull.Value ? null : (object)directdruglinkind);
				case "parentid":
					return (Row["parentid"] == DBNull.Value ? null : (object)parentid);
				case "formularylevelind":
					return (Row["formularylevelind"] == DBNull.Value ? null : (object)formularylevelind);
				case "presentationseqno":
					return (Row["presentationseqno"] == DBNull.Value ? null : (object)presentationseqno);
				case "ultiparentid":
					return (Row["ultiparentid"] == DBNull.Value ? null : (object)ultiparentid);
				case "hierarchylevel":
					return (Row["hierarchylevel"] == DBNull.Value ? null : (object)hierarchylevel);
				case "sortnumber":
					return (Row["sortnumber"] == DBNull.Value ? null : (object)sortnumber);
				case "retiredind":
					return (Row["retiredind"] == DBNull.Value ? null : (object)retiredind);
				case "retireddate":
					return (Row["retireddate"] == DBNull.Value ? null : (object)retireddate);
				case "altcode":
					return (Row["altcode"] == DBNull.Value ? null : (object)altcode);
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					// Returns the value after the local-time conversion done in the
					// LastModifiedDate getter, not the raw stored value.
					return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
			}
			// Names that are not in the switch are left to the base entity.
			return base.GetProperty(propName);
		}
		#endregion 
		
		#region Constructor
		/// <summary>
		/// Built from an existing DataRow and context, both passed straight to the base entity.
		/// </summary>
		public fdb_classification_ahfsBase(DataRow aRow,ObjectContext aContext) : base(aRow,aContext)
		{
			bool col_PrimaryKeyPK_Created = IsCreated;
		}
		#endregion
	}

	[ExcludeFromCodeCoverage] 
	public class fdb_classification_ahfsRelation : ObjectRelationBase<fdb_classification_ahfs>
	{
		public fdb_classification_ahfsRelation(IEntityObject eo,string aRelation) : base(eo,aRelation) {}
		
		public fdb_classification_ahfsRelation(IEntityObject eo,string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule) {}

		public IEntityObjectList<fdb_classification_ahfs> GetReadOnlyList()
		{
			// Each call creates a new list from the EntityMapFactory; the base copies the related
			// entities into it and marks it read-only.
			IEntityObjectList<fdb_classification_ahfs> l = ObjectContext.EntityMapFactory.CreateEntityList<fdb_classification_ahfs>();
			base.CopyToListAndMakeReadOnly( l );
			return l;
		}
		
		public IEntityObjectList<fdb_classification_ahfs> GetSortedList(string propName, SortDirection dir)
		{
			// Sorts by one property name in the given direction into a new list that the base
			// fills.
			IEntityObjectList<fdb_classification_ahfs> l = ObjectContext.EntityMapFactory.CreateEntityList<fdb_classification_ahfs>();
			base.CopyToListAndSort( l, propName,dir );
			return l;
		}
		
		public IEntityObjectList<fdb_classification_ahfs> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Works like the single-name overload, but all the property names are handed to the
			// base sort together.
			IEntityObjectList<fdb_classification_ahfs> l = ObjectContext.EntityMapFactory.CreateEntityList<fdb_classification_ahfs>();
			base.CopyToListAndSort( l, propertyNames, dir );
			return l;
		}
		
		public IEntityObjectList<fdb_classification_ahfs> GetSortedList(IComparer comparer)
		{
			// Ordering comes entirely from the supplied comparer instead of property names.
			IEntityObjectList<fdb_classification_ahfs> l = ObjectContext.EntityMapFactory.CreateEntityList<fdb_classification_ahfs>();
			base.CopyToListAndSort( l, comparer );
			return l;
		}

		public new IEntityObjectList<fdb_classification_ahfs> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find so callers get the typed list; the format and parameters go to
			// the base unchanged.
			return (IEntityObjectList<fdb_classification_ahfs>)base.Find(qualifierFormat, parameters);
		}
	}
}

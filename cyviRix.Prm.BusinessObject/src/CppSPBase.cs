using System;
using System.Data;
using System.Runtime;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity implementation for CppSP.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class CppSPBase : EntityObject<CppSP>
	{
		/// <summary>
		/// The <see cref="CppSPBase"/> object constructor is responsible to fill the
		/// <see cref="EntityObject"/> basic construction and populate init default values
		/// in order to ensure all mandatory properties will be filled within a BeginCreate/EndCreate
		/// block.
		/// </summary>
		/// <param name="aRow">The row where this <see cref="EntityObject"/> resides.</param>
		/// <param name="aContext">The <see cref="ObjectContext"/> that owns this <see cref="EntityObject"/>.</param>
		public CppSPBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				// Defaults are written under the table's write lock so the row is not read
				// half-initialised by another thread.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{
					// Only DBNull columns are filled, so values already supplied by the caller are
					// kept; new rows get a fresh Guid key, order 0, the current UTC time and
					// UserDefined 1.
					if (Row["CppSPUid"] == DBNull.Value) Row["CppSPUid"] = Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
				});
			}
			// Relation names must match those registered by the map, otherwise the lookup finds no
			// relation info.
			AddRelation("Cpp", EntityMap.GetRelationInfo("Cpp"));
			AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
		}
		#region Basic methods and properties
		#region CppSPUid
		/// <summary>
		/// Gets or sets the CppSPUid value.
		/// </summary>
		public virtual Guid CppSPUid
		{
			get
			{
				return GetRowValue<Guid>("CppSPUid", false);
			}
			set
			{
				SetRowValue<Guid>("CppSPUid", value, true);
			}
		}
		#endregion
		#region CppUid
		/// <summary>
		/// Gets or sets the CppUid value.
		/// </summary>
		public virtual Guid CppUid
		{
			get
			{
				return GetRowValue<Guid>("CppUid", false);
			}
			set
			{
				SetRowValue<Guid>("CppUid", value, false);
			}
		}
		#endregion
		#region ProcedureUid
		/// <summary>
		/// Gets or sets the ProcedureUid value.
		/// </summary>
		public virtual Guid ProcedureUid
		{
			get
			{
				return GetRowValue<Guid>("ProcedureUid", false);
			}
			set
			{
				SetRowValue<Guid>("ProcedureUid", value, false);
			}
		}
		#endregion
		#region Name
		/// <summary>
		/// Gets or sets the Name value.
		/// </summary>
		public virtual String Name
		{
			get
			{
				return GetRowValue<String>("Name", false);
			}
			set
			{
				SetRowValue<String>("Name", value, false);
			}
		}
		#endregion
		#region DisplayOrder
		/// <summary>
		/// Gets or sets the DisplayOrder value.
		/// </summary>
		public virtual Int32 DisplayOrder
		{
			get
			{
				return GetRowValue<Int32>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<Int32>("DisplayOrder", value, true);
			}
		}
		#endregion
		#region LastModifiedByUid
		/// <summary>
		/// Gets or sets the LastModifiedByUid value.
		/// </summary>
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
		#endregion
		#region LastModifiedDate
		/// <summary>
		/// Gets or sets the LastModifiedDate value.
		/// <para>The DateTime value represented by this propery is expressed always
		/// in Universal Time (UTC).</para>
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime result = GetRowValue<DateTime>("LastModifiedDate", true);
				// The row holds UTC; the getter converts to local time, except DateTime.MinValue
				// which is returned unchanged so it stays a recognisable unset value.
				return (result != DateTime.MinValue ? result.ToLocalTime() : result);
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Stored in UTC, again leaving DateTime.MinValue untouched; converting MinValue
				// could shift it out of range.
				SetRowValue<DateTime>("LastModifiedDate", (val != DateTime.MinValue ? val.ToUniversalTime() : val), true);
			}
		}
		#endregion
		#region UserDefined
		/// <summary>
		/// Gets or sets the UserDefined value.
		/// </summary>
		public virtual Int16 UserDefined
		{
			get
			{
				return GetRowValue<Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<Int16>("UserDefined", value, true);
			}
		}
		#endregion
		#endregion
		#region Relation methods and properties
		#region Cpp
		/// <summary>
		/// Gets or sets the <see cref="ListCpp"/> associate to this instance.
		/// </summary>
		public virtual ListCpp Cpp
		{
			get
			{
				// The key is read under the read lock, but the related object is fetched after the
				// lock is released.
				object relationPk = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["CppUid"]);
				// A DBNull key gives null instead of attempting a lookup.
				return relationPk == DBNull.Value ? null : (ListCpp)GetRelatedObject("ListCpp", relationPk);
			}
			set
			{
				SetRelatedObject(value, "CppUid", "CppUid");
			}
		}
		/// <summary>
		/// Gets or sets the <see cref="ListCpp"/> associate to this instance.
		/// </summary>
		public virtual ListCpp CppPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
					delegate
					{
						object pk = Row["CppUid"];
						// Unlike Cpp, this fetch runs inside the read lock and uses
						// LoadRules.Preferred when loading the ListCpp.
						return pk == DBNull.Value ? null : this.Context.GetObjectFromTable<ListCpp>(pk, ObjectContext.LoadRules.Preferred);
					});
			}
			set
			{
				SetRelatedObject(value, "CppUid", "CppUid");
			}
		}
		#endregion
		#region Procedure
		/// <summary>
		/// Gets or sets the <see cref="ListProcedure"/> associate to this instance.
		/// </summary>
		public virtual ListProcedure Procedure
		{
			get
			{
				object relationPk = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ProcedureUid"]);
				return relationPk == DBNull.Value ? null : (ListProcedure)GetRelatedObject("ListProcedure", relationPk);
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		/// <summary>
		/// Gets or sets the <see cref="ListProcedure"/> associate to this instance.
		/// </summary>
		public virtual ListProcedure ProcedurePreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
					delegate
					{
						object pk = Row["ProcedureUid"];
						return pk == DBNull.Value ? null : this.Context.GetObjectFromTable<ListProcedure>(pk, ObjectContext.LoadRules.Preferred);
					});
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		#endregion
		#endregion
		#region Internal methods and properties
		/// <summary>
		/// Tests if a particular property represents a DBNull.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns <see langword="true"/> if the current value is <see cref="DBNull"/>,
		/// <see langword="false"/> otherwise.</returns>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
					case "CppSPUid": return Row["CppSPUid"] == DBNull.Value;
					case "CppUid": return Row["CppUid"] == DBNull.Value;
					case "ProcedureUid": return Row["ProcedureUid"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					default: return false;
				}
			});
		}
		/// <summary>
		/// Overriden property <c>IsComplete</c>.
		/// </summary>
		public override bool IsComplete
		{
			// Only the three non-date required columns are checked; LastModifiedDate is not part
			// of this test.
			get { return Row["CppSPUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["UserDefined"] != DBNull.Value; }
		}
		/// <summary>
		/// Gets a property value by its name.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>The property value, or <see langword="null"/> for a DBNull value.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "CppSPUid": return CppSPUid;
				case "CppUid": return CppUid;
				case "ProcedureUid": return ProcedureUid;
				// Nullable columns return null for DBNull; Guid columns instead return their typed
				// value directly.
				case "Name": return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "Cpp": return Cpp;
				case "Procedure": return Procedure;
				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Sets a property value by its name.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <param name="value">The new value; <see langword="null"/> stores a DBNull where allowed.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "CppSPUid":
					// A null Guid is stored as Guid.Empty, not DBNull, so the Guid properties can
					// never be cleared through this method.
					CppSPUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					return;
				case "CppUid":
					CppUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					return;
				case "ProcedureUid":
					ProcedureUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					return;
				case "Name":
					if (value == null)
					{
						// Null writes DBNull straight into the row under the write lock, bypassing
						// the typed setter.
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { Row["Name"] = DBNull.Value; });
						return;
					}
					Name = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "DisplayOrder":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { Row["DisplayOrder"] = DBNull.Value; });
						return;
					}
					DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					return;
				case "LastModifiedDate":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { Row["LastModifiedDate"] = DBNull.Value; });
						return;
					}
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "UserDefined":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { Row["UserDefined"] = DBNull.Value; });
						return;
					}
					// Convert.ChangeType throws OverflowException for numbers outside Int16, such
					// as 40000.
					UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					return;
				default:
					base.SetProperty(propName, value);
					return;
			}
		}
		#endregion

	}

	#region Entity object relation class
	/// <summary>
	/// Entity relation implementation for CppSP.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class CppSPRelation : ObjectRelationBase<CppSP>
	{
		/// <summary>
		/// The <see cref="CppSPRelation"/> object constructor is responsible to fill the
		/// <see cref="ObjectRelationBase"/> basic construction and setup the relation.
		/// </summary>
		/// <param name="eo">The <see cref="IEntityObject"/> used as a related object.</param>
		/// <param name="aRelation">The relation name.</param>
		public CppSPRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// The <see cref="CppSPRelation"/> object constructor is responsible to fill the
		/// <see cref="ObjectRelationBase"/> basic construction and setup the relation.
		/// It also setup desired referential integrity actions to be taken when dealing
		/// with ambigous relations.
		/// </summary>
		/// <param name="eo">The <see cref="IEntityObject"/> used as a related object.</param>
		/// <param name="aRelation">The relation name.</param>
		/// <param name="updateRule">The referential integrity update action to take.</param>
		/// <param name="deleteRule">The referential integrity delete action to take.</param>
		public CppSPRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Return a read-only entity list for this relation.
		/// </summary>
		/// <returns>A <see cref="IEntityObjectList"/> object containing a read-only entity list of [CppSP]'s.</returns>
		public IEntityObjectList<CppSP> GetReadOnlyList()
		{
			IEntityObjectList<CppSP> list = ObjectContext.EntityMapFactory.CreateEntityList<CppSP>();
			// The context's entities are copied into a fresh list that is then made read-only, so
			// the relation itself stays editable.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Return a EntityObjectList including all mapped [CppSP]'s .
		/// </summary>
		/// <param name="propName">The property name to use as sort key.</param>
		/// <param name="dir">The sort direction, ascending or descending.</param>
		/// <returns>A <see cref="IEntityObjectList"/> object containing a entity list of [CppSP]'s.</returns>
		public IEntityObjectList<CppSP> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<CppSP> list = ObjectContext.EntityMapFactory.CreateEntityList<CppSP>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Return a EntityObjectList including all mapped [CppSP]'s .
		/// </summary>
		/// <param name="propertyNames">Property names to use as sort key.</param>
		/// <param name="dir">The sort direction, ascending or descending.</param>
		/// <returns>A <see cref="IEntityObjectList"/> object containing a entity list of [CppSP]'s.</returns>
		public IEntityObjectList<CppSP> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<CppSP> list = ObjectContext.EntityMapFactory.CreateEntityList<CppSP>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Return a EntityObjectList including all mapped [CppSP]'s .
		/// </summary>
		/// <param name="comparer">The comparer used to sort results.</param>
		/// <returns>A <see cref="IEntityObjectList"/> object containing a entity list of [CppSP]'s.</returns>
		public IEntityObjectList<CppSP> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<CppSP> list = ObjectContext.EntityMapFactory.CreateEntityList<CppSP>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Return a EntityObjectList including filtered mapped [CppSP]'s .
		/// </summary>
		/// <param name="qualifierFormat">The qualifier to apply to this select</param>
		/// <param name="parameters">The qualifier parameters</param>
		/// <returns>A <see cref="IEntityObjectList"/> object containing a entity list of [CppSP]'s.</returns>
		public IEntityObjectList<CppSP> Find(String qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<CppSP>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region Entity object factory class
	/// <summary>
	/// Entity object factory implementation for CppSP.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class CppSPFactory : ObjectFactoryTable<CppSP>
	{
		/// <summary>
		/// FactoryBase constructor receives the UserContext as argument. If you are calling
		/// UserContext.GetFactory, this parameter can be ignored as the ObjectFactory construction
		/// is caller responsability.
		/// </summary>
		/// <param name="context">The ObjectContext.</param>
		public CppSPFactory(ObjectContext context)
			: base(context)
		{
		}
		/// <summary>
		/// Creates a new instance of the entity object always in respect of
		/// cached rows in context.
		/// </summary>
		/// <param name="pkvalue">The primary key value for the new entity object.</param>
		/// <returns>A new <see cref="CppSP"/> instance.</returns>
		public CppSP CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Reload the specified entity from data source.
		/// </summary>
		/// <param name="arg0">The primary key value for the entity object.</param>
		/// <returns>A <see cref="CppSP"/> instance.</returns>
		public CppSP ReplaceObject(Guid arg0)
		{
			// Forwards to ReloadObject, so the entity is refreshed from the data source under this
			// name.
			return base.ReloadObject(arg0);
		}
		/// <summary>
		/// Finds an entity in the data source.
		/// </summary>
		/// <param name="arg0">The primary key value for the entity object.</param>
		/// <returns>A <see cref="CppSP"/> instance populated.</returns>
		public CppSP FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		/// <summary>
		/// Fetches a list of [CppSP]'s from
		/// the data store using a qualifier.
		/// </summary>
		/// <param name="q">The qualifier expression.</param>
		/// <returns>A entity list of type [CppSP]'s.</returns>
		public IEntityObjectList<CppSP> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Fetches a list of [CppSP]'s from
		/// the data store using a qualifier.
		/// </summary>
		/// <param name="qualifierFormat">Predicate expression with objects
		/// using the following format: object ~ qualifierColumn [propertyName | expression]</param>
		/// <param name="parameters">The qualifier parameters</param>
		/// <returns>A entity list of type [CppSP]'s.</returns>
		public IEntityObjectList<CppSP> Find(String qualifierFormat, params object[] parameters)
		{
			// The format and parameters are combined into a Qualifier before the query runs.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}
		/// <summary>
		/// Fetches a list of [CppSP]'s from the context store by
		/// calling a stored procedure in the database. A read-only list is returned.
		/// </summary>
		/// <param name="sSPName">The store procedure name.</param>
		/// <param name="args">Sets the parameters for the specified query.</param>
		/// <returns>A entity list of type [CppSP]'s.</returns>
		public IEntityObjectList<CppSP> FetchEntityList(String sSPName, params object[] args)
		{
			// The stored procedure result is cast to the typed list; per the summary the returned
			// list is read-only.
			return (IEntityObjectList<CppSP>)this.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Fetches all [CppSP]'s from the data store.
		/// </summary>
		/// <returns>A entity list of type [CppSP]'s.</returns>
		public IEntityObjectList<CppSP> FindAllObjects()
		{
			return (IEntityObjectList<CppSP>)base.FindAllObjects();
		}
		/// <summary>
		/// Fetches a list of [CppSP]'s from the context store by
		/// calling a stored procedure in the database.
		/// </summary>
		/// <param name="sSPName">The store procedure name.</param>
		/// <param name="args">Sets the parameters for the specified query.</param>
		/// <returns>A entity list of type [CppSP]'s.</returns>
		public IEntityObjectList<CppSP> ReplaceEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<CppSP>)this.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Fetches a list of [CppSP]'s from
		/// the data store using a qualifier specifying a maximun number
		/// of returned rows.
		/// </summary>
		/// <param name="limit">Use 0 for no limit</param>
		/// <param name="qualifierFormat">Predicate expression with objects
		/// using the following format: object ~ qualifierColumn [propertyName | expression]</param>
		/// <param name="parameters">Sets the parameters for the specified query</param>
		/// <returns>A entity list of type [CppSP]'s.</returns>
		public IEntityObjectList<CppSP> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
		{
			// A limit of 0 means no limit, per the parameter description.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<CppSP>)base.FindWithLimit(limit, qualifier);
		}
	}
	#endregion
}

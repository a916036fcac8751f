/*
 * Maps one database table to a Neo entity object, a typed relation wrapper, a factory and a schema
 * map. The entity class reads and writes its six columns through its DataRow. For a new row it
 * first fills defaults under the context's write lock keyed by the table name. GetProperty and
 * SetProperty, which work by property name, turn DBNull into null and back. The map tells the
 * framework the column names, SQL and CLR types, the Guid primary key, size limits and one
 * relation to IcRelTransacted rows joined on IcTransactedUid. The relation and factory classes
 * call base lookups and cast the results to typed IcTransacted lists.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Linq;
	using System.Collections;
	using System.Collections.Generic;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	#region Entity Class
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IcTransactedBase : EntityObject<IcTransacted>
	{
		/// <summary>
		/// Relation to the IcRelTransacted child rows. It is built once in the constructor and
		/// exposed only through the IcRelTransactedIcTransacted getter.
		/// </summary>
		private readonly IcRelTransactedRelation _IcRelTransactedIcTransacted;

		/// <summary>
		/// Defaults are filled only when IsCreated is set. The relation below is wired for every
		/// instance, whether new or loaded.
		/// </summary>
		public IcTransactedBase(DataRow aRow, ObjectContext aContext) : 
				base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				// Every default is written inside one write lock on emap.TableName. The nullable
				// accessors and SetProperty take this same lock when they write DBNull.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A key the row already holds is kept. Only a DBNull key gets a fresh Guid.
					if(Row["IcTransactedUid"] == System.DBNull.Value)
						Row["IcTransactedUid"] = Guid.NewGuid();

					// Default for property 'DravaToApiName'
					if(Row["DravaToApiName"] == System.DBNull.Value)
						Row["DravaToApiName"] = "";

					// The default is the current UTC time. This matches the Reviewed setter, which
					// stores UTC, and the getter converts it to local time when read.
					if(Row["Reviewed"] == System.DBNull.Value)
						Row["Reviewed"] = DateTime.UtcNow;

					// Default for property 'Transmitted'
					if(Row["Transmitted"] == System.DBNull.Value)
						Row["Transmitted"] = true;

					// Default for property 'DeleteSent'
					if(Row["DeleteSent"] == System.DBNull.Value)
						Row["DeleteSent"] = false;


				}
				);
			}
 			// Update rule None and delete rule Cascade match the RelationInfo in
 			// IcTransactedMap.GetRelationInfos and the constraint set in WriteRelations.
 			_IcRelTransactedIcTransacted = new IcRelTransactedRelation(this, "IcRelTransactedIcTransacted", Rule.None, Rule.Cascade);
 			// Registers the relation under the same name the map uses. Its metadata comes from
 			// EntityMap.GetRelationInfo.
 			AddRelation<IcRelTransacted>("IcRelTransactedIcTransacted", EntityMap.GetRelationInfo("IcRelTransactedIcTransacted"), _IcRelTransactedIcTransacted);
		}

		/// <summary>
		/// 'IcTransactedUid' Readwrite Property
		/// </summary>
		public virtual System.Guid IcTransactedUid
		{
			get { return GetRowValue<System.Guid>("IcTransactedUid"); }
			// SetProperty turns a null into Guid.Empty before it reaches this setter, so this
			// property never receives null.
			set { SetRowValue("IcTransactedUid", value, true); }
		}

		/// <summary>
		/// 'DravaToApiName' Readwrite Property
		/// </summary>
		public virtual System.String DravaToApiName
		{
			get { return GetRowValue<System.String>("DravaToApiName", true); }
			set { SetRowValue("DravaToApiName", value, true); }
		}

		/// <summary>
		/// 'Reviewed' Readwrite Property
		/// </summary>
		public virtual System.DateTime Reviewed
		{
			// The stored value is treated as UTC and turned into local time when read. For
			// example, a stored 12:00 reads as 14:00 at UTC+2. DateTime.MinValue is returned
			// unconverted so it does not shift by the local offset.
			get { System.DateTime dt = GetRowValue<System.DateTime>("Reviewed");
			      return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); }
			// ToUniversalTime treats a value of Kind Local or Unspecified as local time and leaves
			// a Utc value unchanged. MinValue is stored as is, mirroring the getter.
			set { DateTime tmp = ((DateTime)Convert.ChangeType(value, typeof(DateTime)));
			      SetRowValue("Reviewed", (tmp == DateTime.MinValue) ? tmp : tmp.ToUniversalTime()); }
		}
		/// <summary>
		/// Nullable view of Reviewed. It checks the raw cell under the read lock and returns null
		/// for DBNull. Otherwise it returns the Reviewed getter's result, so the local-time
		/// conversion still applies.
		/// </summary>
		public virtual System.Nullable<System.DateTime> ReviewedNull
		{
			get { return (System.Nullable<System.DateTime>)this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["Reviewed"]; return val == DBNull.Value ? (System.Nullable<System.DateTime>)null : Reviewed; }); }
			// Null writes DBNull straight into the cell. A value goes through the Reviewed setter
			// and is stored as UTC.
			set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) Row["Reviewed"] = DBNull.Value; else Reviewed = value.Value; }); }
		}

		/// <summary>
		/// 'Transmitted' Readwrite Property
		/// </summary>
		public virtual System.Boolean Transmitted
		{
			get { return GetRowValue<System.Boolean>("Transmitted"); }
			set { SetRowValue("Transmitted", value); }
		}
		/// <summary>
		/// Same nullable pattern as ReviewedNull, applied to the Transmitted column.
		/// </summary>
		public virtual System.Nullable<System.Boolean> TransmittedNull
		{
			get { return (System.Nullable<System.Boolean>)this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["Transmitted"]; return val == DBNull.Value ? (System.Nullable<System.Boolean>)null : Transmitted; }); }
			set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) Row["Transmitted"] = DBNull.Value; else Transmitted = value.Value; }); }
		}

		/// <summary>
		/// 'FilterReason' Readwrite Property
		/// </summary>
		public virtual System.String FilterReason
		{
			// The map allows DBNull here and caps the size at 2048 in GetPropertyMaxSize.
			get { return GetRowValue<System.String>("FilterReason"); }
			set { SetRowValue("FilterReason", value); }
		}

		/// <summary>
		/// 'DeleteSent' Readwrite Property
		/// </summary>
		public virtual System.Boolean DeleteSent
		{
			get { return GetRowValue<System.Boolean>("DeleteSent", true); }
			set { SetRowValue("DeleteSent", value, true); }
		}

		//  Relationship : IcRelTransactedIcTransacted 
		public IcRelTransactedRelation IcRelTransactedIcTransacted
		{
			get { return _IcRelTransactedIcTransacted; }
		}
		/// <summary>
		/// Checks the raw cell under the read lock. An unknown property name returns false instead
		/// of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "IcTransactedUid":
						return Row["IcTransactedUid"] == System.DBNull.Value;
					case "DravaToApiName":
						return Row["DravaToApiName"] == System.DBNull.Value;
					case "Reviewed":
						return Row["Reviewed"] == System.DBNull.Value;
					case "Transmitted":
						return Row["Transmitted"] == System.DBNull.Value;
					case "FilterReason":
						return Row["FilterReason"] == System.DBNull.Value;
					case "DeleteSent":
						return Row["DeleteSent"] == System.DBNull.Value;
					default:
						return false;
				}
			}
			);
		}

		/// <summary>
		/// True only when the three columns that IsRequired lists hold values. Reviewed,
		/// Transmitted and FilterReason may still be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["IcTransactedUid"] != System.DBNull.Value &&
				Row["DravaToApiName"] != System.DBNull.Value &&
				Row["DeleteSent"] != System.DBNull.Value);
			}
		}

		/// <summary>
		/// Boxes each column's value, returning null for DBNull. Names not handled here go to the
		/// base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
					// The key is read through its typed property with no DBNull check; the
					// constructor fills it for new rows.
					case "IcTransactedUid":
						return IcTransactedUid;
					case "DravaToApiName":
						if(Row["DravaToApiName"] == System.DBNull.Value)
							return null;
						return DravaToApiName;
					case "Reviewed":
						if(Row["Reviewed"] == System.DBNull.Value)
							return null;
						return Reviewed;
					case "Transmitted":
						if(Row["Transmitted"] == System.DBNull.Value)
							return null;
						return Transmitted;
					case "FilterReason":
						if(Row["FilterReason"] == System.DBNull.Value)
							return null;
						return FilterReason;
					case "DeleteSent":
						if(Row["DeleteSent"] == System.DBNull.Value)
							return null;
						return DeleteSent;
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// A null value writes DBNull under the write lock and skips the typed setter. Any other
		/// value is converted with Convert.ChangeType, which throws when it cannot convert. For
		/// example, "true" becomes Boolean true, while "abc" throws a FormatException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
					case "IcTransactedUid":
						// A null key is stored as Guid.Empty, not DBNull, so SetProperty cannot
						// clear the key.
						IcTransactedUid = ((System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)));
						break;
					case "DravaToApiName":
						if (value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DravaToApiName"] = DBNull.Value);
						else
							DravaToApiName = ((System.String) Convert.ChangeType(value, typeof(System.String)));
						break;
					case "Reviewed":
						if (value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Reviewed"] = DBNull.Value);
						else
							Reviewed = ((DateTime) Convert.ChangeType(value, typeof(DateTime)));
						break;
					case "Transmitted":
						if (value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Transmitted"] = DBNull.Value);
						else
							Transmitted = ((System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)));
						break;
					case "FilterReason":
						if (value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FilterReason"] = DBNull.Value);
						else
							FilterReason = ((System.String) Convert.ChangeType(value, typeof(System.String)));
						break;
					case "DeleteSent":
						if (value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DeleteSent"] = DBNull.Value);
						else
							DeleteSent = ((System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)));
						break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	#endregion Entity Class

	#region Relationship Class
	/// <summary>
	/// Typed wrapper over ObjectRelationBase. Each list method creates an empty IcTransacted list
	/// from the factory and lets a base helper fill it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IcTransactedRelation : ObjectRelationBase<IcTransacted>
	{
		public IcTransactedRelation(IEntityObject eo, string aRelation) :
				base(eo, aRelation)
		{
		}

		public IcTransactedRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
				base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The base helper CopyToListAndMakeReadOnly fills the new list, which is returned instead
		/// of the base result type.
		/// </summary>
		public new Neo.Core.IEntityObjectList<IcTransacted> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<IcTransacted>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on one property name. The overloads below sort on several names or use a caller's
		/// IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<IcTransacted> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<IcTransacted>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<IcTransacted> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<IcTransacted>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<IcTransacted> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<IcTransacted>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Because the cast uses `as`, a base result of another list type comes back as null rather
		/// than throwing.
		/// </summary>
		public new Neo.Core.IEntityObjectList<IcTransacted> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as Neo.Core.IEntityObjectList<IcTransacted>;
		}
	}
	#endregion Relationship Class

	#region Factory Class
	/// <summary>
	/// Typed factory. The key is the single column IcTransactedUid, so the single-Guid overloads
	/// wrap it in a one-element array.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IcTransactedFactory : ObjectFactoryTable<IcTransacted>
	{
		public IcTransactedFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Wraps the Guid in the key array and passes it to the base CreateObject.
		/// </summary>
		public IcTransacted CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] { pkvalue});
		}

		/// <summary>
		/// Reloads by key through the base ReloadObject.
		/// </summary>
		public IcTransacted ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[]{arg0});
		}

		public IcTransacted FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public new Neo.Core.IEntityObjectList<IcTransacted> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q) as Neo.Core.IEntityObjectList<IcTransacted>;
		}

		/// <summary>
		/// Qualifier.Format builds the filter from the format and parameters, then the base Find
		/// runs it. A result of another type comes back as null.
		/// </summary>
		public Neo.Core.IEntityObjectList<IcTransacted> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual) as Neo.Core.IEntityObjectList<IcTransacted>;
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result.
		/// </summary>
		public new Neo.Core.IEntityObjectList<IcTransacted> FetchEntityList(string sSPName, params object[] args)
		{
			return FindStoredProcedure(sSPName, args) as Neo.Core.IEntityObjectList<IcTransacted>;
		}

		public new Neo.Core.IEntityObjectList<IcTransacted> FindAllObjects()
		{
			return base.FindAllObjects() as Neo.Core.IEntityObjectList<IcTransacted>;
		}

		/// <summary>
		/// Goes through the context rather than this factory's base class.
		/// </summary>
		public new Neo.Core.IEntityObjectList<IcTransacted> ReplaceEntityList(string sSPName, params object[] args)
		{
			return Context.ReplaceEntityList(sSPName, args) as Neo.Core.IEntityObjectList<IcTransacted>;
		}

		/// <summary>
		/// Builds the qualifier the same way as Find, then passes the limit to the base
		/// FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<IcTransacted> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, qual) as Neo.Core.IEntityObjectList<IcTransacted>;
		}
	}
	#endregion Factory Class

	#region Map Class
	/// <summary>
	/// Describes the table to the framework. Its arrays are static readonly, so every instance of
	/// the map shares them.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IcTransactedMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var ret = new EntityObjectList<IcTransacted>();
			if (list != null) ret.AddRange(list);
			return ret;
		}

		public override System.Type ObjectType
		{
			get { return typeof(IcTransacted); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<IcTransacted>); }
		}

		public override string TableName
		{
			get { return "IcTransacted"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Holds exactly one entry. The parent is IcTransacted and the child is IcRelTransacted,
		/// both keyed by IcTransactedUid, with update rule None and delete rule Cascade.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			var ret = new System.Collections.Hashtable(1);
			ret.Add("IcRelTransactedIcTransacted", new RelationInfo(Factory, typeof(IcTransacted), typeof(IcRelTransacted), "IcTransactedUid", "IcTransactedUid", Rule.None, Rule.Cascade));
			return ret;
		}

		/// <summary>
		/// New keys come from a Guid initializer, which matches the constructor's Guid.NewGuid
		/// fallback.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// DravaToApiName and DeleteSent are left at the ADO.NET default of AllowDBNull = true, so
		/// the DataTable accepts DBNull in them. Their required status comes from IsRequired and
		/// IsComplete.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			var col = table.Columns.Add("IcTransactedUid", typeof(System.Guid)); col.Unique = true;
			col = table.Columns.Add("DravaToApiName", typeof(System.String));
			col = table.Columns.Add("Reviewed", typeof(System.DateTime)); col.AllowDBNull = true;
			col = table.Columns.Add("Transmitted", typeof(System.Boolean)); col.AllowDBNull = true;
			col = table.Columns.Add("FilterReason", typeof(System.String)); col.AllowDBNull = true;
			col = table.Columns.Add("DeleteSent", typeof(System.Boolean));
			// Setting PrimaryKey also makes the column non-null and unique in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["IcTransactedUid"] };
		}

		/// <summary>
		/// Adds the DataRelation once, and only if the IcRelTransacted table is already in the
		/// DataSet; otherwise nothing is added. Update rule None leaves child keys alone when a
		/// parent key changes. Delete rule Cascade removes child rows in the DataSet when their
		/// parent row is deleted.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["IcTransacted*IcRelTransacted.IcTransactedUid"] == null && table.DataSet.Tables.Contains("IcRelTransacted"))
			{
				var dr = table.DataSet.Relations.Add("IcTransacted*IcRelTransacted.IcTransactedUid", table.DataSet.Tables["IcTransacted"].Columns["IcTransactedUid"], table.DataSet.Tables["IcRelTransacted"].Columns["IcTransactedUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan. For example, "reviewed" returns false while "Reviewed"
		/// returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string propname in columns)
			{
				if (propname == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Lists the same three columns that IsComplete checks.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
					case "IcTransactedUid":
						return true;
					case "DravaToApiName":
						return true;
					case "DeleteSent":
						return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns 128 for DravaToApiName, 2048 for FilterReason and -1 for every other name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
					case "DravaToApiName":
						return 128;
					case "FilterReason":
						return 2048;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		/// <summary>
		/// Both branches return DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "Reviewed":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException here. GetPropertyType instead falls back to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
					case "IcTransactedUid":
						return "UNIQUEIDENTIFIER";
					case "DravaToApiName":
						return "VARCHAR";
					case "Reviewed":
						return "DATETIME";
					case "Transmitted":
						return "BIT";
					case "FilterReason":
						return "VARCHAR";
					case "DeleteSent":
						return "BIT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
					case "IcTransactedUid":
						return typeof(System.Guid);
					case "DravaToApiName":
						return typeof(System.String);
					case "Reviewed":
						return typeof(System.DateTime);
					case "Transmitted":
						return typeof(System.Boolean);
					case "FilterReason":
						return typeof(System.String);
					case "DeleteSent":
						return typeof(System.Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property has relation info, so this returns null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#region Constructors
		public IcTransactedMap()
		{
		}
		#endregion Constructors

		#region Data Members
		private static readonly string[] pkcolumns = new string[] {"IcTransactedUid"};
		/// <summary>
		/// Holds the same six names, in the same order, as attributes.
		/// </summary>
		private static readonly string[] columns = new string[] {"IcTransactedUid", "DravaToApiName", "Reviewed", "Transmitted", "FilterReason", "DeleteSent"};
		private static readonly string[] attributes = new string[] {"IcTransactedUid", "DravaToApiName", "Reviewed", "Transmitted", "FilterReason", "DeleteSent"};
		private static readonly string[] relations = new string[] {"IcRelTransactedIcTransacted"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null, so ClassMaps returns null.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		#endregion Data Members
	}
	#endregion Map Class
}

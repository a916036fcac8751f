/*
 * Describes and wraps rows of the RelHMRuleDrugClass table, each tying one ListHMRule row to a
 * ClassUid Guid and an optional FDB_CLASSID integer. The map class lists what the Neo framework
 * reads: the columns, key, types and the single DataSet relation to ListHMRule. The entity base
 * class reads and writes those columns on its DataRow under the context's per-table lock and fills
 * defaults when a row is new. The relation class returns typed lists of these objects, and the
 * factory creates, reloads and queries them by Guid key or qualifier. ClassUid is a plain column
 * with no relation or navigation property, and the table has no unique index besides its key.
 */
namespace cyviRix.Prm.BusinessObject
{
   using System;
   using System.Data;
   using System.Collections;
   using System.Collections.Generic;
   using System.Diagnostics.CodeAnalysis;

   using Neo.Core;
   using Neo.Core.Util;

   using Neo.Framework;

//***************************************************************

	/// <summary>
	/// Summary description for RelHMRuleDrugClassMap.
	/// </summary>
   [ExcludeFromCodeCoverage]
	public class RelHMRuleDrugClassMap : EntityMap
	{
      /// <summary>
      /// Single Guid key. WriteBasicSchema makes it the DataTable primary key, and new rows receive
      /// Guid.NewGuid in the constructor.
      /// </summary>
      private static readonly string[] pkcolumns = new string[] { "RelHMRuleDrugClassUid" };

      /// <summary>
      /// A null input gives an empty typed list rather than null.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
         var entityList = new EntityObjectList<RelHMRuleDrugClass>();
         if (list != null)
         {
            entityList.AddRange(list);
         }

         return entityList;
      }

		public override Type ObjectType
		{
			get { return typeof(RelHMRuleDrugClass); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelHMRuleDrugClass>); }
		}

		public override string TableName
		{
			get { return "RelHMRuleDrugClass"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Column names searched by HasColumn. FDB_CLASSID is written in this exact case in every
		/// array and switch, so a case change in one place breaks the lookups.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"RelHMRuleDrugClassUid",
			"HMRuleUid",
			"ClassUid",
			"FDB_CLASSID",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate" };

		public override string[] Columns
		{
			get { return columns; }
		}

		private static readonly string[] attributes = new string[] {
			"RelHMRuleDrugClassUid",
			"HMRuleUid",
			"ClassUid",
			"FDB_CLASSID",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate" };

		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Only the HMRule navigation exists. Its name matches the key in GetRelationInfos and the
		/// AddRelation call in the constructor.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"HMRule" };

		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Empty, in line with GetUniqueIndexColumns returning null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <exclude/>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Always null, so callers must handle null.
			return null;
		}

      private static readonly string[] largeProperties = new string[0];

      public override string[] LargeProperties
      {
         get { return largeProperties; }
      }

		/// <summary>
		/// Static, so one dictionary is shared by every instance of this map. It starts empty.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties =
			new System.Collections.Specialized.StringDictionary();

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Holds a single entry, joining ListHMRule to this type on HMRuleUid on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(2);
			infos.Add("HMRule", new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleDrugClass), "HMRuleUid", "HMRuleUid"));
			return infos;
		}

		/// <summary>
		/// New keys are fresh Guids, like the default the constructor writes.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;
			// The key column is marked unique and later made the primary key, so the DataTable
			// rejects duplicate Uids.
			column = table.Columns.Add("RelHMRuleDrugClassUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("HMRuleUid", typeof(System.Guid));
			column = table.Columns.Add("ClassUid", typeof(System.Guid));
			column = table.Columns.Add("FDB_CLASSID", typeof(System.Int32));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// LastModifiedByUid is explicitly allowed DBNull here and is also absent from
			// IsRequired.
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new DataColumn[] { table.Columns["RelHMRuleDrugClassUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Adds the link only if none of that name exists yet and ListHMRule is already in the
			// DataSet. Whichever of the two tables is written later creates it, and a second Add
			// with the same name, which would throw, is avoided.
			if (table.DataSet.Relations["ListHMRule*RelHMRuleDrugClass.HMRuleUid"] == null
			  && table.DataSet.Tables.Contains("ListHMRule"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListHMRule*RelHMRuleDrugClass.HMRuleUid", table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"], table.DataSet.Tables["RelHMRuleDrugClass"].Columns["HMRuleUid"]);
				// Rule key changes and rule deletions in the DataSet cascade to these rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}

		/// <summary>
		/// Exact, case-sensitive scan, so "HMRule" or "fdb_classid" return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string columnName in columns)
			{
				if (columnName == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// ClassUid, FDB_CLASSID, LastModifiedByUid and any unknown name return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelHMRuleDrugClassUid":
					return true;
				case "HMRuleUid":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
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
		/// No property has a size limit here, so every name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Only UserDefined reports a precision, 3. FDB_CLASSID, although an integer, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Both paths return None, so every name gets the same behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException, unlike GetPropertyType, which defers to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelHMRuleDrugClassUid":
					return "UNIQUEIDENTIFIER";
				case "HMRuleUid":
					return "UNIQUEIDENTIFIER";
				case "ClassUid":
					return "UNIQUEIDENTIFIER";
				case "FDB_CLASSID":
					return "INTEGER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelHMRuleDrugClassUid":
					return typeof(System.Guid);
				case "HMRuleUid":
					return typeof(System.Guid);
				case "ClassUid":
					return typeof(System.Guid);
				case "FDB_CLASSID":
					return typeof(System.Int32);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
			}

			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "HMRuleUid":
					return new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleDrugClass), "HMRuleUid", "HMRuleUid");
			}
			return null;
		}

		/// <summary>
		/// Throws for every name, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Left null, as is ClassMapColumn below.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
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
	}

//***************************************************************

	/// <summary>
	/// Summary description for RelHMRuleDrugClassBase.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelHMRuleDrugClassBase : EntityObject<RelHMRuleDrugClass>
	{
		public RelHMRuleDrugClassBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults apply only to newly created rows, and only to columns still DBNull: a new
			// Guid key, UserDefined 1 and the current UTC time. Values assigned before this point
			// are kept.
			if (IsCreated)
			{
				// Row writes happen under this table's write lock in the context.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (Row["RelHMRuleDrugClassUid"] == System.DBNull.Value)
					{
						Row["RelHMRuleDrugClassUid"] = System.Guid.NewGuid();
					}

					if (Row["UserDefined"] == System.DBNull.Value)
					{
						Row["UserDefined"] = 1;
					}

					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}


			// Registers HMRule on every instance, using the relation info stored under the same
			// name.
			AddRelation("HMRule", base.EntityMap.GetRelationInfo("HMRule"));
		}

		public virtual System.Guid RelHMRuleDrugClassUid
		{
			get
			{
				return GetRowValue<Guid>("RelHMRuleDrugClassUid");
			}
			set
			{
				// The key setter passes the extra true flag, as do UserDefined and
				// LastModifiedDate; HMRuleUid, ClassUid and FDB_CLASSID do not.
				SetRowValue<Guid>("RelHMRuleDrugClassUid", value, true);
			}
		}
		public virtual System.Guid HMRuleUid
		{
			get
			{
				return GetRowValue<Guid>("HMRuleUid");
			}
			set
			{
				SetRowValue<Guid>("HMRuleUid", value);
			}
		}
		public virtual System.Guid ClassUid
		{
			get
			{
				return GetRowValue<Guid>("ClassUid");
			}
			set
			{
				SetRowValue<Guid>("ClassUid", value);
			}
		}
		/// <summary>
		/// Reads the column as a plain Int32. FDB_CLASSIDNull below is the form that reports DBNull
		/// as null.
		/// </summary>
		public virtual int FDB_CLASSID
		{
			get
			{
				return GetRowValue<Int32>("FDB_CLASSID");
			}
			set
			{
				SetRowValue<Int32>("FDB_CLASSID", value);
			}
		}
		/// <summary>
		/// Nullable view of FDB_CLASSID. DBNull reads as null and setting null writes DBNull
		/// directly, while a value goes through the FDB_CLASSID setter. Example: setting 42 stores
		/// 42; setting null clears the column, and the next read returns null.
		/// </summary>
		public virtual System.Nullable<int> FDB_CLASSIDNull
		{
			get
			{
				return (Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object value = Row["FDB_CLASSID"];
					if (value == System.DBNull.Value)
						return (System.Nullable<int>)null;
					// Reads through the FDB_CLASSID property while the read lock is already held.
					return (System.Nullable<int>)FDB_CLASSID;
				}));
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (!value.HasValue)
						Row["FDB_CLASSID"] = System.DBNull.Value;
					else
						FDB_CLASSID = value.Value;
				});
			}
		}
		public virtual short UserDefined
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
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid");
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value);
			}
		}
		/// <summary>
		/// Stored in UTC and returned in local time, while DateTime.MinValue is left unconverted
		/// both ways. Example at UTC-5: setting 09:00 local stores 14:00, which reads back as
		/// 09:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var dateValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return dateValue == DateTime.MinValue ? dateValue : dateValue.ToLocalTime();
			}
			set
			{
				var dateValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dateValue == DateTime.MinValue ? dateValue : dateValue.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// Returns null when HMRuleUid is DBNull; otherwise it asks the base class for the
		/// ListHMRule with that key. The key is read under a read lock, and the lookup runs after
		/// the lock is released.
		/// </summary>
		public virtual ListHMRule HMRule
		{
			get
			{
				object fkvalue =
					 (Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["HMRuleUid"]; }));
				if (fkvalue != System.DBNull.Value)
					return (ListHMRule)GetRelatedObject("ListHMRule", fkvalue);
				return null;
			}
			set
			{
				SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
			}
		}

		/// <summary>
		/// Uses the same key, but loads the parent through the context with LoadRules.Preferred
		/// inside the read lock.
		/// </summary>
		public virtual ListHMRule HMRulePreferred
		{
			get
			{
				return (Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object fkvalue = Row["HMRuleUid"];
					if (fkvalue != DBNull.Value)
						return Context.GetObjectFromTable<ListHMRule>(fkvalue, Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				}));
			}
			set
			{
				SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
			}
		}

		/// <summary>
		/// Tests one column for DBNull under a read lock; unknown names return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return (Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName)
				{
					case "RelHMRuleDrugClassUid":
						return (Row["RelHMRuleDrugClassUid"] == System.DBNull.Value);
					case "HMRuleUid":
						return (Row["HMRuleUid"] == System.DBNull.Value);
					case "ClassUid":
						return (Row["ClassUid"] == System.DBNull.Value);
					case "FDB_CLASSID":
						return (Row["FDB_CLASSID"] == System.DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == System.DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == System.DBNull.Value);
				}
				return false;
			}));
		}

		/// <summary>
		/// Checks only the key and UserDefined for DBNull, reading the row without taking the lock.
		/// </summary>
		public override bool IsComplete { get {
			return Row["RelHMRuleDrugClassUid"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value;
		} }

		/// <summary>
		/// FDB_CLASSID, UserDefined and LastModifiedDate are checked for DBNull first and return
		/// null in that case. HMRule returns the parent or null, and unknown names go to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelHMRuleDrugClassUid": return RelHMRuleDrugClassUid;
				case "HMRuleUid": return HMRuleUid;
				case "ClassUid": return ClassUid;
				case "FDB_CLASSID":
					if (Row["FDB_CLASSID"] == System.DBNull.Value) return null;
					else return FDB_CLASSID;
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value) return null;
					else return UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					else return LastModifiedDate;
				case "HMRule": return HMRule;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// A null Guid becomes Guid.Empty. Null for FDB_CLASSID, UserDefined or LastModifiedDate
		/// writes DBNull under the write lock, bypassing the typed setters. Other values pass
		/// through Convert.ChangeType, so the string "7" for FDB_CLASSID becomes 7. Unknown names
		/// go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelHMRuleDrugClassUid":
					RelHMRuleDrugClassUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid));
					return;
				case "HMRuleUid":
					HMRuleUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid));
					return;
				case "ClassUid":
					ClassUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid));
					return;
				case "FDB_CLASSID":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["FDB_CLASSID"] = System.DBNull.Value; });
					else FDB_CLASSID = (Int32)Convert.ChangeType(value, typeof(Int32));
					return;
				case "UserDefined":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = System.DBNull.Value; });
					else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid));
					return;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = System.DBNull.Value; });
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
			}
			base.SetProperty(propName, value);
		}
	}

//***************************************************************

	/// <summary>
	/// Summary description for RelHMRuleDrugClassRelation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelHMRuleDrugClassRelation : Neo.Framework.ObjectRelationBase<RelHMRuleDrugClass>
	{
		/// <summary>
		/// The two-argument form leaves the update and delete rules to the base class; the
		/// four-argument form passes them explicitly.
		/// </summary>
		public RelHMRuleDrugClassRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation)
		{
		}

		public RelHMRuleDrugClassRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Starts from an empty typed list from the entity map factory and lets the base class fill
		/// it as a read-only list; the sorted variants below follow the same pattern.
		/// </summary>
		public IEntityObjectList<RelHMRuleDrugClass> GetReadOnlyList()
		{
			IEntityObjectList<RelHMRuleDrugClass> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDrugClass>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property in the given direction. The overloads take several property names
		/// or a comparer instead.
		/// </summary>
		public IEntityObjectList<RelHMRuleDrugClass> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleDrugClass> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDrugClass>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelHMRuleDrugClass> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleDrugClass> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDrugClass>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelHMRuleDrugClass> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelHMRuleDrugClass> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDrugClass>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find to return the typed list through a cast, which throws if the base
		/// returns another list type.
		/// </summary>
		new public IEntityObjectList<RelHMRuleDrugClass> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelHMRuleDrugClass>)base.Find(qualifierFormat, parameters);
		}
	}

//***************************************************************

	/// <summary>
	/// Summary description for RelHMRuleDrugClassFactory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelHMRuleDrugClassFactory : ObjectFactoryTable<RelHMRuleDrugClass>
	{
		public RelHMRuleDrugClassFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Wraps the Guid key in the one-element array that the base key methods expect;
		/// ReplaceObject and FindObject do likewise.
		/// </summary>
		public RelHMRuleDrugClass CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Delegates to the base ReloadObject.
		/// </summary>
		public RelHMRuleDrugClass ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[] { arg0 });
		}

		public RelHMRuleDrugClass FindObject(System.Guid arg0)
		{
		return FindObject(new object[] { arg0 });
		}

		new public IEntityObjectList<RelHMRuleDrugClass> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format and parameters, then queries as Find(Qualifier) does.
		/// </summary>
		new public IEntityObjectList<RelHMRuleDrugClass> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result.
		/// </summary>
		new public IEntityObjectList<RelHMRuleDrugClass> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelHMRuleDrugClass>) base.FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<RelHMRuleDrugClass> FindAllObjects()
		{
			return (IEntityObjectList<RelHMRuleDrugClass>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the factory base, unlike the other queries.
		/// </summary>
		new public IEntityObjectList<RelHMRuleDrugClass> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelHMRuleDrugClass>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier as Find does, then passes it with the limit to the base.
		/// </summary>
		new public IEntityObjectList<RelHMRuleDrugClass> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelHMRuleDrugClass>)base.FindWithLimit(limit, q);
		}
	}
}

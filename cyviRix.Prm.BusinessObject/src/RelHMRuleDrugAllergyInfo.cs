/*
 * Describes and wraps rows of the RelHMRuleDrugAllergy table, each linking one ListHMRule row and
 * one ListQuestion row with an optional name of up to 100 characters and a display order. The map
 * class supplies what the Neo framework reads: the column list, key, SQL and CLR types, size
 * limits and DataSet relations. The entity base class reads and writes the same columns on a
 * DataRow under the context's per-table lock, and fills defaults when a row is new. The relation
 * class hands out filled or sorted typed lists of these objects. The factory creates, reloads and
 * queries them by Guid key or by qualifier. Column names are repeated as string literals across
 * the map and entity classes, so a rename must touch every array and switch.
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
	/// Summary description for RelHMRuleDrugAllergyMap.
	/// </summary>
   [ExcludeFromCodeCoverage]
	public class RelHMRuleDrugAllergyMap : EntityMap
	{
      /// <summary>
      /// Single-column Guid key. WriteBasicSchema makes this name the DataTable primary key, and
      /// the constructor or the Guid initializer fills it.
      /// </summary>
      private static readonly string[] pkcolumns = new string[] { "RelHMRuleDrugAllergyUid" };

      /// <summary>
      /// Wraps any sequence of entity objects in a typed list. A null input yields an empty list
      /// rather than null.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
         var entityList = new EntityObjectList<RelHMRuleDrugAllergy>();
         if (list != null)
         {
            entityList.AddRange(list);
         }

         return entityList;
      }

		public override Type ObjectType
		{
			get { return typeof(RelHMRuleDrugAllergy); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelHMRuleDrugAllergy>); }
		}

		public override string TableName
		{
			get { return "RelHMRuleDrugAllergy"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Database column names. HasColumn searches this array, so a column missing here is
		/// reported as absent even where the switches below handle it.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"RelHMRuleDrugAllergyUid",
			"HMRuleUid",
			"QuestionUid",
			"Name",
			"DisplayOrder",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate" };

		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Property names, kept identical to the column list because each property reads and writes
		/// the column of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"RelHMRuleDrugAllergyUid",
			"HMRuleUid",
			"QuestionUid",
			"Name",
			"DisplayOrder",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate" };

		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Navigation property names. Each one matches a key added in GetRelationInfos and a name
		/// passed to AddRelation in the entity constructor.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"HMRule",
			"Question" };

		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] uniqueindexes = new string[] {
         "IDX_RelHMRuleDrugAllergy" };

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <exclude/>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Only this index name is known, and its columns make the rule, question and name
			// triple unique. Any other name returns null, so callers must check for null.
			if (uniqueIndex == "IDX_RelHMRuleDrugAllergy")
				return new string[] { "HMRuleUid", "QuestionUid", "Name" };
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
		/// Builds relation metadata keyed by navigation name. Each entry pairs a parent list type
		/// with this type and joins on a same-named Guid column, for example HMRuleUid on both
		/// sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(2);
			infos.Add("HMRule", new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleDrugAllergy), "HMRuleUid", "HMRuleUid"));
			infos.Add("Question", new RelationInfo(Factory, typeof(ListQuestion), typeof(RelHMRuleDrugAllergy), "QuestionUid", "QuestionUid"));
			return infos;
		}

		/// <summary>
		/// New keys are fresh Guids, in line with the Guid.NewGuid default that the entity
		/// constructor applies.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;
			// The key column is marked unique and is set as primary key at the end, so the
			// DataTable rejects a second row with the same Uid.
			column = table.Columns.Add("RelHMRuleDrugAllergyUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("HMRuleUid", typeof(System.Guid));
			column = table.Columns.Add("QuestionUid", typeof(System.Guid));
			column = table.Columns.Add("Name", typeof(System.String));
			// Name and LastModifiedByUid are the two columns IsRequired leaves out, and both are
			// explicitly allowed to hold DBNull here.
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new DataColumn[] { table.Columns["RelHMRuleDrugAllergyUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Each relation is added only when no relation of that name exists yet and the parent
			// table is already in the DataSet. Whichever table is written later creates the link,
			// and a second Add with the same name, which would throw a DuplicateNameException, is
			// avoided.
			if (table.DataSet.Relations["ListHMRule*RelHMRuleDrugAllergy.HMRuleUid"] == null
			  && table.DataSet.Tables.Contains("ListHMRule"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListHMRule*RelHMRuleDrugAllergy.HMRuleUid", table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"], table.DataSet.Tables["RelHMRuleDrugAllergy"].Columns["HMRuleUid"]);
				// Changing or deleting a rule row in the DataSet cascades to its link rows,
				// updating their HMRuleUid or removing them.
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["ListQuestion*RelHMRuleDrugAllergy.QuestionUid"] == null
			  && table.DataSet.Tables.Contains("ListQuestion"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListQuestion*RelHMRuleDrugAllergy.QuestionUid", table.DataSet.Tables["ListQuestion"].Columns["QuestionUid"], table.DataSet.Tables["RelHMRuleDrugAllergy"].Columns["QuestionUid"]);
				// Unlike the rule link, a question key change is not propagated to these rows,
				// while deleting a question still removes its link rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}

		/// <summary>
		/// Exact, case-sensitive match against the column array, so relation names such as HMRule
		/// return false.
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
		/// Name, LastModifiedByUid and any unknown name fall through to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelHMRuleDrugAllergyUid":
					return true;
				case "HMRuleUid":
					return true;
				case "QuestionUid":
					return true;
				case "DisplayOrder":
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
		/// Only Name has a length limit, 100 characters. Every other name gets -1, meaning no limit
		/// is given.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Name":
					return 100;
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
		/// DisplayOrder reports precision 10 and UserDefined 3. Every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Both paths return None, so every property, known or not, gets the same behavior.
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
		/// Unknown names throw ApplicationException here, whereas GetPropertyType below defers to
		/// the base class instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelHMRuleDrugAllergyUid":
					return "UNIQUEIDENTIFIER";
				case "HMRuleUid":
					return "UNIQUEIDENTIFIER";
				case "QuestionUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "DisplayOrder":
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
				case "RelHMRuleDrugAllergyUid":
					return typeof(System.Guid);
				case "HMRuleUid":
					return typeof(System.Guid);
				case "QuestionUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "DisplayOrder":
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
					return new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleDrugAllergy), "HMRuleUid", "HMRuleUid");
				case "QuestionUid":
					return new RelationInfo(Factory, typeof(ListQuestion), typeof(RelHMRuleDrugAllergy), "QuestionUid", "QuestionUid");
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
	/// Summary description for RelHMRuleDrugAllergyBase.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelHMRuleDrugAllergyBase : EntityObject<RelHMRuleDrugAllergy>
	{
		public RelHMRuleDrugAllergyBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are written only for newly created rows, and only into columns that are
			// still DBNull, so values set earlier survive. For example, a new row gets a fresh
			// Guid key, UserDefined 1 and the current UTC time, while a loaded row is left
			// untouched.
			if (IsCreated)
			{
				// The write lock is keyed by table name, so these row writes are serialised with
				// other lock users of this table in the same context.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (Row["RelHMRuleDrugAllergyUid"] == System.DBNull.Value)
					{
						Row["RelHMRuleDrugAllergyUid"] = System.Guid.NewGuid();
					}

					if (Row["UserDefined"] == System.DBNull.Value)
					{
						Row["UserDefined"] = 1;
					}

					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// Stored as UTC; the LastModifiedDate getter converts it to local time on
						// read.
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}


			// Registers both navigation relations on every instance, new or loaded. It uses the
			// map's relation info looked up by the same names listed in the relations array.
			AddRelation("HMRule", base.EntityMap.GetRelationInfo("HMRule"));
			AddRelation("Question", base.EntityMap.GetRelationInfo("Question"));
		}

		public virtual System.Guid RelHMRuleDrugAllergyUid
		{
			get
			{
				return GetRowValue<Guid>("RelHMRuleDrugAllergyUid");
			}
			set
			{
				SetRowValue<Guid>("RelHMRuleDrugAllergyUid", value);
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
		public virtual System.Guid QuestionUid
		{
			get
			{
				return GetRowValue<Guid>("QuestionUid");
			}
			set
			{
				SetRowValue<Guid>("QuestionUid", value);
			}
		}
		public virtual string Name
		{
			get
			{
				return GetRowValue<String>("Name");
			}
			set
			{
				SetRowValue<String>("Name", value);
			}
		}
		public virtual int DisplayOrder
		{
			get
			{
				return GetRowValue<Int32>("DisplayOrder");
			}
			set
			{
				SetRowValue<Int32>("DisplayOrder", value);
			}
		}
		/// <summary>
		/// UserDefined and LastModifiedDate pass an extra true flag to the row accessors; the other
		/// columns do not.
		/// </summary>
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
		/// The row holds UTC and the property exposes local time, while DateTime.MinValue passes
		/// through unconverted in both directions. Example at UTC+2: setting 10:00 with Local or
		/// Unspecified kind stores 08:00, and reading it back returns 10:00 again.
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
		/// Reads the foreign key under a read lock and returns null when it is DBNull. Otherwise it
		/// asks the base class for the ListHMRule with that key after the lock is released.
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
				// Goes through SetRelatedObject, pairing this row's HMRuleUid with the parent's
				// HMRuleUid.
				SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
			}
		}

		/// <summary>
		/// Uses the same key as HMRule, but loads the parent through the context with
		/// LoadRules.Preferred while still holding the read lock.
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
		/// Follows the same pattern as HMRule for the question link through QuestionUid.
		/// </summary>
		public virtual ListQuestion Question
		{
			get
			{
				object fkvalue =
					 (Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["QuestionUid"]; }));
				if (fkvalue != System.DBNull.Value)
					return (ListQuestion)GetRelatedObject("ListQuestion", fkvalue);
				return null;
			}
			set
			{
				SetRelatedObject(value, "QuestionUid", "QuestionUid");
			}
		}

		/// <summary>
		/// Question counterpart of HMRulePreferred, loading with LoadRules.Preferred inside the
		/// read lock.
		/// </summary>
		public virtual ListQuestion QuestionPreferred
		{
			get
			{
				return (Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object fkvalue = Row["QuestionUid"];
					if (fkvalue != DBNull.Value)
						return Context.GetObjectFromTable<ListQuestion>(fkvalue, Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				}));
			}
			set
			{
				SetRelatedObject(value, "QuestionUid", "QuestionUid");
			}
		}

		/// <summary>
		/// Tests one raw column for DBNull under a read lock. Names outside the column list,
		/// including relation names, return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return (Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName)
				{
					case "RelHMRuleDrugAllergyUid":
						return (Row["RelHMRuleDrugAllergyUid"] == System.DBNull.Value);
					case "HMRuleUid":
						return (Row["HMRuleUid"] == System.DBNull.Value);
					case "QuestionUid":
						return (Row["QuestionUid"] == System.DBNull.Value);
					case "Name":
						return (Row["Name"] == System.DBNull.Value);
					case "DisplayOrder":
						return (Row["DisplayOrder"] == System.DBNull.Value);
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
		/// Checks only the key, DisplayOrder and UserDefined for DBNull, and reads the row without
		/// taking the table lock.
		/// </summary>
		public override bool IsComplete { get {
			return Row["RelHMRuleDrugAllergyUid"] != System.DBNull.Value && Row["DisplayOrder"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value;
		} }

		/// <summary>
		/// Column names go through the typed properties, so LastModifiedDate comes back in local
		/// time. Relation names return the related object or null, and anything else goes to the
		/// base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelHMRuleDrugAllergyUid": return RelHMRuleDrugAllergyUid;
				case "HMRuleUid": return HMRuleUid;
				case "QuestionUid": return QuestionUid;
				case "Name": return Name;
				case "DisplayOrder": return DisplayOrder;
				case "UserDefined": return UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return LastModifiedDate;
				case "HMRule": return HMRule;
				case "Question": return Question;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Converts untyped input before assigning it. A null Guid becomes Guid.Empty and a null
		/// Name stays null, but null for DisplayOrder, UserDefined or LastModifiedDate makes
		/// Convert.ChangeType throw InvalidCastException. Example: the string "5" for DisplayOrder
		/// is converted to 5.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelHMRuleDrugAllergyUid":
					RelHMRuleDrugAllergyUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid));
					return;
				case "HMRuleUid":
					HMRuleUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid));
					return;
				case "QuestionUid":
					QuestionUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid));
					return;
				case "Name":
					if (value == null) Name = null; else Name = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "DisplayOrder":
					DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32));
					return;
				case "UserDefined":
					UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid));
					return;
				case "LastModifiedDate":
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
			}
			base.SetProperty(propName, value);
		}
	}

//***************************************************************

	/// <summary>
	/// Summary description for RelHMRuleDrugAllergyRelation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelHMRuleDrugAllergyRelation : Neo.Framework.ObjectRelationBase<RelHMRuleDrugAllergy>
	{
		/// <summary>
		/// The two-argument form leaves the update and delete rules to the base class; the
		/// four-argument form passes them explicitly.
		/// </summary>
		public RelHMRuleDrugAllergyRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation)
		{
		}

		public RelHMRuleDrugAllergyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each list method starts from an empty typed list created by the entity map factory and
		/// lets the base class fill it. This one asks for the read-only variant.
		/// </summary>
		public IEntityObjectList<RelHMRuleDrugAllergy> GetReadOnlyList()
		{
			IEntityObjectList<RelHMRuleDrugAllergy> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDrugAllergy>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property in the given direction. The overloads below take several property
		/// names or a comparer instead.
		/// </summary>
		public IEntityObjectList<RelHMRuleDrugAllergy> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleDrugAllergy> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDrugAllergy>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelHMRuleDrugAllergy> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleDrugAllergy> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDrugAllergy>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelHMRuleDrugAllergy> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelHMRuleDrugAllergy> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDrugAllergy>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list. The cast throws if the
		/// base returns a list of another type.
		/// </summary>
		new public IEntityObjectList<RelHMRuleDrugAllergy> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelHMRuleDrugAllergy>)base.Find(qualifierFormat, parameters);
		}
	}

//***************************************************************

	/// <summary>
	/// Summary description for RelHMRuleDrugAllergyFactory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelHMRuleDrugAllergyFactory : ObjectFactoryTable<RelHMRuleDrugAllergy>
	{
		public RelHMRuleDrugAllergyFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Wraps the single Guid key in the object array that the base key methods expect;
		/// ReplaceObject and FindObject below do the same.
		/// </summary>
		public RelHMRuleDrugAllergy CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] { pkvalue });
		}

		public RelHMRuleDrugAllergy ReplaceObject(System.Guid arg0)
		{
			// Delegates to the base ReloadObject.
			return ReloadObject(new object[] { arg0 });
		}

		public RelHMRuleDrugAllergy FindObject(System.Guid arg0)
		{
		return FindObject(new object[] { arg0 });
		}

		new public IEntityObjectList<RelHMRuleDrugAllergy> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds the qualifier from the format string and parameters before querying;
		/// Find(Qualifier) above takes a ready-made one.
		/// </summary>
		new public IEntityObjectList<RelHMRuleDrugAllergy> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments through FindStoredProcedure and
		/// casts the result.
		/// </summary>
		new public IEntityObjectList<RelHMRuleDrugAllergy> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelHMRuleDrugAllergy>) base.FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<RelHMRuleDrugAllergy> FindAllObjects()
		{
			return (IEntityObjectList<RelHMRuleDrugAllergy>)base.FindAllObjects();
		}

		new public IEntityObjectList<RelHMRuleDrugAllergy> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other queries, this one goes through the context rather than the factory
			// base.
			return (IEntityObjectList<RelHMRuleDrugAllergy>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier as Find does, then passes it with the limit to the base.
		/// </summary>
		new public IEntityObjectList<RelHMRuleDrugAllergy> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelHMRuleDrugAllergy>)base.FindWithLimit(limit, q);
		}
	}
}

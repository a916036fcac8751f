/*
 * Maps the HL7_GetORMView view to a four-column schema of Guids keyed on ObservationOrderUid, and
 * gives HMRuleObservationTest entities typed access to their DataRow. Each entity property reads
 * or writes one row column through GetRowValue and SetRowValue. The nullable wrappers, relation
 * getters and null-clearing branches read or write Row directly inside the context's
 * EntityObjectLock for the table name. GetProperty and SetProperty pick a property by its name and
 * mostly call the typed accessors, so access by name follows the same conversion rules. The
 * relation and factory classes delegate to Neo base calls and cast the untyped results to
 * HMRuleObservationTest lists or objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Describes a view (IsView is true) that has no relations, class maps, unique indexes or large
	/// properties. Its static arrays are shared by every instance.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7_GetORMViewMap:Neo.Framework.EntityMap
	{
		#region Implement EntityMap
		/// <summary>
		/// Builds a typed list and, when the input is non-null, copies every entry into it. A null
		/// input gives an empty list rather than null. The cast to the collection type is what
		/// makes AddRange reachable.
		/// </summary>
		public override IEntityObjectList CreateEntityList (IEnumerable<IEntityObject> list)
		{
			EntityObjectList<HL7_GetORMView> result = new EntityObjectList<HL7_GetORMView>();
			if (list != null)
			{
				((EntityObjectCollection<HL7_GetORMView>)result).AddRange(list);
			}
			return result;
		}

	    public override Type ObjectType => typeof(HL7_GetORMView);

	    public override Type ObjectTypeList => typeof(EntityObjectList<HL7_GetORMView>);

	    public override string TableName => "HL7_GetORMView";

	    /// <summary>
	    /// The key is the single ObservationOrderUid column, and WriteBasicSchema makes the same
	    /// column the DataTable primary key.
	    /// </summary>
	    public override string[] PrimaryKeyColumns => pkcolumns;

	    public override string[] Columns => columns;

	    public override string[] Attributes => attributes;

	    public override string[] Relations => relations;

	    public override string[] LargeProperties => largeProperties;

	    public override IDictionary<object, Type> ClassMaps => classMaps;

	    public override bool IsView => true;

	    public override bool IsUDFView => false;

	    public override bool CustomUpdateCommand => false;

	    public override bool CustomInsertCommand => false;

	    public override bool CustomDeleteCommand => false;

	    public override string DatabaseSuffix => "";

	    public override string ClassMapColumn => null;
		
		public override string[] UniqueIndexes => uniqueindexes;

	    /// <summary>
	    /// No unique indexes exist, so this returns null for any name rather than an empty array,
	    /// and callers must handle null.
	    /// </summary>
	    public override string[] GetUniqueIndexColumns (string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties => extendedProperties;

		/// <summary>
		/// Returns an empty table, which matches the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);
			return relations;
		}

		/// <summary>
		/// New keys come from NewGuidPkInitializer, which fits the Guid type of
		/// ObservationOrderUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the four Guid columns, three of which accept DBNull. ObservationOrderUid is marked
		/// unique and then made the primary key, which in ADO.NET also forbids DBNull, so adding a
		/// row without it fails.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("HL7PartnerMessageUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("VisitUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["ObservationOrderUid"] };
		}
		/// <summary>
		/// Does a linear, case-sensitive scan of columns: "PatientUid" returns true but
		/// "patientuid" returns false.
		/// </summary>
		public override bool HasColumn (string propName)
		{
			foreach (string str in columns)
			{
				if (str == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only the key column is required, which matches the DataTable, where only
		/// ObservationOrderUid rejects DBNull.
		/// </summary>
		public override bool IsRequired (string propName)
		{
			switch(propName)
			{
				case "ObservationOrderUid" : 
					return true;
			}
			return false;
		}

		public override bool IsHidden (string propName)
		{
			return false;
		}

		public override bool IsLargeProperty (string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns -1 for every name, including unknown ones; scale and precision below do the
		/// same.
		/// </summary>
		public override int GetPropertyMaxSize (string propName)
		{
			return -1;
		}

		public override int GetPropertyScale (string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision (string propName)
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName)
		{
			return default(DateTimeBehavior);
		}

		/// <summary>
		/// Gives the database type name. All four columns are UNIQUEIDENTIFIER, and any other name
		/// throws ApplicationException, whereas GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "HL7PartnerMessageUid" : 
					return "UNIQUEIDENTIFIER";
				case "ObservationOrderUid" : 
					return "UNIQUEIDENTIFIER";
				case "VisitUid" : 
					return "UNIQUEIDENTIFIER";
				case "PatientUid" : 
					return "UNIQUEIDENTIFIER";
			}
			throw new System.ApplicationException("Unable to find property "+propName);
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "HL7PartnerMessageUid" : 
					return typeof(System.Guid);
				case "ObservationOrderUid" : 
					return typeof(System.Guid);
				case "VisitUid" : 
					return typeof(System.Guid);
				case "PatientUid" : 
					return typeof(System.Guid);
			}
			return base.GetPropertyType (propName);
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, including mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property "+propName);
		}
		#endregion

        #region Constructor, Ending

        /// <summary>
        /// HasColumn scans this list; attributes holds the same four names in the same order.
        /// </summary>
        private static readonly string[] columns = new string[] { "HL7PartnerMessageUid", "ObservationOrderUid", "VisitUid", "PatientUid", };
		private static readonly string[] attributes = new string[] { "HL7PartnerMessageUid", "ObservationOrderUid", "VisitUid", "PatientUid", };
		private static readonly string[] pkcolumns = new string[] { "ObservationOrderUid", };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] relations = { };
		private static readonly string[] largeProperties = {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps therefore returns null rather than an empty dictionary, and ClassMapColumn is
		/// null too.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		// default constructor
		public HL7_GetORMViewMap () {
		}

		#endregion
	}
	#region Implement EntityBase class Base
	/// <summary>
	/// Typed base for HMRuleObservationTest entities. Each property reads or writes one column of
	/// the wrapped DataRow, so the column name strings here must match the table exactly.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HMRuleObservationTestBase : Neo.Framework.EntityObject<HMRuleObservationTest>
	{
		/// <summary>
		/// For a newly created object (IsCreated), fills defaults only into columns that are still
		/// DBNull, so values already on the row are kept. The defaults are a fresh Guid key,
		/// DisplayOrder 0, UserDefined 1 and LastModifiedDate set to the current UTC time. The fill
		/// runs under the context write lock for this table. Both relations are registered for
		/// every object, new or loaded.
		/// </summary>
		public HMRuleObservationTestBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if(IsCreated)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName , () => {
			        if (Row["HMRuleObservationTestUid"] == System.DBNull.Value) Row["HMRuleObservationTestUid"] = System.Guid.NewGuid();
              if (Row["DisplayOrder"] == System.DBNull.Value) Row["DisplayOrder"] = (int) 0;
              if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = (short) 1;
              // The value is stored as UTC, and the LastModifiedDate getter converts it back to
              // local time.
              if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
		    });

			}
			AddRelation("HMRule", EntityMap.GetRelationInfo("HMRule"));
			AddRelation("ObservationItem", EntityMap.GetRelationInfo("ObservationItem"));
		}
    public virtual System.Guid HMRuleObservationTestUid
    {
      get
      {
			return GetRowValue<System.Guid>("HMRuleObservationTestUid", false);
      }
      set
      {
			SetRowValue<System.Guid>("HMRuleObservationTestUid", value, true);
      }
    }
    public virtual System.Guid HMRuleUid
    {
      get
      {
			return GetRowValue<System.Guid>("HMRuleUid", false);
      }
      set
      {
			SetRowValue<System.Guid>("HMRuleUid", value, true);
      }
    }
    public virtual int DisplayOrder
    {
      get
      {
			return GetRowValue<int>("DisplayOrder", true);
      }
      set
      {
			SetRowValue<int>("DisplayOrder", value, true);
      }
    }
    public virtual int Type
    {
      get
      {
			return GetRowValue<int>("Type", true);
      }
      set
      {
			SetRowValue<int>("Type", value, true);
      }
    }
    public virtual string Subtype
    {
      get
      {
			return GetRowValue<string>("Subtype", true);
      }
      set
      {
			SetRowValue<string>("Subtype", value, true);
      }
    }
    public virtual System.Guid ObservationItemUid
    {
      get
      {
			return GetRowValue<System.Guid>("ObservationItemUid", false);
      }
      set
      {
			SetRowValue<System.Guid>("ObservationItemUid", value, false);
      }
    }
    public virtual string StringExpression
    {
      get
      {
			return GetRowValue<string>("StringExpression", false);
      }
      set
      {
			SetRowValue<string>("StringExpression", value, false);
      }
    }
    public virtual string StringValue
    {
      get
      {
			return GetRowValue<string>("StringValue", false);
      }
      set
      {
			SetRowValue<string>("StringValue", value, false);
      }
    }
    public virtual decimal DecimalValue1
    {
      get
      {
			return GetRowValue<decimal>("DecimalValue1", false);
      }
      set
      {
			SetRowValue<decimal>("DecimalValue1", value, false);
      }
    }
    /// <summary>
    /// Nullable view of DecimalValue1 that returns null when the column is DBNull. Setting null
    /// writes DBNull directly. Any other value goes through the DecimalValue1 setter, so both paths
    /// share its handling. Both directions run inside the context lock for this table.
    /// </summary>
    public virtual System.Nullable<decimal> DecimalValue1Null
    {
      get
      {
			return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<decimal>>(Context.EntityObjectLock, emap.TableName , () => 
			{
				object __value = Row["DecimalValue1"];
				if(__value == System.DBNull.Value) return null;
				return DecimalValue1;
			});
      }
      set
      {
			EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName , () => 
			{
				if(value == null) { Row["DecimalValue1"] = System.DBNull.Value; return; }
				DecimalValue1 = value.Value;
			});
      }
    }
    public virtual decimal DecimalValue2
    {
      get
      {
			return GetRowValue<decimal>("DecimalValue2", false);
      }
      set
      {
			SetRowValue<decimal>("DecimalValue2", value, false);
      }
    }
    /// <summary>
    /// Follows the same pattern as DecimalValue1Null, for the DecimalValue2 column.
    /// </summary>
    public virtual System.Nullable<decimal> DecimalValue2Null
    {
      get
      {
			return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<decimal>>(Context.EntityObjectLock, emap.TableName , () => 
			{
				object __value = Row["DecimalValue2"];
				if(__value == System.DBNull.Value) return null;
				return DecimalValue2;
			});
      }
      set
      {
			EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName , () => 
			{
				if(value == null) { Row["DecimalValue2"] = System.DBNull.Value; return; }
				DecimalValue2 = value.Value;
			});
      }
    }
    public virtual short UserDefined
    {
      get
      {
			return GetRowValue<short>("UserDefined", true);
      }
      set
      {
			SetRowValue<short>("UserDefined", value, true);
      }
    }
    public virtual System.Guid LastModifiedByUid
    {
      get
      {
			return GetRowValue<System.Guid>("LastModifiedByUid", false);
      }
      set
      {
			SetRowValue<System.Guid>("LastModifiedByUid", value, false);
      }
    }
    /// <summary>
    /// Stored in UTC and returned in local time. DateTime.MinValue passes through unconverted both
    /// ways, so that placeholder is never moved by an offset. Example: at UTC+2, setting 10:00
    /// local stores 08:00, and reading gives 10:00 again. ToLocalTime treats a stored value of Kind
    /// Unspecified as UTC, and ToUniversalTime treats an incoming value of Kind Unspecified as
    /// local.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
			System.DateTime result = GetRowValue<System.DateTime>("LastModifiedDate",  true);
			if(result != System.DateTime.MinValue) return result.ToLocalTime();
			return result;
      }
      set
      {
			System.DateTime newValue = (System.DateTime)System.Convert.ChangeType(value,  typeof(System.DateTime));
			SetRowValue<System.DateTime>("LastModifiedDate", (newValue == System.DateTime.MinValue ? newValue : newValue.ToUniversalTime()), true);
      }
    }
    /// <summary>
    /// Reads the foreign key under the read lock, then resolves it outside the lock through
    /// GetRelatedObject. A DBNull key gives null. The setter passes HMRuleUid as both column names
    /// to SetRelatedObject.
    /// </summary>
    public virtual ListHMRule HMRule
    {
      get
      {
			object relUid = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName , () => 
			{
				return Row["HMRuleUid"];
			});
			if(relUid != System.DBNull.Value)
		    return (ListHMRule)GetRelatedObject("ListHMRule", relUid);
			return null;
      }
      set
      {
			SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
      }
    }
    /// <summary>
    /// Unlike HMRule, this resolves the key inside the read lock by loading it from the context
    /// with LoadRules.Preferred instead of calling GetRelatedObject. Its setter is the same as
    /// HMRule's.
    /// </summary>
    public virtual ListHMRule HMRulePreferred
    {
      get
      {
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName , () => 
			{
				object relUid = Row["HMRuleUid"];
				if(relUid != System.DBNull.Value)
				   return Context.GetObjectFromTable<ListHMRule>(relUid, Neo.Core.ObjectContext.LoadRules.Preferred);
				return null;
			});
      }
      set
      {
			SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
      }
    }
    /// <summary>
    /// Has the same shape as HMRule but is keyed by ObservationItemUid.
    /// </summary>
    public virtual ListObservationItem ObservationItem
    {
      get
      {
			object relUid = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName , () => 
			{
				return Row["ObservationItemUid"];
			});
			if(relUid != System.DBNull.Value)
		    return (ListObservationItem)GetRelatedObject("ListObservationItem", relUid);
			return null;
      }
      set
      {
			SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
      }
    }
    /// <summary>
    /// Works like HMRulePreferred but is keyed by ObservationItemUid.
    /// </summary>
    public virtual ListObservationItem ObservationItemPreferred
    {
      get
      {
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName , () => 
			{
				object relUid = Row["ObservationItemUid"];
				if(relUid != System.DBNull.Value)
				   return Context.GetObjectFromTable<ListObservationItem>(relUid, Neo.Core.ObjectContext.LoadRules.Preferred);
				return null;
			});
      }
      set
      {
			SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
      }
    }

		/// <summary>
		/// Checks one column for DBNull under the read lock. Relation names and any unknown name
		/// return false; they neither throw nor reach the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName , () => 
			{
				bool result = false;
				switch (propName)
				{ 
					case "HMRuleObservationTestUid":
						result = (Row["HMRuleObservationTestUid"] == System.DBNull.Value);
						break;
					case "HMRuleUid":
						result = (Row["HMRuleUid"] == System.DBNull.Value);
						break;
					case "DisplayOrder":
						result = (Row["DisplayOrder"] == System.DBNull.Value);
						break;
					case "Type":
						result = (Row["Type"] == System.DBNull.Value);
						break;
					case "Subtype":
						result = (Row["Subtype"] == System.DBNull.Value);
						break;
					case "ObservationItemUid":
						result = (Row["ObservationItemUid"] == System.DBNull.Value);
						break;
					case "StringExpression":
						result = (Row["StringExpression"] == System.DBNull.Value);
						break;
					case "StringValue":
						result = (Row["StringValue"] == System.DBNull.Value);
						break;
					case "DecimalValue1":
						result = (Row["DecimalValue1"] == System.DBNull.Value);
						break;
					case "DecimalValue2":
						result = (Row["DecimalValue2"] == System.DBNull.Value);
						break;
					case "UserDefined":
						result = (Row["UserDefined"] == System.DBNull.Value);
						break;
					case "LastModifiedByUid":
						result = (Row["LastModifiedByUid"] == System.DBNull.Value);
						break;
					case "LastModifiedDate":
						result = (Row["LastModifiedDate"] == System.DBNull.Value);
						break;
				}
				return result;
			});
		}

		/// <summary>
		/// True when HMRuleObservationTestUid, HMRuleUid, DisplayOrder, Type, Subtype and
		/// UserDefined are all non-DBNull; the other columns may stay DBNull. The constructor fills
		/// defaults for the key, DisplayOrder and UserDefined, so a new object still needs
		/// HMRuleUid, Type and Subtype before this becomes true.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["HMRuleObservationTestUid"] != System.DBNull.Value && Row["HMRuleUid"] != System.DBNull.Value && Row["DisplayOrder"] != System.DBNull.Value && Row["Type"] != System.DBNull.Value && Row["Subtype"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Reads a property by name. The four Guid columns are returned through their getters with
		/// no DBNull check. Every other column returns null when it is DBNull, so a missing value
		/// never shows up as a type default. Unlisted names other than the two relations go to the
		/// base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "HMRuleObservationTestUid":
					return HMRuleObservationTestUid;
				case "HMRuleUid":
					return HMRuleUid;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == System.DBNull.Value) return null;
					return DisplayOrder;
				case "Type":
					if (Row["Type"] == System.DBNull.Value) return null;
					return Type;
				case "Subtype":
					if (Row["Subtype"] == System.DBNull.Value) return null;
					return Subtype;
				case "ObservationItemUid":
					return ObservationItemUid;
				case "StringExpression":
					if (Row["StringExpression"] == System.DBNull.Value) return null;
					return StringExpression;
				case "StringValue":
					if (Row["StringValue"] == System.DBNull.Value) return null;
					return StringValue;
				case "DecimalValue1":
					if (Row["DecimalValue1"] == System.DBNull.Value) return null;
					return DecimalValue1;
				case "DecimalValue2":
					if (Row["DecimalValue2"] == System.DBNull.Value) return null;
					return DecimalValue2;
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value) return null;
					return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return LastModifiedDate;
				case "HMRule":
					return HMRule;
				case "ObservationItem":
					return ObservationItem;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Writes a property by name, converting each value with Convert.ChangeType before the
		/// typed setter runs. Guid columns take null as Guid.Empty rather than DBNull, and they
		/// accept only values that are already Guids, because ChangeType cannot turn a string into
		/// a Guid. Other columns take null as DBNull, written under the write lock.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "HMRuleObservationTestUid":
					HMRuleObservationTestUid = (value != null) ? (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
					return;
				case "HMRuleUid":
					HMRuleUid = (value != null) ? (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
					return;
				case "DisplayOrder":
				if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName , () => Row["DisplayOrder"] = System.DBNull.Value ); return; }
					// Numeric conversion rounds to the nearest even number, so 2.5m stores 2 and
					// 3.5m stores 4. A string such as "7" parses to 7.
					DisplayOrder = (int)System.Convert.ChangeType(value, typeof(int));
					return;
				case "Type":
				if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName , () => Row["Type"] = System.DBNull.Value ); return; }
					Type = (int)System.Convert.ChangeType(value, typeof(int));
					return;
				case "Subtype":
				if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName , () => Row["Subtype"] = System.DBNull.Value ); return; }
					// Conversion to string formats non-string values, so the number 12 is stored
					// as "12".
					Subtype = (string)System.Convert.ChangeType(value, typeof(string));
					return;
				case "ObservationItemUid":
					ObservationItemUid = (value != null) ? (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
					return;
				case "StringExpression":
				if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName , () => Row["StringExpression"] = System.DBNull.Value ); return; }
					StringExpression = (string)System.Convert.ChangeType(value, typeof(string));
					return;
				case "StringValue":
				if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName , () => Row["StringValue"] = System.DBNull.Value ); return; }
					StringValue = (string)System.Convert.ChangeType(value, typeof(string));
					return;
				case "DecimalValue1":
				if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName , () => Row["DecimalValue1"] = System.DBNull.Value ); return; }
					DecimalValue1 = (decimal)System.Convert.ChangeType(value, typeof(decimal));
					return;
				case "DecimalValue2":
				if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName , () => Row["DecimalValue2"] = System.DBNull.Value ); return; }
					DecimalValue2 = (decimal)System.Convert.ChangeType(value, typeof(decimal));
					return;
				case "UserDefined":
				if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName , () => Row["UserDefined"] = System.DBNull.Value ); return; }
					// A value outside the short range, such as 40000, throws OverflowException.
					UserDefined = (short)System.Convert.ChangeType(value, typeof(short));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (value != null) ? (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
					return;
				case "LastModifiedDate":
				if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName , () => Row["LastModifiedDate"] = System.DBNull.Value ); return; }
					// Goes through the LastModifiedDate setter, so the value is converted to UTC
					// before it is stored.
					LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					return;
				default:
					base.SetProperty(propName, value);
					return;
			}
		}
	}
	#endregion
	#region Implement RelationObject Base

	/// <summary>
	/// Typed wrapper over a relation that holds HMRuleObservationTest objects. Each list method
	/// creates an empty typed list from the entity map factory and lets a base call fill it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HMRuleObservationTestRelation : Neo.Framework.ObjectRelationBase<HMRuleObservationTest>
	{
		public HMRuleObservationTestRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public HMRuleObservationTestRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The result is a separate list object created here; the base call copies the relation's
		/// objects into it and marks it read-only.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.HMRuleObservationTest>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}
		/// <summary>
		/// The sort overloads sort by one property name, by several names in one shared direction,
		/// or by an IComparer the caller supplies.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.HMRuleObservationTest>();
			CopyToListAndSort(result, propName, dir);
			return result;
		}
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.HMRuleObservationTest>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.HMRuleObservationTest>();
			CopyToListAndSort(result, comparer);
			return result;
		}
		/// <summary>
		/// Passes the qualifier format and parameters to base Find unchanged and only narrows the
		/// return type.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
	#region Implement ObjectFactory

	/// <summary>
	/// Typed factory in which each method wraps a single Guid into the object array key the base
	/// class expects, or builds a Qualifier, and then casts the untyped result.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HMRuleObservationTestFactory : Neo.Framework.ObjectFactoryTable<HMRuleObservationTest>
	{
		public HMRuleObservationTestFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Wraps the Guid as a one-element key array.
		/// </summary>
		public cyviRix.Prm.BusinessObject.HMRuleObservationTest CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Despite its name, this calls ReloadObject for the given key.
		/// </summary>
		public cyviRix.Prm.BusinessObject.HMRuleObservationTest ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[] {arg0});
		}
		public cyviRix.Prm.BusinessObject.HMRuleObservationTest FindObject(System.Guid arg0)
		{
			return (cyviRix.Prm.BusinessObject.HMRuleObservationTest)base.FindObject(new object[] {arg0});
		}

		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Formats the qualifier here, whereas the relation class's Find hands the format and
		/// parameters to its base.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments through FindStoredProcedure.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest>)base.FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context instead of the factory base, so its result comes from
		/// Context.ReplaceEntityList.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Passes limit, together with the formatted qualifier, to base FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.HMRuleObservationTest>)base.FindWithLimit(limit, q);
		}

  }
	#endregion

}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// EntityMap class provides meta data information about the UsageMetric object.  
	/// This class is used internally by the framework.  It is not intended to be accessed directly 
	/// by user code.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UsageMetricMap : EntityMap {

		private static readonly string[] pkcolumns = {"UsageMetricUid"};
		/// <summary>
		/// These names must match WriteBasicSchema, IsRequired, GetPropertyTypeName,
		/// GetPropertyType, IsDBNullValue, GetProperty and SetProperty, since all of them switch on
		/// these literal strings.
		/// </summary>
		private static readonly string[] columns = {"UsageMetricUid", "SubType", "MetricValue", "CollectionDate", "LastModifiedDate", "Type"};
		private static readonly string[] attributes = {"UsageMetricUid", "SubType", "MetricValue", "CollectionDate", "LastModifiedDate", "Type"};
		private static readonly string[] relations = {};
		private static readonly string[] uniqueindexes = {};		
		private static readonly string[] largeProperties = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object,Type> classMaps = null;

		/// <summary>
		/// Creates a strongly typed EntityObjectList from an IEntityObjectList. 
		/// Returns an empty EntityObjectList if list is null.
		/// </summary>
		/// <param name="list">An IEntityObjectList containing a list of UsageMetric entity objects, or null.</param>
		/// <returns>A strongly typed EntityObjectList.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			var entityList = new EntityObjectList<UsageMetric>();
			if (list != null) 
			{
				entityList.AddRange(list);
			}
			return entityList;
		}

		/// <summary>
		/// Retrieves the type of the UsageMetric object.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(UsageMetric); }
		}

		/// <summary>
		/// Retrieves the type of the strongly typed object list.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<UsageMetric>); }
		}
		/// <summary>
		/// Retrieves the table name of the UsageMetric object.
		/// </summary>
		public override string TableName
		{
			get { return "UsageMetric"; }
		}

		/// <summary>
		/// Retrieves the primary key column names of the UsageMetric object.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get{ return pkcolumns; }
		}

		/// <summary>
		/// Retrieves table columns names of the UsageMetric object.
		/// </summary>
		public override string[] Columns
		{
			get{ return columns; }
		}

		/// <summary>
		/// Retrieves table columns names of the UsageMetric object.
		/// </summary>
		public override string[] Attributes
		{
			get{ return attributes; }
		}

		/// <summary>
		/// Retrieves relation names of the UsageMetric object.
		/// </summary>
		public override string[] Relations
		{
			get{ return relations; }
		}

		/// <summary>
		/// Retrieves a list of all columns that are considered large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get {return largeProperties; }
		}

		/// <summary>
		/// Retrieves a collection of entity map objects based on a discriminator column.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}		

		/// <summary>
		/// Determines if the UsageMetric is mapped to a view.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Determines if the UsageMetric is mapped to a UDF view.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Uses Custom user-defined Update command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Uses Custom user-defined Insert command.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Uses Custom user-defined Delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Retrieves Database Name Suffix. Returns empty string if relation does not use a database suffix.
		/// </summary>
		public override string DatabaseSuffix 
		{ 
			get {
				return string.Empty;
			} 
		}

		/// <summary>
		/// Retrieves Class Map Column Name
		/// </summary>
		public override string ClassMapColumn
		{
			get {
				return null;
			}
		}

		///<summary>
		///Returns Unique Index Column Names.
		///</summary>
		public override string[] UniqueIndexes 
		{
			get { return uniqueindexes; }
		}

		///<summary>
		///Retrieves unique index columns names.
		///</summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			return null;
		}

        /// <summary>
        /// StringDictionary contains informational properties related to the UsageMetric.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

		/// <summary>
		/// Builds the information about the relations
		/// </summary>
		/// <returns>An IDictionary object</returns>
		protected override IDictionary GetRelationInfos() 
		{  
			// There are no relations, so the table is created empty with a capacity of 0. The
			// relations array is also empty.
			IDictionary relInfo = new Hashtable(0);
		return relInfo;
		}

		/// <summary>
		/// Returns an instance of the IPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{  
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// WriteBasicSchema populates the dataset in memory with the appropriate columns only.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn column;
			column = table.Columns.Add("UsageMetricUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("SubType", typeof(string));
			column = table.Columns.Add("MetricValue", typeof(long));
			// The in-memory column holds DateTime even though the property type is NeoDate. The
			// CollectionDate setter stores value.DateTime to bridge the two.
			column = table.Columns.Add("CollectionDate", typeof(DateTime));
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("Type", typeof(string));

			// Primary Key(s)
			table.PrimaryKey = new DataColumn[]{table.Columns["UsageMetricUid"]};
		}

		/// <summary>
		/// Determines whether the specified property is part of the UsageMetric.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>True if propName is part of the object, False if not.</returns>
		public override bool HasColumn(string propName)
		{
			foreach (string str in columns)
				if (str == propName) 
					return true;
			return false;
		}
	

		/// <summary>
		/// Determines whether the specified property is required.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>True if propName is required, False if not.</returns>
		public override bool IsRequired(string propName) 
		{
			switch (propName) 
			{
				case "UsageMetricUid": return true;
				case "SubType": return true;
				case "MetricValue": return true;
				case "CollectionDate": return true;
				case "LastModifiedDate": return true;
				case "Type": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Determines whether the specified property should be hidden in the UI.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>True if propName should be hidden, False if not.</returns>
		public override bool IsHidden(string propName) 
		{
			switch (propName) 
			{
				default: return false;
			}
		}

		/// <summary>
		/// Determines whether the specified property is a Large Property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>True if propName is a Large Property, False if not.</returns>
		public override bool IsLargeProperty(string propName) 
		{
			switch (propName) 
			{
				default: return false;
			}
		}

		/// <summary>
		/// Retrieves the max size of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The maximum size of propName.</returns>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName) 
			{
				// 250 is the declared length for the two VARCHAR columns, and -1 means no length
				// is declared. For example, a SubType of 251 characters exceeds this figure.
				case "SubType": return 250;
				case "Type": return 250;
				default: return -1;
			}
		}

		/// <summary>
		/// Retrieves the scale of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The scale of propName.</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName) 
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Retrieves the precision of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The precision of propName.</returns>
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName) 
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Retrieves the DateTime Behavior of the specified property. This has relevance mainly to UTC and UI time displays.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The DateTime Behavior of <paramref name="propName"/>.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) 
		{
			switch ( propName ) 
			{
				// Only LastModifiedDate is stored as UTC. CollectionDate is a DATE column and is
				// left with the None behaviour.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Retrieves the Type Name of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The Type Name of <paramref name="propName"/>.</returns>
		public override string GetPropertyTypeName( string propName ) 
		{
			switch ( propName ) 
			{
				case "UsageMetricUid": return "UNIQUEIDENTIFIER";
				case "SubType": return "VARCHAR";
				case "MetricValue": return "BIGINT";
				// This is DATE rather than DATETIME, which is why GetPropertyType reports NeoDate
				// for this column instead of DateTime.
				case "CollectionDate": return "DATE";
				case "LastModifiedDate": return "DATETIME";
				case "Type": return "VARCHAR";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Retrieves the Type of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The Type of <paramref name="propName"/>.</returns>
		public override Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
				case "UsageMetricUid": return typeof(System.Guid);
				case "SubType": return typeof(string);
				case "MetricValue": return typeof(long);
				case "CollectionDate": return typeof(NeoDate);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "Type": return typeof(string);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Retrieves the RelationInfo for the Specific Property (if any).
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The RelationInfo <paramref name="propName"/>.</returns>
		public override RelationInfo GetPropertyRelationInfo( string propName ) 
		{
			switch ( propName ) 
			{
				default: return null;
			}
		}
		
		
		/// <summary>
		/// Retrieves the root element name of the entity object encoded as a column.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The xml root name of <paramref name="propName"/>.</returns>
		public override string GetXmlPropertyRootName( string propName ) 
		{
			switch ( propName ) 
			{
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	} // Class

	/// <summary>
	/// Represents the UsageMetricBase class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UsageMetricBase : EntityObject<UsageMetric> {
		/// <summary>
		///  The Constructor
		/// </summary>
		public UsageMetricBase (DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			// Defaults are applied only to newly created objects, not to rows loaded from storage.
			// Each default fills only a DBNull cell, so values already in the row are kept.
			if (IsCreated)
			{
				// The defaults are written under the table's write lock so that other users of
				// this context's lock do not see the row half-filled.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{
				if(Row["UsageMetricUid"]==DBNull.Value) Row["UsageMetricUid"]=System.Guid.NewGuid();

				if(Row["SubType"]==DBNull.Value) Row["SubType"]="SubType";

				if(Row["MetricValue"]==DBNull.Value) Row["MetricValue"]=0;

				// CollectionDate takes local DateTime.Now, while LastModifiedDate below takes
				// UtcNow, in line with only LastModifiedDate having UTC behaviour.
				if(Row["CollectionDate"]==DBNull.Value) Row["CollectionDate"]=DateTime.Now;

				if(Row["LastModifiedDate"]==DBNull.Value) Row["LastModifiedDate"]=DateTime.UtcNow;

				if(Row["Type"]==DBNull.Value) Row["Type"]="Feature Usage";

				});
			}
		}				

		/// <summary>
		/// Primary Key
		/// Retrieves/Sets a Guid value for UsageMetricUid
		/// </summary>
		[Description("Primary Key")]
		public virtual Guid UsageMetricUid
		{
			get 
			{
				return GetRowValue<Guid>("UsageMetricUid", false);
			}
			set 
			{
				SetRowValue<Guid>("UsageMetricUid", (object)value, true);
			}
		}

		/// <summary>
		/// Retrieves/Sets a string value for SubType
		/// </summary>
		public virtual string SubType
		{
			get 
			{
				return GetRowValue<string>("SubType", true);
			}
			set 
			{
				SetRowValue<string>("SubType", (object)value, true);
			}
		}

		/// <summary>
		/// Retrieves/Sets a long value for MetricValue
		/// </summary>
		public virtual long MetricValue
		{
			get 
			{
				return GetRowValue<long>("MetricValue", true);
			}
			set 
			{
				SetRowValue<long>("MetricValue", (object)value, true);
			}
		}

		/// <summary>
		/// Retrieves/Sets a NeoDate value for CollectionDate
		/// </summary>
		public virtual NeoDate CollectionDate
		{
			get 
			{
				return GetRowValue<NeoDate>("CollectionDate", false);
			}
			set 
			{
				// Only the DateTime inside the NeoDate is stored, because the DataTable column is
				// typed DateTime.
				SetRowValue<NeoDate>("CollectionDate", (object)value.DateTime, true);
			}
		}

		/// <summary>
		/// Retrieves/Sets a DateTime value for LastModifiedDate
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				// The stored value is UTC and is handed back as local time. DateTime.MinValue
				// passes through unchanged so that "unset" does not shift by the zone offset.
				return dt == DateTime.MinValue ? dt : ((DateTime)dt).ToLocalTime();
			}
			set 
			{
				DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// Local input is stored as UTC, and MinValue is kept as it is, mirroring the
				// getter. For example, 10:00 local in a UTC+2 zone is stored as 08:00.
				SetRowValue<DateTime>("LastModifiedDate", (object)(dt == DateTime.MinValue ? dt : ((DateTime)dt).ToUniversalTime()), true);
			}
		}

		/// <summary>
		/// Retrieves/Sets a string value for Type
		/// </summary>
		public virtual string Type
		{
			get 
			{
				return GetRowValue<string>("Type", true);
			}
			set 
			{
				SetRowValue<string>("Type", (object)value, true);
			}
		}


		/// <summary>
		/// Determines whether the specified column of a row is currently set to DBNull.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>True if propName has a DBNull value, False if not.</returns>
		public override bool IsDBNullValue(string propName) 
		{
			// The row is read under the table's read lock. Names this table does not define return
			// false rather than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
			{
				switch (propName) 
				{
					case "UsageMetricUid": return Row["UsageMetricUid"] == DBNull.Value;
					case "SubType": return Row["SubType"] == DBNull.Value;
					case "MetricValue": return Row["MetricValue"] == DBNull.Value;
					case "CollectionDate": return Row["CollectionDate"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "Type": return Row["Type"] == DBNull.Value;
				default: return false;
				}
			});
		}
		

		
		/// <summary>
		/// Determines whether all the non-null properties of an object have been assigned a value.
		/// </summary>
		/// <returns>True if the object has no null properties, False if not.</returns>
		public override bool IsComplete
		{
			get 
			{
				return   this.Row["UsageMetricUid"] != DBNull.Value  && this.Row["SubType"] != DBNull.Value  && this.Row["MetricValue"] != DBNull.Value  && this.Row["CollectionDate"] != DBNull.Value  && this.Row["Type"] != DBNull.Value ;
			}
		}

		

		
		/// <summary>
		/// Retrieves the value of a particular column property by column name.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The stored value of <paramref name="propName"/>.</returns>
		public override object GetProperty(string propName) 
		{
			switch (propName) 
			{
				// The key is returned directly, without a DBNull check.
				case "UsageMetricUid":
					return UsageMetricUid;
				case "SubType":
					// The first switch turns a DBNull cell into null, and unknown names go to the
					// base class. Only names that pass that check reach the typed getters in the
					// second switch.
					if (Row["SubType"] == DBNull.Value) 
						return null; 
					break;
				case "MetricValue":
					if (Row["MetricValue"] == DBNull.Value) 
						return null; 
					break;
				case "CollectionDate":
					if (Row["CollectionDate"] == DBNull.Value) 
						return null; 
					break;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) 
						return null; 
					break;
				case "Type":
					if (Row["Type"] == DBNull.Value) 
						return null; 
					break;
				default:
					return base.GetProperty(propName);
			}
			switch (propName) 
			{
				case "SubType": return SubType;
				case "MetricValue": return MetricValue;
				case "CollectionDate": return CollectionDate;
				case "LastModifiedDate": return LastModifiedDate;
				case "Type": return Type;
			}
			return null;
		}

		/// <summary>
		/// Sets the value for a particular column property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <param name="value">The value to set <paramref name="propName"/> to.</param>
		public override void SetProperty(string propName, object value) 
		{
			switch (propName) 
			{
				case "UsageMetricUid":
					// A null key becomes Guid.Empty rather than DBNull.
					if (value == null) 
						value = Guid.Empty; 
					// Convert.ChangeType throws when value cannot be converted to Guid.
					UsageMetricUid = (Guid) Convert.ChangeType(value, typeof(Guid));
					break;
				case "SubType":
					if (value == null) 
					{
						// A null clears the cell to DBNull under the write lock and returns,
						// bypassing the typed setter.
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["SubType"] = DBNull.Value);
						return;
					}
					SubType = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "MetricValue":
					if (value == null) 
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["MetricValue"] = DBNull.Value);
						return;
					}
					// Convert.ChangeType throws on a non-numeric string, and throws an
					// OverflowException for values outside the long range.
					MetricValue = (long) Convert.ChangeType(value, typeof(long));
					break;
				case "CollectionDate":
					if (value == null) 
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["CollectionDate"] = DBNull.Value);
						return;
					}
					// The raw value is wrapped in a NeoDate, and the setter then stores its
					// DateTime.
					CollectionDate = new NeoDate(value);
					break;
				case "LastModifiedDate":
					if (value == null) 
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						return;
					}
					LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				case "Type":
					if (value == null) 
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Type"] = DBNull.Value);
						return;
					}
					Type = (string) Convert.ChangeType(value, typeof(string));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	} // Class



	/// <summary>
	/// Represents a strongly typed UsageMetricRelation that contains a list of UsageMetric objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UsageMetricRelation : ObjectRelationBase<UsageMetric> 
	{
		/// <summary>
		/// Creates a strongly-typed relation for a UsageMetric object.
		/// </summary>
		/// <param name="eo">Object that the relation will be created on.</param>
		/// <param name="aRelation">Relation name.</param>
		public UsageMetricRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
		{
		}

		/// <summary>
		/// Creates a strongly-typed relation for a UsageMetric object with update and delete rules.
		/// </summary>
		/// <param name="eo">Object that the relation will be created on.</param>
		/// <param name="aRelation">Relation name.</param>
		public UsageMetricRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
		{
		}

        /// <summary>
        /// Gets a read-only view of the items in a UsageMetricRelation. Use this for displaying
        /// the data, but do not request any changes to the list.
        /// </summary>
        public IEntityObjectList<UsageMetric> GetReadOnlyList()
        {
            // The list is created through the EntityMapFactory, so its type comes from the map's
            // CreateEntityList.
            IEntityObjectList<UsageMetric> members =
                ObjectContext.EntityMapFactory.CreateEntityList<UsageMetric>();
            // The relation's items are copied into a separate list that is made read-only, so
            // changes to that list are not requested through it.
            base.CopyToListAndMakeReadOnly(members);
            return members;
        }

        /// <summary>
        /// Gets a sorted list of the items in a UsageMetricRelation.
        /// </summary>
        public IEntityObjectList<UsageMetric> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<UsageMetric> members =
                 ObjectContext.EntityMapFactory.CreateEntityList<UsageMetric>();
            // The items are sorted on a copy, so the relation's own order is left unchanged.
            base.CopyToListAndSort(members, propName, dir);
            return members;
        }

        /// <summary>
        /// Gets a sorted list of the items in a UsageMetricRelation.
        /// </summary>
        public IEntityObjectList<UsageMetric> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<UsageMetric> members = 
                ObjectContext.EntityMapFactory.CreateEntityList<UsageMetric>();
            base.CopyToListAndSort(members, propertyNames, dir);
            return members;
        }

        /// <summary>
        /// Gets a sorted list of the items in a UsageMetricRelation using a custom comparer.
        /// </summary>
        public IEntityObjectList<UsageMetric> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<UsageMetric> members = 
                ObjectContext.EntityMapFactory.CreateEntityList<UsageMetric>();
            base.CopyToListAndSort(members, comparer);
            return members;
        }

		/// <summary>
		/// Retrieves a specific list of UsageMetric-related entity objects base on certain qualifier.
		/// </summary>
		public IEntityObjectList<UsageMetric> Find(string qualifierFormat, params object[] parameters) 
		{
			return (IEntityObjectList<UsageMetric>)(base.Find(qualifierFormat, parameters));
		}
	} // Relation



	/// <summary>
	/// Represents a strongly typed factory that emits UsageMetric objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UsageMetricFactory : ObjectFactoryTable<UsageMetric> 
	{
		/// <summary>
		/// Creates a factory for UsageMetric objects.
		/// </summary>
		public UsageMetricFactory(ObjectContext context) : base(context) 
		{
		} 

		/// <summary>
		/// Retrieves an instance of UsageMetric that maps to a particular primary key.
		/// </summary>
		public UsageMetric CreateObject(Guid pkvalue) 
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Reloads the object that maps to a particular primary key.
		/// </summary>
		/// <param name="arg0">Primary Key column value.</param>
		/// <returns>An instance of UsageMetric.</returns>
		public UsageMetric ReplaceObject(Guid arg0) 
		{
			// This reloads the object by key; it does not create a new one, despite the method
			// name.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Try to find the requested object from the underlying object cache, 
		/// if none is found then null is returned.
		/// </summary>
		/// <param name="arg0">Primary Key column value.</param>
		/// <returns>An instance of UsageMetric.</returns> 
		public UsageMetric FindObject(Guid arg0) 
		{
			// The lookup uses only the object cache and gives null when the key is not cached.
			return (UsageMetric) base.FindObject(arg0);
		}

		/// <summary>
		/// Retrieves a strongly-typed list of UsageMetric objects based on a qualifier.
		/// </summary>
		public IEntityObjectList<UsageMetric> Find(Qualifier q) 
		{
			return base.Find(q);
		}

		/// <summary>
		/// Retrieves a specific list of UsageMetric objects.
		/// </summary>
		public IEntityObjectList<UsageMetric> Find(string qualifierFormat, params object[] parameters) 
		{
			// The format string and its parameters are turned into a Qualifier, in the same way
			// that Find(Qualifier) receives one.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Retrieves a list of UsageMetric entity objects using a specific stored procedure 
		/// </summary>
		public IEntityObjectList<UsageMetric> FetchEntityList(string sSPName, params object[] args) 
		{
			return (IEntityObjectList<UsageMetric>)base.FindStoredProcedure(sSPName, args);
		}


		/// <summary>
		/// Retrieves a strongly-typed list of all objects that the associated map points to.
		/// </summary>
		public IEntityObjectList<UsageMetric> FindAllObjects() 
		{
			return (IEntityObjectList<UsageMetric>) base.FindAllObjects();		
		}
		
		/// <summary>
		/// Replaces the list of UsageMetric entity objects.
		/// </summary>
		public IEntityObjectList<UsageMetric> ReplaceEntityList(string sSPName, params object[] args) 
		{
			return (IEntityObjectList<UsageMetric>)base.Context.ReplaceEntityList(sSPName, args); 
		}

		/// <summary>
		/// Find that limits the maximum number of rows returned
		/// </summary>
		public IEntityObjectList<UsageMetric> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Applies the same qualifier as Find, but caps the number of rows returned at limit.
			return (IEntityObjectList<UsageMetric>) base.FindWithLimit(limit, q);
		}
	} // Factory
} // Namespace

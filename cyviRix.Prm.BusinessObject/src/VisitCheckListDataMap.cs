namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitCheckListDataMap : EntityMap
	{
		#region Static Schema Data
		/// <summary>
		/// The primary key is the single Guid column VisitCheckListDataUid, filled by
		/// NewGuidPkInitializer on creation rather than by the database.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "VisitCheckListDataUid" };
		/// <summary>
		/// The order and names here must match WriteBasicSchema, IsRequired, GetPropertyTypeName
		/// and GetPropertyType; a column added in one place and not the others makes those lookups
		/// disagree.
		/// </summary>
		private static readonly string[] columns = new string[] { "VisitCheckListDataUid", "VisitUid", "UIConfigurationUid", "Data", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "VisitCheckListDataUid", "VisitUid", "UIConfigurationUid", "Data", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Each name here must also be a key in GetRelationInfos, or relation lookup by that name
		/// finds nothing.
		/// </summary>
		private static readonly string[] relations = new string[] { "UIConfiguration", "Visit" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null means this entity has no class-map subtypes, which agrees with ClassMapColumn
		/// returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	
		#region EntityMap Implementations
		/// <summary>
		/// Create an empty EntityObjectList for this EntityMap
		/// </summary>
		/// <returns>EntityObjectList</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The list is always typed to VisitCheckListData, so items passed in must be of that
			// type; a null input yields an empty list.
			EntityObjectList<VisitCheckListData> entityList = new EntityObjectList<VisitCheckListData>();
		
			if (list != null)
				entityList.AddRange(list);
			
			return entityList;
		}
		
		/// <summary>The C# type of the object</summary>
		public override Type ObjectType
		{
			get { return typeof(VisitCheckListData); }
		}
		
		/// <summary>The C# type of the list</summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<VisitCheckListData>); }
		}
		
		/// <summary>The name of the database table</summary>
		public override string TableName
		{
			get { return "VisitCheckListData"; }
		}
		
		/// <summary>The primary key columns for this EntityObject</summary>
		public override string[] PrimaryKeyColumns
		{
			get {return pkcolumns; }
		}
		
		/// <summary>The columns for this EntityObject</summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		/// <summary>The attributes for this EntityObject</summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		/// <summary>The relations for this EntityObject</summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		/// <summary>The columns that can't be serialized</summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		/// <summary>A dictionary of class maps, where they key is the scope and the value is the C# type</summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		/// <summary>returns true if the object is a view</summary>
		public override bool IsView
		{
			get { return false; }
		}
		/// <summary>returns true if the object is a udf view</summary>
		public override bool IsUDFView
		{
			get { return false; }
		}
		
		/// <summary>Gets a value indicating whether custom update command is used.</summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		
		/// <summary>Gets a value indicating whether custom insert command is used.</summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		
		/// <summary>Gets a value indicating whether custom delete command is used.</summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		/// <summary>The suffix for this entityobject's database table</summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		/// <summary>Returns the column than defines the classmap type for this entityobject.</summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		/// <summary>Retrieves a list of unique indexes isn this entityobject</summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>Retrieves a list of columns for a unique index</summary>
		/// <param name="uniqueIndex">the unique index name</param>
		/// <returns>array of columns that define the unique index</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
	
		/// <summary>The ExtendedProperties for this EntityMap</summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>Implementation of the RelationInfo</summary>
		/// <returns>IDictionary</returns>
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 2 matches the two relations listed in the relations array.
			IDictionary relationInfos = new Hashtable(2);
			// The relation targets ListUIConfiguration, not a type called UIConfiguration; the
			// relation name and the target type differ.
			relationInfos.Add("UIConfiguration", new RelationInfo(Factory, typeof(ListUIConfiguration), typeof(VisitCheckListData), "UIConfigurationUid", "UIConfigurationUid"));
			relationInfos.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(VisitCheckListData), "VisitUid", "VisitUid"));
			return relationInfos;
		}
		#endregion
	
		#region Pk Initializer
		/// <summary>Gets an <see cref="IPkInitializer"/> that is used to initialize PKs.</summary>
		/// <returns>The <see cref="IPkInitializer"/> or null.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion
	
	
		#region Object Schema Implementation
		/// <summary>Writes the basic one-to-one schema for this ObjectMap</summary>
		/// <remarks><para>The schema here must exactly match the database schema, as xmlwriteschema should not be used.</para></remarks>
		/// <param name="table">DataTable to write to</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Add basic columns
			DataColumn column = table.Columns.Add("VisitCheckListDataUid", typeof(Guid));
			// Marking the key column unique lets the in-memory table reject a duplicate Guid
			// before any write reaches the database.
			column.Unique = true;
			// VisitUid and UIConfigurationUid keep the default AllowDBNull of true here, although
			// IsRequired reports them as required.
			column = table.Columns.Add("VisitUid", typeof(Guid));
			column = table.Columns.Add("UIConfigurationUid", typeof(Guid));
			column = table.Columns.Add("Data", typeof(string));
			// Data and LastModifiedByUid are the only columns explicitly nullable, and IsRequired
			// reports both as optional.
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			// LastModifiedDate is reported as database generated by GetPropertyDateTimeBehavior.
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			// Set primary key constraint
			table.PrimaryKey = new DataColumn[]{table.Columns["VisitCheckListDataUid"] };

		}
		
		/// <summary>Writes the relation schema for this ObjectMap</summary>
		/// <remarks><para>The schema here must exactly match the database schema, as xmlwriteschema should not be used.</para></remarks>
		/// <param name="table">DataTable to write to</param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// A relation is added only if it is not already in the DataSet and the parent table is
			// loaded; without the first check a second call would throw on the duplicate name, and
			// without the second the parent column lookup would fail.
			if (table.DataSet.Relations["ListUIConfiguration*VisitCheckListData.UIConfigurationUid"] == null && table.DataSet.Tables.Contains("ListUIConfiguration")) 
			{
				relation = table.DataSet.Relations.Add("ListUIConfiguration*VisitCheckListData.UIConfigurationUid", 
					table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"],
					table.DataSet.Tables["VisitCheckListData"].Columns["UIConfigurationUid"]);
				// Changing the parent key is not carried to child rows, so a parent key must not
				// change while children refer to it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListUIConfiguration row in the DataSet also deletes its checklist
				// rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["Visit*VisitCheckListData.VisitUid"] == null && table.DataSet.Tables.Contains("Visit")) 
			{
				relation = table.DataSet.Relations.Add("Visit*VisitCheckListData.VisitUid", 
					table.DataSet.Tables["Visit"].Columns["VisitUid"],
					table.DataSet.Tables["VisitCheckListData"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a Visit row in the DataSet also deletes its checklist rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		#endregion
		#region Convenience Methods
		/// <summary>Returns true if the specified property name exists as a column</summary>
		/// <param name="propName">property name</param>
		/// <returns>true or false</returns>
		public override bool HasColumn(string propName)
		{
			// A linear scan with an exact, case-sensitive match; a null name returns false.
			foreach(string col in columns) 
			{
				if (col == propName)
					return true;
			}
			return false;
		}
	
		/// <summary>Returns whether this property is required to have a value per the underlying DB schema</summary>
		/// <param name="propName">property name</param>
		/// <returns>true/false</returns>
		public override bool IsRequired(string propName)
		{
			// These four columns are required; Data and LastModifiedByUid are not, and unknown
			// names also return false.
			switch (propName)
			{
				case "VisitCheckListDataUid":
					return true;
				case "VisitUid":
					return true;
				case "UIConfigurationUid":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>Returns whether this property is hidden to the user and uneditable per the underlying DB schema</summary>
		/// <param name="propName">property name</param>
		/// <returns>true/false</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>Returns whether this property should be treated as very large</summary>
		/// <param name="propName">property name</param>
		/// <returns>true/false</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
	
		/// <summary>Returns the maximum length for the data that can be stored in the specified property per the underlying DB schema</summary>
		/// <param name="propName">property name</param>
		/// <returns>max length of the property's values, or -1 for n/a</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
	
		/// <summary>Returns the scale for this property per the underlying DB schema</summary>
		/// <param name="propName">property name</param>
		/// <returns>the scale, or -1 for n/a</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
	
		/// <summary>Returns the precision for this property per the underlying DB schema</summary>
		/// <param name="propName">property name</param>
		/// <returns>the precision, or -1 for n/a</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		
		/// <summary>Returns any DateTimeBehavior attribute for this property per the underlying DB schema</summary>
		/// <param name="propName">property name</param>
		/// <returns>the DateTimeBehavior, or DateTimeOnly if unspecified</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// LastModifiedDate is marked as set by the database, while every other name,
					// including unknown ones, is treated as date and time only.
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
	
		/// <summary> 
		/// Gets the property type as it would be represented in most databases, without any size suffix typcially
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>The sql type name</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "VisitCheckListDataUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "UIConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "Data":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// An unknown name throws here, unlike IsRequired and the size lookups, which
					// fall back to a default.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	
		/// <summary> 
		/// Gets the CLR Property type as it would be represented in most databases
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>The property type</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "VisitCheckListDataUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "UIConfigurationUid":
					return typeof(System.Guid);
				case "Data":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					// Unknown names are passed to the base map instead of throwing.
					return base.GetPropertyType(propName);
			}
		}
	
		/// <summary>Returns the relation if the specified property name is a pk or fk column</summary>
		/// <param name="propName">property name</param>
		/// <returns>RelationInfo or null</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the two foreign key columns have a relation; the primary key column returns
			// null.
			if (propName == "UIConfigurationUid")
				return new RelationInfo(Factory, typeof(ListUIConfiguration), typeof(VisitCheckListData), "UIConfigurationUid", "UIConfigurationUid");
			else if (propName == "VisitUid")
				return new RelationInfo(Factory, typeof(Visit), typeof(VisitCheckListData), "VisitUid", "VisitUid");
			
			else
				return null;
		}
		
		/// <summary><para>Returns the xml name of the root for serialization of the specified BO property.</para>
		/// <para>This method will throw an exception for BO properties other than VisitCheckListData or EntityObjectList subtypes</para></summary>
		/// <param name="propName">The name of the pk relation, with syntax of RelationName.BOProperty (no dots allowed within the relation name).</param>
		/// <returns>Name of xml root tag.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{		
			// No property on this entity has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}

using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a database bound object map for <see cref="VisitGraphicNotesBase"/>.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Auto-generated code requires an exemption.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Neo.Framework.EntityMap", Justification = "Auto-generated code requires an exemption.")]
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitGraphicNotesMap : EntityMap
	{
		#region Members

		/// <summary>
		/// The column arrays are shared statics returned directly by the properties; callers must
		/// not change them.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"VisitGraphicNotesUid"};
		/// <summary>
		/// The order matches WriteBasicSchema, and these names double as property names in the Base
		/// switch statements.
		/// </summary>
		private static readonly string[] columns = new string[] {"VisitGraphicNotesUid", "VisitUid", "ImageContent", "BackGroundImageUid", "Notes", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] {"VisitGraphicNotesUid", "VisitUid", "ImageContent", "BackGroundImageUid", "Notes", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[] {"BackGroundImage", "Visit"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null means this entity has no class-map subtypes, which agrees with ClassMapColumn
		/// returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#endregion

		#region Overrides

		/// <summary>
		/// Creates a new list of VisitGraphicNotes objects
		/// </summary>
		/// <param name="list">A collection of objects to initialize the new list with</param>
		/// <returns>The new list</returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty list.
			EntityObjectList<VisitGraphicNotes> newList = new EntityObjectList<VisitGraphicNotes>();
			
			if (list != null)
				newList.AddRange(list);

			return newList;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The Type of the objects in this map
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(VisitGraphicNotes); }
		}

		/// <summary>
		/// The Type of the lists in this map
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<VisitGraphicNotes>); }
		}

		/// <summary>
		/// The name of the database table
		/// </summary>
		public override string TableName
		{
			get { return "VisitGraphicNotes"; }
		}
		
		/// <summary>
		/// A list of the primary key columns in the database table
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return VisitGraphicNotesMap.pkcolumns; }
		}

		/// <summary>
		/// A list of the columns in the database table
		/// </summary>
		public override string[] Columns
		{
			get { return VisitGraphicNotesMap.columns; }
		}

		/// <summary>
		/// A list of the properties in this map
		/// </summary>
		public override string[] Attributes
		{
			get { return VisitGraphicNotesMap.attributes; }
		}

		/// <summary>
		/// A list of the related relations that can be expanded from this object
		/// </summary>
		public override string[] Relations
		{
			get { return VisitGraphicNotesMap.relations; }
		}

		/// <summary>
		/// A list of the large properties that are members of the map
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// A map of the different class maps for the objects in this entity map
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return VisitGraphicNotesMap.classMaps; }
		}
		
		/// <summary>
		/// Indicates whether the map represents a database view
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates whether the map represents a database view that is bound to a table value function
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates whether or not the default update command should be overridden with a custom update
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates whether or not the default insert command should be overridden with a custom insert
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		
		/// <summary>
		/// Indicates whether or not the default delete command should be overridden with a custom delete
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// The database object suffix
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// The column name the class map values are mapped against
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		/// <summary>
		/// A collection of all the index names for the table
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return VisitGraphicNotesMap.uniqueindexes; }
		}

		/// <summary>
		/// Gets the columns of the specified unique index
		/// </summary>
		/// <param name="uniqueIndex">The name of the index</param>
		/// <returns>The corresponding columns of the index</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "Auto-generated code requires an exemption.")]
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Extended properties provide extra information about objects and properties in main maps, for
		/// instance to differentiate EntityObjects by a GUI.
		/// </summary>
		/// <see cref="Neo.Core.ObjectContext.GetEntityExtendedProperties"/>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Gets a dictionary containing information about the entity object relations.
		/// </summary>
		/// <returns>A list containing information about the entity object relations</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Neo.Framework.EntityMap.Factory", Justification = "Written and tested not to flag a warning.")]
		protected override IDictionary GetRelationInfos()
		{
			// The keys must match the names passed to AddRelation in the entity constructor.
			System.Collections.IDictionary temp = new System.Collections.Hashtable(2);
			temp.Add("BackGroundImage", new RelationInfo(Factory, typeof(ListGraphicNote), typeof(VisitGraphicNotes), "GraphicNoteUid", "BackGroundImageUid"));
			temp.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(VisitGraphicNotes), "VisitUid", "VisitUid"));
			return temp;
		}

		/// <summary>
		/// Gets an IPkInitializer appropriate for this map, returns null if no one is needed.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New entities get a fresh Guid key; the constructor's own Guid fill is used only when
			// the key is still DBNull.
			return new NewGuidPkInitializer();
		}

		#endregion

		#region DataSet

		/// <summary>
		/// Perform the precise schema setup on a DataTable such as setting up the columns and primary keys.
		/// </summary>
		/// <param name="table">The table to write the schema in</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "Auto-generated code requires an exemption.")]
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("VisitGraphicNotesUid", typeof(System.Guid));
			// Unique plus the PrimaryKey set below lets the in-memory table reject duplicate keys.
			col.Unique = true;

			// The AllowDBNull default is kept here, unlike the nullable columns below.
			col = table.Columns.Add("VisitUid", typeof(System.Guid));

			col = table.Columns.Add("ImageContent", typeof(byte[]));
			col.AllowDBNull = true;

			col = table.Columns.Add("BackGroundImageUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			// No AllowDBNull is set here, consistent with IsRequired treating this column as
			// required.
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitGraphicNotesUid"] };
		}

		/// <summary>
		/// Write foreign key schema on this table. This will be called by the containing DataSet
		/// after writing the basic schema of all the tables.
		/// </summary>
		/// <param name="table">The table to write the relation schema in</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Auto-generated code requires an exemption.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Auto-generated code requires an exemption.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "table", Justification = "Written and tested not to flag a warning.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Data.DataRelationCollection.Add(System.String,System.Data.DataColumn,System.Data.DataColumn)", Justification = "Auto-generated code requires an exemption.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "Auto-generated code requires an exemption.")]
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// A relation is added only if it is not already there and the parent table is in the
			// DataSet, so repeated calls and partial DataSets do not throw.
			if (table.DataSet.Relations["ListGraphicNote*VisitGraphicNotes.BackGroundImageUid"] == null
				&& table.DataSet.Tables.Contains("ListGraphicNote"))
			{
				rel = table.DataSet.Relations.Add("ListGraphicNote*VisitGraphicNotes.BackGroundImageUid", table.DataSet.Tables["ListGraphicNote"].Columns["GraphicNoteUid"], table.DataSet.Tables["VisitGraphicNotes"].Columns["BackGroundImageUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["Visit*VisitGraphicNotes.VisitUid"] == null
				&& table.DataSet.Tables.Contains("Visit"))
			{
				rel = table.DataSet.Relations.Add("Visit*VisitGraphicNotes.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitGraphicNotes"].Columns["VisitUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade: removing a Visit row in the DataSet also removes its graphic notes,
				// while removing a ListGraphicNote leaves them (Rule.None).
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		#endregion
		
		#region Property handling

        /// <summary>
        /// Indicates if the given property name is a part of the columns

        /// </summary>
        /// <param name="propName">The property name</param>
		/// <returns>True if the given property is a column</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1304:SpecifyCultureInfo", MessageId = "System.String.Compare(System.String,System.String)", Justification = "Written and tested not to flag a warning.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "propName", Justification = "Written and tested not to flag a warning.")]
        public override bool HasColumn(string propName)
        {
			// The comparison is ordinal and case-sensitive against the column list.
			foreach(var name in columns)
			{
				if(name == propName)
				{
					return true;
				}
			}
			return false;
        }

		/// <summary>
		/// Indicates if the specified property is a required value. This value only applies
		/// to columns and always returns false for relation names.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>Whether the property value is required</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Auto-generated code requires an exemption.")]
		public override bool IsRequired(string propName)
		{
			// Must stay consistent with the schema: these three are the columns that IsComplete
			// and the constructor defaults rely on.
			switch (propName)
			{
				default:
					return false;
				case "VisitGraphicNotesUid":
				case "VisitUid":
				case "LastModifiedDate":
					return true;
			}
		}

		/// <summary>
		/// Indicates if the specified property is a hidden value. This value only applies
		/// to columns and always returns false for relation names.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>Whether the property value is hidden</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Auto-generated code requires an exemption.")]
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Indicates if the specified property is a large property. This value only applies
		/// to columns and always returns false for relation names.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>Whether the property value is large</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Auto-generated code requires an exemption.")]
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Gets the maximum size of MAX values. This value only applies to columns and returns -1 for null values and
		/// for columns that are missing a MAX value and with relation names.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The maximum allowed size of the column in the database or null if not relevant</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Auto-generated code requires an exemption.")]
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Gets the scale for SCALE values. This value only applies to columns and returns -1 for null values and
		/// for columns that are missing a MAX value and with relation names.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The scale of the column in the database or null if not relevant</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Auto-generated code requires an exemption.")]
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the precision for SCALE values. This value only applies to columns and returns -1 for null values and
		/// for columns that are missing a MAX value and with relation names.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The scale of the column in the database or null if not relevant</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Auto-generated code requires an exemption.")]
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Gets the DateTimeBehavior of a property. Default for all columns is DateTimeBehavior.None
		/// except for VisitGraphicNotes.LastModifiedDate which has DateTimeBehavior.Utc
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The DateTimeBehavior of the property</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Auto-generated code requires an exemption.")]
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// LocalToUtc matches the manual UTC conversion done in the LastModifiedDate
					// property.
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}
			
		/// <summary>
		/// Gets the MS SQL Server specific database type name for properties. This applies to columns and returns null
		/// for relation names.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The MS SQL Server specific type name</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Auto-generated code requires an exemption.")]
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "VisitGraphicNotesUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "ImageContent":
					return "VARBINARY";
				case "BackGroundImageUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unlike GetPropertyType, unknown names and relation names throw here instead
					// of falling back to the base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gets the property type of a given property. This value only applies to columns and always returns null for relation names.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The type of the property</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Auto-generated code requires an exemption.")]
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "VisitGraphicNotesUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "ImageContent":
					return typeof(byte[]);
				case "BackGroundImageUid":
					return typeof(System.Guid);
				case "Notes":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Gets the foreign key relation object for a given column. This method may not
		/// be invoked with a relation name.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>RelationInfo for the foreign key relation</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Auto-generated code requires an exemption.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "propName-1", Justification = "Auto-generated code requires an exemption.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "propName", Justification = "Written and tested not to flag a warning.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Factory", Justification = "Written and tested not to flag a warning.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Property definition for relation.")]
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Must match the relation pairs in GetRelationInfos; other columns have no foreign
			// key.
			if (propName == "BackGroundImageUid")
				return new RelationInfo(Factory, typeof(ListGraphicNote), typeof(VisitGraphicNotes), "GraphicNoteUid", "BackGroundImageUid");
			if (propName == "VisitUid")
				return new RelationInfo(Factory, typeof(Visit), typeof(VisitGraphicNotes), "VisitUid", "VisitUid");
			return null;		}

		/// <summary>
		/// Get the name of the root element in an xml representation of a property.
		/// If not set, VisitGraphicNotesMap.TableName will be used as default.
		/// </summary>
		/// <param name="propName">The Property to get root element for.</param>
		/// <returns>The name of the root element</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This always throws for every property name.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion
	}
}

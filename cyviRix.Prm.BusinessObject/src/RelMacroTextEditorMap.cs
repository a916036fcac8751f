/// <summary>
/// This contains the EntityMap/EntityInformation for the base class RelMacroTextEditor business object 
/// </summary>
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;


	// This file is generated from: cyviRix.Prm.BusinessObject.RelMacroTextEditorMap.cs

	/// <summary>
	/// This is RelMacroTextEditorMap (helper) class for RelMacroTextEditor
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelMacroTextEditorMap : EntityMap
	{
		/// <summary>
		/// This must match the PrimaryKey set in WriteBasicSchema, or key lookups and uniqueness
		/// checks would disagree.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"MacroEditorUid"};
		/// <summary>
		/// The order here must match the columns added in WriteBasicSchema, and HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"MacroEditorUid", "MacroUid", "EditorUid", "LastModifiedDate", "UserDefined", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[]{"MacroEditorUid", "MacroUid", "EditorUid", "LastModifiedDate", "UserDefined", "LastModifiedByUid"};
		private static readonly string[] relations = new string[]{"Editor", "Macro"};
		private static readonly string[] uniqueindexes = new string[]{  };
		private static readonly string[] largeProperties = new string[]{  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// With null class maps and a null ClassMapColumn, every row materialises as
		/// RelMacroTextEditor and never as a subtype.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// RelMacroTextEditorMap implementation of IEntityObjectList CreateEntityList
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		[ExcludeFromCodeCoverage]
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			IEntityObjectList entityList = new EntityObjectList<RelMacroTextEditor>();
			// A null source gives an empty list rather than an error.
			if (list != null) ((EntityObjectCollection<RelMacroTextEditor>)entityList).AddRange(list);
			return entityList;
		}

		/// <summary>
		/// Returns the object type that is being used as the "entity object"
		/// </summary>
		public override System.Type ObjectType
		{
			[ExcludeFromCodeCoverage]get { return typeof(RelMacroTextEditor); }
		}

		/// <summary>
		/// Returns the object type that is being used as the "entity object" wrapped
		/// in an EntityCollection
		/// </summary>
		public override System.Type ObjectTypeList
		{
			[ExcludeFromCodeCoverage]get { return typeof(EntityObjectList<RelMacroTextEditor>); }
		}

		/// <summary>
		/// Gets the table name, this will be the default name of the table unless business
		/// object attribute table name is added to the business object
		/// </summary>
		public override string TableName
		{
			[ExcludeFromCodeCoverage]get { return "RelMacroTextEditor"; }
		}

		/// <summary>
		/// Returns an array of strings representing the primary key column names
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			[ExcludeFromCodeCoverage]get { return pkcolumns; }
		}

		/// <summary>
		/// Returns an array of strings representing the names of the columns returned
		/// </summary>
		public override string[] Columns
		{
			[ExcludeFromCodeCoverage]get { return columns; }
		}

		/// <summary>
		/// Returns the attributes for this entityObject, this returns the names
		/// of strongly typed uid/keys in the same order that those would be returned
		/// in the primary key array.  When the model was build, a related entitiy
		/// which participates in the primary key is placed first.  Note also
		/// That attributes can be set as attributes directly (ala DAO); however, the 
		/// attribute is also the name of the property and as such is also available 
		/// as a normal EntityObject property
		///
		/// This collection is returned in primary key order which is defined by the smallest 
		/// underlying primary key ordinal, in the same order as those from the primary key array
		///
		/// </summary>
		public override string[] Attributes
		{
			[ExcludeFromCodeCoverage]get { return attributes; }
		}

		/// <summary>
		/// Retrieves the set of relations which are defined for this EntityObject in this case RelMacroTextEditor. 
		/// </summary>
		public override string[] Relations
		{
			[ExcludeFromCodeCoverage]get { return relations; }
		}

		/// <summary>
		/// A distinguished list of large properties to be used with with distinguished stored procedures
		/// </summary>
		public override string[] LargeProperties
		{
			[ExcludeFromCodeCoverage]get { return largeProperties; }
		}

		/// <summary>
		/// gets the class type mapping, this is the authoritative source of class (and derivative mappings)
		/// by providing a class mapping, the framework can determine what real biz object should constructed
		/// should a base instance be requested, similar to polymorphic return.
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps
		{
			[ExcludeFromCodeCoverage]get { return classMaps; }
		}

		/// <summary>
		/// Indicates whether or not this biz object represents a database view
		/// </summary>
		public override bool IsView { [ExcludeFromCodeCoverage]get { return false; } }

		/// <summary>
		/// Indicates whether or not this biz object represents a UDF view
		/// </summary>
		public override bool IsUDFView { [ExcludeFromCodeCoverage]get { return false; } }

		
		/// <summary>
	    /// Indicates whether or not the entity map class will provide a
		/// different SQL update command
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates whether or not the entity map class will provide a
		/// different SQL insert command
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates whether or not the entity map class will provide a
		/// different SQL delete command
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// ca behavior with respect to schema name
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// column name used to reference ClassMaps.Keys
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Retrieves the set of unique indexes which are defined for this EntityObject in this case RelMacroTextEditor. 
		/// </summary>
		public override string[] UniqueIndexes
		{
			[ExcludeFromCodeCoverage]get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns columns names (if any) which will participate in a given unique index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Extended Properties
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			[ExcludeFromCodeCoverage]get { return extendedProperties; }
		}

		/// <summary>
		/// This provides a loweredname:PropertyName map for CI reflection
		/// </summary>
		[ExcludeFromCodeCoverage]
		protected override IDictionary GetRelationInfos()
		{
			// The keys must match the names passed to AddRelation in the base constructor and
			// listed in relations.
			IDictionary dict = new Hashtable(2);
			dict.Add("Editor", new RelationInfo(base.Factory, typeof(ListTextEditor), typeof(RelMacroTextEditor), "EditorUid", "EditorUid"));
			dict.Add("Macro", new RelationInfo(base.Factory, typeof(ListMacro), typeof(RelMacroTextEditor), "MacroUid", "MacroUid"));
			return dict;
		}

		/// <summary>
		/// Retrieves Primary Keys Value initializer, a new instance provided for BO Classes
		/// WorkingPk Cache if PK Evaluation is being used (does not work with composite keys which are not recognizable
		/// from a relation
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override IPkInitializer GetPkInitializer()
		{
			// New entities get a fresh Guid for MacroEditorUid.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Defines the DataTable schema for this RelMacroTextEditor 
		/// </summary>
		/// <param name="table">DataTable provided by the framework for this RelMacroTextEditor</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("MacroEditorUid", typeof(System.Guid));
			// Unique is also implied by the primary key set below; it stays explicit on this
			// column.
			column.Unique=true;

			column = table.Columns.Add("MacroUid", typeof(System.Guid));

			column = table.Columns.Add("EditorUid", typeof(System.Guid));

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			column = table.Columns.Add("UserDefined", typeof(System.Boolean));

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// Only this column may hold DBNull in the DataTable schema, which agrees with
			// IsRequired leaving it out.
			column.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns["MacroEditorUid"] };
		}

		/// <summary>
		/// Defines the DataTable schema relations for this BO 
		/// </summary>
		/// <param name="table">DataTable used to build relations</param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
 			// Each relation is added only once per DataSet, and only if the parent table has been
 			// loaded; otherwise it is skipped without error.
 			if (table.DataSet.Relations["ListTextEditor*RelMacroTextEditor.EditorUid"] == null && table.DataSet.Tables.Contains("ListTextEditor"))
			{
				relation = table.DataSet.Relations.Add("ListTextEditor*RelMacroTextEditor.EditorUid",
					table.DataSet.Tables["ListTextEditor"].Columns["EditorUid"],
					table.DataSet.Tables["RelMacroTextEditor"].Columns["EditorUid"]);
				// With Rule.None, deleting an editor leaves its link rows in place; the DataSet
				// will not cascade that delete.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
 			if (table.DataSet.Relations["ListMacro*RelMacroTextEditor.MacroUid"] == null && table.DataSet.Tables.Contains("ListMacro"))
			{
				relation = table.DataSet.Relations.Add("ListMacro*RelMacroTextEditor.MacroUid",
					table.DataSet.Tables["ListMacro"].Columns["MacroUid"],
					table.DataSet.Tables["RelMacroTextEditor"].Columns["MacroUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Unlike the editor link, deleting a macro in the DataSet cascades and removes its
				// link rows.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		/// <summary>
		/// Method to determine whether a property exists on this business object
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool HasColumn(string propName)
		{
			foreach (string prop in columns)
			{
				// The comparison is ordinal and case-sensitive.
				if (prop == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// returns whether a property is required
		/// (not whether this property will be null)
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// LastModifiedByUid is the one optional column; names not listed here are not
			// required.
			switch (propName)
			{
			case "MacroEditorUid":
				return true;
			case "MacroUid":
				return true;
			case "EditorUid":
				return true;
			case "LastModifiedDate":
				return true;
			case "UserDefined":
				return true;
			default:
				return false;
			}
		}

		/// <summary>
		/// returns whether a property is hidden
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			default:
				return false;
			}
		}

		/// <summary>
		///  returns whether a property is a UDF (a large property)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			default:
				return false;
			}
		}

		/// <summary>
		/// GetPropertyMaxSize
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}

		/// <summary>
		/// GetPropertyScale
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}

		/// <summary>
		/// GetPropertyPrecision
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}

		/// <summary>
		/// Indicates how the underlying "base" DateTime in DataSet(s) interprets the chronological nature of a date (Local, Universal, or no TimeZone Conversion)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LastModifiedDate":
				// This matches the UTC storage and local presentation done in the LastModifiedDate
				// property.
				return DateTimeBehavior.Utc;
			default:
				return DateTimeBehavior.None;
			}
		}

		[ExcludeFromCodeCoverage]
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "MacroEditorUid":
				return "UNIQUEIDENTIFIER";
			case "MacroUid":
				return "UNIQUEIDENTIFIER";
			case "EditorUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			case "UserDefined":
				return "BIT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			default:
				// Unknown names throw here, while GetPropertyType falls back to the base class.
				throw new ApplicationException("Unable to find property " + propName);
			}
		}

		[ExcludeFromCodeCoverage]
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "MacroEditorUid":
				return typeof(System.Guid);
			case "MacroUid":
				return typeof(System.Guid);
			case "EditorUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "UserDefined":
				return typeof(System.Boolean);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			default:
				return base.GetPropertyType(propName);
			}
		}

		[ExcludeFromCodeCoverage]
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			case "EditorUid":
				return new RelationInfo(base.Factory, typeof(ListTextEditor), typeof(RelMacroTextEditor), "EditorUid", "EditorUid");
			case "MacroUid":
				return new RelationInfo(base.Factory, typeof(ListMacro), typeof(RelMacroTextEditor), "MacroUid", "MacroUid");
			default:
				return null;
			}
		}

		[ExcludeFromCodeCoverage]
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			default:
				// No property of this entity has an XML root name, so every call throws.
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
#pragma warning restore 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EntityMap for type RelCalendarTemplateHeadDaySlotExclude.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelCalendarTemplateHeadDaySlotExcludeMap : EntityMap
	{
		/// <summary>
		/// Factory method to create an EntityObjectList of RelCalendarTemplateHeadDaySlotExclude.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelCalendarTemplateHeadDaySlotExclude> entityObjectList = new EntityObjectList<RelCalendarTemplateHeadDaySlotExclude>();
			if (list != null)
			{
				entityObjectList.AddRange(list);
			}
			return entityObjectList;
			
		}

		/// <summary>
		/// Gets the object type.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(RelCalendarTemplateHeadDaySlotExclude);
			}
		}
		
		/// <summary>
		/// Gets the object list type.
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelCalendarTemplateHeadDaySlotExclude>);
			}
		}

		#region Attribute Declarations


		/// <summary>
		/// Gets the name of the table or view.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "RelCalendarTemplateHeadDaySlotExclude";
			}
		}

		/// <summary>
		/// These arrays are static and shared by every instance, so the getters return the same
		/// array and callers must not change it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"RelCalendarTemplateHeadDaySlotExcludeUid",
		};

		/// <summary>
		/// Gets the primary key column names.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Columns and attributes list the same names in the same order; adding a column means
		/// updating both arrays, the schema, and every switch below.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"RelCalendarTemplateHeadDaySlotExcludeUid",
			"RelCalendarCalendarTemplateHeadUid",
			"Date",
			"StartTime",
			"Duration",
			"AppointmentTypeUid",
			"AppointmentUid",
			"LastModifiedByUid",
			"LastModifiedDate",
		};

		/// <summary>
		/// Gets the list of column names.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		private static readonly string[] attributes = new string[]
		{
			"RelCalendarTemplateHeadDaySlotExcludeUid",
			"RelCalendarCalendarTemplateHeadUid",
			"Date",
			"StartTime",
			"Duration",
			"AppointmentTypeUid",
			"AppointmentUid",
			"LastModifiedByUid",
			"LastModifiedDate",
		};

		/// <summary>
		/// Gets the list of attribute names.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		private static readonly string[] relations = new string[]
		{
			"Appointment",
			"AppointmentType",
			"RelCalendarCalendarTemplateHead",
		};

		/// <summary>
		/// Gets the list of relation names.
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// Gets the unique index column names.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]
		{
		};

		/// <summary>
		/// Gets the unique indexes.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Gets all of the unique index columns for the particular uniqueIndex index.
		/// </summary>
		/// <param name="uniqueIndex">The name of the unique index to check.</param>
		/// <returns>An array of property names that comprise the unique index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
			}

			// With no unique indexes declared, every name gives null.
			return null;
		}

		/// <summary>
		/// Gets the list of large-text columns.
		/// </summary>
		private static readonly string[] largeProperties = new string[]
		{
		};

		/// <summary>
		/// Gets the list of large-text columns.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		

		/// <summary>
		/// Gets the extended properties, tagged values, or custom properties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Gets the custom attributes.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Creates a set of custom mappings that will be applied to this object
		/// map alone.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Gets the functional/class mappings for this EntityMap.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Gets whether this EntityMap object is for a view.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets whether this EntityMap object is for a user-defined function.
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets whether this EntityMap is dealing with a CustomUpdateCommand.  This is
		/// irrelevant for tables.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets whether this EntityMap is dealing with a CustomInsertCommand.  This is
		/// irrelevant for tables.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets whether this EntityMap is dealing with a CustomDeleteCommand.  This is
		/// irrelevant for tables.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets the suffix implementation for the database.
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Gets the name of the column that identifies each type of object mapped to this entity.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		#endregion		

		#region Relation Infos

		/// <summary>
		/// Gets a list of all relations of this object map.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 3 matches the three relations listed in the relations array; the
			// keys here must be the same names.
			IDictionary hash = new Hashtable(3);
			hash.Add("Appointment", new RelationInfo(Factory, typeof(Appointment), typeof(RelCalendarTemplateHeadDaySlotExclude), "AppointmentUid", "AppointmentUid"));
			hash.Add("AppointmentType", new RelationInfo(Factory, typeof(ListAppointmentType), typeof(RelCalendarTemplateHeadDaySlotExclude), "AppointmentTypeUid", "AppointmentTypeUid"));
			hash.Add("RelCalendarCalendarTemplateHead", new RelationInfo(Factory, typeof(RelCalendarCalendarTemplateHead), typeof(RelCalendarTemplateHeadDaySlotExclude), "RelCalendarCalendarTemplateHeadUid", "RelCalendarCalendarTemplateHeadUid"));
			return hash;
		}

		#endregion Mappings

		/// <summary>
		/// Gets the pk initializer for this entity, which creates a new Guid for each object.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new object gets a fresh Guid as its key, so callers do not have to supply one.
			return new NewGuidPkInitializer();
		}

		#region Table Schema

		/// <summary>
		/// Writes the basic schema for a table.  This can be overridden to provide your
		/// own mapping of tables (e.g., single table inheritance).
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Primary keys
			DataColumn column;

			column = table.Columns.Add(@"RelCalendarTemplateHeadDaySlotExcludeUid", typeof(Guid));
			// A unique constraint on the key column makes the DataTable reject two rows with the
			// same Guid before any database call.
			column.Unique = true;

		
			// Normal and foreign keys



			column = table.Columns.Add(@"RelCalendarCalendarTemplateHeadUid", typeof(Guid));

			column = table.Columns.Add(@"Date", typeof(DateTime));

			// StartTime and Duration are 16-bit values, so each holds at most 32767; the precision
			// of 5 digits in GetPropertyPrecision matches that.
			column = table.Columns.Add(@"StartTime", typeof(short));

			column = table.Columns.Add(@"Duration", typeof(short));
			// Duration and the appointment, appointment type and last-modified-by links may be
			// empty; the other columns are required, as IsRequired also reports.
			column.AllowDBNull = true;
			column = table.Columns.Add(@"AppointmentTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"AppointmentUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;


			column = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));

			// The primary key is set after all columns are added and names the same single column
			// listed in pkcolumns.
			table.PrimaryKey = new DataColumn[]{table.Columns[@"RelCalendarTemplateHeadDaySlotExcludeUid"]};
		}

		/// <summary>
		/// Writes the relations to the existing schema.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Each relation is added only once per DataSet and only when the parent table is
			// already loaded, so calling this again or in any table order does not throw on a
			// duplicate name or a missing table.
			if (table.DataSet.Relations["Appointment*RelCalendarTemplateHeadDaySlotExclude.AppointmentUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				DataColumn childColumn = table.DataSet.Tables["RelCalendarTemplateHeadDaySlotExclude"].Columns["AppointmentUid"];
				DataColumn parentColumn = table.DataSet.Tables["Appointment"].Columns["AppointmentUid"];
				DataRelation relation = table.DataSet.Relations.Add("Appointment*RelCalendarTemplateHeadDaySlotExclude.AppointmentUid", parentColumn, childColumn);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a parent row in the DataSet also deletes the exclusions that point to
				// it; the update rule stays None, so parent key changes are not carried down.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}

			if (table.DataSet.Relations["ListAppointmentType*RelCalendarTemplateHeadDaySlotExclude.AppointmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAppointmentType"))
			{
				DataColumn childColumn = table.DataSet.Tables["RelCalendarTemplateHeadDaySlotExclude"].Columns["AppointmentTypeUid"];
				DataColumn parentColumn = table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"];
				DataRelation relation = table.DataSet.Relations.Add("ListAppointmentType*RelCalendarTemplateHeadDaySlotExclude.AppointmentTypeUid", parentColumn, childColumn);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Removing an appointment type in the DataSet removes every exclusion linked to it
				// as well.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}

			if (table.DataSet.Relations["RelCalendarCalendarTemplateHead*RelCalendarTemplateHeadDaySlotExclude.RelCalendarCalendarTemplateHeadUid"] == null && table.DataSet.Tables.Contains("RelCalendarCalendarTemplateHead"))
			{
				DataColumn childColumn = table.DataSet.Tables["RelCalendarTemplateHeadDaySlotExclude"].Columns["RelCalendarCalendarTemplateHeadUid"];
				DataColumn parentColumn = table.DataSet.Tables["RelCalendarCalendarTemplateHead"].Columns["RelCalendarCalendarTemplateHeadUid"];
				DataRelation relation = table.DataSet.Relations.Add("RelCalendarCalendarTemplateHead*RelCalendarTemplateHeadDaySlotExclude.RelCalendarCalendarTemplateHeadUid", parentColumn, childColumn);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Removing a calendar template head in the DataSet removes all of its day slot
				// exclusions with it.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		#endregion

		#region Property Schema

		/// <summary>
		/// Gets whether the map has the given property.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Gets whether a property is required to have a value.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// The required set here matches the columns left without AllowDBNull in
			// WriteBasicSchema.
			switch (propName)
			{
				case @"RelCalendarTemplateHeadDaySlotExcludeUid":
					return true;
				case @"RelCalendarCalendarTemplateHeadUid":
					return true;
				case @"Date":
					return true;
				case @"StartTime":
					return true;
				case @"LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Gets whether a property is not shown on the user-interface.
		/// This is useful for auto generated values, such as system timestamps or audit values.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Checks if a property is large-text
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the maximum size of a property.  If the property type is not a string or
		/// array type, then the return value is -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case @"LastModifiedDate":
					return -1;
				default:
					return -1;
			}
		}

    /// <summary>
    /// Returns the scale of a property. Scale is the number of significant
    /// digits to the right of the decimal point in a number. If the property 
    /// type is not a numeric type, the return value is -1.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      switch(propName)
      {
        case @"LastModifiedDate":
          return -1;
        default:
          return -1;
      }
    }

    /// <summary>
    /// Returns the precision of a property. Preceision is the number of
    /// digits allowed to the left of the decimal point in a decimal or
    /// number. If the property type is not a numeric type, the return 
    /// value is -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
        case @"StartTime":
          return 5;
        case @"Duration":
          return 5;
        default:
          return -1;
      }
    }

    /// <summary>
    /// If the property represents a DateTime, it returns the behavior of the property.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch(propName)
      {
        case @"RelCalendarTemplateHeadDaySlotExcludeUid":
          return DateTimeBehavior.None;
        case @"RelCalendarCalendarTemplateHeadUid":
          return DateTimeBehavior.None;
        case @"Date":
          return DateTimeBehavior.None;
        case @"StartTime":
          return DateTimeBehavior.None;
        case @"Duration":
          return DateTimeBehavior.None;
        case @"AppointmentTypeUid":
          return DateTimeBehavior.None;
        case @"AppointmentUid":
          return DateTimeBehavior.None;
        case @"LastModifiedByUid":
          return DateTimeBehavior.None;
        case @"LastModifiedDate":
          // Only LastModifiedDate carries a date behavior; Date uses None, so it is stored as
          // given.
          return DateTimeBehavior.None;
        default:
		        return DateTimeBehavior.None;
	  }
    }

		/// <summary>
		/// Returns the database type name (e.g., VARCHAR) of a property.   If the
		/// property does not exist, an ApplicationException is thrown.
		/// </summary>
		/// <param name="propName">The name of the the property on the type.</param>
		/// <returns>The database type name (e.g., VARCHAR) of the property</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case @"RelCalendarTemplateHeadDaySlotExcludeUid":
					return "UNIQUEIDENTIFIER";
				case @"RelCalendarCalendarTemplateHeadUid":
					return "UNIQUEIDENTIFIER";
				case @"Date":
					// Date maps to a date-only SQL type and to NeoDate below, while
					// LastModifiedDate keeps its time part.
					return "DATE";
				case @"StartTime":
					return "SMALLINT";
				case @"Duration":
					return "SMALLINT";
				case @"AppointmentTypeUid":
					return "UNIQUEIDENTIFIER";
				case @"AppointmentUid":
					return "UNIQUEIDENTIFIER";
				case @"LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case @"LastModifiedDate":
					return "DATETIME";
				default:
					// An unknown name throws here, whereas GetPropertyType passes unknown names on
					// to the base map.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}


		/// <summary>
		/// Returns the System.Type of a property. Unknown properties are resolved
		/// by the base map.
		/// </summary>
		/// <param name="propName">The name of the the property on the type.</param>
		/// <returns>The type that represents this property.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case @"RelCalendarTemplateHeadDaySlotExcludeUid":
					return typeof(Guid);
				case @"RelCalendarCalendarTemplateHeadUid":
					return typeof(Guid);
				case @"Date":
					return typeof(NeoDate);
				case @"StartTime":
					return typeof(System.Int16);
				case @"Duration":
					return typeof(System.Int16);
				case @"AppointmentTypeUid":
					return typeof(Guid);
				case @"AppointmentUid":
					return typeof(Guid);
				case @"LastModifiedByUid":
					return typeof(Guid);
				case @"LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns a RelationInfo that is used to create a relationship between two types.
		/// </summary>
		/// <param name="propName">The property name (which should be a relationship)</param>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// Relation lookups here go by the foreign key column name, while GetRelationInfos
				// is keyed by relation name.
				case @"AppointmentUid":
					return new RelationInfo(Factory, typeof(Appointment), typeof(RelCalendarTemplateHeadDaySlotExclude), "AppointmentUid", "AppointmentUid");
				case @"AppointmentTypeUid":
					return new RelationInfo(Factory, typeof(ListAppointmentType), typeof(RelCalendarTemplateHeadDaySlotExclude), "AppointmentTypeUid", "AppointmentTypeUid");
				case @"RelCalendarCalendarTemplateHeadUid":
					return new RelationInfo(Factory, typeof(RelCalendarCalendarTemplateHead), typeof(RelCalendarTemplateHeadDaySlotExclude), "RelCalendarCalendarTemplateHeadUid", "RelCalendarCalendarTemplateHeadUid");
			}
			return null;
		}

		/// <summary>
		/// Returns the xml property root names (e.g., startDate for element &lt;startDate&gt;;2002-11-26&lt;/startDate&gt;. If the
		/// property does not exist, an ApplicationException is thrown.
		/// 
		/// This is used for custom stored procedures (i.e. FormEngine).
		/// </summary>
		/// <param name="propName">The name of the the property on the type.</param>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This map defines no XML root names, so every property name throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion

	}
}

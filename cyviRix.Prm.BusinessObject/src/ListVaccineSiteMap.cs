/*
 * Describes the ListVaccineSite table to the entity framework: its eight columns, the Guid primary
 * key and two child relations keyed on VaccineSiteUid. It also gives per-column facts such as SQL
 * type, size, precision and time handling. WriteBasicSchema builds the DataTable columns and key.
 * WriteRelations then links the table to the ImmunizationHistory and TypeofVaccineDefault tables
 * once they are present in the same DataSet. GetRelationInfos describes the same two links by name
 * for entity-level relations. The name lists are static arrays shared by every instance of this
 * map.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Collections.Specialized;

    /// <summary>
    /// Map object for ListVaccineSite
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListVaccineSiteMap : EntityMap
    {
		#region "EntityMap methods"
		/// <summary>
		/// A null input gives an empty list rather than null, so callers can always iterate the
		/// result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{		
			EntityObjectList<ListVaccineSite> eolist = new EntityObjectList<ListVaccineSite>();
			if(list != null)
				eolist.AddRange(list);
			return eolist;
		}

		public override Type ObjectType
		{
			get { return typeof(ListVaccineSite); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListVaccineSite>); }
		}
		/// <summary>
		/// This table name is also used by WriteRelations to find its own table inside the DataSet.
		/// </summary>
		public override string TableName
		{
			get { return "ListVaccineSite"; }
		}

		/// <summary>
		/// Primary Key columns
		/// </summary>
		static readonly string [] pkcolumns = new string [] { "VaccineSiteUid" };
		/// <summary>
		/// Returns the shared static array itself, so every caller receives the same instance.
		/// </summary>
		public override string [] PrimaryKeyColumns
		{
			get { return ListVaccineSiteMap.pkcolumns; }
		}
		/// <summary>
		/// Columns
		/// </summary>
		static readonly string [] columns = new string [] { "VaccineSiteUid", "ExternalID", "Name", "UserDefined", "Inactive", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Columns and attributes list the same eight names in the same order as the columns
		/// created by WriteBasicSchema.
		/// </summary>
		public override string [] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Attributes
		/// </summary>
		static readonly string [] attributes = new string [] { "VaccineSiteUid", "ExternalID", "Name", "UserDefined", "Inactive", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		public override string [] Attributes
		{
			get { return attributes; }
		}
		
		/// <summary>
		/// Relations
		/// </summary>
		static readonly string [] relations = new string [] { "ImmunizationHistoryVaccineSite", "TypeofVaccineDefaultVaccineSite" };
		public override string [] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Large properties
		/// </summary>
		static readonly string [] largeProperties = new string [] {  };
		public override string [] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Null here and in ClassMapColumn means no subclass mapping is declared for this table.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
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
			get { return null;}
		}
		
		static readonly string [] uniqueindexes = new string [] {  };
		public override string [] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for any index name, in line with the empty UniqueIndexes list.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		/// <summary>
		/// One empty dictionary is shared by all instances of this map.
		/// </summary>
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// The keys match the names in the relations array. Each entry links the parent's
		/// VaccineSiteUid to the child's VaccineSiteUid, with no update or delete rule.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(2);
			dict.Add("ImmunizationHistoryVaccineSite", new RelationInfo(Factory, typeof(ListVaccineSite), typeof(ImmunizationHistory), "VaccineSiteUid", "VaccineSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			dict.Add("TypeofVaccineDefaultVaccineSite", new RelationInfo(Factory, typeof(ListVaccineSite), typeof(TypeofVaccineDefault), "VaccineSiteUid", "VaccineSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			return dict;
		}

		/// <summary>
		/// Returns the pk initializer
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			// A fresh initializer is returned on each call, which fits the single Guid key column.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the schema to the data table
		/// </summary> 
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// DataColumn allows DBNull by default. At the DataTable level, only VaccineSiteUid
			// rejects nulls, once it becomes the primary key below.
			DataColumn col;
			col = table.Columns.Add("VaccineSiteUid", typeof(System.Guid));
			// Setting PrimaryKey below also makes this column unique, so this line and that one
			// agree.
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// This must come after the column is added, since it looks the column up by name.
			table.PrimaryKey = new DataColumn [] { table.Columns["VaccineSiteUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation rel;
			// Checking the relation name first prevents a duplicate-name error on repeated calls.
			// Checking the child table means the link is added only after that table joins the
			// DataSet, so a later call can add a relation that an earlier call skipped.
			if(table.DataSet.Relations["ListVaccineSite*ImmunizationHistory.VaccineSiteUid"] == null 
				&& table.DataSet.Tables.Contains("ImmunizationHistory"))
			{
				rel = table.DataSet.Relations.Add("ListVaccineSite*ImmunizationHistory.VaccineSiteUid", table.DataSet.Tables["ListVaccineSite"].Columns["VaccineSiteUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VaccineSiteUid"]);
				// Rule.None means changing or deleting a parent key does not cascade to
				// ImmunizationHistory rows.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListVaccineSite*TypeofVaccineDefault.VaccineSiteUid"] == null 
				&& table.DataSet.Tables.Contains("TypeofVaccineDefault"))
			{
				rel = table.DataSet.Relations.Add("ListVaccineSite*TypeofVaccineDefault.VaccineSiteUid", table.DataSet.Tables["ListVaccineSite"].Columns["VaccineSiteUid"], table.DataSet.Tables["TypeofVaccineDefault"].Columns["VaccineSiteUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Returns whether the column exists in the map.
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// Accepts exactly the eight column names, case-sensitively; any other string reports
			// false.
			switch(propName)
			{
				case "VaccineSiteUid":  return true;
				case "ExternalID":  return true;
				case "Name":  return true;
				case "UserDefined":  return true;
				case "Inactive":  return true;
				case "Notes":  return true;
				case "LastModifiedByUid":  return true;
				case "LastModifiedDate":  return true;
				default: return false;
			}
		}
		/// <summary>
		/// Returns whether the column is required.
		/// </summary>
		/// <remarks>null columns are required columns that must be filled in during insert.
		/// </remarks>
		/// <param name="propName">Property name</param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			// ExternalID, Notes and LastModifiedByUid are optional, which matches the columns that
			// WriteBasicSchema marks AllowDBNull.
			switch (propName)
			{
				case "VaccineSiteUid":  return true;
				case "Name":  return true;
				case "UserDefined":  return true;
				case "Inactive":  return true;
				case "LastModifiedDate":  return true;
				default: return false;
			}
		}
		/// <summary>
		/// Returns whether a given column is "hidden" i.e. should not be stored, does not track column changes, and is not part of the table schema.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsHidden(string propName)
		{
			// Reports false for every name, so no column is treated as hidden.
			switch (propName)
			{
				default: return false;
			}
		}
		/// <summary>
		/// Returns whether this is a large property, such as bulk data, lazy fetch, etc.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName)
		{
			// Reports false for every name, which matches the empty largeProperties list.
			switch (propName)
			{
				case "VaccineSiteUid":  return false;
				case "ExternalID":  return false;
				case "Name":  return false;
				case "UserDefined":  return false;
				case "Inactive":  return false;
				case "Notes":  return false;
				case "LastModifiedByUid":  return false;
				case "LastModifiedDate":  return false;
				default: return false;
			}
		}
	
		/// <summary>
		/// Only the two VARCHAR columns declare a length: 25 for ExternalID and 255 for Name. Every
		/// other name, known or not, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "VaccineSiteUid":  return -1;
				case "ExternalID":  return 25;
				case "Name":  return 255;
				case "UserDefined":  return -1;
				case "Inactive":  return -1;
				case "Notes":  return -1;
				case "LastModifiedByUid":  return -1;
				case "LastModifiedDate":  return -1;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name, since no column here has a scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "VaccineSiteUid":  return -1;
				case "ExternalID":  return -1;
				case "Name":  return -1;
				case "UserDefined":  return -1;
				case "Inactive":  return -1;
				case "Notes":  return -1;
				case "LastModifiedByUid":  return -1;
				case "LastModifiedDate":  return -1;
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "VaccineSiteUid":  return -1;
				case "ExternalID":  return -1;
				case "Name":  return -1;
				// UserDefined is a TINYINT, whose largest value, 255, has three digits.
				case "UserDefined":  return 3;
				case "Inactive":  return -1;
				case "Notes":  return -1;
				case "LastModifiedByUid":  return -1;
				case "LastModifiedDate":  return -1;
				default: return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is flagged Local, in line with the entity property that shows the
		/// stored UTC value in local time.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "VaccineSiteUid":  return DateTimeBehavior.None;
				case "ExternalID":  return DateTimeBehavior.None;
				case "Name":  return DateTimeBehavior.None;
				case "UserDefined":  return DateTimeBehavior.None;
				case "Inactive":  return DateTimeBehavior.None;
				case "Notes":  return DateTimeBehavior.None;
				case "LastModifiedByUid":  return DateTimeBehavior.None;
				case "LastModifiedDate":  return DateTimeBehavior.Local;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike the other lookups, an unknown name throws here instead of falling back to a
		/// default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "VaccineSiteUid":  return "UNIQUEIDENTIFIER";
				case "ExternalID":  return "VARCHAR";
				case "Name":  return "VARCHAR";
				// The SQL type is TINYINT while the CLR type is short, which holds the whole 0 to
				// 255 range.
				case "UserDefined":  return "TINYINT";
				case "Inactive":  return "BIT";
				case "Notes":  return "TEXT";
				case "LastModifiedByUid":  return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":  return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names are handed to the base class instead of throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "VaccineSiteUid":  return typeof(System.Guid);
				case "ExternalID":  return typeof(string);
				case "Name":  return typeof(string);
				case "UserDefined":  return typeof(short);
				case "Inactive":  return typeof(bool);
				case "Notes":  return typeof(string);
				case "LastModifiedByUid":  return typeof(System.Guid);
				case "LastModifiedDate":  return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns null.. this is an entity with no relation properties
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Returns null for any name, since no column here is declared as a relation property.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, known columns included, so no property has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion	
	}
}

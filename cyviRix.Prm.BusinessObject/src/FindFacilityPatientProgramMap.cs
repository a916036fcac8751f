/*
 * Describes how the FindFacilityPatientProgram view maps to its database columns and to the
 * in-memory DataTable. Static arrays list the key, columns and attributes, and per-property
 * switches give the required flags, sizes, precision, SQL type names and CLR types for the same
 * seven names. WriteBasicSchema builds the matching DataTable columns and primary key. The map
 * reports itself as a view with no relations, unique indexes, large properties or class maps, and
 * it hands out a NewGuidPkInitializer for keys. A new column has to be added to every list and
 * switch that names the others to keep them in step.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Provides database mapping and schema information for FindFacilityPatientProgram objects
	/// </summary>
	[ExcludeFromCodeCoverage]
  public class FindFacilityPatientProgramMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than null; otherwise every item of the
		/// input is added to a new list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<FindFacilityPatientProgram> createdList = new EntityObjectList<FindFacilityPatientProgram>();
			if(list != null){
				createdList.AddRange(list);
			}
      return createdList;
		}

		public override Type ObjectType
		{
			get { return typeof(FindFacilityPatientProgram); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<FindFacilityPatientProgram>); }
		}

		public override string TableName
		{
			get { return "FindFacilityPatientProgram"; }
		}

        /// <summary>
        /// Single-column key, the same column that WriteBasicSchema sets as the DataTable primary
        /// key.
        /// </summary>
        private static readonly string[] pkcolumns = { 
			"PatientProgramUid"
		};

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

        /// <summary>
        /// HasColumn searches this array, so a name missing here is reported as not a column even
        /// if a switch below handles it.
        /// </summary>
        private static readonly string[] columns = {
            "PatientProgramUid",
			"ExternalID",
			"Name",
			"Inactive",
			"ToolbarText",
			"UserDefined",
			"Notes"
		
		};

		public override string[] Columns
		{
			get { return columns; }
		}


		/// <summary>
		/// The same seven names as columns, since the view has no relation properties.
		/// </summary>
		private static readonly string[] attributes = {
        "PatientProgramUid",
		"ExternalID",
		"Name",
		"Inactive",
		"ToolbarText",
		"UserDefined",
		"Notes"
		
		};

		public override string[] Attributes
		{
			get { return attributes; }
		}


		/// <summary>
		/// Empty, in step with GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		private static readonly string[] relations = {
		};

		public override string[] Relations
		{
			get { return relations; }
		}

        private static readonly string[] uniqueindexes = {
		};

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

		private static readonly string[] largeProperties = {
		};

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();



		/// <summary>
		/// Null rather than an empty dictionary, matching ClassMapColumn, which is also null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;


		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}




		/// <summary>
		/// A zero-capacity Hashtable is returned, so callers get an empty dictionary instead of
		/// null.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
      System.Collections.IDictionary dict = new System.Collections.Hashtable(0);
			return dict;
		}




		/// <summary>
		/// Marked as a view, and not as a UDF view, with none of the custom insert, update or
		/// delete commands.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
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


        /// <summary>
        /// Returns null for any index name, since the unique index list is empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
		    return null;
        }

		public override string DatabaseSuffix
		{
			get { return string.Empty; }
		}


		public override string ClassMapColumn
		{
			get { return null; }
		}


		/// <summary>
		/// Each call returns a new initializer instance.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}


		/// <summary>
		/// Populates a DataTable with the basic FindFacilityPatientProgram schema.
		/// </summary>
		/// <param name="table">The table to populate.</param>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			
			// The key column is typed Guid, matching the Guid the entity constructor generates for
			// new rows.
			var pkcol = table.Columns.Add("PatientProgramUid", typeof(System.Guid));
			pkcol.Unique = true;
			
			System.Data.DataColumn newcol;

			newcol = table.Columns.Add("ExternalID", typeof(string));
			// Only the three optional columns set AllowDBNull explicitly; the required ones keep
			// the DataColumn default, and the required rule itself lives in IsRequired.
			newcol.AllowDBNull = true;
			
			newcol = table.Columns.Add("Name", typeof(string));
			
			newcol = table.Columns.Add("Inactive", typeof(bool));
			
			newcol = table.Columns.Add("ToolbarText", typeof(string));
			newcol.AllowDBNull = true;
			
			newcol = table.Columns.Add("UserDefined", typeof(short));
			
			newcol = table.Columns.Add("Notes", typeof(string));
			newcol.AllowDBNull = true;
			
			// Setting the primary key also makes this column unique and non-nullable in the
			// DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientProgramUid"] };
		}


		/// <summary>
		/// Exact, case-sensitive match against the columns array; for example "name" returns false
		/// while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns) {
				if (s == propName) {
					return true;
				}
			}
			return false;
		}

	/// <summary>
	/// The same four columns the entity's IsComplete checks; every other name, unknown ones
	/// included, returns false.
	/// </summary>
	public override bool IsRequired(string propName)
      {
		   switch (propName) {
				case "PatientProgramUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;

				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName){
				default:
					return false;
			}
		}


		public override bool IsLargeProperty(string propName)
		{
			switch(propName){
				default:
					return false;
			}
		}



        /// <summary>
        /// Lengths apply only to the three VARCHAR columns; every other name, the TEXT Notes column
        /// included, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
			switch (propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "ToolbarText":
					return 10;
			default:
				return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName){
				default:
					return -1;
			}
		}


		/// <summary>
		/// UserDefined is TINYINT in the database, whose values 0 to 255 need at most 3 digits,
		/// though its CLR type below is short.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName){
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}


		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName){
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw here, while GetPropertyType defers them to the base class and the
		/// boolean checks return false.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
				case "PatientProgramUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "ToolbarText":
					return "VARCHAR";
				case "UserDefined":
					return "TINYINT";
				case "Notes":
					return "TEXT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// These CLR types match the DataTable column types added in WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
				case "PatientProgramUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "ToolbarText":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "Notes":
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) {
				default:
					return null;
			}
		}


		/// <summary>
		/// No case is listed, so every name, valid or not, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName) {
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}



	}
}

/*
 * Describes the ListSurveyControlType table to the mapping framework. It supplies static column,
 * attribute and relation name arrays and builds the DataTable schema with its primary key. It also
 * adds DataRelations to ListControlType and ListSurveyQuestion and answers per-property questions
 * such as required, maximum size, precision and type. The same column and relation names are
 * repeated in the arrays, in every switch, and in the entity's GetProperty/SetProperty and
 * constructor, so adding or renaming a column means changing each of them. New primary keys come
 * from a Guid initializer.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Runtime.InteropServices;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;

	/// <summary>
	/// Defines OR mapping entity map class ListSurveyControlTypeMap.
	/// WARNING! DO NOT MODIFY this file, because it will be regenerated!
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListSurveyControlTypeMap : EntityMap
	{
		// create a static instance of each static variable to minimize new-ing on constant data
        private static readonly string[] pkcolumns = new string[] {"SurveyControlTypeUid"};
        /// <summary>
        /// Columns and attributes hold the same names in the same order; HasColumn searches this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[] {"SurveyControlTypeUid", "ExternalID", "Inactive", "Name", "ControlTypeUid", "DesignTimeClass", "RunTimeClass", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] attributes = new string[] {"SurveyControlTypeUid", "ExternalID", "Inactive", "Name", "ControlTypeUid", "DesignTimeClass", "RunTimeClass", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// These names must match the keys built in GetRelationInfos and the names passed to
        /// AddRelation in the entity's constructor.
        /// </summary>
        private static readonly string[] relations = new string[] {"ControlType", "ListSurveyQuestionSurveyControlType"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps returns this null rather than an empty dictionary, and ClassMapColumn is null
		/// as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public ListSurveyControlTypeMap()
        {}

		//--------------------------------------------------------------------------
		#region EntityMap Overrides
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var eolist = new EntityObjectList<ListSurveyControlType>();
			// A null input yields an empty typed list rather than null.
			if (list != null) eolist.AddRange(list);
			return eolist;		
		}
		
		public override Type ObjectType
		{
			get { return typeof(ListSurveyControlType); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListSurveyControlType>); }
		}

		public override String TableName
		{
			get { return "ListSurveyControlType"; }
		}

        public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

        public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override IDictionary GetRelationInfos()
		{
			// Two entries: ControlType, with ListControlType as parent and this type as child on
			// ControlTypeUid; and ListSurveyQuestionSurveyControlType, with this type as parent of
			// ListSurveyQuestion on SurveyControlTypeUid, with no update rule and cascading
			// delete.
			var csi = new Hashtable(2);
			csi.Add("ControlType", new RelationInfo(this.Factory, typeof(ListControlType), typeof(ListSurveyControlType), "ControlTypeUid", "ControlTypeUid"));
			csi.Add("ListSurveyQuestionSurveyControlType", new RelationInfo(this.Factory, typeof(ListSurveyControlType), typeof(ListSurveyQuestion), "SurveyControlTypeUid", "SurveyControlTypeUid", Rule.None, Rule.Cascade));
			return csi;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each new object gets a freshly generated Guid key.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("SurveyControlTypeUid", typeof(Guid));
			// Unique here, and the primary key set after the last column also forbids DBNull in
			// this column.
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			// AllowDBNull already defaults to true on a DataColumn, so the columns without this
			// line accept DBNull too; required values are checked through IsRequired and the
			// entity's IsComplete, not by the schema.
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("ControlTypeUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DesignTimeClass", typeof(string));
			col = table.Columns.Add("RunTimeClass", typeof(string));
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// link primary key
			table.PrimaryKey = new DataColumn[] {table.Columns["SurveyControlTypeUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// A relation is added only when it is not already in the DataSet and the other table
			// is present, so repeated calls or a missing ListControlType table add nothing.
			if (table.DataSet.Relations["ListControlType*ListSurveyControlType.ControlTypeUid"] == null && table.DataSet.Tables.Contains("ListControlType"))
			{
				relation = table.DataSet.Relations.Add("ListControlType*ListSurveyControlType.ControlTypeUid",
					table.DataSet.Tables["ListControlType"].Columns["ControlTypeUid"],
					table.DataSet.Tables["ListSurveyControlType"].Columns["ControlTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// With Rule.None, changing or deleting a ListControlType row takes no action on
				// the ListSurveyControlType rows that point to it.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
	
			if (table.DataSet.Relations["ListSurveyControlType*ListSurveyQuestion.SurveyControlTypeUid"] == null && table.DataSet.Tables.Contains("ListSurveyQuestion"))
			{
				relation = table.DataSet.Relations.Add("ListSurveyControlType*ListSurveyQuestion.SurveyControlTypeUid",
					table.DataSet.Tables["ListSurveyControlType"].Columns["SurveyControlTypeUid"],
					table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyControlTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListSurveyControlType row also deletes its ListSurveyQuestion rows in
				// the DataSet, matching the Cascade rule in GetRelationInfos and in the entity's
				// relation object.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
	
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive search of the column names; "name" returns false.
			foreach (string localColumn in columns)
				if (localColumn == propName)
					return true;
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
		    switch (propName)
		    {
                case "SurveyControlTypeUid": return true;
                case "Inactive": return true;
                case "Name": return true;
                case "DesignTimeClass": return true;
                case "RunTimeClass": return true;
                case "UserDefined": return true;
                // LastModifiedDate is required here but not checked by the entity's IsComplete.
                case "LastModifiedDate": return true;
                default: return false;
		    }
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID" :
					return 25;
				case "Name" :
					return 100;
				case "DesignTimeClass" :
					return 255;
				case "RunTimeClass" :
					return 255;
				default:
					// -1 means no size limit is given; Notes (TEXT) and the non-string columns
					// fall here.
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined" :
					// Precision 3 fits the TINYINT storage of UserDefined, whose values 0–255 are
					// held in a CLR Int16.
					return 3;
				default:
					return -1;				
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" :
					// Pairs with the entity property, which stores UTC and returns local time.
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.None;				
			}
		}
		
		public override string GetPropertyTypeName(String propName)
		{
		    switch (propName)
		    {
                case "SurveyControlTypeUid" : return ("UNIQUEIDENTIFIER");
                case "ExternalID" : return ("VARCHAR");
                case "Inactive" : return ("BIT");
                case "Name" : return ("VARCHAR");
                case "ControlTypeUid" : return ("UNIQUEIDENTIFIER");
                case "DesignTimeClass" : return ("VARCHAR");
                case "RunTimeClass" : return ("VARCHAR");
                case "UserDefined" : return ("TINYINT");
                case "Notes" : return ("TEXT");
                case "LastModifiedByUid" : return ("UNIQUEIDENTIFIER");
                case "LastModifiedDate" : return ("DATETIME");
		        // An unknown name throws here, whereas GetPropertyType falls back to the base
		        // implementation.
		        default: throw new ApplicationException("Unable to find property " + propName);
		    }
		}

		public override Type GetPropertyType(String propName)
		{
		    switch (propName)
		    {
                case "SurveyControlTypeUid" : return typeof(System.Guid);
                case "ExternalID" : return typeof(System.String);
                case "Inactive" : return typeof(System.Boolean);
                case "Name" : return typeof(System.String);
                case "ControlTypeUid" : return typeof(System.Guid);
                case "DesignTimeClass" : return typeof(System.String);
                case "RunTimeClass" : return typeof(System.String);
                case "UserDefined" : return typeof(System.Int16);
                case "Notes" : return typeof(System.String);
                case "LastModifiedByUid" : return typeof(System.Guid);
                case "LastModifiedDate" : return typeof(System.DateTime);
                default : return base.GetPropertyType(propName);
            }
        }

		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
		    switch (propName)
		    {
				case "ControlTypeUid" :
					// Only ControlTypeUid maps to a relation; each call builds a new RelationInfo
					// shaped like the ControlType entry in GetRelationInfos.
					return new RelationInfo(this.Factory, typeof(ListControlType), typeof(ListSurveyControlType), "ControlTypeUid", "ControlTypeUid");
                default: return null;
		    }
		}

		public override string GetXmlPropertyRootName(string propName)
		{
            // Throws for every property name, as no property has an XML root name.
            throw new ApplicationException("Unable to find property "+propName);
		}
		#endregion
	}
}

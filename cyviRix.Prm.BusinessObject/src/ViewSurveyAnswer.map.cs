/*
 * Describes the ViewSurveyAnswer table to the persistence layer: its name, fifteen columns, single
 * Guid primary key, the DataTable schema it builds, and per-column metadata such as required
 * flags, sizes, precision and database type names. Every per-column method switches on the exact
 * property name. The static arrays at the end list the same fifteen names in the same order as the
 * schema, so adding a column means touching each switch, the arrays and WriteBasicSchema together.
 * No relations, unique indexes, large properties or class maps are declared; the matching members
 * return empty arrays, null or an empty table.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Map class for the ViewSurveyAnswer object
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSurveyAnswerMap : EntityMap
    {
        /// <summary>
        /// Copies any entity sequence into a new typed list; a null argument gives an empty list
        /// rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewSurveyAnswer> toReturn = new EntityObjectList<ViewSurveyAnswer>();
            if (list != null)
            {
              toReturn.AddRange(list);
            }
            return toReturn;
        }
    
        public override Type ObjectType
		{
			get { return typeof(ViewSurveyAnswer); }
		}
		
		public override Type ObjectTypeList
		{
#pragma warning disable 0612
			get { return typeof(EntityObjectList<ViewSurveyAnswer>); }
#pragma warning restore 0612
		}
		
		public override string TableName
		{
			get { return "ViewSurveyAnswer"; }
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
		
		/// <summary>
		/// IsView and IsUDFView both return false and the three custom command flags are false, so
		/// the entity is described as a plain table with no custom insert, update or delete
		/// commands.
		/// </summary>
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
			get { return false ;	}
		}

		public override bool CustomInsertCommand
		{
			get { return false ;	}
		}

		public override bool CustomDeleteCommand
		{
			get { return false ;	}
		}

		public override string DatabaseSuffix
		{
			get { return "";	}
		}
		
		public override string ClassMapColumn
		{
			get { return null; }
		}
				
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// No unique indexes are declared, so any index name yields null rather than an empty
		/// array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new System.Collections.Hashtable(0);
			return relationInfos;
		}
		
		/// <summary>
		/// Primary-key values come from a NewGuidPkInitializer, matching the Guid type of the
		/// single key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

	    /// <summary>
	    /// Adds the in-memory columns in the same order as the columns array. The six columns given
	    /// AllowDBNull = true are exactly those IsRequired reports as optional. The others keep the
	    /// DataColumn default, which also allows DBNull, so apart from the key column the required
	    /// rule is expressed by IsComplete and IsRequired rather than by this table.
	    /// </summary>
	    protected override void WriteBasicSchema(DataTable table) {
            DataColumn dc = table.Columns.Add("RelSurveyAnswerGroupSurveyAnswerUid", typeof (System.Guid));
			// Marks the key unique before the primary key is set; setting PrimaryKey also makes it
			// unique and non-null in the DataTable.
			dc.Unique = true;

			dc = table.Columns.Add("SurveyAnswerUid", typeof (System.Guid));

			dc = table.Columns.Add("ExternalId", typeof (string));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("Name", typeof (String));

			dc = table.Columns.Add("DisplayOrder", typeof (int));

			dc = table.Columns.Add("UserDefined", typeof (Int16));

			dc = table.Columns.Add("Notes", typeof (string));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("Inactive", typeof (bool));

			dc = table.Columns.Add("AnswerUid", typeof (System.Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("Label", typeof (String));

			dc = table.Columns.Add("SurveyAnswerGroupUid", typeof (System.Guid));

			dc = table.Columns.Add("RequireSurveySectionUid", typeof (System.Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("NextSurveyQuestionUid", typeof (System.Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("RequireExplanation", typeof (bool));

			dc = table.Columns.Add("SurveyAnswerGroupName", typeof (string));
			dc.AllowDBNull = true;

						// Must follow the column additions, because it looks the key column up by
						// name.
						table.PrimaryKey = new DataColumn [] {table.Columns["RelSurveyAnswerGroupSurveyAnswerUid"]};
		}
		
		/// <summary>
		/// Linear, case-sensitive search of the fifteen column names: "Name" returns true while
		/// "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in this.Columns)
			{
				if (c == propName) return true;
			}

			return false;
		}
		
		/// <summary>
		/// The required columns are the same nine that IsComplete checks and whose setters pass
		/// true to SetRowValue. Unknown names count as not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelSurveyAnswerGroupSurveyAnswerUid": return true;
				case "SurveyAnswerUid": return true;
				case "ExternalId": return false;
				case "Name": return true;
				case "DisplayOrder": return true;
				case "UserDefined": return true;
				case "Notes": return false;
				case "Inactive": return true;
				case "AnswerUid": return false;
				case "Label": return true;
				case "SurveyAnswerGroupUid": return true;
				case "RequireSurveySectionUid": return false;
				case "NextSurveyQuestionUid": return false;
				case "RequireExplanation": return true;
				case "SurveyAnswerGroupName": return false;
			}
			return false;
		}
		
		/// <summary>
		/// No column is hidden; every listed name and the default all return false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				case "RelSurveyAnswerGroupSurveyAnswerUid": return false;
				case "SurveyAnswerUid": return false;
				case "ExternalId": return false;
				case "Name": return false;
				case "DisplayOrder": return false;
				case "UserDefined": return false;
				case "Notes": return false;
				case "Inactive": return false;
				case "AnswerUid": return false;
				case "Label": return false;
				case "SurveyAnswerGroupUid": return false;
				case "RequireSurveySectionUid": return false;
				case "NextSurveyQuestionUid": return false;
				case "RequireExplanation": return false;
				case "SurveyAnswerGroupName": return false;
			}
			return false;
		}

		/// <summary>
		/// Consistent with the empty largeProperties array: no property is large.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				case "RelSurveyAnswerGroupSurveyAnswerUid": return false;
				case "SurveyAnswerUid": return false;
				case "ExternalId": return false;
				case "Name": return false;
				case "DisplayOrder": return false;
				case "UserDefined": return false;
				case "Notes": return false;
				case "Inactive": return false;
				case "AnswerUid": return false;
				case "Label": return false;
				case "SurveyAnswerGroupUid": return false;
				case "RequireSurveySectionUid": return false;
				case "NextSurveyQuestionUid": return false;
				case "RequireExplanation": return false;
				case "SurveyAnswerGroupName": return false;
			}
			return false;
		}
		
		/// <summary>
		/// Only the four VARCHAR columns carry a size: ExternalId 25, Name and
		/// SurveyAnswerGroupName 100, Label 255. Notes, typed TEXT, all non-text columns and
		/// unknown names return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "RelSurveyAnswerGroupSurveyAnswerUid": return -1;
				case "SurveyAnswerUid": return -1;
				case "ExternalId": return 25;
				case "Name": return 100;
				case "DisplayOrder": return -1;
				case "UserDefined": return -1;
				case "Notes": return -1;
				case "Inactive": return -1;
				case "AnswerUid": return -1;
				case "Label": return 255;
				case "SurveyAnswerGroupUid": return -1;
				case "RequireSurveySectionUid": return -1;
				case "NextSurveyQuestionUid": return -1;
				case "RequireExplanation": return -1;
				case "SurveyAnswerGroupName": return 100;
			}
            return -1;	
		}
		/// <summary>
		/// Every column and any unknown name returns -1 for scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "RelSurveyAnswerGroupSurveyAnswerUid": return -1;
				case "SurveyAnswerUid": return -1;
				case "ExternalId": return -1;
				case "Name": return -1;
				case "DisplayOrder": return -1;
				case "UserDefined": return -1;
				case "Notes": return -1;
				case "Inactive": return -1;
				case "AnswerUid": return -1;
				case "Label": return -1;
				case "SurveyAnswerGroupUid": return -1;
				case "RequireSurveySectionUid": return -1;
				case "NextSurveyQuestionUid": return -1;
				case "RequireExplanation": return -1;
				case "SurveyAnswerGroupName": return -1;
			}
            return -1;	
		}
		/// <summary>
		/// Only the two integer columns have a precision, DisplayOrder 10 and UserDefined 3;
		/// everything else, including unknown names, returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "RelSurveyAnswerGroupSurveyAnswerUid": return -1;
				case "SurveyAnswerUid": return -1;
				case "ExternalId": return -1;
				case "Name": return -1;
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
				case "Notes": return -1;
				case "Inactive": return -1;
				case "AnswerUid": return -1;
				case "Label": return -1;
				case "SurveyAnswerGroupUid": return -1;
				case "RequireSurveySectionUid": return -1;
				case "NextSurveyQuestionUid": return -1;
				case "RequireExplanation": return -1;
				case "SurveyAnswerGroupName": return -1;
			}
            return -1;	
		}

		/// <summary>
		/// Every name, listed or not, maps to DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "RelSurveyAnswerGroupSurveyAnswerUid": return DateTimeBehavior.None;
				case "SurveyAnswerUid": return DateTimeBehavior.None;
				case "ExternalId": return DateTimeBehavior.None;
				case "Name": return DateTimeBehavior.None;
				case "DisplayOrder": return DateTimeBehavior.None;
				case "UserDefined": return DateTimeBehavior.None;
				case "Notes": return DateTimeBehavior.None;
				case "Inactive": return DateTimeBehavior.None;
				case "AnswerUid": return DateTimeBehavior.None;
				case "Label": return DateTimeBehavior.None;
				case "SurveyAnswerGroupUid": return DateTimeBehavior.None;
				case "RequireSurveySectionUid": return DateTimeBehavior.None;
				case "NextSurveyQuestionUid": return DateTimeBehavior.None;
				case "RequireExplanation": return DateTimeBehavior.None;
				case "SurveyAnswerGroupName": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;		
		}

		/// <summary>
		/// Unlike the other lookups, an unknown name throws ApplicationException instead of
		/// returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelSurveyAnswerGroupSurveyAnswerUid": return "UNIQUEIDENTIFIER";
				case "SurveyAnswerUid": return "UNIQUEIDENTIFIER";
				case "ExternalId": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "DisplayOrder": return "INTEGER";
				case "UserDefined": return "TINYINT";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "AnswerUid": return "UNIQUEIDENTIFIER";
				case "Label": return "VARCHAR";
				case "SurveyAnswerGroupUid": return "UNIQUEIDENTIFIER";
				case "RequireSurveySectionUid": return "UNIQUEIDENTIFIER";
				case "NextSurveyQuestionUid": return "UNIQUEIDENTIFIER";
				case "RequireExplanation": return "BIT";
				case "SurveyAnswerGroupName": return "VARCHAR";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// The listed types mirror the typed properties and the schema; unknown names are passed to
		/// the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelSurveyAnswerGroupSurveyAnswerUid": return typeof (System.Guid);
				case "SurveyAnswerUid": return typeof (System.Guid);
				case "ExternalId": return typeof (string);
				case "Name": return typeof (String);
				case "DisplayOrder": return typeof (int);
				case "UserDefined": return typeof (Int16);
				case "Notes": return typeof (string);
				case "Inactive": return typeof (bool);
				case "AnswerUid": return typeof (System.Guid);
				case "Label": return typeof (String);
				case "SurveyAnswerGroupUid": return typeof (System.Guid);
				case "RequireSurveySectionUid": return typeof (System.Guid);
				case "NextSurveyQuestionUid": return typeof (System.Guid);
				case "RequireExplanation": return typeof (bool);
				case "SurveyAnswerGroupName": return typeof (string);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// No relations are declared, and this returns null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
				
		/// <summary>
		/// Throws ApplicationException for every name, including the fifteen known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// The single key column, matching the DataTable primary key set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelSurveyAnswerGroupSurveyAnswerUid" };
		/// <summary>
		/// The column and attribute lists hold the same fifteen names in schema order; HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelSurveyAnswerGroupSurveyAnswerUid", "SurveyAnswerUid", "ExternalId", "Name", "DisplayOrder", "UserDefined", "Notes", "Inactive", "AnswerUid", "Label", "SurveyAnswerGroupUid", "RequireSurveySectionUid", "NextSurveyQuestionUid", "RequireExplanation", "SurveyAnswerGroupName" };
		private static readonly string[] attributes = new string[] { "RelSurveyAnswerGroupSurveyAnswerUid", "SurveyAnswerUid", "ExternalId", "Name", "DisplayOrder", "UserDefined", "Notes", "Inactive", "AnswerUid", "Label", "SurveyAnswerGroupUid", "RequireSurveySectionUid", "NextSurveyQuestionUid", "RequireExplanation", "SurveyAnswerGroupName" };
		private static readonly string[] relations = new string[] {} ;
		private static readonly string[] uniqueindexes = new string[] {} ;
		private static readonly string[] largeProperties = new string[] {} ;
		/// <summary>
		/// One shared, empty dictionary returned by ExtendedProperties to every caller.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, matching the null ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
	}
}

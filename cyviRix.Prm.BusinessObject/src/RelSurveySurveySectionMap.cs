/*
 * Describes how RelSurveySurveySection rows, which link a survey to a survey section, map between
 * database columns, a DataTable and entity properties. The properties all hand out the same static
 * arrays, so the nine names in columns and attributes, the single key column and the two relation
 * names are shared by every instance. WriteBasicSchema builds the typed DataTable columns and key.
 * WriteRelations then ties that table to ListSurvey and ListSurveySection when those tables are in
 * the same DataSet. The per-property switches answer type, SQL type name, precision, date handling
 * and required-ness lookups by name.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelSurveySurveySectionMap : EntityMap
    {




        /// <summary>
        /// The one key column; WriteBasicSchema makes the same column the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = {"RelSurveySurveySectionUid"};
        /// <summary>
        /// Column names match the attribute names below one to one and in the same order, so each
        /// property reads and writes a column of the same name. HasColumn scans this array.
        /// </summary>
        private static readonly string[] columns = {
                                             "RelSurveySurveySectionUid",
                                             "SurveyUid",
                                             "SurveySectionUid",
                                             "DisplayOrder",
                                             "SectionOptional",
                                             "IsDependentSection",
                                             "UserDefined",
                                             "LastModifiedByUid",
                                             "LastModifiedDate"
                                             };
        /// <summary>
        /// Same nine names in the same order as columns; GetPropertyType and GetPropertyTypeName
        /// switch over these names.
        /// </summary>
        private static readonly string[] attributes = {
                                             "RelSurveySurveySectionUid",
                                             "SurveyUid",
                                             "SurveySectionUid",
                                             "DisplayOrder",
                                             "SectionOptional",
                                             "IsDependentSection",
                                             "UserDefined",
                                             "LastModifiedByUid",
                                             "LastModifiedDate"
                                             };
        /// <summary>
        /// Names must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = {"Survey", "SurveySection"};
        /// <summary>
        /// Empty array rather than null, even though GetUniqueIndexColumns returns null for any
        /// name.
        /// </summary>
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = {};
        /// <summary>
        /// Static and never filled here, so every instance returns the same empty dictionary.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        

        /// <summary>
        /// A null input gives an empty typed list, not null. Otherwise every item is added to a
        /// list typed for RelSurveySurveySection.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelSurveySurveySection> l = new EntityObjectList<RelSurveySurveySection>();

            if (list != null)
            {
                l.AddRange(list);
            }
            
            return l;
        }

        public override Type ObjectType
        {
            get { return typeof(RelSurveySurveySection); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelSurveySurveySection>); }
        }

        public override string TableName
        {
           get { return "RelSurveySurveySection"; }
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

        /// <summary>
        /// Both ClassMaps and ClassMapColumn return null for this entity.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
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
        /// <summary>
        /// Returns null for every name, not an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Capacity 2 matches the two entries. Each RelationInfo joins on a column of the same name
        /// on both sides, for example SurveyUid on ListSurvey to SurveyUid here.
        /// GetPropertyRelationInfo builds the same two infos keyed by column instead of relation
        /// name.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(2);

            relationInfos.Add("Survey", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListSurvey),
                                                         typeof(RelSurveySurveySection), "SurveyUid", "SurveyUid"));

            relationInfos.Add("SurveySection", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListSurveySection),
                                                         typeof(RelSurveySurveySection), "SurveySectionUid", "SurveySectionUid"));

            return relationInfos;
        }

        /// <summary>
        /// Matches the Guid-typed key column set up in WriteBasicSchema.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Column CLR types mirror GetPropertyType. UserDefined is Int16 here while its SQL type
        /// name is TINYINT. AllowDBNull is set explicitly only for LastModifiedByUid, the one
        /// property IsRequired reports as optional.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;
            c = table.Columns.Add("RelSurveySurveySectionUid", typeof(Guid)); 
            c.Unique=true;
            c = table.Columns.Add("SurveyUid", typeof(Guid));
            c = table.Columns.Add("SurveySectionUid", typeof(Guid));
            c = table.Columns.Add("DisplayOrder", typeof(Int32));
            c = table.Columns.Add("SectionOptional", typeof(Boolean));
            c = table.Columns.Add("IsDependentSection", typeof(Boolean));
            c = table.Columns.Add("UserDefined", typeof(Int16));
            c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            
            // Setting PrimaryKey on a DataTable also makes the key column unique and non-null.
            table.PrimaryKey = new DataColumn[]
                                   {
                                       table.Columns["RelSurveySurveySectionUid"]
                                   };
        }

        
        /// <summary>
        /// Each relation is added only when no relation of that name exists yet and the parent
        /// table is already in the DataSet. Adding a duplicate name would throw, and a missing
        /// parent table would leave nothing to relate to. The child column is looked up by the
        /// table name RelSurveySurveySection, so the table must carry that name in its DataSet.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation r;
	        if(table.DataSet.Relations["ListSurvey*RelSurveySurveySection.SurveyUid"] == null 
                && table.DataSet.Tables.Contains("ListSurvey"))
	        {
                r = table.DataSet.Relations.Add("ListSurvey*RelSurveySurveySection.SurveyUid",
                    table.DataSet.Tables["ListSurvey"].Columns["SurveyUid"],
                    table.DataSet.Tables["RelSurveySurveySection"].Columns["SurveyUid"]);
                // Changing a parent SurveyUid does not propagate to link rows. Deleting a
                // ListSurvey row deletes its link rows in the DataSet.
                r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
	        }

	        if(table.DataSet.Relations["ListSurveySection*RelSurveySurveySection.SurveySectionUid"] == null 
                && table.DataSet.Tables.Contains("ListSurveySection"))
	        {
                r = table.DataSet.Relations.Add("ListSurveySection*RelSurveySurveySection.SurveySectionUid",
                    table.DataSet.Tables["ListSurveySection"].Columns["SurveySectionUid"],
                    table.DataSet.Tables["RelSurveySurveySection"].Columns["SurveySectionUid"]);
                // Same rules for sections: deleting a ListSurveySection row removes its link rows,
                // and key updates do not cascade.
                r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
	        }
        }

        
        /// <summary>
        /// Linear, case-sensitive match over the nine column names; for example "surveyuid" returns
        /// false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string x in columns)
            {
                if (x == propName)
                {
                    return true; 
                }
            }
            return false;
        }

        /// <summary>
        /// Eight of the nine properties are required; LastModifiedByUid is the exception. An
        /// unknown name returns false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
            case "RelSurveySurveySectionUid":
                    return true;
            case "SurveyUid":
                    return true;
            case "SurveySectionUid":
                    return true;
            case "DisplayOrder":
                    return true;
            case "SectionOptional":
                    return true;
            case "IsDependentSection":
                    return true;
            case "UserDefined":
                    return true;
            case "LastModifiedDate":
                    return true;
                default:
                return false;
            }
        }
        
        /// <summary>
        /// Every name, known or not, is reported as not hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Consistent with the empty largeProperties array; no property is large.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// -1 for every name; no maximum size is defined for any column.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Precision follows the SQL types named below: 10 digits for the INTEGER DisplayOrder, 3
        /// for the TINYINT UserDefined. -1 for all others, including the Guid and date columns.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
				case "DisplayOrder":
				    return 10;
				case "UserDefined":
				    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is marked UTC; every other name, including unknown ones, gets
        /// None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
				case "LastModifiedDate":
				    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike IsRequired or GetPropertyType, an unknown name throws. For example, "Foo" raises
        /// ApplicationException with "Unable to find property Foo".
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
            case "RelSurveySurveySectionUid":
				    return "UNIQUEIDENTIFIER";
            case "SurveyUid":
				    return "UNIQUEIDENTIFIER";
            case "SurveySectionUid":
				    return "UNIQUEIDENTIFIER";
            case "DisplayOrder":
				    return "INTEGER";
            case "SectionOptional":
				    return "BIT";
            case "IsDependentSection":
				    return "BIT";
            case "UserDefined":
				    return "TINYINT";
            case "LastModifiedByUid":
				    return "UNIQUEIDENTIFIER";
            case "LastModifiedDate":
				    return "DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Names outside the nine mapped properties fall through to the base implementation instead
        /// of throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
				case "RelSurveySurveySectionUid":
				    return typeof(Guid);
				case "SurveyUid":
				    return typeof(Guid);
				case "SurveySectionUid":
				    return typeof(Guid);
				case "DisplayOrder":
				    return typeof(Int32);
				case "SectionOptional":
				    return typeof(Boolean);
				case "IsDependentSection":
				    return typeof(Boolean);
				case "UserDefined":
				    return typeof(Int16);
				case "LastModifiedByUid":
				    return typeof(Guid);
				case "LastModifiedDate":
				    return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }


        /// <summary>
        /// Builds a new RelationInfo on every call for the two foreign-key columns. The key column
        /// and the remaining columns return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "SurveyUid":
				    return new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListSurvey), typeof(RelSurveySurveySection), "SurveyUid", "SurveyUid");
                case "SurveySectionUid":
				    return new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListSurveySection), typeof(RelSurveySurveySection), "SurveySectionUid", "SurveySectionUid");
                default:
                    return null;
            }
        }
        /// <summary>
        /// Has no cases, so it throws ApplicationException for every name, mapped properties
        /// included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}

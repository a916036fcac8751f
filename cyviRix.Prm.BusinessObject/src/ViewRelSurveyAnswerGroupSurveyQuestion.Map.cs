/*
 * Describes a view row of twelve columns, which links an answer-group answer Guid to a question
 * Guid, to the Neo entity framework by overriding EntityMap members. The same twelve names appear
 * in WriteBasicSchema, in the columns and attributes arrays and in the per-property switches, and
 * these must agree. HasColumn scans the array, while IsRequired, GetPropertyMaxSize,
 * GetPropertyTypeName and GetPropertyType each answer by name. For an unknown name,
 * GetPropertyTypeName throws, GetPropertyType defers to the base map, and most of the rest return
 * false, -1, None or null. The map declares no relations, unique indexes, large or hidden
 * properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    #region Generated EntityMap
    /// <summary>
    /// Maps the view that links an answer-group answer to a follow-up question. It has no nullable
    /// foreign keys, and Label may be up to 1024 characters.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewRelSurveyAnswerGroupSurveyQuestionMap : EntityMap
    {
        /// <summary>
        /// A null input gives an empty typed list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is typed to this entity, so CreateEntityList always returns a list of the
            // type that ObjectTypeList reports.
            var entList = new EntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion>();
            // Because of this guard, a null input gives an empty list instead of an exception from
            // AddRange.
            if ( list != null )
            {
                entList.AddRange( list );
            }
            return entList;
        }

        #region Basic Information
        public override Type ObjectType
        {
            get { return typeof( ViewRelSurveyAnswerGroupSurveyQuestion ); }
        }

        /// <summary>
        /// This must name the same list type that CreateEntityList builds.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof( EntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> ); }
        }

        /// <summary>
        /// The view name is returned as it stands, and DatabaseSuffix adds nothing to it.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ViewRelSurveyAnswerGroupSurveyQuestion";
            }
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

        #endregion

        #region Class Maps
        /// <summary>
        /// This returns null, not an empty dictionary, so callers must handle null.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        #endregion

        #region Features

        /// <summary>
        /// This flags the map as a view, and the three Custom*Command flags below all stay false.
        /// </summary>
        public override bool IsView { get { return true; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        /// <summary>
        /// There is no discriminator column, which matches the null ClassMaps.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// The answer is null for every name, which is consistent with the empty uniqueindexes
        /// array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        #endregion


        // --- Relation Information: read-only
        protected override IDictionary GetRelationInfos()
        {
            // No relations are declared, so the table stays empty.
            IDictionary dict = new Hashtable(0);
            // Hashtable(0) starts with zero capacity, since nothing is ever added.
            return dict;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // New entities are keyed with a fresh Guid.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// The columns must stay in the same order and spelling as the arrays and switches below.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            //--- properties
            col = table.Columns.Add("RelSurveyAnswerGroupSurveyQuestionUid", typeof(Guid));
            // Unique makes the DataTable reject a second row with the same link Guid. The primary
            // key set at the end of this method enforces the same rule.
            col.Unique = true;
            col = table.Columns.Add("RelSurveyAnswerGroupSurveyAnswerUid", typeof(Guid));
            col = table.Columns.Add("SurveyQuestionUid", typeof(Guid));
            // UserDefined is Int16 in the table but TINYINT in the database, with a precision of
            // 3. It is non-nullable here and required by IsRequired.
            col = table.Columns.Add("UserDefined", typeof(Int16));
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            // Only LastModifiedByUid, ExternalID and Notes get this line, and they are the same
            // three names that IsRequired leaves out.
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            col = table.Columns.Add("ExternalID", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(Boolean));
            col = table.Columns.Add("Name", typeof(String));
            col = table.Columns.Add("Notes", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Label", typeof(String));
            col = table.Columns.Add("SurveyAnswerGroupName", typeof(String));

            // The key is the unique link Guid.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelSurveyAnswerGroupSurveyQuestionUid"] };
        }

        // --- Column headers: backwards-compatibility  ---
        private static readonly string[] pkcolumns = { "RelSurveyAnswerGroupSurveyQuestionUid" };
        /// <summary>
        /// HasColumn depends on this list. Update it together with the schema.
        /// </summary>
        private static readonly string[] columns = { "RelSurveyAnswerGroupSurveyQuestionUid", "RelSurveyAnswerGroupSurveyAnswerUid", "SurveyQuestionUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "ExternalID", "Inactive", "Name", "Notes", "Label", "SurveyAnswerGroupName" };
        /// <summary>
        /// This holds the same twelve names, in the same order, as columns.
        /// </summary>
        private static readonly string[] attributes = { "RelSurveyAnswerGroupSurveyQuestionUid", "RelSurveyAnswerGroupSurveyAnswerUid", "SurveyQuestionUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "ExternalID", "Inactive", "Name", "Notes", "Label", "SurveyAnswerGroupName" };
        /// <summary>
        /// These are empty arrays rather than null, so callers can loop over them without a null
        /// check.
        /// </summary>
        private static readonly string[] relations = { };
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        /// <summary>
        /// The field is static, so every instance of the map shares this one empty dictionary.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// This null field is what ClassMaps returns.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// The check is a linear, case-sensitive scan of the twelve names. For example, "label"
        /// returns false, and a null propName matches nothing.
        /// </summary>
        public override bool HasColumn( string propName )
        {
            foreach ( string col in columns )
            {
                if ( col == propName )
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// These are the fields left non-nullable in the schema. Unknown names count as optional.
        /// </summary>
        public override bool IsRequired( string propName )
        {
            // The nine names listed here are the columns that have no AllowDBNull line in
            // WriteBasicSchema.
            switch ( propName )
            {
                case "RelSurveyAnswerGroupSurveyQuestionUid": return true;
                case "RelSurveyAnswerGroupSurveyAnswerUid": return true;
                case "SurveyQuestionUid": return true;
                case "UserDefined": return true;
                case "LastModifiedDate": return true;
                case "Inactive": return true;
                case "Name": return true;
                case "Label": return true;
                case "SurveyAnswerGroupName": return true;
                // Any other name, including a misspelled one, falls through to false. A typo
                // therefore reads as "optional" instead of raising an error.
                default: return false;

            }
        }


        /// <summary>
        /// With only a default branch, no property is ever hidden.
        /// </summary>
        public override bool IsHidden( string propName )
        {
            switch ( propName )
            {
                default: return false;
            }
        }

        /// <summary>
        /// Every name gives false, which agrees with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty( string propName )
        {
            switch ( propName )
            {
                default: return false;
            }
        }


        /// <summary>
        /// The value -1 means no limit, which covers Notes and the non-string fields.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
        {
            // Only the four VARCHAR properties have lengths, and they pair with
            // GetPropertyTypeName. For example, Name maps to VARCHAR with a size of 100.
            switch ( propName )
            {
                case "ExternalID": return 25;
                case "Name": return 100;
                case "Label": return 1024;
                case "SurveyAnswerGroupName": return 100;
                // Notes is TEXT and falls through to this branch, as do the Guid, date, bit and
                // TINYINT properties.
                default: return -1;
            }
        }


        /// <summary>
        /// No property here is decimal, so every name gets -1.
        /// </summary>
        public override int GetPropertyScale( string propName )
        {
            switch ( propName )
            {
                default: return -1;
            }
        }

        /// <summary>
        /// Only UserDefined declares a precision, and every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision( string propName )
        {
            switch ( propName )
            {
                // A precision of 3 digits covers the TINYINT range of 0 to 255.
                case "UserDefined": return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// Both branches return None, so every property gets the same behaviour.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            switch ( propName )
            {
                // LastModifiedDate is set only when the entity is created.
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// An unknown property name throws.
        /// </summary>
        public override string GetPropertyTypeName( string propName )
        {
            // These are the database type names, and they pair with the CLR types in
            // GetPropertyType. For example, TINYINT for UserDefined pairs with Int16.
            switch ( propName )
            {
                case "RelSurveyAnswerGroupSurveyQuestionUid": return "UNIQUEIDENTIFIER";
                case "RelSurveyAnswerGroupSurveyAnswerUid": return "UNIQUEIDENTIFIER";
                case "SurveyQuestionUid": return "UNIQUEIDENTIFIER";
                case "UserDefined": return "TINYINT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "ExternalID": return "VARCHAR";
                case "Inactive": return "BIT";
                case "Name": return "VARCHAR";
                case "Notes": return "TEXT";
                case "Label": return "VARCHAR";
                case "SurveyAnswerGroupName": return "VARCHAR";
                // Unlike GetPropertyType, this method gives no fallback, so a name missing from
                // the switch stops the caller here. If propName is null, the concatenation simply
                // yields the message without a name.
                default: throw new ApplicationException( "Unable to find property " + propName );
            }
        }

        /// <summary>
        /// These types must match the types passed to table.Columns.Add in WriteBasicSchema, or
        /// values loaded into the table would not line up.
        /// </summary>
        public override Type GetPropertyType( string propName )
        {
            switch ( propName )
            {
                case "RelSurveyAnswerGroupSurveyQuestionUid": return typeof( Guid );
                case "RelSurveyAnswerGroupSurveyAnswerUid": return typeof( Guid );
                case "SurveyQuestionUid": return typeof( Guid );
                case "UserDefined": return typeof( Int16 );
                case "LastModifiedByUid": return typeof( Guid );
                case "LastModifiedDate": return typeof( DateTime );
                case "ExternalID": return typeof( String );
                case "Inactive": return typeof( Boolean );
                case "Name": return typeof( String );
                case "Notes": return typeof( String );
                case "Label": return typeof( String );
                case "SurveyAnswerGroupName": return typeof( String );
                // Names outside the twelve are left to the base map, whose answer is not given
                // here.
                default: return base.GetPropertyType( propName );
            }
        }

	    /// <summary>
	    /// Every name gets null, since the map declares no relations.
	    /// </summary>
	    public override RelationInfo GetPropertyRelationInfo( string propName )
        {
            switch ( propName )
            {
                default: return null;
            }
        }

        /// <summary>
        /// No property defines an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName( string propName )
        {
            // No lookup happens first, so even a valid column name such as Label reaches this
            // throw.
            throw new ApplicationException( "Unable to find property " + propName );
        }

        
      }
    #endregion
}

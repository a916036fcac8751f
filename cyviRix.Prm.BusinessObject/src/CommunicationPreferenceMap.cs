/*
 * Describes how CommunicationPreference objects map to the CommunicationPreference table: nine
 * columns, a single Guid key, one unique index over PersonUid and IntegrationPartnerUid, and
 * relations to Person and ListIntegrationPartner. The mapping layer reads this through overridden
 * properties and per-name lookups. Each lookup switches on the column name and has a fixed
 * fallback for unlisted names. WriteBasicSchema builds the in-memory DataTable columns and key.
 * WriteRelations then links that table to parent tables already present in the same DataSet. The
 * static arrays at the end are shared by every instance and returned as they are by the
 * properties.
 */
#pragma warning disable 108

using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class CommunicationPreferenceMap : EntityMap
    {
        /// <summary>
        /// A null input yields an empty typed list rather than null, so callers can iterate the
        /// result without a check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var retVal = new EntityObjectList<CommunicationPreference> ();
            if (list != null)
            {
                retVal.AddRange (list);
            }
            return retVal;
        }

        public override Type ObjectType
        {
            get { return typeof(CommunicationPreference); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<CommunicationPreference>); }
        }

        public override string TableName
        {
            get { return "CommunicationPreference"; }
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
            get { return string.Empty; }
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
        /// Only "IX_CommunicationPreference" is known; it returns a fresh two-element array on each
        /// call. Any other name, including null, falls through the switch and returns null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch(uniqueIndex)
            {
				case "IX_CommunicationPreference": return new[]{"PersonUid" , "IntegrationPartnerUid" };
            }
            return null;
        }


        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// The keys match the names in the relations array. Each RelationInfo names the parent
        /// type, the child type, and the same column on both sides, exactly as
        /// GetPropertyRelationInfo builds them per column. The Hashtable is sized for its two
        /// entries.
        /// </summary>
        protected override IDictionary GetRelationInfos ()
        {
			
            IDictionary dict = new Hashtable(2);
            dict.Add("IntegrationPartner", new RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(CommunicationPreference), "IntegrationPartnerUid", "IntegrationPartnerUid"));
            dict.Add("Person", new RelationInfo(this.Factory, typeof(Person), typeof(CommunicationPreference), "PersonUid", "PersonUid"));
            return dict;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // A new initializer instance is returned on every call; nothing is cached on the map.
            return new NewGuidPkInitializer(); 
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
    		// Unique is set here, and the PrimaryKey assignment at the end also marks this column
    		// non-nullable and unique.
    		col = table.Columns.Add ("CommunicationPreferenceUid", typeof (Guid));
            col.Unique = true;
    		// PersonUid keeps the DataColumn default for AllowDBNull; IsRequired reports it as
    		// required, as it does CommunicationPreferenceUid and LastModifiedDate.
    		col = table.Columns.Add ("PersonUid", typeof (Guid));
    		col = table.Columns.Add("IntegrationPartnerUid", typeof (Guid));
            col.AllowDBNull = true;
    		col = table.Columns.Add("OptOut", typeof (System.Boolean));
            col.AllowDBNull = true;
    		col = table.Columns.Add("EmailAddress", typeof (System.String));
            col.AllowDBNull = true;
    		col = table.Columns.Add("VoiceNumber", typeof (System.String));
            col.AllowDBNull = true;
    		col = table.Columns.Add("SmsNumber", typeof (System.String));
            col.AllowDBNull = true;
    		col = table.Columns.Add("LastModifiedByUid", typeof (Guid));
            col.AllowDBNull = true;
    		col = table.Columns.Add ("LastModifiedDate", typeof (System.DateTime));

			// The key is set only after all columns exist, because it refers to the column by name
			// in table.Columns.
			table.PrimaryKey = new DataColumn[]{table.Columns["CommunicationPreferenceUid"]};
        }

        protected override void WriteRelations(DataTable table)
        {
            // Relation names follow "Parent*Child.Column". Each relation is added only when it is
            // not yet in the DataSet and the parent table is already loaded; otherwise it is
            // skipped without error. This needs table.DataSet to be non-null.
            if (table.DataSet.Relations["ListIntegrationPartner*CommunicationPreference.IntegrationPartnerUid"] == null && table.DataSet.Tables.Contains("ListIntegrationPartner"))
            {
								
                // Adding a relation by two columns also creates the foreign-key constraint
                // returned by ChildKeyConstraint, which is why the next lines can set its rules.
                var rel = table.DataSet.Relations.Add("ListIntegrationPartner*CommunicationPreference.IntegrationPartnerUid",
                    table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["CommunicationPreference"].Columns["IntegrationPartnerUid"]);
                // Rule.None means that changing or deleting a parent row takes no action on the
                // matching CommunicationPreference rows.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["Person*CommunicationPreference.PersonUid"] == null && table.DataSet.Tables.Contains("Person"))
            {
								
                var rel = table.DataSet.Relations.Add("Person*CommunicationPreference.PersonUid",
                    table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["CommunicationPreference"].Columns["PersonUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// The == comparison is ordinal and case-sensitive, so "personuid" is not found although
        /// "PersonUid" is.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // Iteration is faster than copmleing hash code of strings
            foreach (string col in columns)
            {
                if ( col == propName)
                {
            		return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Exactly three columns are required; all others, and unknown names, give false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "CommunicationPreferenceUid":
                    return true;
                case "PersonUid":
                    return true;
                case "LastModifiedDate":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The switch has no cases, so every name, known or not, gives false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        /// <summary>
        /// The three string columns are capped at 100. Every other name, including unknown ones,
        /// gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "EmailAddress":
                    return 100;
                case "VoiceNumber":
                    return 100;
                case "SmsNumber":
                    return 100;
            }
            return -1;
        }

        /// <summary>
        /// The empty switches here and in GetPropertyPrecision make every name return -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }

        /// <summary>
        /// Only LastModifiedDate gets None. Every other name, including non-date columns and
        /// unknown ones, falls through to Utc.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
            }
            return DateTimeBehavior.Utc;
        }

        /// <summary>
        /// These database type names match the CLR types in GetPropertyType and WriteBasicSchema;
        /// for example, OptOut maps to BIT and System.Boolean. An unknown name throws instead of
        /// returning a default.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "CommunicationPreferenceUid":
                    return "UNIQUEIDENTIFIER";
                case "PersonUid":
                    return "UNIQUEIDENTIFIER";
                case "IntegrationPartnerUid":
                    return "UNIQUEIDENTIFIER";
                case "OptOut":
                    return "BIT";
                case "EmailAddress":
                    return "VARCHAR";
                case "VoiceNumber":
                    return "VARCHAR";
                case "SmsNumber":
                    return "VARCHAR";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
            }
            throw new ApplicationException("Unable to find property " + propName );
        } // GetPropertyTypeName
        
        /// <summary>
        /// Unknown names go to the base implementation rather than throwing, unlike
        /// GetPropertyTypeName.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "CommunicationPreferenceUid":
                    return typeof(System.Guid);
                case "PersonUid":
                    return typeof(System.Guid);
                case "IntegrationPartnerUid":
                    return typeof(System.Guid);
                case "OptOut":
                    return typeof(System.Boolean);
                case "EmailAddress":
                    return typeof(System.String);
                case "VoiceNumber":
                    return typeof(System.String);
                case "SmsNumber":
                    return typeof(System.String);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
            }
            return base.GetPropertyType (propName);
        } // GetPropertyType
        
        /// <summary>
        /// A new RelationInfo is built on each call for the two foreign-key columns; every other
        /// column gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "IntegrationPartnerUid":
                    return new RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(CommunicationPreference), "IntegrationPartnerUid", "IntegrationPartnerUid");
                case "PersonUid":
                    return new RelationInfo(this.Factory, typeof(Person), typeof(CommunicationPreference), "PersonUid", "PersonUid");
            }
            return null;
        }
        /// <summary>
        /// No property is mapped to an XML root name, so every call throws, including for known
        /// columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
        private static readonly string[] pkcolumns = new[]{"CommunicationPreferenceUid"};
        /// <summary>
        /// HasColumn scans this array. The attributes array below lists the same nine names in the
        /// same order.
        /// </summary>
        private static readonly string[] columns = new[]{"CommunicationPreferenceUid","PersonUid","IntegrationPartnerUid","OptOut","EmailAddress","VoiceNumber","SmsNumber","LastModifiedByUid","LastModifiedDate"};
        private static readonly string[] attributes = new[]{"CommunicationPreferenceUid","PersonUid","IntegrationPartnerUid","OptOut","EmailAddress","VoiceNumber","SmsNumber","LastModifiedByUid","LastModifiedDate"};
        /// <summary>
        /// These names must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new[]{"IntegrationPartner","Person"};

        private static readonly string[] uniqueindexes = new[]{"IX_CommunicationPreference"};

        private static readonly string[] largeProperties = new string[0];

        /// <summary>
        /// The dictionary is empty and shared by every instance through ExtendedProperties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, Type> classMaps = null;

    } // class: CommunicationPreferenceMap
}

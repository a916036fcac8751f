/*
 * Describes how HIEPatient entities map to the HIEPatient table for the entity framework, and
 * holds no instance state. The static name arrays at the bottom feed the Columns, Attributes,
 * Relations and index properties. WriteBasicSchema adds the twelve columns and the key to a
 * DataTable. WriteRelations then links that table to whichever related tables are already in its
 * DataSet. The per-property lookups (type, SQL type name, precision, date behaviour, relation)
 * each switch on the same twelve property names. Adding a column means updating the arrays, the
 * schema method and every one of these switches together.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using System.Data;
    
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class HIEPatientMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Returns a typed HIEPatient list; a null input gives an empty list rather than null, so
        /// callers can enumerate the result without checking.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.HIEPatient> el = new Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.HIEPatient>();
            if ((list != null))
            {
                el.AddRange(list);
            }
            return el;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof(cyviRix.Prm.BusinessObject.HIEPatient);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.HIEPatient>);
            }
        }

        public override string TableName
        {
            get
            {
                return "HIEPatient";
            }
        }

        /// <summary>
        /// Only HIEPatientUid is the key; its values come from the GUID initializer returned by
        /// GetPkInitializer.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        public override bool IsView
        {
            get
            {
                return false;
            }
        }

        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        public override string DatabaseSuffix
        {
            get
            {
                
						return "";
					
            }
        }

        /// <summary>
        /// A null column name here, together with a null classMaps, means rows are not split across
        /// subclasses by a discriminator column.
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {

                return null;


            }
        }

        /// <summary>
        /// The backing array is empty, which is consistent with GetUniqueIndexColumns returning
        /// null for any name.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {

            return null;

        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Builds a new table of four relations on every call; the capacity of 4 matches that
        /// count. Keys match the names in the relations array. From how WriteRelations uses the
        /// same pairs, the arguments read as parent type, child type, parent column, child column.
        /// For example, "Provider" joins Provider.PersonUid to HIEPatient.ProviderUid, not to a
        /// Provider-named column.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary rels = new System.Collections.Hashtable(4);
            rels.Add("IntegrationPartner", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListIntegrationPartner), typeof(cyviRix.Prm.BusinessObject.HIEPatient), "IntegrationPartnerUid", "IntegrationPartnerUid"));
            rels.Add("Person", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Person), typeof(cyviRix.Prm.BusinessObject.HIEPatient), "PersonUid", "PersonUid"));
            rels.Add("Provider", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Provider), typeof(cyviRix.Prm.BusinessObject.HIEPatient), "PersonUid", "ProviderUid"));
            // This is the one relation where HIEPatient is the parent; its cascade rules are given
            // explicitly as None, as WriteRelations also sets them.
            rels.Add("HIEPatientDocumentHIEPatient", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.HIEPatient), typeof(cyviRix.Prm.BusinessObject.HIEPatientDocument), "HIEPatientUid", "HIEPatientUid", System.Data.Rule.None, System.Data.Rule.None));
            return rels;
        }

        /// <summary>
        /// Each call returns a new initializer that supplies a new Guid for HIEPatientUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order as the columns array. HIEPatientUid is marked unique
        /// and later becomes the primary key, which must be set only after the column exists.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn c;

            c = table.Columns.Add("HIEPatientUid", typeof(System.Guid));
            c.Unique = true;
            // PersonUid and UserDefined keep the DataColumn default for AllowDBNull; their
            // required status is reported through IsRequired instead.
            c = table.Columns.Add("PersonUid", typeof(System.Guid));
            c = table.Columns.Add("PatientId", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("DocumentList", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("DocumentListDate", typeof(System.DateTime));
            c.AllowDBNull = true;
            c = table.Columns.Add("IntegrationPartnerUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("Notes", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("UserDefined", typeof(short));
            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("HasNewDocuments", typeof(bool));
            c.AllowDBNull = true;
            c = table.Columns.Add("ProviderUid", typeof(System.Guid));
            c.AllowDBNull = true;

            table.PrimaryKey = new DataColumn[] { table.Columns["HIEPatientUid"] };
        }

        /// <summary>
        /// Each relation is added only if no relation of that name exists yet and the parent table
        /// is already in the DataSet. This lets the method run repeatedly, or before the related
        /// tables are loaded, without throwing a duplicate-name error. Child columns are looked up
        /// through the DataSet's "HIEPatient" table rather than the parameter, so the table must be
        /// registered under that name.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            DataRelation relation;

            if (table.DataSet.Relations["ListIntegrationPartner*HIEPatient.IntegrationPartnerUid"] == null && table.DataSet.Tables.Contains("ListIntegrationPartner"))
            {
                relation = table.DataSet.Relations.Add("ListIntegrationPartner*HIEPatient.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["HIEPatient"].Columns["IntegrationPartnerUid"]);
                // Setting the foreign-key constraint rules to None stops an update or delete of a
                // parent row from cascading into HIEPatient rows.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["Person*HIEPatient.PersonUid"] == null && table.DataSet.Tables.Contains("Person"))
            {
                relation = table.DataSet.Relations.Add("Person*HIEPatient.PersonUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["HIEPatient"].Columns["PersonUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["Provider*HIEPatient.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                // The parent column is Provider.PersonUid, so a provider is matched by its person
                // id stored in ProviderUid.
                relation = table.DataSet.Relations.Add("Provider*HIEPatient.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["HIEPatient"].Columns["ProviderUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["HIEPatient*HIEPatientDocument.HIEPatientUid"] == null && table.DataSet.Tables.Contains("HIEPatientDocument"))
            {
                relation = table.DataSet.Relations.Add("HIEPatient*HIEPatientDocument.HIEPatientUid", table.DataSet.Tables["HIEPatient"].Columns["HIEPatientUid"], table.DataSet.Tables["HIEPatientDocument"].Columns["HIEPatientUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of the columns array: "PersonUid" returns true, "personuid"
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {

            foreach (string col in columns)
            {
                if (col == propName)
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// The three names reported as required are the key plus the two columns that
        /// WriteBasicSchema leaves without an explicit AllowDBNull setting.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            
			if (propName == "HIEPatientUid")
            {

                return true;
            }

			if (propName == "PersonUid")
            {

                return true;
            }
			if (propName == "UserDefined")
            {
                return true;
            }

            return false;

        }

        public override bool IsHidden(string propName)
        {
            
			return false;

        }

        public override bool IsLargeProperty(string propName)
        {
            
			return false;

        }

        /// <summary>
        /// No property has a maximum size here, and GetPropertyScale below likewise returns -1 for
        /// every name.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {


				
			return -1;

        }

        public override int GetPropertyScale(string propName)
        {
            
					return -1;
				
        }

        /// <summary>
        /// Only UserDefined has a precision (3); every other name, known or not, gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            
			if (propName == "UserDefined")
            {

                return 3;
            }
			return -1;

        }

        /// <summary>
        /// Only the two date columns get None. Every other name falls through to DateOnly,
        /// including names that are not dates or not columns at all.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            
					if (propName == "DocumentListDate")
					{
						
						return Neo.Core.DateTimeBehavior.None;
					}
					if (propName == "LastModifiedDate")
					{
						
						return Neo.Core.DateTimeBehavior.None;
					}
					return Neo.Core.DateTimeBehavior.DateOnly;
				
        }

        /// <summary>
        /// Returns the database type name for each of the twelve columns. An unknown name throws an
        /// ApplicationException naming it, whereas GetPropertyType defers to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            
					switch (propName)
					{
						case "HIEPatientUid":
							return "UNIQUEIDENTIFIER";
						case "PersonUid":
							return "UNIQUEIDENTIFIER";
						case "PatientId":
							return "TEXT";
						case "DocumentList":
							return "TEXT";
						case "DocumentListDate":
							return "DATETIME";
						case "IntegrationPartnerUid":
							return "UNIQUEIDENTIFIER";
						case "Notes":
							return "TEXT";
						// The column is typed short in the schema and in GetPropertyType, but
						// named TINYINT here.
						case "UserDefined":
							return "TINYINT";
						case "LastModifiedDate":
							return "DATETIME";
						case "LastModifiedByUid":
							return "UNIQUEIDENTIFIER";
						case "HasNewDocuments":
							return "BIT";
						case "ProviderUid":
							return "UNIQUEIDENTIFIER";
					}
					throw new System.ApplicationException("Unable to find property " + propName);
				
        }

        /// <summary>
        /// Returns the same CLR types that WriteBasicSchema gives each column; this switch and that
        /// method must be kept in step.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            
					switch (propName)
					{
						case "HIEPatientUid":
							return typeof(System.Guid);
						case "PersonUid":
							return typeof(System.Guid);
						case "PatientId":
							return typeof(string);
						case "DocumentList":
							return typeof(string);
						case "DocumentListDate":
							return typeof(System.DateTime);
						case "IntegrationPartnerUid":
							return typeof(System.Guid);
						case "Notes":
							return typeof(string);
						case "UserDefined":
							return typeof(short);
						case "LastModifiedDate":
							return typeof(System.DateTime);
						case "LastModifiedByUid":
							return typeof(System.Guid);
						case "HasNewDocuments":
							return typeof(bool);
						case "ProviderUid":
							return typeof(System.Guid);
					}
					return base.GetPropertyType(propName);
				
        }

        /// <summary>
        /// Returns a relation only for the three foreign-key properties, built with the same
        /// arguments as in GetRelationInfos. Any other name, including HIEPatientUid, yields null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            
					if (propName == "IntegrationPartnerUid")
					{
						return new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListIntegrationPartner), typeof(cyviRix.Prm.BusinessObject.HIEPatient), "IntegrationPartnerUid", "IntegrationPartnerUid");
					}
					if (propName == "PersonUid")
					{
						return new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Person), typeof(cyviRix.Prm.BusinessObject.HIEPatient), "PersonUid", "PersonUid");
					}
					if (propName == "ProviderUid")
					{
						return new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Provider), typeof(cyviRix.Prm.BusinessObject.HIEPatient), "PersonUid", "ProviderUid");
					}
					return null;
				
        }

        /// <summary>
        /// Every call throws, whatever the name, so no property here has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {

            throw new System.ApplicationException("Unable to find property " + propName);


        }
        private static readonly string[] pkcolumns = new string[] {
                "HIEPatientUid"};
        /// <summary>
        /// Holds the twelve names in the order WriteBasicSchema adds the columns. HasColumn
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "HIEPatientUid",
                "PersonUid",
                "PatientId",
                "DocumentList",
                "DocumentListDate",
                "IntegrationPartnerUid",
                "Notes",
                "UserDefined",
                "LastModifiedDate",
                "LastModifiedByUid",
                "HasNewDocuments",
                "ProviderUid"};
        /// <summary>
        /// Holds the same twelve names as columns, so every column is also exposed as an attribute.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "HIEPatientUid",
                "PersonUid",
                "PatientId",
                "DocumentList",
                "DocumentListDate",
                "IntegrationPartnerUid",
                "Notes",
                "UserDefined",
                "LastModifiedDate",
                "LastModifiedByUid",
                "HasNewDocuments",
                "ProviderUid"};
        /// <summary>
        /// Names match the keys in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "IntegrationPartner",
                "Person",
                "Provider",
                "HIEPatientDocumentHIEPatient"};
        private static readonly string[] uniqueindexes = new string[] {
                };

        private static readonly string[] largeProperties = new string[] {
                };
        /// <summary>
        /// A shared empty dictionary is handed out by ExtendedProperties on every call, so any
        /// change made through that property affects all instances.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        public HIEPatientMap()
        {
        }
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    }
}

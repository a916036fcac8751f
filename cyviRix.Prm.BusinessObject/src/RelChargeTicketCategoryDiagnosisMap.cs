/*
 * Describes the RelChargeTicketCategoryDiagnosis table to the Neo entity framework: its key,
 * column list, column types, nullability, sizes, relations and how new keys are made. The static
 * arrays hold the names that the overridden properties return, and the per-property switch methods
 * answer lookups by column name. GetRelationInfos and GetPropertyRelationInfo both describe the
 * two parent links, to ListChargeTicketDiagnosis and ListDiagnosisCategory. GetRelationInfos also
 * describes a cascading child link to RelChargeTicketDiagnosis. WriteBasicSchema builds the
 * in-memory DataTable columns and key. WriteRelations then joins that table to whichever related
 * tables already sit in the same DataSet, so the table must already be in a DataSet under its own
 * table name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Security.Cryptography;

using Neo.Framework;



namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelChargeTicketCategoryDiagnosisMap : EntityMap
    {
        /// <summary>
        /// The primary key has one column. PrimaryKeyColumns returns this shared static array
        /// itself, so callers must treat it as read-only; a change would be seen by every instance
        /// of the map.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"RelChargeTicketCategoryDiagnosisUid"};
        /// <summary>
        /// The order here matches the order in which WriteBasicSchema adds the columns, and
        /// HasColumn scans this array.
        /// </summary>
        private static readonly string[] columns = new string[]{"RelChargeTicketCategoryDiagnosisUid","ChargeTicketDiagnosisUid","DiagnosisCategoryUid","DisplayOrder","Color","Font","Size","UserDefined","LastModifiedByUid","LastModifiedDate"};
        /// <summary>
        /// It holds the same ten names as columns, so every attribute maps to a stored column of
        /// the same name.
        /// </summary>
        private static readonly string[] attributes = new string[]{"RelChargeTicketCategoryDiagnosisUid","ChargeTicketDiagnosisUid","DiagnosisCategoryUid","DisplayOrder","Color","Font","Size","UserDefined","LastModifiedByUid","LastModifiedDate"};
        /// <summary>
        /// These must stay in step with the keys that GetRelationInfos puts into its Hashtable.
        /// </summary>
        private static readonly string[] relations = new string[]{"ChargeTicketDiagnosis","DiagnosisCategory","RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis"};
        /// <summary>
        /// GetUniqueIndexColumns resolves this name to the pair ChargeTicketDiagnosisUid and
        /// DiagnosisCategoryUid, not to the key column the name suggests.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{"IX_RelChargeTicketCategoryDiagnosisUid"};
        
        /// <summary>
        /// It is empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[]{  };
        /// <summary>
        /// Nothing in this class adds entries, so ExtendedProperties is empty unless another caller
        /// fills the shared dictionary.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// It is null together with ClassMapColumn, so no column value selects a subclass when rows
        /// become objects.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Wraps the given entities in a typed list. A null input yields an empty list rather than
        /// null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelChargeTicketCategoryDiagnosis> l = new EntityObjectList<RelChargeTicketCategoryDiagnosis>();
            if (list != null)
            {
                l.AddRange(list);
            }
            return l;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof(RelChargeTicketCategoryDiagnosis); 
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<RelChargeTicketCategoryDiagnosis>);
            }
        }

        public override string TableName
        {
            get
            {
                return "RelChargeTicketCategoryDiagnosis";
            }
        }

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

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// Both view flags are false, so the map describes a plain table.
        /// </summary>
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

        /// <summary>
        /// true if update command will be provided by custom business logic
        /// </summary>
        public override bool CustomUpdateCommand
        {
            // All three Custom*Command flags return false.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// true if insert command will be provided by custom business logic
        /// </summary>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// true if delete command will be provided by custom business logic
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets suffix that should be postfixed to database location name
        /// </summary>
        public override string DatabaseSuffix
        {
            get 
            { 
                // The empty suffix leaves the location name unchanged.
                return ""; 
            }
        }

        /// <summary>
        /// Gets name of the column that determines which EntityObject should be created using the ClassMaps property
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Example: "IX_RelChargeTicketCategoryDiagnosisUid" yields the two foreign-key columns.
        /// Any other name, including the key column name, yields null rather than throwing.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
            case "IX_RelChargeTicketCategoryDiagnosisUid":
                return new string[] { "ChargeTicketDiagnosisUid", "DiagnosisCategoryUid" };
            default:
                return null;
            }
        }

        public override StringDictionary ExtendedProperties 
        {
            get
            {
                return extendedProperties; 
            }
        }

        /// <summary>
        /// Builds a new Hashtable on every call. The three keys must match the relations array, and
        /// Hashtable.Add throws on a duplicate key. The first two entries join a List* parent to
        /// this entity on the same-named column. The third makes this entity the parent of
        /// RelChargeTicketDiagnosis, with cascading update and delete.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary map = new Hashtable(3);
            map.Add("ChargeTicketDiagnosis", new RelationInfo(Factory, typeof(ListChargeTicketDiagnosis), typeof(RelChargeTicketCategoryDiagnosis), "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid"));
            map.Add("DiagnosisCategory", new RelationInfo(Factory, typeof(ListDiagnosisCategory), typeof(RelChargeTicketCategoryDiagnosis), "DiagnosisCategoryUid", "DiagnosisCategoryUid"));
            map.Add("RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis", new RelationInfo(Factory, typeof(RelChargeTicketCategoryDiagnosis), typeof(RelChargeTicketDiagnosis), "RelChargeTicketCategoryDiagnosisUid", "RelChargeTicketCategoryDiagnosisUid", Rule.Cascade, Rule.Cascade));
            return map;
        }
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call. The key column is a Guid, as
        /// WriteBasicSchema and GetPropertyType show.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Column types here must agree with GetPropertyType. A new ADO.NET DataColumn already
        /// allows DBNull, so the AllowDBNull lines do not make the other columns non-null.
        /// Required-ness is reported by IsRequired instead.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            dc = table.Columns.Add("RelChargeTicketCategoryDiagnosisUid", typeof(Guid));
            dc.Unique=true; 
            dc = table.Columns.Add("ChargeTicketDiagnosisUid", typeof(Guid));
            dc = table.Columns.Add("DiagnosisCategoryUid", typeof(Guid));
            dc = table.Columns.Add("DisplayOrder", typeof(Int16));
            dc = table.Columns.Add("Color", typeof(Int32));
            dc.AllowDBNull=true;
            dc = table.Columns.Add("Font", typeof(String));
            dc.AllowDBNull=true;
            dc = table.Columns.Add("Size", typeof(double));
            dc.AllowDBNull=true;
            // UserDefined is Int16 here and in GetPropertyType, while GetPropertyTypeName reports
            // TINYINT with precision 3.
            dc = table.Columns.Add("UserDefined", typeof(Int16));
            dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            dc.AllowDBNull=true;
            dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // In ADO.NET, assigning PrimaryKey also makes the column unique and disallows DBNull
            // in it.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelChargeTicketCategoryDiagnosisUid"] };

        }
        /// <summary>
        /// Each block adds a relation only when its name is not yet in the DataSet and the other
        /// table is present. This lets each table's map call it in any order without adding
        /// duplicates, and a missing related table simply skips that link. Names follow the pattern
        /// Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;
            if (table.DataSet.Relations["ListChargeTicketDiagnosis*RelChargeTicketCategoryDiagnosis.ChargeTicketDiagnosisUid"] == null && table.DataSet.Tables.Contains("ListChargeTicketDiagnosis"))
            {
                rel = table.DataSet.Relations.Add("ListChargeTicketDiagnosis*RelChargeTicketCategoryDiagnosis.ChargeTicketDiagnosisUid" 
                                        , table.DataSet.Tables["ListChargeTicketDiagnosis"].Columns["ChargeTicketDiagnosisUid"] 
                                        , table.DataSet.Tables["RelChargeTicketCategoryDiagnosis"].Columns["ChargeTicketDiagnosisUid"] );
                // Changing or deleting a ListChargeTicketDiagnosis row changes or removes its rows
                // in this table as well.
                rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["ListDiagnosisCategory*RelChargeTicketCategoryDiagnosis.DiagnosisCategoryUid"] == null && table.DataSet.Tables.Contains("ListDiagnosisCategory"))
            {
                rel = table.DataSet.Relations.Add("ListDiagnosisCategory*RelChargeTicketCategoryDiagnosis.DiagnosisCategoryUid" 
                                        , table.DataSet.Tables["ListDiagnosisCategory"].Columns["DiagnosisCategoryUid"] 
                                        , table.DataSet.Tables["RelChargeTicketCategoryDiagnosis"].Columns["DiagnosisCategoryUid"] );
                rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
                // Rule.None does not touch child rows. While constraints are enforced, ADO.NET
                // rejects deleting a ListDiagnosisCategory row that still has rows here, but key
                // changes still cascade.
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Here this table is the parent. Its rules match the Cascade rules of the third
            // RelationInfo in GetRelationInfos.
            if (table.DataSet.Relations["RelChargeTicketCategoryDiagnosis*RelChargeTicketDiagnosis.RelChargeTicketCategoryDiagnosisUid"] == null && table.DataSet.Tables.Contains("RelChargeTicketDiagnosis"))
            {
                rel = table.DataSet.Relations.Add("RelChargeTicketCategoryDiagnosis*RelChargeTicketDiagnosis.RelChargeTicketCategoryDiagnosisUid" 
                                        , table.DataSet.Tables["RelChargeTicketCategoryDiagnosis"].Columns["RelChargeTicketCategoryDiagnosisUid"] 
                                        , table.DataSet.Tables["RelChargeTicketDiagnosis"].Columns["RelChargeTicketCategoryDiagnosisUid"] );
                rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

        }
        #region Method :  HasColumn(string propName)
        /// <summary>
        /// true if the specified property belongs to this entity
        /// </summary>
        /// <param name="propName">property to check</param>
        public override bool HasColumn(string propName)
        {
            // Linear scan with ordinal, case-sensitive string equality: "DisplayOrder" gives true,
            // "displayorder" gives false.
            foreach (string col in columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }
        #endregion

        #region Method :  IsRequired(string propName);

        /// <summary>
        /// Six columns are required. The four that are not (Color, Font, Size, LastModifiedByUid)
        /// are the ones WriteBasicSchema marks AllowDBNull. Unknown names give false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelChargeTicketCategoryDiagnosisUid":
                {
                    return true;
                }
                case "ChargeTicketDiagnosisUid":
                {
                    return true;
                }
                case "DiagnosisCategoryUid":
                {
                    return true;
                }
                case "DisplayOrder":
                {
                    return true;
                }
                case "UserDefined":
                {
                    return true;
                }
                case "LastModifiedDate":
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Method :  IsHidden(string propName)

        /// <summary>
        /// The switch is empty, so every name, known or not, is reported as not hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }
        #endregion

        #region Method :  IsLargeProperty(string propName);

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        #endregion

        #region Method :  GetPropertyMaxSize(string propName)

        /// <summary>
        /// Only Font has a size, 50, which pairs with its VARCHAR type name. Every other name,
        /// including unknown ones, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "Font":
                {
                    return 50;
                }
            }
            return -1;
        }
        #endregion

        #region Method :  GetPropertyScale(string propName)

        /// <summary>
        /// No column has a scale, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }
        #endregion

        #region Method :  GetPropertyPrecision(string propName)

        /// <summary>
        /// The values are the digit counts of each type's largest value: SMALLINT 32767 has 5
        /// digits, INTEGER 2147483647 has 10, and TINYINT 255 has 3. Other names return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder":
                {
                    return 5;
                }
                case "Color":
                {
                    return 10;
                }
                case "UserDefined":
                {
                    return 3;
                }
 
            }
            return -1;
        }
        #endregion

        #region Method :  GetPropertyDateTimeBehavior(string propName)
        /// <summary>
        /// Only LastModifiedDate is treated as UTC. Every other name, including non-date and
        /// unknown ones, falls to Local.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                {
                    return DateTimeBehavior.Utc;
                }
            }
            return DateTimeBehavior.Local;
        }
        #endregion

        #region Method :  GetPropertyTypeName(string propName)
        /// <summary>
        /// An unknown name throws ApplicationException, whereas GetPropertyType hands unknown names
        /// to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
        switch (propName)
        {
            case "RelChargeTicketCategoryDiagnosisUid":
            {
            	return "UNIQUEIDENTIFIER";
            }
            case "ChargeTicketDiagnosisUid":
            {
            	return "UNIQUEIDENTIFIER";
            }
            case "DiagnosisCategoryUid":
            {
            	return "UNIQUEIDENTIFIER";
            }
            case "DisplayOrder":
            {
            	return "SMALLINT";
            }
            case "Color":
            {
            	return "INTEGER";
            }
            case "Font":
            {
            	return "VARCHAR";
            }
            case "Size":
            {
            	return "FLOAT";
            }
            case "UserDefined":
            {
            	return "TINYINT";
            }
            case "LastModifiedByUid":
            {
            	return "UNIQUEIDENTIFIER";
            }
            case "LastModifiedDate":
            {
            	return "DATETIME";
            }
        }
        throw new ApplicationException("Unable to find property " + propName);

        }
        #endregion

        #region Method : GetPropertyType(string propName)
        /// <summary>
        /// Unknown names fall through to the base implementation instead of throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelChargeTicketCategoryDiagnosisUid":
                {
                    return typeof(Guid);
                }
                case "ChargeTicketDiagnosisUid":
                {
                    return typeof(Guid);
                }
                case "DiagnosisCategoryUid":
                {
                    return typeof(Guid);
                }
                case "DisplayOrder":
                {
                    return typeof(Int16);
                }
                case "Color":
                {
                    return typeof(Int32);
                }
                case "Font":
                {
                    return typeof(String);
                }
                case "Size":
                {
                    return typeof(double);
                }
                case "UserDefined":
                {
                    return typeof(Int16);
                }
                case "LastModifiedByUid":
                {
                    return typeof(Guid);
                }
                case "LastModifiedDate":
                {
                    return typeof(DateTime);
                }
            };
            return base.GetPropertyType(propName);
        }
        #endregion

        /// <summary>
        /// Only the two foreign-key columns resolve, each to a new RelationInfo equal to its
        /// GetRelationInfos entry. RelChargeTicketCategoryDiagnosisUid and all other names return
        /// null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "ChargeTicketDiagnosisUid":
                {
                    return new RelationInfo(Factory, typeof(ListChargeTicketDiagnosis), typeof(RelChargeTicketCategoryDiagnosis), "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid");
                }
                case "DiagnosisCategoryUid":
                {
                    return new RelationInfo(Factory, typeof(ListDiagnosisCategory), typeof(RelChargeTicketCategoryDiagnosis), "DiagnosisCategoryUid", "DiagnosisCategoryUid");
                }
            }
            return null;
        }

        /// <summary>
        /// No property has an XML root name; every input, known column or not, throws.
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

/*
 * Supplies the table, column, key and relation metadata that the EntityMap base needs to store and
 * load InterfaceMessageStructure entities. Three parallel arrays hold the same seventeen property
 * names in the same order, and the per-property switches (required, type name, CLR type, size) and
 * WriteBasicSchema repeat those names. Adding or renaming a column means editing every one of
 * these places. Relations are described twice: as RelationInfo objects for the three foreign keys,
 * and as DataRelations that WriteRelations adds to the DataTable's DataSet. Both must agree on
 * names and key columns.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Only declarative metadata and fixed lookups live here, so the class is left out of coverage
    /// measurement.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class InterfaceMessageStructureMap : EntityMap
    {
        /// <summary>
        /// Returns an empty list when the input is null. Otherwise it copies the given items into a
        /// list typed for InterfaceMessageStructure.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<InterfaceMessageStructure> aList = 
                    new EntityObjectList<InterfaceMessageStructure>();
            if (list != null)
            {
                aList.AddRange(list);
            }
            return aList;
        }

        public override Type ObjectType
        {
            get { return typeof(InterfaceMessageStructure); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<InterfaceMessageStructure>); }
        }


        public override string TableName
        {
            get { return "InterfaceMessageStructure"; }
        }

        /// <summary>
        /// The single key column, a Guid. Its values come from the NewGuidPkInitializer returned by
        /// GetPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "InterfaceMessageStructureUid"
        };

        /// <summary>
        /// Column names as they appear in the table. Order and spelling must stay identical to
        /// attributes and to the columns WriteBasicSchema creates.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "InterfaceMessageStructureUid", "HL7PartnerMessageUid", "FieldXPath", "ConstantValue", "InterfaceBusinessObjectUid", "BusinessObjectPath", "Formatting", "FindTableUid", "Required", "AllowNew", "EmptyToNull", "IsEntityObject", "UserDefined", "Inactive", "Notes", "LastModifiedByUid", "LastModifiedDate"
        };

        /// <summary>
        /// Entity property names, one per column, listed in the same order as columns.
        /// </summary>
        private static readonly string[] attributes = new string[] {
            "InterfaceMessageStructureUid", "HL7PartnerMessageUid", "FieldXPath", "ConstantValue", "InterfaceBusinessObjectUid", "BusinessObjectPath", "Formatting", "FindTableUid", "Required", "AllowNew", "EmptyToNull", "IsEntityObject", "UserDefined", "Inactive", "Notes", "LastModifiedByUid", "LastModifiedDate"
        };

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

        /// <summary>
        /// These names must match the keys that GetRelationInfos puts in its dictionary.
        /// </summary>
        private static readonly string[] relations = new string[] {
            "HL7PartnerMessage", "InterfaceBusinessObject", "FindTable"
        };
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// No unique indexes are declared, apart from the primary key.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        /// <summary>
        /// Returns null for every index name, which fits the empty UniqueIndexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        private static readonly string[] largeProperties = new string[0];
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// A single shared, empty dictionary. Any entry added through this getter is seen by every
        /// caller.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// This method should be overridden when additional relations need to be added
        /// manually for example when the relation name has special characters.
        /// Each relationship has two properties. Pairs of properties are required
        /// </summary>
        /// <returns>List of relations manually added</returns>
        protected override IDictionary GetRelationInfos()
        {
            // Each value pairs the parent type with this child type and the foreign key column,
            // which has the same name on both sides. InterfaceBusinessObject and FindTable point
            // at the List-prefixed types.
            IDictionary newRelations = new Hashtable(3);
            newRelations.Add("HL7PartnerMessage", new RelationInfo(Factory, typeof(HL7PartnerMessage), typeof(InterfaceMessageStructure), "HL7PartnerMessageUid", "HL7PartnerMessageUid"));
            newRelations.Add("InterfaceBusinessObject", new RelationInfo(Factory, typeof(ListInterfaceBusinessObject), typeof(InterfaceMessageStructure), "InterfaceBusinessObjectUid", "InterfaceBusinessObjectUid"));
            newRelations.Add("FindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(InterfaceMessageStructure), "FindTableUid", "FindTableUid"));
            return newRelations;
        }

        /// <summary>
        /// Null, together with a null ClassMapColumn, means rows are never split into subclasses by
        /// a discriminator column.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = 
		null;
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView { get { return false; } }

        public override bool IsUDFView { get { return false;  } }

        /// <summary>
        /// Does this entity use its own update command instead of updating 
        /// automatically
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }

        /// <summary>
        /// Does this entity use its own insert command instead of inserting 
        /// automatically
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }

        /// <summary>
        /// Does this entity use its own delete command instead of deleting 
        /// automatically
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// What is the suffix of the database this object belongs to, or 
        /// null/empty string if fixed database
        /// </summary>
        public override String DatabaseSuffix {  get { return "";  } }

        public override string ClassMapColumn { get { return null; } }

        /// <summary>
        /// A new initializer is created on every call.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }      

        /// <summary>
        /// Builds the in-memory table shape that matches columns. Nullable columns get AllowDBNull
        /// explicitly. The ten columns left without it are exactly the ten that IsRequired reports
        /// as required.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column = null;
            // Marked unique here, and then made the primary key at the end of this method, which
            // also makes it non-null.
            column = table.Columns.Add("InterfaceMessageStructureUid", typeof(Guid));
            column.Unique = true;
            
			column = table.Columns.Add("HL7PartnerMessageUid", typeof(Guid));
			
			column = table.Columns.Add("FieldXPath", typeof(String));
			
			column = table.Columns.Add("ConstantValue", typeof(String));
            column.AllowDBNull = true;
			
			column = table.Columns.Add("InterfaceBusinessObjectUid", typeof(Guid));
            column.AllowDBNull = true;
			
			column = table.Columns.Add("BusinessObjectPath", typeof(String));
            column.AllowDBNull = true;
			
			column = table.Columns.Add("Formatting", typeof(String));
            column.AllowDBNull = true;
			
			column = table.Columns.Add("FindTableUid", typeof(Guid));
            column.AllowDBNull = true;
			
			column = table.Columns.Add("Required", typeof(Boolean));
			
			column = table.Columns.Add("AllowNew", typeof(Boolean));
			
			column = table.Columns.Add("EmptyToNull", typeof(Boolean));
			
			column = table.Columns.Add("IsEntityObject", typeof(Boolean));
			
			// Stored as Int16 in the DataTable, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision reports 3.
			column = table.Columns.Add("UserDefined", typeof(Int16));
			
			column = table.Columns.Add("Inactive", typeof(Boolean));
			
			column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			

            // The key column is looked up by name, so it must have been added above first.
            // Otherwise the indexer yields null.
            DataColumn[] primaryKeyColumns = new DataColumn[1];
            primaryKeyColumns[0] = table.Columns["InterfaceMessageStructureUid"];
            table.PrimaryKey = primaryKeyColumns;
			

        }

        /// <summary>
        /// Relations go into the owning DataSet, so the table must already belong to one. Each
        /// block runs only when no relation of that name exists yet and the parent table is
        /// present. Calling this again, or before the parent is loaded, therefore adds nothing
        /// instead of failing on a duplicate name or a missing table.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            if ((table.DataSet.Relations["HL7PartnerMessage*InterfaceMessageStructure.HL7PartnerMessageUid"] == null) && (table.DataSet.Tables.Contains("HL7PartnerMessage")))
            {
                // The relation name follows the pattern Parent*Child.ForeignKey. The child table
                // is fetched by name, not through the table parameter.
                relation = table.DataSet.Relations.Add("HL7PartnerMessage*InterfaceMessageStructure.HL7PartnerMessageUid",
                    table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"], table.DataSet.Tables["InterfaceMessageStructure"].Columns["HL7PartnerMessageUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting an HL7PartnerMessage row in the DataSet deletes its
                // InterfaceMessageStructure rows. With UpdateRule None, a changed parent key is
                // not copied to the children.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                
			}			
			
            if ((table.DataSet.Relations["ListInterfaceBusinessObject*InterfaceMessageStructure.InterfaceBusinessObjectUid"] == null) && (table.DataSet.Tables.Contains("ListInterfaceBusinessObject")))
            {
                relation = table.DataSet.Relations.Add("ListInterfaceBusinessObject*InterfaceMessageStructure.InterfaceBusinessObjectUid",
                    table.DataSet.Tables["ListInterfaceBusinessObject"].Columns["InterfaceBusinessObjectUid"], table.DataSet.Tables["InterfaceMessageStructure"].Columns["InterfaceBusinessObjectUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Neither rule propagates for the lookup parents. Child rows keep their key values
                // when a ListInterfaceBusinessObject row changes or is removed.
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
                
			}			
			
            if ((table.DataSet.Relations["ListFindTable*InterfaceMessageStructure.FindTableUid"] == null) && (table.DataSet.Tables.Contains("ListFindTable")))
            {
                relation = table.DataSet.Relations.Add("ListFindTable*InterfaceMessageStructure.FindTableUid",
                    table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["InterfaceMessageStructure"].Columns["FindTableUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Same as above, this time for ListFindTable.
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
                
			}			
			
        }

        /// <summary>
        /// A linear, case-sensitive scan over columns. For example, "FieldXPath" returns true,
        /// while "fieldxpath" and null return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
            {
                if (s == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Reports a property as required when its column was not given AllowDBNull in
        /// WriteBasicSchema. Any unknown name returns false instead of throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "InterfaceMessageStructureUid":
                    return true;
                case "HL7PartnerMessageUid":
                    return true;
                case "FieldXPath":
                    return true;
                case "Required":
                    return true;
                case "AllowNew":
                    return true;
                case "EmptyToNull":
                    return true;
                case "IsEntityObject":
                    return true;
                case "UserDefined":
                    return true;
                case "Inactive":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Indicates if property is used internally
        /// and should not be shown to the user.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }
        
        /// <summary>
        /// Returns false for every name, including Notes, which is typed TEXT. This is consistent
        /// with the empty LargeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Only the four VARCHAR properties have a length limit of 255. Every other name gets -1,
        /// including Notes, Guids, booleans and unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "FieldXPath":
                    return 255;
                
				case "ConstantValue":
                    return 255;
                
				case "BusinessObjectPath":
                    return 255;
                
				case "Formatting":
                    return 255;
                
				default:
                    return -1;
            }
        }

        /// <summary>
        /// No property declares a scale. Every name yields -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// UserDefined reports precision 3, and every other property returns -1.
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
        /// LastModifiedDate values are treated as UTC. Any other property, and any unknown name,
        /// returns None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "LastModifiedDate")
            {
                return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the SQL type name for each of the seventeen properties. Unlike IsRequired or
        /// GetPropertyType, an unknown name throws ApplicationException.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "InterfaceMessageStructureUid":
                    return "UNIQUEIDENTIFIER";
                case "HL7PartnerMessageUid":
                    return "UNIQUEIDENTIFIER";
                case "FieldXPath":
                    return "VARCHAR";
                case "ConstantValue":
                    return "VARCHAR";
                case "InterfaceBusinessObjectUid":
                    return "UNIQUEIDENTIFIER";
                case "BusinessObjectPath":
                    return "VARCHAR";
                case "Formatting":
                    return "VARCHAR";
                case "FindTableUid":
                    return "UNIQUEIDENTIFIER";
                case "Required":
                    return "BIT";
                case "AllowNew":
                    return "BIT";
                case "EmptyToNull":
                    return "BIT";
                case "IsEntityObject":
                    return "BIT";
                case "UserDefined":
                    return "TINYINT";
                case "Inactive":
                    return "BIT";
                case "Notes":
                    return "TEXT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Mirrors the DataTable column types in WriteBasicSchema. Names not listed here are passed
        /// to the base implementation rather than rejected.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "InterfaceMessageStructureUid":
                    return typeof(Guid);
                case "HL7PartnerMessageUid":
                    return typeof(Guid);
                case "FieldXPath":
                    return typeof(string);
                case "ConstantValue":
                    return typeof(string);
                case "InterfaceBusinessObjectUid":
                    return typeof(Guid);
                case "BusinessObjectPath":
                    return typeof(string);
                case "Formatting":
                    return typeof(string);
                case "FindTableUid":
                    return typeof(Guid);
                case "Required":
                    return typeof(Boolean);
                case "AllowNew":
                    return typeof(Boolean);
                case "EmptyToNull":
                    return typeof(Boolean);
                case "IsEntityObject":
                    return typeof(Boolean);
                case "UserDefined":
                    return typeof(Int16);
                case "Inactive":
                    return typeof(Boolean);
                case "Notes":
                    return typeof(string);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }

        }

        /// <summary>
        /// Builds a fresh RelationInfo on each call, with the same arguments that GetRelationInfos
        /// uses for that foreign key. Any other property, including the key itself, returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName == "HL7PartnerMessageUid")
            {
                return new RelationInfo(Factory, typeof(HL7PartnerMessage),
                    typeof(InterfaceMessageStructure), "HL7PartnerMessageUid", "HL7PartnerMessageUid");
            }
			if (propName == "InterfaceBusinessObjectUid")
            {
                return new RelationInfo(Factory, typeof(ListInterfaceBusinessObject),
                    typeof(InterfaceMessageStructure), "InterfaceBusinessObjectUid", "InterfaceBusinessObjectUid");
            }
			if (propName == "FindTableUid")
            {
                return new RelationInfo(Factory, typeof(ListFindTable),
                    typeof(InterfaceMessageStructure), "FindTableUid", "FindTableUid");
            }

            return null;
        }

        /// <summary>
        /// Throws for every property name, including known ones, so no property of this entity has
        /// an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}

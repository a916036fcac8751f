/*
 * Describes the ListEMExaminationDescription table to the Neo mapping layer, covering its name,
 * single Guid key, eight columns, two child relations, and per-property types, sizes and required
 * flags. The static arrays and the dictionary are shared by every instance, and the array
 * properties hand out those same array objects. WriteBasicSchema builds the DataTable columns and
 * primary key first. WriteRelations then links this table to the ListPETemplate and
 * RelEMKeyComponentBullet tables in the same DataSet. The per-property lookups are switches on the
 * exact, case-sensitive property name, and unknown names fall to a default, a base call, or an
 * exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// <para>Represents an EMExamination Description record/row. This is a data entity within the Subjective functional area. This table stores EMExamination Description</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListEMExaminationDescriptionMap : EntityMap
    {
        /// <summary>
        /// Builds the typed list that factory and relation queries hand back, so every list of this
        /// entity is an EntityObjectList of ListEMExaminationDescription.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListEMExaminationDescription> entityList = new EntityObjectList<ListEMExaminationDescription>();
            // A null input gives an empty list instead of throwing.
            if(list != null) entityList.AddRange(list);
            return entityList;
        }

        /// <summary>
        /// The CLR type each mapped row becomes; there is no class-map column, so it never varies
        /// by row.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ListEMExaminationDescription); }
        }

        /// <summary>
        /// The list type matches the one CreateEntityList builds.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListEMExaminationDescription>); }
        }

        public override string TableName
        {
            get { return @"ListEMExaminationDescription"; }
        }

        /// <summary>
        /// This single key column is what the factories' one-element key arrays refer to.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{
                                                           "EMExaminationDescriptionUid", 
                                                           };

        /// <summary>
        /// Returns the shared static array itself, not a copy, so a caller that writes into it
        /// changes the key list for every map instance.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// The order matches WriteBasicSchema, and HasColumn checks against this list.
        /// </summary>
        private static readonly string[] columns = new string[]{
                                                           "EMExaminationDescriptionUid", 
                                                           "ExternalID", 
                                                           "Inactive", 
                                                           "Name", 
                                                           "Notes", 
                                                           "LastModifiedByUid", 
                                                           "LastModifiedDate", 
                                                           "UserDefined", 
                                                           };
        
        /// <summary>
        /// Like PrimaryKeyColumns, this hands out the shared array, which HasColumn also reads.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Holds the same eight names in the same order as columns, so each property name equals
        /// its column name.
        /// </summary>
        private static readonly string[] attributes = new string[]{
                                                           "EMExaminationDescriptionUid", 
                                                           "ExternalID", 
                                                           "Inactive", 
                                                           "Name", 
                                                           "Notes", 
                                                           "LastModifiedByUid", 
                                                           "LastModifiedDate", 
                                                           "UserDefined", 
                                                           };

        public override string[] Attributes
        {
            get { return attributes; }
        }
        
        /// <summary>
        /// These two names must match the keys added in GetRelationInfos, which is what ties a
        /// relation name to its RelationInfo.
        /// </summary>
        private static readonly string[] relations = new string[]{
                                                           "ListPETemplateEMExaminationDescription" , "RelEMKeyComponentBulletEMExaminationDescription" , 							   };

        public override string[] Relations
        {
            get { return relations; }
        }


        /// <summary>
        /// Empty, which agrees with GetUniqueIndexColumns returning null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{                                                           };

        private static readonly string[] largeProperties = new string[]{
                                                           };

                
        /// <summary>
        /// <para>Returns the LargeProperties defined for ListEMExaminationDescriptionMap as an array of strings</para>
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// There is no class-map column, so every row maps to this one type.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;


        /// <summary>
        /// Returns null instead of an empty dictionary, so a caller reading it must check for null.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get
            {
               return classMaps; 
            }
        }

        /// <summary>
        /// False, along with the three custom-command flags below, because the map describes a
        /// plain table with no custom insert, update or delete commands.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            // This compares two constant strings, so it is always false.
            get { return @"false" == "true" ? true : false; }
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
        /// Created empty and never filled here, so ExtendedProperties returns an empty dictionary
        /// shared by all instances.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// An empty suffix, while ClassMapColumn below returns null; the two properties do not
        /// share the same "nothing" value.
        /// </summary>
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
        
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // The keys here must be the same as the relation names used in the entity constructor,
            // because it looks them up with GetRelationInfo.
            IDictionary relinfos = new Hashtable(2);

                        // Both sides of each relation use the column EMExaminationDescriptionUid,
                        // and Rule.None is given for both update and delete, the same as in
                        // WriteRelations.
                        relinfos.Add("ListPETemplateEMExaminationDescription", new RelationInfo(Factory, typeof(ListEMExaminationDescription), typeof(ListPETemplate), "EMExaminationDescriptionUid", "EMExaminationDescriptionUid", Rule.None, Rule.None));
                        relinfos.Add("RelEMKeyComponentBulletEMExaminationDescription", new RelationInfo(Factory, typeof(ListEMExaminationDescription), typeof(RelEMKeyComponentBullet), "EMExaminationDescriptionUid", "EMExaminationDescriptionUid", Rule.None, Rule.None));
                        return relinfos;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }


        public override IPkInitializer GetPkInitializer()
        {
            // New rows get a fresh Guid key; the entity constructor also fills a DBNull key.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Each DataColumn.Add returns the new column, and col is reused, so an AllowDBNull line
        /// applies to the column added just before it.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("EMExaminationDescriptionUid", typeof(System.Guid));
            // Unique and the primary key are both set on the Uid column; the other columns not
            // marked AllowDBNull keep the DataColumn default, which allows DBNull.
            col.Unique = true;
            // For example, this AllowDBNull line follows the ExternalID Add, and the one after
            // Notes applies to Notes, not to Inactive or Name.
            col = table.Columns.Add("ExternalID", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(System.Boolean));
            col = table.Columns.Add("Name", typeof(System.String));
            col = table.Columns.Add("Notes", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("UserDefined", typeof(System.Int16));

            // In ADO.NET, setting PrimaryKey also sets AllowDBNull to false on the key column, so
            // a row without a Uid is rejected even though the column was never marked that way.
            table.PrimaryKey = new DataColumn[] { table.Columns["EMExaminationDescriptionUid"], };
        }

        /// <summary>
        /// The table must already be in a DataSet, because table.DataSet is read right away; the
        /// parent column is found by the name ListEMExaminationDescription, not through the table
        /// argument.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel = null;
                        // A relation is added only once per DataSet and only if the child table is
                        // already loaded, so the order in which tables are loaded does not cause
                        // errors.
                        if(table.DataSet.Relations[@"ListEMExaminationDescription*ListPETemplate.EMExaminationDescriptionUid"] == null && table.DataSet.Tables.Contains("ListPETemplate")) 
            {
                                        // The relation name follows the form Parent*Child.Column;
                                        // this Add overload also creates the constraints, which is
                                        // why ChildKeyConstraint can be set on the next lines.
                                        rel = table.DataSet.Relations.Add(@"ListEMExaminationDescription*ListPETemplate.EMExaminationDescriptionUid", table.DataSet.Tables["ListEMExaminationDescription"].Columns["EMExaminationDescriptionUid"], table.DataSet.Tables["ListPETemplate"].Columns["EMExaminationDescriptionUid"]);
                // Rule.None means that changing or deleting a parent row never cascades to its
                // templates or bullets.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
                            }
                        // Same guard as above for the bullet table; each relation is checked and
                        // added separately, so one child table can be loaded without the other.
                        if(table.DataSet.Relations[@"ListEMExaminationDescription*RelEMKeyComponentBullet.EMExaminationDescriptionUid"] == null && table.DataSet.Tables.Contains("RelEMKeyComponentBullet")) 
            {
                                        rel = table.DataSet.Relations.Add(@"ListEMExaminationDescription*RelEMKeyComponentBullet.EMExaminationDescriptionUid", table.DataSet.Tables["ListEMExaminationDescription"].Columns["EMExaminationDescriptionUid"], table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["EMExaminationDescriptionUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
                            }
                    }

        /// <summary>
        /// The check is an exact, case-sensitive match against the columns array; for example,
        /// "Name" returns true, while "name" or null returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// LastModifiedDate is required here but not checked by IsComplete.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // Five properties are required; ExternalID, Notes and LastModifiedByUid fall to the
            // default, which also makes any unknown name not required.
            switch(propName)
                        {
                            case "EMExaminationDescriptionUid":
                                                   return true;
                                 case "Inactive":
                                                   return true;
                                 case "Name":
                                                   return true;
                                 case "LastModifiedDate":
                                                   return true;
                                 case "UserDefined":
                                                   return true;
                                default:
                                                   return false;
            }
        }

        /// <summary>
        /// No property is hidden, so the switch reduces to its default for every name.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Agrees with the empty largeProperties array, so no property is ever reported as large.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// The maximum size is counted in characters and matches the VARCHAR widths: 25 for
        /// ExternalID and 50 for Name; -1 means no limit is declared.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
                {
            // For example, GetPropertyMaxSize("Name") returns 50, while "Notes", a TEXT column,
            // returns -1.
            switch(propName)
            {
                             case "ExternalID":
                                   return 25;
                             case "Name":
                                   return 50;
                default:
                    return -1;
            }
       }

        /// <summary>
        /// No property has a declared scale, so every name, known or not, returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
                {
            switch(propName)
            {
                default:
                    return -1;
            }
       }

        /// <summary>
        /// Only UserDefined has a precision; for example, "Inactive" or an unknown name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
                {
            switch(propName)
            {
                             // The precision of 3 matches TINYINT, which allows 0 to 255.
                             case "UserDefined":
                                   return 3;
                default:
                    return -1;
            }
       }

        /// <summary>
           /// Gets the DateTimeBehavior of a specific DateTime property.
           /// </summary>        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only LastModifiedDate is marked Utc; every other name, including names that are not
            // DateTime properties, gets DateTimeBehavior.None.
            switch(propName)
            {
                             case "LastModifiedDate":
                                   return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }


        /// <summary>
        /// SQL type names are returned for known properties; any other name throws instead of
        /// falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                             case "EMExaminationDescriptionUid":
                                   return "UNIQUEIDENTIFIER";
                             case "ExternalID":
                                   return "VARCHAR";
                             case "Inactive":
                                   return "BIT";
                             case "Name":
                                   return "VARCHAR";
                             case "Notes":
                                   return "TEXT";
                             case "LastModifiedByUid":
                                   return "UNIQUEIDENTIFIER";
                             case "LastModifiedDate":
                                   return "DATETIME";
                             case "UserDefined":
                                   return "TINYINT";
                default:
                // The message carries the name that was asked for, for example "Unable to find
                // property Foo".
                throw new System.ApplicationException(@"Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the same CLR types used in WriteBasicSchema, so the DataTable column types and
        /// the property types agree.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                             case "EMExaminationDescriptionUid":
                                   return typeof(System.Guid);
                             case "ExternalID":
                                   return typeof(System.String);
                             case "Inactive":
                                   return typeof(System.Boolean);
                             case "Name":
                                   return typeof(System.String);
                             case "Notes":
                                   return typeof(System.String);
                             case "LastModifiedByUid":
                                   return typeof(System.Guid);
                             case "LastModifiedDate":
                                   return typeof(System.DateTime);
                             case "UserDefined":
                                   return typeof(System.Int16);
                default:
                    // Unknown names are passed to the base EntityMap instead of throwing.
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Every name gives null, so no single property is mapped to a relation; the relations are
        /// reached by name through GetRelationInfos instead.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                default:
                    // Every property name, even one in columns, reaches this throw.
                    throw new System.ApplicationException(@"Unable to find property " + propName);
            }
        }
    }

}

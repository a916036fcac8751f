/*
 * Maps the database view ViewFindPESystem, 23 columns keyed by the Guid column
 * RelPETemplateSystemUid, onto Neo entity objects. ViewFindPESystemMap holds the view's metadata:
 * columns, key, CLR and SQL types, sizes, precisions and required flags, plus the DataTable schema
 * that rows are loaded into. ViewFindPESystemFactory fetches objects through its ObjectContext by
 * key, by Qualifier, by stored procedure or all at once. ViewFindPESystemRelation returns a
 * relation's objects as new typed lists, read-only or sorted. The map answers per-column questions
 * with if-chains keyed by column name, and these must stay in step with the columns array and
 * WriteBasicSchema.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
    // Relation
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindPESystemRelation : global::Neo.Framework.ObjectRelationBase<global::cyviRix.Prm.BusinessObject.ViewFindPESystem>
    {
        /// <summary>
        /// Passes the owning entity and the relation name straight to ObjectRelationBase; this
        /// class keeps no state of its own.
        /// </summary>
        public ViewFindPESystemRelation(global::Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Same as the first constructor, but also forwards System.Data.Rule values for update and
        /// delete (such as Cascade or None) to the base class.
        /// </summary>
        public ViewFindPESystemRelation(global::Neo.Core.IEntityObject eo, string aRelation,
                    System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        public global::Neo.Core.IEntityObjectList<ViewFindPESystem> GetReadOnlyList()
        {
            // Each list method first gets an empty list from the entity-map factory and then has
            // the base class fill it; the cast throws InvalidCastException if that list is not an
            // IEntityObjectList<ViewFindPESystem>.
            global::Neo.Core.IEntityObjectList<ViewFindPESystem> aTempList = (global::Neo.Core.IEntityObjectList<ViewFindPESystem>)global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPESystem>();
            // A new list is created on every call, so the read-only result is never shared between
            // two calls.
            CopyToListAndMakeReadOnly(aTempList);
            return aTempList;
        }
        
        public global::Neo.Core.IEntityObjectList<ViewFindPESystem> GetSortedList(string propName, global::Neo.Core.SortDirection dir)
        {
            global::Neo.Core.IEntityObjectList<ViewFindPESystem> aTempList = (global::Neo.Core.IEntityObjectList<ViewFindPESystem>)global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPESystem>();
            // Fills the new list and sorts it by one property in the given direction; each call
            // builds its own list, so another order can be asked for without touching earlier
            // results.
            CopyToListAndSort(aTempList, propName, dir);
            return aTempList;
        }
        
        public global::Neo.Core.IEntityObjectList<ViewFindPESystem> GetSortedList(string[] propertyNames, global::Neo.Core.SortDirection dir)
        {
            global::Neo.Core.IEntityObjectList<ViewFindPESystem> aTempList = (global::Neo.Core.IEntityObjectList<ViewFindPESystem>)global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPESystem>();
            // Overload for several properties; the single dir argument is the only direction
            // passed, and it goes with the whole propertyNames array.
            CopyToListAndSort(aTempList, propertyNames, dir);
            return aTempList;
        }
        
        public global::Neo.Core.IEntityObjectList<ViewFindPESystem> GetSortedList(System.Collections.IComparer comparer)
        {
            global::Neo.Core.IEntityObjectList<ViewFindPESystem> aTempList = (global::Neo.Core.IEntityObjectList<ViewFindPESystem>)global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPESystem>();
            // Overload for orders that property names cannot express: the IComparer decides the
            // order.
            CopyToListAndSort(aTempList, comparer);
            return aTempList;
        }
        
        public global::Neo.Core.IEntityObjectList<ViewFindPESystem> Find(string qualifierFormat, params object[] parameters)
        {
            // Forwards the format string and parameters unchanged to the base query and narrows
            // its untyped result to the typed list.
            return (global::Neo.Core.IEntityObjectList<ViewFindPESystem>)base.Find(qualifierFormat, parameters);
        }
    }

    // Factory
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindPESystemFactory : global::Neo.Framework.ObjectFactoryView<ViewFindPESystem> 
    {
        /// <summary>
        /// Every lookup below runs through this context by way of the ObjectFactoryView base.
        /// </summary>
        public ViewFindPESystemFactory(global::Neo.Core.ObjectContext context) : 
                base(context)
        {
        }

        public ViewFindPESystem ReplaceObject(global::System.Guid arg0)
        {
            // The key has one column (RelPETemplateSystemUid), so the Guid goes in a one-element
            // array; unlike FindObject, this calls ReloadObject on the base.
            return base.ReloadObject(new object[] {arg0});
        }
        
        public ViewFindPESystem FindObject(global::System.Guid arg0)
        {
            // Same one-element key array as ReplaceObject, but passed to the base FindObject
            // instead of ReloadObject.
            return base.FindObject(new object[] {arg0});
        }
        
        public global::Neo.Core.IEntityObjectList<ViewFindPESystem> Find(global::Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        
        public global::Neo.Core.IEntityObjectList<ViewFindPESystem> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format and its arguments, then reuses the Qualifier
            // overload, so both query paths end in the same base Find.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }
        
        public global::Neo.Core.IEntityObjectList<ViewFindPESystem> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args through FindStoredProcedure; the cast
            // throws if the result is not a typed ViewFindPESystem list.
            return (global::Neo.Core.IEntityObjectList<ViewFindPESystem>)this.FindStoredProcedure(sSPName, args);
        }
        
        public global::Neo.Core.IEntityObjectList<ViewFindPESystem> FindAllObjects()
        {
            return (global::Neo.Core.IEntityObjectList<ViewFindPESystem>)base.FindAllObjects();
        }
        
        public global::Neo.Core.IEntityObjectList<ViewFindPESystem> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this calls the context's ReplaceEntityList directly rather
            // than going through the factory base.
            return (global::Neo.Core.IEntityObjectList<ViewFindPESystem>)this.Context.ReplaceEntityList(sSPName, args);
        }
    }

    // Map
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindPESystemMap : EntityMap 
    {
        /// <summary>
        /// Wraps the given objects in a new EntityObjectList&lt;ViewFindPESystem&gt;; a null input
        /// gives an empty list, not an exception.
        /// </summary>
        public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list)
        {
            global::Neo.Framework.EntityObjectList<ViewFindPESystem> aTempList =  new global::Neo.Framework.EntityObjectList<ViewFindPESystem>();
            if (list != null)
            {
                aTempList.AddRange(list);
            }
            return aTempList;
        }

        public override System.Type ObjectType
        {
            get
            {
                // ObjectType and ObjectTypeList name the entity and list classes; ObjectTypeList
                // is the same type that CreateEntityList builds.
                return typeof(ViewFindPESystem);
            }
        }

        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(global::Neo.Framework.EntityObjectList<ViewFindPESystem>);
            }
        }

        public override string TableName
        {
            get
            {
                return "ViewFindPESystem";
            }
        }

        public override string[] PrimaryKeyColumns
        {
            get
            {
                // One key column: WriteBasicSchema makes the same column unique and the DataTable
                // primary key, and FindObject and ReplaceObject pass exactly one Guid for it.
                return pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                // The column-list getters return the static arrays themselves, not copies.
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

        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                // classMaps and ClassMapColumn are both null.
                return classMaps;
            }
        }

        public override bool IsView
        {
            get
            {
                // IsView is true and IsUDFView is false, and none of the three custom command
                // flags is set.
                return true;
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
                // The suffix is an empty string, not null.
                return "";
            }
        }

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
                // The array is empty, and GetUniqueIndexColumns returns null for any name.
                return ViewFindPESystemMap.uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return ViewFindPESystemMap.extendedProperties;
            }
        }

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Empty table with capacity 0, in line with the empty relations array and
            // GetPropertyRelationInfo returning null.
            System.Collections.IDictionary aDictionary = new System.Collections.Hashtable(0);
            return aDictionary;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // Returns a new NewGuidPkInitializer on every call.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn dataColumn;
            // Columns are added in the same order as the columns array, with CLR types matching
            // GetPropertyType except for the override columns.
            dataColumn = table.Columns.Add("RelPETemplateSystemUid", typeof(System.Guid));
            // The key column is made unique first; the PrimaryKey assignment at the end names the
            // same column.
            dataColumn.Unique = true;
            dataColumn = table.Columns.Add("RelPETemplateParentSystemUid", typeof(System.Guid));
            dataColumn = table.Columns.Add("PETemplateUid", typeof(System.Guid));
            dataColumn = table.Columns.Add("PEParentSystemUid", typeof(System.Guid));
            dataColumn = table.Columns.Add("PESystemUid", typeof(System.Guid));
            dataColumn = table.Columns.Add("AgeGroupUid", typeof(System.Guid));
            // AllowDBNull is set only on the ten columns IsRequired does not list; the other
            // thirteen are exactly the ones IsRequired returns true for.
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("GenderUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("DisplayOrder", typeof(int));
            dataColumn = table.Columns.Add("ColorID", typeof(short));
            dataColumn = table.Columns.Add("UserDefined", typeof(short));
            // The six override columns are stored as string in the DataTable, while
            // GetPropertyType reports KdbOverride and GetPropertyTypeName reports XML for them.
            dataColumn = table.Columns.Add("SystemClinicCenterOverride", typeof(string));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("SystemProviderOverride", typeof(string));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("ExternalID", typeof(string));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("Name", typeof(string));
            dataColumn = table.Columns.Add("Notes", typeof(string));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("ParentSystemName", typeof(string));
            dataColumn = table.Columns.Add("ParentSystemDisplayOrder", typeof(int));
            dataColumn = table.Columns.Add("ParentSystemClinicCenterOverride", typeof(string));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("ParentSystemProviderOverride", typeof(string));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("TemplateName", typeof(string));
            dataColumn = table.Columns.Add("TemplateClinicCenterOverride", typeof(string));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("TemplateProviderOverride", typeof(string));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("Inactive", typeof(bool));
            // Must come after the Add calls: the Columns indexer returns null for a name that has
            // not been added yet.
            table.PrimaryKey = new DataColumn[] {table.Columns["RelPETemplateSystemUid"]};
        }

        public override bool HasColumn(string propName)
        {
            // Debug.Assert only acts in debug builds; in release a null name matches no entry, so
            // the method returns false.
            System.Diagnostics.Debug.Assert(propName != null);
            // Linear, case-sensitive ordinal scan over the 23 names, so "name" does not match
            // "Name".
            foreach (string col in columns)
            {
                if (col == propName)
                {
                    return true;
                }
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // Thirteen names return true. Any other name, including one that is not a column at
            // all, returns false.
            if (propName == "RelPETemplateSystemUid")
            {
                return true;
            }
            if (propName == "RelPETemplateParentSystemUid")
            {
                return true;
            }
            if (propName == "PETemplateUid")
            {
                return true;
            }
            if (propName == "PEParentSystemUid")
            {
                return true;
            }
            if (propName == "PESystemUid")
            {
                return true;
            }
            if (propName == "DisplayOrder")
            {
                return true;
            }
            if (propName == "ColorID")
            {
                return true;
            }
            if (propName == "UserDefined")
            {
                return true;
            }
            if (propName == "Name")
            {
                return true;
            }
            if (propName == "ParentSystemName")
            {
                return true;
            }
            if (propName == "ParentSystemDisplayOrder")
            {
                return true;
            }
            if (propName == "TemplateName")
            {
                return true;
            }
            if (propName == "Inactive")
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

        public override int GetPropertyMaxSize(string propName)
        {
            // Only the four VARCHAR columns have a length: ExternalID 25 and the three name
            // columns 100. Every other name, including Notes (TEXT) and the XML columns, gives -1.
            if (propName == "ExternalID")
            {
                return 25;
            }
            if (propName == "Name")
            {
                return 100;
            }
            if (propName == "ParentSystemName")
            {
                return 100;
            }
            if (propName == "TemplateName")
            {
                return 100;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            // Every name gives -1.
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            // Precision counts decimal digits: the two int columns give 10 (2147483647 has ten
            // digits), ColorID as SMALLINT gives 5 (32767), and UserDefined as TINYINT gives 3
            // (255).
            if (propName == "DisplayOrder")
            {
                return 10;
            }
            if (propName == "ColorID")
            {
                return 5;
            }
            if (propName == "UserDefined")
            {
                return 3;
            }
            if (propName == "ParentSystemDisplayOrder")
            {
                return 10;
            }
            return -1;
        }

        public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Every name gives DateTimeBehavior.None.
            return DateTimeBehavior.None;
        }

        public override string GetPropertyTypeName(string propName)
        {
            // SQL type name for each column; unlike GetPropertyType, an unknown name throws
            // ApplicationException here instead of falling back to the base.
            if (propName == "RelPETemplateSystemUid")
            {
                return "UNIQUEIDENTIFIER";
            }
            if (propName == "RelPETemplateParentSystemUid")
            {
                return "UNIQUEIDENTIFIER";
            }
            if (propName == "PETemplateUid")
            {
                return "UNIQUEIDENTIFIER";
            }
            if (propName == "PEParentSystemUid")
            {
                return "UNIQUEIDENTIFIER";
            }
            if (propName == "PESystemUid")
            {
                return "UNIQUEIDENTIFIER";
            }
            if (propName == "AgeGroupUid")
            {
                return "UNIQUEIDENTIFIER";
            }
            if (propName == "GenderUid")
            {
                return "UNIQUEIDENTIFIER";
            }
            if (propName == "DisplayOrder")
            {
                return "INTEGER";
            }
            if (propName == "ColorID")
            {
                return "SMALLINT";
            }
            if (propName == "UserDefined")
            {
                // Reported as TINYINT, while the CLR type here and in WriteBasicSchema is short.
                return "TINYINT";
            }
            if (propName == "SystemClinicCenterOverride")
            {
                return "XML";
            }
            if (propName == "SystemProviderOverride")
            {
                return "XML";
            }
            if (propName == "ExternalID")
            {
                return "VARCHAR";
            }
            if (propName == "Name")
            {
                return "VARCHAR";
            }
            if (propName == "Notes")
            {
                return "TEXT";
            }
            if (propName == "ParentSystemName")
            {
                return "VARCHAR";
            }
            if (propName == "ParentSystemDisplayOrder")
            {
                return "INTEGER";
            }
            if (propName == "ParentSystemClinicCenterOverride")
            {
                return "XML";
            }
            if (propName == "ParentSystemProviderOverride")
            {
                return "XML";
            }
            if (propName == "TemplateName")
            {
                return "VARCHAR";
            }
            if (propName == "TemplateClinicCenterOverride")
            {
                return "XML";
            }
            if (propName == "TemplateProviderOverride")
            {
                return "XML";
            }
            if (propName == "Inactive")
            {
                return "BIT";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        public override System.Type GetPropertyType(string propName)
        {
            if (propName == "RelPETemplateSystemUid")
            {
                return typeof(System.Guid);
            }
            if (propName == "RelPETemplateParentSystemUid")
            {
                return typeof(System.Guid);
            }
            if (propName == "PETemplateUid")
            {
                return typeof(System.Guid);
            }
            if (propName == "PEParentSystemUid")
            {
                return typeof(System.Guid);
            }
            if (propName == "PESystemUid")
            {
                return typeof(System.Guid);
            }
            if (propName == "AgeGroupUid")
            {
                return typeof(System.Guid);
            }
            if (propName == "GenderUid")
            {
                return typeof(System.Guid);
            }
            if (propName == "DisplayOrder")
            {
                return typeof(int);
            }
            if (propName == "ColorID")
            {
                return typeof(short);
            }
            if (propName == "UserDefined")
            {
                return typeof(short);
            }
            if (propName == "SystemClinicCenterOverride")
            {
                // Each of the six override columns reports KdbOverride here, not the string type
                // used in the DataTable.
                return typeof(global::cyviRix.Prm.BusinessObject.KdbOverride);
            }
            if (propName == "SystemProviderOverride")
            {
                return typeof(global::cyviRix.Prm.BusinessObject.KdbOverride);
            }
            if (propName == "ExternalID")
            {
                return typeof(string);
            }
            if (propName == "Name")
            {
                return typeof(string);
            }
            if (propName == "Notes")
            {
                return typeof(string);
            }
            if (propName == "ParentSystemName")
            {
                return typeof(string);
            }
            if (propName == "ParentSystemDisplayOrder")
            {
                return typeof(int);
            }
            if (propName == "ParentSystemClinicCenterOverride")
            {
                return typeof(global::cyviRix.Prm.BusinessObject.KdbOverride);
            }
            if (propName == "ParentSystemProviderOverride")
            {
                return typeof(global::cyviRix.Prm.BusinessObject.KdbOverride);
            }
            if (propName == "TemplateName")
            {
                return typeof(string);
            }
            if (propName == "TemplateClinicCenterOverride")
            {
                return typeof(global::cyviRix.Prm.BusinessObject.KdbOverride);
            }
            if (propName == "TemplateProviderOverride")
            {
                return typeof(global::cyviRix.Prm.BusinessObject.KdbOverride);
            }
            if (propName == "Inactive")
            {
                return typeof(bool);
            }
            // Any name not matched above is passed to the base EntityMap.
            return base.GetPropertyType(propName);
        }

        public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Every name gives null.
            global::Neo.Core.Util.RelationInfo info = null;
            return info;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Only the six override properties have a root name, and all six use
            // KdbOverrideBase.RootName; any other name, even a real column, throws.
            if (propName == "SystemClinicCenterOverride")
            {
                return global::cyviRix.Prm.BusinessObject.KdbOverrideBase.RootName;
            }
            if (propName == "SystemProviderOverride")
            {
                return global::cyviRix.Prm.BusinessObject.KdbOverrideBase.RootName;
            }
            if (propName == "ParentSystemClinicCenterOverride")
            {
                return global::cyviRix.Prm.BusinessObject.KdbOverrideBase.RootName;
            }
            if (propName == "ParentSystemProviderOverride")
            {
                return global::cyviRix.Prm.BusinessObject.KdbOverrideBase.RootName;
            }
            if (propName == "TemplateClinicCenterOverride")
            {
                return global::cyviRix.Prm.BusinessObject.KdbOverrideBase.RootName;
            }
            if (propName == "TemplateProviderOverride")
            {
                return global::cyviRix.Prm.BusinessObject.KdbOverrideBase.RootName;
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// The key column; it is also the first entry of columns.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"RelPETemplateSystemUid"};

        /// <summary>
        /// columns and attributes hold the same 23 names in the same order; when a column is added
        /// or removed, both arrays, WriteBasicSchema and every if-chain above must change with
        /// them.
        /// </summary>
        private static readonly string[] columns = new string[] {"RelPETemplateSystemUid", "RelPETemplateParentSystemUid", "PETemplateUid", "PEParentSystemUid", "PESystemUid", "AgeGroupUid", "GenderUid", "DisplayOrder", "ColorID", "UserDefined", "SystemClinicCenterOverride", "SystemProviderOverride", "ExternalID", "Name", "Notes", "ParentSystemName", "ParentSystemDisplayOrder", "ParentSystemClinicCenterOverride", "ParentSystemProviderOverride", "TemplateName", "TemplateClinicCenterOverride", "TemplateProviderOverride", "Inactive"};

        private static readonly string[] attributes = new string[] {"RelPETemplateSystemUid", "RelPETemplateParentSystemUid", "PETemplateUid", "PEParentSystemUid", "PESystemUid", "AgeGroupUid", "GenderUid", "DisplayOrder", "ColorID", "UserDefined", "SystemClinicCenterOverride", "SystemProviderOverride", "ExternalID", "Name", "Notes", "ParentSystemName", "ParentSystemDisplayOrder", "ParentSystemClinicCenterOverride", "ParentSystemProviderOverride", "TemplateName", "TemplateClinicCenterOverride", "TemplateProviderOverride", "Inactive"};

        /// <summary>
        /// relations, uniqueindexes and largeProperties are empty arrays, not null.
        /// </summary>
        private static readonly string[] relations = new string[] {};

        private static readonly string[] uniqueindexes = new string[] {};

        private static readonly string[] largeProperties = new string[] {};

        /// <summary>
        /// An empty dictionary, returned as is by ExtendedProperties.
        /// </summary>
        private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();

        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    }
}
#pragma warning restore 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Define HL7MessageError's Relation to another object.
    /// Only relations to foreign keys are supported.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HL7MessageErrorRelation : ObjectRelationBase<HL7MessageError> {

        /// <summary>
        /// Constructs a new relation of the HL7MessageError object.
        /// </summary>
        /// <param name="eo">
        /// The EntityObject this relation is anchored on.
        /// </param>
        /// <param name="aRelation">
        /// The name of the relation.
        /// </param>
        public HL7MessageErrorRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

        /// <summary>
        /// Constructs a new relation of the HL7MessageError object
        /// including overriding cascade delete rule.
        /// </summary>
        /// <param name="eo">
        /// The EntityObject this relation is anchored on.
        /// </param>
        /// <param name="aRelation">
        /// The name of the relation.
        /// </param>
        /// <param name="updateRule">
        /// The rule for annotating which changes should cascade to child records when updating a parent.
        /// </param>
        /// <param name="deleteRule">
        /// The rule for annotating which changes should cascade to child records when deleting a parent.
        /// </param>
        public HL7MessageErrorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Get a (read-only) list of all of the items of the HL7MessageError object found by the relation
        /// </summary>
        public IEntityObjectList<HL7MessageError> GetReadOnlyList() {
            // The list comes from the entity map factory, so it has the list type registered for
            // HL7MessageError. It is filled and then frozen, so callers cannot add to or remove
            // from the relation through it.
            IEntityObjectList<HL7MessageError> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7MessageError>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        /// <summary>
        /// Retrieves a sorted list of all of the items of the HL7MessageError object
        /// </summary>
        /// <param name="propName">
        /// Name of the property to be sorted - valid values are a subset of the HL7MessageErrorBase.PropertyName emun</param>
        /// <param name="dir">
        /// Sort direction ascending or descending
        /// </param>
        public IEntityObjectList<HL7MessageError> GetSortedList(string propName, SortDirection dir) {
            // Sorting works on a copy, so the relation's own order stays unchanged. The property
            // name must be one that HL7MessageErrorMap lists as a column.
            IEntityObjectList<HL7MessageError> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7MessageError>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        /// <summary>
        /// Retrieves a sorted list of all of the items of the HL7MessageError object
        /// </summary>
        /// <param name="propertyNames">
        /// Name of the properties to be sorted - valid values are a subset of the HL7MessageErrorBase.PropertyName emun</param>
        /// <param name="dir">
        /// Sort direction ascending or descending
        /// </param>
        public IEntityObjectList<HL7MessageError> GetSortedList(string[] propertyNames, SortDirection dir) {
            // Every name in propertyNames is sorted with the same single direction. There is no
            // way to mix ascending and descending keys here.
            IEntityObjectList<HL7MessageError> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7MessageError>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        /// <summary>
        /// Retrieves a sorted list of all of the items of the HL7MessageError object
        /// </summary>
        /// <param name="comparer">
        /// IComparer for the property sort direction and name
        /// </param>
        public IEntityObjectList<HL7MessageError> GetSortedList(IComparer comparer) {
            // The comparer decides the whole ordering, so it must accept HL7MessageError
            // instances.
            IEntityObjectList<HL7MessageError> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7MessageError>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        /// <summary>
        /// Return a filtered list of HL7MessageError objects
        /// </summary>
        /// <param name="qualifierFormat">
        /// Specify filter conditions.  Note that Qualifier.Format(...) will be called with the 
        /// the qualifierFormat and any parameters given.  Therefore you may use the following 
        /// syntax to specify parameters {X} where X is the parameter index.
        /// </param>
        public IEntityObjectList<HL7MessageError> Find(string qualifierFormat, params object[] parameters) {
            // The cast holds only while the base Find builds its list through the map factory.
            // HL7MessageErrorMap.CreateEntityList returns an EntityObjectList of HL7MessageError,
            // which satisfies it.
            return (IEntityObjectList<HL7MessageError>) base.Find(qualifierFormat, parameters);
        }
        
    }
    /// <summary>
    /// Factory for the HL7MessageError table. Every key argument is a single Guid because the
    /// primary key is the one column HL7MessageErrorUid.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HL7MessageErrorFactory : ObjectFactoryTable<HL7MessageError> {

        public HL7MessageErrorFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Creates a new object with the specified key.
        /// </summary>
        public HL7MessageError CreateObject(System.Guid pkvalue) {
            // The key is wrapped in an array because the base factory takes composite keys. Its
            // order must match PrimaryKeyColumns.
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Replaces the object if it already exists in the database, and otherwise returns an empty object.
        /// </summary>
        public HL7MessageError ReplaceObject(System.Guid arg0) {
            // Despite the name, this reloads the row by key through ReloadObject.
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds an object given the specified key.  Returns null if not found.
        /// </summary>
        public HL7MessageError FindObject(System.Guid arg0) {
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Return a filtered list of objects
        /// </summary>
        /// <param name="q">Qualifier containing filter conditions.</param>
        public IEntityObjectList<HL7MessageError> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Return a filtered list of objects
        /// </summary>
        /// <param name="qualifierFormat">
        /// Specify filter conditions.  Note that Qualifier.Format(...) will be called with the 
        /// the qualifierFormat and any parameters given.  Therefore you may use the following 
        /// syntax to specify parameters {X} where X is the parameter index.
        /// </param>
        public IEntityObjectList<HL7MessageError> Find(string qualifierFormat, params object[] parameters) {
            // The parameters are formatted into the qualifier by their {X} index, so their count
            // and order must match the placeholders in qualifierFormat.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Execute a stored procedure that returns a list of objects
        /// </summary>
        /// <param name="sSPName">
        /// Specify the name of the stored procedure.
        /// </param>   
        /// <param name="args">
        /// Specify the stored procedure parameters if any.
        /// </param>
        public IEntityObjectList<HL7MessageError> FetchEntityList(string sSPName, params object[] args) {
            // The stored procedure must return rows whose shape matches the HL7MessageError
            // columns, or the cast list cannot be filled.
            return (IEntityObjectList<HL7MessageError>) base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<HL7MessageError> FindAllObjects() {
            return (IEntityObjectList<HL7MessageError>)  base.FindAllObjects();
        }

        /// <summary>
        /// Replaces the object with records given if it already exists in the database, and otherwise returns an empty object.
        /// </summary>
        /// <param name="sSPName">
        /// Specify the name of the stored procedure.
        /// </param>   
        /// <param name="args">
        /// Specify the stored procedure parameters if any.
        /// </param>
        public IEntityObjectList<HL7MessageError> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<HL7MessageError>) base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Return a filtered list of objects limited to the given number of rows
        /// </summary>
        /// <param name="limit">Maximum number of objects to return.</param>
        /// <param name="qualifierFormat">Specify filter conditions.</param>
        public IEntityObjectList<HL7MessageError> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            // The limit caps the number of objects returned and is applied together with the
            // filter.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<HL7MessageError>) base.FindWithLimit(limit, q);
        }
    }
    /// <summary>
    /// Maps HL7MessageError onto its table. The columns, attributes and relations arrays below must
    /// stay in step with WriteBasicSchema and the property switches.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HL7MessageErrorMap : EntityMap {
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            Neo.Framework.EntityObjectList<HL7MessageError> eoList = new Neo.Framework.EntityObjectList<HL7MessageError>();
            // A null source gives an empty typed list instead of an exception.
            if (list != null) {
                eoList.AddRange(list);
            }
            return eoList;
        }
        public override Type ObjectType { get { return typeof(HL7MessageError); } }
        public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<HL7MessageError>); } }
        public override string TableName { get { return "HL7MessageError"; } }
        /// <summary>
        /// HL7MessageErrorUid is the only key column. GetPkInitializer fills it with a new Guid for
        /// created rows.
        /// </summary>
        private readonly static string[] pkcolumns = new string[] { "HL7MessageErrorUid", };
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// Column names and attribute names are identical, so property names can be used directly
        /// as column names.
        /// </summary>
        private readonly static string[] columns = new string[] { "HL7MessageErrorUid", "HL7MessageUid", "Error", "ErrorStatus", "ErrorCode", "MappingUid", "LastModifiedDate", "LastModifiedByUid", "ActionTypeObjectUid", };
        public override string[] Columns { get { return columns; } }
        private readonly static string[] attributes = new string[] { "HL7MessageErrorUid", "HL7MessageUid", "Error", "ErrorStatus", "ErrorCode", "MappingUid", "LastModifiedDate", "LastModifiedByUid", "ActionTypeObjectUid", };
        public override string[] Attributes { get { return attributes; } }
        private readonly static string[] relations = new string[] { "ActionTypeObject", "HL7Message", };
        public override string[] Relations { get { return relations; } }
        private readonly static string[] uniqueindexes = new string[] { };
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        private readonly static string[] largeProperties = new string[] { };
        private readonly static StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        /// <summary>
        /// The keys here must match the names in the relations array. The Hashtable is sized 2
        /// because there are two relations.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relationInfos = new Hashtable(2);
            // The parent key on HL7ActionTypeObject is HL7ActionTypeObjectUid, while the child
            // column here is ActionTypeObjectUid. The names differ, so both are spelled out.
            relationInfos.Add("ActionTypeObject", new RelationInfo(Factory, typeof(HL7ActionTypeObject), typeof(HL7MessageError), "HL7ActionTypeObjectUid", "ActionTypeObjectUid"));
            relationInfos.Add("HL7Message", new RelationInfo(Factory, typeof(HL7Message), typeof(HL7MessageError), "HL7MessageUid", "HL7MessageUid"));
            return relationInfos;
        }
        private readonly static IDictionary<object, Type> classMaps = null;
        public override IDictionary<object,Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; }}
        /// <summary>
        /// A fresh Guid is generated for each new row, so CreateObject callers only pass a key when
        /// they want a specific one.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        protected override void WriteBasicSchema(DataTable table) {
            // HL7MessageUid and LastModifiedDate leave AllowDBNull at its default. IsRequired also
            // reports these as required.
            DataColumn dc = table.Columns.Add("HL7MessageErrorUid", typeof(System.Guid)); dc.Unique = true;
            dc = table.Columns.Add("HL7MessageUid", typeof(System.Guid));
            dc = table.Columns.Add("Error", typeof(System.String)); dc.AllowDBNull = true;
            dc = table.Columns.Add("ErrorStatus", typeof(System.Int32)); dc.AllowDBNull = true;
            dc = table.Columns.Add("ErrorCode", typeof(System.Int32)); dc.AllowDBNull = true;
            dc = table.Columns.Add("MappingUid", typeof(System.Guid)); dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); dc.AllowDBNull = true;
            dc = table.Columns.Add("ActionTypeObjectUid", typeof(System.Guid)); dc.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["HL7MessageErrorUid"] };
        }
        protected override void WriteRelations(DataTable table) {
            DataRelation dr;
            // A relation is added only once per DataSet, and only when the parent table is already
            // loaded. If the parent table is missing, no relation is created and nothing fails.
            if( table.DataSet.Relations["HL7ActionTypeObject*HL7MessageError.ActionTypeObjectUid"] == null && table.DataSet.Tables.Contains("HL7ActionTypeObject")) {
                dr = table.DataSet.Relations.Add("HL7ActionTypeObject*HL7MessageError.ActionTypeObjectUid", table.DataSet.Tables["HL7ActionTypeObject"].Columns["HL7ActionTypeObjectUid"], table.DataSet.Tables["HL7MessageError"].Columns["ActionTypeObjectUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                // With a cascade delete rule, deleting the parent action type row in the DataSet
                // also removes its error rows.
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if( table.DataSet.Relations["HL7Message*HL7MessageError.HL7MessageUid"] == null && table.DataSet.Tables.Contains("HL7Message")) {
                dr = table.DataSet.Relations.Add("HL7Message*HL7MessageError.HL7MessageUid", table.DataSet.Tables["HL7Message"].Columns["HL7MessageUid"], table.DataSet.Tables["HL7MessageError"].Columns["HL7MessageUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting an HL7Message row in the DataSet cascades to its errors. Key updates
                // are not propagated.
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }
        /// <summary>
        /// This is a linear scan with case-sensitive comparison, so "error" does not match "Error".
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach( string c in columns ) {
                if ( c == propName ) {
                    return true;
                }
            }
            return false;
        }
        public override bool IsRequired(string propName) {
            switch(propName) {
            case "HL7MessageErrorUid":
                return true;
            case "HL7MessageUid":
                return true;
            case "LastModifiedDate":
                return true;
                default:
                    return false;
            }
        }
        public override bool IsHidden(string propName) {
            switch(propName) {
                default:
                    return false;
            }
        }
        public override bool IsLargeProperty(string propName) {
            switch(propName) {
                default:
                    return false;
            }
        }
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName) {
            switch(propName) {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Precision 10 matches the INTEGER columns. Properties without a precision report -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
            case "ErrorStatus":
                return 10;
            case "ErrorCode":
                return 10;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// DateTimeBehavior.None marks LastModifiedDate to be stamped on every update, not only
        /// on insert.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
            case "LastModifiedDate":
                return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Unknown names throw here, while GetPropertyType falls back to the base for them.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
            case "HL7MessageErrorUid":
                return "UNIQUEIDENTIFIER";
            case "HL7MessageUid":
                return "UNIQUEIDENTIFIER";
            case "Error":
                return "TEXT";
            case "ErrorStatus":
                return "INTEGER";
            case "ErrorCode":
                return "INTEGER";
            case "MappingUid":
                return "UNIQUEIDENTIFIER";
            case "LastModifiedDate":
                return "DATETIME";
            case "LastModifiedByUid":
                return "UNIQUEIDENTIFIER";
            case "ActionTypeObjectUid":
                return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        public override Type GetPropertyType(string propName) {
            switch(propName) {
            case "HL7MessageErrorUid":
                return typeof(Guid);
            case "HL7MessageUid":
                return typeof(Guid);
            case "Error":
                return typeof(String);
            case "ErrorStatus":
                return typeof(Int32);
            case "ErrorCode":
                return typeof(Int32);
            case "MappingUid":
                return typeof(Guid);
            case "LastModifiedDate":
                return typeof(DateTime);
            case "LastModifiedByUid":
                return typeof(Guid);
            case "ActionTypeObjectUid":
                return typeof(Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// This gives the same relation infos as GetRelationInfos, but keyed by the foreign-key
        /// column instead of the relation name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch(propName) {
            case "ActionTypeObjectUid":
                return new RelationInfo(Factory, typeof(HL7ActionTypeObject), typeof(HL7MessageError), "HL7ActionTypeObjectUid", "ActionTypeObjectUid");
            case "HL7MessageUid":
                return new RelationInfo(Factory, typeof(HL7Message), typeof(HL7MessageError), "HL7MessageUid", "HL7MessageUid");
                default:
                    return null;    
            }                   
        }
        /// <summary>
        /// No property is stored as XML, so any name throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch(propName) {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }                   
        }
    }
}

/*
 * Describes the FormularyOrg table to the Neo object-relational layer and gives typed access to
 * its rows. FormularyOrgMap holds the metadata: table name, 28 columns, a single Guid key, eight
 * foreign-key relations, per-property SQL types and sizes, and the ADO.NET schema it writes into a
 * DataTable. FormularyOrgFactory turns Guid keys and qualifier format strings into the object
 * arrays and Qualifier values its ObjectFactoryTable base expects, then casts the results to typed
 * lists. FormularyOrgRelation does the same for the FormularyOrg objects reached through a
 * relation of another entity. The map's private static arrays are shared by every map instance,
 * and several metadata methods repeat the same column and relation names, so they must be edited
 * together.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{ 
    /// <summary>
    /// Typed wrapper over a relation whose targets are FormularyOrg objects. Each list method asks
    /// the context's entity map factory for a new empty FormularyOrg list, then lets a base helper
    /// fill it. Every call therefore returns a separate list object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyOrgRelation : ObjectRelationBase<FormularyOrg>
    {
        /// <summary>
        /// Binds the relation to its owning entity and the relation name; the base does the
        /// resolving.
        /// </summary>
        public FormularyOrgRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Same as the two-argument form, but also passes the update and delete rules to the base.
        /// </summary>
        public FormularyOrgRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The list is created empty here and filled by CopyToListAndMakeReadOnly. Only the
        /// returned list is affected by that base call.
        /// </summary>
        public IEntityObjectList<FormularyOrg> GetReadOnlyList()
        {
           IEntityObjectList<FormularyOrg> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyOrg>();
           CopyToListAndMakeReadOnly(list);
           return list;
        }
 
        /// <summary>
        /// Sorts on one property name in the given direction. The name is passed to the base
        /// unchecked, so it must be a property the base can read.
        /// </summary>
        public IEntityObjectList<FormularyOrg> GetSortedList(string propName, SortDirection dir)
        {
           IEntityObjectList<FormularyOrg> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyOrg>();
           CopyToListAndSort(list, propName, dir);
           return list;
        }
 
        /// <summary>
        /// Multi-key form: the base compares on propertyNames in the order given, all with the same
        /// direction.
        /// </summary>
        public IEntityObjectList<FormularyOrg> GetSortedList(string[] propertyNames, SortDirection dir)
        {
           IEntityObjectList<FormularyOrg> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyOrg>();
           CopyToListAndSort(list, propertyNames, dir);
           return list;
        }
        
        /// <summary>
        /// Ordering comes entirely from the supplied non-generic IComparer.
        /// </summary>
        public IEntityObjectList<FormularyOrg> GetSortedList(IComparer comparer)
        {
           IEntityObjectList<FormularyOrg> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyOrg>();
           CopyToListAndSort(list, comparer);
           return list;
        }
 
        /// <summary>
        /// Hides the base Find with a typed return. A caller holding a base-typed reference still
        /// gets the untyped base method, and the cast throws if the base result is not a
        /// FormularyOrg list.
        /// </summary>
        public new IEntityObjectList<FormularyOrg> Find(string qualifierFormat, params object[] parameters)
        {
           return (IEntityObjectList<FormularyOrg>) base.Find(qualifierFormat, parameters); 
        }
    }

    /// <summary>
    /// Typed front end over ObjectFactoryTable&lt;FormularyOrg&gt;. The base works with object[]
    /// keys and Qualifier filters, so most methods here just wrap arguments or cast results.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyOrgFactory : ObjectFactoryTable<FormularyOrg>
    {
        public FormularyOrgFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The key array has one element because FormularyOrgUid is the map's only primary-key
        /// column. A composite key would need every method here that builds a one-element array
        /// changed too.
        /// </summary>
        public new FormularyOrg CreateObject(System.Guid pkvalue)
        {
           return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Despite its name, this forwards to the base ReloadObject with the one-element key array.
        /// </summary>
        public new FormularyOrg ReplaceObject(System.Guid arg0)
        {
           return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Looks the object up by its single Guid key through the base FindObject.
        /// </summary>
        public new FormularyOrg FindObject(System.Guid arg0)
        {
           return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Passes an already built Qualifier straight to the base; no formatting is applied.
        /// </summary>
        public new IEntityObjectList<FormularyOrg> Find(Qualifier q)
        {
           return base.Find(q);
        }

        /// <summary>
        /// Builds the Qualifier from the format string and its parameters before the base query
        /// runs. Qualifier.Format therefore sees the raw parameters, and any error in the format
        /// surfaces here rather than in the base Find.
        /// </summary>
        public new IEntityObjectList<FormularyOrg> Find(string qualifierFormat, params object[] parameters)
        {
           Qualifier filter = Qualifier.Format(qualifierFormat, parameters);
           return base.Find(filter);
        }

        /// <summary>
        /// Runs the named stored procedure through the base and casts the untyped result to a
        /// FormularyOrg list.
        /// </summary>
        public new IEntityObjectList<FormularyOrg> FetchEntityList(string sSPName, params object[] args)
        {
           return (IEntityObjectList<FormularyOrg>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns every FormularyOrg the base can find, cast to the typed list interface.
        /// </summary>
        public new IEntityObjectList<FormularyOrg> FindAllObjects()
        {
           return (IEntityObjectList<FormularyOrg>) base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the other members, this goes through the shared Context rather than the base
        /// factory. It casts whatever Context.ReplaceEntityList returns for the procedure.
        /// </summary>
        public new IEntityObjectList<FormularyOrg> ReplaceEntityList(string sSPName, params object[] args)
        {
           return (IEntityObjectList<FormularyOrg>) Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The Qualifier is formatted first, then the base applies the row limit to that filtered
        /// query.
        /// </summary>
        public new IEntityObjectList<FormularyOrg> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
           Qualifier filter = Qualifier.Format(qualifierFormat, parameters);
           return (IEntityObjectList<FormularyOrg>) base.FindWithLimit(limit, filter);
        }
    }

    /// <summary>
    /// Static metadata for the FormularyOrg table. The same 28 column names appear in columns,
    /// attributes, WriteBasicSchema, GetPropertyTypeName and GetPropertyType. The same eight
    /// relations appear in GetRelationInfos, relations, WriteRelations and GetPropertyRelationInfo.
    /// A new column or relation has to be added in each of those places.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyOrgMap : EntityMap
    {
        /// <summary>
        /// A null input yields an empty typed list rather than null. Otherwise the given objects
        /// are appended in enumeration order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<FormularyOrg> list1 = new EntityObjectList<FormularyOrg>(); 
            if (list != null)
                list1.AddRange(list);
            return list1;
        }

        public override Type ObjectType
        {
           get 
           { 
                return typeof(FormularyOrg); 
           }
        }

        /// <summary>
        /// Keys are relation names, matching the relations array. Each RelationInfo is given the
        /// parent list type, the child type FormularyOrg, the parent key column and the child
        /// column. Five entries share the parent ListFormularyProdFormuStat and its
        /// FormularyProdFormuStatUid key. They differ only in which FormularyOrg column holds the
        /// reference, so an object can point at up to five different status rows.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable(8);
            infos.Add("FormularyIdentifier", new RelationInfo(Factory, typeof(ListFormularyIdentifier), typeof(FormularyOrg), "FormularyIdentifierUid", "FormularyIdentifierUid"));
            infos.Add("FormularyVendor", new RelationInfo(Factory, typeof(ListFormularyVendor), typeof(FormularyOrg), "FormularyVendorUid", "FormularyVendorUid"));
            infos.Add("RelativeCostLimitFormularyStatus", new RelationInfo(Factory, typeof(ListFormularyProdCostIndex), typeof(FormularyOrg), "FormularyProdCostIndexUid", "RelativeCostLimitFormularyStatusUid"));
            infos.Add("UnlistedBrandFormularyStatus", new RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedBrandFormularyStatusUid"));
            infos.Add("UnlistedBrandOTCFormularyStatus", new RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedBrandOTCFormularyStatusUid"));
            infos.Add("UnlistedGenericFormularyStatus", new RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedGenericFormularyStatusUid"));
            infos.Add("UnlistedGenericOTCFormularyStatus", new RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedGenericOTCFormularyStatusUid"));
            infos.Add("UnlistedSuppliesFormularyStatus", new RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedSuppliesFormularyStatusUid"));
            return infos;
        }

        /// <summary>
        /// Names the concrete list type, the same one CreateEntityList builds.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<FormularyOrg>); }
        }
        
        public override string TableName { get { return "FormularyOrg"; } }
        public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override String[] Relations { get { return relations; } }
        public override String[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// With IsView and IsUDFView both false, the map describes a plain table. The three
        /// Custom*Command flags being false leave insert, update and delete to whatever default the
        /// base uses.
        /// </summary>
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        /// <summary>
        /// Both this and the classMaps field are null.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        /// <summary>
        /// New objects get their key from NewGuidPkInitializer, matching the Guid type of
        /// FormularyOrgUid.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// One key column. The factory's one-element key arrays depend on this count.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{  "FormularyOrgUid"};
        /// <summary>
        /// 28 entries. The attributes array below lists the same names in the same order.
        /// </summary>
        private static readonly string[] columns = new string[]{  "FormularyOrgUid", "ExternalID", "Inactive", "Name", "FormularyIdentifierUid", "Address1", "Address2", "City", "State", "Zip", "Country", "PhoneNumber", "FormularyVendorUid", "UnlistedBrandFormularyStatusUid", "UnlistedGenericFormularyStatusUid", "UnlistedBrandOTCFormularyStatusUid", "UnlistedGenericOTCFormularyStatusUid", "UnlistedSuppliesFormularyStatusUid", "RelativeCostLimitFormularyStatusUid", "LastDownloadedDate", "SourceName", "PayorID", "FormularyID", "UserDefined", "Notes", "ImportedVersion", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] attributes = new string[]{  "FormularyOrgUid", "ExternalID", "Inactive", "Name", "FormularyIdentifierUid", "Address1", "Address2", "City", "State", "Zip", "Country", "PhoneNumber", "FormularyVendorUid", "UnlistedBrandFormularyStatusUid", "UnlistedGenericFormularyStatusUid", "UnlistedBrandOTCFormularyStatusUid", "UnlistedGenericOTCFormularyStatusUid", "UnlistedSuppliesFormularyStatusUid", "RelativeCostLimitFormularyStatusUid", "LastDownloadedDate", "SourceName", "PayorID", "FormularyID", "UserDefined", "Notes", "ImportedVersion", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// The same eight names as the keys of GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[]{  "FormularyIdentifier", "FormularyVendor", "RelativeCostLimitFormularyStatus", "UnlistedBrandFormularyStatus", "UnlistedBrandOTCFormularyStatus", "UnlistedGenericFormularyStatus", "UnlistedGenericOTCFormularyStatus", "UnlistedSuppliesFormularyStatus"};
        /// <summary>
        /// Empty, so the map declares no unique indexes. GetUniqueIndexColumns accordingly returns
        /// null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{  };
        private static readonly String[] largeProperties = new String[]{ };
        /// <summary>
        /// A single static instance, returned by ExtendedProperties. Anything added through that
        /// property is seen by every FormularyOrgMap.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Adds the 28 columns in the order of the columns array, then makes FormularyOrgUid the
        /// primary key. Setting DataTable.PrimaryKey also makes that column non-null and unique in
        /// ADO.NET. AllowDBNull is set explicitly only on the columns that IsRequired reports as
        /// not required. The other seven required columns keep the DataColumn default.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn pc0 = table.Columns.Add("FormularyOrgUid", typeof(Guid));
            pc0.Unique=true;
            DataColumn dc1 = table.Columns.Add("ExternalID", typeof(String));
            dc1.AllowDBNull=true;
            DataColumn dc2 = table.Columns.Add("Inactive", typeof(Boolean));
            DataColumn dc3 = table.Columns.Add("Name", typeof(String));
            DataColumn dc4 = table.Columns.Add("FormularyIdentifierUid", typeof(Guid));
            DataColumn dc5 = table.Columns.Add("Address1", typeof(String));
            dc5.AllowDBNull=true;
            DataColumn dc6 = table.Columns.Add("Address2", typeof(String));
            dc6.AllowDBNull=true;
            DataColumn dc7 = table.Columns.Add("City", typeof(String));
            dc7.AllowDBNull=true;
            DataColumn dc8 = table.Columns.Add("State", typeof(String));
            dc8.AllowDBNull=true;
            DataColumn dc9 = table.Columns.Add("Zip", typeof(String));
            dc9.AllowDBNull=true;
            DataColumn dc10 = table.Columns.Add("Country", typeof(String));
            dc10.AllowDBNull=true;
            DataColumn dc11 = table.Columns.Add("PhoneNumber", typeof(String));
            dc11.AllowDBNull=true;
            DataColumn dc12 = table.Columns.Add("FormularyVendorUid", typeof(Guid));
            DataColumn dc13 = table.Columns.Add("UnlistedBrandFormularyStatusUid", typeof(Guid));
            dc13.AllowDBNull=true;
            DataColumn dc14 = table.Columns.Add("UnlistedGenericFormularyStatusUid", typeof(Guid));
            dc14.AllowDBNull=true;
            DataColumn dc15 = table.Columns.Add("UnlistedBrandOTCFormularyStatusUid", typeof(Guid));
            dc15.AllowDBNull=true;
            DataColumn dc16 = table.Columns.Add("UnlistedGenericOTCFormularyStatusUid", typeof(Guid));
            dc16.AllowDBNull=true;
            DataColumn dc17 = table.Columns.Add("UnlistedSuppliesFormularyStatusUid", typeof(Guid));
            dc17.AllowDBNull=true;
            DataColumn dc18 = table.Columns.Add("RelativeCostLimitFormularyStatusUid", typeof(Guid));
            dc18.AllowDBNull=true;
            DataColumn dc19 = table.Columns.Add("LastDownloadedDate", typeof(DateTime));
            dc19.AllowDBNull=true;
            DataColumn dc20 = table.Columns.Add("SourceName", typeof(String));
            dc20.AllowDBNull=true;
            DataColumn dc21 = table.Columns.Add("PayorID", typeof(String));
            dc21.AllowDBNull=true;
            DataColumn dc22 = table.Columns.Add("FormularyID", typeof(String));
            dc22.AllowDBNull=true;
            DataColumn dc23 = table.Columns.Add("UserDefined", typeof(Int16));
            DataColumn dc24 = table.Columns.Add("Notes", typeof(String));
            dc24.AllowDBNull=true;
            DataColumn dc25 = table.Columns.Add("ImportedVersion", typeof(Int64));
            DataColumn dc26 = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            dc26.AllowDBNull=true;
            DataColumn dc27 = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            table.PrimaryKey = new DataColumn[] { pc0 };
        }

        /// <summary>
        /// Adds one DataRelation per foreign key to the DataSet that owns the table. Each block
        /// runs only if no relation of that name exists yet and the parent table is already in the
        /// DataSet. Repeated calls therefore add no duplicates, and a missing parent table is
        /// skipped rather than failing. The child side is looked up as the DataSet table named
        /// FormularyOrg, not through the table argument. Names follow the pattern
        /// ParentTable*FormularyOrg.ChildColumn.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation dr0;
            if (table.DataSet.Relations["ListFormularyIdentifier*FormularyOrg.FormularyIdentifierUid"] == null)
              if (table.DataSet.Tables.Contains("ListFormularyIdentifier"))
              {
               dr0 = table.DataSet.Relations.Add("ListFormularyIdentifier*FormularyOrg.FormularyIdentifierUid"
                   , table.DataSet.Tables["ListFormularyIdentifier"].Columns["FormularyIdentifierUid"]
                   , table.DataSet.Tables["FormularyOrg"].Columns["FormularyIdentifierUid"]);
               // Relations.Add with two columns also creates a foreign-key constraint. Rule.None
               // on it means parent key changes and parent deletes do not cascade to FormularyOrg
               // rows.
               dr0.ChildKeyConstraint.UpdateRule=Rule.None;
               dr0.ChildKeyConstraint.DeleteRule=Rule.None;
              }
            DataRelation dr1;
            if (table.DataSet.Relations["ListFormularyVendor*FormularyOrg.FormularyVendorUid"] == null)
              if (table.DataSet.Tables.Contains("ListFormularyVendor"))
              {
               dr1 = table.DataSet.Relations.Add("ListFormularyVendor*FormularyOrg.FormularyVendorUid"
                   , table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"]
                   , table.DataSet.Tables["FormularyOrg"].Columns["FormularyVendorUid"]);
               dr1.ChildKeyConstraint.UpdateRule=Rule.None;
               dr1.ChildKeyConstraint.DeleteRule=Rule.None;
              }
            DataRelation dr2;
            // The parent here is ListFormularyProdCostIndex. Its key FormularyProdCostIndexUid is
            // linked to the FormularyOrg column RelativeCostLimitFormularyStatusUid.
            if (table.DataSet.Relations["ListFormularyProdCostIndex*FormularyOrg.RelativeCostLimitFormularyStatusUid"] == null)
              if (table.DataSet.Tables.Contains("ListFormularyProdCostIndex"))
              {
               dr2 = table.DataSet.Relations.Add("ListFormularyProdCostIndex*FormularyOrg.RelativeCostLimitFormularyStatusUid"
                   , table.DataSet.Tables["ListFormularyProdCostIndex"].Columns["FormularyProdCostIndexUid"]
                   , table.DataSet.Tables["FormularyOrg"].Columns["RelativeCostLimitFormularyStatusUid"]);
               dr2.ChildKeyConstraint.UpdateRule=Rule.None;
               dr2.ChildKeyConstraint.DeleteRule=Rule.None;
              }
            DataRelation dr3;
            // This block and the four after it share ListFormularyProdFormuStat as parent. Each
            // relation name ends with its own child column, so the five never collide on the name
            // check.
            if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyOrg.UnlistedBrandFormularyStatusUid"] == null)
              if (table.DataSet.Tables.Contains("ListFormularyProdFormuStat"))
              {
               dr3 = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyOrg.UnlistedBrandFormularyStatusUid"
                   , table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"]
                   , table.DataSet.Tables["FormularyOrg"].Columns["UnlistedBrandFormularyStatusUid"]);
               dr3.ChildKeyConstraint.UpdateRule=Rule.None;
               dr3.ChildKeyConstraint.DeleteRule=Rule.None;
              }
            DataRelation dr4;
            if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyOrg.UnlistedBrandOTCFormularyStatusUid"] == null)
              if (table.DataSet.Tables.Contains("ListFormularyProdFormuStat"))
              {
               dr4 = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyOrg.UnlistedBrandOTCFormularyStatusUid"
                   , table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"]
                   , table.DataSet.Tables["FormularyOrg"].Columns["UnlistedBrandOTCFormularyStatusUid"]);
               dr4.ChildKeyConstraint.UpdateRule=Rule.None;
               dr4.ChildKeyConstraint.DeleteRule=Rule.None;
              }
            DataRelation dr5;
            if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyOrg.UnlistedGenericFormularyStatusUid"] == null)
              if (table.DataSet.Tables.Contains("ListFormularyProdFormuStat"))
              {
               dr5 = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyOrg.UnlistedGenericFormularyStatusUid"
                   , table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"]
                   , table.DataSet.Tables["FormularyOrg"].Columns["UnlistedGenericFormularyStatusUid"]);
               dr5.ChildKeyConstraint.UpdateRule=Rule.None;
               dr5.ChildKeyConstraint.DeleteRule=Rule.None;
              }
            DataRelation dr6;
            if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyOrg.UnlistedGenericOTCFormularyStatusUid"] == null)
              if (table.DataSet.Tables.Contains("ListFormularyProdFormuStat"))
              {
               dr6 = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyOrg.UnlistedGenericOTCFormularyStatusUid"
                   , table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"]
                   , table.DataSet.Tables["FormularyOrg"].Columns["UnlistedGenericOTCFormularyStatusUid"]);
               dr6.ChildKeyConstraint.UpdateRule=Rule.None;
               dr6.ChildKeyConstraint.DeleteRule=Rule.None;
              }
            DataRelation dr7;
            if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyOrg.UnlistedSuppliesFormularyStatusUid"] == null)
              if (table.DataSet.Tables.Contains("ListFormularyProdFormuStat"))
              {
               dr7 = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyOrg.UnlistedSuppliesFormularyStatusUid"
                   , table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"]
                   , table.DataSet.Tables["FormularyOrg"].Columns["UnlistedSuppliesFormularyStatusUid"]);
               dr7.ChildKeyConstraint.UpdateRule=Rule.None;
               dr7.ChildKeyConstraint.DeleteRule=Rule.None;
              }
        }

        /// <summary>
        /// Case-sensitive linear scan of the 28 column names. For example, "Name" returns true
        /// while "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
                if (s == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// The eight names listed are exactly the columns WriteBasicSchema leaves without an
        /// explicit AllowDBNull. Every other name, including unknown ones, is reported as not
        /// required.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
             case "FormularyOrgUid": return true;
             case "Inactive": return true;
             case "Name": return true;
             case "FormularyIdentifierUid": return true;
             case "FormularyVendorUid": return true;
             case "UserDefined": return true;
             case "ImportedVersion": return true;
             case "LastModifiedDate": return true;
                default: return false;
            }
        }

        /// <summary>
        /// No property is hidden, whatever name is passed.
        /// </summary>
        public override bool IsHidden(string propName)
        {
                return false;
        }

        /// <summary>
        /// Always false, consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
                return false;
        }

        /// <summary>
        /// Sizes exist only for the VARCHAR columns. For example, "State" gives 3 and "Name" gives
        /// 100. Guid, numeric, date and bit columns, the TEXT column Notes and unknown names all
        /// return -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID": return 25;
                case "Name": return 100;
                case "Address1": return 100;
                case "Address2": return 100;
                case "City": return 25;
                case "State": return 3;
                case "Zip": return 10;
                case "Country": return 25;
                case "PhoneNumber": return 22;
                case "SourceName": return 35;
                case "PayorID": return 100;
                case "FormularyID": return 10;
                default: return -1;
            }
        }

        /// <summary>
        /// No property has a scale, so every name yields -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// Only UserDefined has a precision, 3. Every other name yields -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined": return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// Every case, including the default, returns DateTimeBehavior.None. The named cases give
        /// the two date columns no different treatment.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastDownloadedDate": return DateTimeBehavior.None;
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns the SQL type name for each of the 28 columns. An unknown name throws
        /// ApplicationException, whereas GetPropertyType defers to the base and
        /// GetPropertyRelationInfo returns null.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "FormularyOrgUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Inactive": return "BIT";
                case "Name": return "VARCHAR";
                case "FormularyIdentifierUid": return "UNIQUEIDENTIFIER";
                case "Address1": return "VARCHAR";
                case "Address2": return "VARCHAR";
                case "City": return "VARCHAR";
                case "State": return "VARCHAR";
                case "Zip": return "VARCHAR";
                case "Country": return "VARCHAR";
                case "PhoneNumber": return "VARCHAR";
                case "FormularyVendorUid": return "UNIQUEIDENTIFIER";
                case "UnlistedBrandFormularyStatusUid": return "UNIQUEIDENTIFIER";
                case "UnlistedGenericFormularyStatusUid": return "UNIQUEIDENTIFIER";
                case "UnlistedBrandOTCFormularyStatusUid": return "UNIQUEIDENTIFIER";
                case "UnlistedGenericOTCFormularyStatusUid": return "UNIQUEIDENTIFIER";
                case "UnlistedSuppliesFormularyStatusUid": return "UNIQUEIDENTIFIER";
                case "RelativeCostLimitFormularyStatusUid": return "UNIQUEIDENTIFIER";
                case "LastDownloadedDate": return "DATETIME";
                case "SourceName": return "VARCHAR";
                case "PayorID": return "VARCHAR";
                case "FormularyID": return "VARCHAR";
                case "UserDefined": return "TINYINT";
                case "Notes": return "TEXT";
                case "ImportedVersion": return "BIGINT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Each CLR type matches the type given to the same column in WriteBasicSchema. Names not
        /// listed fall through to the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "FormularyOrgUid": return typeof(Guid);
                case "ExternalID": return typeof(String);
                case "Inactive": return typeof(Boolean);
                case "Name": return typeof(String);
                case "FormularyIdentifierUid": return typeof(Guid);
                case "Address1": return typeof(String);
                case "Address2": return typeof(String);
                case "City": return typeof(String);
                case "State": return typeof(String);
                case "Zip": return typeof(String);
                case "Country": return typeof(String);
                case "PhoneNumber": return typeof(String);
                case "FormularyVendorUid": return typeof(Guid);
                case "UnlistedBrandFormularyStatusUid": return typeof(Guid);
                case "UnlistedGenericFormularyStatusUid": return typeof(Guid);
                case "UnlistedBrandOTCFormularyStatusUid": return typeof(Guid);
                case "UnlistedGenericOTCFormularyStatusUid": return typeof(Guid);
                case "UnlistedSuppliesFormularyStatusUid": return typeof(Guid);
                case "RelativeCostLimitFormularyStatusUid": return typeof(Guid);
                case "LastDownloadedDate": return typeof(DateTime);
                case "SourceName": return typeof(String);
                case "PayorID": return typeof(String);
                case "FormularyID": return typeof(String);
                case "UserDefined": return typeof(Int16);
                case "Notes": return typeof(String);
                case "ImportedVersion": return typeof(Int64);
                case "LastModifiedByUid": return typeof(Guid);
                case "LastModifiedDate": return typeof(DateTime);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Keyed by the foreign-key column name rather than by relation name. Each call builds a
        /// new RelationInfo with the same arguments GetRelationInfos uses for that column.
        /// Non-foreign-key and unknown names return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "FormularyIdentifierUid": return new RelationInfo(Factory, typeof(ListFormularyIdentifier), typeof(FormularyOrg), "FormularyIdentifierUid", "FormularyIdentifierUid");
                case "FormularyVendorUid": return new RelationInfo(Factory, typeof(ListFormularyVendor), typeof(FormularyOrg), "FormularyVendorUid", "FormularyVendorUid");
                case "RelativeCostLimitFormularyStatusUid": return new RelationInfo(Factory, typeof(ListFormularyProdCostIndex), typeof(FormularyOrg), "FormularyProdCostIndexUid", "RelativeCostLimitFormularyStatusUid");
                case "UnlistedBrandFormularyStatusUid": return new RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedBrandFormularyStatusUid");
                case "UnlistedBrandOTCFormularyStatusUid": return new RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedBrandOTCFormularyStatusUid");
                case "UnlistedGenericFormularyStatusUid": return new RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedGenericFormularyStatusUid");
                case "UnlistedGenericOTCFormularyStatusUid": return new RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedGenericOTCFormularyStatusUid");
                case "UnlistedSuppliesFormularyStatusUid": return new RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedSuppliesFormularyStatusUid");
                default: return null;
            }
        }

        /// <summary>
        /// The switch has only a default case, so every property name, known or not, throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }



    }
}

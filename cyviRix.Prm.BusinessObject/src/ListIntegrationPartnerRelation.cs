/*
 * Describes the ListIntegrationPartner table to the Neo object framework and gives typed access to
 * its rows, in three classes. ListIntegrationPartnerMap holds the table's metadata: 22 columns
 * with their CLR and SQL types, sizes and required flags, a Guid primary key, and eleven
 * parent-child relations from IntegrationPartnerUid to a column of the same name in other tables.
 * ListIntegrationPartnerFactory wraps the framework's table factory for one ObjectContext, so
 * loads and queries come back as ListIntegrationPartner objects or typed lists instead of untyped
 * ones. ListIntegrationPartnerRelation does the same for the ListIntegrationPartner members
 * reached through a named relation of another entity object, handing them out in new lists. Column
 * and relation names repeat across the map's arrays and its name-matching methods, so a change to
 * a column or relation has to be made in each of them.
 */
namespace cyviRix.Prm.BusinessObject {
using System;
using Neo.Core;

/// <summary>
/// Typed wrapper over one named relation of an entity object whose members are
/// ListIntegrationPartner objects; each Get method creates a new list through the entity map
/// factory and has the base class fill it, so every call returns a separate list object; the
/// attribute keeps the class out of code coverage figures.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListIntegrationPartnerRelation : Neo.Framework.ObjectRelationBase<ListIntegrationPartner> {
    
    /// <summary>
    /// This overload passes no update or delete rule; the four-argument overload below passes them
    /// on.
    /// </summary>
    public ListIntegrationPartnerRelation(Neo.Core.IEntityObject eo, string aRelation) : 
            base(eo, aRelation) {
    }
    
    /// <summary>
    /// Same binding as the two-argument constructor, with the System.Data update and delete rules
    /// handed to the base class unchanged.
    /// </summary>
    public ListIntegrationPartnerRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
            base(eo, aRelation, updateRule, deleteRule) {
    }
    
    public Neo.Core.IEntityObjectList<ListIntegrationPartner> GetReadOnlyList() {
        // CreateEntityList<T> is cast to the typed list interface; if the factory ever returned an
        // object that doesn't implement IEntityObjectList<ListIntegrationPartner>, this line
        // throws InvalidCastException before anything is copied.
        Neo.Core.IEntityObjectList<ListIntegrationPartner> newList = ((Neo.Core.IEntityObjectList<ListIntegrationPartner>)(Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListIntegrationPartner>()));
        // The empty list goes to the base class, which fills it and makes it read-only; the object
        // returned is the same one passed in here.
        base.CopyToListAndMakeReadOnly(newList);
        return newList;
    }
    
    public Neo.Core.IEntityObjectList<ListIntegrationPartner> GetSortedList(string propName, Neo.Core.SortDirection dir) {
        Neo.Core.IEntityObjectList<ListIntegrationPartner> newList = ((Neo.Core.IEntityObjectList<ListIntegrationPartner>)(Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListIntegrationPartner>()));
        // Same create-then-fill pattern as GetReadOnlyList; the three GetSortedList overloads
        // differ only in how the sort key is given, here one property name with a direction.
        base.CopyToListAndSort(newList, propName, dir);
        return newList;
    }
    
    public Neo.Core.IEntityObjectList<ListIntegrationPartner> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
        Neo.Core.IEntityObjectList<ListIntegrationPartner> newList = ((Neo.Core.IEntityObjectList<ListIntegrationPartner>)(Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListIntegrationPartner>()));
        // Several property names, all sorted in the single direction dir.
        base.CopyToListAndSort(newList, propertyNames, dir);
        return newList;
    }
    
    public Neo.Core.IEntityObjectList<ListIntegrationPartner> GetSortedList(System.Collections.IComparer comparer) {
        Neo.Core.IEntityObjectList<ListIntegrationPartner> newList = ((Neo.Core.IEntityObjectList<ListIntegrationPartner>)(Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListIntegrationPartner>()));
        // Ordering is left entirely to the comparer; this overload takes no direction.
        base.CopyToListAndSort(newList, comparer);
        return newList;
    }
    
    public Neo.Core.IEntityObjectList<ListIntegrationPartner> Find(string qualifierFormat, params object[] parameters) {
        // Filters the relation's members with a qualifier string and values for its @
        // placeholders, then casts the untyped result of base.Find to the typed list, which throws
        // InvalidCastException if the result has another type.
        return ((Neo.Core.IEntityObjectList<ListIntegrationPartner>)(base.Find(qualifierFormat, parameters)));
    }
}

/// <summary>
/// Typed front for the ListIntegrationPartner table within one ObjectContext; the new modifiers
/// hide base members of the same name so callers get ListIntegrationPartner objects and typed lists
/// without casting.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListIntegrationPartnerFactory : Neo.Framework.ObjectFactoryTable<ListIntegrationPartner> {
    
    /// <summary>
    /// Every query and load of this factory goes through the context given here; ReplaceEntityList
    /// uses it directly through base.Context.
    /// </summary>
    public ListIntegrationPartnerFactory(Neo.Core.ObjectContext context) : 
            base(context) {
    }
    
    /// <summary>
    /// Takes the IntegrationPartnerUid value the new object is created with.
    /// </summary>
    public new ListIntegrationPartner CreateObject(System.Guid pkvalue) {
        return base.CreateObject(pkvalue);
    }
    
    /// <summary>
    /// Delegates to base.ReloadObject with the IntegrationPartnerUid key, not to a replace method.
    /// </summary>
    public new ListIntegrationPartner ReplaceObject(System.Guid arg0) {
        return base.ReloadObject(arg0);
    }
    
    /// <summary>
    /// Looks the object up by IntegrationPartnerUid through the base factory; the result when no
    /// row matches is decided there.
    /// </summary>
    public new ListIntegrationPartner FindObject(System.Guid arg0) {
        return base.FindObject(arg0);
    }
    
    public new Neo.Core.IEntityObjectList<ListIntegrationPartner> Find(Qualifier q) {
        // Typed pass-through for a qualifier that is already built.
        return base.Find(q);
    }
    
    public Neo.Core.IEntityObjectList<ListIntegrationPartner> Find(string qualifierFormat, params object[] parameters) {
        // Builds the Qualifier from a format string such as "Name = @Name" plus values for its
        // placeholders, then takes the same path as Find(Qualifier).
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return base.Find(q);
    }
    
    public Neo.Core.IEntityObjectList<ListIntegrationPartner> FetchEntityList(string sSPName, params object[] args) {
        // Runs the named stored procedure with args through FindStoredProcedure; the cast throws
        // InvalidCastException if the result is not a ListIntegrationPartner list.
        return ((Neo.Core.IEntityObjectList<ListIntegrationPartner>)(base.FindStoredProcedure(sSPName, args)));
    }
    
    public Neo.Core.IEntityObjectList<ListIntegrationPartner> FindAllObjects() {
        // Loads the table with no qualifier, so the size of the result follows the size of the
        // table.
        return ((Neo.Core.IEntityObjectList<ListIntegrationPartner>)(base.FindAllObjects()));
    }
    
    public Neo.Core.IEntityObjectList<ListIntegrationPartner> ReplaceEntityList(string sSPName, params object[] args) {
        // Goes through base.Context.ReplaceEntityList instead of the factory's own finders;
        // nothing in the call names ListIntegrationPartner, so the cast is the only check that the
        // result has that element type.
        return ((Neo.Core.IEntityObjectList<ListIntegrationPartner>)(base.Context.ReplaceEntityList(sSPName, args)));
    }
    
    /// <summary>
    /// Return a limited set of ListIntegrationPartner objects in the form of an entity list.
    /// </summary>
    /// <param name="qualifierFormat">Qualifier format - <i>similar</i> to a SQL "where" clause. Do not include
    /// the "where" keyword in this string.  A example of a possible qualifierFormat is:
    /// "IntegrationPartnerUid = @IntegrationPartnerUid"
    /// </param>
    /// <param name="parameters">format parameters - corresponds to the @IntegrationPartnerUid
    /// parameter above.</param>
    /// <returns>EntityList of ListIntegrationPartner objects.</returns>
    public Neo.Core.IEntityObjectList<ListIntegrationPartner> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
        // limit is passed to the base untouched alongside the formatted qualifier; what zero or a
        // negative limit does is decided by base.FindWithLimit.
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return ((Neo.Core.IEntityObjectList<ListIntegrationPartner>)(base.FindWithLimit(limit, q)));
    }
}

/// <summary>
/// Fixed schema description for the ListIntegrationPartner table: every answer comes from the
/// static arrays at the end of the class or from a chain of exact name comparisons, and the same 22
/// column names must agree across WriteBasicSchema, columns, attributes, IsRequired,
/// GetPropertyType and GetPropertyTypeName.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListIntegrationPartnerMap : Neo.Framework.EntityMap {
    
    public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
        // Creates the same list type that ObjectTypeList reports, so both members stay in step if
        // the list type changes.
        Neo.Framework.EntityObjectList<ListIntegrationPartner> newList = new Neo.Framework.EntityObjectList<ListIntegrationPartner>();
        // A null input yields an empty list instead of an exception; otherwise every item is added
        // in the order given.
        if ((list != null)) {
            newList.AddRange(list);
        }
        return newList;
    }
    
    public override System.Type ObjectType {
        get {
            return typeof(ListIntegrationPartner);
        }
    }
    
    public override System.Type ObjectTypeList {
        get {
            return typeof(Neo.Framework.EntityObjectList<ListIntegrationPartner>);
        }
    }
    
    public override string TableName {
        get {
            // WriteRelations looks this exact name up in the DataSet as the parent table of each
            // relation, so the two must match.
            return "ListIntegrationPartner";
        }
    }
    
    public override string[] PrimaryKeyColumns {
        get {
            // Returns the shared static array itself, not a copy, so writing into it would change
            // the key for every map instance; Columns, Attributes, Relations and LargeProperties
            // hand out their arrays the same way.
            return pkcolumns;
        }
    }
    
    public override string[] Columns {
        get {
            return columns;
        }
    }
    
    public override string[] Attributes {
        get {
            return attributes;
        }
    }
    
    public override string[] Relations {
        get {
            return relations;
        }
    }
    
    public override string[] LargeProperties {
        get {
            return largeProperties;
        }
    }
    
    public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
        get {
            // classMaps is null and ClassMapColumn also returns null; this map defines no class
            // map.
            return classMaps;
        }
    }
    
    public override bool IsView {
        get {
            // Marks a plain table: neither this nor IsUDFView is set, and the three Custom*Command
            // flags that follow are all false.
            return false;
        }
    }
    
    public override bool IsUDFView {
        get {
            return false;
        }
    }
    
    public override bool CustomUpdateCommand {
        get {
            return false;
        }
    }
    
    public override bool CustomInsertCommand {
        get {
            return false;
        }
    }
    
    public override bool CustomDeleteCommand {
        get {
            return false;
        }
    }
    
    public override string DatabaseSuffix {
        get {
            return "";
        }
    }
    
    public override string ClassMapColumn {
        get {
            return null;
        }
    }
    
    public override string[] UniqueIndexes {
        get {
            // The list is empty, and GetUniqueIndexColumns returns null for any name it is given.
            return uniqueindexes;
        }
    }
    
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
        return null;
    }
    
    public override System.Collections.Specialized.StringDictionary ExtendedProperties {
        get {
            // One static StringDictionary shared by all instances; it starts empty and nothing in
            // this class adds to it.
            return extendedProperties;
        }
    }
    
    protected override System.Collections.IDictionary GetRelationInfos() {
        // The Hashtable starts with capacity 11 for its 11 entries; each key equals an entry of
        // the relations array, and every RelationInfo joins IntegrationPartnerUid on this type to
        // the column of the same name on the child type.
        System.Collections.IDictionary t = new System.Collections.Hashtable(11);
        // Keys are the child type name followed by IntegrationPartner, so
        // RelProviderIntegrationPartner yields the doubled key
        // RelProviderIntegrationPartnerIntegrationPartner below.
        t.Add("CommunicationPreferenceIntegrationPartner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(CommunicationPreference), "IntegrationPartnerUid", "IntegrationPartnerUid", System.Data.Rule.None, System.Data.Rule.None));
        t.Add("HIEPatientIntegrationPartner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(HIEPatient), "IntegrationPartnerUid", "IntegrationPartnerUid", System.Data.Rule.None, System.Data.Rule.None));
        // Delete rule Cascade instead of None; WriteRelations gives the matching DataRelation the
        // same rule.
        t.Add("ListIntegrationPartnerTypeIntegrationPartner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(ListIntegrationPartnerType), "IntegrationPartnerUid", "IntegrationPartnerUid", System.Data.Rule.None, System.Data.Rule.Cascade));
        t.Add("OrganizationDirectoryIntegrationPartner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(OrganizationDirectory), "IntegrationPartnerUid", "IntegrationPartnerUid", System.Data.Rule.None, System.Data.Rule.None));
        t.Add("PatientCareManagementLogIntegrationPartner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(PatientCareManagementLog), "IntegrationPartnerUid", "IntegrationPartnerUid", System.Data.Rule.None, System.Data.Rule.None));
        t.Add("PatientPartnerTransactionIntegrationPartner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(PatientPartnerTransaction), "IntegrationPartnerUid", "IntegrationPartnerUid", System.Data.Rule.None, System.Data.Rule.None));
        t.Add("RelHL7PartnerPatientConsentIntegrationPartner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(RelHL7PartnerPatientConsent), "IntegrationPartnerUid", "IntegrationPartnerUid", System.Data.Rule.None, System.Data.Rule.None));
        // The second and last entry with a Cascade delete rule, again matched in WriteRelations.
        t.Add("RelIntegrationPartnerDirectAddressIntegrationPartner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(RelIntegrationPartnerDirectAddress), "IntegrationPartnerUid", "IntegrationPartnerUid", System.Data.Rule.None, System.Data.Rule.Cascade));
        t.Add("RelIntegrationPartnerServiceSiteIntegrationPartner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(RelIntegrationPartnerServiceSite), "IntegrationPartnerUid", "IntegrationPartnerUid", System.Data.Rule.None, System.Data.Rule.None));
        t.Add("RelProviderIntegrationPartnerIntegrationPartner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(RelProviderIntegrationPartner), "IntegrationPartnerUid", "IntegrationPartnerUid", System.Data.Rule.None, System.Data.Rule.None));
        t.Add("TransmissionConfigurationIntegrationPartner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(TransmissionConfiguration), "IntegrationPartnerUid", "IntegrationPartnerUid", System.Data.Rule.None, System.Data.Rule.None));
        return t;
    }
    
    public override Neo.Core.IPkInitializer GetPkInitializer() {
        // Returns a new NewGuidPkInitializer on every call.
        return new Neo.Framework.NewGuidPkInitializer();
    }
    
    /// <summary>
    /// Adds the 22 columns in the same order as the columns array; AllowDBNull is set true on
    /// exactly the eight columns that IsRequired reports as not required, and the others keep the
    /// DataColumn default.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table) {
        System.Data.DataColumn c;
        c = table.Columns.Add("IntegrationPartnerUid", typeof(System.Guid));
        // Unique on the key column; the PrimaryKey assignment at the end finds this column by
        // name, so renaming it means changing both places.
        c.Unique = true;
        c = table.Columns.Add("Name", typeof(string));
        c = table.Columns.Add("ExternalID", typeof(string));
        c.AllowDBNull = true;
        c = table.Columns.Add("FieldsEditorControlAQN", typeof(string));
        c.AllowDBNull = true;
        c = table.Columns.Add("ActivationHandlerAQN", typeof(string));
        c.AllowDBNull = true;
        c = table.Columns.Add("AdditionalOutboundXML", typeof(string));
        c.AllowDBNull = true;
        c = table.Columns.Add("Notes", typeof(string));
        c.AllowDBNull = true;
        c = table.Columns.Add("TestMode", typeof(bool));
        c = table.Columns.Add("Inactive", typeof(bool));
        // Typed short in the DataTable while GetPropertyTypeName gives TINYINT, in line with
        // GetPropertyType.
        c = table.Columns.Add("UserDefined", typeof(short));
        c = table.Columns.Add("OrganizationEditAQN", typeof(string));
        c.AllowDBNull = true;
        c = table.Columns.Add("ProviderEditAQN", typeof(string));
        c.AllowDBNull = true;
        c = table.Columns.Add("OrganizationEditDeleteAllowed", typeof(bool));
        c = table.Columns.Add("ProviderEditDeleteAllowed", typeof(bool));
        c = table.Columns.Add("SearchAvailable", typeof(bool));
        c = table.Columns.Add("ConsentStatus", typeof(short));
        c = table.Columns.Add("ConsentRequired", typeof(bool));
        c = table.Columns.Add("ConsentSharingProtection", typeof(bool));
        c = table.Columns.Add("UsesApi", typeof(bool));
        c = table.Columns.Add("AllowApiUse", typeof(bool));
        c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        // LastModifiedDate above is required while LastModifiedByUid here may be null.
        c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        c.AllowDBNull = true;
        // In ADO.NET a PrimaryKey column also becomes non-nullable and unique within the
        // DataTable.
        table.PrimaryKey = new System.Data.DataColumn[] {
                table.Columns["IntegrationPartnerUid"]};
    }
    
    /// <summary>
    /// Adds one DataRelation per child table already present in the DataSet, named
    /// ListIntegrationPartner*Child.IntegrationPartnerUid; each block checks the name first because
    /// adding a name that is already in the collection throws, so the method can run again after
    /// more tables are added and only fills in the missing relations. The parent table is read by
    /// name from table.DataSet, so the table passed in must belong to a DataSet that holds a table
    /// named ListIntegrationPartner.
    /// </summary>
    protected override void WriteRelations(System.Data.DataTable table) {
        if (((table.DataSet.Relations["ListIntegrationPartner*CommunicationPreference.IntegrationPartnerUid"] == null) 
                    && table.DataSet.Tables.Contains("CommunicationPreference"))) {
            // This Add overload also creates a foreign key constraint on the child table, which is
            // why ChildKeyConstraint is available to set right after.
            System.Data.DataRelation r = table.DataSet.Relations.Add("ListIntegrationPartner*CommunicationPreference.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["CommunicationPreference"].Columns["IntegrationPartnerUid"]);
            // Rule.None on update and delete: changing or deleting a parent row takes no action on
            // the matching child rows.
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (((table.DataSet.Relations["ListIntegrationPartner*HIEPatient.IntegrationPartnerUid"] == null) 
                    && table.DataSet.Tables.Contains("HIEPatient"))) {
            System.Data.DataRelation r = table.DataSet.Relations.Add("ListIntegrationPartner*HIEPatient.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["HIEPatient"].Columns["IntegrationPartnerUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (((table.DataSet.Relations["ListIntegrationPartner*ListIntegrationPartnerType.IntegrationPartnerUid"] == null) 
                    && table.DataSet.Tables.Contains("ListIntegrationPartnerType"))) {
            System.Data.DataRelation r = table.DataSet.Relations.Add("ListIntegrationPartner*ListIntegrationPartnerType.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["ListIntegrationPartnerType"].Columns["IntegrationPartnerUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            // Cascade: deleting a ListIntegrationPartner row in the DataSet also deletes its
            // ListIntegrationPartnerType rows.
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
        }
        if (((table.DataSet.Relations["ListIntegrationPartner*OrganizationDirectory.IntegrationPartnerUid"] == null) 
                    && table.DataSet.Tables.Contains("OrganizationDirectory"))) {
            System.Data.DataRelation r = table.DataSet.Relations.Add("ListIntegrationPartner*OrganizationDirectory.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["OrganizationDirectory"].Columns["IntegrationPartnerUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (((table.DataSet.Relations["ListIntegrationPartner*PatientCareManagementLog.IntegrationPartnerUid"] == null) 
                    && table.DataSet.Tables.Contains("PatientCareManagementLog"))) {
            System.Data.DataRelation r = table.DataSet.Relations.Add("ListIntegrationPartner*PatientCareManagementLog.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["PatientCareManagementLog"].Columns["IntegrationPartnerUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (((table.DataSet.Relations["ListIntegrationPartner*PatientPartnerTransaction.IntegrationPartnerUid"] == null) 
                    && table.DataSet.Tables.Contains("PatientPartnerTransaction"))) {
            System.Data.DataRelation r = table.DataSet.Relations.Add("ListIntegrationPartner*PatientPartnerTransaction.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["PatientPartnerTransaction"].Columns["IntegrationPartnerUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (((table.DataSet.Relations["ListIntegrationPartner*RelHL7PartnerPatientConsent.IntegrationPartnerUid"] == null) 
                    && table.DataSet.Tables.Contains("RelHL7PartnerPatientConsent"))) {
            System.Data.DataRelation r = table.DataSet.Relations.Add("ListIntegrationPartner*RelHL7PartnerPatientConsent.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["RelHL7PartnerPatientConsent"].Columns["IntegrationPartnerUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (((table.DataSet.Relations["ListIntegrationPartner*RelIntegrationPartnerDirectAddress.IntegrationPartnerUid"] == null) 
                    && table.DataSet.Tables.Contains("RelIntegrationPartnerDirectAddress"))) {
            System.Data.DataRelation r = table.DataSet.Relations.Add("ListIntegrationPartner*RelIntegrationPartnerDirectAddress.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["RelIntegrationPartnerDirectAddress"].Columns["IntegrationPartnerUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            // Cascade here too, so deleting a parent row removes its
            // RelIntegrationPartnerDirectAddress rows within the DataSet.
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
        }
        if (((table.DataSet.Relations["ListIntegrationPartner*RelIntegrationPartnerServiceSite.IntegrationPartnerUid"] == null) 
                    && table.DataSet.Tables.Contains("RelIntegrationPartnerServiceSite"))) {
            System.Data.DataRelation r = table.DataSet.Relations.Add("ListIntegrationPartner*RelIntegrationPartnerServiceSite.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["RelIntegrationPartnerServiceSite"].Columns["IntegrationPartnerUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        if (((table.DataSet.Relations["ListIntegrationPartner*RelProviderIntegrationPartner.IntegrationPartnerUid"] == null) 
                    && table.DataSet.Tables.Contains("RelProviderIntegrationPartner"))) {
            System.Data.DataRelation r = table.DataSet.Relations.Add("ListIntegrationPartner*RelProviderIntegrationPartner.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["RelProviderIntegrationPartner"].Columns["IntegrationPartnerUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
        // As with every block, a DataSet without a TransmissionConfiguration table simply gets no
        // relation and no error.
        if (((table.DataSet.Relations["ListIntegrationPartner*TransmissionConfiguration.IntegrationPartnerUid"] == null) 
                    && table.DataSet.Tables.Contains("TransmissionConfiguration"))) {
            System.Data.DataRelation r = table.DataSet.Relations.Add("ListIntegrationPartner*TransmissionConfiguration.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["TransmissionConfiguration"].Columns["IntegrationPartnerUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
    }
    
    /// <summary>
    /// Linear scan of the columns array with case-sensitive ordinal equality: "name" returns false
    /// although "Name" is a column, and a null propName returns false.
    /// </summary>
    public override bool HasColumn(string propName) {
        string[] tempArray1 = columns;
        for (int tempVar1 = 0; (tempVar1 < tempArray1.Length); tempVar1 = (tempVar1 + 1)) {
            string col = tempArray1[tempVar1];
            if ((col == propName)) {
                return true;
            }
        }
        return false;
    }
    
    /// <summary>
    /// 14 names return true; the other 8 columns and any unknown name return false rather than
    /// throwing, unlike GetPropertyTypeName.
    /// </summary>
    public override bool IsRequired(string propName) {
        if ((propName == "IntegrationPartnerUid")) {
            return true;
        }
        else if ((propName == "Name")) {
            return true;
        }
        else if ((propName == "TestMode")) {
            return true;
        }
        else if ((propName == "Inactive")) {
            return true;
        }
        else if ((propName == "UserDefined")) {
            return true;
        }
        else if ((propName == "OrganizationEditDeleteAllowed")) {
            return true;
        }
        else if ((propName == "ProviderEditDeleteAllowed")) {
            return true;
        }
        else if ((propName == "SearchAvailable")) {
            return true;
        }
        else if ((propName == "ConsentStatus")) {
            return true;
        }
        else if ((propName == "ConsentRequired")) {
            return true;
        }
        else if ((propName == "ConsentSharingProtection")) {
            return true;
        }
        else if ((propName == "UsesApi")) {
            return true;
        }
        else if ((propName == "AllowApiUse")) {
            return true;
        }
        else if ((propName == "LastModifiedDate")) {
            return true;
        }
        else {
            return false;
        }
    }
    
    /// <summary>
    /// No property is hidden, and none is large either, in line with the empty largeProperties
    /// array, even the TEXT columns AdditionalOutboundXML and Notes.
    /// </summary>
    public override bool IsHidden(string propName) {
        return false;
    }
    
    public override bool IsLargeProperty(string propName) {
        return false;
    }
    
    /// <summary>
    /// Sizes are given only for the six VARCHAR columns: 250 for Name, 25 for ExternalID and 512
    /// for each AQN column; TEXT columns, non-string columns and unknown names all get -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
        if ((propName == "Name")) {
            return 250;
        }
        else if ((propName == "ExternalID")) {
            return 25;
        }
        else if ((propName == "FieldsEditorControlAQN")) {
            return 512;
        }
        else if ((propName == "ActivationHandlerAQN")) {
            return 512;
        }
        else if ((propName == "OrganizationEditAQN")) {
            return 512;
        }
        else if ((propName == "ProviderEditAQN")) {
            return 512;
        }
        else {
            return -1;
        }
    }
    
    public override int GetPropertyScale(string propName) {
        // -1 for every name; no column has a scale.
        return -1;
    }
    
    public override int GetPropertyPrecision(string propName) {
        // 3 and 5 match the digit counts of the largest TINYINT value (255) and the largest
        // SMALLINT value (32767); every other name gets -1.
        if ((propName == "UserDefined")) {
            return 3;
        }
        else if ((propName == "ConsentStatus")) {
            return 5;
        }
        else {
            return -1;
        }
    }
    
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
        // Both branches return None, so every property, LastModifiedDate included, gets
        // DateTimeBehavior.None.
        if ((propName == "LastModifiedDate")) {
            return Neo.Core.DateTimeBehavior.None;
        }
        else {
            return Neo.Core.DateTimeBehavior.None;
        }
    }
    
    /// <summary>
    /// Maps each column to its SQL type name; an unknown name throws ApplicationException, so "Foo"
    /// gives the message "Unable to find property Foo", while GetPropertyType defers to the base
    /// for the same input.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
        if ((propName == "IntegrationPartnerUid")) {
            return "UNIQUEIDENTIFIER";
        }
        else if ((propName == "Name")) {
            return "VARCHAR";
        }
        else if ((propName == "ExternalID")) {
            return "VARCHAR";
        }
        else if ((propName == "FieldsEditorControlAQN")) {
            return "VARCHAR";
        }
        else if ((propName == "ActivationHandlerAQN")) {
            return "VARCHAR";
        }
        else if ((propName == "AdditionalOutboundXML")) {
            return "TEXT";
        }
        else if ((propName == "Notes")) {
            return "TEXT";
        }
        else if ((propName == "TestMode")) {
            return "BIT";
        }
        else if ((propName == "Inactive")) {
            return "BIT";
        }
        else if ((propName == "UserDefined")) {
            // TINYINT here, while GetPropertyType and the DataTable column use short for
            // UserDefined.
            return "TINYINT";
        }
        else if ((propName == "OrganizationEditAQN")) {
            return "VARCHAR";
        }
        else if ((propName == "ProviderEditAQN")) {
            return "VARCHAR";
        }
        else if ((propName == "OrganizationEditDeleteAllowed")) {
            return "BIT";
        }
        else if ((propName == "ProviderEditDeleteAllowed")) {
            return "BIT";
        }
        else if ((propName == "SearchAvailable")) {
            return "BIT";
        }
        else if ((propName == "ConsentStatus")) {
            return "SMALLINT";
        }
        else if ((propName == "ConsentRequired")) {
            return "BIT";
        }
        else if ((propName == "ConsentSharingProtection")) {
            return "BIT";
        }
        else if ((propName == "UsesApi")) {
            return "BIT";
        }
        else if ((propName == "AllowApiUse")) {
            return "BIT";
        }
        else if ((propName == "LastModifiedDate")) {
            return "DATETIME";
        }
        else if ((propName == "LastModifiedByUid")) {
            return "UNIQUEIDENTIFIER";
        }
        else {
            throw new System.ApplicationException(("Unable to find property " 
                            + propName));
        }
    }
    
    /// <summary>
    /// CLR types agree column for column with WriteBasicSchema; names outside the 22 fall through
    /// to base.GetPropertyType instead of throwing.
    /// </summary>
    public override System.Type GetPropertyType(string propName) {
        if ((propName == "IntegrationPartnerUid")) {
            return typeof(System.Guid);
        }
        else if ((propName == "Name")) {
            return typeof(string);
        }
        else if ((propName == "ExternalID")) {
            return typeof(string);
        }
        else if ((propName == "FieldsEditorControlAQN")) {
            return typeof(string);
        }
        else if ((propName == "ActivationHandlerAQN")) {
            return typeof(string);
        }
        else if ((propName == "AdditionalOutboundXML")) {
            return typeof(string);
        }
        else if ((propName == "Notes")) {
            return typeof(string);
        }
        else if ((propName == "TestMode")) {
            return typeof(bool);
        }
        else if ((propName == "Inactive")) {
            return typeof(bool);
        }
        else if ((propName == "UserDefined")) {
            return typeof(short);
        }
        else if ((propName == "OrganizationEditAQN")) {
            return typeof(string);
        }
        else if ((propName == "ProviderEditAQN")) {
            return typeof(string);
        }
        else if ((propName == "OrganizationEditDeleteAllowed")) {
            return typeof(bool);
        }
        else if ((propName == "ProviderEditDeleteAllowed")) {
            return typeof(bool);
        }
        else if ((propName == "SearchAvailable")) {
            return typeof(bool);
        }
        else if ((propName == "ConsentStatus")) {
            return typeof(short);
        }
        else if ((propName == "ConsentRequired")) {
            return typeof(bool);
        }
        else if ((propName == "ConsentSharingProtection")) {
            return typeof(bool);
        }
        else if ((propName == "UsesApi")) {
            return typeof(bool);
        }
        else if ((propName == "AllowApiUse")) {
            return typeof(bool);
        }
        else if ((propName == "LastModifiedDate")) {
            return typeof(System.DateTime);
        }
        else if ((propName == "LastModifiedByUid")) {
            return typeof(System.Guid);
        }
        else {
            return base.GetPropertyType(propName);
        }
    }
    
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
        // Returns null for every name, including the names in the relations array.
        return null;
    }
    
    public override string GetXmlPropertyRootName(string propName) {
        // Throws for every name, so no property of this map has an XML root name.
        throw new System.ApplicationException(("Unable to find property " 
                        + propName));
    }
    /// <summary>
    /// Single-column key, the same column that WriteBasicSchema makes the DataTable's PrimaryKey.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {
            "IntegrationPartnerUid"};
    /// <summary>
    /// All 22 column names in schema order; HasColumn searches this array and Columns hands it out
    /// directly.
    /// </summary>
    private static readonly string[] columns = new string[] {
            "IntegrationPartnerUid",
            "Name",
            "ExternalID",
            "FieldsEditorControlAQN",
            "ActivationHandlerAQN",
            "AdditionalOutboundXML",
            "Notes",
            "TestMode",
            "Inactive",
            "UserDefined",
            "OrganizationEditAQN",
            "ProviderEditAQN",
            "OrganizationEditDeleteAllowed",
            "ProviderEditDeleteAllowed",
            "SearchAvailable",
            "ConsentStatus",
            "ConsentRequired",
            "ConsentSharingProtection",
            "UsesApi",
            "AllowApiUse",
            "LastModifiedDate",
            "LastModifiedByUid"};
    /// <summary>
    /// Same 22 names in the same order as columns; a column added to one array has to be added to
    /// the other.
    /// </summary>
    private static readonly string[] attributes = new string[] {
            "IntegrationPartnerUid",
            "Name",
            "ExternalID",
            "FieldsEditorControlAQN",
            "ActivationHandlerAQN",
            "AdditionalOutboundXML",
            "Notes",
            "TestMode",
            "Inactive",
            "UserDefined",
            "OrganizationEditAQN",
            "ProviderEditAQN",
            "OrganizationEditDeleteAllowed",
            "ProviderEditDeleteAllowed",
            "SearchAvailable",
            "ConsentStatus",
            "ConsentRequired",
            "ConsentSharingProtection",
            "UsesApi",
            "AllowApiUse",
            "LastModifiedDate",
            "LastModifiedByUid"};
    /// <summary>
    /// The 11 relation names, equal to the keys built in GetRelationInfos and to the child tables
    /// checked in WriteRelations.
    /// </summary>
    private static readonly string[] relations = new string[] {
            "CommunicationPreferenceIntegrationPartner",
            "HIEPatientIntegrationPartner",
            "ListIntegrationPartnerTypeIntegrationPartner",
            "OrganizationDirectoryIntegrationPartner",
            "PatientCareManagementLogIntegrationPartner",
            "PatientPartnerTransactionIntegrationPartner",
            "RelHL7PartnerPatientConsentIntegrationPartner",
            "RelIntegrationPartnerDirectAddressIntegrationPartner",
            "RelIntegrationPartnerServiceSiteIntegrationPartner",
            "RelProviderIntegrationPartnerIntegrationPartner",
            "TransmissionConfigurationIntegrationPartner"};
    /// <summary>
    /// Empty arrays rather than null, so UniqueIndexes and LargeProperties can be iterated without
    /// a null check.
    /// </summary>
    private static readonly string[] uniqueindexes = new string[0];
    private static readonly string[] largeProperties = new string[0];
    /// <summary>
    /// Shared by every instance through ExtendedProperties, so an entry added by one caller is seen
    /// by all.
    /// </summary>
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    /// <summary>
    /// Null rather than an empty dictionary; ClassMaps passes this null straight to its callers.
    /// </summary>
    private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
}
}

/*
 * Maps the MessageERxRefillRequest entity onto a table of the same name for the Neo persistence
 * framework, and gives typed wrappers for loading and listing these entities.
 * MessageERxRefillRequestFactory turns a Guid key or a qualifier format string into the object[]
 * or Qualifier its base class expects, then casts the untyped results back to the entity list
 * type. MessageERxRefillRequestRelation copies the entities reachable through one named relation
 * into a new list made by the context's entity map factory. MessageERxRefillRequestMap holds
 * static metadata (names, SQL and .NET types, sizes, required flags, foreign keys) and writes it
 * into an ADO.NET DataTable and its DataSet's relations. WriteRelations looks up columns that
 * WriteBasicSchema adds, so the basic schema must be written first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// ExcludeFromCodeCoverage only keeps this type out of code coverage reports and has no effect
    /// at run time.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageERxRefillRequestRelation : ObjectRelationBase<MessageERxRefillRequest>
    {
        /// <summary>
        /// Both constructors pass the owning entity and the relation name straight to the base. The
        /// second one also hands over explicit update and delete rules, which the first leaves to
        /// the base class.
        /// </summary>
        public MessageERxRefillRequestRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public MessageERxRefillRequestRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// Each call builds a new, separate list through ObjectContext.EntityMapFactory before
        /// copying, so two calls never return the same list instance.
        /// </summary>
        public IEntityObjectList<MessageERxRefillRequest> GetReadOnlyList()
        {
            // The list comes from the context's factory rather than from a direct constructor, so
            // its concrete type is whatever that factory makes for this entity.
            IEntityObjectList<MessageERxRefillRequest> reList = ObjectContext.EntityMapFactory.CreateEntityList<MessageERxRefillRequest>();
            CopyToListAndMakeReadOnly(reList);
            return reList;
        }
        /// <summary>
        /// All three GetSortedList overloads follow one pattern: make a new empty list, then have
        /// the base copy the related objects into it sorted by one property name, by several names
        /// in order, or by a caller-supplied IComparer.
        /// </summary>
        public IEntityObjectList<MessageERxRefillRequest> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<MessageERxRefillRequest> reList = ObjectContext.EntityMapFactory.CreateEntityList<MessageERxRefillRequest>();
            CopyToListAndSort(reList, propName, dir);
            return reList;
        }
        public IEntityObjectList<MessageERxRefillRequest> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<MessageERxRefillRequest> reList = ObjectContext.EntityMapFactory.CreateEntityList<MessageERxRefillRequest>();
            CopyToListAndSort(reList, propertyNames, dir);
            return reList;
        }
        public IEntityObjectList<MessageERxRefillRequest> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<MessageERxRefillRequest> reList = ObjectContext.EntityMapFactory.CreateEntityList<MessageERxRefillRequest>();
            CopyToListAndSort(reList, comparer);
            return reList;
        }
        /// <summary>
        /// Hides the base Find with a typed signature. The base result is cast, so an
        /// InvalidCastException is thrown if the base returns a list of another type.
        /// </summary>
        public IEntityObjectList<MessageERxRefillRequest> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<MessageERxRefillRequest>)base.Find(qualifierFormat, parameters); }
    }

#pragma warning disable 1591

    /// <summary>
    /// Typed front end over ObjectFactoryTable. Each method only reshapes its arguments or casts
    /// the result; all loading is done by the base class or the context.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageERxRefillRequestFactory : ObjectFactoryTable<MessageERxRefillRequest>
    {
        public MessageERxRefillRequestFactory(ObjectContext context) : base(context) { }
        /// <summary>
        /// The table has exactly one primary key column, MessageUid, so every key-based call wraps
        /// a single Guid in a one-element object[] in key-column order.
        /// </summary>
        public MessageERxRefillRequest CreateObject(Guid pkvalue) { return base.CreateObject(new object[] { pkvalue }); }
        /// <summary>
        /// Despite its name, this calls base.ReloadObject with the same one-element key array used
        /// by CreateObject and FindObject.
        /// </summary>
        public MessageERxRefillRequest ReplaceObject(Guid arg0) { return base.ReloadObject(new object[] { arg0 }); }
        /// <summary>
        /// this.FindObject(object[]) does not recurse into this method. An object[] cannot convert
        /// to Guid, so overload resolution picks the base overload that takes a key array.
        /// </summary>
        public MessageERxRefillRequest FindObject(Guid arg0)
        {
            return this.FindObject(new object[] { arg0 });
        }
        /// <summary>
        /// Passes an already built Qualifier through unchanged; the base already returns the typed
        /// list, so no cast is needed here.
        /// </summary>
        public IEntityObjectList<MessageERxRefillRequest> Find(Qualifier q) { return base.Find(q); }
        public IEntityObjectList<MessageERxRefillRequest> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are combined into one Qualifier before any
            // query runs; FindWithLimit builds its qualifier the same way.
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public IEntityObjectList<MessageERxRefillRequest> FetchEntityList(string sSPName, params object[] args)
        {
            // FindStoredProcedure runs the named stored procedure with args in the given order;
            // the untyped result is cast to the entity list type.
            return (IEntityObjectList<MessageERxRefillRequest>)FindStoredProcedure(sSPName, args);
        }
        /// <summary>
        /// Loads every row of the table, with no qualifier or limit, and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<MessageERxRefillRequest> FindAllObjects() { return (IEntityObjectList<MessageERxRefillRequest>)base.FindAllObjects(); }
        /// <summary>
        /// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
        /// factory base, though it takes the same procedure name and argument shape.
        /// </summary>
        public IEntityObjectList<MessageERxRefillRequest> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<MessageERxRefillRequest>)Context.ReplaceEntityList(sSPName, args); }
        /// <summary>
        /// The limit is passed through as given, together with the formatted qualifier; this method
        /// applies no check of its own on its value.
        /// </summary>
        public IEntityObjectList<MessageERxRefillRequest> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<MessageERxRefillRequest>)base.FindWithLimit(limit, q);
        }
    }

    /// <summary>
    /// Static description of the MessageERxRefillRequest table. The static arrays below are shared
    /// by every instance, and the overrides read from them or answer per property name.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageERxRefillRequestMap : EntityMap
    {
        /// <summary>
        /// The single key column. It must match the PrimaryKey set in WriteBasicSchema and the Guid
        /// key the factory wraps.
        /// </summary>
        private static readonly string[] pkcolumns = new String[] { "MessageUid"};
        /// <summary>
        /// Holds 26 names. The attributes array repeats them in the same order, so every property
        /// name equals its column name, and WriteBasicSchema adds the same 26 columns in this
        /// order.
        /// </summary>
        private static readonly string[] columns = new String[] { "MessageUid", "Body", "eRxInboundUid", "eRxOutboundUid", "AcceptRefillRequest", "eRxMessageDenyReasonUid", "ResponseComment", "VisitUid", "RelVisitMedicationUid", "DAW", "RefillQuantity", "MessageID", "ProviderUid", "RespondingProviderUid", "MasterPharmacyUid", "MessageReceived", "MessageXML", "SubmitByUid", "SupervisingProviderUid", "ServiceSiteUid", "RelatesToMessageID", "RxReferenceNumber", "PrescriberOrderNumber", "OutboundRequestXML", "LastModifiedDate", "LastModifiedByUid"};
        private static readonly string[] attributes = new string[] { "MessageUid", "Body", "eRxInboundUid", "eRxOutboundUid", "AcceptRefillRequest", "eRxMessageDenyReasonUid", "ResponseComment", "VisitUid", "RelVisitMedicationUid", "DAW", "RefillQuantity", "MessageID", "ProviderUid", "RespondingProviderUid", "MasterPharmacyUid", "MessageReceived", "MessageXML", "SubmitByUid", "SupervisingProviderUid", "ServiceSiteUid", "RelatesToMessageID", "RxReferenceNumber", "PrescriberOrderNumber", "OutboundRequestXML", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// These 12 names are exactly the keys added in GetRelationInfos; adding a relation means
        /// updating both places.
        /// </summary>
        private static readonly string[] relations = new string[] { "eRxInbound", "eRxOutbound", "eRxMessageDenyReason", "MasterPharmacy", "Message", "SubmitBy", "Provider", "RelVisitMedication", "RespondingProvider", "ServiceSite", "SupervisingProvider", "Visit"};
        /// <summary>
        /// Both arrays are empty. This matches GetUniqueIndexColumns returning null and
        /// IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        /// <summary>
        /// One empty dictionary shared by all instances; ExtendedProperties returns this same
        /// object each time.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Left null, like ClassMapColumn, so no subtype mapping is declared for this table.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input yields an empty list. Otherwise every item is added in enumeration order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) { EntityObjectList<MessageERxRefillRequest> listImpl = new EntityObjectList<MessageERxRefillRequest>(); if (list != null) listImpl.AddRange(list); return listImpl; }
        public override System.Type ObjectType { get { return typeof(MessageERxRefillRequest); } }
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<MessageERxRefillRequest>); } }
        public override string TableName { get { return "MessageERxRefillRequest"; } }
        /// <summary>
        /// These getters return the static arrays themselves, not copies, so a change made through
        /// one is seen by every caller of the map.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Builds 12 relation descriptions keyed by relation name, with the Hashtable sized for
        /// exactly those 12. Hashtable.Add throws ArgumentException on a repeated key, so each name
        /// must appear once. In most entries the first type is the referenced table and
        /// MessageERxRefillRequest holds the foreign key column named last.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary ht = new Hashtable(12);
            // Here both key columns share one name, eRxInboundUid. In the Person and Provider
            // entries the referenced column, PersonUid, differs from the local column name.
            ht.Add("eRxInbound", new RelationInfo(Factory, typeof(eRxInbound), typeof(MessageERxRefillRequest), "eRxInboundUid", "eRxInboundUid"));
            ht.Add("eRxOutbound", new RelationInfo(Factory, typeof(eRxOutbound), typeof(MessageERxRefillRequest), "eRxOutboundUid", "eRxOutboundUid"));
            ht.Add("eRxMessageDenyReason", new RelationInfo(Factory, typeof(ListeRxMessageDenyReason), typeof(MessageERxRefillRequest), "eRxMessageDenyReasonUid", "eRxMessageDenyReasonUid"));
            ht.Add("MasterPharmacy", new RelationInfo(Factory, typeof(MasterPharmacy), typeof(MessageERxRefillRequest), "MasterPharmacyUid", "MasterPharmacyUid"));
            // Direction is reversed here: MessageERxRefillRequest comes first and Message second,
            // joined on MessageUid on both sides, with update rule None and delete rule Cascade.
            // This matches the DataRelation that WriteRelations adds for Message.
            ht.Add("Message", new RelationInfo(Factory, typeof(MessageERxRefillRequest), typeof(Message), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));
            // The SubmitByUid column holds a Person's PersonUid. Provider, RespondingProvider and
            // SupervisingProvider all point at Provider.PersonUid from different columns, so each
            // is identified by its own key name.
            ht.Add("SubmitBy", new RelationInfo(Factory, typeof(Person), typeof(MessageERxRefillRequest), "PersonUid", "SubmitByUid"));
            ht.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(MessageERxRefillRequest), "PersonUid", "ProviderUid"));
            ht.Add("RelVisitMedication", new RelationInfo(Factory, typeof(RelVisitMedication), typeof(MessageERxRefillRequest), "RelVisitMedicationUid", "RelVisitMedicationUid"));
            ht.Add("RespondingProvider", new RelationInfo(Factory, typeof(Provider), typeof(MessageERxRefillRequest), "PersonUid", "RespondingProviderUid"));
            ht.Add("ServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(MessageERxRefillRequest), "ServiceSiteUid", "ServiceSiteUid"));
            ht.Add("SupervisingProvider", new RelationInfo(Factory, typeof(Provider), typeof(MessageERxRefillRequest), "PersonUid", "SupervisingProviderUid"));
            ht.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(MessageERxRefillRequest), "VisitUid", "VisitUid"));
            return ht;
        }

        /// <summary>
        /// A new NewGuidPkInitializer is created per call; it serves the single Guid key column
        /// MessageUid.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

        /// <summary>
        /// Column types here agree with GetPropertyType except OutboundRequestXML, which is stored
        /// as String while GetPropertyType reports eRxRequestXML.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dataColumn;
            // Unique is set here; assigning PrimaryKey at the end also makes this column unique
            // and non-null.
            dataColumn = table.Columns.Add("MessageUid", typeof(Guid)); dataColumn.Unique = true;
            dataColumn = table.Columns.Add("Body", typeof(String)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("eRxInboundUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("eRxOutboundUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            // The SQL type is TINYINT (0 to 255). That range fits Int16 but not a signed byte, so
            // Int16 holds every value; for example, 200 is kept as is.
            dataColumn = table.Columns.Add("AcceptRefillRequest", typeof(Int16)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("eRxMessageDenyReasonUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("ResponseComment", typeof(String)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("VisitUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("RelVisitMedicationUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("DAW", typeof(Boolean)); dataColumn.AllowDBNull = true;
            // RefillQuantity and LastModifiedDate are the only columns besides MessageUid without
            // an explicit AllowDBNull = true; IsRequired reports these three as required.
            dataColumn = table.Columns.Add("RefillQuantity", typeof(Int16));
            dataColumn = table.Columns.Add("MessageID", typeof(String)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("ProviderUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("RespondingProviderUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("MasterPharmacyUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("MessageReceived", typeof(String)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("MessageXML", typeof(String)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("SubmitByUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("SupervisingProviderUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("ServiceSiteUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("RelatesToMessageID", typeof(String)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("RxReferenceNumber", typeof(String)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("PrescriberOrderNumber", typeof(String)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("OutboundRequestXML", typeof(String)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            // Setting PrimaryKey requires the column to exist already, so it comes after every
            // Add; ADO.NET then enforces non-null, unique MessageUid values within the table.
            table.PrimaryKey = new DataColumn[] { table.Columns["MessageUid"] };
        }

        /// <summary>
        /// Each block adds one DataRelation named "ParentTable*ChildTable.ChildColumn", but only if
        /// that name is not in the DataSet yet and the other table is loaded. Without the name
        /// check, Relations.Add would throw DuplicateNameException when this runs again on the same
        /// DataSet. Without the table check, Tables[...] would return null and the column lookup
        /// would throw NullReferenceException. table.DataSet must not be null.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            if (table.DataSet.Relations["eRxInbound*MessageERxRefillRequest.eRxInboundUid"] == null && table.DataSet.Tables.Contains("eRxInbound"))
            {
                // Relations.Add with two columns also creates the foreign key constraint, which is
                // why ChildKeyConstraint can be set on the next lines without a null check.
                DataRelation relation = table.DataSet.Relations.Add("eRxInbound*MessageERxRefillRequest.eRxInboundUid", table.DataSet.Tables["eRxInbound"].Columns["eRxInboundUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["eRxInboundUid"]);
                // With Rule.None, changing or deleting an eRxInbound row takes no action on the
                // refill request rows that reference it.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["eRxOutbound*MessageERxRefillRequest.eRxOutboundUid"] == null && table.DataSet.Tables.Contains("eRxOutbound"))
            {
                DataRelation relation = table.DataSet.Relations.Add("eRxOutbound*MessageERxRefillRequest.eRxOutboundUid", table.DataSet.Tables["eRxOutbound"].Columns["eRxOutboundUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["eRxOutboundUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListeRxMessageDenyReason*MessageERxRefillRequest.eRxMessageDenyReasonUid"] == null && table.DataSet.Tables.Contains("ListeRxMessageDenyReason"))
            {
                DataRelation relation = table.DataSet.Relations.Add("ListeRxMessageDenyReason*MessageERxRefillRequest.eRxMessageDenyReasonUid", table.DataSet.Tables["ListeRxMessageDenyReason"].Columns["eRxMessageDenyReasonUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["eRxMessageDenyReasonUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["MasterPharmacy*MessageERxRefillRequest.MasterPharmacyUid"] == null && table.DataSet.Tables.Contains("MasterPharmacy"))
            {
                DataRelation relation = table.DataSet.Relations.Add("MasterPharmacy*MessageERxRefillRequest.MasterPharmacyUid", table.DataSet.Tables["MasterPharmacy"].Columns["MasterPharmacyUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["MasterPharmacyUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // This block only checks for the Message table because MessageERxRefillRequest is the
            // parent here and is the table being written.
            if (table.DataSet.Relations["MessageERxRefillRequest*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
            {
                DataRelation relation = table.DataSet.Relations.Add("MessageERxRefillRequest*Message.MessageUid", table.DataSet.Tables["MessageERxRefillRequest"].Columns["MessageUid"], table.DataSet.Tables["Message"].Columns["MessageUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Cascade means that deleting a MessageERxRefillRequest row from the DataSet also
                // deletes the Message rows with the same MessageUid.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["Person*MessageERxRefillRequest.SubmitByUid"] == null && table.DataSet.Tables.Contains("Person"))
            {
                DataRelation relation = table.DataSet.Relations.Add("Person*MessageERxRefillRequest.SubmitByUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["SubmitByUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // This and two later blocks all reference Provider.PersonUid. Because each name ends
            // with its own child column, all three can coexist, and all three are skipped while
            // the Provider table is missing.
            if (table.DataSet.Relations["Provider*MessageERxRefillRequest.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                DataRelation relation = table.DataSet.Relations.Add("Provider*MessageERxRefillRequest.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["ProviderUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["RelVisitMedication*MessageERxRefillRequest.RelVisitMedicationUid"] == null && table.DataSet.Tables.Contains("RelVisitMedication"))
            {
                DataRelation relation = table.DataSet.Relations.Add("RelVisitMedication*MessageERxRefillRequest.RelVisitMedicationUid", table.DataSet.Tables["RelVisitMedication"].Columns["RelVisitMedicationUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["RelVisitMedicationUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["Provider*MessageERxRefillRequest.RespondingProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                DataRelation relation = table.DataSet.Relations.Add("Provider*MessageERxRefillRequest.RespondingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["RespondingProviderUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListServiceSite*MessageERxRefillRequest.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
            {
                DataRelation relation = table.DataSet.Relations.Add("ListServiceSite*MessageERxRefillRequest.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["ServiceSiteUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["Provider*MessageERxRefillRequest.SupervisingProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                DataRelation relation = table.DataSet.Relations.Add("Provider*MessageERxRefillRequest.SupervisingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["SupervisingProviderUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["Visit*MessageERxRefillRequest.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
            {
                DataRelation relation = table.DataSet.Relations.Add("Visit*MessageERxRefillRequest.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["VisitUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive ordinal comparison against the 26 column names: "MessageUid"
        /// gives true, "messageuid" gives false, and null gives false because no entry is null.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string str in MessageERxRefillRequestMap.columns)
            {
                if(str == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A null name falls to the default and gives false, because a switch on a null string
        /// matches no case.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName) {
                case "MessageUid": return true;
                case "RefillQuantity": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }
        /// <summary>
        /// IsHidden, IsLargeProperty and GetPropertyScale each have only a default branch, so they
        /// answer false or -1 for every name, known or not.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName) {
                default: return false;
            }
        }
        public override bool IsLargeProperty(string propName)
        {
            switch (propName) {
                default: return false;
            }
        }
        /// <summary>
        /// Only the four VARCHAR columns have a size, 50. Every other name, including TEXT and XML
        /// columns, non-string columns and unknown names, gets -1 rather than an exception.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName) {
                case "MessageID": return 50;
                case "RelatesToMessageID": return 50;
                case "RxReferenceNumber": return 50;
                case "PrescriberOrderNumber": return 50;
                default: return -1;
            }
        }
        public override int GetPropertyScale(string propName)
        {
            switch (propName) {
                default: return -1;
            }
        }
        /// <summary>
        /// Precision counts decimal digits of the largest value: TINYINT reaches 255, which is 3
        /// digits, and SMALLINT reaches 32767, which is 5 digits. Other names get -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName) {
                case "AcceptRefillRequest": return 3;
                case "RefillQuantity": return 5;
                default: return -1;
            }
        }
        /// <summary>
        /// Both branches return DateTimeBehavior.None, so LastModifiedDate behaves like any other
        /// name.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName) {
                case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
                default: return Neo.Core.DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Returns the SQL type name. An unknown or differently cased name throws
        /// ApplicationException here, whereas GetPropertyType defers to the base and
        /// GetPropertyMaxSize returns -1.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName) {
                case "MessageUid": return "UNIQUEIDENTIFIER";
                case "Body": return "TEXT";
                case "eRxInboundUid": return "UNIQUEIDENTIFIER";
                case "eRxOutboundUid": return "UNIQUEIDENTIFIER";
                case "AcceptRefillRequest": return "TINYINT";
                case "eRxMessageDenyReasonUid": return "UNIQUEIDENTIFIER";
                case "ResponseComment": return "TEXT";
                case "VisitUid": return "UNIQUEIDENTIFIER";
                case "RelVisitMedicationUid": return "UNIQUEIDENTIFIER";
                case "DAW": return "BIT";
                case "RefillQuantity": return "SMALLINT";
                case "MessageID": return "VARCHAR";
                case "ProviderUid": return "UNIQUEIDENTIFIER";
                case "RespondingProviderUid": return "UNIQUEIDENTIFIER";
                case "MasterPharmacyUid": return "UNIQUEIDENTIFIER";
                case "MessageReceived": return "TEXT";
                // MessageXML and OutboundRequestXML both have SQL type XML, but only
                // OutboundRequestXML has a typed .NET class and a root name in
                // GetXmlPropertyRootName.
                case "MessageXML": return "XML";
                case "SubmitByUid": return "UNIQUEIDENTIFIER";
                case "SupervisingProviderUid": return "UNIQUEIDENTIFIER";
                case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
                case "RelatesToMessageID": return "VARCHAR";
                case "RxReferenceNumber": return "VARCHAR";
                case "PrescriberOrderNumber": return "VARCHAR";
                case "OutboundRequestXML": return "XML";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName) {
                case "MessageUid": return typeof(Guid);
                case "Body": return typeof(String);
                case "eRxInboundUid": return typeof(Guid);
                case "eRxOutboundUid": return typeof(Guid);
                case "AcceptRefillRequest": return typeof(Int16);
                case "eRxMessageDenyReasonUid": return typeof(Guid);
                case "ResponseComment": return typeof(String);
                case "VisitUid": return typeof(Guid);
                case "RelVisitMedicationUid": return typeof(Guid);
                case "DAW": return typeof(Boolean);
                case "RefillQuantity": return typeof(Int16);
                case "MessageID": return typeof(String);
                case "ProviderUid": return typeof(Guid);
                case "RespondingProviderUid": return typeof(Guid);
                case "MasterPharmacyUid": return typeof(Guid);
                case "MessageReceived": return typeof(String);
                case "MessageXML": return typeof(String);
                case "SubmitByUid": return typeof(Guid);
                case "SupervisingProviderUid": return typeof(Guid);
                case "ServiceSiteUid": return typeof(Guid);
                case "RelatesToMessageID": return typeof(String);
                case "RxReferenceNumber": return typeof(String);
                case "PrescriberOrderNumber": return typeof(String);
                // This is the one property whose reported .NET type differs from its DataTable
                // column type, String.
                case "OutboundRequestXML": return typeof(eRxRequestXML);
                case "LastModifiedDate": return typeof(DateTime);
                case "LastModifiedByUid": return typeof(Guid);
                // Unknown names are left to the base class instead of throwing, unlike
                // GetPropertyTypeName.
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns a new RelationInfo on every call for the 11 foreign key columns, with the same
        /// arguments as the matching GetRelationInfos entry. Any other name gets null, including
        /// MessageUid (whose Message relation exists only in GetRelationInfos) and
        /// LastModifiedByUid.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName) {
                case "eRxInboundUid": return new RelationInfo(Factory, typeof(eRxInbound), typeof(MessageERxRefillRequest), "eRxInboundUid", "eRxInboundUid");
                case "eRxOutboundUid": return new RelationInfo(Factory, typeof(eRxOutbound), typeof(MessageERxRefillRequest), "eRxOutboundUid", "eRxOutboundUid");
                case "eRxMessageDenyReasonUid": return new RelationInfo(Factory, typeof(ListeRxMessageDenyReason), typeof(MessageERxRefillRequest), "eRxMessageDenyReasonUid", "eRxMessageDenyReasonUid");
                case "MasterPharmacyUid": return new RelationInfo(Factory, typeof(MasterPharmacy), typeof(MessageERxRefillRequest), "MasterPharmacyUid", "MasterPharmacyUid");
                case "SubmitByUid": return new RelationInfo(Factory, typeof(Person), typeof(MessageERxRefillRequest), "PersonUid", "SubmitByUid");
                case "ProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(MessageERxRefillRequest), "PersonUid", "ProviderUid");
                case "RelVisitMedicationUid": return new RelationInfo(Factory, typeof(RelVisitMedication), typeof(MessageERxRefillRequest), "RelVisitMedicationUid", "RelVisitMedicationUid");
                case "RespondingProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(MessageERxRefillRequest), "PersonUid", "RespondingProviderUid");
                case "ServiceSiteUid": return new RelationInfo(Factory, typeof(ListServiceSite), typeof(MessageERxRefillRequest), "ServiceSiteUid", "ServiceSiteUid");
                case "SupervisingProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(MessageERxRefillRequest), "PersonUid", "SupervisingProviderUid");
                case "VisitUid": return new RelationInfo(Factory, typeof(Visit), typeof(MessageERxRefillRequest), "VisitUid", "VisitUid");
                default: return (RelationInfo)null;
            }
        }

        /// <summary>
        /// Only OutboundRequestXML has a root name. Every other name throws ApplicationException,
        /// including MessageXML even though its SQL type is also XML.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                case "OutboundRequestXML": return eRxRequestXMLBase.RootName;
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
#pragma warning restore 1591

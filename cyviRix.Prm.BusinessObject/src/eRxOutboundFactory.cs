/*
 * Describes how eRxOutbound entities map onto the eRxOutbound table and gives typed entry points
 * for loading them. eRxOutboundFactory wraps its base factory's key, qualifier, stored-procedure
 * and limit lookups. It turns a Guid key into a one-element key array and casts untyped results
 * back to IEntityObjectList<eRxOutbound>. eRxOutboundMap holds the static schema: 30 column names,
 * one Guid primary key, twelve named relations, and per-property answers on type, SQL type name,
 * required flag, size and date behavior, all keyed by the exact property name. Its
 * WriteBasicSchema builds the DataTable columns, and WriteRelations then links that table to
 * related tables already in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed front end over ObjectFactoryTable for eRxOutbound. Every member forwards to a
    /// base-class or context call and adds only key wrapping, qualifier formatting or a result
    /// cast, so what happens on missing rows or bad queries is decided by those calls.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxOutboundFactory : ObjectFactoryTable<eRxOutbound>
    {
        /// <summary>
        /// The context is handed straight to the base factory; this class keeps no state of its
        /// own.
        /// </summary>
        public eRxOutboundFactory(ObjectContext context)
          : base(context)
        {
        }

        /// <summary>
        /// The single Guid key becomes a one-element array, matching the single eRxOutboundUid
        /// entry in eRxOutboundMap's PrimaryKeyColumns.
        /// </summary>
        public eRxOutbound CreateObject(Guid pkvalue)
        { return base.CreateObject(new object[] { pkvalue }); }

        /// <summary>
        /// Forwards to the base ReloadObject, not to a create or find call, with the key wrapped
        /// the same way as in CreateObject.
        /// </summary>
        public eRxOutbound ReplaceObject(Guid arg0)
        { return base.ReloadObject(new object[] { arg0 }); }

        /// <summary>
        /// Passing an object[] makes this resolve to the inherited array overload rather than
        /// recurse into itself, because the Guid-typed overload cannot accept an array.
        /// </summary>
        public eRxOutbound FindObject(Guid arg0)
        { return FindObject(new object[] { arg0 }); }

        /// <summary>
        /// Exposes the base Find with a typed list result; the string-format overload below funnels
        /// into this one.
        /// </summary>
        public IEntityObjectList<eRxOutbound> Find(Qualifier q)
        { return base.Find(q); }

        public IEntityObjectList<eRxOutbound> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format builds the qualifier from the format string and positional
            // parameters; if it throws, Find is never reached.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return Find(qualifier);
        }

        /// <summary>
        /// The stored procedure result comes back untyped. Casting through object lets the compiler
        /// accept the conversion and defers the check to run time: a result that is not an
        /// IEntityObjectList&lt;eRxOutbound&gt; throws InvalidCastException, while null passes
        /// through as null.
        /// </summary>
        public IEntityObjectList<eRxOutbound> FetchEntityList(string sSPName, params object[] args)
        { return (IEntityObjectList<eRxOutbound>)(object)FindStoredProcedure(sSPName, args); }

        /// <summary>
        /// Same cast-through-object pattern as FetchEntityList, applied to the base FindAllObjects
        /// result.
        /// </summary>
        public IEntityObjectList<eRxOutbound> FindAllObjects()
        { return (IEntityObjectList<eRxOutbound>)(object)base.FindAllObjects(); }

        /// <summary>
        /// Unlike FetchEntityList, which goes through this factory's FindStoredProcedure, this
        /// hands the procedure name and arguments to the context's ReplaceEntityList, then casts
        /// the result the same way.
        /// </summary>
        public IEntityObjectList<eRxOutbound> ReplaceEntityList(string sSPName, params object[] args)
        { return (IEntityObjectList<eRxOutbound>)(object)Context.ReplaceEntityList(sSPName, args); }

        public IEntityObjectList<eRxOutbound> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Formatting happens first, so the limit and the built qualifier reach
            // FindWithLimit(int, Qualifier) together. The limit is passed through unchecked, so
            // zero or negative values mean whatever that overload makes of them.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<eRxOutbound>)(object)FindWithLimit(limit, qualifier);
        }
    }

    /// <summary>
    /// Static description of the eRxOutbound table for the mapping framework. Lookups by property
    /// name are case-sensitive switches or string comparisons, so a name must match the spelling in
    /// the columns array exactly. For example, "processed" is reported as not required, and
    /// GetPropertyTypeName throws for it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxOutboundMap : EntityMap
    {
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A new EntityObjectList<eRxOutbound> is made on each call, so the result is never the
            // input object. A null input gives an empty list rather than null.
            EntityObjectList<eRxOutbound> ret = new EntityObjectList<eRxOutbound>();
            if (list != null)
            {
                ret.AddRange(list);
            }
            return ret;
        }

        /// <summary>
        /// ObjectType and ObjectTypeList agree with CreateEntityList, which builds exactly the list
        /// type that ObjectTypeList reports.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(eRxOutbound); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<eRxOutbound>); }
        }

        /// <summary>
        /// WriteRelations spells eRxOutbound as literals in its DataSet table lookups and relation
        /// names. Changing TableName alone leaves those pointing at the old name.
        /// </summary>
        public override string TableName
        {
            get { return @"eRxOutbound"; }
        }

        /// <summary>
        /// Returns the shared static array itself, not a copy. The same holds for Columns,
        /// Attributes, Relations, LargeProperties and UniqueIndexes, so callers must not write into
        /// these arrays.
        /// </summary>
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

        /// <summary>
        /// The view flag, the UDF view flag and the three custom-command flags are all constant
        /// false for this table.
        /// </summary>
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
            get { return @""; }
        }

        /// <summary>
        /// Returns null, in line with the null classMaps field, so no class-map column is named.
        /// </summary>
        public override string ClassMapColumn
        { get { return null; } }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for every index name, not an empty array. Because uniqueindexes is empty,
        /// this map offers no index names to ask about.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// The dictionary is shared and empty, and this class never fills it. It is static and
        /// mutable, so anything added through this property is seen by every eRxOutboundMap
        /// instance.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Builds a new table of all twelve relations on each call. The first nine link this
        /// entity's foreign-key properties to their parent types. The last three name child types
        /// whose eRxOutboundUid points back here. Keys match the relations array, and the type and
        /// column order matches WriteRelations, parent first: for Provider, the parent column is
        /// PersonUid and the child column is ProviderUid.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 12 matches the twelve Add calls. Hashtable.Add throws ArgumentException on
            // a repeated key, so each relation name must stay unique.
            IDictionary relationInfos = new Hashtable(12);
            relationInfos.Add(@"eRxMessageType", new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxOutbound), "eRxMessageTypeUid", "eRxMessageTypeUid"));
            relationInfos.Add(@"Pharmacy", new RelationInfo(Factory, typeof(ListPharmacy), typeof(eRxOutbound), "PharmacyUid", "PharmacyUid"));
            relationInfos.Add(@"PharmacyClearinghouse", new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxOutbound), "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"));
            // Provider and SubmitBy both key on a PersonUid parent column but through different
            // local columns, ProviderUid and SubmitByUid. The relation name, not the parent
            // column, is what tells them apart.
            relationInfos.Add(@"Provider", new RelationInfo(Factory, typeof(Provider), typeof(eRxOutbound), "PersonUid", "ProviderUid"));
            relationInfos.Add(@"RelVisitMedication", new RelationInfo(Factory, typeof(RelVisitMedication), typeof(eRxOutbound), "RelVisitMedicationUid", "RelVisitMedicationUid"));
            relationInfos.Add(@"SIGDetail", new RelationInfo(Factory, typeof(SIGDetail), typeof(eRxOutbound), "SIGDetailUid", "SIGDetailUid"));
            relationInfos.Add(@"SubmitBy", new RelationInfo(Factory, typeof(Person), typeof(eRxOutbound), "PersonUid", "SubmitByUid"));
            relationInfos.Add(@"TransmissionConfiguration", new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eRxOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid"));
            relationInfos.Add(@"Visit", new RelationInfo(Factory, typeof(Visit), typeof(eRxOutbound), "VisitUid", "VisitUid"));
            // The child-side entries pass Rule.None for both update and delete explicitly. This
            // matches the rules WriteRelations sets on the same three DataSet relations.
            relationInfos.Add(@"MessageERxRefillRequesteRxOutbound", new RelationInfo(Factory, typeof(eRxOutbound), typeof(MessageERxRefillRequest), "eRxOutboundUid", "eRxOutboundUid", Rule.None, Rule.None));
            relationInfos.Add(@"MessageRxeRxOutbound", new RelationInfo(Factory, typeof(eRxOutbound), typeof(MessageRx), "eRxOutboundUid", "eRxOutboundUid", Rule.None, Rule.None));
            relationInfos.Add(@"VieweRxOutboundModifiedUsereRxOutbound", new RelationInfo(Factory, typeof(eRxOutbound), typeof(VieweRxOutboundModifiedUser), "eRxOutboundUid", "eRxOutboundUid", Rule.None, Rule.None));
            return relationInfos;
        }

        /// <summary>
        /// Returns a new initializer on each call. The key column eRxOutboundUid is Guid-typed in
        /// WriteBasicSchema, GetPropertyType and GetPropertyTypeName alike.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the 30 columns in the same order as the columns array, then sets the primary key.
        /// The columns with no AllowDBNull line are exactly the eight that IsRequired reports as
        /// required. AllowDBNull already defaults to true on a new DataColumn, so only the key
        /// column ends up rejecting DBNull, through the primary key.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            // Unique is set before the key; assigning PrimaryKey at the end also makes this column
            // unique and non-nullable.
            dc = table.Columns.Add("eRxOutboundUid", typeof(Guid));
            dc.Unique = true;
            dc = table.Columns.Add("ProviderUid", typeof(Guid));
            dc = table.Columns.Add("PharmacyClearinghouseUid", typeof(Guid));
            dc = table.Columns.Add("PharmacyUid", typeof(Guid));
            dc = table.Columns.Add("VisitUid", typeof(Guid));
            // Each AllowDBNull assignment applies to the column just added, because dc is
            // reassigned on every Add.
            dc.AllowDBNull = true;
            dc = table.Columns.Add("RelVisitMedicationUid", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("SIGDetailUid", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("eRxMessageTypeUid", typeof(Guid));
            // MessageXML, MessageSent and SendResponse are plain string columns here, although
            // GetPropertyTypeName reports them as TEXT. The DataTable carries only CLR types and
            // nullability.
            dc = table.Columns.Add("MessageXML", typeof(string));
            dc = table.Columns.Add("MessageSent", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("SendResponse", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Processed", typeof(bool));
            dc = table.Columns.Add("Successful", typeof(bool));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("RelatesToMessageID", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("SubmitByUid", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("RequestXML", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("RequestNCPDP", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ResponseXML", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ResponseNCPDP", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ProcessStatus", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("TransmissionConfigurationUid", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("OrderNumber", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("OrderDateTime", typeof(DateTime));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("DigitalSignatureDigestValue", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("DigitalSignatureSignatureValue", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("DigitalSignatureX509Data", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("PatientUid", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ServiceSiteUid", typeof(Guid));
            dc.AllowDBNull = true;
            // Setting PrimaryKey last requires the column to exist already. A table that already
            // holds duplicate or null key values makes this assignment throw.
            table.PrimaryKey = new DataColumn[] { table.Columns["eRxOutboundUid"] };
        }

        /// <summary>
        /// Works through table.DataSet, so the table must already belong to a DataSet under the
        /// name eRxOutbound; otherwise the lookups fail. Each block has two guards. The relation
        /// name must be absent, so a second call adds nothing. The other table must already be in
        /// the DataSet, so a relation to a table added later appears only if this runs again after
        /// that table arrives.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // Write relations
            DataRelation dr;
            // Relation names follow Parent*Child.ChildColumn. Relations[name] returns null when no
            // relation has that name, and that test prevents a duplicate Add. Without the Contains
            // check, Tables[...] would return null and the Columns access would throw.
            if ((table.DataSet.Relations["ListeRxMessageType*eRxOutbound.eRxMessageTypeUid"] == null) && table.DataSet.Tables.Contains("ListeRxMessageType"))
            {
                // Relations.Add with two columns also creates constraints: a unique constraint on
                // the parent column and a foreign key on the child column. That foreign key is the
                // ChildKeyConstraint whose rules are set next.
                dr = table.DataSet.Relations.Add("ListeRxMessageType*eRxOutbound.eRxMessageTypeUid", table.DataSet.Tables["ListeRxMessageType"].Columns["eRxMessageTypeUid"], table.DataSet.Tables["eRxOutbound"].Columns["eRxMessageTypeUid"]);
                // Rule.None on update and delete means changing or deleting a parent row takes no
                // action on the linked eRxOutbound rows.
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListPharmacy*eRxOutbound.PharmacyUid"] == null) && table.DataSet.Tables.Contains("ListPharmacy"))
            {
                dr = table.DataSet.Relations.Add("ListPharmacy*eRxOutbound.PharmacyUid", table.DataSet.Tables["ListPharmacy"].Columns["PharmacyUid"], table.DataSet.Tables["eRxOutbound"].Columns["PharmacyUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListPharmacyClearinghouse*eRxOutbound.PharmacyClearinghouseUid"] == null) && table.DataSet.Tables.Contains("ListPharmacyClearinghouse"))
            {
                dr = table.DataSet.Relations.Add("ListPharmacyClearinghouse*eRxOutbound.PharmacyClearinghouseUid", table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"], table.DataSet.Tables["eRxOutbound"].Columns["PharmacyClearinghouseUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["Provider*eRxOutbound.ProviderUid"] == null) && table.DataSet.Tables.Contains("Provider"))
            {
                // The parent column is Provider.PersonUid, not ProviderUid, while the eRxOutbound
                // side keeps its own ProviderUid name. This matches the Provider RelationInfo.
                dr = table.DataSet.Relations.Add("Provider*eRxOutbound.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["eRxOutbound"].Columns["ProviderUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["RelVisitMedication*eRxOutbound.RelVisitMedicationUid"] == null) && table.DataSet.Tables.Contains("RelVisitMedication"))
            {
                dr = table.DataSet.Relations.Add("RelVisitMedication*eRxOutbound.RelVisitMedicationUid", table.DataSet.Tables["RelVisitMedication"].Columns["RelVisitMedicationUid"], table.DataSet.Tables["eRxOutbound"].Columns["RelVisitMedicationUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                // Uses Cascade, unlike the other parents: deleting a RelVisitMedication row in the
                // DataSet also deletes every eRxOutbound row that references it.
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if ((table.DataSet.Relations["SIGDetail*eRxOutbound.SIGDetailUid"] == null) && table.DataSet.Tables.Contains("SIGDetail"))
            {
                dr = table.DataSet.Relations.Add("SIGDetail*eRxOutbound.SIGDetailUid", table.DataSet.Tables["SIGDetail"].Columns["SIGDetailUid"], table.DataSet.Tables["eRxOutbound"].Columns["SIGDetailUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["Person*eRxOutbound.SubmitByUid"] == null) && table.DataSet.Tables.Contains("Person"))
            {
                // A second relation into a person key: Person.PersonUid links to SubmitByUid,
                // while Provider.PersonUid links to ProviderUid above.
                dr = table.DataSet.Relations.Add("Person*eRxOutbound.SubmitByUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["eRxOutbound"].Columns["SubmitByUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["TransmissionConfiguration*eRxOutbound.TransmissionConfigurationUid"] == null) && table.DataSet.Tables.Contains("TransmissionConfiguration"))
            {
                dr = table.DataSet.Relations.Add("TransmissionConfiguration*eRxOutbound.TransmissionConfigurationUid", table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"], table.DataSet.Tables["eRxOutbound"].Columns["TransmissionConfigurationUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                // Uses SetNull: deleting a TransmissionConfiguration row in the DataSet sets
                // TransmissionConfigurationUid to DBNull on its eRxOutbound rows, which
                // WriteBasicSchema allows for this column.
                dr.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
            if ((table.DataSet.Relations["Visit*eRxOutbound.VisitUid"] == null) && table.DataSet.Tables.Contains("Visit"))
            {
                dr = table.DataSet.Relations.Add("Visit*eRxOutbound.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["eRxOutbound"].Columns["VisitUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // From here on, this table is the parent. Each child table's eRxOutboundUid column
            // references this table's primary key, so Add also places a unique constraint on
            // eRxOutboundUid, which is already unique.
            if ((table.DataSet.Relations["eRxOutbound*MessageERxRefillRequest.eRxOutboundUid"] == null) && table.DataSet.Tables.Contains("MessageERxRefillRequest"))
            {
                dr = table.DataSet.Relations.Add("eRxOutbound*MessageERxRefillRequest.eRxOutboundUid", table.DataSet.Tables["eRxOutbound"].Columns["eRxOutboundUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["eRxOutboundUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["eRxOutbound*MessageRx.eRxOutboundUid"] == null) && table.DataSet.Tables.Contains("MessageRx"))
            {
                dr = table.DataSet.Relations.Add("eRxOutbound*MessageRx.eRxOutboundUid", table.DataSet.Tables["eRxOutbound"].Columns["eRxOutboundUid"], table.DataSet.Tables["MessageRx"].Columns["eRxOutboundUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["eRxOutbound*VieweRxOutboundModifiedUser.eRxOutboundUid"] == null) && table.DataSet.Tables.Contains("VieweRxOutboundModifiedUser"))
            {
                dr = table.DataSet.Relations.Add("eRxOutbound*VieweRxOutboundModifiedUser.eRxOutboundUid", table.DataSet.Tables["eRxOutbound"].Columns["eRxOutboundUid"], table.DataSet.Tables["VieweRxOutboundModifiedUser"].Columns["eRxOutboundUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear, ordinal, case-sensitive scan of the 30 column names. "OrderNumber" gives true,
        /// while "ordernumber" and a relation name such as "Provider" give false. A null propName
        /// gives false, since no entry is null.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string str in columns)
            {
                if (str == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Exactly eight names are required. Every other string, including unknown names and
        /// relation names, falls through to false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "eRxOutboundUid":
                    return true;
                case "ProviderUid":
                    return true;
                case "PharmacyClearinghouseUid":
                    return true;
                case "PharmacyUid":
                    return true;
                case "eRxMessageTypeUid":
                    return true;
                case "MessageXML":
                    return true;
                case "Processed":
                    return true;
                case "LastModifiedDate":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Constant false for every name, like IsLargeProperty below, which is consistent with the
        /// empty largeProperties array.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Only the two VARCHAR columns carry a size, 35 each. Every other name gets -1, including
        /// the TEXT and XML columns and unknown names. For example, an OrderNumber of 36 characters
        /// exceeds the reported 35.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "RelatesToMessageID":
                    return 35;
                case "OrderNumber":
                    return 35;
            };
            return -1;
        }

        /// <summary>
        /// Scale is -1 for every name, as is precision below; GetPropertyType lists no decimal
        /// column.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Only OrderDateTime and LastModifiedDate, the two DateTime columns, are DateOnly. Any
        /// other name, known or not, gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "OrderDateTime":
                    return DateTimeBehavior.DateOnly;
                case "LastModifiedDate":
                    return DateTimeBehavior.DateOnly;
            };
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Maps each of the 30 columns to a SQL type name. Unlike GetPropertyType, which falls back
        /// to the base class, this throws ApplicationException naming the property for an unknown
        /// name. RequestXML and ResponseXML are XML while the other long strings are TEXT, though
        /// all of them are string in GetPropertyType.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "eRxOutboundUid":
                    return "UNIQUEIDENTIFIER";
                case "ProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "PharmacyClearinghouseUid":
                    return "UNIQUEIDENTIFIER";
                case "PharmacyUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "RelVisitMedicationUid":
                    return "UNIQUEIDENTIFIER";
                case "SIGDetailUid":
                    return "UNIQUEIDENTIFIER";
                case "eRxMessageTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "MessageXML":
                    return "TEXT";
                case "MessageSent":
                    return "TEXT";
                case "SendResponse":
                    return "TEXT";
                case "Processed":
                    return "BIT";
                case "Successful":
                    return "BIT";
                case "RelatesToMessageID":
                    return "VARCHAR";
                case "SubmitByUid":
                    return "UNIQUEIDENTIFIER";
                case "RequestXML":
                    return "XML";
                case "RequestNCPDP":
                    return "TEXT";
                case "ResponseXML":
                    return "XML";
                case "ResponseNCPDP":
                    return "TEXT";
                case "ProcessStatus":
                    return "TEXT";
                case "TransmissionConfigurationUid":
                    return "UNIQUEIDENTIFIER";
                case "OrderNumber":
                    return "VARCHAR";
                case "OrderDateTime":
                    return "DATETIME";
                case "DigitalSignatureDigestValue":
                    return "TEXT";
                case "DigitalSignatureSignatureValue":
                    return "TEXT";
                case "DigitalSignatureX509Data":
                    return "TEXT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "ServiceSiteUid":
                    return "UNIQUEIDENTIFIER";
            };
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Returns the same CLR type that WriteBasicSchema gives each column; the two must be kept
        /// in step when a column changes type.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "eRxOutboundUid":
                    return typeof(Guid);
                case "ProviderUid":
                    return typeof(Guid);
                case "PharmacyClearinghouseUid":
                    return typeof(Guid);
                case "PharmacyUid":
                    return typeof(Guid);
                case "VisitUid":
                    return typeof(Guid);
                case "RelVisitMedicationUid":
                    return typeof(Guid);
                case "SIGDetailUid":
                    return typeof(Guid);
                case "eRxMessageTypeUid":
                    return typeof(Guid);
                case "MessageXML":
                    return typeof(string);
                case "MessageSent":
                    return typeof(string);
                case "SendResponse":
                    return typeof(string);
                case "Processed":
                    return typeof(bool);
                case "Successful":
                    return typeof(bool);
                case "RelatesToMessageID":
                    return typeof(string);
                case "SubmitByUid":
                    return typeof(Guid);
                case "RequestXML":
                    return typeof(string);
                case "RequestNCPDP":
                    return typeof(string);
                case "ResponseXML":
                    return typeof(string);
                case "ResponseNCPDP":
                    return typeof(string);
                case "ProcessStatus":
                    return typeof(string);
                case "TransmissionConfigurationUid":
                    return typeof(Guid);
                case "OrderNumber":
                    return typeof(string);
                case "OrderDateTime":
                    return typeof(DateTime);
                case "DigitalSignatureDigestValue":
                    return typeof(string);
                case "DigitalSignatureSignatureValue":
                    return typeof(string);
                case "DigitalSignatureX509Data":
                    return typeof(string);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "PatientUid":
                    return typeof(Guid);
                case "ServiceSiteUid":
                    return typeof(Guid);
            }
            // Names outside the 30 columns go to the base map, so relation names and misspellings
            // get the base answer instead of an exception.
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Builds a new RelationInfo on each call for the nine foreign-key columns, with the same
        /// arguments as the matching GetRelationInfos entries. The primary key, the plain data
        /// columns and any other name return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "eRxMessageTypeUid":
                    return new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxOutbound), "eRxMessageTypeUid", "eRxMessageTypeUid");
                case "PharmacyUid":
                    return new RelationInfo(Factory, typeof(ListPharmacy), typeof(eRxOutbound), "PharmacyUid", "PharmacyUid");
                case "PharmacyClearinghouseUid":
                    return new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxOutbound), "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");
                case "ProviderUid":
                    return new RelationInfo(Factory, typeof(Provider), typeof(eRxOutbound), "PersonUid", "ProviderUid");
                case "RelVisitMedicationUid":
                    return new RelationInfo(Factory, typeof(RelVisitMedication), typeof(eRxOutbound), "RelVisitMedicationUid", "RelVisitMedicationUid");
                case "SIGDetailUid":
                    return new RelationInfo(Factory, typeof(SIGDetail), typeof(eRxOutbound), "SIGDetailUid", "SIGDetailUid");
                case "SubmitByUid":
                    return new RelationInfo(Factory, typeof(Person), typeof(eRxOutbound), "PersonUid", "SubmitByUid");
                case "TransmissionConfigurationUid":
                    return new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eRxOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid");
                case "VisitUid":
                    return new RelationInfo(Factory, typeof(Visit), typeof(eRxOutbound), "VisitUid", "VisitUid");
            };
            return null;
        }

        /// <summary>
        /// Throws for every name, including existing columns such as RequestXML, so no caller can
        /// get a value from it for this entity.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Takes no arguments; all mapping data lives in the static fields below, shared by every
        /// instance.
        /// </summary>
        public eRxOutboundMap()
            : base()
        { }

        /// <summary>
        /// Single-column key; the factory's CreateObject, ReplaceObject and FindObject each pass a
        /// one-element key array to match it.
        /// </summary>
        private static readonly string[] pkcolumns =
        {
            "eRxOutboundUid"
        };

        /// <summary>
        /// The order matches the Add calls in WriteBasicSchema; HasColumn and the Columns property
        /// read this array.
        /// </summary>
        private static readonly string[] columns =
        {
            "eRxOutboundUid",
            "ProviderUid",
            "PharmacyClearinghouseUid",
            "PharmacyUid",
            "VisitUid",
            "RelVisitMedicationUid",
            "SIGDetailUid",
            "eRxMessageTypeUid",
            "MessageXML",
            "MessageSent",
            "SendResponse",
            "Processed",
            "Successful",
            "RelatesToMessageID",
            "SubmitByUid",
            "RequestXML",
            "RequestNCPDP",
            "ResponseXML",
            "ResponseNCPDP",
            "ProcessStatus",
            "TransmissionConfigurationUid",
            "OrderNumber",
            "OrderDateTime",
            "DigitalSignatureDigestValue",
            "DigitalSignatureSignatureValue",
            "DigitalSignatureX509Data",
            "LastModifiedDate",
            "LastModifiedByUid",
            "PatientUid",
            "ServiceSiteUid"
        };

        /// <summary>
        /// Holds the same 30 names in the same order as columns. They are separate arrays, so a
        /// column change needs both edited.
        /// </summary>
        private static readonly string[] attributes =
        {
            "eRxOutboundUid",
            "ProviderUid",
            "PharmacyClearinghouseUid",
            "PharmacyUid",
            "VisitUid",
            "RelVisitMedicationUid",
            "SIGDetailUid",
            "eRxMessageTypeUid",
            "MessageXML",
            "MessageSent",
            "SendResponse",
            "Processed",
            "Successful",
            "RelatesToMessageID",
            "SubmitByUid",
            "RequestXML",
            "RequestNCPDP",
            "ResponseXML",
            "ResponseNCPDP",
            "ProcessStatus",
            "TransmissionConfigurationUid",
            "OrderNumber",
            "OrderDateTime",
            "DigitalSignatureDigestValue",
            "DigitalSignatureSignatureValue",
            "DigitalSignatureX509Data",
            "LastModifiedDate",
            "LastModifiedByUid",
            "PatientUid",
            "ServiceSiteUid"
        };

        /// <summary>
        /// Holds the keys of the GetRelationInfos table in the same order. The last three name
        /// child relations and have no entry in GetPropertyRelationInfo.
        /// </summary>
        private static readonly string[] relations =
        {
            "eRxMessageType",
            "Pharmacy",
            "PharmacyClearinghouse",
            "Provider",
            "RelVisitMedication",
            "SIGDetail",
            "SubmitBy",
            "TransmissionConfiguration",
            "Visit",
            "MessageERxRefillRequesteRxOutbound",
            "MessageRxeRxOutbound",
            "VieweRxOutboundModifiedUsereRxOutbound"
        };

        /// <summary>
        /// Empty, so this map exposes no unique index names through UniqueIndexes.
        /// </summary>
        private static readonly string[] uniqueindexes =
        {
        };

        private static readonly string[] largeProperties =
        {
        };

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Null rather than an empty dictionary; the ClassMaps property hands this null straight
        /// out.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps =
            null;

    }

    /// <summary>
    /// The generated object relationship class for eRxOutbound.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxOutboundRelation : ObjectRelationBase<eRxOutbound>
    {
        /// <summary>
        /// Both constructors pass the owning entity and the relation name to the base, and the
        /// second also passes update and delete rules. Each Get method below builds a new list
        /// through the context's EntityMapFactory and lets a base helper fill it, so every call
        /// returns a separate list.
        /// </summary>
        public eRxOutboundRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
        {
        }

        public eRxOutboundRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
        {
        }

        /// <summary>
        /// The list comes from EntityMapFactory rather than from eRxOutboundMap.CreateEntityList.
        /// CopyToListAndMakeReadOnly fills it and marks it read-only before it is returned.
        /// </summary>
        public IEntityObjectList<eRxOutbound> GetReadOnlyList()
        {
            IEntityObjectList<eRxOutbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxOutbound>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// The three GetSortedList overloads differ only in how the order is given: one property
        /// name, several property names with one direction, or a caller's comparer.
        /// </summary>
        public IEntityObjectList<eRxOutbound> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<eRxOutbound> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<eRxOutbound>();
            this.CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }

        public IEntityObjectList<eRxOutbound> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<eRxOutbound> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<eRxOutbound>();
            this.CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }

        public IEntityObjectList<eRxOutbound> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<eRxOutbound> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<eRxOutbound>();
            this.CopyToListAndSort(sortedList, comparer);
            return sortedList;
        }

        /// <summary>
        /// The new modifier hides the base Find, so the typed result is seen only through an
        /// eRxOutboundRelation reference; a base-typed reference reaches the base version. The cast
        /// is direct, so a list of another type throws InvalidCastException.
        /// </summary>
        public new IEntityObjectList<eRxOutbound> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<eRxOutbound>)base.Find(qualifierFormat, parameters);
        }

    }
}

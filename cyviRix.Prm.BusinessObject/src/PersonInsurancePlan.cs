/*
 * Describes how PersonInsurancePlan entities are stored and reached through the Neo
 * object-relational framework, in three cooperating classes. PersonInsurancePlanMap holds the
 * table's metadata: 34 columns keyed by a single Guid, SQL type names, sizes and precisions, six
 * relations where this table holds the foreign key and four where other tables point at it. It
 * also builds the matching ADO.NET DataTable columns and DataSet relations.
 * PersonInsurancePlanFactory creates, finds and reloads instances through an ObjectContext, by
 * key, by formatted qualifier or by stored procedure. PersonInsurancePlanRelation wraps the
 * related objects reached from another entity and hands out new read-only, sorted or filtered
 * lists. The map's static readonly arrays are shared by every map instance, and WriteRelations
 * relies on WriteBasicSchema having already created this table's columns inside a DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using Neo.Framework;

    /// <summary>
    /// Typed wrapper over ObjectRelationBase for a to-many relation whose members are
    /// PersonInsurancePlan objects. Each accessor builds a fresh list, so callers can sort or
    /// filter the result without reordering the relation itself.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PersonInsurancePlanRelation : ObjectRelationBase<PersonInsurancePlan>
    {
        /// <summary>
        /// Binds the wrapper to the owning entity and the relation name; update and delete rules
        /// are left to the base class.
        /// </summary>
        public PersonInsurancePlanRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Same binding as the two-argument constructor, but with explicit ADO.NET update and
        /// delete rules passed through unchanged to the base class.
        /// </summary>
        public PersonInsurancePlanRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Asks the context's EntityMapFactory for an empty typed list, copies the relation's
        /// members into it and marks it read-only. The caller gets a new list object on every call.
        /// </summary>
        public IEntityObjectList<PersonInsurancePlan> GetReadOnlyList()
        {
            IEntityObjectList<PersonInsurancePlan> entityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<PersonInsurancePlan>();
            this.CopyToListAndMakeReadOnly(entityObjectList);
            return entityObjectList;
        }

        /// <summary>
        /// Copies the members into a new typed list and sorts that copy by one property in the
        /// given direction. propName must be a property the base sort can read, such as a name from
        /// the map's columns array.
        /// </summary>
        public IEntityObjectList<PersonInsurancePlan> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<PersonInsurancePlan> entityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<PersonInsurancePlan>();
            this.CopyToListAndSort(entityObjectList, propName, dir);
            return entityObjectList;
        }

        /// <summary>
        /// Same as the single-property overload, but with several property names used together as
        /// the sort key.
        /// </summary>
        public IEntityObjectList<PersonInsurancePlan> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<PersonInsurancePlan> entityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<PersonInsurancePlan>();
            this.CopyToListAndSort(entityObjectList, propertyNames, dir);
            return entityObjectList;
        }

        /// <summary>
        /// Sorts the copy with a caller-supplied non-generic IComparer instead of property names.
        /// </summary>
        public IEntityObjectList<PersonInsurancePlan> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<PersonInsurancePlan> entityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<PersonInsurancePlan>();
            this.CopyToListAndSort(entityObjectList, comparer);
            return entityObjectList;
        }

        /// <summary>
        /// Filters through the base Find and casts the result to the typed list by way of object.
        /// If the base returns a list of another type, the cast throws InvalidCastException at run
        /// time.
        /// </summary>
        public IEntityObjectList<PersonInsurancePlan> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<PersonInsurancePlan>)(object)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Typed entry point for loading and creating PersonInsurancePlan objects in one ObjectContext.
    /// Every key-based method wraps its single Guid in a one-element object array, because the map
    /// declares exactly one primary-key column.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PersonInsurancePlanFactory : ObjectFactoryTable<PersonInsurancePlan>
    {
        public PersonInsurancePlanFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Creates a new object whose key is pkvalue. The one-element array lines up with
        /// pkcolumns, which holds only PersonInsurancePlanUid.
        /// </summary>
        public PersonInsurancePlan CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Delegates to the base ReloadObject with the key wrapped in a one-element array and
        /// returns whatever that call yields.
        /// </summary>
        public PersonInsurancePlan ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Looks up an object by its Guid key through the base FindObject.
        /// </summary>
        public PersonInsurancePlan FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<PersonInsurancePlan> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then runs the same search
        /// as Find(Qualifier).
        /// </summary>
        public IEntityObjectList<PersonInsurancePlan> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }

        /// <summary>
        /// Runs the named stored procedure with args through FindStoredProcedure and casts the
        /// result directly, so a result of another type throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<PersonInsurancePlan> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<PersonInsurancePlan>)this.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns every object of this type that the base FindAllObjects yields, as a typed list.
        /// </summary>
        public IEntityObjectList<PersonInsurancePlan> FindAllObjects()
        {
            return (IEntityObjectList<PersonInsurancePlan>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context's ReplaceEntityList instead of a factory base method. The
        /// direct cast throws if the context returns a list of another type.
        /// </summary>
        public IEntityObjectList<PersonInsurancePlan> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<PersonInsurancePlan>)this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Formats the qualifier the same way Find does, then passes limit to the base
        /// FindWithLimit to cap the number of objects returned.
        /// </summary>
        public IEntityObjectList<PersonInsurancePlan> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<PersonInsurancePlan>)base.FindWithLimit(limit, qualifier);
        }
    }

    /// <summary>
    /// Schema description of the PersonInsurancePlan table that the framework reads for column
    /// names, types, nullability, sizes and relations. Most lookups are switch statements keyed by
    /// property name, and names are compared case-sensitively. A column added here must be added
    /// consistently to WriteBasicSchema, the columns and attributes arrays and each per-property
    /// switch.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PersonInsurancePlanMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entity objects in a new typed list. A null input yields an empty
        /// list rather than null. The cast to EntityObjectCollection gives access to AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<PersonInsurancePlan> result = new EntityObjectList<PersonInsurancePlan>();
            if (list != null)
            {
                ((EntityObjectCollection<PersonInsurancePlan>)result).AddRange(list);
            }
            return result;
        }

        public override System.Type ObjectType
        {
            get
            {
                return typeof(PersonInsurancePlan);
            }
        }

        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<PersonInsurancePlan>);
            }
        }

        /// <summary>
        /// The same table name is used in WriteRelations to find this table inside the DataSet, so
        /// both must change together.
        /// </summary>
        public override System.String TableName
        {
            get
            {
                return "PersonInsurancePlan";
            }
        }

        /// <summary>
        /// Returns the shared static array itself, not a copy. Writing to its elements would change
        /// the key definition for every map instance.
        /// </summary>
        public override System.String[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// Also returns the shared static array directly. HasColumn searches this same array.
        /// </summary>
        public override System.String[] Columns
        {
            get
            {
                return columns;
            }
        }

        public override System.String[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        public override System.String[] Relations
        {
            get
            {
                return relations;
            }
        }

        public override System.String[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        public override IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        public override System.Boolean IsView
        {
            get
            {
                return false;
            }
        }

        public override System.Boolean IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override System.Boolean CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override System.Boolean CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override System.Boolean CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        public override System.String DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Null here, together with a null classMaps, means no column is used to pick a subclass
        /// for a row.
        /// </summary>
        public override System.String ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// uniqueindexes is empty, and GetUniqueIndexColumns returns null for any name, so this
        /// table declares no unique index beyond its key.
        /// </summary>
        public override System.String[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        public override System.String[] GetUniqueIndexColumns(System.String uniqueIndex)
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
        /// Builds the relation table the framework uses to navigate between objects. Each entry
        /// names the parent type, the child type, the parent key column and the child column, in
        /// that order. The first six have PersonInsurancePlan as the child holding the foreign key.
        /// InsuranceCardAttachment is the only one where the two column names differ:
        /// Attachment.AttachmentUid feeds InsuranceCardAttachmentUid. The keys match the static
        /// relations array, and Hashtable.Add throws ArgumentException if a key is added twice.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relations = new System.Collections.Hashtable(10);
            relations.Add("InsuranceCardAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(PersonInsurancePlan), "AttachmentUid", "InsuranceCardAttachmentUid"));
            relations.Add("Corporation", new RelationInfo(Factory, typeof(Corporation), typeof(PersonInsurancePlan), "CorporationUid", "CorporationUid"));
            relations.Add("InsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(PersonInsurancePlan), "InsurancePlanUid", "InsurancePlanUid"));
            relations.Add("EligibilityCoverageLevel", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListEligibilityCoverageLevel), typeof(PersonInsurancePlan), "EligibilityCoverageLevelUid", "EligibilityCoverageLevelUid"));
            relations.Add("EligibilityStatus", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListEligibilityStatus), typeof(PersonInsurancePlan), "EligibilityStatusUid", "EligibilityStatusUid"));
            relations.Add("Person", new RelationInfo(Factory, typeof(Person), typeof(PersonInsurancePlan), "PersonUid", "PersonUid"));
            // From here on PersonInsurancePlan is the parent and other tables hold
            // PersonInsurancePlanUid. These four entries state their update and delete rules
            // explicitly, and the rules match the ones WriteRelations sets on the DataSet.
            relations.Add("AccountInsurancePersonInsurancePlan", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.PersonInsurancePlan), typeof(cyviRix.Prm.BusinessObject.AccountInsurance), "PersonInsurancePlanUid", "PersonInsurancePlanUid", Rule.None, Rule.None));
            relations.Add("eEnrollmentsOutboundPersonInsurancePlan", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.PersonInsurancePlan), typeof(cyviRix.Prm.BusinessObject.eEnrollmentsOutbound), "PersonInsurancePlanUid", "PersonInsurancePlanUid", Rule.None, Rule.None));
            // The only Cascade rule: deleting a plan also deletes its EligibilityRequest rows
            // wherever this rule is applied.
            relations.Add("EligibilityRequestPersonInsurancePlan", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.PersonInsurancePlan), typeof(cyviRix.Prm.BusinessObject.EligibilityRequest), "PersonInsurancePlanUid", "PersonInsurancePlanUid", Rule.None, Rule.Cascade));
            relations.Add("ViewAccountPersonInsurancePlanPersonInsurancePlan", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.PersonInsurancePlan), typeof(cyviRix.Prm.BusinessObject.ViewAccountPersonInsurancePlan), "PersonInsurancePlanUid", "PersonInsurancePlanUid", Rule.None, Rule.None));
            return relations;
        }

        /// <summary>
        /// Returns a new initializer on each call. It pairs with the Guid-typed
        /// PersonInsurancePlanUid key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds one DataColumn per entry of the columns array, in the same order and with CLR types
        /// matching the stored values. Every date column is typed System.DateTime here, even where
        /// GetPropertyType reports NeoDate. The column names must match the columns array and the
        /// names used in WriteRelations, because those look columns up by string.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // Unique is set at once for the key column; the PrimaryKey assignment at the end also
            // makes this column unique and non-nullable.
            DataColumn dataColumn = table.Columns.Add("PersonInsurancePlanUid", typeof(System.Guid));
            dataColumn.Unique = true;
            dataColumn = table.Columns.Add("PersonUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("CorporationUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            // Lines without AllowDBNull keep the DataColumn default. InsurancePlanUid,
            // AuthorizeAssignment, ElectronicRequest and LastModifiedDate are the non-key columns
            // reported as required by IsRequired.
            dataColumn = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
            dataColumn = table.Columns.Add("CopayPrimary", typeof(System.Decimal));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("CopaySpecialist", typeof(System.Decimal));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("CopayOther", typeof(System.Decimal));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("AuthorizeAssignment", typeof(System.Boolean));
            dataColumn = table.Columns.Add("PlanMemberID", typeof(System.String));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("PlanGroupID", typeof(System.String));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("InsuranceCardAttachmentUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("EligibilityStatusUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("EligibilityCoverageLevelUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("InNetworkCoinsurance", typeof(System.Decimal));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("InNetworkDeductible", typeof(System.Decimal));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("InNetworkRemaining", typeof(System.Decimal));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("InNetworkMet", typeof(System.Decimal));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("OutNetworkCoinsurance", typeof(System.Decimal));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("OutNetworkDeductible", typeof(System.Decimal));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("OutNetworkRemaining", typeof(System.Decimal));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("OutNetworkMet", typeof(System.Decimal));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("EligibilityEffectiveDate", typeof(System.DateTime));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("EligibilityExpirationDate", typeof(System.DateTime));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("EligibilityVerificationDateTime", typeof(System.DateTime));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("EligibilityNotes", typeof(System.String));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("EligibilityResponseXML", typeof(System.String));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("EligibilityTransmissionInProcess", typeof(System.Boolean));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("EligibilityTransmissionStatus", typeof(System.String));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("ElectronicRequest", typeof(System.Boolean));
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("EligibilityResponseHTML", typeof(System.String));
            dataColumn.AllowDBNull = true;
            // The primary key is set only after all columns exist. The lookup by name returns null
            // if the key column above were renamed without updating this string.
            table.PrimaryKey = new DataColumn[] { table.Columns["PersonInsurancePlanUid"] };
        }

        /// <summary>
        /// Adds the DataSet relations between this table and its neighbours, named
        /// "Parent*Child.ChildColumn". Each block runs only if a relation of that name is absent
        /// and the other table is already in the DataSet, so repeated calls never add a duplicate.
        /// DataRelationCollection.Add would throw on a duplicate name. If the other table is
        /// missing, that relation is skipped on this call. table must already belong to a DataSet,
        /// or table.DataSet is null and the first check throws.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;

            if (table.DataSet.Relations["Attachment*PersonInsurancePlan.InsuranceCardAttachmentUid"] == null && table.DataSet.Tables.Contains("Attachment"))
            {
                // The parent column is Attachment.AttachmentUid and the child column is
                // InsuranceCardAttachmentUid, the same pair given to RelationInfo in
                // GetRelationInfos.
                rel = table.DataSet.Relations.Add("Attachment*PersonInsurancePlan.InsuranceCardAttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["PersonInsurancePlan"].Columns["InsuranceCardAttachmentUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // SetNull is used only on the three nullable foreign keys to Attachment,
                // ListEligibilityCoverageLevel and ListEligibilityStatus. Deleting such a parent
                // row in the DataSet clears the reference instead of deleting the plan.
                rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
            if (table.DataSet.Relations["Corporation*PersonInsurancePlan.CorporationUid"] == null && table.DataSet.Tables.Contains("Corporation"))
            {
                rel = table.DataSet.Relations.Add("Corporation*PersonInsurancePlan.CorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["PersonInsurancePlan"].Columns["CorporationUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["InsurancePlan*PersonInsurancePlan.InsurancePlanUid"] == null && table.DataSet.Tables.Contains("InsurancePlan"))
            {
                rel = table.DataSet.Relations.Add("InsurancePlan*PersonInsurancePlan.InsurancePlanUid", table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"], table.DataSet.Tables["PersonInsurancePlan"].Columns["InsurancePlanUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListEligibilityCoverageLevel*PersonInsurancePlan.EligibilityCoverageLevelUid"] == null && table.DataSet.Tables.Contains("ListEligibilityCoverageLevel"))
            {
                rel = table.DataSet.Relations.Add("ListEligibilityCoverageLevel*PersonInsurancePlan.EligibilityCoverageLevelUid", table.DataSet.Tables["ListEligibilityCoverageLevel"].Columns["EligibilityCoverageLevelUid"], table.DataSet.Tables["PersonInsurancePlan"].Columns["EligibilityCoverageLevelUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
            if (table.DataSet.Relations["ListEligibilityStatus*PersonInsurancePlan.EligibilityStatusUid"] == null && table.DataSet.Tables.Contains("ListEligibilityStatus"))
            {
                rel = table.DataSet.Relations.Add("ListEligibilityStatus*PersonInsurancePlan.EligibilityStatusUid", table.DataSet.Tables["ListEligibilityStatus"].Columns["EligibilityStatusUid"], table.DataSet.Tables["PersonInsurancePlan"].Columns["EligibilityStatusUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
            if (table.DataSet.Relations["Person*PersonInsurancePlan.PersonUid"] == null && table.DataSet.Tables.Contains("Person"))
            {
                rel = table.DataSet.Relations.Add("Person*PersonInsurancePlan.PersonUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["PersonInsurancePlan"].Columns["PersonUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // From here on this table is the parent, and the other tables' PersonInsurancePlanUid
            // columns are the children. The guard checks only that the child table is present,
            // since this table is known to exist.
            if (table.DataSet.Relations["PersonInsurancePlan*AccountInsurance.PersonInsurancePlanUid"] == null && table.DataSet.Tables.Contains("AccountInsurance"))
            {
                rel = table.DataSet.Relations.Add("PersonInsurancePlan*AccountInsurance.PersonInsurancePlanUid", table.DataSet.Tables["PersonInsurancePlan"].Columns["PersonInsurancePlanUid"], table.DataSet.Tables["AccountInsurance"].Columns["PersonInsurancePlanUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["PersonInsurancePlan*eEnrollmentsOutbound.PersonInsurancePlanUid"] == null && table.DataSet.Tables.Contains("eEnrollmentsOutbound"))
            {
                rel = table.DataSet.Relations.Add("PersonInsurancePlan*eEnrollmentsOutbound.PersonInsurancePlanUid", table.DataSet.Tables["PersonInsurancePlan"].Columns["PersonInsurancePlanUid"], table.DataSet.Tables["eEnrollmentsOutbound"].Columns["PersonInsurancePlanUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["PersonInsurancePlan*EligibilityRequest.PersonInsurancePlanUid"] == null && table.DataSet.Tables.Contains("EligibilityRequest"))
            {
                rel = table.DataSet.Relations.Add("PersonInsurancePlan*EligibilityRequest.PersonInsurancePlanUid", table.DataSet.Tables["PersonInsurancePlan"].Columns["PersonInsurancePlanUid"], table.DataSet.Tables["EligibilityRequest"].Columns["PersonInsurancePlanUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade here matches the delete rule in GetRelationInfos: removing a plan row in
                // the DataSet removes its EligibilityRequest rows too.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["PersonInsurancePlan*ViewAccountPersonInsurancePlan.PersonInsurancePlanUid"] == null && table.DataSet.Tables.Contains("ViewAccountPersonInsurancePlan"))
            {
                rel = table.DataSet.Relations.Add("PersonInsurancePlan*ViewAccountPersonInsurancePlan.PersonInsurancePlanUid", table.DataSet.Tables["PersonInsurancePlan"].Columns["PersonInsurancePlanUid"], table.DataSet.Tables["ViewAccountPersonInsurancePlan"].Columns["PersonInsurancePlanUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of the columns array. For example, "PlanMemberID" returns
        /// true, while "planmemberid" or null returns false.
        /// </summary>
        public override System.Boolean HasColumn(System.String propName)
        {
            foreach (System.String column in columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Exactly five names return true: the key plus the four non-key columns that
        /// WriteBasicSchema leaves without an explicit AllowDBNull line. Any other name, including
        /// one this table lacks, returns false rather than throwing.
        /// </summary>
        public override Boolean IsRequired(System.String propName)
        {
            switch (propName)
            {
                case "PersonInsurancePlanUid":
                    return true;
                case "InsurancePlanUid":
                    return true;
                case "AuthorizeAssignment":
                    return true;
                case "ElectronicRequest":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        public override Boolean IsHidden(System.String propName)
        {
            return false;
        }

        /// <summary>
        /// Agrees with the largeProperties array, which also lists only EligibilityResponseHTML.
        /// EligibilityResponseXML is not treated as large here.
        /// </summary>
        public override Boolean IsLargeProperty(System.String propName)
        {
            if (propName == "EligibilityResponseHTML")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only the four VARCHAR columns have a size: 50 for PlanMemberID, PlanGroupID and
        /// EligibilityTransmissionStatus, and 8000 for EligibilityNotes. Every other name,
        /// including the TEXT and XML columns, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(System.String propName)
        {
            switch (propName)
            {
                case "PlanMemberID":
                    return 50;
                case "PlanGroupID":
                    return 50;
                case "EligibilityNotes":
                    return 8000;
                case "EligibilityTransmissionStatus":
                    return 50;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only the two DECIMAL coinsurance columns report a scale, 0. Combined with their
        /// precision of 18 below, that describes DECIMAL(18,0), which holds whole numbers only.
        /// Every other name returns -1.
        /// </summary>
        public override int GetPropertyScale(System.String propName)
        {
            switch (propName)
            {
                case "InNetworkCoinsurance":
                    return 0;
                case "OutNetworkCoinsurance":
                    return 0;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// The nine MONEY columns report precision 19 and the two DECIMAL coinsurance columns
        /// report 18. Every other name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(System.String propName)
        {
            switch (propName)
            {
                case "CopayPrimary":
                    return 19;
                case "CopaySpecialist":
                    return 19;
                case "CopayOther":
                    return 19;
                case "InNetworkCoinsurance":
                    return 18;
                case "InNetworkDeductible":
                    return 19;
                case "InNetworkRemaining":
                    return 19;
                case "InNetworkMet":
                    return 19;
                case "OutNetworkCoinsurance":
                    return 18;
                case "OutNetworkDeductible":
                    return 19;
                case "OutNetworkRemaining":
                    return 19;
                case "OutNetworkMet":
                    return 19;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Every branch, including the fallback, returns DateTimeBehavior.None, so the result is
        /// the same for any name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(System.String propName)
        {
            if (propName == "EligibilityVerificationDateTime")
            {
                return DateTimeBehavior.None;
            }
            if (propName == "LastModifiedDate")
            {
                return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Gives the SQL Server type name for each of the 34 columns. DATE and DATETIME are kept
        /// distinct here, even though the DataTable types both as DateTime.
        /// </summary>
        public override System.String GetPropertyTypeName(System.String propName)
        {
            switch (propName)
            {
                case "PersonInsurancePlanUid":
                    return "UNIQUEIDENTIFIER";
                case "PersonUid":
                    return "UNIQUEIDENTIFIER";
                case "CorporationUid":
                    return "UNIQUEIDENTIFIER";
                case "InsurancePlanUid":
                    return "UNIQUEIDENTIFIER";
                case "CopayPrimary":
                    return "MONEY";
                case "CopaySpecialist":
                    return "MONEY";
                case "CopayOther":
                    return "MONEY";
                case "AuthorizeAssignment":
                    return "BIT";
                case "PlanMemberID":
                    return "VARCHAR";
                case "PlanGroupID":
                    return "VARCHAR";
                case "EffectiveDate":
                    return "DATE";
                case "ExpirationDate":
                    return "DATE";
                case "InsuranceCardAttachmentUid":
                    return "UNIQUEIDENTIFIER";
                case "EligibilityStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "EligibilityCoverageLevelUid":
                    return "UNIQUEIDENTIFIER";
                case "InNetworkCoinsurance":
                    return "DECIMAL";
                case "InNetworkDeductible":
                    return "MONEY";
                case "InNetworkRemaining":
                    return "MONEY";
                case "InNetworkMet":
                    return "MONEY";
                case "OutNetworkCoinsurance":
                    return "DECIMAL";
                case "OutNetworkDeductible":
                    return "MONEY";
                case "OutNetworkRemaining":
                    return "MONEY";
                case "OutNetworkMet":
                    return "MONEY";
                case "EligibilityEffectiveDate":
                    return "DATE";
                case "EligibilityExpirationDate":
                    return "DATE";
                case "EligibilityVerificationDateTime":
                    return "DATETIME";
                case "EligibilityNotes":
                    return "VARCHAR";
                case "EligibilityResponseXML":
                    return "XML";
                case "EligibilityTransmissionInProcess":
                    return "BIT";
                case "EligibilityTransmissionStatus":
                    return "VARCHAR";
                case "ElectronicRequest":
                    return "BIT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "EligibilityResponseHTML":
                    return "TEXT";
                default:
                    // Unlike GetPropertyType, an unknown name throws ApplicationException here
                    // instead of falling back to the base class.
                    throw new System.ApplicationException(("Unable to find property " + propName));
            }
        }

        /// <summary>
        /// Gives the CLR type of each property. The four DATE columns map to NeoDate, while the two
        /// DATETIME columns map to System.DateTime. The XML and TEXT columns both surface as
        /// string.
        /// </summary>
        public override System.Type GetPropertyType(System.String propName)
        {
            switch (propName)
            {
                case "PersonInsurancePlanUid":
                    return typeof(System.Guid);
                case "PersonUid":
                    return typeof(System.Guid);
                case "CorporationUid":
                    return typeof(System.Guid);
                case "InsurancePlanUid":
                    return typeof(System.Guid);
                case "CopayPrimary":
                    return typeof(System.Decimal);
                case "CopaySpecialist":
                    return typeof(System.Decimal);
                case "CopayOther":
                    return typeof(System.Decimal);
                case "AuthorizeAssignment":
                    return typeof(System.Boolean);
                case "PlanMemberID":
                    return typeof(System.String);
                case "PlanGroupID":
                    return typeof(System.String);
                case "EffectiveDate":
                    return typeof(NeoDate);
                case "ExpirationDate":
                    return typeof(NeoDate);
                case "InsuranceCardAttachmentUid":
                    return typeof(System.Guid);
                case "EligibilityStatusUid":
                    return typeof(System.Guid);
                case "EligibilityCoverageLevelUid":
                    return typeof(System.Guid);
                case "InNetworkCoinsurance":
                    return typeof(System.Decimal);
                case "InNetworkDeductible":
                    return typeof(System.Decimal);
                case "InNetworkRemaining":
                    return typeof(System.Decimal);
                case "InNetworkMet":
                    return typeof(System.Decimal);
                case "OutNetworkCoinsurance":
                    return typeof(System.Decimal);
                case "OutNetworkDeductible":
                    return typeof(System.Decimal);
                case "OutNetworkRemaining":
                    return typeof(System.Decimal);
                case "OutNetworkMet":
                    return typeof(System.Decimal);
                case "EligibilityEffectiveDate":
                    return typeof(NeoDate);
                case "EligibilityExpirationDate":
                    return typeof(NeoDate);
                case "EligibilityVerificationDateTime":
                    return typeof(System.DateTime);
                case "EligibilityNotes":
                    return typeof(System.String);
                case "EligibilityResponseXML":
                    return typeof(System.String);
                case "EligibilityTransmissionInProcess":
                    return typeof(System.Boolean);
                case "EligibilityTransmissionStatus":
                    return typeof(System.String);
                case "ElectronicRequest":
                    return typeof(System.Boolean);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "EligibilityResponseHTML":
                    return typeof(System.String);
                default:
                    // Names this map does not list are passed to the base implementation, so the
                    // method does not throw for them itself.
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns relation details only for the six foreign-key columns this table holds, built
        /// with the same arguments as their entries in GetRelationInfos. A new RelationInfo is
        /// created on every call.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(System.String propName)
        {
            if (propName == "InsuranceCardAttachmentUid")
            {
                return new RelationInfo(Factory, typeof(Attachment), typeof(PersonInsurancePlan), "AttachmentUid", "InsuranceCardAttachmentUid");
            }
            if (propName == "CorporationUid")
            {
                return new RelationInfo(Factory, typeof(Corporation), typeof(PersonInsurancePlan), "CorporationUid", "CorporationUid");
            }
            if (propName == "InsurancePlanUid")
            {
                return new RelationInfo(Factory, typeof(InsurancePlan), typeof(PersonInsurancePlan), "InsurancePlanUid", "InsurancePlanUid");
            }
            if (propName == "EligibilityCoverageLevelUid")
            {
                return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListEligibilityCoverageLevel), typeof(PersonInsurancePlan), "EligibilityCoverageLevelUid", "EligibilityCoverageLevelUid");
            }
            if (propName == "EligibilityStatusUid")
            {
                return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListEligibilityStatus), typeof(PersonInsurancePlan), "EligibilityStatusUid", "EligibilityStatusUid");
            }
            if (propName == "PersonUid")
            {
                return new RelationInfo(Factory, typeof(Person), typeof(PersonInsurancePlan), "PersonUid", "PersonUid");
            }
            // Any other name yields null, including the key PersonInsurancePlanUid and every
            // non-reference column.
            return null;
        }

        /// <summary>
        /// Throws for every name, including EligibilityResponseXML, so no XML root name is defined
        /// for any property of this map.
        /// </summary>
        public override System.String GetXmlPropertyRootName(System.String propName)
        {
            throw new System.ApplicationException(("Unable to find property " + propName));
        }

        /// <summary>
        /// One entry only, which is why the factory wraps each key in a one-element array.
        /// </summary>
        private static readonly System.String[] pkcolumns = new string[] {
                    "PersonInsurancePlanUid"};

        /// <summary>
        /// The 34 column names, in the same order as WriteBasicSchema adds them. Returned by
        /// Columns and searched by HasColumn. A name here without a matching case in
        /// GetPropertyTypeName makes that method throw.
        /// </summary>
        private static readonly System.String[] columns = new string[] {
                    "PersonInsurancePlanUid",
                    "PersonUid",
                    "CorporationUid",
                    "InsurancePlanUid",
                    "CopayPrimary",
                    "CopaySpecialist",
                    "CopayOther",
                    "AuthorizeAssignment",
                    "PlanMemberID",
                    "PlanGroupID",
                    "EffectiveDate",
                    "ExpirationDate",
                    "InsuranceCardAttachmentUid",
                    "EligibilityStatusUid",
                    "EligibilityCoverageLevelUid",
                    "InNetworkCoinsurance",
                    "InNetworkDeductible",
                    "InNetworkRemaining",
                    "InNetworkMet",
                    "OutNetworkCoinsurance",
                    "OutNetworkDeductible",
                    "OutNetworkRemaining",
                    "OutNetworkMet",
                    "EligibilityEffectiveDate",
                    "EligibilityExpirationDate",
                    "EligibilityVerificationDateTime",
                    "EligibilityNotes",
                    "EligibilityResponseXML",
                    "EligibilityTransmissionInProcess",
                    "EligibilityTransmissionStatus",
                    "ElectronicRequest",
                    "LastModifiedDate",
                    "LastModifiedByUid",
                    "EligibilityResponseHTML"};

        /// <summary>
        /// Holds the same 34 names in the same order as columns. This map lists no attribute that
        /// is not also a column.
        /// </summary>
        private static readonly System.String[] attributes = new string[] {
                    "PersonInsurancePlanUid",
                    "PersonUid",
                    "CorporationUid",
                    "InsurancePlanUid",
                    "CopayPrimary",
                    "CopaySpecialist",
                    "CopayOther",
                    "AuthorizeAssignment",
                    "PlanMemberID",
                    "PlanGroupID",
                    "EffectiveDate",
                    "ExpirationDate",
                    "InsuranceCardAttachmentUid",
                    "EligibilityStatusUid",
                    "EligibilityCoverageLevelUid",
                    "InNetworkCoinsurance",
                    "InNetworkDeductible",
                    "InNetworkRemaining",
                    "InNetworkMet",
                    "OutNetworkCoinsurance",
                    "OutNetworkDeductible",
                    "OutNetworkRemaining",
                    "OutNetworkMet",
                    "EligibilityEffectiveDate",
                    "EligibilityExpirationDate",
                    "EligibilityVerificationDateTime",
                    "EligibilityNotes",
                    "EligibilityResponseXML",
                    "EligibilityTransmissionInProcess",
                    "EligibilityTransmissionStatus",
                    "ElectronicRequest",
                    "LastModifiedDate",
                    "LastModifiedByUid",
                    "EligibilityResponseHTML"};

        /// <summary>
        /// The ten relation names, each matching a key added in GetRelationInfos.
        /// </summary>
        private static readonly System.String[] relations = new string[] {
                    "InsuranceCardAttachment",
                    "Corporation",
                    "InsurancePlan",
                    "EligibilityCoverageLevel",
                    "EligibilityStatus",
                    "Person",
                    "AccountInsurancePersonInsurancePlan",
                    "eEnrollmentsOutboundPersonInsurancePlan",
                    "EligibilityRequestPersonInsurancePlan",
                    "ViewAccountPersonInsurancePlanPersonInsurancePlan"};

        /// <summary>
        /// Empty, matching the null result of GetUniqueIndexColumns.
        /// </summary>
        private static readonly System.String[] uniqueindexes = new string[] {
                        };

        /// <summary>
        /// Same single name as IsLargeProperty checks, so the two must change together.
        /// </summary>
        private static readonly System.String[] largeProperties = new string[] {
                    "EligibilityResponseHTML"};

        /// <summary>
        /// Shared by every map instance and initially empty; because it is static, any entry added
        /// through ExtendedProperties is seen by all instances.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Null map paired with the null ClassMapColumn, so no subclass types are registered for
        /// this table.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
    } // End of class
}

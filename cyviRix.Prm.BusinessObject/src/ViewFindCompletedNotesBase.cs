/*
 * Gives getter-only typed access to rows of the ViewFindCompletedNotes view, whose columns
 * describe a completed visit together with patient, provider, service site and case details. The
 * entity class reads each value from its DataRow and takes the context's read lock, keyed by the
 * map's table name, for DBNull checks. CompletedDate is the one value stored as UTC and turned
 * into local time on read. The relation and factory classes narrow the framework's generic list,
 * sort, find and stored-procedure calls to this entity type. The map tells the framework the
 * view's 19 columns, its single VisitUid key, the required columns, the string size limits, the
 * SQL and CLR types and the DataTable schema, and marks it as a view with no relations.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity over one row of the view. The typed getters read the row directly, while GetProperty
    /// and IsDBNullValue give name-based access that the framework can use without knowing the
    /// concrete type.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindCompletedNotesBase : EntityObject<ViewFindCompletedNotes>
    {
        //////////////////////////////////////////////////////////////////////////////////////////////////
        // constructors
        //////////////////////////////////////////////////////////////////////////////////////////////////

        public ViewFindCompletedNotesBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool created = IsCreated; }

        //////////////////////////////////////////////////////////////////////////////////////////////////
        // methods
        //////////////////////////////////////////////////////////////////////////////////////////////////

        public virtual Guid VisitUid { get { return GetRowValue<Guid>("VisitUid", false); } }
        /// <summary>
        /// VisitDate is a DATE column held as DateTime in the DataTable but exposed as NeoDate,
        /// matching what the map reports from GetPropertyType and GetPropertyTypeName.
        /// </summary>
        public virtual NeoDate VisitDate { get { return GetRowValue<NeoDate>("VisitDate", false); } }
        /// <summary>
        /// The map marks CompletedDate as DateTimeBehavior.Utc, so the stored value is converted to
        /// local time here. ToLocalTime treats a DateTime of unspecified kind as UTC, so a stored
        /// 14:00 reads as 09:00 on a machine at UTC-5. DateTime.MinValue is returned unchanged so
        /// that the empty sentinel is not shifted by the local offset into a different value.
        /// </summary>
        public virtual DateTime CompletedDate { get { DateTime val = GetRowValue<DateTime>("CompletedDate", false); return val == DateTime.MinValue ? val : val.ToLocalTime(); } }
        /// <summary>
        /// Callers that must tell "no completion date" apart from a real date use this instead of
        /// CompletedDate. The raw cell is checked for DBNull under the table's read lock. When it
        /// is DBNull the result is null. Otherwise the result is the same local-time value that
        /// CompletedDate gives.
        /// </summary>
        public virtual DateTime? CompletedDateNull { get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row[@"CompletedDate"]; return val == DBNull.Value ? default(DateTime?) : (DateTime?)CompletedDate; }); } }
        public virtual Guid PatientUid { get { return GetRowValue<Guid>("PatientUid", false); } }
        public virtual Guid ProviderUid { get { return GetRowValue<Guid>("ProviderUid", false); } }
        public virtual String BillingProviderName { get { return GetRowValue<String>("BillingProviderName", false); } }
        public virtual Guid RenderingProviderUid { get { return GetRowValue<Guid>("RenderingProviderUid", false); } }
        public virtual String RenderingProviderName { get { return GetRowValue<String>("RenderingProviderName", false); } }
        public virtual Guid ServiceSiteUid { get { return GetRowValue<Guid>("ServiceSiteUid", false); } }
        public virtual String ServiceSiteName { get { return GetRowValue<String>("ServiceSiteName", false); } }
        public virtual String ExternalID { get { return GetRowValue<String>("ExternalID", false); } }
        public virtual String FullName { get { return GetRowValue<String>("FullName", false); } }
        public virtual String AkaName { get { return GetRowValue<String>("AkaName", false); } }
        public virtual NeoDate Birthdate { get { return GetRowValue<NeoDate>("Birthdate", false); } }
        public virtual String SocialSecurityNumber { get { return GetRowValue<String>("SocialSecurityNumber", false); } }
        public virtual String MedicalRecordNumber { get { return GetRowValue<String>("MedicalRecordNumber", false); } }
        public virtual String Gender { get { return GetRowValue<String>("Gender", false); } }
        public virtual String PhoneNumber { get { return GetRowValue<String>("PhoneNumber", false); } }
        public virtual Guid PatientCaseUid { get { return GetRowValue<Guid>("PatientCaseUid", false); } }

        /// <summary>
        /// Answers by column name whether the cell holds DBNull, checked under the table's read
        /// lock. Any name that is not one of the 19 columns falls through the chain and yields
        /// false rather than throwing, so a misspelt name looks like a non-null value.
        /// </summary>
        public override bool IsDBNullValue(string propName) { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value : propName == "VisitDate" ? Row["VisitDate"] == DBNull.Value : propName == "CompletedDate" ? Row["CompletedDate"] == DBNull.Value : propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value : propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value : propName == "BillingProviderName" ? Row["BillingProviderName"] == DBNull.Value : propName == "RenderingProviderUid" ? Row["RenderingProviderUid"] == DBNull.Value : propName == "RenderingProviderName" ? Row["RenderingProviderName"] == DBNull.Value : propName == "ServiceSiteUid" ? Row["ServiceSiteUid"] == DBNull.Value : propName == "ServiceSiteName" ? Row["ServiceSiteName"] == DBNull.Value : propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value : propName == "FullName" ? Row["FullName"] == DBNull.Value : propName == "AkaName" ? Row["AkaName"] == DBNull.Value : propName == "Birthdate" ? Row["Birthdate"] == DBNull.Value : propName == "SocialSecurityNumber" ? Row["SocialSecurityNumber"] == DBNull.Value : propName == "MedicalRecordNumber" ? Row["MedicalRecordNumber"] == DBNull.Value : propName == "Gender" ? Row["Gender"] == DBNull.Value : propName == "PhoneNumber" ? Row["PhoneNumber"] == DBNull.Value : propName == "PatientCaseUid" ? Row["PatientCaseUid"] == DBNull.Value : false; }); }
        /// <summary>
        /// True only when VisitUid, VisitDate, PatientUid and ProviderUid are all non-null. These
        /// are the same four names the map's IsRequired accepts, so the two lists have to be kept
        /// in step when columns change.
        /// </summary>
        public override bool IsComplete { get { return Row["VisitUid"] != DBNull.Value && Row["VisitDate"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["ProviderUid"] != DBNull.Value; } }
        /// <summary>
        /// Name-based read used by generic framework code. Nullable columns give null for DBNull
        /// and otherwise the typed getter's value, so GetProperty("CompletedDate") is local time
        /// just as CompletedDate is. The Guid columns are boxed straight from their getters with no
        /// DBNull check, so null-ness for those must be asked through IsDBNullValue. Unknown names
        /// go to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName) { return propName == "VisitUid" ? (object) VisitUid : propName == "VisitDate" ? Row["VisitDate"] == DBNull.Value ? null : (object) VisitDate : propName == "CompletedDate" ? Row["CompletedDate"] == DBNull.Value ? null : (object) CompletedDate : propName == "PatientUid" ? (object) PatientUid : propName == "ProviderUid" ? (object) ProviderUid : propName == "BillingProviderName" ? Row["BillingProviderName"] == DBNull.Value ? null : (object) BillingProviderName : propName == "RenderingProviderUid" ? (object) RenderingProviderUid : propName == "RenderingProviderName" ? Row["RenderingProviderName"] == DBNull.Value ? null : (object) RenderingProviderName : propName == "ServiceSiteUid" ? (object) ServiceSiteUid : propName == "ServiceSiteName" ? Row["ServiceSiteName"] == DBNull.Value ? null : (object) ServiceSiteName : propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value ? null : (object) ExternalID : propName == "FullName" ? Row["FullName"] == DBNull.Value ? null : (object) FullName : propName == "AkaName" ? Row["AkaName"] == DBNull.Value ? null : (object) AkaName : propName == "Birthdate" ? Row["Birthdate"] == DBNull.Value ? null : (object) Birthdate : propName == "SocialSecurityNumber" ? Row["SocialSecurityNumber"] == DBNull.Value ? null : (object) SocialSecurityNumber : propName == "MedicalRecordNumber" ? Row["MedicalRecordNumber"] == DBNull.Value ? null : (object) MedicalRecordNumber : propName == "Gender" ? Row["Gender"] == DBNull.Value ? null : (object) Gender : propName == "PhoneNumber" ? Row["PhoneNumber"] == DBNull.Value ? null : (object) PhoneNumber : propName == "PatientCaseUid" ? (object) PatientCaseUid : base.GetProperty(propName); }
    }

    /// <summary>
    /// Typed wrapper over a relation whose target is this view. Each list method asks the context's
    /// entity map factory for an empty typed list, then has the base class fill it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindCompletedNotesRelation : ObjectRelationBase<ViewFindCompletedNotes>
    {
        //////////////////////////////////////////////////////////////////////////////////////////////////
        // constructors
        //////////////////////////////////////////////////////////////////////////////////////////////////

        public ViewFindCompletedNotesRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Forwards the update and delete rules to the base relation unchanged. This class neither
        /// reads nor applies them itself.
        /// </summary>
        public ViewFindCompletedNotesRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////
        // methods
        //////////////////////////////////////////////////////////////////////////////////////////////////

        public new IEntityObjectList<ViewFindCompletedNotes> GetReadOnlyList()
        {
            // A fresh list is created on each call, so the read-only list handed back does not
            // share storage with other callers' lists.
            IEntityObjectList<ViewFindCompletedNotes> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCompletedNotes>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts on one property name in the given direction. The name should be one of the map's
        /// attribute names for the sort to have a value to compare.
        /// </summary>
        public new IEntityObjectList<ViewFindCompletedNotes> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFindCompletedNotes> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCompletedNotes>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// The same copy-and-sort as the single-name overload, but ordered by several property
        /// names in turn, all in the one direction.
        /// </summary>
        public new IEntityObjectList<ViewFindCompletedNotes> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFindCompletedNotes> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCompletedNotes>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Ordering comes entirely from the caller's comparer, which receives the entity objects.
        /// </summary>
        public new IEntityObjectList<ViewFindCompletedNotes> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewFindCompletedNotes> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCompletedNotes>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        public new IEntityObjectList<ViewFindCompletedNotes> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find returns an untyped list, and the cast narrows it to this entity's list
            // type.
            return (IEntityObjectList<ViewFindCompletedNotes>) base.Find(qualifierFormat, parameters);
        }

    }

    /// <summary>
    /// Fetch entry points for the view. Each method hides the generic base member with one that
    /// returns this entity type, so callers need no casts.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindCompletedNotesFactory : ObjectFactoryView<ViewFindCompletedNotes>
    {
        public ViewFindCompletedNotesFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Despite its name this calls ReloadObject with the Guid key, not FindObject. The key is a
        /// single Guid because the map declares VisitUid as the only primary-key column.
        /// </summary>
        public ViewFindCompletedNotes ReplaceObject(Guid arg0) { return ReloadObject(arg0); }

        public new ViewFindCompletedNotes FindObject(Guid arg0) { return base.FindObject(arg0); }

        public new IEntityObjectList<ViewFindCompletedNotes> Find(Qualifier q) { return base.Find(q); }
        /// <summary>
        /// The format string and its parameters are first turned into a Qualifier by
        /// Qualifier.Format, then handed to the Qualifier-based Find.
        /// </summary>
        public new IEntityObjectList<ViewFindCompletedNotes> Find(string qualifierFormat, params object[] parameters) { return base.Find(Qualifier.Format(qualifierFormat, parameters)); }
        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the untyped result to
        /// this entity's list type.
        /// </summary>
        public new IEntityObjectList<ViewFindCompletedNotes> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ViewFindCompletedNotes>) base.FindStoredProcedure(sSPName, args); }

        public new IEntityObjectList<ViewFindCompletedNotes> FindAllObjects() { return (IEntityObjectList<ViewFindCompletedNotes>) base.FindAllObjects(); }

        /// <summary>
        /// Unlike the other members, this goes through the Context's ReplaceEntityList rather than
        /// a factory base method, and the result is cast to this entity's list type.
        /// </summary>
        public new IEntityObjectList<ViewFindCompletedNotes> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ViewFindCompletedNotes>) base.Context.ReplaceEntityList(sSPName, args); }
    }

    /// <summary>
    /// Static schema description of the view, read by the framework for queries, validation and
    /// building the DataTable.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindCompletedNotesMap : EntityMap
    {
        /// <summary>
        /// The single primary-key column. WriteBasicSchema also marks it unique and sets it as the
        /// DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[1] { "VisitUid" };

        /// <summary>
        /// Database column names in schema order. HasColumn scans this array.
        /// </summary>
        private static readonly string[] columns = new string[19] { "VisitUid", "VisitDate", "CompletedDate", "PatientUid", "ProviderUid", "BillingProviderName", "RenderingProviderUid", "RenderingProviderName", "ServiceSiteUid", "ServiceSiteName", "ExternalID", "FullName", "AkaName", "Birthdate", "SocialSecurityNumber", "MedicalRecordNumber", "Gender", "PhoneNumber", "PatientCaseUid" };

        /// <summary>
        /// Property names, which are identical to the column names, so a column and its property
        /// share one name.
        /// </summary>
        private static readonly string[] attributes = new string[19] { "VisitUid", "VisitDate", "CompletedDate", "PatientUid", "ProviderUid", "BillingProviderName", "RenderingProviderUid", "RenderingProviderName", "ServiceSiteUid", "ServiceSiteName", "ExternalID", "FullName", "AkaName", "Birthdate", "SocialSecurityNumber", "MedicalRecordNumber", "Gender", "PhoneNumber", "PatientCaseUid" };

        private static readonly string[] relations = new string[0] { };

        private static readonly string[] uniqueindexes = new string[0] { };

        private static readonly string[] largeProperties = new string[0] { };

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Null here, together with a null ClassMapColumn, means this view is not mapped to several
        /// CLR classes.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input yields an empty list rather than an exception. Otherwise every element is
        /// added to a new typed list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var eoList = new EntityObjectList<ViewFindCompletedNotes>();
            if (list != null)
                eoList.AddRange(list);
            return eoList;
        }

        public override Type ObjectType { get { return typeof (ViewFindCompletedNotes); } }

        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindCompletedNotes>); } }

        public override string TableName { get { return "ViewFindCompletedNotes"; } }

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        public override string[] Columns { get { return columns; } }

        public override string[] Attributes { get { return attributes; } }

        public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties { get { return largeProperties; } }

        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// True marks the mapped object as a database view, not a table.
        /// </summary>
        public override bool IsView { get { return true; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// No unique indexes are declared, so null comes back for any index name.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// An empty Hashtable, matching the empty relations array, so the map declares no
        /// relations.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable(0);
            return infos;
        }

        /// <summary>
        /// Supplies a NewGuidPkInitializer for the Guid primary key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory DataTable columns with the same names and order as the columns
        /// array. Only the four required columns skip the explicit AllowDBNull assignment.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("VisitUid", typeof(Guid));
            // Unique on VisitUid makes the DataTable reject two rows with the same visit key.
            col.Unique = true;
            col = table.Columns.Add("VisitDate", typeof(DateTime));
            col = table.Columns.Add("CompletedDate", typeof(DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("PatientUid", typeof(Guid));
            col = table.Columns.Add("ProviderUid", typeof(Guid));
            col = table.Columns.Add("BillingProviderName", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("RenderingProviderUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("RenderingProviderName", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("ServiceSiteUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ServiceSiteName", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("FullName", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("AkaName", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Birthdate", typeof(DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("SocialSecurityNumber", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("MedicalRecordNumber", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Gender", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneNumber", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("PatientCaseUid", typeof(Guid));
            col.AllowDBNull = true;
            // The primary key is set last, after VisitUid has been added to the table.
            table.PrimaryKey = new DataColumn[] {table.Columns["VisitUid"] };
        }

        /// <summary>
        /// Linear scan with ordinal, case-sensitive comparison, so "visituid" is not found.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
                if( s == propName )
                    return true;
            return false;
        }

        /// <summary>
        /// The same four names that IsComplete checks for non-null values.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            return propName == "VisitUid" ||
                propName == "VisitDate" ||
                propName == "PatientUid" ||
                propName == "ProviderUid";
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Character limits for the string columns only. For example, "SocialSecurityNumber" gives
        /// 11 and "ServiceSiteName" gives 50. Every other name, Guid and date columns included,
        /// gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            return propName == "BillingProviderName" ? 225 : propName == "RenderingProviderName" ? 225 : propName == "ServiceSiteName" ? 50 : propName == "ExternalID" ? 25 : propName == "FullName" ? 225 : propName == "AkaName" ? 225 : propName == "SocialSecurityNumber" ? 11 : propName == "MedicalRecordNumber" ? 25 : propName == "Gender" ? 50 : propName == "PhoneNumber" ? 80 : -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // CompletedDate is the only UTC-flagged property, which is why only its getter calls
            // ToLocalTime.
            return propName == "CompletedDate" ? DateTimeBehavior.Utc : DateTimeBehavior.None;
        }

        /// <summary>
        /// SQL type name per property. Unlike GetPropertyType, an unknown name throws an
        /// ApplicationException here instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitDate":
                    // DATE columns, this one and Birthdate, surface as NeoDate in GetPropertyType,
                    // while DATETIME stays DateTime.
                    return "DATE";
                case "CompletedDate":
                    return "DATETIME";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "ProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "BillingProviderName":
                    return "VARCHAR";
                case "RenderingProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "RenderingProviderName":
                    return "VARCHAR";
                case "ServiceSiteUid":
                    return "UNIQUEIDENTIFIER";
                case "ServiceSiteName":
                    return "VARCHAR";
                case "ExternalID":
                    return "VARCHAR";
                case "FullName":
                    return "VARCHAR";
                case "AkaName":
                    return "VARCHAR";
                case "Birthdate":
                    return "DATE";
                case "SocialSecurityNumber":
                    return "VARCHAR";
                case "MedicalRecordNumber":
                    return "VARCHAR";
                case "Gender":
                    return "VARCHAR";
                case "PhoneNumber":
                    return "VARCHAR";
                case "PatientCaseUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// CLR type per property as exposed by the getters, which is not always the DataTable
        /// column type. Unknown names go to the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "VisitUid":
                    return typeof(Guid);
                case "VisitDate":
                    return typeof(NeoDate);
                case "CompletedDate":
                    return typeof(DateTime);
                case "PatientUid":
                    return typeof(Guid);
                case "ProviderUid":
                    return typeof(Guid);
                case "BillingProviderName":
                    return typeof(String);
                case "RenderingProviderUid":
                    return typeof(Guid);
                case "RenderingProviderName":
                    return typeof(String);
                case "ServiceSiteUid":
                    return typeof(Guid);
                case "ServiceSiteName":
                    return typeof(String);
                case "ExternalID":
                    return typeof(String);
                case "FullName":
                    return typeof(String);
                case "AkaName":
                    return typeof(String);
                case "Birthdate":
                    return typeof(NeoDate);
                case "SocialSecurityNumber":
                    return typeof(String);
                case "MedicalRecordNumber":
                    return typeof(String);
                case "Gender":
                    return typeof(String);
                case "PhoneNumber":
                    return typeof(String);
                case "PatientCaseUid":
                    return typeof(Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// The view has no XML properties, so every name throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}

/*
 * Maps one DocumentBatch database row onto typed properties and by-name access for the Neo entity
 * framework, and adds a relation wrapper that returns lists of DocumentBatch objects.
 * DocumentBatchBase reads and writes columns of its DataRow through GetRowValue and SetRowValue,
 * and does DBNull checks and writes under the context's read or write lock for this entity's table
 * name. Date setters store universal time and date getters return local time, except that
 * DateTime.MinValue passes through unchanged. A new object gets default values for four columns
 * and then registers two child relations. DocumentBatchRelation copies its members into new
 * read-only or sorted lists and narrows Find results to DocumentBatch.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Base entity for a DocumentBatch row that exposes each column as a property and answers the
/// framework's by-name calls (IsDBNullValue, GetProperty, SetProperty) with one switch case per
/// column.
/// </summary>
[ExcludeFromCodeCoverage]
public class DocumentBatchBase : EntityObject<DocumentBatch>
{
    /// <summary>
    /// Child relation built once in the constructor and registered with AddRelation; the public
    /// property further down returns this same instance.
    /// </summary>
    private readonly DocumentBatchPatientRelation _DocumentBatchPatientDocumentBatch;
    /// <summary>
    /// Relation to the view type, registered the same way; it passes Rule.None for both rules, so
    /// unlike the field above it carries no cascade.
    /// </summary>
    private readonly ViewDocumentBatchPatientRelation _ViewDocumentBatchPatientDocumentBatch;
    /// <summary>
    /// The row and context are handed to the base first, so Row, Context, emap and IsCreated can
    /// already be used in this body.
    /// </summary>
    public DocumentBatchBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
    {
        // Defaults are filled only for newly created objects; rows loaded from the database keep
        // what they hold, even DBNull.
        if (IsCreated)
        {
            // All four defaults are written in one pass under the table's write lock, as the other
            // direct Row writes in this class are.
            Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
            {
                 // Each default applies only while the column is still DBNull, so a value already
                 // in the row is never overwritten.
                 if (Row["DocumentBatchUid"] == DBNull.Value) Row["DocumentBatchUid"] = Guid.NewGuid();
                 if (Row["Archive"] == DBNull.Value) Row["Archive"] = false;
                 // UtcNow is stored as is, which matches the date setters below: they also convert
                 // to universal time before storing.
                 if (Row["CreatedDateTime"] == DBNull.Value) Row["CreatedDateTime"] = DateTime.UtcNow;
                 if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
            });
        }
        // The last rule argument is Rule.Cascade here, while the view relation below passes
        // Rule.None twice; the relation name must match the key given to GetRelationInfo and
        // AddRelation on the next line.
        _DocumentBatchPatientDocumentBatch = new DocumentBatchPatientRelation(this, "DocumentBatchPatientDocumentBatch", Rule.None, Rule.Cascade);
        // The same string names the relation, selects its mapping info and registers the relation
        // object, so all three uses must stay identical.
        AddRelation<DocumentBatchPatient>("DocumentBatchPatientDocumentBatch", EntityMap.GetRelationInfo("DocumentBatchPatientDocumentBatch"), _DocumentBatchPatientDocumentBatch);
        _ViewDocumentBatchPatientDocumentBatch = new ViewDocumentBatchPatientRelation(this, "ViewDocumentBatchPatientDocumentBatch", Rule.None, Rule.None);
        AddRelation<ViewDocumentBatchPatient>("ViewDocumentBatchPatientDocumentBatch", EntityMap.GetRelationInfo("ViewDocumentBatchPatientDocumentBatch"), _ViewDocumentBatchPatientDocumentBatch);
    }

    public virtual System.Guid DocumentBatchUid
    {
        // The final flag is false in this getter but true in the setter; Archive, CreatedDateTime
        // and LastModifiedDate pass true on both sides, and the columns not given defaults in the
        // constructor pass false.
        get { return GetRowValue<System.Guid>("DocumentBatchUid", false); }
        set { SetRowValue<System.Guid>("DocumentBatchUid", value, true); }
    }

    public virtual string Description
    {
        get { return GetRowValue<string>("Description", false); }
        set { SetRowValue<string>("Description", value, false); }
    }

    public virtual string BatchType
    {
        get { return GetRowValue<string>("BatchType", false); }
        set { SetRowValue<string>("BatchType", value, false); }
    }

    public virtual string ReportParametersXml
    {
        get { return GetRowValue<string>("ReportParametersXml", false); }
        set { SetRowValue<string>("ReportParametersXml", value, false); }
    }

    public virtual string SummaryReportIntermediateXml
    {
        get { return GetRowValue<string>("SummaryReportIntermediateXml", false); }
        set { SetRowValue<string>("SummaryReportIntermediateXml", value, false); }
    }

    public virtual string SummaryReportXml
    {
        get { return GetRowValue<string>("SummaryReportXml", false); }
        set { SetRowValue<string>("SummaryReportXml", value, false); }
    }

    public virtual string SummaryReportExportXml
    {
        get { return GetRowValue<string>("SummaryReportExportXml", false); }
        set { SetRowValue<string>("SummaryReportExportXml", value, false); }
    }

    public virtual string SummaryReportExportFilename
    {
        get { return GetRowValue<string>("SummaryReportExportFilename", false); }
        set { SetRowValue<string>("SummaryReportExportFilename", value, false); }
    }

    public virtual string PatientReportBatchExportFilename
    {
        get { return GetRowValue<string>("PatientReportBatchExportFilename", false); }
        set { SetRowValue<string>("PatientReportBatchExportFilename", value, false); }
    }

    public virtual string Aggregate_RuleNumber
    {
        get { return GetRowValue<string>("Aggregate_RuleNumber", false); }
        set { SetRowValue<string>("Aggregate_RuleNumber", value, false); }
    }

    /// <summary>
    /// A plain int cannot show a DBNull column; callers who must tell "no value" apart from a
    /// number should use Aggregate_PatientNumberNull.
    /// </summary>
    public virtual int Aggregate_PatientNumber
    {
        get { return GetRowValue<int>("Aggregate_PatientNumber", false); }
        set { SetRowValue<int>("Aggregate_PatientNumber", value, false); }
    }

    /// <summary>
    /// Under the read lock, a DBNull column gives null; otherwise the value is read again through
    /// the typed property above.
    /// </summary>
    public virtual int? Aggregate_PatientNumberNull
    {
        get { return Context.EntityObjectLock.PerformUsingReadLock<int?>(this.emap.TableName, () => { var fval = Row["Aggregate_PatientNumber"]; if (fval == DBNull.Value) return null; else return Aggregate_PatientNumber;}); }
        // Null writes DBNull straight into the row, and any other value goes through the typed
        // setter so that its handling stays in one place.
        set { Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { if (value == null) Row["Aggregate_PatientNumber"] = DBNull.Value; else Aggregate_PatientNumber = value.Value;}); }
    }

    public virtual DateTime Aggregate_StartDateTime
    {
        // Stored values are universal time and are shifted to local on read; in a zone two hours
        // ahead of UTC, a stored 08:00 reads back as 10:00, while DateTime.MinValue is returned
        // unshifted.
        get { var fval = GetRowValue<DateTime>("Aggregate_StartDateTime", false); return fval == DateTime.MinValue ? fval : fval.ToLocalTime();  }
        // MinValue is stored without conversion so that a zone offset cannot move it away from the
        // sentinel the getter checks for; ToUniversalTime leaves a Utc-kind value unchanged and
        // treats an Unspecified one as local.
        set { var fval = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("Aggregate_StartDateTime", fval == DateTime.MinValue ? fval : fval.ToUniversalTime(), false); }
    }

    public virtual DateTime? Aggregate_StartDateTimeNull
    {
        // Gives null for DBNull; otherwise it reads the typed property, so the result is already
        // in local time.
        get { return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(this.emap.TableName, () => { var fval = Row["Aggregate_StartDateTime"]; if (fval == DBNull.Value) return null; else return Aggregate_StartDateTime;}); }
        // A non-null value goes through the typed setter, so it is converted to universal time
        // before it is stored.
        set { Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { if (value == null) Row["Aggregate_StartDateTime"] = DBNull.Value; else Aggregate_StartDateTime = value.Value;}); }
    }

    public virtual int Aggregate_TotalPatientNumber
    {
        get { return GetRowValue<int>("Aggregate_TotalPatientNumber", false); }
        set { SetRowValue<int>("Aggregate_TotalPatientNumber", value, false); }
    }

    public virtual int? Aggregate_TotalPatientNumberNull
    {
        get { return Context.EntityObjectLock.PerformUsingReadLock<int?>(this.emap.TableName, () => { var fval = Row["Aggregate_TotalPatientNumber"]; if (fval == DBNull.Value) return null; else return Aggregate_TotalPatientNumber;}); }
        set { Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { if (value == null) Row["Aggregate_TotalPatientNumber"] = DBNull.Value; else Aggregate_TotalPatientNumber = value.Value;}); }
    }

    public virtual string Aggregate_Error
    {
        get { return GetRowValue<string>("Aggregate_Error", false); }
        set { SetRowValue<string>("Aggregate_Error", value, false); }
    }

    public virtual DateTime Individual_StartDateTime
    {
        get { var fval = GetRowValue<DateTime>("Individual_StartDateTime", false); return fval == DateTime.MinValue ? fval : fval.ToLocalTime();  }
        set { var fval = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("Individual_StartDateTime", fval == DateTime.MinValue ? fval : fval.ToUniversalTime(), false); }
    }

    public virtual DateTime? Individual_StartDateTimeNull
    {
        // Same null mapping as Aggregate_StartDateTimeNull, so a non-null result is in local time.
        get { return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(this.emap.TableName, () => { var fval = Row["Individual_StartDateTime"]; if (fval == DBNull.Value) return null; else return Individual_StartDateTime;}); }
        set { Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { if (value == null) Row["Individual_StartDateTime"] = DBNull.Value; else Individual_StartDateTime = value.Value;}); }
    }

    /// <summary>
    /// New objects start with false here, written by the constructor, so this column is set before
    /// IsComplete is checked.
    /// </summary>
    public virtual bool Archive
    {
        get { return GetRowValue<bool>("Archive", true); }
        set { SetRowValue<bool>("Archive", value, true); }
    }

    public virtual DateTime CreatedDateTime
    {
        // Defaulted to UtcNow on creation; like the other dates, it is stored in universal time
        // and read back in local time.
        get { var fval = GetRowValue<DateTime>("CreatedDateTime", true); return fval == DateTime.MinValue ? fval : fval.ToLocalTime();  }
        set { var fval = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("CreatedDateTime", fval == DateTime.MinValue ? fval : fval.ToUniversalTime(), true); }
    }

    public virtual System.Guid LastModifiedByUid
    {
        get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
        set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
    }

    public virtual DateTime LastModifiedDate
    {
        // Also defaulted on creation, but IsComplete does not require it.
        get { var fval = GetRowValue<DateTime>("LastModifiedDate", true); return fval == DateTime.MinValue ? fval : fval.ToLocalTime();  }
        set { var fval = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", fval == DateTime.MinValue ? fval : fval.ToUniversalTime(), true); }
    }

    /// <summary>
    /// Returns the instance made in the constructor, so every caller shares one relation object per
    /// entity.
    /// </summary>
    public  DocumentBatchPatientRelation DocumentBatchPatientDocumentBatch { get { return _DocumentBatchPatientDocumentBatch; } }

    public  ViewDocumentBatchPatientRelation ViewDocumentBatchPatientDocumentBatch { get { return _ViewDocumentBatchPatientDocumentBatch; } }

    /// <summary>
    /// The whole switch runs under the table's read lock; a name with no case returns false rather
    /// than failing, so a misspelled name looks like a set value.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
        return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {  switch(propName)
    {
        case "DocumentBatchUid": return Row["DocumentBatchUid"] == DBNull.Value;
        case "Description": return Row["Description"] == DBNull.Value;
        case "BatchType": return Row["BatchType"] == DBNull.Value;
        case "ReportParametersXml": return Row["ReportParametersXml"] == DBNull.Value;
        case "SummaryReportIntermediateXml": return Row["SummaryReportIntermediateXml"] == DBNull.Value;
        case "SummaryReportXml": return Row["SummaryReportXml"] == DBNull.Value;
        case "SummaryReportExportXml": return Row["SummaryReportExportXml"] == DBNull.Value;
        case "SummaryReportExportFilename": return Row["SummaryReportExportFilename"] == DBNull.Value;
        case "PatientReportBatchExportFilename": return Row["PatientReportBatchExportFilename"] == DBNull.Value;
        case "Aggregate_RuleNumber": return Row["Aggregate_RuleNumber"] == DBNull.Value;
        case "Aggregate_PatientNumber": return Row["Aggregate_PatientNumber"] == DBNull.Value;
        case "Aggregate_StartDateTime": return Row["Aggregate_StartDateTime"] == DBNull.Value;
        case "Aggregate_TotalPatientNumber": return Row["Aggregate_TotalPatientNumber"] == DBNull.Value;
        case "Aggregate_Error": return Row["Aggregate_Error"] == DBNull.Value;
        case "Individual_StartDateTime": return Row["Individual_StartDateTime"] == DBNull.Value;
        case "Archive": return Row["Archive"] == DBNull.Value;
        case "CreatedDateTime": return Row["CreatedDateTime"] == DBNull.Value;
        case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
        case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
            default: return false;
            }}); 
    }

    /// <summary>
    /// Only the identifier, Archive and CreatedDateTime must be non-DBNull; the constructor
    /// defaults all three for a new object, so it counts as complete unless one is later set to
    /// null.
    /// </summary>
    public override bool IsComplete
    {
        get
        {
            return (
                (Row["DocumentBatchUid"] != DBNull.Value) &&
                (Row["Archive"] != DBNull.Value) &&
                (Row["CreatedDateTime"] != DBNull.Value) && true);
        }
    }

    /// <summary>
    /// Maps DBNull columns to null and returns every other column boxed through its typed property,
    /// so date values come back in local time; unknown names go to the base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
        switch (propName)
        {
                // No DBNull check is made here or for LastModifiedByUid; both are read directly
                // through their Guid properties.
                case "DocumentBatchUid": return DocumentBatchUid;
                case "Description": return Row["Description"] == DBNull.Value ? null : Description;
                case "BatchType": return Row["BatchType"] == DBNull.Value ? null : BatchType;
                case "ReportParametersXml": return Row["ReportParametersXml"] == DBNull.Value ? null : ReportParametersXml;
                case "SummaryReportIntermediateXml": return Row["SummaryReportIntermediateXml"] == DBNull.Value ? null : SummaryReportIntermediateXml;
                case "SummaryReportXml": return Row["SummaryReportXml"] == DBNull.Value ? null : SummaryReportXml;
                case "SummaryReportExportXml": return Row["SummaryReportExportXml"] == DBNull.Value ? null : SummaryReportExportXml;
                case "SummaryReportExportFilename": return Row["SummaryReportExportFilename"] == DBNull.Value ? null : SummaryReportExportFilename;
                case "PatientReportBatchExportFilename": return Row["PatientReportBatchExportFilename"] == DBNull.Value ? null : PatientReportBatchExportFilename;
                case "Aggregate_RuleNumber": return Row["Aggregate_RuleNumber"] == DBNull.Value ? null : Aggregate_RuleNumber;
                // The cast to object gives both branches of the conditional one type, so a
                // value-type column can yield null.
                case "Aggregate_PatientNumber": return Row["Aggregate_PatientNumber"] == DBNull.Value ? null : (object)Aggregate_PatientNumber;
                case "Aggregate_StartDateTime": return Row["Aggregate_StartDateTime"] == DBNull.Value ? null : (object)Aggregate_StartDateTime;
                case "Aggregate_TotalPatientNumber": return Row["Aggregate_TotalPatientNumber"] == DBNull.Value ? null : (object)Aggregate_TotalPatientNumber;
                case "Aggregate_Error": return Row["Aggregate_Error"] == DBNull.Value ? null : Aggregate_Error;
                case "Individual_StartDateTime": return Row["Individual_StartDateTime"] == DBNull.Value ? null : (object)Individual_StartDateTime;
                case "Archive": return Row["Archive"] == DBNull.Value ? null : (object)Archive;
                case "CreatedDateTime": return Row["CreatedDateTime"] == DBNull.Value ? null : (object)CreatedDateTime;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                default: return base.GetProperty(propName);
        }
    }

    /// <summary>
    /// Null writes DBNull under the write lock, and any other value is converted with
    /// Convert.ChangeType and then given to the typed setter; a value that cannot convert, such as
    /// "abc" for an int column, raises FormatException instead of being stored.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
        switch (propName)
        {
                // Null is stored as Guid.Empty, not DBNull; Convert.ChangeType only hands back a
                // value that is already a Guid and does not parse strings.
                case "DocumentBatchUid": DocumentBatchUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof (Guid)); return;
                case "Description": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Description"] = DBNull.Value); else Description = (string) Convert.ChangeType(value, typeof (string)); return;
                case "BatchType": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["BatchType"] = DBNull.Value); else BatchType = (string) Convert.ChangeType(value, typeof (string)); return;
                case "ReportParametersXml": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["ReportParametersXml"] = DBNull.Value); else ReportParametersXml = (string) Convert.ChangeType(value, typeof (string)); return;
                case "SummaryReportIntermediateXml": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["SummaryReportIntermediateXml"] = DBNull.Value); else SummaryReportIntermediateXml = (string) Convert.ChangeType(value, typeof (string)); return;
                case "SummaryReportXml": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["SummaryReportXml"] = DBNull.Value); else SummaryReportXml = (string) Convert.ChangeType(value, typeof (string)); return;
                case "SummaryReportExportXml": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["SummaryReportExportXml"] = DBNull.Value); else SummaryReportExportXml = (string) Convert.ChangeType(value, typeof (string)); return;
                case "SummaryReportExportFilename": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["SummaryReportExportFilename"] = DBNull.Value); else SummaryReportExportFilename = (string) Convert.ChangeType(value, typeof (string)); return;
                case "PatientReportBatchExportFilename": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["PatientReportBatchExportFilename"] = DBNull.Value); else PatientReportBatchExportFilename = (string) Convert.ChangeType(value, typeof (string)); return;
                case "Aggregate_RuleNumber": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Aggregate_RuleNumber"] = DBNull.Value); else Aggregate_RuleNumber = (string) Convert.ChangeType(value, typeof (string)); return;
                case "Aggregate_PatientNumber": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Aggregate_PatientNumber"] = DBNull.Value); else Aggregate_PatientNumber = (int) Convert.ChangeType(value, typeof (int)); return;
                // Non-null dates pass through the typed setter, so they are converted to universal
                // time just as direct assignment would do.
                case "Aggregate_StartDateTime": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Aggregate_StartDateTime"] = DBNull.Value); else Aggregate_StartDateTime = (System.DateTime) Convert.ChangeType(value, typeof (System.DateTime)); return;
                case "Aggregate_TotalPatientNumber": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Aggregate_TotalPatientNumber"] = DBNull.Value); else Aggregate_TotalPatientNumber = (int) Convert.ChangeType(value, typeof (int)); return;
                case "Aggregate_Error": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Aggregate_Error"] = DBNull.Value); else Aggregate_Error = (string) Convert.ChangeType(value, typeof (string)); return;
                case "Individual_StartDateTime": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Individual_StartDateTime"] = DBNull.Value); else Individual_StartDateTime = (System.DateTime) Convert.ChangeType(value, typeof (System.DateTime)); return;
                // Null is allowed here even though IsComplete then reports the object as not
                // complete.
                case "Archive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Archive"] = DBNull.Value); else Archive = (bool) Convert.ChangeType(value, typeof (bool)); return;
                case "CreatedDateTime": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["CreatedDateTime"] = DBNull.Value); else CreatedDateTime = (System.DateTime) Convert.ChangeType(value, typeof (System.DateTime)); return;
                // Like DocumentBatchUid, null becomes Guid.Empty instead of DBNull.
                case "LastModifiedByUid": LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof (Guid)); return;
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof (System.DateTime)); return;
                // Names with no case here are passed to the base class.
                default: base.SetProperty(propName, value); return;
        }
    }


}

/// <summary>
/// Typed relation over DocumentBatch members; each list method below gets a new empty list from the
/// context's factory and fills it from the relation.
/// </summary>
[ExcludeFromCodeCoverage]
public class DocumentBatchRelation : ObjectRelationBase<DocumentBatch>
{
    public DocumentBatchRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
    /// <summary>
    /// This overload passes update and delete rules to the base, in that order; the other one
    /// leaves them to the base.
    /// </summary>
    public DocumentBatchRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

    /// <summary>
    /// Returns a new list, filled and made read-only by the base, so changing the relation later
    /// does not change lists handed out earlier.
    /// </summary>
    public IEntityObjectList<DocumentBatch> GetReadOnlyList()
    {
        var l = ObjectContext.EntityMapFactory.CreateEntityList<DocumentBatch>();
        CopyToListAndMakeReadOnly(l);
        return l;
    }

    /// <summary>
    /// Sorts a copy by one property name, leaving the relation's own order as it was.
    /// </summary>
    public IEntityObjectList<DocumentBatch> GetSortedList(string propName, SortDirection dir)
    {
        var l = ObjectContext.EntityMapFactory.CreateEntityList<DocumentBatch>();
        CopyToListAndSort(l, propName, dir);
        return l;
    }

    /// <summary>
    /// Overload that sorts the copy by several property names, all in the one given direction.
    /// </summary>
    public IEntityObjectList<DocumentBatch> GetSortedList(string[] propertyNames, SortDirection dir)
    {
        var l = ObjectContext.EntityMapFactory.CreateEntityList<DocumentBatch>();
        CopyToListAndSort(l, propertyNames, dir);
        return l;
    }

    /// <summary>
    /// Sorts the copy with a caller's comparer instead of property names.
    /// </summary>
    public IEntityObjectList<DocumentBatch> GetSortedList(IComparer comparer)
    {
        var l = ObjectContext.EntityMapFactory.CreateEntityList<DocumentBatch>();
        CopyToListAndSort(l, comparer);
        return l;
    }

    /// <summary>
    /// Hides the base Find and casts its result to the typed list, so callers get DocumentBatch
    /// items without casting each one.
    /// </summary>
    public new IEntityObjectList<DocumentBatch> Find(string qualifierFormat, params object[] parameters)
    {
        return (IEntityObjectList<DocumentBatch>) base.Find(qualifierFormat,parameters);
    }
}

}

/*
 * Describes one database view's columns to the Neo framework and exposes a row-backed entity with
 * its relation and factory helpers. ViewDocumentManagementCanCompressMap answers every metadata
 * question (types, sizes, precision, required flags, DataTable schema) from switch statements and
 * shared static arrays keyed by exact column names. ViewDPNGroupDiagnosisBase reads typed values
 * straight from its DataRow and builds two KdbOverride objects only when they are first asked for.
 * Validate writes those objects back into the row before the base validation runs, and
 * ReloadProperties drops them so the next access rebuilds them. The relation and factory classes
 * pass work to their framework base classes and cast the results to typed lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
#nullable disable
namespace cyviRix.Prm.BusinessObject;

/// <summary>
/// Entity map for the ViewDocumentManagementCanCompress view. Every switch below compares names
/// with ordinal, case-sensitive string equality, so a property name must be spelled exactly as it
/// appears in the columns array to get anything other than the default branch.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewDocumentManagementCanCompressMap : EntityMap
{
  /// <summary>
  /// Wraps the supplied objects in a typed list. A null argument yields an empty list rather than
  /// an exception.
  /// </summary>
  public override IEntityObjectList CreateEntityList(
    IEnumerable<IEntityObject> list)
  {
    EntityObjectList<ViewDocumentManagementCanCompress> entityObjectList = new EntityObjectList<ViewDocumentManagementCanCompress>();
    if (list != null)
      entityObjectList.AddRange(list);
    return (IEntityObjectList) entityObjectList;
  }

  public override Type ObjectType => typeof (ViewDocumentManagementCanCompress);

  public override Type ObjectTypeList => typeof (EntityObjectList<ViewDocumentManagementCanCompress>);

  public override string TableName => "ViewDocumentManagementCanCompress";

  /// <summary>
  /// Returns the shared static array itself, so every caller and every map instance sees the same
  /// array object.
  /// </summary>
  public override string[] PrimaryKeyColumns => ViewDocumentManagementCanCompressMap.pkcolumns;

  public override string[] Columns => ViewDocumentManagementCanCompressMap.columns;

  public override string[] Attributes => ViewDocumentManagementCanCompressMap.attributes;

  public override string[] Relations => ViewDocumentManagementCanCompressMap.relations;

  public override string[] LargeProperties => ViewDocumentManagementCanCompressMap.largeProperties;

  public override IDictionary<object, Type> ClassMaps => ViewDocumentManagementCanCompressMap.classMaps;

  public override bool IsView => true;

  public override bool IsUDFView => false;

  public override bool CustomUpdateCommand => false;

  public override bool CustomInsertCommand => false;

  public override bool CustomDeleteCommand => false;

  public override string DatabaseSuffix => "";

  public override string ClassMapColumn => (string) null;

  public override string[] UniqueIndexes => ViewDocumentManagementCanCompressMap.uniqueindexes;

  /// <summary>
  /// Returns null for any index name, which agrees with uniqueindexes being empty.
  /// </summary>
  public override string[] GetUniqueIndexColumns(string uniqueIndex) => (string[]) null;

  public override StringDictionary ExtendedProperties => ViewDocumentManagementCanCompressMap.extendedProperties;

  /// <summary>
  /// An empty table here, an empty relations array and a null from GetPropertyRelationInfo all
  /// describe the same state: the view has no relations.
  /// </summary>
  protected override IDictionary GetRelationInfos() => (IDictionary) new Hashtable(0);

  /// <summary>
  /// Each call returns a new NewGuidPkInitializer instance.
  /// </summary>
  public override IPkInitializer GetPkInitializer() => (IPkInitializer) new NewGuidPkInitializer();

  /// <summary>
  /// Adds the 36 columns in the same order as the columns array. DataColumn.AllowDBNull already
  /// defaults to true, so the columns that skip the assignment (AttachmentGroupUid,
  /// AttachmentMethod, AttachmentLocation, StrikeOut, Compression, LastModifiedDate) still accept
  /// DBNull at table level. Assigning PrimaryKey at the end is what makes the two key columns
  /// non-nullable.
  /// </summary>
  protected override void WriteBasicSchema(DataTable table)
  {
    DataColumn column1 = table.Columns.Add("RelAttachmentGroupUid", typeof (Guid));
    DataColumn column2 = table.Columns.Add("AttachmentGroupUid", typeof (Guid));
    DataColumn column3 = table.Columns.Add("AttachmentUid", typeof (Guid));
    DataColumn column4 = table.Columns.Add("AttachmentGroup", typeof (string));
    column4.AllowDBNull = true;
    DataColumn column5 = table.Columns.Add("Notes", typeof (string));
    column5.AllowDBNull = true;
    DataColumn column6 = table.Columns.Add("AttachmentTypeUid", typeof (Guid));
    column6.AllowDBNull = true;
    DataColumn column7 = table.Columns.Add("AttachmentType", typeof (string));
    column7.AllowDBNull = true;
    DataColumn column8 = table.Columns.Add("AttachmentTypeColor", typeof (int));
    column8.AllowDBNull = true;
    DataColumn column9 = table.Columns.Add("AttachmentContentType", typeof (string));
    column9.AllowDBNull = true;
    DataColumn column10 = table.Columns.Add("AttachmentContentSize", typeof (int));
    column10.AllowDBNull = true;
    DataColumn column11 = table.Columns.Add("UncompressedAttachmentContentSize", typeof (int));
    column11.AllowDBNull = true;
    DataColumn column12 = table.Columns.Add("Compressed", typeof (bool));
    column12.AllowDBNull = true;
    DataColumn column13 = table.Columns.Add("CompressionPercent", typeof (double));
    column13.AllowDBNull = true;
    DataColumn column14 = table.Columns.Add("ThumbnailAttachmentContent", typeof (byte[]));
    column14.AllowDBNull = true;
    DataColumn column15 = table.Columns.Add("FilePath", typeof (string));
    column15.AllowDBNull = true;
    DataColumn column16 = table.Columns.Add("FileName", typeof (string));
    column16.AllowDBNull = true;
    DataColumn column17 = table.Columns.Add("FileExtension", typeof (string));
    column17.AllowDBNull = true;
    DataColumn column18 = table.Columns.Add("FileDate", typeof (DateTime));
    column18.AllowDBNull = true;
    DataColumn column19 = table.Columns.Add("AttachmentName", typeof (string));
    column19.AllowDBNull = true;
    DataColumn column20 = table.Columns.Add("DisplayOrder", typeof (int));
    column20.AllowDBNull = true;
    DataColumn column21 = table.Columns.Add("PatientUid", typeof (Guid));
    column21.AllowDBNull = true;
    DataColumn column22 = table.Columns.Add("Patient", typeof (string));
    column22.AllowDBNull = true;
    DataColumn column23 = table.Columns.Add("VisitUid", typeof (Guid));
    column23.AllowDBNull = true;
    DataColumn column24 = table.Columns.Add("VisitDate", typeof (DateTime));
    column24.AllowDBNull = true;
    DataColumn column25 = table.Columns.Add("AccountResponsiblePartyUid", typeof (Guid));
    column25.AllowDBNull = true;
    DataColumn column26 = table.Columns.Add("ResponsibleParty", typeof (string));
    column26.AllowDBNull = true;
    DataColumn column27 = table.Columns.Add("ObservationOrderUid", typeof (Guid));
    column27.AllowDBNull = true;
    DataColumn column28 = table.Columns.Add("MessageUid", typeof (Guid));
    column28.AllowDBNull = true;
    DataColumn column29 = table.Columns.Add("AttachmentMethod", typeof (string));
    DataColumn column30 = table.Columns.Add("AttachmentLocation", typeof (string));
    DataColumn column31 = table.Columns.Add("StrikeOut", typeof (bool));
    DataColumn column32 = table.Columns.Add("StrikeOutNotes", typeof (string));
    column32.AllowDBNull = true;
    DataColumn column33 = table.Columns.Add("GraphicNoteUid", typeof (Guid));
    column33.AllowDBNull = true;
    DataColumn column34 = table.Columns.Add("Compression", typeof (string));
    DataColumn column35 = table.Columns.Add("DepositUid", typeof (Guid));
    column35.AllowDBNull = true;
    DataColumn column36 = table.Columns.Add("LastModifiedDate", typeof (DateTime));
    // Composite key in the same order as pkcolumns. Setting DataTable.PrimaryKey also makes the
    // pair unique, so two rows may share an AttachmentUid only if their RelAttachmentGroupUid
    // values differ.
    table.PrimaryKey = new DataColumn[2]
    {
      column1,
      column3
    };
  }

  /// <summary>
  /// Linear scan of the 36 names with case-sensitive comparison. For example, "FileName" returns
  /// true but "filename" returns false.
  /// </summary>
  public override bool HasColumn(string propName)
  {
    foreach (string column in ViewDocumentManagementCanCompressMap.columns)
    {
      if (column == propName)
        return true;
    }
    return false;
  }

  /// <summary>
  /// The eight names listed here are exactly the columns that WriteBasicSchema leaves without an
  /// explicit AllowDBNull assignment. Any other name, including one that is not a column, returns
  /// false.
  /// </summary>
  public override bool IsRequired(string propName)
  {
    switch (propName)
    {
      case "RelAttachmentGroupUid":
      case "AttachmentGroupUid":
      case "AttachmentUid":
      case "AttachmentMethod":
      case "AttachmentLocation":
      case "StrikeOut":
      case "Compression":
      case "LastModifiedDate":
        return true;
      default:
        return false;
    }
  }

  public override bool IsHidden(string propName) => false;

  public override bool IsLargeProperty(string propName) => false;

  /// <summary>
  /// Returns lengths only for the VARCHAR properties. TEXT properties (AttachmentGroup, Notes,
  /// StrikeOutNotes), the VARBINARY thumbnail, non-string properties and unknown names all fall
  /// through to -1.
  /// </summary>
  public override int GetPropertyMaxSize(string propName)
  {
    switch (propName)
    {
      case "AttachmentType":
        return 50;
      case "AttachmentContentType":
        return 50;
      case "FilePath":
        return 512;
      case "FileName":
        return 260;
      case "FileExtension":
        return 50;
      case "AttachmentName":
        return 255;
      case "Patient":
        return 100;
      case "ResponsibleParty":
        return 100;
      case "AttachmentMethod":
        return 8;
      case "AttachmentLocation":
        return 25;
      case "Compression":
        return 100;
      default:
        return -1;
    }
  }

  public override int GetPropertyScale(string propName) => -1;

  /// <summary>
  /// Returns 10 for each INTEGER property and 24 for the single REAL property, CompressionPercent.
  /// All others get -1, as every property does from GetPropertyScale.
  /// </summary>
  public override int GetPropertyPrecision(string propName)
  {
    switch (propName)
    {
      case "AttachmentTypeColor":
        return 10;
      case "AttachmentContentSize":
        return 10;
      case "UncompressedAttachmentContentSize":
        return 10;
      case "CompressionPercent":
        return 24;
      case "DisplayOrder":
        return 10;
      default:
        return -1;
    }
  }

  /// <summary>
  /// Only FileDate and LastModifiedDate, the two DATETIME properties, are marked Utc. VisitDate,
  /// whose type name is DATE, gets None, like every other name.
  /// </summary>
  public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
  {
    return propName == "FileDate" ? DateTimeBehavior.Utc : (propName == "LastModifiedDate" ? DateTimeBehavior.Utc : DateTimeBehavior.None);
  }

  /// <summary>
  /// An unknown name throws ApplicationException here, whereas GetPropertyType passes unknown names
  /// to the base class.
  /// </summary>
  public override string GetPropertyTypeName(string propName)
  {
    switch (propName)
    {
      case "RelAttachmentGroupUid":
        return "UNIQUEIDENTIFIER";
      case "AttachmentGroupUid":
        return "UNIQUEIDENTIFIER";
      case "AttachmentUid":
        return "UNIQUEIDENTIFIER";
      case "AttachmentGroup":
        return "TEXT";
      case "Notes":
        return "TEXT";
      case "AttachmentTypeUid":
        return "UNIQUEIDENTIFIER";
      case "AttachmentType":
        return "VARCHAR";
      case "AttachmentTypeColor":
        return "INTEGER";
      case "AttachmentContentType":
        return "VARCHAR";
      case "AttachmentContentSize":
        return "INTEGER";
      case "UncompressedAttachmentContentSize":
        return "INTEGER";
      case "Compressed":
        return "BIT";
      case "CompressionPercent":
        return "REAL";
      case "ThumbnailAttachmentContent":
        return "VARBINARY";
      case "FilePath":
        return "VARCHAR";
      case "FileName":
        return "VARCHAR";
      case "FileExtension":
        return "VARCHAR";
      case "FileDate":
        return "DATETIME";
      case "AttachmentName":
        return "VARCHAR";
      case "DisplayOrder":
        return "INTEGER";
      case "PatientUid":
        return "UNIQUEIDENTIFIER";
      case "Patient":
        return "VARCHAR";
      case "VisitUid":
        return "UNIQUEIDENTIFIER";
      case "VisitDate":
        return "DATE";
      case "AccountResponsiblePartyUid":
        return "UNIQUEIDENTIFIER";
      case "ResponsibleParty":
        return "VARCHAR";
      case "ObservationOrderUid":
        return "UNIQUEIDENTIFIER";
      case "MessageUid":
        return "UNIQUEIDENTIFIER";
      case "AttachmentMethod":
        return "VARCHAR";
      case "AttachmentLocation":
        return "VARCHAR";
      case "StrikeOut":
        return "BIT";
      case "StrikeOutNotes":
        return "TEXT";
      case "GraphicNoteUid":
        return "UNIQUEIDENTIFIER";
      case "Compression":
        return "VARCHAR";
      case "DepositUid":
        return "UNIQUEIDENTIFIER";
      case "LastModifiedDate":
        return "DATETIME";
      default:
        throw new ApplicationException("Unable to find property " + propName);
    }
  }

  /// <summary>
  /// VisitDate reports NeoDate, matching its DATE type name. Every other property maps to the same
  /// CLR type that WriteBasicSchema gives its DataColumn.
  /// </summary>
  public override Type GetPropertyType(string propName)
  {
    switch (propName)
    {
      case "RelAttachmentGroupUid":
        return typeof (Guid);
      case "AttachmentGroupUid":
        return typeof (Guid);
      case "AttachmentUid":
        return typeof (Guid);
      case "AttachmentGroup":
        return typeof (string);
      case "Notes":
        return typeof (string);
      case "AttachmentTypeUid":
        return typeof (Guid);
      case "AttachmentType":
        return typeof (string);
      case "AttachmentTypeColor":
        return typeof (int);
      case "AttachmentContentType":
        return typeof (string);
      case "AttachmentContentSize":
        return typeof (int);
      case "UncompressedAttachmentContentSize":
        return typeof (int);
      case "Compressed":
        return typeof (bool);
      case "CompressionPercent":
        return typeof (double);
      case "ThumbnailAttachmentContent":
        return typeof (byte[]);
      case "FilePath":
        return typeof (string);
      case "FileName":
        return typeof (string);
      case "FileExtension":
        return typeof (string);
      case "FileDate":
        return typeof (DateTime);
      case "AttachmentName":
        return typeof (string);
      case "DisplayOrder":
        return typeof (int);
      case "PatientUid":
        return typeof (Guid);
      case "Patient":
        return typeof (string);
      case "VisitUid":
        return typeof (Guid);
      case "VisitDate":
        return typeof (NeoDate);
      case "AccountResponsiblePartyUid":
        return typeof (Guid);
      case "ResponsibleParty":
        return typeof (string);
      case "ObservationOrderUid":
        return typeof (Guid);
      case "MessageUid":
        return typeof (Guid);
      case "AttachmentMethod":
        return typeof (string);
      case "AttachmentLocation":
        return typeof (string);
      case "StrikeOut":
        return typeof (bool);
      case "StrikeOutNotes":
        return typeof (string);
      case "GraphicNoteUid":
        return typeof (Guid);
      case "Compression":
        return typeof (string);
      case "DepositUid":
        return typeof (Guid);
      case "LastModifiedDate":
        return typeof (DateTime);
      default:
        return base.GetPropertyType(propName);
    }
  }

  public override RelationInfo GetPropertyRelationInfo(string propName) => (RelationInfo) null;

  /// <summary>
  /// Throws for every name, because no property of this map has an XML root name.
  /// </summary>
  public override string GetXmlPropertyRootName(string propName)
  {
    throw new ApplicationException("Unable to find property " + propName);
  }

  public ViewDocumentManagementCanCompressMap()
  {
  }

  /// <summary>
  /// Order matters: it matches the column order of table.PrimaryKey in WriteBasicSchema.
  /// </summary>
  private static readonly string[] pkcolumns = new string[2]
  {
    "RelAttachmentGroupUid",
    "AttachmentUid"
  };

  /// <summary>
  /// Same names and order as the columns added in WriteBasicSchema. HasColumn and the Columns
  /// property both read this array.
  /// </summary>
  private static readonly string[] columns = new string[36]
  {
    "RelAttachmentGroupUid",
    "AttachmentGroupUid",
    "AttachmentUid",
    "AttachmentGroup",
    "Notes",
    "AttachmentTypeUid",
    "AttachmentType",
    "AttachmentTypeColor",
    "AttachmentContentType",
    "AttachmentContentSize",
    "UncompressedAttachmentContentSize",
    "Compressed",
    "CompressionPercent",
    "ThumbnailAttachmentContent",
    "FilePath",
    "FileName",
    "FileExtension",
    "FileDate",
    "AttachmentName",
    "DisplayOrder",
    "PatientUid",
    "Patient",
    "VisitUid",
    "VisitDate",
    "AccountResponsiblePartyUid",
    "ResponsibleParty",
    "ObservationOrderUid",
    "MessageUid",
    "AttachmentMethod",
    "AttachmentLocation",
    "StrikeOut",
    "StrikeOutNotes",
    "GraphicNoteUid",
    "Compression",
    "DepositUid",
    "LastModifiedDate"
  };

  /// <summary>
  /// Same 36 names in the same order as columns.
  /// </summary>
  private static readonly string[] attributes = new string[36]
  {
    "RelAttachmentGroupUid",
    "AttachmentGroupUid",
    "AttachmentUid",
    "AttachmentGroup",
    "Notes",
    "AttachmentTypeUid",
    "AttachmentType",
    "AttachmentTypeColor",
    "AttachmentContentType",
    "AttachmentContentSize",
    "UncompressedAttachmentContentSize",
    "Compressed",
    "CompressionPercent",
    "ThumbnailAttachmentContent",
    "FilePath",
    "FileName",
    "FileExtension",
    "FileDate",
    "AttachmentName",
    "DisplayOrder",
    "PatientUid",
    "Patient",
    "VisitUid",
    "VisitDate",
    "AccountResponsiblePartyUid",
    "ResponsibleParty",
    "ObservationOrderUid",
    "MessageUid",
    "AttachmentMethod",
    "AttachmentLocation",
    "StrikeOut",
    "StrikeOutNotes",
    "GraphicNoteUid",
    "Compression",
    "DepositUid",
    "LastModifiedDate"
  };

  private static readonly string[] relations = new string[0];

  private static readonly string[] uniqueindexes = new string[0];

  private static readonly string[] largeProperties = new string[0];

  /// <summary>
  /// A single static instance shared by all map instances. It starts empty, and any entry added
  /// through ExtendedProperties becomes visible to every caller.
  /// </summary>
  private static readonly StringDictionary extendedProperties = new StringDictionary();

  private static readonly IDictionary<object, Type> classMaps = (IDictionary<object, Type>) null;
}

/// <summary>
/// Entity over one DataRow of the DPN group diagnosis view. Scalar properties read the row on every
/// access through GetRowValue and keep no cache. Only the two override properties hold state of
/// their own.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewDPNGroupDiagnosisBase : 
  EntityObject<ViewDPNGroupDiagnosis>,
  IHasCustomType
{
  /// <summary>
  /// Backing fields for the override objects. A null value means the object has not been built yet
  /// or was discarded by ReloadProperties.
  /// </summary>
  protected KdbOverride clinicCenterOverride;
  protected KdbOverride providerOverride;

  public ViewDPNGroupDiagnosisBase(DataRow aRow, ObjectContext aContext)
    : base(aRow, aContext)
  {
    // The value of IsCreated is thrown away; the line only makes its getter run during
    // construction.
    _ = this.IsCreated;
  }

  public virtual Guid DpnGroupUid => this.GetRowValue<Guid>(nameof (DpnGroupUid), false);

  public virtual string DiagnosisSearchDefinition
  {
    get => this.GetRowValue<string>(nameof (DiagnosisSearchDefinition), true);
  }

  public virtual string Name => this.GetRowValue<string>(nameof (Name), true);

  public virtual string ExternalID => this.GetRowValue<string>(nameof (ExternalID), false);

  public virtual string notes => this.GetRowValue<string>(nameof (notes), false);

  public virtual string DPNNotes => this.GetRowValue<string>(nameof (DPNNotes), false);

  /// <summary>
  /// Built on first access and bound to this entity and the property name "ClinicCenterOverride".
  /// The same instance is returned until ReloadProperties clears the field.
  /// </summary>
  public virtual KdbOverride ClinicCenterOverride
  {
    get
    {
      if (this.clinicCenterOverride == null)
        this.clinicCenterOverride = new KdbOverride((IEntityObject) this, nameof (ClinicCenterOverride));
      return this.clinicCenterOverride;
    }
  }

  /// <summary>
  /// Same lazy pattern as ClinicCenterOverride, keyed by "ProviderOverride".
  /// </summary>
  public virtual KdbOverride ProviderOverride
  {
    get
    {
      if (this.providerOverride == null)
        this.providerOverride = new KdbOverride((IEntityObject) this, nameof (ProviderOverride));
      return this.providerOverride;
    }
  }

  public virtual int DisplayOrder => this.GetRowValue<int>(nameof (DisplayOrder), true);

  public virtual bool Inactive => this.GetRowValue<bool>(nameof (Inactive), true);

  public virtual short UserDefined => this.GetRowValue<short>(nameof (UserDefined), true);

  /// <summary>
  /// Runs under the context's read lock for this map's table name. Each scalar property compares
  /// its row cell with DBNull, so for example "Name" holding DBNull returns true.
  /// ClinicCenterOverride, ProviderOverride and any unrecognised name always return false, even
  /// when the underlying cell is DBNull.
  /// </summary>
  public override bool IsDBNullValue(string propName)
  {
    return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(this.emap.TableName, (Func<bool>) (() => !(propName == "DpnGroupUid") ? (!(propName == "DiagnosisSearchDefinition") ? (!(propName == "Name") ? (!(propName == "ExternalID") ? (!(propName == "notes") ? (!(propName == "DPNNotes") ? (!(propName == "ClinicCenterOverride") ? (!(propName == "ProviderOverride") ? (!(propName == "DisplayOrder") ? (!(propName == "Inactive") ? (propName == "UserDefined" && this.Row["UserDefined"] == DBNull.Value) : this.Row["Inactive"] == DBNull.Value) : this.Row["DisplayOrder"] == DBNull.Value) : false) : false) : this.Row["DPNNotes"] == DBNull.Value) : this.Row["notes"] == DBNull.Value) : this.Row["ExternalID"] == DBNull.Value) : this.Row["Name"] == DBNull.Value) : this.Row["DiagnosisSearchDefinition"] == DBNull.Value) : this.Row["DpnGroupUid"] == DBNull.Value));
  }

  /// <summary>
  /// True only when all six of these columns hold values. ExternalID, notes, DPNNotes and the two
  /// override columns may be DBNull. Unlike IsDBNullValue, this check reads the row without taking
  /// the lock.
  /// </summary>
  public override bool IsComplete
  {
    get
    {
      return this.Row["DpnGroupUid"] != DBNull.Value && this.Row["DiagnosisSearchDefinition"] != DBNull.Value && this.Row["Name"] != DBNull.Value && this.Row["DisplayOrder"] != DBNull.Value && this.Row["Inactive"] != DBNull.Value && this.Row["UserDefined"] != DBNull.Value;
    }
  }

  /// <summary>
  /// For nullable columns it checks the cell for DBNull first and returns null, so the typed getter
  /// never has to convert DBNull. DpnGroupUid always goes through its getter. The override cases
  /// build their objects if needed, so calling this method can create them. Unknown names go to the
  /// base implementation.
  /// </summary>
  public override object GetProperty(string propName)
  {
    switch (propName)
    {
      case "DpnGroupUid":
        return (object) this.DpnGroupUid;
      case "DiagnosisSearchDefinition":
        return this.Row["DiagnosisSearchDefinition"] == DBNull.Value ? (object) null : (object) this.DiagnosisSearchDefinition;
      case "Name":
        return this.Row["Name"] == DBNull.Value ? (object) null : (object) this.Name;
      case "ExternalID":
        return this.Row["ExternalID"] == DBNull.Value ? (object) null : (object) this.ExternalID;
      case "notes":
        return this.Row["notes"] == DBNull.Value ? (object) null : (object) this.notes;
      case "DPNNotes":
        return this.Row["DPNNotes"] == DBNull.Value ? (object) null : (object) this.DPNNotes;
      case "ClinicCenterOverride":
        return (object) this.ClinicCenterOverride;
      case "ProviderOverride":
        return (object) this.ProviderOverride;
      case "DisplayOrder":
        return this.Row["DisplayOrder"] == DBNull.Value ? (object) null : (object) this.DisplayOrder;
      case "Inactive":
        return this.Row["Inactive"] == DBNull.Value ? (object) null : (object) this.Inactive;
      case "UserDefined":
        return this.Row["UserDefined"] == DBNull.Value ? (object) null : (object) this.UserDefined;
      default:
        return base.GetProperty(propName);
    }
  }

  /// <summary>
  /// Detaches CustomTypePropertyChanged from each cached override and clears the field, so the next
  /// property access builds a new object from the current row. The early return only skips the
  /// provider part when it was never built; the clinic part has already been handled by then.
  /// </summary>
  public virtual void ReloadProperties()
  {
    if (this.clinicCenterOverride != null)
    {
      (this.clinicCenterOverride as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
      this.clinicCenterOverride = (KdbOverride) null;
    }
    if (this.providerOverride == null)
      return;
    (this.providerOverride as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
    this.providerOverride = (KdbOverride) null;
  }

  /// <summary>
  /// Serializes each override that has been built back into its row column before base.Validate
  /// runs, so the base validation sees the current values. An override that was never accessed
  /// leaves its column untouched.
  /// </summary>
  public override void Validate()
  {
    if (this.clinicCenterOverride != null)
      this.row["ClinicCenterOverride"] = (object) this.clinicCenterOverride.Serialize();
    if (this.providerOverride != null)
      this.row["ProviderOverride"] = (object) this.providerOverride.Serialize();
    base.Validate();
  }
}

/// <summary>
/// Typed wrapper over a framework relation whose members are ViewDPNGroupDiagnosis entities.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewDPNGroupDiagnosisRelation : ObjectRelationBase<ViewDPNGroupDiagnosis>
{
  public ViewDPNGroupDiagnosisRelation(IEntityObject eo, string aRelation)
    : base(eo, aRelation)
  {
  }

  public ViewDPNGroupDiagnosisRelation(
    IEntityObject eo,
    string aRelation,
    Rule updateRule,
    Rule deleteRule)
    : base(eo, aRelation, updateRule, deleteRule)
  {
  }

  /// <summary>
  /// Each call makes a new list from the factory and fills it with a read-only copy. The caller
  /// gets a snapshot, not the live relation.
  /// </summary>
  public IEntityObjectList<ViewDPNGroupDiagnosis> GetReadOnlyList()
  {
    IEntityObjectList<ViewDPNGroupDiagnosis> entityObjectList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewDPNGroupDiagnosis>();
    this.CopyToListAndMakeReadOnly((IEntityObjectList) entityObjectList);
    return entityObjectList;
  }

  /// <summary>
  /// Returns a new list copied from the relation and sorted by one property in the given direction.
  /// </summary>
  public IEntityObjectList<ViewDPNGroupDiagnosis> GetSortedList(
    string propName,
    SortDirection dir)
  {
    IEntityObjectList<ViewDPNGroupDiagnosis> entityObjectList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewDPNGroupDiagnosis>();
    this.CopyToListAndSort((IEntityObjectList) entityObjectList, propName, dir);
    return entityObjectList;
  }

  /// <summary>
  /// Returns a new list sorted by several properties, taken in the order given.
  /// </summary>
  public IEntityObjectList<ViewDPNGroupDiagnosis> GetSortedList(
    string[] propertyNames,
    SortDirection dir)
  {
    IEntityObjectList<ViewDPNGroupDiagnosis> entityObjectList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewDPNGroupDiagnosis>();
    this.CopyToListAndSort((IEntityObjectList) entityObjectList, propertyNames, dir);
    return entityObjectList;
  }

  /// <summary>
  /// Returns a new list ordered by the supplied comparer instead of by property names.
  /// </summary>
  public IEntityObjectList<ViewDPNGroupDiagnosis> GetSortedList(
    IComparer comparer)
  {
    IEntityObjectList<ViewDPNGroupDiagnosis> entityObjectList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewDPNGroupDiagnosis>();
    this.CopyToListAndSort((IEntityObjectList) entityObjectList, comparer);
    return entityObjectList;
  }

  public IEntityObjectList<ViewDPNGroupDiagnosis> Find(
    string qualifierFormat,
    params object[] parameters)
  {
    // The base result is cast to the typed list interface; the query itself is done by the base
    // class.
    return (IEntityObjectList<ViewDPNGroupDiagnosis>) base.Find(qualifierFormat, parameters);
  }
}

/// <summary>
/// Typed lookup entry points for ViewDPNGroupDiagnosis, keyed by a single Guid.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewDPNGroupDiagnosisFactory : ObjectFactoryView<ViewDPNGroupDiagnosis>
{
  public ViewDPNGroupDiagnosisFactory(ObjectContext context)
    : base(context)
  {
  }

  /// <summary>
  /// The Guid is boxed and passed to ReloadObject, which refreshes the object from the store
  /// instead of returning a cached copy.
  /// </summary>
  public ViewDPNGroupDiagnosis ReplaceObject(Guid arg0) => this.ReloadObject((object) arg0);

  /// <summary>
  /// Boxing the argument to object makes overload resolution pick the inherited FindObject(object),
  /// so this call does not recurse into itself.
  /// </summary>
  public ViewDPNGroupDiagnosis FindObject(Guid arg0) => this.FindObject((object) arg0);

  public IEntityObjectList<ViewDPNGroupDiagnosis> Find(
    Qualifier q)
  {
    return base.Find(q);
  }

  public IEntityObjectList<ViewDPNGroupDiagnosis> Find(
    string qualifierFormat,
    params object[] parameters)
  {
    // Builds a Qualifier from the format string and its parameters, then uses the Qualifier
    // overload, so both Find paths end in base.Find.
    Qualifier format = Qualifier.Format(qualifierFormat, parameters);
    return this.Find(format);
  }

  public IEntityObjectList<ViewDPNGroupDiagnosis> FetchEntityList(
    string sSPName,
    params object[] args)
  {
    // Runs the named stored procedure through the base class and casts its result to the typed
    // list.
    return (IEntityObjectList<ViewDPNGroupDiagnosis>) this.FindStoredProcedure(sSPName, args);
  }

  public IEntityObjectList<ViewDPNGroupDiagnosis> FindAllObjects()
  {
    return (IEntityObjectList<ViewDPNGroupDiagnosis>) base.FindAllObjects();
  }

  public IEntityObjectList<ViewDPNGroupDiagnosis> ReplaceEntityList(
    string sSPName,
    params object[] args)
  {
    // Unlike the other lookups, this one goes through the ObjectContext rather than the factory's
    // base class.
    return (IEntityObjectList<ViewDPNGroupDiagnosis>) this.Context.ReplaceEntityList(sSPName, args);
  }
}

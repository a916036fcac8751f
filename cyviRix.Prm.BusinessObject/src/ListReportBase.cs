/*
 * Wraps one DataRow of a report record as a typed entity on the Neo framework, with typed
 * properties that read and write its columns. The constructor fills defaults into a newly created
 * row under the context's write lock. It then registers the collection relations, held in readonly
 * fields, and the four single-object lookup relations with the base class. Foreign-key properties
 * turn a key column into a related object, or null when the column is DBNull. GetProperty,
 * SetProperty and IsDBNullValue expose the same columns by name, translating between DBNull and
 * null. Most direct Row access goes through Context.EntityObjectLock, keyed by emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Diagnostics.CodeAnalysis;


	using Neo.Framework;
	using Neo.Core;
	/// <summary>
	/// Entity class over the report row; typed access is layered on EntityObject&lt;ListReport&gt;,
	/// which supplies Row, Context, emap and the relation registry.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListReportBase : EntityObject<ListReport> {
		/// <summary>
		/// Each relation field is built once in the constructor and only handed out by the
		/// read-only properties further down.
		/// </summary>
		private readonly ListClaimFormLayoutRelation _ListClaimFormLayoutReport;
		private readonly ListCustomNotePrintRelation _ListCustomNotePrintReport;
		private readonly ListLaboratoryRelation _ListLaboratoryReport;
		/// <summary>
		/// Shares its type with _ListLaboratoryReport but is registered under its own relation
		/// name, so the two stay separate collections.
		/// </summary>
		private readonly ListLaboratoryRelation _ListLaboratorySpecimenLabel;
		private readonly ListReportRdlRelation _ListReportRdlReport;
		private readonly ListUserDefinedFilterRelation _ListUserDefinedFilterReport;
		private readonly PrintSetDetailRelation _PrintSetDetailReport;
		private readonly RelReportContextReportTypeRelation _RelReportContextReportTypeReport;
		private readonly VisitEduFormRelation _VisitEduFormReport;

		/// <summary>
		/// When IsCreated is set, a column gets its default only if it still holds DBNull, so
		/// values already present in the row are kept. For example, a new row with Inactive unset
		/// gets false, while one already holding true keeps it. All writes happen inside one
		/// write-lock call on the table.
		/// </summary>
		public ListReportBase(DataRow aRow, Neo.Core.ObjectContext aContext): base(aRow, aContext) {
			if (this.IsCreated){
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				if(Row["ReportUid"] == DBNull.Value){
					Row["ReportUid"] = Guid.NewGuid();
				}
				if(Row["Inactive"] == DBNull.Value){
					Row["Inactive"] = false;
				}
				if(Row["UserDefined"] == DBNull.Value){
					// UserDefined is read back as Int16 by its property, so the default is the
					// number 1 rather than a boolean.
					Row["UserDefined"] = 1;
				}
				if(Row["ContextReport"] == DBNull.Value){
					Row["ContextReport"] = false;
				}
				if(Row["UseBusinessObject"] == DBNull.Value){
					Row["UseBusinessObject"] = false;
				}
				if(Row["RDLDesigner"] == DBNull.Value){
					Row["RDLDesigner"] = false;
				}
				if(Row["LastModifiedDate"] == DBNull.Value){
					// The stored date is UTC; the LastModifiedDate property converts it to local
					// time when read.
					Row["LastModifiedDate"] = DateTime.UtcNow;
				}
				if(Row["Modifier"] == DBNull.Value){
					Row["Modifier"] = 0;
				}
				if(Row["AllowMaintenance"] == DBNull.Value){
					Row["AllowMaintenance"] = true;
				}
				if(Row["HasSecurity"] == DBNull.Value){
					Row["HasSecurity"] = true;
				}
				if(Row["SecurityGroupUid"] == DBNull.Value){
					// A fixed GUID default for SecurityGroupUid, which the SecurityGroup relation
					// registered below resolves.
					Row["SecurityGroupUid"] = new Guid("C6BC91BD-C909-4193-813E-B20EFB696F2E");
				}
				if(Row["PatientReport"] == DBNull.Value){
					Row["PatientReport"] = false;
				}
				if(Row["CreateAttachmentApproval"] == DBNull.Value){
					Row["CreateAttachmentApproval"] = false;
				}
				});
			}
			// Relations are registered after the defaults. Only ListReportRdlReport and
			// RelReportContextReportTypeReport pass Rule.Cascade as the last argument; every other
			// relation passes Rule.None for both.
			_ListClaimFormLayoutReport = new ListClaimFormLayoutRelation(this, "ListClaimFormLayoutReport", Rule.None, Rule.None);
			// The name given to AddRelation must match both the name passed to the relation object
			// and the key looked up in EntityMap.GetRelationInfo.
			AddRelation("ListClaimFormLayoutReport",  EntityMap.GetRelationInfo("ListClaimFormLayoutReport"), _ListClaimFormLayoutReport);
			_ListCustomNotePrintReport = new ListCustomNotePrintRelation(this, "ListCustomNotePrintReport", Rule.None, Rule.None);
			AddRelation("ListCustomNotePrintReport",  EntityMap.GetRelationInfo("ListCustomNotePrintReport"), _ListCustomNotePrintReport);
			_ListLaboratoryReport = new ListLaboratoryRelation(this, "ListLaboratoryReport", Rule.None, Rule.None);
			AddRelation("ListLaboratoryReport",  EntityMap.GetRelationInfo("ListLaboratoryReport"), _ListLaboratoryReport);
			_ListLaboratorySpecimenLabel = new ListLaboratoryRelation(this, "ListLaboratorySpecimenLabel", Rule.None, Rule.None);
			AddRelation("ListLaboratorySpecimenLabel",  EntityMap.GetRelationInfo("ListLaboratorySpecimenLabel"), _ListLaboratorySpecimenLabel);
			_ListReportRdlReport = new ListReportRdlRelation(this, "ListReportRdlReport", Rule.None, Rule.Cascade);
			AddRelation("ListReportRdlReport",  EntityMap.GetRelationInfo("ListReportRdlReport"), _ListReportRdlReport);
			_ListUserDefinedFilterReport = new ListUserDefinedFilterRelation(this, "ListUserDefinedFilterReport", Rule.None, Rule.None);
			AddRelation("ListUserDefinedFilterReport",  EntityMap.GetRelationInfo("ListUserDefinedFilterReport"), _ListUserDefinedFilterReport);
			_PrintSetDetailReport = new PrintSetDetailRelation(this, "PrintSetDetailReport", Rule.None, Rule.None);
			AddRelation("PrintSetDetailReport",  EntityMap.GetRelationInfo("PrintSetDetailReport"), _PrintSetDetailReport);
			_RelReportContextReportTypeReport = new RelReportContextReportTypeRelation(this, "RelReportContextReportTypeReport", Rule.None, Rule.Cascade);
			AddRelation("RelReportContextReportTypeReport",  EntityMap.GetRelationInfo("RelReportContextReportTypeReport"), _RelReportContextReportTypeReport);
			_VisitEduFormReport = new VisitEduFormRelation(this, "VisitEduFormReport", Rule.None, Rule.None);
			AddRelation("VisitEduFormReport",  EntityMap.GetRelationInfo("VisitEduFormReport"), _VisitEduFormReport);
			// These four are registered without a relation object; the UIConfiguration,
			// UserDefinedControlGroup, ReportFolder and SecurityGroup properties resolve them from
			// key columns.
			AddRelation("UIConfiguration",  EntityMap.GetRelationInfo("UIConfiguration"));
			AddRelation("UserDefinedControlGroup",  EntityMap.GetRelationInfo("UserDefinedControlGroup"));
			AddRelation("ReportFolder",  EntityMap.GetRelationInfo("ReportFolder"));
			AddRelation("SecurityGroup",  EntityMap.GetRelationInfo("SecurityGroup"));
		}

		/// <summary>
		/// Filled with a fresh Guid by the constructor when a created row has none.
		/// </summary>
		public virtual System.Guid ReportUid{
			get {
				return GetRowValue<System.Guid>("ReportUid", false);
			}
			set {
				SetRowValue<System.Guid>("ReportUid", value, true);
			}
		}

		public virtual System.String ExternalID{
			get {
				return GetRowValue<System.String>("ExternalID", false);
			}
			set {
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}

		public virtual System.String Name{
			get {
				return GetRowValue<System.String>("Name", false);
			}
			set {
				SetRowValue<System.String>("Name", value, false);
			}
		}

		public virtual System.String Notes{
			get {
				return GetRowValue<System.String>("Notes", false);
			}
			set {
				SetRowValue<System.String>("Notes", value, false);
			}
		}

		/// <summary>
		/// Columns that the constructor defaults on created rows are also the ones IsComplete
		/// requires, apart from LastModifiedDate and SecurityGroupUid.
		/// </summary>
		public virtual bool Inactive{
			get {
				return GetRowValue<bool>("Inactive", true);
			}
			set {
				SetRowValue<bool>("Inactive", value, true);
			}
		}

		public virtual System.Int16 UserDefined{
			get {
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set {
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		/// <summary>
		/// Key column behind the ReportFolder and ReportFolderUid-based Preferred lookup.
		/// </summary>
		public virtual System.Guid ReportFolderUid{
			get {
				return GetRowValue<System.Guid>("ReportFolderUid", false);
			}
			set {
				SetRowValue<System.Guid>("ReportFolderUid", value, false);
			}
		}

		public virtual System.Guid UserDefinedControlGroupUid{
			get {
				return GetRowValue<System.Guid>("UserDefinedControlGroupUid", false);
			}
			set {
				SetRowValue<System.Guid>("UserDefinedControlGroupUid", value, false);
			}
		}

		public virtual bool ContextReport{
			get {
				return GetRowValue<bool>("ContextReport", true);
			}
			set {
				SetRowValue<bool>("ContextReport", value, true);
			}
		}

		public virtual System.String ReportParameters{
			get {
				return GetRowValue<System.String>("ReportParameters", false);
			}
			set {
				SetRowValue<System.String>("ReportParameters", value, false);
			}
		}

		public virtual bool UseBusinessObject{
			get {
				return GetRowValue<bool>("UseBusinessObject", true);
			}
			set {
				SetRowValue<bool>("UseBusinessObject", value, true);
			}
		}

		public virtual bool RDLDesigner{
			get {
				return GetRowValue<bool>("RDLDesigner", true);
			}
			set {
				SetRowValue<bool>("RDLDesigner", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid{
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// The row holds UTC and callers see local time. DateTime.MinValue passes through
		/// unconverted in both directions, so an unset date stays MinValue.
		/// </summary>
		public virtual System.DateTime LastModifiedDate{
			get {
				DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// Example: a stored 12:00 UTC, read on a UTC+2 machine, comes back as 14:00.
				return result == DateTime.MinValue ? result : result.ToLocalTime();
			}
			set {
				// On write, 14:00 local on a UTC+2 machine is stored as 12:00. A value of
				// Unspecified kind is treated as local by ToUniversalTime.
				DateTime newDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", newDate == DateTime.MinValue ? newDate : newDate.ToUniversalTime(), true);
			}
		}

		public virtual System.Int32 Modifier{
			get {
				return GetRowValue<System.Int32>("Modifier", true);
			}
			set {
				SetRowValue<System.Int32>("Modifier", value, true);
			}
		}

		public virtual bool AllowMaintenance{
			get {
				return GetRowValue<bool>("AllowMaintenance", true);
			}
			set {
				SetRowValue<bool>("AllowMaintenance", value, true);
			}
		}

		public virtual bool HasSecurity{
			get {
				return GetRowValue<bool>("HasSecurity", true);
			}
			set {
				SetRowValue<bool>("HasSecurity", value, true);
			}
		}

		public virtual System.Guid SecurityGroupUid{
			get {
				return GetRowValue<System.Guid>("SecurityGroupUid", false);
			}
			set {
				SetRowValue<System.Guid>("SecurityGroupUid", value, false);
			}
		}

		public virtual bool PatientReport{
			get {
				return GetRowValue<bool>("PatientReport", true);
			}
			set {
				SetRowValue<bool>("PatientReport", value, true);
			}
		}

		public virtual System.String ActiveReportHandlerAssemblyQualifiedName{
			get {
				return GetRowValue<System.String>("ActiveReportHandlerAssemblyQualifiedName", false);
			}
			set {
				SetRowValue<System.String>("ActiveReportHandlerAssemblyQualifiedName", value, false);
			}
		}

		public virtual bool CreateAttachmentApproval{
			get {
				return GetRowValue<bool>("CreateAttachmentApproval", true);
			}
			set {
				SetRowValue<bool>("CreateAttachmentApproval", value, true);
			}
		}

		/// <summary>
		/// Reads the column as a NeoDate. The setter stores value.DateTime, not the NeoDate, and
		/// unlike LastModifiedDate no UTC or local conversion is applied either way.
		/// </summary>
		public virtual NeoDate LastGenerationDate{
			get {
				return GetRowValue<NeoDate>("LastGenerationDate", false);
			}
			set {
				SetRowValue<NeoDate>("LastGenerationDate", value.DateTime, false);
			}
		}

		public virtual System.Int32 GenerationCount{
			get {
				return GetRowValue<System.Int32>("GenerationCount", false);
			}
			set {
				SetRowValue<System.Int32>("GenerationCount", value, false);
			}
		}

		/// <summary>
		/// Nullable view of GenerationCount. It checks the raw column under the read lock and
		/// returns null for DBNull; otherwise it reads through the plain GenerationCount property.
		/// </summary>
		public virtual Int32? GenerationCountNull{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object val;
					if ((val = Row["GenerationCount"]) == DBNull.Value) return (Int32?) null; else return (Int32?)GenerationCount;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// Null writes DBNull straight into the row; any other value goes through the
					// GenerationCount setter.
					if (value == null) Row["GenerationCount"] = DBNull.Value; else GenerationCount = (Int32)value;
				});
			}
		}

		/// <summary>
		/// Key column behind UIConfiguration and UIConfigurationPreferred.
		/// </summary>
		public virtual System.Guid UIConfigurationUid{
			get {
				return GetRowValue<System.Guid>("UIConfigurationUid", false);
			}
			set {
				SetRowValue<System.Guid>("UIConfigurationUid", value, false);
			}
		}

		/// <summary>
		/// Only the key read is under the read lock. The fetch by relation name
		/// "ListUIConfiguration" runs after the lock is released, and a DBNull key returns null
		/// without any lookup.
		/// </summary>
		public virtual ListUIConfiguration UIConfiguration {
			get {
				object val;
				if((val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["UIConfigurationUid"]; })) != DBNull.Value) {
					return (ListUIConfiguration)GetRelatedObject("ListUIConfiguration", val);
				}
				return null;
			}
			// SetRelatedObject is given the key column name twice, once for each side of the link.
			set {
				SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid");
			}
		}

		/// <summary>
		/// The "Preferred" variant loads through LoadRules.Preferred, so it can return a cached
		/// instance instead of going through GetRelatedObject. Unlike the plain property, it does
		/// both the column read and the fetch under the read lock. Both getters return null for a
		/// DBNull key.
		/// </summary>
		public virtual ListUIConfiguration UIConfigurationPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val; if((val = Row["UIConfigurationUid"]) != DBNull.Value) { return Context.GetObjectFromTable<ListUIConfiguration>(val, Neo.Core.ObjectContext.LoadRules.Preferred); } else return null; });
			}
			set {
				SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid");
			}
		}

		/// <summary>
		/// Same pattern as UIConfiguration, keyed on UserDefinedControlGroupUid and fetched through
		/// relation name "ListUserDefinedControlGroup".
		/// </summary>
		public virtual ListUserDefinedControlGroup UserDefinedControlGroup {
			get {
				object val;
				if((val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["UserDefinedControlGroupUid"]; })) != DBNull.Value) {
					return (ListUserDefinedControlGroup)GetRelatedObject("ListUserDefinedControlGroup", val);
				}
				return null;
			}
			set {
				SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
			}
		}

		/// <summary>
		/// Same pattern as UIConfigurationPreferred: both the key read and the Preferred load
		/// happen inside one read-lock call.
		/// </summary>
		public virtual ListUserDefinedControlGroup UserDefinedControlGroupPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val; if((val = Row["UserDefinedControlGroupUid"]) != DBNull.Value) { return Context.GetObjectFromTable<ListUserDefinedControlGroup>(val, Neo.Core.ObjectContext.LoadRules.Preferred); } else return null; });
			}
			set {
				SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
			}
		}

		/// <summary>
		/// Same pattern as UIConfiguration, keyed on ReportFolderUid and fetched through relation
		/// name "ListReportFolder".
		/// </summary>
		public virtual ListReportFolder ReportFolder {
			get {
				object val;
				if((val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ReportFolderUid"]; })) != DBNull.Value) {
					return (ListReportFolder)GetRelatedObject("ListReportFolder", val);
				}
				return null;
			}
			set {
				SetRelatedObject(value, "ReportFolderUid", "ReportFolderUid");
			}
		}

		/// <summary>
		/// Preferred-load counterpart of ReportFolder; the setter is identical to the one on
		/// ReportFolder.
		/// </summary>
		public virtual ListReportFolder ReportFolderPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val; if((val = Row["ReportFolderUid"]) != DBNull.Value) { return Context.GetObjectFromTable<ListReportFolder>(val, Neo.Core.ObjectContext.LoadRules.Preferred); } else return null; });
			}
			set {
				SetRelatedObject(value, "ReportFolderUid", "ReportFolderUid");
			}
		}

		/// <summary>
		/// Same pattern as UIConfiguration, keyed on SecurityGroupUid, which a created row defaults
		/// to a fixed GUID, so this usually resolves on new records.
		/// </summary>
		public virtual ListSecurityGroup SecurityGroup {
			get {
				object val;
				if((val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["SecurityGroupUid"]; })) != DBNull.Value) {
					return (ListSecurityGroup)GetRelatedObject("ListSecurityGroup", val);
				}
				return null;
			}
			set {
				SetRelatedObject(value, "SecurityGroupUid", "SecurityGroupUid");
			}
		}

		/// <summary>
		/// Preferred-load counterpart of SecurityGroup, reading the key and loading inside one read
		/// lock.
		/// </summary>
		public virtual ListSecurityGroup SecurityGroupPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val; if((val = Row["SecurityGroupUid"]) != DBNull.Value) { return Context.GetObjectFromTable<ListSecurityGroup>(val, Neo.Core.ObjectContext.LoadRules.Preferred); } else return null; });
			}
			set {
				SetRelatedObject(value, "SecurityGroupUid", "SecurityGroupUid");
			}
		}

		/// <summary>
		/// The relation accessors return the instances built in the constructor; the fields are
		/// readonly, so each accessor returns the same object for the entity's lifetime.
		/// </summary>
		public ListClaimFormLayoutRelation ListClaimFormLayoutReport { get { return _ListClaimFormLayoutReport; } }

		public ListCustomNotePrintRelation ListCustomNotePrintReport { get { return _ListCustomNotePrintReport; } }

		public ListLaboratoryRelation ListLaboratoryReport { get { return _ListLaboratoryReport; } }

		public ListLaboratoryRelation ListLaboratorySpecimenLabel { get { return _ListLaboratorySpecimenLabel; } }

		public ListReportRdlRelation ListReportRdlReport { get { return _ListReportRdlReport; } }

		public ListUserDefinedFilterRelation ListUserDefinedFilterReport { get { return _ListUserDefinedFilterReport; } }

		public PrintSetDetailRelation PrintSetDetailReport { get { return _PrintSetDetailReport; } }

		public RelReportContextReportTypeRelation RelReportContextReportTypeReport { get { return _RelReportContextReportTypeReport; } }

		public VisitEduFormRelation VisitEduFormReport { get { return _VisitEduFormReport; } }

		/// <summary>
		/// Checks the raw column for DBNull under the read lock, with one case per mapped column.
		/// Any other name, including relation names such as "UIConfiguration", returns false rather
		/// than going to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			switch(propName) {
				case "ReportUid":
					return Row["ReportUid"] == DBNull.Value;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value;
				case "Name":
					return Row["Name"] == DBNull.Value;
				case "Notes":
					return Row["Notes"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value;
				case "ReportFolderUid":
					return Row["ReportFolderUid"] == DBNull.Value;
				case "UserDefinedControlGroupUid":
					return Row["UserDefinedControlGroupUid"] == DBNull.Value;
				case "ContextReport":
					return Row["ContextReport"] == DBNull.Value;
				case "ReportParameters":
					return Row["ReportParameters"] == DBNull.Value;
				case "UseBusinessObject":
					return Row["UseBusinessObject"] == DBNull.Value;
				case "RDLDesigner":
					return Row["RDLDesigner"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				case "Modifier":
					return Row["Modifier"] == DBNull.Value;
				case "AllowMaintenance":
					return Row["AllowMaintenance"] == DBNull.Value;
				case "HasSecurity":
					return Row["HasSecurity"] == DBNull.Value;
				case "SecurityGroupUid":
					return Row["SecurityGroupUid"] == DBNull.Value;
				case "PatientReport":
					return Row["PatientReport"] == DBNull.Value;
				case "ActiveReportHandlerAssemblyQualifiedName":
					return Row["ActiveReportHandlerAssemblyQualifiedName"] == DBNull.Value;
				case "CreateAttachmentApproval":
					return Row["CreateAttachmentApproval"] == DBNull.Value;
				case "LastGenerationDate":
					return Row["LastGenerationDate"] == DBNull.Value;
				case "GenerationCount":
					return Row["GenerationCount"] == DBNull.Value;
				case "UIConfigurationUid":
					return Row["UIConfigurationUid"] == DBNull.Value;
				default:
					return false;
				}
			});
		}

		/// <summary>
		/// True only when all eleven listed non-nullable columns hold values. A row created through
		/// the constructor meets this at once, because each of these columns gets a default there.
		/// </summary>
		public override bool IsComplete {
			get {
				return 
					Row["ReportUid"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value &&
					Row["ContextReport"] != DBNull.Value &&
					Row["UseBusinessObject"] != DBNull.Value &&
					Row["RDLDesigner"] != DBNull.Value &&
					Row["Modifier"] != DBNull.Value &&
					Row["AllowMaintenance"] != DBNull.Value &&
					Row["HasSecurity"] != DBNull.Value &&
					Row["PatientReport"] != DBNull.Value &&
					Row["CreateAttachmentApproval"] != DBNull.Value;
			}
		}
		/// <summary>
		/// For most columns a DBNull value is returned as null, so callers can tell a missing value
		/// from false, 0 or MinValue. The Guid key columns (ReportUid, ReportFolderUid,
		/// UserDefinedControlGroupUid, LastModifiedByUid, SecurityGroupUid, UIConfigurationUid) go
		/// straight to the typed property without that check.
		/// </summary>
		public override Object GetProperty(string propName) {
			switch(propName) {
				case "ReportUid":
					return ReportUid;
					case "ExternalID":
					if(Row["ExternalID"] == DBNull.Value) return null; else
					return ExternalID;
					case "Name":
					if(Row["Name"] == DBNull.Value) return null; else
					return Name;
					case "Notes":
					if(Row["Notes"] == DBNull.Value) return null; else
					return Notes;
					case "Inactive":
					if(Row["Inactive"] == DBNull.Value) return null; else
					return Inactive;
					case "UserDefined":
					if(Row["UserDefined"] == DBNull.Value) return null; else
					return UserDefined;
					case "ReportFolderUid":
					return ReportFolderUid;
					case "UserDefinedControlGroupUid":
					return UserDefinedControlGroupUid;
					case "ContextReport":
					if(Row["ContextReport"] == DBNull.Value) return null; else
					return ContextReport;
					case "ReportParameters":
					if(Row["ReportParameters"] == DBNull.Value) return null; else
					return ReportParameters;
					case "UseBusinessObject":
					if(Row["UseBusinessObject"] == DBNull.Value) return null; else
					return UseBusinessObject;
					case "RDLDesigner":
					if(Row["RDLDesigner"] == DBNull.Value) return null; else
					return RDLDesigner;
					case "LastModifiedByUid":
					return LastModifiedByUid;
					case "LastModifiedDate":
					// Goes through the property, so a non-null date is returned in local time.
					if(Row["LastModifiedDate"] == DBNull.Value) return null; else
					return LastModifiedDate;
					case "Modifier":
					if(Row["Modifier"] == DBNull.Value) return null; else
					return Modifier;
					case "AllowMaintenance":
					if(Row["AllowMaintenance"] == DBNull.Value) return null; else
					return AllowMaintenance;
					case "HasSecurity":
					if(Row["HasSecurity"] == DBNull.Value) return null; else
					return HasSecurity;
					case "SecurityGroupUid":
					return SecurityGroupUid;
					case "PatientReport":
					if(Row["PatientReport"] == DBNull.Value) return null; else
					return PatientReport;
					case "ActiveReportHandlerAssemblyQualifiedName":
					if(Row["ActiveReportHandlerAssemblyQualifiedName"] == DBNull.Value) return null; else
					return ActiveReportHandlerAssemblyQualifiedName;
					case "CreateAttachmentApproval":
					if(Row["CreateAttachmentApproval"] == DBNull.Value) return null; else
					return CreateAttachmentApproval;
					case "LastGenerationDate":
					if(Row["LastGenerationDate"] == DBNull.Value) return null; else
					return LastGenerationDate;
					case "GenerationCount":
					if(Row["GenerationCount"] == DBNull.Value) return null; else
					return GenerationCount;
					case "UIConfigurationUid":
					return UIConfigurationUid;
					// Relation names return the resolved object, or null when its key column is
					// DBNull; unknown names are passed to the base class.
					case "UIConfiguration":
					return UIConfiguration;
					case "UserDefinedControlGroup":
					return UserDefinedControlGroup;
					case "ReportFolder":
					return ReportFolder;
					case "SecurityGroup":
					return SecurityGroup;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull under the write lock. Anything else is converted with
		/// Convert.ChangeType and assigned through the typed setter, so setter-side behaviour such
		/// as the UTC conversion still applies. Conversion failures throw: 70000 for the Int16
		/// UserDefined raises OverflowException, and "yes" for a boolean raises FormatException.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch(propName) {
				case "ReportUid":
				// Guid columns never receive DBNull here: null becomes Guid.Empty. A Guid passes
				// through ChangeType unchanged, but a string is not parsed, because Guid does not
				// implement IConvertible.
				ReportUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "ExternalID":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); else
				ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
				case "Name":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); else
				Name = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
				case "Notes":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); else
				Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
				case "Inactive":
				// Boolean columns accept true/false values, numbers (nonzero converts to true) and
				// the strings "True" or "False".
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else
				Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
				case "UserDefined":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else
				UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				break;
				case "ReportFolderUid":
				ReportFolderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "UserDefinedControlGroupUid":
				UserDefinedControlGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "ContextReport":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ContextReport"] = DBNull.Value); else
				ContextReport = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
				case "ReportParameters":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReportParameters"] = DBNull.Value); else
				ReportParameters = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
				case "UseBusinessObject":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseBusinessObject"] = DBNull.Value); else
				UseBusinessObject = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
				case "RDLDesigner":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RDLDesigner"] = DBNull.Value); else
				RDLDesigner = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
				case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "LastModifiedDate":
				// Uses the LastModifiedDate setter, so the value is stored in UTC unless it is
				// MinValue.
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else
				LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				break;
				case "Modifier":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Modifier"] = DBNull.Value); else
				Modifier = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
				break;
				case "AllowMaintenance":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AllowMaintenance"] = DBNull.Value); else
				AllowMaintenance = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
				case "HasSecurity":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HasSecurity"] = DBNull.Value); else
				HasSecurity = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
				case "SecurityGroupUid":
				SecurityGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "PatientReport":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PatientReport"] = DBNull.Value); else
				PatientReport = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
				case "ActiveReportHandlerAssemblyQualifiedName":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActiveReportHandlerAssemblyQualifiedName"] = DBNull.Value); else
				ActiveReportHandlerAssemblyQualifiedName = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
				case "CreateAttachmentApproval":
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CreateAttachmentApproval"] = DBNull.Value); else
				CreateAttachmentApproval = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
				case "LastGenerationDate":
				// Builds the value with the NeoDate constructor rather than Convert.ChangeType;
				// the property setter then stores its DateTime.
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastGenerationDate"] = DBNull.Value); else
				LastGenerationDate = new NeoDate(value);
				break;
				case "GenerationCount":
				// Null writes DBNull here, matching what GenerationCountNull does for a null
				// assignment.
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["GenerationCount"] = DBNull.Value); else
				GenerationCount = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
				break;
				case "UIConfigurationUid":
				UIConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				default:
				// Names not listed, including the relation names that GetProperty handles itself,
				// are passed to the base class.
				base.SetProperty(propName, value);
				break;
			}
		}
	}
}

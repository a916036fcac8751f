/*
 * Describes, for the Neo EntityMap base class, how ListUserSetting objects map onto the
 * ListUserSetting table: its column names and key, the database and .NET type of each property,
 * which properties are required, size and precision limits, and the foreign keys linking it to
 * other tables. Static arrays hold the name lists, and the property getters hand out those same
 * arrays. WriteBasicSchema builds the in-memory DataTable columns and primary key. WriteRelations
 * reads those columns through the table's DataSet, so it must run after WriteBasicSchema; it adds
 * DataRelations to whichever related tables are already present. GetRelationInfos and
 * GetPropertyRelationInfo describe the same foreign keys as RelationInfo objects, and the
 * switch-based lookups answer per-property queries by exact, case-sensitive name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#pragma warning disable 0169, 0649, 0108

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// ExcludeFromCodeCoverage keeps coverage tools from counting this class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListUserSettingMap : EntityMap {
		
		
		/// <summary>
		/// Single-column key. WriteBasicSchema sets the same UserSettingUid column as the DataTable
		/// primary key, so the two must be changed together.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "UserSettingUid" };
		/// <summary>
		/// Database column names, in the order WriteBasicSchema adds them. HasColumn scans this
		/// array, so a name missing here makes HasColumn return false even when the DataTable has
		/// that column.
		/// </summary>
		private static readonly string[] columns = new string[] { "UserSettingUid","ExternalID","Inactive","Name","ClinicCenterUid","ClinicalNoteTypes","FormattingTemplateUid","NoteSingleColumn","MinWidth","FontSize","UseNewOPSRPN","AttachmentAddIns","PatientDemographicAddIns","NoteAddIns","AppointmentNoteAddIn","VitalsAddIns","PatientToolbarAddIns","DesktopAddIns","AppointmentAddIns","SuperbillChargeProcessorAddInUid","ServiceProcedureAddInUid","VisitSaveAddInUid","PatientDemographicsPrint","NotePrint","OPSPrint","RPNPrint","PatientPrint","JobEngineStatus","MasterServerStatus","CacheServerStatus","AutoCapitalization","AutoComplete","TryDelete","VoiceRecording","InkInput","DockingStyle","StartupSound","SelectionColor","RequiredColor","PatientInputColor","BorderColor","AllowCPO","AutoCheckCPOGeneration","WarnOnCancelNote","UserDefined","Notes","MaximizeForms","BackgroundSave","UseNewOPS","DisplayPrinterDialog","ProcessHMRulesOnNoteSave","CheckoutPlanTemplateUid","RPNPrintButtonUid","OPSPrintButtonUid","RxConsentFormattingTemplateUid","RxConsentAttachmentTypeUid","RxConsentMedication","StandardHistoryDisplay","OtherSettings","ShowRVUSearchingCPTUid","IncludeEMInMFU","MultiWindow","CheckoutEducationForm","CheckoutVisitReceipt","CheckoutSuperbill","CheckoutUncheckAll","EditorFont","FncCompleteNoteValidatorAddIns","KdbConfigurationUid","ReceiveCDASectionUid","LastModifiedByUid","LastModifiedDate","HomepageConfigurationUid","FHIRClientAddIns","HomepageDisplayAgeYearsMonths","HMRuleUid" };
		/// <summary>
		/// Property names. They match the column names one for one and in the same order, so every
		/// property maps to a column of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[] { "UserSettingUid","ExternalID","Inactive","Name","ClinicCenterUid","ClinicalNoteTypes","FormattingTemplateUid","NoteSingleColumn","MinWidth","FontSize","UseNewOPSRPN","AttachmentAddIns","PatientDemographicAddIns","NoteAddIns","AppointmentNoteAddIn","VitalsAddIns","PatientToolbarAddIns","DesktopAddIns","AppointmentAddIns","SuperbillChargeProcessorAddInUid","ServiceProcedureAddInUid","VisitSaveAddInUid","PatientDemographicsPrint","NotePrint","OPSPrint","RPNPrint","PatientPrint","JobEngineStatus","MasterServerStatus","CacheServerStatus","AutoCapitalization","AutoComplete","TryDelete","VoiceRecording","InkInput","DockingStyle","StartupSound","SelectionColor","RequiredColor","PatientInputColor","BorderColor","AllowCPO","AutoCheckCPOGeneration","WarnOnCancelNote","UserDefined","Notes","MaximizeForms","BackgroundSave","UseNewOPS","DisplayPrinterDialog","ProcessHMRulesOnNoteSave","CheckoutPlanTemplateUid","RPNPrintButtonUid","OPSPrintButtonUid","RxConsentFormattingTemplateUid","RxConsentAttachmentTypeUid","RxConsentMedication","StandardHistoryDisplay","OtherSettings","ShowRVUSearchingCPTUid","IncludeEMInMFU","MultiWindow","CheckoutEducationForm","CheckoutVisitReceipt","CheckoutSuperbill","CheckoutUncheckAll","EditorFont","FncCompleteNoteValidatorAddIns","KdbConfigurationUid","ReceiveCDASectionUid","LastModifiedByUid","LastModifiedDate","HomepageConfigurationUid","FHIRClientAddIns","HomepageDisplayAgeYearsMonths","HMRuleUid" };
		/// <summary>
		/// Relation names, the same eighteen keys GetRelationInfos adds. The first fourteen are
		/// foreign keys held by this table. The last four name tables whose UserSettingUid points
		/// back to a ListUserSetting row.
		/// </summary>
		private static readonly string[] relations = new string[] { "VisitSaveAddIn","RxConsentAttachmentType","ReceiveCDASection","ClinicCenter","OPSPrintButton","RPNPrintButton","FormattingTemplate","RxConsentFormattingTemplate","CheckoutPlanTemplate","HomepageConfiguration","HMRule","KdbConfiguration","ServiceProcedureAddIn","SuperbillChargeProcessorAddIn","RelFormLayoutUserSettingUserSetting","RelFormTitleUserSettingUserSetting","RelUIConfigurationUserSettingUserSetting","UserPRMUserSetting" };
		/// <summary>
		/// No unique indexes are declared, which is why GetUniqueIndexColumns has nothing to look
		/// up.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {  };
		/// <summary>
		/// Empty, in line with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// Created empty and never filled here. Because it is static, anything a caller adds
		/// through ExtendedProperties is shared by every instance of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, as ClassMapColumn is; nothing in this map names a column or type table for
		/// choosing a subclass per row.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Builds a typed EntityObjectList&lt;ListUserSetting&gt; from a sequence of entities; this
		/// is the list type that ObjectTypeList also reports.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ListUserSetting> ret = new Neo.Framework.EntityObjectList<ListUserSetting>();
			// A null input yields an empty list rather than null, so callers can iterate the
			// result without a null check.
			if (list != null)
			{
				ret.AddRange(list);
			}
			
			return ret;
		}
		
		/// <summary>
		/// ObjectType and ObjectTypeList must stay in step with the list type CreateEntityList
		/// builds.
		/// </summary>
		public override System.Type ObjectType {
			get { return typeof(ListUserSetting); }
		}
		
		public override System.Type ObjectTypeList {
			get { return typeof(EntityObjectList<ListUserSetting>); }
		}

		/// <summary>
		/// Also the DataTable name. WriteRelations looks the table up by the literal
		/// "ListUserSetting" rather than through this property, so a rename must touch both places.
		/// </summary>
		public override string TableName {
			get { return "ListUserSetting"; }
		}

		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		public override string[] Columns {
			get { return columns; }
		}

		public override string[] Attributes {
			get { return attributes; }
		}
		
		/// <summary>
		/// The keys GetRelationInfos adds are these same eighteen names.
		/// </summary>
		public override string[] Relations {
			get { return relations; }
		}
		
		public override string[] LargeProperties {
			get { return largeProperties; }
		}
		
		public override IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
		}

		/// <summary>
		/// All four flags below report false: the map targets a plain table rather than a view or
		/// user-defined view, and no custom insert, update or delete command is declared.
		/// </summary>
		public override bool IsView {
			get { return false; }
		}
		
		public override bool IsUDFView {
			get { return false; }
		}
		
		public override bool CustomUpdateCommand {
			get { return false; }
		}
		
		public override bool CustomInsertCommand {
			get { return false; }
		}

		public override bool CustomDeleteCommand {
			get { return false; }
		}

		public override string DatabaseSuffix {
			get { return ""; }
		}

		/// <summary>
		/// Null, together with the null classMaps field, so no per-row subclass selection is
		/// described.
		/// </summary>
		public override string ClassMapColumn {
			get { return null; }
		}
		
	
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Returns null for any name, null included, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		
		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		
	
	
		/// <summary>
		/// Builds a fresh table of RelationInfo objects on every call, one per name in the
		/// relations array, each tied to base.Factory. For the first fourteen, the related list
		/// type is the parent and ListUserSetting the child, joined from the other table's key
		/// column to a column here. The last four reverse the roles and also pass two Rule values,
		/// which match the update and delete rules WriteRelations sets for the same table pairs.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
		
			// Capacity 18 equals the number of entries added below. Hashtable.Add throws on a
			// repeated key, so each relation name must be unique.
			IDictionary relationInfo = new Hashtable(18);
			// Example: a ListUserSetting row with VisitSaveAddInUid = g is the child of the
			// ListAddIn row whose AddInUid = g. ListAddIn is the parent of three such relations,
			// each keyed by a different column here.
			relationInfo.Add("VisitSaveAddIn", new RelationInfo(base.Factory, typeof(ListAddIn), typeof(ListUserSetting), "AddInUid", "VisitSaveAddInUid"));
			relationInfo.Add("RxConsentAttachmentType", new RelationInfo(base.Factory, typeof(ListAttachmentType), typeof(ListUserSetting), "AttachmentTypeUid", "RxConsentAttachmentTypeUid"));
			relationInfo.Add("ReceiveCDASection", new RelationInfo(base.Factory, typeof(ListCDASection), typeof(ListUserSetting), "CDASectionUid", "ReceiveCDASectionUid"));
			// Where both sides use the same column name, as with ClinicCenterUid, the parent and
			// child column arguments are identical.
			relationInfo.Add("ClinicCenter", new RelationInfo(base.Factory, typeof(ListClinicCenter), typeof(ListUserSetting), "ClinicCenterUid", "ClinicCenterUid"));
			relationInfo.Add("OPSPrintButton", new RelationInfo(base.Factory, typeof(ListCustomNotePrint), typeof(ListUserSetting), "CustomNotePrintUid", "OPSPrintButtonUid"));
			relationInfo.Add("RPNPrintButton", new RelationInfo(base.Factory, typeof(ListCustomNotePrint), typeof(ListUserSetting), "CustomNotePrintUid", "RPNPrintButtonUid"));
			relationInfo.Add("FormattingTemplate", new RelationInfo(base.Factory, typeof(ListFormattingTemplate), typeof(ListUserSetting), "FormattingTemplateUid", "FormattingTemplateUid"));
			relationInfo.Add("RxConsentFormattingTemplate", new RelationInfo(base.Factory, typeof(ListFormattingTemplate), typeof(ListUserSetting), "FormattingTemplateUid", "RxConsentFormattingTemplateUid"));
			relationInfo.Add("CheckoutPlanTemplate", new RelationInfo(base.Factory, typeof(ListFormattingTemplate), typeof(ListUserSetting), "FormattingTemplateUid", "CheckoutPlanTemplateUid"));
			relationInfo.Add("HomepageConfiguration", new RelationInfo(base.Factory, typeof(ListGroupUIConfiguration), typeof(ListUserSetting), "GroupUIConfigurationUid", "HomepageConfigurationUid"));
			relationInfo.Add("HMRule", new RelationInfo(base.Factory, typeof(ListHMRule), typeof(ListUserSetting), "HMRuleUid", "HMRuleUid"));
			relationInfo.Add("KdbConfiguration", new RelationInfo(base.Factory, typeof(ListKdbConfiguration), typeof(ListUserSetting), "KdbConfigurationUid", "KdbConfigurationUid"));
			relationInfo.Add("ServiceProcedureAddIn", new RelationInfo(base.Factory, typeof(ListAddIn), typeof(ListUserSetting), "AddInUid", "ServiceProcedureAddInUid"));
			relationInfo.Add("SuperbillChargeProcessorAddIn", new RelationInfo(base.Factory, typeof(ListAddIn), typeof(ListUserSetting), "AddInUid", "SuperbillChargeProcessorAddInUid"));
			// Rule.Cascade is passed as the second rule here, matching the cascading delete that
			// WriteRelations sets on this pair. The other three child relations pass Rule.None for
			// both rules.
			relationInfo.Add("RelFormLayoutUserSettingUserSetting", new RelationInfo(base.Factory, typeof(ListUserSetting), typeof(RelFormLayoutUserSetting), "UserSettingUid", "UserSettingUid", Rule.None, Rule.Cascade));
			relationInfo.Add("RelFormTitleUserSettingUserSetting", new RelationInfo(base.Factory, typeof(ListUserSetting), typeof(RelFormTitleUserSetting), "UserSettingUid", "UserSettingUid", Rule.None, Rule.None));
			relationInfo.Add("RelUIConfigurationUserSettingUserSetting", new RelationInfo(base.Factory, typeof(ListUserSetting), typeof(RelUIConfigurationUserSetting), "UserSettingUid", "UserSettingUid", Rule.None, Rule.None));
			relationInfo.Add("UserPRMUserSetting", new RelationInfo(base.Factory, typeof(ListUserSetting), typeof(UserPRM), "UserSettingUid", "UserSettingUid", Rule.None, Rule.None));
			return relationInfo;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, matching the Guid type of the single
		/// UserSettingUid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds one DataColumn per entry of the columns array, in the same order, using the CLR
		/// types the DataTable stores. The columns that get an explicit AllowDBNull line are
		/// exactly those for which IsRequired returns false, so the two must be edited together.
		/// XML-typed properties are kept as strings in the table, even where GetPropertyType
		/// reports UidList or SelectionColor.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col = table.Columns.Add("UserSettingUid", typeof(System.Guid));
			// Assigning PrimaryKey below also makes this column unique, so adding a row with a
			// duplicate UserSettingUid to the table raises a constraint error.
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(Boolean));
			col = table.Columns.Add("Name", typeof(String));
			col = table.Columns.Add("ClinicCenterUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// ClinicalNoteTypes is XML in the database and a UidList to callers, but a string
			// column here.
			col = table.Columns.Add("ClinicalNoteTypes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FormattingTemplateUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// NoteSingleColumn holds text: NCHAR with a maximum size of 10, according to
			// GetPropertyTypeName and GetPropertyMaxSize.
			col = table.Columns.Add("NoteSingleColumn", typeof(String));
			col.AllowDBNull = true;
			// Int32 for an INTEGER column. GetPropertyPrecision reports 10, the digit count of
			// Int32.MaxValue (2147483647).
			col = table.Columns.Add("MinWidth", typeof(System.Int32));
			// Double matches the FLOAT database type, and GetPropertyScale gives no scale for it.
			col = table.Columns.Add("FontSize", typeof(Double));
			col = table.Columns.Add("UseNewOPSRPN", typeof(Boolean));
			col = table.Columns.Add("AttachmentAddIns", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientDemographicAddIns", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("NoteAddIns", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AppointmentNoteAddIn", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("VitalsAddIns", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientToolbarAddIns", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DesktopAddIns", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AppointmentAddIns", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("SuperbillChargeProcessorAddInUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ServiceProcedureAddInUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitSaveAddInUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientDemographicsPrint", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("NotePrint", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("OPSPrint", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("RPNPrint", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientPrint", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("JobEngineStatus", typeof(Boolean));
			col = table.Columns.Add("MasterServerStatus", typeof(Boolean));
			col = table.Columns.Add("CacheServerStatus", typeof(Boolean));
			col = table.Columns.Add("AutoCapitalization", typeof(Boolean));
			col = table.Columns.Add("AutoComplete", typeof(Boolean));
			col = table.Columns.Add("TryDelete", typeof(Boolean));
			col = table.Columns.Add("VoiceRecording", typeof(Boolean));
			// InkInput and DockingStyle are Int16 for SMALLINT columns. Their precision is 5
			// because 32767 has five digits.
			col = table.Columns.Add("InkInput", typeof(System.Int16));
			col = table.Columns.Add("DockingStyle", typeof(System.Int16));
			col = table.Columns.Add("StartupSound", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("SelectionColor", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("RequiredColor", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientInputColor", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("BorderColor", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AllowCPO", typeof(Boolean));
			col = table.Columns.Add("AutoCheckCPOGeneration", typeof(Boolean));
			col = table.Columns.Add("WarnOnCancelNote", typeof(Boolean));
			// UserDefined is TINYINT in the database but Int16 here and in GetPropertyType. Int16
			// holds every TINYINT value from 0 to 255, and the precision of 3 matches the three
			// digits of 255.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("Notes", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("MaximizeForms", typeof(Boolean));
			col = table.Columns.Add("BackgroundSave", typeof(Boolean));
			col = table.Columns.Add("UseNewOPS", typeof(Boolean));
			col = table.Columns.Add("DisplayPrinterDialog", typeof(Boolean));
			col = table.Columns.Add("ProcessHMRulesOnNoteSave", typeof(Boolean));
			col = table.Columns.Add("CheckoutPlanTemplateUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("RPNPrintButtonUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OPSPrintButtonUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("RxConsentFormattingTemplateUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("RxConsentAttachmentTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("RxConsentMedication", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("StandardHistoryDisplay", typeof(Boolean));
			col = table.Columns.Add("OtherSettings", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ShowRVUSearchingCPTUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("IncludeEMInMFU", typeof(Boolean));
			col = table.Columns.Add("MultiWindow", typeof(Boolean));
			col = table.Columns.Add("CheckoutEducationForm", typeof(Boolean));
			col = table.Columns.Add("CheckoutVisitReceipt", typeof(Boolean));
			col = table.Columns.Add("CheckoutSuperbill", typeof(Boolean));
			col = table.Columns.Add("CheckoutUncheckAll", typeof(Boolean));
			col = table.Columns.Add("EditorFont", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FncCompleteNoteValidatorAddIns", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("KdbConfigurationUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReceiveCDASectionUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// LastModifiedDate has no AllowDBNull line and is one of the required properties.
			// GetPropertyDateTimeBehavior gives it DateTimeBehavior.None.
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("HomepageConfigurationUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("FHIRClientAddIns", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("HomepageDisplayAgeYearsMonths", typeof(Boolean));
			col = table.Columns.Add("HMRuleUid", typeof(System.Guid));
			col.AllowDBNull = true;

			// Sets the key once every column exists. The four child relations in WriteRelations
			// use this column as their parent side.
			table.PrimaryKey = new DataColumn[] { 
				table.Columns["UserSettingUid"]
				};
		}

		/// <summary>
		/// Links the ListUserSetting table to each related table already in the same DataSet, with
		/// one named DataRelation per foreign key. The table must belong to a DataSet that contains
		/// a ListUserSetting table with the columns WriteBasicSchema adds, or the lookups fail.
		/// Each relation is added with its default constraints, then given explicit update and
		/// delete rules on its child-side ForeignKeyConstraint.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
		
			DataRelation relation;

			// Each block runs only when the relation name is still free and the other table
			// exists. Relations[name] returns null for an unknown name, and adding a duplicate
			// name would throw, so a relation that already exists under that name is skipped. If
			// the other table is absent, nothing is added for it.
			if (table.DataSet.Relations["ListAddIn*ListUserSetting.VisitSaveAddInUid"] == null && table.DataSet.Tables.Contains("ListAddIn"))
			{
				// Names follow the pattern Parent*Child.ChildColumn, so several relations between
				// the same two tables, such as the three from ListAddIn, get distinct names.
				relation = table.DataSet.Relations.Add("ListAddIn*ListUserSetting.VisitSaveAddInUid"
					, table.DataSet.Tables["ListAddIn"].Columns["AddInUid"], table.DataSet.Tables["ListUserSetting"].Columns["VisitSaveAddInUid"]);
				// Rule.None for both rules: changing or deleting a parent row takes no action on
				// the rows here that reference it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListAttachmentType*ListUserSetting.RxConsentAttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType"))
			{
				relation = table.DataSet.Relations.Add("ListAttachmentType*ListUserSetting.RxConsentAttachmentTypeUid"
					, table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListUserSetting"].Columns["RxConsentAttachmentTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListCDASection*ListUserSetting.ReceiveCDASectionUid"] == null && table.DataSet.Tables.Contains("ListCDASection"))
			{
				relation = table.DataSet.Relations.Add("ListCDASection*ListUserSetting.ReceiveCDASectionUid"
					, table.DataSet.Tables["ListCDASection"].Columns["CDASectionUid"], table.DataSet.Tables["ListUserSetting"].Columns["ReceiveCDASectionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListClinicCenter*ListUserSetting.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListClinicCenter"))
			{
				relation = table.DataSet.Relations.Add("ListClinicCenter*ListUserSetting.ClinicCenterUid"
					, table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"], table.DataSet.Tables["ListUserSetting"].Columns["ClinicCenterUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// ListCustomNotePrint is the parent of two relations, through OPSPrintButtonUid and
			// RPNPrintButtonUid, both joined to CustomNotePrintUid.
			if (table.DataSet.Relations["ListCustomNotePrint*ListUserSetting.OPSPrintButtonUid"] == null && table.DataSet.Tables.Contains("ListCustomNotePrint"))
			{
				relation = table.DataSet.Relations.Add("ListCustomNotePrint*ListUserSetting.OPSPrintButtonUid"
					, table.DataSet.Tables["ListCustomNotePrint"].Columns["CustomNotePrintUid"], table.DataSet.Tables["ListUserSetting"].Columns["OPSPrintButtonUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListCustomNotePrint*ListUserSetting.RPNPrintButtonUid"] == null && table.DataSet.Tables.Contains("ListCustomNotePrint"))
			{
				relation = table.DataSet.Relations.Add("ListCustomNotePrint*ListUserSetting.RPNPrintButtonUid"
					, table.DataSet.Tables["ListCustomNotePrint"].Columns["CustomNotePrintUid"], table.DataSet.Tables["ListUserSetting"].Columns["RPNPrintButtonUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// ListFormattingTemplate is the parent of three relations, through
			// FormattingTemplateUid, RxConsentFormattingTemplateUid and CheckoutPlanTemplateUid.
			if (table.DataSet.Relations["ListFormattingTemplate*ListUserSetting.FormattingTemplateUid"] == null && table.DataSet.Tables.Contains("ListFormattingTemplate"))
			{
				relation = table.DataSet.Relations.Add("ListFormattingTemplate*ListUserSetting.FormattingTemplateUid"
					, table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["ListUserSetting"].Columns["FormattingTemplateUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListFormattingTemplate*ListUserSetting.RxConsentFormattingTemplateUid"] == null && table.DataSet.Tables.Contains("ListFormattingTemplate"))
			{
				relation = table.DataSet.Relations.Add("ListFormattingTemplate*ListUserSetting.RxConsentFormattingTemplateUid"
					, table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["ListUserSetting"].Columns["RxConsentFormattingTemplateUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListFormattingTemplate*ListUserSetting.CheckoutPlanTemplateUid"] == null && table.DataSet.Tables.Contains("ListFormattingTemplate"))
			{
				relation = table.DataSet.Relations.Add("ListFormattingTemplate*ListUserSetting.CheckoutPlanTemplateUid"
					, table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["ListUserSetting"].Columns["CheckoutPlanTemplateUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListGroupUIConfiguration*ListUserSetting.HomepageConfigurationUid"] == null && table.DataSet.Tables.Contains("ListGroupUIConfiguration"))
			{
				relation = table.DataSet.Relations.Add("ListGroupUIConfiguration*ListUserSetting.HomepageConfigurationUid"
					, table.DataSet.Tables["ListGroupUIConfiguration"].Columns["GroupUIConfigurationUid"], table.DataSet.Tables["ListUserSetting"].Columns["HomepageConfigurationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListHMRule*ListUserSetting.HMRuleUid"] == null && table.DataSet.Tables.Contains("ListHMRule"))
			{
				relation = table.DataSet.Relations.Add("ListHMRule*ListUserSetting.HMRuleUid"
					, table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"], table.DataSet.Tables["ListUserSetting"].Columns["HMRuleUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListKdbConfiguration*ListUserSetting.KdbConfigurationUid"] == null && table.DataSet.Tables.Contains("ListKdbConfiguration"))
			{
				relation = table.DataSet.Relations.Add("ListKdbConfiguration*ListUserSetting.KdbConfigurationUid"
					, table.DataSet.Tables["ListKdbConfiguration"].Columns["KdbConfigurationUid"], table.DataSet.Tables["ListUserSetting"].Columns["KdbConfigurationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// This is the only parent relation with a different rule. Deleting a
				// ListKdbConfiguration row sets KdbConfigurationUid to DBNull in the rows that
				// referenced it, which works because that column allows DBNull. GetRelationInfos
				// passes no rules for this pair.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}

			if (table.DataSet.Relations["ListAddIn*ListUserSetting.ServiceProcedureAddInUid"] == null && table.DataSet.Tables.Contains("ListAddIn"))
			{
				relation = table.DataSet.Relations.Add("ListAddIn*ListUserSetting.ServiceProcedureAddInUid"
					, table.DataSet.Tables["ListAddIn"].Columns["AddInUid"], table.DataSet.Tables["ListUserSetting"].Columns["ServiceProcedureAddInUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListAddIn*ListUserSetting.SuperbillChargeProcessorAddInUid"] == null && table.DataSet.Tables.Contains("ListAddIn"))
			{
				relation = table.DataSet.Relations.Add("ListAddIn*ListUserSetting.SuperbillChargeProcessorAddInUid"
					, table.DataSet.Tables["ListAddIn"].Columns["AddInUid"], table.DataSet.Tables["ListUserSetting"].Columns["SuperbillChargeProcessorAddInUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// From here the roles reverse: ListUserSetting is the parent, and the other table's
			// UserSettingUid is the child column.
			if (table.DataSet.Relations["ListUserSetting*RelFormLayoutUserSetting.UserSettingUid"] == null && table.DataSet.Tables.Contains("RelFormLayoutUserSetting"))
			{
				relation = table.DataSet.Relations.Add("ListUserSetting*RelFormLayoutUserSetting.UserSettingUid"
					, table.DataSet.Tables["ListUserSetting"].Columns["UserSettingUid"], table.DataSet.Tables["RelFormLayoutUserSetting"].Columns["UserSettingUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade: deleting a ListUserSetting row in the DataSet also deletes its
				// RelFormLayoutUserSetting rows. The other three child relations use Rule.None.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["ListUserSetting*RelFormTitleUserSetting.UserSettingUid"] == null && table.DataSet.Tables.Contains("RelFormTitleUserSetting"))
			{
				relation = table.DataSet.Relations.Add("ListUserSetting*RelFormTitleUserSetting.UserSettingUid"
					, table.DataSet.Tables["ListUserSetting"].Columns["UserSettingUid"], table.DataSet.Tables["RelFormTitleUserSetting"].Columns["UserSettingUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListUserSetting*RelUIConfigurationUserSetting.UserSettingUid"] == null && table.DataSet.Tables.Contains("RelUIConfigurationUserSetting"))
			{
				relation = table.DataSet.Relations.Add("ListUserSetting*RelUIConfigurationUserSetting.UserSettingUid"
					, table.DataSet.Tables["ListUserSetting"].Columns["UserSettingUid"], table.DataSet.Tables["RelUIConfigurationUserSetting"].Columns["UserSettingUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListUserSetting*UserPRM.UserSettingUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				relation = table.DataSet.Relations.Add("ListUserSetting*UserPRM.UserSettingUid"
					, table.DataSet.Tables["ListUserSetting"].Columns["UserSettingUid"], table.DataSet.Tables["UserPRM"].Columns["UserSettingUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Case-sensitive linear scan of the columns array. A null or differently cased name, such
		/// as "name", returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
		
			foreach (string column in columns)
			{
				if (column == propName)
					return true;
			}
			return false;
		}

		
		/// <summary>
		/// Returns true only for the exact names listed, which are the columns WriteBasicSchema
		/// leaves without an AllowDBNull line. Any other name, whether unknown or null, falls to
		/// default and returns false rather than failing.
		/// </summary>
		public override bool IsRequired(string propName) {
		
			switch(propName)
			{
				case "UserSettingUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "MinWidth": return true;
				case "FontSize": return true;
				case "UseNewOPSRPN": return true;
				case "JobEngineStatus": return true;
				case "MasterServerStatus": return true;
				case "CacheServerStatus": return true;
				case "AutoCapitalization": return true;
				case "AutoComplete": return true;
				case "TryDelete": return true;
				case "VoiceRecording": return true;
				case "InkInput": return true;
				case "DockingStyle": return true;
				case "AllowCPO": return true;
				case "AutoCheckCPOGeneration": return true;
				case "WarnOnCancelNote": return true;
				case "UserDefined": return true;
				case "MaximizeForms": return true;
				case "BackgroundSave": return true;
				case "UseNewOPS": return true;
				case "DisplayPrinterDialog": return true;
				case "ProcessHMRulesOnNoteSave": return true;
				case "StandardHistoryDisplay": return true;
				case "IncludeEMInMFU": return true;
				case "MultiWindow": return true;
				case "CheckoutEducationForm": return true;
				case "CheckoutVisitReceipt": return true;
				case "CheckoutSuperbill": return true;
				case "CheckoutUncheckAll": return true;
				case "LastModifiedDate": return true;
				case "HomepageDisplayAgeYearsMonths": return true;
				default: return false;
			}
		}
		
		/// <summary>
		/// Every property, known or not, is reported as visible.
		/// </summary>
		public override bool IsHidden(string propName) {
		
			return false;
		}
		
		/// <summary>
		/// Always false, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
		
			return false;
		}
		
		/// <summary>
		/// Limits are given only for the four text columns that have a declared length. Every other
		/// name gets -1, including unknown names and the XML and TEXT columns. Example:
		/// GetPropertyMaxSize("Name") returns 100, matching its VARCHAR type.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
		
			switch(propName)
			{
				case "ExternalID": return 25;
				case "Name": return 100;
				case "NoteSingleColumn": return 10;
				case "StartupSound": return 255;
				default: return -1;
			}
		}
		
		/// <summary>
		/// No property declares a scale, so every name gets -1, FontSize (FLOAT) included.
		/// </summary>
		public override int GetPropertyScale(string propName) {
		
			return -1;
		}
		
		/// <summary>
		/// Precision is given only for the integer columns, as the number of decimal digits in each
		/// type's largest value: INTEGER 2147483647 gives 10, SMALLINT 32767 gives 5 and TINYINT
		/// 255 gives 3. Any other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
		
			switch(propName)
			{
				case "MinWidth": return 10;
				case "InkInput": return 5;
				case "DockingStyle": return 5;
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Both paths return DateTimeBehavior.None, so LastModifiedDate gets the same answer as
		/// every other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Maps each property to its database type name. Unlike GetPropertyType, which hands
		/// unknown names to the base class, this method throws ApplicationException for an unknown
		/// name, so every entry in the columns array needs a case here.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
		
			switch(propName)
			{
				case "UserSettingUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "ClinicCenterUid": return "UNIQUEIDENTIFIER";
				// XML columns pair with UidList or SelectionColor in GetPropertyType. The
				// exceptions are AppointmentNoteAddIn, OtherSettings and EditorFont, which are
				// plain strings there and have no case in GetXmlPropertyRootName.
				case "ClinicalNoteTypes": return "XML";
				case "FormattingTemplateUid": return "UNIQUEIDENTIFIER";
				case "NoteSingleColumn": return "NCHAR";
				case "MinWidth": return "INTEGER";
				case "FontSize": return "FLOAT";
				case "UseNewOPSRPN": return "BIT";
				case "AttachmentAddIns": return "XML";
				case "PatientDemographicAddIns": return "XML";
				case "NoteAddIns": return "XML";
				case "AppointmentNoteAddIn": return "XML";
				case "VitalsAddIns": return "XML";
				case "PatientToolbarAddIns": return "XML";
				case "DesktopAddIns": return "XML";
				case "AppointmentAddIns": return "XML";
				case "SuperbillChargeProcessorAddInUid": return "UNIQUEIDENTIFIER";
				case "ServiceProcedureAddInUid": return "UNIQUEIDENTIFIER";
				case "VisitSaveAddInUid": return "UNIQUEIDENTIFIER";
				case "PatientDemographicsPrint": return "XML";
				case "NotePrint": return "XML";
				case "OPSPrint": return "XML";
				case "RPNPrint": return "XML";
				case "PatientPrint": return "XML";
				case "JobEngineStatus": return "BIT";
				case "MasterServerStatus": return "BIT";
				case "CacheServerStatus": return "BIT";
				case "AutoCapitalization": return "BIT";
				case "AutoComplete": return "BIT";
				case "TryDelete": return "BIT";
				case "VoiceRecording": return "BIT";
				case "InkInput": return "SMALLINT";
				case "DockingStyle": return "SMALLINT";
				case "StartupSound": return "VARCHAR";
				case "SelectionColor": return "XML";
				case "RequiredColor": return "XML";
				case "PatientInputColor": return "XML";
				case "BorderColor": return "XML";
				case "AllowCPO": return "BIT";
				case "AutoCheckCPOGeneration": return "BIT";
				case "WarnOnCancelNote": return "BIT";
				case "UserDefined": return "TINYINT";
				case "Notes": return "TEXT";
				case "MaximizeForms": return "BIT";
				case "BackgroundSave": return "BIT";
				case "UseNewOPS": return "BIT";
				case "DisplayPrinterDialog": return "BIT";
				case "ProcessHMRulesOnNoteSave": return "BIT";
				case "CheckoutPlanTemplateUid": return "UNIQUEIDENTIFIER";
				case "RPNPrintButtonUid": return "UNIQUEIDENTIFIER";
				case "OPSPrintButtonUid": return "UNIQUEIDENTIFIER";
				case "RxConsentFormattingTemplateUid": return "UNIQUEIDENTIFIER";
				case "RxConsentAttachmentTypeUid": return "UNIQUEIDENTIFIER";
				case "RxConsentMedication": return "XML";
				case "StandardHistoryDisplay": return "BIT";
				case "OtherSettings": return "XML";
				case "ShowRVUSearchingCPTUid": return "UNIQUEIDENTIFIER";
				case "IncludeEMInMFU": return "BIT";
				case "MultiWindow": return "BIT";
				case "CheckoutEducationForm": return "BIT";
				case "CheckoutVisitReceipt": return "BIT";
				case "CheckoutSuperbill": return "BIT";
				case "CheckoutUncheckAll": return "BIT";
				case "EditorFont": return "XML";
				case "FncCompleteNoteValidatorAddIns": return "XML";
				case "KdbConfigurationUid": return "UNIQUEIDENTIFIER";
				case "ReceiveCDASectionUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "HomepageConfigurationUid": return "UNIQUEIDENTIFIER";
				case "FHIRClientAddIns": return "XML";
				case "HomepageDisplayAgeYearsMonths": return "BIT";
				case "HMRuleUid": return "UNIQUEIDENTIFIER";
				// Matching is case-sensitive, so GetPropertyTypeName("userSettingUid") reaches
				// this throw, with the name in the message.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Returns the property type callers see, which differs from the DataTable column type for
		/// XML columns: those stored as strings by WriteBasicSchema come back here as UidList or
		/// SelectionColor. Names not listed are passed to the base implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName) {
		
			switch(propName)
			{
				case "UserSettingUid": return typeof(System.Guid);
				case "ExternalID": return typeof(String);
				case "Inactive": return typeof(Boolean);
				case "Name": return typeof(String);
				case "ClinicCenterUid": return typeof(System.Guid);
				case "ClinicalNoteTypes": return typeof(UidList);
				case "FormattingTemplateUid": return typeof(System.Guid);
				case "NoteSingleColumn": return typeof(String);
				case "MinWidth": return typeof(System.Int32);
				case "FontSize": return typeof(Double);
				case "UseNewOPSRPN": return typeof(Boolean);
				case "AttachmentAddIns": return typeof(UidList);
				case "PatientDemographicAddIns": return typeof(UidList);
				case "NoteAddIns": return typeof(UidList);
				// AppointmentNoteAddIn is a plain string, unlike the UidList add-in properties
				// around it.
				case "AppointmentNoteAddIn": return typeof(string);
				case "VitalsAddIns": return typeof(UidList);
				case "PatientToolbarAddIns": return typeof(UidList);
				case "DesktopAddIns": return typeof(UidList);
				case "AppointmentAddIns": return typeof(UidList);
				case "SuperbillChargeProcessorAddInUid": return typeof(System.Guid);
				case "ServiceProcedureAddInUid": return typeof(System.Guid);
				case "VisitSaveAddInUid": return typeof(System.Guid);
				case "PatientDemographicsPrint": return typeof(UidList);
				case "NotePrint": return typeof(UidList);
				case "OPSPrint": return typeof(UidList);
				case "RPNPrint": return typeof(UidList);
				case "PatientPrint": return typeof(UidList);
				case "JobEngineStatus": return typeof(Boolean);
				case "MasterServerStatus": return typeof(Boolean);
				case "CacheServerStatus": return typeof(Boolean);
				case "AutoCapitalization": return typeof(Boolean);
				case "AutoComplete": return typeof(Boolean);
				case "TryDelete": return typeof(Boolean);
				case "VoiceRecording": return typeof(Boolean);
				case "InkInput": return typeof(System.Int16);
				case "DockingStyle": return typeof(System.Int16);
				case "StartupSound": return typeof(String);
				// All four colour properties share the SelectionColor type and its XML root name.
				case "SelectionColor": return typeof(SelectionColor);
				case "RequiredColor": return typeof(SelectionColor);
				case "PatientInputColor": return typeof(SelectionColor);
				case "BorderColor": return typeof(SelectionColor);
				case "AllowCPO": return typeof(Boolean);
				case "AutoCheckCPOGeneration": return typeof(Boolean);
				case "WarnOnCancelNote": return typeof(Boolean);
				case "UserDefined": return typeof(System.Int16);
				case "Notes": return typeof(String);
				case "MaximizeForms": return typeof(Boolean);
				case "BackgroundSave": return typeof(Boolean);
				case "UseNewOPS": return typeof(Boolean);
				case "DisplayPrinterDialog": return typeof(Boolean);
				case "ProcessHMRulesOnNoteSave": return typeof(Boolean);
				case "CheckoutPlanTemplateUid": return typeof(System.Guid);
				case "RPNPrintButtonUid": return typeof(System.Guid);
				case "OPSPrintButtonUid": return typeof(System.Guid);
				case "RxConsentFormattingTemplateUid": return typeof(System.Guid);
				case "RxConsentAttachmentTypeUid": return typeof(System.Guid);
				case "RxConsentMedication": return typeof(UidList);
				case "StandardHistoryDisplay": return typeof(Boolean);
				case "OtherSettings": return typeof(String);
				case "ShowRVUSearchingCPTUid": return typeof(System.Guid);
				case "IncludeEMInMFU": return typeof(Boolean);
				case "MultiWindow": return typeof(Boolean);
				case "CheckoutEducationForm": return typeof(Boolean);
				case "CheckoutVisitReceipt": return typeof(Boolean);
				case "CheckoutSuperbill": return typeof(Boolean);
				case "CheckoutUncheckAll": return typeof(Boolean);
				case "EditorFont": return typeof(String);
				case "FncCompleteNoteValidatorAddIns": return typeof(UidList);
				case "KdbConfigurationUid": return typeof(System.Guid);
				case "ReceiveCDASectionUid": return typeof(System.Guid);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "HomepageConfigurationUid": return typeof(System.Guid);
				case "FHIRClientAddIns": return typeof(UidList);
				case "HomepageDisplayAgeYearsMonths": return typeof(Boolean);
				case "HMRuleUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}
		
		
		
		/// <summary>
		/// Returns a new RelationInfo for each of the fourteen foreign-key columns, built with the
		/// same arguments GetRelationInfos uses for that relation, and null for every other name.
		/// UserSettingUid returns null because it is only the parent side of child relations.
		/// LastModifiedByUid and ShowRVUSearchingCPTUid, which are Guid columns with no relation
		/// here, also return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
		
			// Sequential string comparisons, where the first match wins. Each call allocates a new
			// object, so two results for the same name are equal in content but not the same
			// reference.
			if (propName == "VisitSaveAddInUid") 
				return new RelationInfo(base.Factory, typeof(ListAddIn), typeof(ListUserSetting), "AddInUid", "VisitSaveAddInUid");
			if (propName == "RxConsentAttachmentTypeUid") 
				return new RelationInfo(base.Factory, typeof(ListAttachmentType), typeof(ListUserSetting), "AttachmentTypeUid", "RxConsentAttachmentTypeUid");
			if (propName == "ReceiveCDASectionUid") 
				return new RelationInfo(base.Factory, typeof(ListCDASection), typeof(ListUserSetting), "CDASectionUid", "ReceiveCDASectionUid");
			if (propName == "ClinicCenterUid") 
				return new RelationInfo(base.Factory, typeof(ListClinicCenter), typeof(ListUserSetting), "ClinicCenterUid", "ClinicCenterUid");
			if (propName == "OPSPrintButtonUid") 
				return new RelationInfo(base.Factory, typeof(ListCustomNotePrint), typeof(ListUserSetting), "CustomNotePrintUid", "OPSPrintButtonUid");
			if (propName == "RPNPrintButtonUid") 
				return new RelationInfo(base.Factory, typeof(ListCustomNotePrint), typeof(ListUserSetting), "CustomNotePrintUid", "RPNPrintButtonUid");
			if (propName == "FormattingTemplateUid") 
				return new RelationInfo(base.Factory, typeof(ListFormattingTemplate), typeof(ListUserSetting), "FormattingTemplateUid", "FormattingTemplateUid");
			if (propName == "RxConsentFormattingTemplateUid") 
				return new RelationInfo(base.Factory, typeof(ListFormattingTemplate), typeof(ListUserSetting), "FormattingTemplateUid", "RxConsentFormattingTemplateUid");
			if (propName == "CheckoutPlanTemplateUid") 
				return new RelationInfo(base.Factory, typeof(ListFormattingTemplate), typeof(ListUserSetting), "FormattingTemplateUid", "CheckoutPlanTemplateUid");
			if (propName == "HomepageConfigurationUid") 
				return new RelationInfo(base.Factory, typeof(ListGroupUIConfiguration), typeof(ListUserSetting), "GroupUIConfigurationUid", "HomepageConfigurationUid");
			if (propName == "HMRuleUid") 
				return new RelationInfo(base.Factory, typeof(ListHMRule), typeof(ListUserSetting), "HMRuleUid", "HMRuleUid");
			if (propName == "KdbConfigurationUid") 
				return new RelationInfo(base.Factory, typeof(ListKdbConfiguration), typeof(ListUserSetting), "KdbConfigurationUid", "KdbConfigurationUid");
			if (propName == "ServiceProcedureAddInUid") 
				return new RelationInfo(base.Factory, typeof(ListAddIn), typeof(ListUserSetting), "AddInUid", "ServiceProcedureAddInUid");
			if (propName == "SuperbillChargeProcessorAddInUid") 
				return new RelationInfo(base.Factory, typeof(ListAddIn), typeof(ListUserSetting), "AddInUid", "SuperbillChargeProcessorAddInUid");
			
			// A null propName also ends here, since it equals none of the listed names.
			return null;
		}
		
		/// <summary>
		/// Gives the XML root element name for properties exposed as UidList or SelectionColor,
		/// taken from that type's RootName; the cases here are exactly those properties. Any other
		/// name throws ApplicationException, including the XML columns AppointmentNoteAddIn,
		/// OtherSettings and EditorFont, so callers should check GetPropertyType first.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "ClinicalNoteTypes": return UidList.RootName;
				case "AttachmentAddIns": return UidList.RootName;
				case "PatientDemographicAddIns": return UidList.RootName;
				case "NoteAddIns": return UidList.RootName;
				case "VitalsAddIns": return UidList.RootName;
				case "PatientToolbarAddIns": return UidList.RootName;
				case "DesktopAddIns": return UidList.RootName;
				case "AppointmentAddIns": return UidList.RootName;
				case "PatientDemographicsPrint": return UidList.RootName;
				case "NotePrint": return UidList.RootName;
				case "OPSPrint": return UidList.RootName;
				case "RPNPrint": return UidList.RootName;
				case "PatientPrint": return UidList.RootName;
				case "SelectionColor": return SelectionColor.RootName;
				case "RequiredColor": return SelectionColor.RootName;
				case "PatientInputColor": return SelectionColor.RootName;
				case "BorderColor": return SelectionColor.RootName;
				case "RxConsentMedication": return UidList.RootName;
				case "FncCompleteNoteValidatorAddIns": return UidList.RootName;
				case "FHIRClientAddIns": return UidList.RootName;
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}

/*
 * Describes to the Neo framework how ListServiceSite objects map onto the ListServiceSite table.
 * It covers the 22 columns, the key column, each column's SQL and CLR type, its size and whether
 * it is required, and how the table links to 43 others. Each array the class hands out lives in a
 * static read-only field, so every instance shares the same arrays. The links are described twice:
 * GetRelationInfos returns RelationInfo objects keyed by the names in the relations array, and
 * WriteRelations adds matching DataRelations to an ADO.NET DataSet for whichever related tables
 * that DataSet already holds. WriteRelations finds this table's columns in the DataSet by name, so
 * the table must already be in a DataSet and WriteBasicSchema must have created those columns
 * first. The per-column lookups compare names exactly and case-sensitively; GetPropertyTypeName
 * and GetXmlPropertyRootName throw on an unknown name, while the others return a default or defer
 * to the base class.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The ExcludeFromCodeCoverage attribute keeps this class out of code coverage measurement. The
	/// class holds no instance state of its own, so every answer it gives comes from the static
	/// arrays below or from fixed switch statements.
	/// </summary>
	[ExcludeFromCodeCoverage]	public class ListServiceSiteMap : EntityMap
	{
		/// <summary>
		/// ServiceSiteUid is the only key column. WriteBasicSchema sets it as the DataTable primary
		/// key, and GetPkInitializer fills it with a new Guid.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] {"ServiceSiteUid"};
		/// <summary>
		/// The columns and attributes arrays list the same 22 names in the same order. Each column
		/// maps to the property of the same name. A column added here also needs a case in
		/// GetPropertyTypeName, which throws on an unknown name, and a matching column in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly String[] columns = new String[]
													  	{"ServiceSiteUid","FinancialCenterUid","ServiceSiteTypeUid","ExternalID","Inactive","Name","InternalSite","PrimaryContact","SecondaryContact","Address","Phone1","Phone2","Phone3","Phone4","Email1","Email2","Notes","FormalName","TypeOfBill","TimeZone","LastModifiedDate","LastModifiedByUid"};
		private static readonly String[] attributes = new String[]
													  	{"ServiceSiteUid","FinancialCenterUid","ServiceSiteTypeUid","ExternalID","Inactive","Name","InternalSite","PrimaryContact","SecondaryContact","Address","Phone1","Phone2","Phone3","Phone4","Email1","Email2","Notes","FormalName","TypeOfBill","TimeZone","LastModifiedDate","LastModifiedByUid"};
		/// <summary>
		/// The names here must match the keys that GetRelationInfos adds.
		/// </summary>
		private static readonly String[] relations = new String[]
														{"FinancialCenter","ServiceSiteType","AppointmentServiceSite","AR_LedgerDetailServiceSite","ChargeCaptureServiceSite","GarvivexRelApprovalSettingServiceSite","ClaimFormatValueServiceSite","CollectionStatusGlobalFeeDefaultServiceSite","DirectMailUserServiceSite","EligibilityRequestServiceSite","eRxEligibilityOutboundServiceSite","eRxMedicationHistoryOutboundServiceSite","HospitalRoundServiceSite","ListCalendarDefaultServiceSite","ListProcedureServiceSite","ListRoomServiceSite","MessageAuthorizationServiceSite","MessageERxRefillRequestServiceSite","MessageRxRefillServiceSite","OrganizationDirectoryServiceSite","PatientServiceSite","PatientProviderRelationshipServiceSite","PracticeSettingsClaimSubmitterServiceSite","PracticeSettingsPayToServiceSite","ProviderDefaultServiceSite","RelIntegrationPartnerServiceSiteServiceSite","RelServiceSiteFaxCoverSheetGroupServiceSite","RelServiceSiteLaboratoryServiceSite","RelServiceSitePersonWebServiceSite","RelServiceSiteTaxRateServiceSite","RelServiceSiteTypeofVaccineDefaultServiceSite","RelServiceSiteUserGroupServiceSite","RelTypeofVaccineServiceSiteInfoServiceSite","SuperbillDefaultServiceSite","VisitServiceSite","WaitingListDetailServiceSite","ViewAppointmentServiceSite","ViewAppointmentWithGroupServiceSite","SuperbillAggregateServiceSite","ViewResourceCalendarDefaultServiceSite","ViewFindWaitingListDetailServiceSite","ViewPatientOutboundReferralServiceSite","ViewActivePatientOutboundReferralServiceSite"};
		/// <summary>
		/// The array is empty, so there are no unique indexes to list. This fits
		/// GetUniqueIndexColumns, which always returns null.
		/// </summary>
		private static readonly String[] uniqueindexes = new string [] {};
		/// <summary>
		/// No column is marked as a large property. This fits IsLargeProperty, which returns false
		/// for every name.
		/// </summary>
		private static readonly String[] largeProperties = new string [] {};
		/// <summary>
		/// The dictionary starts empty, and nothing in this class adds to it. Because the field is
		/// static and the getter returns it directly, an entry added by any caller would be seen
		/// through every instance. StringDictionary also lower-cases its keys, so lookups in it
		/// ignore case.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null means no class maps: ClassMapColumn is also null, so every row maps to
		/// ListServiceSite.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;

		/// <summary>
		/// This builds a typed list of ListServiceSite. A null input gives an empty list rather
		/// than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A new list is built on every call, so two callers never share the list that comes
			// back.
			EntityObjectList<ListServiceSite> entityList = new EntityObjectList<ListServiceSite>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}

		/// <summary>
		/// This is the entity type for rows of this table. ObjectTypeList and CreateEntityList both
		/// build on the same ListServiceSite type.
		/// </summary>
		public override System.Type ObjectType
		{
			get
			{
				return typeof(ListServiceSite);
			}
		}
		/// <summary>
		/// This is the same closed generic type that CreateEntityList instantiates, so a list made
		/// there is always of the type reported here.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListServiceSite>);
			}
		}
		/// <summary>
		/// The same table name is also written out by hand in WriteRelations, both in the Tables
		/// lookup and in each relation name. Renaming the table means changing those strings as
		/// well.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ListServiceSite";
			}
		}
		/// <summary>
		/// The static array is returned itself, not a copy. Callers therefore share its single
		/// entry and must treat it as read-only.
		/// </summary>
		public override String[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		/// <summary>
		/// HasColumn scans this same array, so a name is a column exactly when it appears here.
		/// </summary>
		public override String[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override String[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		/// <summary>
		/// These are the keys of the dictionary that GetRelationInfos builds. They are not the
		/// DataSet relation names from WriteRelations, which use the form Parent*Child.ChildColumn
		/// instead.
		/// </summary>
		public override String[] Relations
		{
			get
			{
				return relations;
			}
		}
		/// <summary>
		/// The array is empty, which matches IsLargeProperty returning false for every name.
		/// </summary>
		public override String[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}



		/// <summary>
		/// This always returns null, so callers must check for null before reading it.
		/// </summary>
		public override IDictionary<Object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Reports the mapped object as a plain table rather than a view. IsUDFView below is false
		/// as well.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// CustomUpdateCommand, CustomInsertCommand and CustomDeleteCommand all return false, so no
		/// custom command is declared for update, insert or delete.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// An empty suffix is returned, so this map adds nothing to the database name.
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// There is no discriminator column. This goes with the null classMaps field: there is
		/// nothing here to tell one row class from another.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// The array is empty, so there are no index names here that could be passed to
		/// GetUniqueIndexColumns.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// This returns null for every index name, which matches the empty UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		/// <summary>
		/// The getter returns the shared static dictionary itself, so a change made through it
		/// affects every caller.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds a fresh dictionary on every call, with one entry per relation name. The
		/// RelationInfo arguments are the factory, the parent type, the child type, the parent
		/// column and then the child column. The first two entries use the constructor without rule
		/// arguments, and the 41 others pass Rule.None for both rules.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// The table is sized for 43 entries, one for each name in the relations array. Each
			// key here must match a name in that array. Hashtable.Add throws on a duplicate key,
			// so two entries with the same name would fail on every call.
			IDictionary map = new Hashtable(43);
			// The first two entries point the other way from the rest. FinancialCenter and
			// ListServiceSiteType are the parents, and this table holds their keys. All later
			// entries have ListServiceSite as the parent, keyed on ServiceSiteUid.
			map.Add("FinancialCenter",new RelationInfo(Factory, typeof(FinancialCenter),typeof(ListServiceSite),"FinancialCenterUid","FinancialCenterUid"));
			// The key is ServiceSiteType even though the parent type is ListServiceSiteType. In
			// WriteRelations the same link is named
			// ListServiceSiteType*ListServiceSite.ServiceSiteTypeUid.
			map.Add("ServiceSiteType",new RelationInfo(Factory, typeof(ListServiceSiteType),typeof(ListServiceSite),"ServiceSiteTypeUid","ServiceSiteTypeUid"));
			// From this entry on, ListServiceSite is the parent type and its ServiceSiteUid is the
			// third argument. Only the fourth argument, the child column, changes from one entry
			// to the next.
			map.Add("AppointmentServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(Appointment),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("AR_LedgerDetailServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(AR_LedgerDetail),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("ChargeCaptureServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(ChargeCapture),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("GarvivexRelApprovalSettingServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(GarvivexRelApprovalSetting),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("ClaimFormatValueServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(ClaimFormatValue),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			// The child column differs from the parent key name here (FeeDefaultServiceSiteUid).
			// The second column argument must name the child table's own column, not
			// ServiceSiteUid.
			map.Add("CollectionStatusGlobalFeeDefaultServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(CollectionStatusGlobal),"ServiceSiteUid","FeeDefaultServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("DirectMailUserServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(DirectMailUser),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("EligibilityRequestServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(EligibilityRequest),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("eRxEligibilityOutboundServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(eRxEligibilityOutbound),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("eRxMedicationHistoryOutboundServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(eRxMedicationHistoryOutbound),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("HospitalRoundServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(HospitalRound),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			// The child column here is DefaultServiceSiteUid. Four entries use that name:
			// ListCalendar, Provider, Superbill and ViewResourceCalendar. A child whose own column
			// is named ServiceSiteUid must not be copied from one of these entries, or the wrong
			// column would be named.
			map.Add("ListCalendarDefaultServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(ListCalendar),"ServiceSiteUid","DefaultServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("ListProcedureServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(ListProcedure),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("ListRoomServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(ListRoom),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("MessageAuthorizationServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(MessageAuthorization),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("MessageERxRefillRequestServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(MessageERxRefillRequest),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("MessageRxRefillServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(MessageRxRefill),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("OrganizationDirectoryServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(OrganizationDirectory),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("PatientServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(Patient),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("PatientProviderRelationshipServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(PatientProviderRelationship),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			// PracticeSettings refers to this table through two columns,
			// ClaimSubmitterServiceSiteUid and PayToServiceSiteUid. Each needs its own entry with
			// a distinct name, because a single entry can describe only one column pair.
			map.Add("PracticeSettingsClaimSubmitterServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(PracticeSettings),"ServiceSiteUid","ClaimSubmitterServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("PracticeSettingsPayToServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(PracticeSettings),"ServiceSiteUid","PayToServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			// Provider links through DefaultServiceSiteUid, as ListCalendar does, not through
			// ServiceSiteUid.
			map.Add("ProviderDefaultServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(Provider),"ServiceSiteUid","DefaultServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("RelIntegrationPartnerServiceSiteServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(RelIntegrationPartnerServiceSite),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("RelServiceSiteFaxCoverSheetGroupServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(RelServiceSiteFaxCoverSheetGroup),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("RelServiceSiteLaboratoryServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(RelServiceSiteLaboratory),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("RelServiceSitePersonWebServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(RelServiceSitePersonWeb),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("RelServiceSiteTaxRateServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(RelServiceSiteTaxRate),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("RelServiceSiteTypeofVaccineDefaultServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(RelServiceSiteTypeofVaccineDefault),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("RelServiceSiteUserGroupServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(RelServiceSiteUserGroup),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("RelTypeofVaccineServiceSiteInfoServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(RelTypeofVaccineServiceSiteInfo),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			// Superbill links through DefaultServiceSiteUid, while SuperbillAggregate further down
			// uses ServiceSiteUid. The two entries are not interchangeable.
			map.Add("SuperbillDefaultServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(Superbill),"ServiceSiteUid","DefaultServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("VisitServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(Visit),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("WaitingListDetailServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(WaitingListDetail),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			// Child types whose names start with View are described with the same constructor and
			// the same rules as the table children above.
			map.Add("ViewAppointmentServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(ViewAppointment),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("ViewAppointmentWithGroupServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(ViewAppointmentWithGroup),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("SuperbillAggregateServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(SuperbillAggregate),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			// ViewResourceCalendar is the fourth child that uses DefaultServiceSiteUid as its
			// column.
			map.Add("ViewResourceCalendarDefaultServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(ViewResourceCalendar),"ServiceSiteUid","DefaultServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("ViewFindWaitingListDetailServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(ViewFindWaitingListDetail),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("ViewPatientOutboundReferralServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(ViewPatientOutboundReferral),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			map.Add("ViewActivePatientOutboundReferralServiceSite",new RelationInfo(Factory, typeof(ListServiceSite),typeof(ViewActivePatientOutboundReferral),"ServiceSiteUid","ServiceSiteUid", System.Data.Rule.None, System.Data.Rule.None));
			// A Hashtable does not keep insertion order. Callers must look up entries by key and
			// must not rely on the order in which the entries were added.
			return map;
		}

		/// <summary>
		/// New primary keys are set on the client side as fresh Guids, not by the database.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer object is created on each call instead of one being shared.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// This defines the in-memory shape of the table. Columns that never set AllowDBNull keep
		/// the DataColumn default of true. The schema alone therefore does not reject nulls in the
		/// fields that IsRequired reports as required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// The single variable is reassigned by each Add, so each AllowDBNull line that follows
			// applies only to the column added just before it.
			DataColumn column;
			// The Guid column type here matches UNIQUEIDENTIFIER in GetPropertyTypeName and
			// typeof(Guid) in GetPropertyType.
			column = table.Columns.Add("ServiceSiteUid", typeof(Guid));
			// Setting Unique gives a uniqueness constraint before the primary key is set below.
			column.Unique = true;
			// Setting AllowDBNull to true here gives the same value as the DataColumn default.
			// This agrees with IsRequired, which treats FinancialCenterUid as optional.
			column = table.Columns.Add("FinancialCenterUid", typeof(Guid));
			column.AllowDBNull = true;
			// No AllowDBNull line follows, so this column keeps the default of true even though
			// IsRequired lists ServiceSiteTypeUid as required.
			column = table.Columns.Add("ServiceSiteTypeUid", typeof(Guid));
			// MaxLength is never set on any column here, so the DataTable does not cap lengths.
			// The limits, for example 25 characters for ExternalID, are reported only by
			// GetPropertyMaxSize.
			column = table.Columns.Add("ExternalID", typeof(String));
			column.AllowDBNull = true;
			// No DefaultValue is set on this Boolean column, so a new DataRow holds DBNull here
			// until a value is assigned. The same is true of InternalSite.
			column = table.Columns.Add("Inactive", typeof(Boolean));
			// Name is required by IsRequired and limited to 50 characters by GetPropertyMaxSize,
			// but this column enforces neither of these.
			column = table.Columns.Add("Name", typeof(String));
			column = table.Columns.Add("InternalSite", typeof(Boolean));
			column = table.Columns.Add("PrimaryContact", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryContact", typeof(String));
			column.AllowDBNull = true;
			// Address is stored as a String here. GetPropertyTypeName reports XML for it and
			// GetPropertyType reports typeof(Address).
			column = table.Columns.Add("Address", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone1", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone2", typeof(String));
			// The Phone1–Phone4 and Address columns are typed as String here, but GetPropertyType
			// reports Address and Phone for them. Their stored form is the XML text whose root
			// names come from GetXmlPropertyRootName.
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone3", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone4", typeof(String));
			column.AllowDBNull = true;
			// Email1 and Email2 stay plain VARCHAR text of up to 100 characters, unlike the Phone
			// columns, which are XML.
			column = table.Columns.Add("Email1", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Email2", typeof(String));
			column.AllowDBNull = true;
			// Notes is a TEXT column, so GetPropertyMaxSize gives -1 for it and no size is
			// checked.
			column = table.Columns.Add("Notes", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FormalName", typeof(String));
			column.AllowDBNull = true;
			// TypeOfBill has the smallest size limit of all: GetPropertyMaxSize returns 5 for it,
			// so a value of six characters is over the limit.
			column = table.Columns.Add("TypeOfBill", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TimeZone", typeof(String));
			column.AllowDBNull = true;
			// LastModifiedDate is required by IsRequired and typed DATETIME by
			// GetPropertyTypeName. Here it is a DateTime column with no default value.
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// LastModifiedByUid is a nullable Guid. GetPropertyRelationInfo returns null for it,
			// so no relation is attached to this column.
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;

			// The primary key is set last, after every column exists.
			table.PrimaryKey = new DataColumn[] {table.Columns["ServiceSiteUid"]};
		}

		/// <summary>
		/// Adds one DataRelation per related table. There are 43 blocks, in the same order as
		/// GetRelationInfos. table.DataSet is read before any check, so the table must belong to a
		/// DataSet. The ListServiceSite columns are fetched from the DataSet by that table name
		/// rather than through the table parameter. Each block stands alone, so a missing table
		/// skips only its own link.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			
			// Each relation is added only when its name is not yet in the DataSet and the other
			// table is present. Without the name check, a second call on the same DataSet would
			// throw on the duplicate name. Without the table check, the column lookup on the
			// absent table would fail. Tables loaded later are picked up when this runs again.
			if (table.DataSet.Relations["FinancialCenter*ListServiceSite.FinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter"))
			{
				// This Add overload also creates a foreign key constraint. That is why
				// ChildKeyConstraint exists and can have its rules set on the next two lines.
				relation = table.DataSet.Relations.Add("FinancialCenter*ListServiceSite.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ListServiceSite"].Columns["FinancialCenterUid"]);
				// Rule.None on both update and delete means a key change or delete on the parent
				// row is not carried into child rows in the DataSet. Rows that point at a changed
				// or removed parent are left as they are.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Here the other table is the parent. Its DataSet name, ListServiceSiteType, is also
			// what the check and the relation name use.
			if (table.DataSet.Relations["ListServiceSiteType*ListServiceSite.ServiceSiteTypeUid"] == null && table.DataSet.Tables.Contains("ListServiceSiteType"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSiteType*ListServiceSite.ServiceSiteTypeUid", table.DataSet.Tables["ListServiceSiteType"].Columns["ServiceSiteTypeUid"], table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// From here on ListServiceSite is the parent through ServiceSiteUid, and only the
			// child table needs to be present. Each relation name ends with the child's column,
			// for example Appointment.ServiceSiteUid.
			if (table.DataSet.Relations["ListServiceSite*Appointment.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*Appointment.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["Appointment"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*AR_LedgerDetail.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("AR_LedgerDetail"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*AR_LedgerDetail.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["AR_LedgerDetail"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*ChargeCapture.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ChargeCapture"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ChargeCapture.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ChargeCapture"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*GarvivexRelApprovalSetting.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("GarvivexRelApprovalSetting"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*GarvivexRelApprovalSetting.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["GarvivexRelApprovalSetting"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*ClaimFormatValue.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ClaimFormatValue"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ClaimFormatValue.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ClaimFormatValue"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The relation name ends in FeeDefaultServiceSiteUid, the child column. Using
			// ServiceSiteUid here would make the column lookup on CollectionStatusGlobal come back
			// empty.
			if (table.DataSet.Relations["ListServiceSite*CollectionStatusGlobal.FeeDefaultServiceSiteUid"] == null && table.DataSet.Tables.Contains("CollectionStatusGlobal"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*CollectionStatusGlobal.FeeDefaultServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["CollectionStatusGlobal"].Columns["FeeDefaultServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*DirectMailUser.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("DirectMailUser"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*DirectMailUser.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["DirectMailUser"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*EligibilityRequest.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("EligibilityRequest"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*EligibilityRequest.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["EligibilityRequest"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*eRxEligibilityOutbound.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("eRxEligibilityOutbound"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*eRxEligibilityOutbound.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["eRxEligibilityOutbound"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*eRxMedicationHistoryOutbound.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("eRxMedicationHistoryOutbound"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*eRxMedicationHistoryOutbound.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*HospitalRound.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("HospitalRound"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*HospitalRound.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["HospitalRound"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// ListCalendar links through its DefaultServiceSiteUid column. The relation name
			// carries that column, so it matches the entry in GetRelationInfos.
			if (table.DataSet.Relations["ListServiceSite*ListCalendar.DefaultServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListCalendar"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ListCalendar.DefaultServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ListCalendar"].Columns["DefaultServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*ListProcedure.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ListProcedure.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ListProcedure"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*ListRoom.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListRoom"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ListRoom.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ListRoom"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*MessageAuthorization.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("MessageAuthorization"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*MessageAuthorization.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["MessageAuthorization"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*MessageERxRefillRequest.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("MessageERxRefillRequest"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*MessageERxRefillRequest.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*MessageRxRefill.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("MessageRxRefill"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*MessageRxRefill.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["MessageRxRefill"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*OrganizationDirectory.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("OrganizationDirectory"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*OrganizationDirectory.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["OrganizationDirectory"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*Patient.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*Patient.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["Patient"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*PatientProviderRelationship.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("PatientProviderRelationship"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*PatientProviderRelationship.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["PatientProviderRelationship"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Both PracticeSettings blocks test for the same table, so the ClaimSubmitter and
			// PayTo relations appear on the same call once that table is present.
			if (table.DataSet.Relations["ListServiceSite*PracticeSettings.ClaimSubmitterServiceSiteUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*PracticeSettings.ClaimSubmitterServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["PracticeSettings"].Columns["ClaimSubmitterServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This is the second link to PracticeSettings, through a different child column. Its
			// name stays distinct from the ClaimSubmitter relation, so the duplicate-name check
			// does not skip it.
			if (table.DataSet.Relations["ListServiceSite*PracticeSettings.PayToServiceSiteUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*PracticeSettings.PayToServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["PracticeSettings"].Columns["PayToServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Provider links through DefaultServiceSiteUid, as ListCalendar does.
			if (table.DataSet.Relations["ListServiceSite*Provider.DefaultServiceSiteUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*Provider.DefaultServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["Provider"].Columns["DefaultServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*RelIntegrationPartnerServiceSite.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("RelIntegrationPartnerServiceSite"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*RelIntegrationPartnerServiceSite.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["RelIntegrationPartnerServiceSite"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*RelServiceSiteFaxCoverSheetGroup.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("RelServiceSiteFaxCoverSheetGroup"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*RelServiceSiteFaxCoverSheetGroup.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["RelServiceSiteFaxCoverSheetGroup"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*RelServiceSiteLaboratory.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("RelServiceSiteLaboratory"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*RelServiceSiteLaboratory.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["RelServiceSiteLaboratory"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*RelServiceSitePersonWeb.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("RelServiceSitePersonWeb"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*RelServiceSitePersonWeb.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["RelServiceSitePersonWeb"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*RelServiceSiteTaxRate.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("RelServiceSiteTaxRate"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*RelServiceSiteTaxRate.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["RelServiceSiteTaxRate"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*RelServiceSiteTypeofVaccineDefault.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("RelServiceSiteTypeofVaccineDefault"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*RelServiceSiteTypeofVaccineDefault.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["RelServiceSiteTypeofVaccineDefault"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*RelServiceSiteUserGroup.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("RelServiceSiteUserGroup"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*RelServiceSiteUserGroup.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["RelServiceSiteUserGroup"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*RelTypeofVaccineServiceSiteInfo.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("RelTypeofVaccineServiceSiteInfo"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*RelTypeofVaccineServiceSiteInfo.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["RelTypeofVaccineServiceSiteInfo"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Superbill uses DefaultServiceSiteUid, while SuperbillAggregate further down uses
			// ServiceSiteUid.
			if (table.DataSet.Relations["ListServiceSite*Superbill.DefaultServiceSiteUid"] == null && table.DataSet.Tables.Contains("Superbill"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*Superbill.DefaultServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["Superbill"].Columns["DefaultServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*Visit.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*Visit.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["Visit"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*WaitingListDetail.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("WaitingListDetail"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*WaitingListDetail.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["WaitingListDetail"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Tables.Contains checks only the name. Any DataSet table called ViewAppointment is
			// linked in the same way as the other tables.
			if (table.DataSet.Relations["ListServiceSite*ViewAppointment.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ViewAppointment"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ViewAppointment.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ViewAppointment"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*ViewAppointmentWithGroup.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ViewAppointmentWithGroup"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ViewAppointmentWithGroup.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ViewAppointmentWithGroup"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*SuperbillAggregate.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("SuperbillAggregate"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*SuperbillAggregate.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["SuperbillAggregate"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*ViewResourceCalendar.DefaultServiceSiteUid"] == null && table.DataSet.Tables.Contains("ViewResourceCalendar"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ViewResourceCalendar.DefaultServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ViewResourceCalendar"].Columns["DefaultServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*ViewFindWaitingListDetail.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ViewFindWaitingListDetail"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ViewFindWaitingListDetail.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*ViewPatientOutboundReferral.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ViewPatientOutboundReferral"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ViewPatientOutboundReferral.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ViewPatientOutboundReferral"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This is the last of the 43 blocks, and it matches the last name in the relations
			// array.
			if (table.DataSet.Relations["ListServiceSite*ViewActivePatientOutboundReferral.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ViewActivePatientOutboundReferral"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ViewActivePatientOutboundReferral.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ViewActivePatientOutboundReferral"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// This is a linear, case-sensitive compare against the column names. A null or differently
		/// cased name gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// At most 22 compares are made. For example, HasColumn("Name") returns true, while
			// HasColumn("name") runs through all 22 entries and returns false.
			for (int i=0;i<columns.Length;i++)
			{
				if (columns[i] == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// These are the six fields that must have a value. Any other name, including an unknown
		/// one, counts as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// FinancialCenterUid is optional here even though it is a foreign key.
			// ServiceSiteTypeUid, the other foreign key, is required.
			switch (propName)
			{
				case "ServiceSiteUid": return true;
				case "ServiceSiteTypeUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "InternalSite": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		/// <summary>
		/// No property is hidden; the result is false whatever name is passed.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// The result is false for every name, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// These are the sizes for the VARCHAR columns. -1 means no size is given: XML, TEXT, Guid,
		/// bit and date columns, and any unknown name. For example, TypeOfBill accepts at most 5
		/// characters and Name at most 50.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// The five XML columns, Address and Phone1 to Phone4, fall to the default of -1, as do
			// Notes, the Guid columns, the bit columns and LastModifiedDate.
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 50;
				case "PrimaryContact": return 100;
				case "SecondaryContact": return 100;
				case "Email1": return 100;
				case "Email2": return 100;
				case "FormalName": return 50;
				case "TypeOfBill": return 5;
				case "TimeZone": return 30;
				default: return -1;
			}
		}

		/// <summary>
		/// No column is decimal, so scale and precision are -1 for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			// No column is decimal, so -1 comes back whatever name is passed, known or unknown.
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is a date, stored with both date and time. Every other name,
		/// including unknown ones, is NotApplicable.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate") return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// This gives the SQL type name for each mapped column. An unknown name throws rather than
		/// returning a default, so each entry in columns needs a case here.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// The returned names pair with GetPropertyType: for example, Address gives XML here
			// and typeof(Address) there, and Inactive gives BIT here and typeof(Boolean) there.
			// The five names that give XML are exactly the ones GetXmlPropertyRootName accepts.
			switch (propName)
			{
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "ServiceSiteTypeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "InternalSite": return "BIT";
				case "PrimaryContact": return "VARCHAR";
				case "SecondaryContact": return "VARCHAR";
				case "Address": return "XML";
				case "Phone1": return "XML";
				case "Phone2": return "XML";
				case "Phone3": return "XML";
				case "Phone4": return "XML";
				case "Email1": return "VARCHAR";
				case "Email2": return "VARCHAR";
				case "Notes": return "TEXT";
				case "FormalName": return "VARCHAR";
				case "TypeOfBill": return "VARCHAR";
				case "TimeZone": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				// A null name also reaches this branch, because a switch on a null string matches
				// no case. The message then ends right after the fixed text.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Address and Phone1–Phone4 report their object types, not String. Other names fall back
		/// to the base class, unlike GetPropertyTypeName, which throws.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			// For all 22 columns this agrees with the DataColumn types in WriteBasicSchema, except
			// for the five XML columns, which are String there.
			switch (propName)
			{
				case "ServiceSiteUid": return typeof(Guid);
				case "FinancialCenterUid": return typeof(Guid);
				case "ServiceSiteTypeUid": return typeof(Guid);
				case "ExternalID": return typeof(String);
				case "Inactive": return typeof(Boolean);
				case "Name": return typeof(String);
				case "InternalSite": return typeof(Boolean);
				case "PrimaryContact": return typeof(String);
				case "SecondaryContact": return typeof(String);
				case "Address": return typeof(Address);
				case "Phone1": return typeof(Phone);
				case "Phone2": return typeof(Phone);
				case "Phone3": return typeof(Phone);
				case "Phone4": return typeof(Phone);
				case "Email1": return typeof(String);
				case "Email2": return typeof(String);
				case "Notes": return typeof(String);
				case "FormalName": return typeof(String);
				case "TypeOfBill": return typeof(String);
				case "TimeZone": return typeof(String);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				// A name outside the 22 columns is not rejected here. The answer for it comes from
				// the base EntityMap.
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the two foreign-key columns on this table resolve to a relation. Each one matches
		/// its entry in GetRelationInfos. Any other name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// A new RelationInfo is built on each call, and Factory is read at that moment. The
			// arguments are the same as those of the FinancialCenter entry in GetRelationInfos.
			if (propName == "FinancialCenterUid") return new RelationInfo(Factory, typeof(FinancialCenter),typeof(ListServiceSite),"FinancialCenterUid","FinancialCenterUid");
			// The same pattern applies for the ServiceSiteType link: ListServiceSiteType is the
			// parent, and this table holds ServiceSiteTypeUid.
			if (propName == "ServiceSiteTypeUid") return new RelationInfo(Factory, typeof(ListServiceSiteType),typeof(ListServiceSite),"ServiceSiteTypeUid","ServiceSiteTypeUid");
			return null;
		}

		/// <summary>
		/// Only the five XML columns have a root name. Any other property throws, so callers must
		/// ask only for XML-typed properties.
		/// </summary>
		public override String GetXmlPropertyRootName(string propName)
		{
			// The four Phone columns all share one root name, taken from PhoneBase.RootName.
			// Address takes its root name from AddressBase.RootName.
			switch (propName)
			{
				case "Address":  return AddressBase.RootName;
				case "Phone1":  return PhoneBase.RootName;
				case "Phone2":  return PhoneBase.RootName;
				case "Phone3":  return PhoneBase.RootName;
				case "Phone4":  return PhoneBase.RootName;
				// A non-XML column such as Notes or Name, an unknown name and null all end up here
				// and throw.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

	}
}

#pragma warning restore 1591

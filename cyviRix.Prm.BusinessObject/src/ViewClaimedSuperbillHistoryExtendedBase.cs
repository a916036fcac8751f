/*
 * Wraps one DataRow of claimed-superbill history data as a read-only entity with typed getters for
 * every column, and loads the related financial center and account type through their key columns.
 * Most column getters go through GetRowValue. Each "…Null" companion reads the raw cell itself
 * under Context.EntityObjectLock (a read lock keyed by emap.TableName) and returns null when the
 * cell holds DBNull. IsDBNullValue and GetProperty give name-based access to the same columns for
 * base-class code, and IsComplete checks the columns that must be filled. The constructor
 * registers the two relations that GetRelatedObject later resolves.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Reflection;
	using System.Diagnostics.CodeAnalysis;

	
	using Neo.Framework;
	using Neo.Core;


	//This file contains the entity class generated for each entity

	#pragma warning disable CS1591

	

	/// <summary>
	/// This class contains properties and actions that are defined on the ViewClaimedSuperbillHistoryExtendedBase entity.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewClaimedSuperbillHistoryExtendedBase : EntityObject<ViewClaimedSuperbillHistoryExtended>
	{
		/// <summary>
		/// Takes the DataRow this entity reads from and the ObjectContext that supplies the lock
		/// and related-object lookups. Every construction, including a direct new, registers the
		/// FinancialCenter and AccountType relations using the info that emap.GetRelationInfo
		/// returns for those names.
		/// </summary>
		public ViewClaimedSuperbillHistoryExtendedBase(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
		{
			bool ignoreValue = this.IsCreated; // reference the IsCreated property for entity types that have IsCreated property so the property is set. This is important when entities are first created (accessed directly through new, rather than through the DataSet object factories)
			// The FinancialCenter property below takes its key from the FinancialCenterUid column,
			// and the AccountType property takes its key from AccountTypeUid.
			AddRelation( "FinancialCenter", emap.GetRelationInfo( "FinancialCenter" ) );
			AddRelation( "AccountType", emap.GetRelationInfo( "AccountType" ) );
		}
			
		/// <summary>
		/// Column getters have no setters, so a value changes only when the underlying row changes.
		/// Most pass false as GetRowValue's second argument. Five pass true: SuperbillStatusName,
		/// ClaimPaper, InsuranceOrder, PayerName and IsPosted, all of which IsComplete requires.
		/// What that flag changes is decided inside GetRowValue.
		/// </summary>
		public virtual string ExternalID
		{
		    get { return GetRowValue<string>("ExternalID", false); }
		}

		/// <summary>
		/// Unlike the string, date and number cases, GetProperty boxes Guid columns such as this
		/// one without checking for DBNull. Use IsDBNullValue("SuperbillUid") to tell a missing key
		/// from a real value.
		/// </summary>
		public virtual Guid SuperbillUid
		{
		    get { return GetRowValue<Guid>("SuperbillUid", false); }
		}

		public virtual Guid PatientUid
		{
		    get { return GetRowValue<Guid>("PatientUid", false); }
		}

		public virtual Guid ClaimingProviderUid
		{
		    get { return GetRowValue<Guid>("ClaimingProviderUid", false); }
		}

		public virtual Guid SuperbillStatusUid
		{
		    get { return GetRowValue<Guid>("SuperbillStatusUid", false); }
		}

		public virtual Guid ServiceSiteUid
		{
		    get { return GetRowValue<Guid>("ServiceSiteUid", false); }
		}

		/// <summary>
		/// NeoDate columns have no nullable companion. To detect a missing date, call IsDBNullValue
		/// or GetProperty, which returns null when the cell is DBNull. ServiceDateStart is one of
		/// the columns IsComplete requires.
		/// </summary>
		public virtual NeoDate ServiceDateStart
		{
		    get { return GetRowValue<NeoDate>("ServiceDateStart", false); }
		}

		public virtual NeoDate FirstFiledDate
		{
		    get { return GetRowValue<NeoDate>("FirstFiledDate", false); }
		}

		public virtual NeoDate LastFiledDate
		{
		    get { return GetRowValue<NeoDate>("LastFiledDate", false); }
		}

		public virtual string PatientName
		{
		    get { return GetRowValue<string>("PatientName", false); }
		}

		public virtual string ClaimingProviderName
		{
		    get { return GetRowValue<string>("ClaimingProviderName", false); }
		}

		public virtual string SuperbillStatusName
		{
		    // This is one of the five getters that pass true to GetRowValue, and it is also
		    // required by IsComplete.
		    get { return GetRowValue<string>("SuperbillStatusName", true); }
		}

		public virtual string ServiceSiteName
		{
		    get { return GetRowValue<string>("ServiceSiteName", false); }
		}

		/// <summary>
		/// ClaimPaper has no nullable companion, unlike ClaimFormatTypeIsPaper below. A DBNull cell
		/// is only visible through IsDBNullValue or GetProperty.
		/// </summary>
		public virtual bool ClaimPaper
		{
		    get { return GetRowValue<bool>("ClaimPaper", true); }
		}

		/// <summary>
		/// This int column passes true to GetRowValue and has no nullable companion. IsComplete
		/// requires it to be non-DBNull.
		/// </summary>
		public virtual int InsuranceOrder
		{
		    get { return GetRowValue<int>("InsuranceOrder", true); }
		}

		public virtual Guid InsuranceCarrierUid
		{
		    get { return GetRowValue<Guid>("InsuranceCarrierUid", false); }
		}

		public virtual Guid InsurancePlanUid
		{
		    get { return GetRowValue<Guid>("InsurancePlanUid", false); }
		}

		public virtual string PayerName
		{
		    // PayerName is the only string column that passes true to GetRowValue, and IsComplete
		    // requires it.
		    get { return GetRowValue<string>("PayerName", true); }
		}

		public virtual Guid LastModifiedByUid
		{
		    get { return GetRowValue<Guid>("LastModifiedByUid", false); }
		}

		/// <summary>
		/// What this returns for a DBNull cell depends on GetRowValue. Read TotalChargeNull when a
		/// missing charge must be told apart from a zero charge.
		/// </summary>
		public virtual decimal TotalCharge
		{
		    get { return GetRowValue<decimal>("TotalCharge", false); }
		}

		/// <summary>
		/// Every "…Null" companion follows this pattern. Under the table's read lock it checks the
		/// raw cell. DBNull gives null; otherwise it calls the plain getter, so the value goes
		/// through the same conversion. Example: a cell holding 125.50 returns 125.50m, and a
		/// DBNull cell returns null without calling TotalCharge.
		/// </summary>
		public virtual decimal? TotalChargeNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["TotalCharge"]; if( v == DBNull.Value ) return null; return (decimal?) TotalCharge;} ); }
		}

		public virtual Guid ClaimFormatTypeUid
		{
		    get { return GetRowValue<Guid>("ClaimFormatTypeUid", false); }
		}

		public virtual string ClaimClearingHouse
		{
		    get { return GetRowValue<string>("ClaimClearingHouse", false); }
		}

		public virtual Guid ClaimClearingHouseUid
		{
		    get { return GetRowValue<Guid>("ClaimClearingHouseUid", false); }
		}

		/// <summary>
		/// This is the key the FinancialCenter and FinancialCenterPreferred getters read. When it
		/// is DBNull, both return null without a lookup.
		/// </summary>
		public virtual Guid FinancialCenterUid
		{
		    get { return GetRowValue<Guid>("FinancialCenterUid", false); }
		}

		public virtual Guid RenderingProviderUid
		{
		    get { return GetRowValue<Guid>("RenderingProviderUid", false); }
		}

		public virtual NeoDate ServiceDateEnd
		{
		    get { return GetRowValue<NeoDate>("ServiceDateEnd", false); }
		}

		public virtual string RenderingProviderName
		{
		    get { return GetRowValue<string>("RenderingProviderName", false); }
		}

		public virtual Guid AccountUid
		{
		    get { return GetRowValue<Guid>("AccountUid", false); }
		}

		public virtual string AccountName
		{
		    get { return GetRowValue<string>("AccountName", false); }
		}

		public virtual Guid InsuredPersonUid
		{
		    get { return GetRowValue<Guid>("InsuredPersonUid", false); }
		}

		public virtual Guid InsuredCorporationUid
		{
		    get { return GetRowValue<Guid>("InsuredCorporationUid", false); }
		}

		public virtual string InsuredName
		{
		    get { return GetRowValue<string>("InsuredName", false); }
		}

		/// <summary>
		/// This value is read as an int. Its nullable companion below separates a DBNull cell from
		/// any stored value.
		/// </summary>
		public virtual int AuthorizeAssignment
		{
		    get { return GetRowValue<int>("AuthorizeAssignment", false); }
		}

		/// <summary>
		/// Same pattern as TotalChargeNull: a DBNull cell gives null, and any other value comes
		/// from AuthorizeAssignment.
		/// </summary>
		public virtual int? AuthorizeAssignmentNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["AuthorizeAssignment"]; if( v == DBNull.Value ) return null; return (int?) AuthorizeAssignment;} ); }
		}

		public virtual string PlanMemberID
		{
		    get { return GetRowValue<string>("PlanMemberID", false); }
		}

		public virtual string PlanGroupID
		{
		    get { return GetRowValue<string>("PlanGroupID", false); }
		}

		public virtual string InsurancePlanName
		{
		    get { return GetRowValue<string>("InsurancePlanName", false); }
		}

		/// <summary>
		/// Errors and Warnings are plain int columns. Each has a nullable companion, and
		/// GetProperty returns null for either when its cell is DBNull.
		/// </summary>
		public virtual int Errors
		{
		    get { return GetRowValue<int>("Errors", false); }
		}

		public virtual int? ErrorsNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["Errors"]; if( v == DBNull.Value ) return null; return (int?) Errors;} ); }
		}

		public virtual int Warnings
		{
		    get { return GetRowValue<int>("Warnings", false); }
		}

		public virtual int? WarningsNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["Warnings"]; if( v == DBNull.Value ) return null; return (int?) Warnings;} ); }
		}

		public virtual string ClaimFormatType
		{
		    get { return GetRowValue<string>("ClaimFormatType", false); }
		}

		public virtual bool ClaimFormatTypeIsPaper
		{
		    get { return GetRowValue<bool>("ClaimFormatTypeIsPaper", false); }
		}

		public virtual bool? ClaimFormatTypeIsPaperNull
		{
		    // The cell is checked before ClaimFormatTypeIsPaper is read, so a DBNull cell never
		    // reaches GetRowValue.
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["ClaimFormatTypeIsPaper"]; if( v == DBNull.Value ) return null; return (bool?) ClaimFormatTypeIsPaper;} ); }
		}

		public virtual bool IsPosted
		{
		    // IsPosted is the last of the five getters that pass true. IsComplete also requires
		    // it.
		    get { return GetRowValue<bool>("IsPosted", true); }
		}

		public virtual Guid VisitUid
		{
		    get { return GetRowValue<Guid>("VisitUid", false); }
		}

		public virtual NeoDate VisitDate
		{
		    get { return GetRowValue<NeoDate>("VisitDate", false); }
		}

		public virtual string ClaimFormat
		{
		    get { return GetRowValue<string>("ClaimFormat", false); }
		}

		public virtual Guid ClaimFormatUid
		{
		    get { return GetRowValue<Guid>("ClaimFormatUid", false); }
		}

		public virtual Guid PrimaryInsurancePlanUid
		{
		    get { return GetRowValue<Guid>("PrimaryInsurancePlanUid", false); }
		}

		public virtual string PrimaryInsurancePlan
		{
		    get { return GetRowValue<string>("PrimaryInsurancePlan", false); }
		}

		public virtual string InsuranceLevelName
		{
		    get { return GetRowValue<string>("InsuranceLevelName", false); }
		}

		/// <summary>
		/// PatientResponsibility, InsuranceResponsibility and TotalLiability are each read from
		/// their own column. TotalLiability is not computed from the two responsibility values, so
		/// this class does not keep them consistent.
		/// </summary>
		public virtual decimal PatientResponsibility
		{
		    get { return GetRowValue<decimal>("PatientResponsibility", false); }
		}

		public virtual decimal? PatientResponsibilityNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["PatientResponsibility"]; if( v == DBNull.Value ) return null; return (decimal?) PatientResponsibility;} ); }
		}

		public virtual decimal InsuranceResponsibility
		{
		    get { return GetRowValue<decimal>("InsuranceResponsibility", false); }
		}

		public virtual decimal? InsuranceResponsibilityNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["InsuranceResponsibility"]; if( v == DBNull.Value ) return null; return (decimal?) InsuranceResponsibility;} ); }
		}

		/// <summary>
		/// This comes straight from its column and is not derived here. Example: responsibilities
		/// of 40 and 60 can sit beside whatever TotalLiability the row holds.
		/// </summary>
		public virtual decimal TotalLiability
		{
		    get { return GetRowValue<decimal>("TotalLiability", false); }
		}

		public virtual decimal? TotalLiabilityNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["TotalLiability"]; if( v == DBNull.Value ) return null; return (decimal?) TotalLiability;} ); }
		}

		public virtual decimal AccountResponsiblePartyLiabilityBalance
		{
		    get { return GetRowValue<decimal>("AccountResponsiblePartyLiabilityBalance", false); }
		}

		public virtual decimal? AccountResponsiblePartyLiabilityBalanceNull
		{
		    // A DBNull balance gives null. A stored value, including zero, comes back from
		    // AccountResponsiblePartyLiabilityBalance.
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["AccountResponsiblePartyLiabilityBalance"]; if( v == DBNull.Value ) return null; return (decimal?) AccountResponsiblePartyLiabilityBalance;} ); }
		}

		public virtual decimal LastInsurancePayment
		{
		    get { return GetRowValue<decimal>("LastInsurancePayment", false); }
		}

		public virtual decimal? LastInsurancePaymentNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["LastInsurancePayment"]; if( v == DBNull.Value ) return null; return (decimal?) LastInsurancePayment;} ); }
		}

		/// <summary>
		/// The payment dates are NeoDate columns and are returned without the local-time conversion
		/// used for the DateTime columns below.
		/// </summary>
		public virtual NeoDate LastInsurancePaymentDate
		{
		    get { return GetRowValue<NeoDate>("LastInsurancePaymentDate", false); }
		}

		public virtual decimal LastPatientPayment
		{
		    get { return GetRowValue<decimal>("LastPatientPayment", false); }
		}

		public virtual decimal? LastPatientPaymentNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["LastPatientPayment"]; if( v == DBNull.Value ) return null; return (decimal?) LastPatientPayment;} ); }
		}

		public virtual NeoDate LastPatientPaymentDate
		{
		    get { return GetRowValue<NeoDate>("LastPatientPaymentDate", false); }
		}

		/// <summary>
		/// This is the key the AccountType and AccountTypePreferred getters read. When it is
		/// DBNull, both return null.
		/// </summary>
		public virtual Guid AccountTypeUid
		{
		    get { return GetRowValue<Guid>("AccountTypeUid", false); }
		}

		public virtual string Notes
		{
		    get { return GetRowValue<string>("Notes", false); }
		}

		public virtual Guid ClaimFormLayoutUid
		{
		    get { return GetRowValue<Guid>("ClaimFormLayoutUid", false); }
		}

		public virtual string ClaimFormLayout
		{
		    get { return GetRowValue<string>("ClaimFormLayout", false); }
		}

		public virtual bool Inactive
		{
		    get { return GetRowValue<bool>("Inactive", false); }
		}

		/// <summary>
		/// Returns null for a DBNull cell. Otherwise it returns Inactive, so a stored false comes
		/// back as false rather than null.
		/// </summary>
		public virtual bool? InactiveNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["Inactive"]; if( v == DBNull.Value ) return null; return (bool?) Inactive;} ); }
		}

		public virtual bool ARLocked
		{
		    get { return GetRowValue<bool>("ARLocked", false); }
		}

		public virtual bool? ARLockedNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["ARLocked"]; if( v == DBNull.Value ) return null; return (bool?) ARLocked;} ); }
		}

		public virtual Guid LastFollowupModifiedByUid
		{
		    get { return GetRowValue<Guid>("LastFollowupModifiedByUid", false); }
		}

		public virtual DateTime LastFollowupModifiedDate
		{
		    // DateTime.MinValue is returned unchanged so it is not shifted by the time-zone
		    // offset. Every other value goes through ToLocalTime, which treats Utc and Unspecified
		    // kinds as UTC. Example: a stored 14:00 becomes 16:00 on a machine at UTC+2, while
		    // MinValue stays MinValue.
		    get { var value = GetRowValue<DateTime>("LastFollowupModifiedDate", false ); return value == DateTime.MinValue ? value : value.ToLocalTime(); }
		}

		public virtual DateTime? LastFollowupModifiedDateNull
		{
		    // Because this calls LastFollowupModifiedDate, a non-null result is already in local
		    // time, not the raw stored value.
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["LastFollowupModifiedDate"]; if( v == DBNull.Value ) return null; return (DateTime?) LastFollowupModifiedDate;} ); }
		}

		public virtual long LastFollowupByUser
		{
		    // This long column has a nullable companion, and GetProperty returns null for it when
		    // the cell is DBNull.
		    get { return GetRowValue<long>("LastFollowupByUser", false); }
		}

		public virtual long? LastFollowupByUserNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["LastFollowupByUser"]; if( v == DBNull.Value ) return null; return (long?) LastFollowupByUser;} ); }
		}

		public virtual long LastFollowupAll
		{
		    get { return GetRowValue<long>("LastFollowupAll", false); }
		}

		public virtual long? LastFollowupAllNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["LastFollowupAll"]; if( v == DBNull.Value ) return null; return (long?) LastFollowupAll;} ); }
		}

		public virtual DateTime MaxFollowupModifiedDate
		{
		    // Same conversion as LastFollowupModifiedDate: MinValue is kept, and other values
		    // become local time.
		    get { var value = GetRowValue<DateTime>("MaxFollowupModifiedDate", false ); return value == DateTime.MinValue ? value : value.ToLocalTime(); }
		}

		public virtual DateTime? MaxFollowupModifiedDateNull
		{
		    // A non-null result has already been converted to local time by
		    // MaxFollowupModifiedDate.
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["MaxFollowupModifiedDate"]; if( v == DBNull.Value ) return null; return (DateTime?) MaxFollowupModifiedDate;} ); }
		}

		/// <summary>
		/// Gets or sets the related FinancialCenter.
		/// </summary>
        /// <value></value>
		/// <remarks>
		/// The setter for this property should NOT be called externally with entity objects loaded from separate ObjectContexts or Connections.
		/// </remarks>
		public virtual FinancialCenter FinancialCenter
		{
			// Only the raw key is read under the lock. The lookup through GetRelatedObject happens
			// after the lock is released, using the relation name registered in the constructor. A
			// DBNull key returns null without a lookup. The result is cast to FinancialCenter, so
			// any other object type would throw InvalidCastException.
			get	{ var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FinancialCenterUid"] ); return val != DBNull.Value ? (FinancialCenter) GetRelatedObject( "FinancialCenter", val ) : null; }
			// Passes the object and the key column name, twice, to SetRelatedObject. No lock is
			// taken here.
			set { SetRelatedObject( value, "FinancialCenterUid", "FinancialCenterUid" ); }
		}
		
		/// <summary>
		/// Gets or sets the related FinancialCenterPreferred.
		/// With this property, any object returned from another ObjectContext or Connection will be copied into the current ObjectContext.
		/// Use this property only when ObjectContext treatment is important but reference equality within the entities from a single ObjectContext is not.
		/// </summary>
        /// <value></value>
		public virtual FinancialCenter FinancialCenterPreferred
		{
			// Unlike FinancialCenter, the lookup runs inside the read lock. It calls
			// Context.GetObjectFromTable with the raw key and LoadRules.Preferred, instead of
			// going through the registered relation.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["FinancialCenterUid"]; return val != DBNull.Value ? Context.GetObjectFromTable<FinancialCenter>( val, ObjectContext.LoadRules.Preferred ) : null;} ); }
			// This is the same SetRelatedObject call as the FinancialCenter setter, so the two
			// properties differ only in how they read.
			set { SetRelatedObject( value, "FinancialCenterUid", "FinancialCenterUid" ); }
		}

		/// <summary>
		/// Gets or sets the related AccountType.
		/// </summary>
        /// <value></value>
		/// <remarks>
		/// The setter for this property should NOT be called externally with entity objects loaded from separate ObjectContexts or Connections.
		/// </remarks>
		public virtual ListAccountType AccountType
		{
			// Same pattern as FinancialCenter, but keyed on AccountTypeUid and cast to
			// ListAccountType. A DBNull key returns null before any lookup.
			get	{ var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AccountTypeUid"] ); return val != DBNull.Value ? (ListAccountType) GetRelatedObject( "ListAccountType", val ) : null; }
			set { SetRelatedObject( value, "AccountTypeUid", "AccountTypeUid" ); }
		}
		
		/// <summary>
		/// Gets or sets the related AccountTypePreferred.
		/// With this property, any object returned from another ObjectContext or Connection will be copied into the current ObjectContext.
		/// Use this property only when ObjectContext treatment is important but reference equality within the entities from a single ObjectContext is not.
		/// </summary>
        /// <value></value>
		public virtual ListAccountType AccountTypePreferred
		{
			// The lookup runs under the read lock with LoadRules.Preferred and is typed as
			// ListAccountType.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["AccountTypeUid"]; return val != DBNull.Value ? Context.GetObjectFromTable<ListAccountType>( val, ObjectContext.LoadRules.Preferred ) : null;} ); }
			// This is the same call as the AccountType setter, so both properties write through
			// the same key column.
			set { SetRelatedObject( value, "AccountTypeUid", "AccountTypeUid" ); }
		}

		/// <summary>
		/// Checks for DBNull property values.
		/// </summary>
		/// <remarks>This is generally only used internally.</remarks>
		public override bool IsDBNullValue( string propName )
		{
			// The whole check runs under the table's read lock. Names are compared in order with
			// case-sensitive ==, so "notes" matches nothing and returns false. The relation names
			// FinancialCenter and AccountType also return false, and base.IsDBNullValue is never
			// called.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				// Each branch compares the cell with the DBNull.Value singleton. The DataRow
				// indexer throws if the named column is missing from the row's table.
				if( propName == "ExternalID" ) return Row["ExternalID"] == DBNull.Value;
				if( propName == "SuperbillUid" ) return Row["SuperbillUid"] == DBNull.Value;
				if( propName == "PatientUid" ) return Row["PatientUid"] == DBNull.Value;
				if( propName == "ClaimingProviderUid" ) return Row["ClaimingProviderUid"] == DBNull.Value;
				if( propName == "SuperbillStatusUid" ) return Row["SuperbillStatusUid"] == DBNull.Value;
				if( propName == "ServiceSiteUid" ) return Row["ServiceSiteUid"] == DBNull.Value;
				if( propName == "ServiceDateStart" ) return Row["ServiceDateStart"] == DBNull.Value;
				if( propName == "FirstFiledDate" ) return Row["FirstFiledDate"] == DBNull.Value;
				if( propName == "LastFiledDate" ) return Row["LastFiledDate"] == DBNull.Value;
				if( propName == "PatientName" ) return Row["PatientName"] == DBNull.Value;
				if( propName == "ClaimingProviderName" ) return Row["ClaimingProviderName"] == DBNull.Value;
				if( propName == "SuperbillStatusName" ) return Row["SuperbillStatusName"] == DBNull.Value;
				if( propName == "ServiceSiteName" ) return Row["ServiceSiteName"] == DBNull.Value;
				if( propName == "ClaimPaper" ) return Row["ClaimPaper"] == DBNull.Value;
				if( propName == "InsuranceOrder" ) return Row["InsuranceOrder"] == DBNull.Value;
				if( propName == "InsuranceCarrierUid" ) return Row["InsuranceCarrierUid"] == DBNull.Value;
				if( propName == "InsurancePlanUid" ) return Row["InsurancePlanUid"] == DBNull.Value;
				if( propName == "PayerName" ) return Row["PayerName"] == DBNull.Value;
				if( propName == "LastModifiedByUid" ) return Row["LastModifiedByUid"] == DBNull.Value;
				if( propName == "TotalCharge" ) return Row["TotalCharge"] == DBNull.Value;
				if( propName == "ClaimFormatTypeUid" ) return Row["ClaimFormatTypeUid"] == DBNull.Value;
				if( propName == "ClaimClearingHouse" ) return Row["ClaimClearingHouse"] == DBNull.Value;
				if( propName == "ClaimClearingHouseUid" ) return Row["ClaimClearingHouseUid"] == DBNull.Value;
				if( propName == "FinancialCenterUid" ) return Row["FinancialCenterUid"] == DBNull.Value;
				if( propName == "RenderingProviderUid" ) return Row["RenderingProviderUid"] == DBNull.Value;
				if( propName == "ServiceDateEnd" ) return Row["ServiceDateEnd"] == DBNull.Value;
				if( propName == "RenderingProviderName" ) return Row["RenderingProviderName"] == DBNull.Value;
				if( propName == "AccountUid" ) return Row["AccountUid"] == DBNull.Value;
				if( propName == "AccountName" ) return Row["AccountName"] == DBNull.Value;
				if( propName == "InsuredPersonUid" ) return Row["InsuredPersonUid"] == DBNull.Value;
				if( propName == "InsuredCorporationUid" ) return Row["InsuredCorporationUid"] == DBNull.Value;
				if( propName == "InsuredName" ) return Row["InsuredName"] == DBNull.Value;
				if( propName == "AuthorizeAssignment" ) return Row["AuthorizeAssignment"] == DBNull.Value;
				if( propName == "PlanMemberID" ) return Row["PlanMemberID"] == DBNull.Value;
				if( propName == "PlanGroupID" ) return Row["PlanGroupID"] == DBNull.Value;
				if( propName == "InsurancePlanName" ) return Row["InsurancePlanName"] == DBNull.Value;
				if( propName == "Errors" ) return Row["Errors"] == DBNull.Value;
				if( propName == "Warnings" ) return Row["Warnings"] == DBNull.Value;
				if( propName == "ClaimFormatType" ) return Row["ClaimFormatType"] == DBNull.Value;
				if( propName == "ClaimFormatTypeIsPaper" ) return Row["ClaimFormatTypeIsPaper"] == DBNull.Value;
				if( propName == "IsPosted" ) return Row["IsPosted"] == DBNull.Value;
				if( propName == "VisitUid" ) return Row["VisitUid"] == DBNull.Value;
				if( propName == "VisitDate" ) return Row["VisitDate"] == DBNull.Value;
				if( propName == "ClaimFormat" ) return Row["ClaimFormat"] == DBNull.Value;
				if( propName == "ClaimFormatUid" ) return Row["ClaimFormatUid"] == DBNull.Value;
				if( propName == "PrimaryInsurancePlanUid" ) return Row["PrimaryInsurancePlanUid"] == DBNull.Value;
				if( propName == "PrimaryInsurancePlan" ) return Row["PrimaryInsurancePlan"] == DBNull.Value;
				if( propName == "InsuranceLevelName" ) return Row["InsuranceLevelName"] == DBNull.Value;
				if( propName == "PatientResponsibility" ) return Row["PatientResponsibility"] == DBNull.Value;
				if( propName == "InsuranceResponsibility" ) return Row["InsuranceResponsibility"] == DBNull.Value;
				if( propName == "TotalLiability" ) return Row["TotalLiability"] == DBNull.Value;
				if( propName == "AccountResponsiblePartyLiabilityBalance" ) return Row["AccountResponsiblePartyLiabilityBalance"] == DBNull.Value;
				if( propName == "LastInsurancePayment" ) return Row["LastInsurancePayment"] == DBNull.Value;
				if( propName == "LastInsurancePaymentDate" ) return Row["LastInsurancePaymentDate"] == DBNull.Value;
				if( propName == "LastPatientPayment" ) return Row["LastPatientPayment"] == DBNull.Value;
				if( propName == "LastPatientPaymentDate" ) return Row["LastPatientPaymentDate"] == DBNull.Value;
				if( propName == "AccountTypeUid" ) return Row["AccountTypeUid"] == DBNull.Value;
				if( propName == "Notes" ) return Row["Notes"] == DBNull.Value;
				if( propName == "ClaimFormLayoutUid" ) return Row["ClaimFormLayoutUid"] == DBNull.Value;
				if( propName == "ClaimFormLayout" ) return Row["ClaimFormLayout"] == DBNull.Value;
				if( propName == "Inactive" ) return Row["Inactive"] == DBNull.Value;
				if( propName == "ARLocked" ) return Row["ARLocked"] == DBNull.Value;
				if( propName == "LastFollowupModifiedByUid" ) return Row["LastFollowupModifiedByUid"] == DBNull.Value;
				if( propName == "LastFollowupModifiedDate" ) return Row["LastFollowupModifiedDate"] == DBNull.Value;
				if( propName == "LastFollowupByUser" ) return Row["LastFollowupByUser"] == DBNull.Value;
				if( propName == "LastFollowupAll" ) return Row["LastFollowupAll"] == DBNull.Value;
				if( propName == "MaxFollowupModifiedDate" ) return Row["MaxFollowupModifiedDate"] == DBNull.Value;
				// Any name not listed above is reported as not null. A new column needs its own
				// branch here, or it will always look filled.
				return false;				
			} );
		}

		/// <summary>
		/// Gets whether this entity object is complete or not.
		/// </summary>
		/// <remarks>
		/// If IsLoaded is true, then this object will be complete.
		/// </remarks>
		public override bool IsComplete
		{
			// An entity counts as complete only when all 14 required columns are non-DBNull. The
			// && chain stops at the first DBNull. Example: a row with every required column set
			// except PayerName returns false without checking ServiceDateEnd, AccountUid or
			// IsPosted.
			get {
				return Row["SuperbillUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["SuperbillStatusUid"] != DBNull.Value && Row["ServiceDateStart"] != DBNull.Value && Row["SuperbillStatusName"] != DBNull.Value && Row["ClaimPaper"] != DBNull.Value && Row["InsuranceOrder"] != DBNull.Value && Row["InsuranceCarrierUid"] != DBNull.Value && Row["InsurancePlanUid"] != DBNull.Value && Row["PayerName"] != DBNull.Value && Row["ClaimFormatTypeUid"] != DBNull.Value && Row["ServiceDateEnd"] != DBNull.Value && Row["AccountUid"] != DBNull.Value && Row["IsPosted"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Gets the entity object property. This is generally only used internally.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Matching is case-sensitive. Value-type results are boxed, so callers get an object
			// that is either a boxed value or null.
			switch( propName )
			{
				// Non-Guid columns check the raw cell first and return null for DBNull, so the
				// typed getter is not called on a missing value.
				case "ExternalID": return Row["ExternalID"] != DBNull.Value ? (object) ExternalID : null;
				// Guid columns skip the DBNull check and return whatever the getter yields.
				// Callers cannot tell a null key from a returned value through GetProperty alone.
				case "SuperbillUid": return (object) SuperbillUid;
				case "PatientUid": return (object) PatientUid;
				case "ClaimingProviderUid": return (object) ClaimingProviderUid;
				case "SuperbillStatusUid": return (object) SuperbillStatusUid;
				case "ServiceSiteUid": return (object) ServiceSiteUid;
				case "ServiceDateStart": return Row["ServiceDateStart"] != DBNull.Value ? (object) ServiceDateStart : null;
				case "FirstFiledDate": return Row["FirstFiledDate"] != DBNull.Value ? (object) FirstFiledDate : null;
				case "LastFiledDate": return Row["LastFiledDate"] != DBNull.Value ? (object) LastFiledDate : null;
				case "PatientName": return Row["PatientName"] != DBNull.Value ? (object) PatientName : null;
				case "ClaimingProviderName": return Row["ClaimingProviderName"] != DBNull.Value ? (object) ClaimingProviderName : null;
				case "SuperbillStatusName": return Row["SuperbillStatusName"] != DBNull.Value ? (object) SuperbillStatusName : null;
				case "ServiceSiteName": return Row["ServiceSiteName"] != DBNull.Value ? (object) ServiceSiteName : null;
				case "ClaimPaper": return Row["ClaimPaper"] != DBNull.Value ? (object) ClaimPaper : null;
				case "InsuranceOrder": return Row["InsuranceOrder"] != DBNull.Value ? (object) InsuranceOrder : null;
				case "InsuranceCarrierUid": return (object) InsuranceCarrierUid;
				case "InsurancePlanUid": return (object) InsurancePlanUid;
				case "PayerName": return Row["PayerName"] != DBNull.Value ? (object) PayerName : null;
				case "LastModifiedByUid": return (object) LastModifiedByUid;
				// Returns the boxed decimal from TotalCharge, or null for a DBNull cell, matching
				// TotalChargeNull.
				case "TotalCharge": return Row["TotalCharge"] != DBNull.Value ? (object) TotalCharge : null;
				case "ClaimFormatTypeUid": return (object) ClaimFormatTypeUid;
				case "ClaimClearingHouse": return Row["ClaimClearingHouse"] != DBNull.Value ? (object) ClaimClearingHouse : null;
				case "ClaimClearingHouseUid": return (object) ClaimClearingHouseUid;
				case "FinancialCenterUid": return (object) FinancialCenterUid;
				case "RenderingProviderUid": return (object) RenderingProviderUid;
				case "ServiceDateEnd": return Row["ServiceDateEnd"] != DBNull.Value ? (object) ServiceDateEnd : null;
				case "RenderingProviderName": return Row["RenderingProviderName"] != DBNull.Value ? (object) RenderingProviderName : null;
				case "AccountUid": return (object) AccountUid;
				case "AccountName": return Row["AccountName"] != DBNull.Value ? (object) AccountName : null;
				case "InsuredPersonUid": return (object) InsuredPersonUid;
				case "InsuredCorporationUid": return (object) InsuredCorporationUid;
				case "InsuredName": return Row["InsuredName"] != DBNull.Value ? (object) InsuredName : null;
				case "AuthorizeAssignment": return Row["AuthorizeAssignment"] != DBNull.Value ? (object) AuthorizeAssignment : null;
				case "PlanMemberID": return Row["PlanMemberID"] != DBNull.Value ? (object) PlanMemberID : null;
				case "PlanGroupID": return Row["PlanGroupID"] != DBNull.Value ? (object) PlanGroupID : null;
				case "InsurancePlanName": return Row["InsurancePlanName"] != DBNull.Value ? (object) InsurancePlanName : null;
				case "Errors": return Row["Errors"] != DBNull.Value ? (object) Errors : null;
				case "Warnings": return Row["Warnings"] != DBNull.Value ? (object) Warnings : null;
				case "ClaimFormatType": return Row["ClaimFormatType"] != DBNull.Value ? (object) ClaimFormatType : null;
				case "ClaimFormatTypeIsPaper": return Row["ClaimFormatTypeIsPaper"] != DBNull.Value ? (object) ClaimFormatTypeIsPaper : null;
				case "IsPosted": return Row["IsPosted"] != DBNull.Value ? (object) IsPosted : null;
				case "VisitUid": return (object) VisitUid;
				case "VisitDate": return Row["VisitDate"] != DBNull.Value ? (object) VisitDate : null;
				case "ClaimFormat": return Row["ClaimFormat"] != DBNull.Value ? (object) ClaimFormat : null;
				case "ClaimFormatUid": return (object) ClaimFormatUid;
				case "PrimaryInsurancePlanUid": return (object) PrimaryInsurancePlanUid;
				case "PrimaryInsurancePlan": return Row["PrimaryInsurancePlan"] != DBNull.Value ? (object) PrimaryInsurancePlan : null;
				case "InsuranceLevelName": return Row["InsuranceLevelName"] != DBNull.Value ? (object) InsuranceLevelName : null;
				case "PatientResponsibility": return Row["PatientResponsibility"] != DBNull.Value ? (object) PatientResponsibility : null;
				case "InsuranceResponsibility": return Row["InsuranceResponsibility"] != DBNull.Value ? (object) InsuranceResponsibility : null;
				case "TotalLiability": return Row["TotalLiability"] != DBNull.Value ? (object) TotalLiability : null;
				case "AccountResponsiblePartyLiabilityBalance": return Row["AccountResponsiblePartyLiabilityBalance"] != DBNull.Value ? (object) AccountResponsiblePartyLiabilityBalance : null;
				case "LastInsurancePayment": return Row["LastInsurancePayment"] != DBNull.Value ? (object) LastInsurancePayment : null;
				case "LastInsurancePaymentDate": return Row["LastInsurancePaymentDate"] != DBNull.Value ? (object) LastInsurancePaymentDate : null;
				case "LastPatientPayment": return Row["LastPatientPayment"] != DBNull.Value ? (object) LastPatientPayment : null;
				case "LastPatientPaymentDate": return Row["LastPatientPaymentDate"] != DBNull.Value ? (object) LastPatientPaymentDate : null;
				case "AccountTypeUid": return (object) AccountTypeUid;
				case "Notes": return Row["Notes"] != DBNull.Value ? (object) Notes : null;
				case "ClaimFormLayoutUid": return (object) ClaimFormLayoutUid;
				case "ClaimFormLayout": return Row["ClaimFormLayout"] != DBNull.Value ? (object) ClaimFormLayout : null;
				case "Inactive": return Row["Inactive"] != DBNull.Value ? (object) Inactive : null;
				case "ARLocked": return Row["ARLocked"] != DBNull.Value ? (object) ARLocked : null;
				case "LastFollowupModifiedByUid": return (object) LastFollowupModifiedByUid;
				// The value comes through LastFollowupModifiedDate, so it is already in local
				// time, unless it is MinValue.
				case "LastFollowupModifiedDate": return Row["LastFollowupModifiedDate"] != DBNull.Value ? (object) LastFollowupModifiedDate : null;
				case "LastFollowupByUser": return Row["LastFollowupByUser"] != DBNull.Value ? (object) LastFollowupByUser : null;
				case "LastFollowupAll": return Row["LastFollowupAll"] != DBNull.Value ? (object) LastFollowupAll : null;
				case "MaxFollowupModifiedDate": return Row["MaxFollowupModifiedDate"] != DBNull.Value ? (object) MaxFollowupModifiedDate : null;
				// The relation names return the related object through the non-Preferred getters.
				// The result is null when the key column is DBNull.
				case "FinancialCenter": return FinancialCenter;
				case "AccountType": return AccountType;
	

				// Names not handled here, including any with different casing, are passed to the
				// base class's GetProperty.
				default: return base.GetProperty( propName );
			}
		}


	}
}

#pragma warning restore CS1591

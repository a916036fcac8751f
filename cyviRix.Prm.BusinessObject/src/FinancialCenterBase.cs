/*
 * Represents one financial-center record held in a DataRow, reading and writing each column
 * through GetRowValue and SetRowValue. The constructor seeds defaults into a newly created row
 * under the table's write lock. It then registers one typed relation object for each child
 * relation, plus two name-only to-one links. Address and phone columns are exposed as wrapper
 * objects that are built lazily and stay cached until a setter or ReloadProperties drops them, and
 * Validate serializes each cached wrapper back into its column before base validation. Name-based
 * access through GetProperty, SetProperty and IsDBNullValue goes to the same properties, or writes
 * DBNull directly under Context.EntityObjectLock keyed by emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Generated base for the FinancialCenter entity. It wraps one DataRow and exposes its columns
    /// as typed properties, its address and phone columns as cached wrapper objects, and its child
    /// tables as relation collections. Row reads and writes made outside the typed setters go
    /// through Context.EntityObjectLock, keyed by the table name.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FinancialCenterBase : EntityObject<FinancialCenter>, IHasCustomType
	{
		/// <summary>
		/// Defaults are filled only for newly created rows, so a row loaded from the database is
		/// never changed here. The relation objects are then built for both new and loaded rows.
		/// </summary>
		public FinancialCenterBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
			// IsCreated comes from the base class. When it is false the locked lambda below is
			// never built, so a loaded row keeps every column as read, including columns that hold
			// DBNull.
			if (IsCreated) {
				// All defaults are written under one write lock on the table. Other readers of the
				// same table see either none of them or all of them.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (new System.Action(
				() => {
				// Each column is filled only while it is still DBNull. A value the creator already
				// put into the row is kept, and a new Guid is made only when no key was supplied.
				if(row["FinancialCenterUid"] == System.DBNull.Value) row["FinancialCenterUid"] = System.Guid.NewGuid();
				// With this default a new row reads false through the Inactive getter, and
				// IsComplete finds a value in this column.
				if(row["Inactive"] == System.DBNull.Value) row["Inactive"] = false;
				// The cast to short matches the Int16 type that the UserDefined property reads and
				// that SetProperty converts to, so a new row reads UserDefined as 1.
				if(row["UserDefined"] == System.DBNull.Value) row["UserDefined"] = (short)1;
				// A new row reads StatementCycle as 30 through its short getter until something
				// overwrites it.
				if(row["StatementCycle"] == System.DBNull.Value) row["StatementCycle"] = (short)30;
				// Same pattern as StatementCycle: a new row reads StatementDueDays as 20, stored
				// as a short to match the property type.
				if(row["StatementDueDays"] == System.DBNull.Value) row["StatementDueDays"] = (short)20;
				// StatementOnNewActivity starts false. Like every flag in this block, it is one of
				// the columns IsComplete requires to be non-null.
				if(row["StatementOnNewActivity"] == System.DBNull.Value) row["StatementOnNewActivity"] = false;
				// The column is typed decimal on the property side. StatementMinimumAmount reads
				// it back through GetRowValue<decimal>, so the stored default reads as 1.
				if(row["StatementMinimumAmount"] == System.DBNull.Value) row["StatementMinimumAmount"] = 1;
				// Of the flags from here down, InsuranceBalanceOnlySuperbills and
				// IncludeCompletedOrClosed start false. The five flags between them start true.
				if(row["InsuranceBalanceOnlySuperbills"] == System.DBNull.Value) row["InsuranceBalanceOnlySuperbills"] = false;
				// IncludeReferringProvider starts true, so a caller that wants it off must set it
				// after construction.
				if(row["IncludeReferringProvider"] == System.DBNull.Value) row["IncludeReferringProvider"] = true;
				if(row["SuppressZeroDollarProcedures"] == System.DBNull.Value) row["SuppressZeroDollarProcedures"] = true;
				if(row["IncludeLastFileDate"] == System.DBNull.Value) row["IncludeLastFileDate"] = true;
				if(row["IncludePaymentReferenceNumber"] == System.DBNull.Value) row["IncludePaymentReferenceNumber"] = true;
				if(row["IncludeProcedureCode"] == System.DBNull.Value) row["IncludeProcedureCode"] = true;
				// This is the last column IsComplete checks, and it gets a default here. Name
				// therefore stays the only required column a new row lacks.
				if(row["IncludeCompletedOrClosed"] == System.DBNull.Value) row["IncludeCompletedOrClosed"] = false;
				// The timestamp is stored in UTC. The LastModifiedDate getter turns it back into
				// local time.
				if(row["LastModifiedDate"] == System.DBNull.Value) row["LastModifiedDate"] = System.DateTime.UtcNow;
				// The lambda is wrapped in an explicit System.Action, so the locked section
				// returns nothing. The row writes above are its only effect.
				return;})));
			}
		    // Every child relation is built with the same name it is registered under in the
		    // entity map. Renaming one side alone makes emap.GetRelationInfo look up a different
		    // entry.
		    _AppointmentFinancialCenter = new AppointmentRelation(this,"AppointmentFinancialCenter", Rule.None, Rule.None);
			// The relation object built on the line above is the same instance handed to
			// AddRelation. The typed field and the base class registration therefore share one
			// object.
			AddRelation<Appointment>("AppointmentFinancialCenter", emap.GetRelationInfo("AppointmentFinancialCenter"), _AppointmentFinancialCenter);
		    // Each child relation takes two lines: build the typed relation with this entity and
		    // its name, then register it under the identical name with the map's relation info.
		    _AR_LedgerDetailFinancialCenter = new AR_LedgerDetailRelation(this,"AR_LedgerDetailFinancialCenter", Rule.None, Rule.None);
			AddRelation<AR_LedgerDetail>("AR_LedgerDetailFinancialCenter", emap.GetRelationInfo("AR_LedgerDetailFinancialCenter"), _AR_LedgerDetailFinancialCenter);
		    _ClaimFormatValueFinancialCenter = new ClaimFormatValueRelation(this,"ClaimFormatValueFinancialCenter", Rule.None, Rule.None);
			AddRelation<ClaimFormatValue>("ClaimFormatValueFinancialCenter", emap.GetRelationInfo("ClaimFormatValueFinancialCenter"), _ClaimFormatValueFinancialCenter);
		    // Here the relation name puts FeeDefault between the two entity names. The field, the
		    // relation constructor and both AddRelation arguments still use one string, and a
		    // rename must change all four together.
		    _CollectionStatusGlobalFeeDefaultFinancialCenter = new CollectionStatusGlobalRelation(this,"CollectionStatusGlobalFeeDefaultFinancialCenter", Rule.None, Rule.None);
			AddRelation<CollectionStatusGlobal>("CollectionStatusGlobalFeeDefaultFinancialCenter", emap.GetRelationInfo("CollectionStatusGlobalFeeDefaultFinancialCenter"), _CollectionStatusGlobalFeeDefaultFinancialCenter);
		    // DepositTargetFinancialCenter follows the same naming rule. The Target part is part
		    // of the registered name, so emap must hold an entry under exactly this string.
		    _DepositTargetFinancialCenter = new DepositRelation(this,"DepositTargetFinancialCenter", Rule.None, Rule.None);
			AddRelation<Deposit>("DepositTargetFinancialCenter", emap.GetRelationInfo("DepositTargetFinancialCenter"), _DepositTargetFinancialCenter);
		    _ListServiceSiteFinancialCenter = new ListServiceSiteRelation(this,"ListServiceSiteFinancialCenter", Rule.None, Rule.None);
			AddRelation<ListServiceSite>("ListServiceSiteFinancialCenter", emap.GetRelationInfo("ListServiceSiteFinancialCenter"), _ListServiceSiteFinancialCenter);
		    _ProviderFinancialCenter = new ProviderRelation(this,"ProviderFinancialCenter", Rule.None, Rule.None);
			AddRelation<Provider>("ProviderFinancialCenter", emap.GetRelationInfo("ProviderFinancialCenter"), _ProviderFinancialCenter);
		    _RelAccountResponsiblePartyFinancialCenterFinancialCenter = new RelAccountResponsiblePartyFinancialCenterRelation(this,"RelAccountResponsiblePartyFinancialCenterFinancialCenter", Rule.None, Rule.None);
			AddRelation<RelAccountResponsiblePartyFinancialCenter>("RelAccountResponsiblePartyFinancialCenterFinancialCenter", emap.GetRelationInfo("RelAccountResponsiblePartyFinancialCenterFinancialCenter"), _RelAccountResponsiblePartyFinancialCenterFinancialCenter);
		    // This is the only relation built with Rule.Cascade as its second rule. All the other
		    // child relations here use Rule.None for both.
		    _RelCacheMachineFinancialCenterFinancialCenter = new RelCacheMachineFinancialCenterRelation(this,"RelCacheMachineFinancialCenterFinancialCenter", Rule.None, Rule.Cascade);
			// The instance built just above with Rule.Cascade as its second rule is the one
			// registered here. Whatever the base class does with that rule goes through this
			// object.
			AddRelation<RelCacheMachineFinancialCenter>("RelCacheMachineFinancialCenterFinancialCenter", emap.GetRelationInfo("RelCacheMachineFinancialCenterFinancialCenter"), _RelCacheMachineFinancialCenterFinancialCenter);
		    _RelFinancialCenterSuperbillStatusFinancialCenter = new RelFinancialCenterSuperbillStatusRelation(this,"RelFinancialCenterSuperbillStatusFinancialCenter", Rule.None, Rule.None);
			AddRelation<RelFinancialCenterSuperbillStatus>("RelFinancialCenterSuperbillStatusFinancialCenter", emap.GetRelationInfo("RelFinancialCenterSuperbillStatusFinancialCenter"), _RelFinancialCenterSuperbillStatusFinancialCenter);
		    _StatementBatchFinancialCenter = new StatementBatchRelation(this,"StatementBatchFinancialCenter", Rule.None, Rule.None);
			AddRelation<StatementBatch>("StatementBatchFinancialCenter", emap.GetRelationInfo("StatementBatchFinancialCenter"), _StatementBatchFinancialCenter);
		    _StatementBatchDetailFinancialCenter = new StatementBatchDetailRelation(this,"StatementBatchDetailFinancialCenter", Rule.None, Rule.None);
			AddRelation<StatementBatchDetail>("StatementBatchDetailFinancialCenter", emap.GetRelationInfo("StatementBatchDetailFinancialCenter"), _StatementBatchDetailFinancialCenter);
		    // The Default part of SuperbillDefaultFinancialCenter is part of the key passed to
		    // emap.GetRelationInfo, not a separate setting.
		    _SuperbillDefaultFinancialCenter = new SuperbillRelation(this,"SuperbillDefaultFinancialCenter", Rule.None, Rule.None);
			AddRelation<Superbill>("SuperbillDefaultFinancialCenter", emap.GetRelationInfo("SuperbillDefaultFinancialCenter"), _SuperbillDefaultFinancialCenter);
		    _VisitFinancialCenter = new VisitRelation(this,"VisitFinancialCenter", Rule.None, Rule.None);
			AddRelation<Visit>("VisitFinancialCenter", emap.GetRelationInfo("VisitFinancialCenter"), _VisitFinancialCenter);
		    // From here to the end of the list the child types are the View-prefixed ones. They
		    // are built and registered exactly like the relations above, with Rule.None for both
		    // rules.
		    _ViewSuperbillFinancialCenter = new ViewSuperbillRelation(this,"ViewSuperbillFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewSuperbill>("ViewSuperbillFinancialCenter", emap.GetRelationInfo("ViewSuperbillFinancialCenter"), _ViewSuperbillFinancialCenter);
		    _ViewSuperbillPromiseFinancialCenter = new ViewSuperbillPromiseRelation(this,"ViewSuperbillPromiseFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewSuperbillPromise>("ViewSuperbillPromiseFinancialCenter", emap.GetRelationInfo("ViewSuperbillPromiseFinancialCenter"), _ViewSuperbillPromiseFinancialCenter);
		    _ViewSuperbillFullInsurancePromiseFinancialCenter = new ViewSuperbillFullInsurancePromiseRelation(this,"ViewSuperbillFullInsurancePromiseFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewSuperbillFullInsurancePromise>("ViewSuperbillFullInsurancePromiseFinancialCenter", emap.GetRelationInfo("ViewSuperbillFullInsurancePromiseFinancialCenter"), _ViewSuperbillFullInsurancePromiseFinancialCenter);
		    _ViewSuperbillPayerFinancialCenter = new ViewSuperbillPayerRelation(this,"ViewSuperbillPayerFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewSuperbillPayer>("ViewSuperbillPayerFinancialCenter", emap.GetRelationInfo("ViewSuperbillPayerFinancialCenter"), _ViewSuperbillPayerFinancialCenter);
		    _ViewClaimedSuperbillHistoryFinancialCenter = new ViewClaimedSuperbillHistoryRelation(this,"ViewClaimedSuperbillHistoryFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewClaimedSuperbillHistory>("ViewClaimedSuperbillHistoryFinancialCenter", emap.GetRelationInfo("ViewClaimedSuperbillHistoryFinancialCenter"), _ViewClaimedSuperbillHistoryFinancialCenter);
		    _ViewClaimedSuperbillHistoryExtendedFinancialCenter = new ViewClaimedSuperbillHistoryExtendedRelation(this,"ViewClaimedSuperbillHistoryExtendedFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewClaimedSuperbillHistoryExtended>("ViewClaimedSuperbillHistoryExtendedFinancialCenter", emap.GetRelationInfo("ViewClaimedSuperbillHistoryExtendedFinancialCenter"), _ViewClaimedSuperbillHistoryExtendedFinancialCenter);
		    _ViewSuperbillFullInsuranceFinancialCenter = new ViewSuperbillFullInsuranceRelation(this,"ViewSuperbillFullInsuranceFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewSuperbillFullInsurance>("ViewSuperbillFullInsuranceFinancialCenter", emap.GetRelationInfo("ViewSuperbillFullInsuranceFinancialCenter"), _ViewSuperbillFullInsuranceFinancialCenter);
		    _ViewClaimedSuperbillFinancialCenter = new ViewClaimedSuperbillRelation(this,"ViewClaimedSuperbillFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewClaimedSuperbill>("ViewClaimedSuperbillFinancialCenter", emap.GetRelationInfo("ViewClaimedSuperbillFinancialCenter"), _ViewClaimedSuperbillFinancialCenter);
		    _ViewClaimReportFinancialCenter = new ViewClaimReportRelation(this,"ViewClaimReportFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewClaimReport>("ViewClaimReportFinancialCenter", emap.GetRelationInfo("ViewClaimReportFinancialCenter"), _ViewClaimReportFinancialCenter);
		    _ViewAppointmentsWithoutSuperbillFinancialCenter = new ViewAppointmentsWithoutSuperbillRelation(this,"ViewAppointmentsWithoutSuperbillFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewAppointmentsWithoutSuperbill>("ViewAppointmentsWithoutSuperbillFinancialCenter", emap.GetRelationInfo("ViewAppointmentsWithoutSuperbillFinancialCenter"), _ViewAppointmentsWithoutSuperbillFinancialCenter);
		    _ViewVisitsWithoutSuperbillFinancialCenter = new ViewVisitsWithoutSuperbillRelation(this,"ViewVisitsWithoutSuperbillFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewVisitsWithoutSuperbill>("ViewVisitsWithoutSuperbillFinancialCenter", emap.GetRelationInfo("ViewVisitsWithoutSuperbillFinancialCenter"), _ViewVisitsWithoutSuperbillFinancialCenter);
		    _ViewPayableSuperbillsFinancialCenter = new ViewPayableSuperbillsRelation(this,"ViewPayableSuperbillsFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewPayableSuperbills>("ViewPayableSuperbillsFinancialCenter", emap.GetRelationInfo("ViewPayableSuperbillsFinancialCenter"), _ViewPayableSuperbillsFinancialCenter);
		    _ViewSuperbillPayerCurrentCarrierExtendedFinancialCenter = new ViewSuperbillPayerCurrentCarrierExtendedRelation(this,"ViewSuperbillPayerCurrentCarrierExtendedFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewSuperbillPayerCurrentCarrierExtended>("ViewSuperbillPayerCurrentCarrierExtendedFinancialCenter", emap.GetRelationInfo("ViewSuperbillPayerCurrentCarrierExtendedFinancialCenter"), _ViewSuperbillPayerCurrentCarrierExtendedFinancialCenter);
		    _ViewSuperbillPayerCurrentCarrierFinancialCenter = new ViewSuperbillPayerCurrentCarrierRelation(this,"ViewSuperbillPayerCurrentCarrierFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewSuperbillPayerCurrentCarrier>("ViewSuperbillPayerCurrentCarrierFinancialCenter", emap.GetRelationInfo("ViewSuperbillPayerCurrentCarrierFinancialCenter"), _ViewSuperbillPayerCurrentCarrierFinancialCenter);
		    _ViewSuperbillScrubFinancialCenter = new ViewSuperbillScrubRelation(this,"ViewSuperbillScrubFinancialCenter", Rule.None, Rule.None);
			AddRelation<ViewSuperbillScrub>("ViewSuperbillScrubFinancialCenter", emap.GetRelationInfo("ViewSuperbillScrubFinancialCenter"), _ViewSuperbillScrubFinancialCenter);
		    _ViewSuperbillScrubFullInsuranceFinancialCenter = new ViewSuperbillScrubFullInsuranceRelation(this,"ViewSuperbillScrubFullInsuranceFinancialCenter", Rule.None, Rule.None);
			// This is the last typed child relation. The two to-one registrations below run only
			// after every child relation has been added.
			AddRelation<ViewSuperbillScrubFullInsurance>("ViewSuperbillScrubFullInsuranceFinancialCenter", emap.GetRelationInfo("ViewSuperbillScrubFullInsuranceFinancialCenter"), _ViewSuperbillScrubFullInsuranceFinancialCenter);
			// The to-one links to DunningMsgs and StatementModel are registered by name only and
			// have no typed relation field. They are resolved on demand by the DunningMsgs and
			// StatementModel properties.
			this.AddRelation("DunningMsgs", emap.GetRelationInfo("DunningMsgs"));
			this.AddRelation("StatementModel", emap.GetRelationInfo("StatementModel"));
		}
		
        /// <summary>
        /// Cached wrapper for the Address column. It stays null until the getter first builds it,
        /// and the setter and ReloadProperties set it back to null.
        /// </summary>
        protected Address address;
        /// <summary>
        /// Setters for the columns that IsComplete requires, and for LastModifiedDate, pass true as
        /// the third argument to SetRowValue. The other setters pass false. The constructor fills
        /// this key with a new Guid on created rows.
        /// </summary>
        public virtual System.Guid FinancialCenterUid
        {
		    get
			{
				// The Guid, string and NeoDate getters pass false as the second argument, except
				// Name. The bool, short, decimal and DateTime getters use the one-argument
				// overload.
				return GetRowValue<System.Guid>("FinancialCenterUid", false);
			}
		    set
			{
				SetRowValue<System.Guid>("FinancialCenterUid", value, true);
				return;
			}
		}
		
        /// <summary>
        /// ExternalID is optional: its setter passes false, and IsComplete does not check it.
        /// </summary>
        public virtual string ExternalID
        {
		    get
			{
				return GetRowValue<string>("ExternalID", false);
			}
		    set
			{
				SetRowValue<string>("ExternalID", value, false);
				return;
			}
		}
		
        /// <summary>
        /// This getter is the only GetRowValue call in the class that passes true as its second
        /// argument. Name is also the one required column with no constructor default.
        /// </summary>
        public virtual string Name
        {
		    get
			{
				return GetRowValue<string>("Name", true);
			}
		    set
			{
				SetRowValue<string>("Name", value, true);
				return;
			}
		}
		
        /// <summary>
        /// The wrapper is created lazily and bound to the "Address" column by name. The same
        /// instance is returned on every read until the setter or ReloadProperties drops it, so
        /// edits made to it build up in memory. Validate writes them back to the row.
        /// </summary>
        public virtual Address Address
        {
		    get
			{
                // The wrapper is given this entity and the column name "Address". The same name is
                // used by the setter, by Validate and by the IsDBNullValue and GetProperty cases.
                if (address == null)
					address = new Address(this, "Address");
				// Callers get the cached instance itself, not a copy. Edits made through it are
				// written to the row by Validate or by passing it back to the setter.
				return this.address;
			}
		    set
			{
				// The old wrapper is unsubscribed before the cache is cleared. Otherwise a stale
				// wrapper would keep raising CustomTypePropertyChanged on this entity.
				INotifyPropertyChanged npc = this.address;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				// Clearing the cache makes the next get build a fresh wrapper from the row value
				// written below.
				this.address = null;
				string val;
				// This test depends only on the static type, so every call takes the same branch.
				// A null value serializes to a null string rather than throwing.
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Address)))
				{
					// Serialize is called on the incoming object, not on the cleared cache. The
					// row therefore receives what the caller passed, and a null argument stores a
					// null string.
					val = value == null ? null : value.Serialize();
				}
				else
				{
					val = SerializationLib.ToXml(Address);
				}
				// The type argument is Address, but the value handed over is the string val rather
				// than the wrapper. The next Address read builds a new wrapper from that stored
				// value.
				SetRowValue<Address>("Address", val, false);
		
    			return;
			}
		}
		
        /// <summary>
        /// Phone1 to Phone4 and the PayTo wrappers follow the same lazy-cache, unsubscribe and
        /// serialize pattern as Address. Each one is bound to its own column name.
        /// </summary>
        protected Phone phone1;
        /// <summary>
        /// Each of the four phone wrappers has its own cache field. ReloadProperties and Validate
        /// process them in a fixed order: phone1, phone2, phone3, phone4.
        /// </summary>
        public virtual Phone Phone1
        {
		    get
			{
                // Bound to the "Phone1" column. Validate writes phone1.Serialize() back to that
                // same column while this cache is set.
                if (phone1 == null)
					phone1 = new Phone(this, "Phone1");
				return this.phone1;
			}
		    set
			{
				INotifyPropertyChanged npc = this.phone1;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.phone1 = null;
				string val;
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
				{
					val = value == null ? null : value.Serialize();
				}
				else
				{
					val = SerializationLib.ToXml(Phone1);
				}
				// As with Address, the Phone1 column receives the serialized string, and the cache
				// stays null until the next read.
				SetRowValue<Phone>("Phone1", val, false);
		
    			return;
			}
		}
		
        protected Phone phone2;
        /// <summary>
        /// Works like Phone1 but is bound to the Phone2 column. The cache is the phone2 field,
        /// which ReloadProperties and Validate each handle in their own block.
        /// </summary>
        public virtual Phone Phone2
        {
		    get
			{
                if (phone2 == null)
					phone2 = new Phone(this, "Phone2");
				return this.phone2;
			}
		    set
			{
				INotifyPropertyChanged npc = this.phone2;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.phone2 = null;
				string val;
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
				{
					val = value == null ? null : value.Serialize();
				}
				else
				{
					val = SerializationLib.ToXml(Phone2);
				}
				SetRowValue<Phone>("Phone2", val, false);
		
    			return;
			}
		}
		
        protected Phone phone3;
        /// <summary>
        /// Works like Phone1 but is bound to the Phone3 column, through the phone3 cache field.
        /// </summary>
        public virtual Phone Phone3
        {
		    get
			{
                if (phone3 == null)
					phone3 = new Phone(this, "Phone3");
				return this.phone3;
			}
		    set
			{
				INotifyPropertyChanged npc = this.phone3;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.phone3 = null;
				string val;
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
				{
					val = value == null ? null : value.Serialize();
				}
				else
				{
					val = SerializationLib.ToXml(Phone3);
				}
				SetRowValue<Phone>("Phone3", val, false);
		
    			return;
			}
		}
		
        protected Phone phone4;
        /// <summary>
        /// Works like Phone1 but is bound to the Phone4 column, through the phone4 cache field.
        /// </summary>
        public virtual Phone Phone4
        {
		    get
			{
                if (phone4 == null)
					phone4 = new Phone(this, "Phone4");
				return this.phone4;
			}
		    set
			{
				INotifyPropertyChanged npc = this.phone4;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.phone4 = null;
				string val;
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
				{
					val = value == null ? null : value.Serialize();
				}
				else
				{
					val = SerializationLib.ToXml(Phone4);
				}
				SetRowValue<Phone>("Phone4", val, false);
		
    			return;
			}
		}
		
        /// <summary>
        /// Email1, Email2 and Notes are optional text columns. Their setters pass false, and
        /// SetProperty stores DBNull for a null value instead of calling them.
        /// </summary>
        public virtual string Email1
        {
		    get
			{
				return GetRowValue<string>("Email1", false);
			}
		    set
			{
				SetRowValue<string>("Email1", value, false);
				return;
			}
		}
		
        public virtual string Email2
        {
		    get
			{
				return GetRowValue<string>("Email2", false);
			}
		    set
			{
				SetRowValue<string>("Email2", value, false);
				return;
			}
		}
		
        public virtual string Notes
        {
		    get
			{
				return GetRowValue<string>("Notes", false);
			}
		    set
			{
				SetRowValue<string>("Notes", value, false);
				return;
			}
		}
		
        /// <summary>
        /// The getter uses the one-argument GetRowValue overload. On a new row it reads the false
        /// stored by the constructor.
        /// </summary>
        public virtual bool Inactive
        {
		    get
			{
				return (bool)GetRowValue<bool>("Inactive");
			}
		    set
			{
				SetRowValue<bool>("Inactive", value, true);
				return;
			}
		}
		
        /// <summary>
        /// On a new row this reads 1, the short value the constructor stores.
        /// </summary>
        public virtual short UserDefined
        {
		    get
			{
				return (short)GetRowValue<short>("UserDefined");
			}
		    set
			{
				SetRowValue<short>("UserDefined", value, true);
				return;
			}
		}
		
        /// <summary>
        /// A NeoDate wrapper over a nullable date column. The setter stores value.DateTime in the
        /// row.
        /// </summary>
        public virtual Neo.Core.NeoDate ARClosedThroughDate
        {
		    // The getter reads the column as a NeoDate, while the setter writes value.DateTime.
		    // The column therefore holds a plain DateTime, and the NeoDate is rebuilt on each
		    // read.
		    get
			{
				return (Neo.Core.NeoDate)GetRowValue<Neo.Core.NeoDate>("ARClosedThroughDate", false);
			}
		    set
			{
				SetRowValue<Neo.Core.NeoDate>("ARClosedThroughDate", value.DateTime, false);
				return;
			}
		}
		
        /// <summary>
        /// SuperbillIDPrefix is an optional text column with no constructor default. A new row
        /// leaves it DBNull.
        /// </summary>
        public virtual string SuperbillIDPrefix
        {
		    get
			{
				return GetRowValue<string>("SuperbillIDPrefix", false);
			}
		    set
			{
				SetRowValue<string>("SuperbillIDPrefix", value, false);
				return;
			}
		}
		
        /// <summary>
        /// On a new row this reads 30. The value is a short, so SetProperty converts incoming
        /// values to Int16.
        /// </summary>
        public virtual short StatementCycle
        {
		    get
			{
				return (short)GetRowValue<short>("StatementCycle");
			}
		    set
			{
				SetRowValue<short>("StatementCycle", value, true);
				return;
			}
		}
		
        /// <summary>
        /// On a new row this reads 20, through the same short handling as StatementCycle.
        /// </summary>
        public virtual short StatementDueDays
        {
		    get
			{
				return (short)GetRowValue<short>("StatementDueDays");
			}
		    set
			{
				SetRowValue<short>("StatementDueDays", value, true);
				return;
			}
		}
		
        /// <summary>
        /// This is the raw key behind DunningMsgs and DunningMsgsPreferred. Both getters read this
        /// column on every call, so changing it here changes what they resolve.
        /// </summary>
        public virtual System.Guid DunningMsgsUid
        {
		    get
			{
				return GetRowValue<System.Guid>("DunningMsgsUid", false);
			}
		    set
			{
				SetRowValue<System.Guid>("DunningMsgsUid", value, false);
				return;
			}
		}
		
        /// <summary>
        /// On a new row this reads false, the value the constructor stores.
        /// </summary>
        public virtual bool StatementOnNewActivity
        {
		    get
			{
				return (bool)GetRowValue<bool>("StatementOnNewActivity");
			}
		    set
			{
				SetRowValue<bool>("StatementOnNewActivity", value, true);
				return;
			}
		}
		
        public virtual decimal StatementMinimumAmount
        {
		    get
			{
				return (decimal)GetRowValue<decimal>("StatementMinimumAmount");
			}
		    set
			{
				SetRowValue<decimal>("StatementMinimumAmount", value, true);
				return;
			}
		}
		
        /// <summary>
        /// InsuranceBalanceOnlySuperbills reads false on a new row. IncludeReferringProvider and
        /// the following flags read true, except IncludeCompletedOrClosed, which reads false.
        /// </summary>
        public virtual bool InsuranceBalanceOnlySuperbills
        {
		    get
			{
				return (bool)GetRowValue<bool>("InsuranceBalanceOnlySuperbills");
			}
		    set
			{
				SetRowValue<bool>("InsuranceBalanceOnlySuperbills", value, true);
				return;
			}
		}
		
        public virtual bool IncludeReferringProvider
        {
		    get
			{
				return (bool)GetRowValue<bool>("IncludeReferringProvider");
			}
		    set
			{
				SetRowValue<bool>("IncludeReferringProvider", value, true);
				return;
			}
		}
		
        public virtual bool SuppressZeroDollarProcedures
        {
		    get
			{
				return (bool)GetRowValue<bool>("SuppressZeroDollarProcedures");
			}
		    set
			{
				SetRowValue<bool>("SuppressZeroDollarProcedures", value, true);
				return;
			}
		}
		
        public virtual bool IncludeLastFileDate
        {
		    get
			{
				return (bool)GetRowValue<bool>("IncludeLastFileDate");
			}
		    set
			{
				SetRowValue<bool>("IncludeLastFileDate", value, true);
				return;
			}
		}
		
        /// <summary>
        /// StatementFooter is optional text. Its setter passes false, and neither the constructor
        /// nor IsComplete touches it.
        /// </summary>
        public virtual string StatementFooter
        {
		    get
			{
				return GetRowValue<string>("StatementFooter", false);
			}
		    set
			{
				SetRowValue<string>("StatementFooter", value, false);
				return;
			}
		}
		
        public virtual bool IncludePaymentReferenceNumber
        {
		    get
			{
				return (bool)GetRowValue<bool>("IncludePaymentReferenceNumber");
			}
		    set
			{
				SetRowValue<bool>("IncludePaymentReferenceNumber", value, true);
				return;
			}
		}
		
        public virtual bool IncludeProcedureCode
        {
		    get
			{
				return (bool)GetRowValue<bool>("IncludeProcedureCode");
			}
		    set
			{
				SetRowValue<bool>("IncludeProcedureCode", value, true);
				return;
			}
		}
		
        public virtual bool IncludeCompletedOrClosed
        {
		    get
			{
				return (bool)GetRowValue<bool>("IncludeCompletedOrClosed");
			}
		    set
			{
				SetRowValue<bool>("IncludeCompletedOrClosed", value, true);
				return;
			}
		}
		
        /// <summary>
        /// Same NeoDate handling as ARClosedThroughDate: the getter passes false, and the setter
        /// stores value.DateTime.
        /// </summary>
        public virtual Neo.Core.NeoDate BlockSuperbillCreationThroughVisitDate
        {
		    get
			{
				return (Neo.Core.NeoDate)GetRowValue<Neo.Core.NeoDate>("BlockSuperbillCreationThroughVisitDate", false);
			}
		    set
			{
				SetRowValue<Neo.Core.NeoDate>("BlockSuperbillCreationThroughVisitDate", value.DateTime, false);
				return;
			}
		}
		
        /// <summary>
        /// LastModifiedDate is stored in UTC and shown in local time.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
		    get
			{
				// ToLocalTime treats a value of Kind Unspecified as UTC. A stored timestamp
				// therefore converts correctly even when the row returns it without a Kind.
				DateTime utcdtm = GetRowValue<System.DateTime>("LastModifiedDate");
				// DateTime.MinValue is returned unconverted and serves as the "unset" value.
				// Converting it to local time could shift it below MinValue or away from the
				// sentinel. For example, a stored 15:00 UTC reads as 10:00 on a UTC-5 machine.
				if(utcdtm != DateTime.MinValue) { return utcdtm.ToLocalTime();}
				return utcdtm;
			}
		    set
			{
				// ToUniversalTime treats Kind Unspecified as local time, and it leaves a value of
				// Kind Utc unchanged. A value read back from the getter, which is of Kind Local,
				// therefore returns to the same UTC instant.
				var toSet = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// The setter mirrors the getter. MinValue is stored as is, and any other value is
				// converted to UTC. For example, a local 10:00 at UTC-5 is stored as 15:00.
				SetRowValue<System.DateTime>("LastModifiedDate", toSet == DateTime.MinValue ? toSet : toSet.ToUniversalTime(), true);
				return;
			}
		}
		
        /// <summary>
        /// LastModifiedByUid is optional: its setter passes false, and the constructor gives it no
        /// default.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
		    get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
		    set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
				return;
			}
		}
		
        /// <summary>
        /// This is the raw key behind StatementModel and StatementModelPreferred. Both getters read
        /// it on every call.
        /// </summary>
        public virtual System.Guid StatementModelUid
        {
		    get
			{
				return GetRowValue<System.Guid>("StatementModelUid", false);
			}
		    set
			{
				SetRowValue<System.Guid>("StatementModelUid", value, false);
				return;
			}
		}
		
        /// <summary>
        /// MerchantId is an optional text column. SetProperty stores DBNull for a null value.
        /// </summary>
        public virtual string MerchantId
        {
		    get
			{
				return GetRowValue<string>("MerchantId", false);
			}
		    set
			{
				SetRowValue<string>("MerchantId", value, false);
				return;
			}
		}
		
        /// <summary>
        /// Cache for the PayToAddress column. ReloadProperties and Validate handle it right after
        /// phone4, in the same way as address.
        /// </summary>
        protected Address payToAddress;
        public virtual Address PayToAddress
        {
		    get
			{
                if (payToAddress == null)
					payToAddress = new Address(this, "PayToAddress");
				return this.payToAddress;
			}
		    set
			{
				INotifyPropertyChanged npc = this.payToAddress;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.payToAddress = null;
				string val;
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Address)))
				{
					val = value == null ? null : value.Serialize();
				}
				else
				{
					val = SerializationLib.ToXml(PayToAddress);
				}
				SetRowValue<Address>("PayToAddress", val, false);
		
    			return;
			}
		}
		
        /// <summary>
        /// PayToPhone1 to PayToPhone4 repeat the phone pattern, each bound to the column of the
        /// same name and cached in its own payToPhone field.
        /// </summary>
        protected Phone payToPhone1;
        public virtual Phone PayToPhone1
        {
		    get
			{
                if (payToPhone1 == null)
					payToPhone1 = new Phone(this, "PayToPhone1");
				return this.payToPhone1;
			}
		    set
			{
				INotifyPropertyChanged npc = this.payToPhone1;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.payToPhone1 = null;
				string val;
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
				{
					val = value == null ? null : value.Serialize();
				}
				else
				{
					val = SerializationLib.ToXml(PayToPhone1);
				}
				SetRowValue<Phone>("PayToPhone1", val, false);
		
    			return;
			}
		}
		
        protected Phone payToPhone2;
        public virtual Phone PayToPhone2
        {
		    get
			{
                if (payToPhone2 == null)
					payToPhone2 = new Phone(this, "PayToPhone2");
				return this.payToPhone2;
			}
		    set
			{
				INotifyPropertyChanged npc = this.payToPhone2;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.payToPhone2 = null;
				string val;
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
				{
					val = value == null ? null : value.Serialize();
				}
				else
				{
					val = SerializationLib.ToXml(PayToPhone2);
				}
				SetRowValue<Phone>("PayToPhone2", val, false);
		
    			return;
			}
		}
		
        protected Phone payToPhone3;
        public virtual Phone PayToPhone3
        {
		    get
			{
                if (payToPhone3 == null)
					payToPhone3 = new Phone(this, "PayToPhone3");
				return this.payToPhone3;
			}
		    set
			{
				INotifyPropertyChanged npc = this.payToPhone3;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.payToPhone3 = null;
				string val;
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
				{
					val = value == null ? null : value.Serialize();
				}
				else
				{
					val = SerializationLib.ToXml(PayToPhone3);
				}
				SetRowValue<Phone>("PayToPhone3", val, false);
		
    			return;
			}
		}
		
        protected Phone payToPhone4;
        public virtual Phone PayToPhone4
        {
		    get
			{
                if (payToPhone4 == null)
					payToPhone4 = new Phone(this, "PayToPhone4");
				return this.payToPhone4;
			}
		    set
			{
				INotifyPropertyChanged npc = this.payToPhone4;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.payToPhone4 = null;
				string val;
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
				{
					val = value == null ? null : value.Serialize();
				}
				else
				{
					val = SerializationLib.ToXml(PayToPhone4);
				}
				SetRowValue<Phone>("PayToPhone4", val, false);
		
    			return;
			}
		}
		
        /// <summary>
        /// PayToName is optional text, and it is the last column that IsDBNullValue and GetProperty
        /// list.
        /// </summary>
        public virtual string PayToName
        {
		    get
			{
				return GetRowValue<string>("PayToName", false);
			}
		    set
			{
				SetRowValue<string>("PayToName", value, false);
				return;
			}
		}
		
        /// <summary>
        /// The foreign key is read under a read lock, and the related object is resolved after the
        /// lock is released. A DBNull key yields null.
        /// </summary>
        public virtual DunningMsgs DunningMsgs
		{
			get
			{
				// PerformUsingReadLock returns the lambda's result, here the raw column object.
				// That object may be DBNull.Value or the stored key.
				var objectUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => { return row["DunningMsgsUid"];});
				// Only DBNull maps to null. Any other stored value, including Guid.Empty, is
				// passed on to GetRelatedObject.
				if(objectUid != DBNull.Value )
					return (DunningMsgs)GetRelatedObject("DunningMsgs", objectUid);
				return null; 
			}
			set 
			{
				// The first name is this row's key column, and the second is the key column on the
				// related entity.
				SetRelatedObject(value, "DunningMsgsUid", "DunningMsgsUid");
				return;
			}
		}
		
        /// <summary>
        /// Unlike DunningMsgs, this getter resolves the object through Context.GetObjectFromTable
        /// while still holding the read lock.
        /// </summary>
        public virtual DunningMsgs DunningMsgsPreferred
		{
			get 
			{
				var ro = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var objectUid = row["DunningMsgsUid"];
					if (objectUid != DBNull.Value)
						return Context.GetObjectFromTable<DunningMsgs>(objectUid);
					return null;
				});
				return ro;
			}
			set 
			{
				// This setter matches the DunningMsgs setter, so both properties write the same
				// DunningMsgsUid column.
				SetRelatedObject(value, "DunningMsgsUid", "DunningMsgsUid");
				return;
			}
		}
		
        public virtual ListFormattingTemplate StatementModel
		{
			get
			{
				// The key is read under the read lock, and the related object is resolved after
				// the lock is released, as in DunningMsgs.
				var objectUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => { return row["StatementModelUid"];});
				if(objectUid != DBNull.Value )
					return (ListFormattingTemplate)GetRelatedObject("ListFormattingTemplate", objectUid);
				return null; 
			}
			set 
			{
				// The StatementModelUid column on this row points at the FormattingTemplateUid key
				// of ListFormattingTemplate.
				SetRelatedObject(value, "StatementModelUid", "FormattingTemplateUid");
				return;
			}
		}
		
        public virtual ListFormattingTemplate StatementModelPreferred
		{
			get 
			{
				// As in DunningMsgsPreferred, the key read and the GetObjectFromTable lookup both
				// run inside one read-lock call.
				var ro = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var objectUid = row["StatementModelUid"];
					if (objectUid != DBNull.Value)
						return Context.GetObjectFromTable<ListFormattingTemplate>(objectUid);
					return null;
				});
				return ro;
			}
			set 
			{
				// This setter matches the StatementModel setter and writes the same
				// StatementModelUid column.
				SetRelatedObject(value, "StatementModelUid", "FormattingTemplateUid");
				return;
			}
		}
		
        /// <summary>
        /// These are readonly and assigned once in the constructor. The public relation properties
        /// below therefore always return the same instances for the life of the entity.
        /// </summary>
        private readonly AppointmentRelation _AppointmentFinancialCenter;
        private readonly AR_LedgerDetailRelation _AR_LedgerDetailFinancialCenter;
        private readonly ClaimFormatValueRelation _ClaimFormatValueFinancialCenter;
        private readonly CollectionStatusGlobalRelation _CollectionStatusGlobalFeeDefaultFinancialCenter;
        private readonly DepositRelation _DepositTargetFinancialCenter;
        private readonly ListServiceSiteRelation _ListServiceSiteFinancialCenter;
        private readonly ProviderRelation _ProviderFinancialCenter;
        private readonly RelAccountResponsiblePartyFinancialCenterRelation _RelAccountResponsiblePartyFinancialCenterFinancialCenter;
        /// <summary>
        /// This field holds the only relation built with Rule.Cascade. Its public getter returns
        /// this same instance.
        /// </summary>
        private readonly RelCacheMachineFinancialCenterRelation _RelCacheMachineFinancialCenterFinancialCenter;
        private readonly RelFinancialCenterSuperbillStatusRelation _RelFinancialCenterSuperbillStatusFinancialCenter;
        private readonly StatementBatchRelation _StatementBatchFinancialCenter;
        private readonly StatementBatchDetailRelation _StatementBatchDetailFinancialCenter;
        private readonly SuperbillRelation _SuperbillDefaultFinancialCenter;
        private readonly VisitRelation _VisitFinancialCenter;
        private readonly ViewSuperbillRelation _ViewSuperbillFinancialCenter;
        private readonly ViewSuperbillPromiseRelation _ViewSuperbillPromiseFinancialCenter;
        private readonly ViewSuperbillFullInsurancePromiseRelation _ViewSuperbillFullInsurancePromiseFinancialCenter;
        private readonly ViewSuperbillPayerRelation _ViewSuperbillPayerFinancialCenter;
        private readonly ViewClaimedSuperbillHistoryRelation _ViewClaimedSuperbillHistoryFinancialCenter;
        private readonly ViewClaimedSuperbillHistoryExtendedRelation _ViewClaimedSuperbillHistoryExtendedFinancialCenter;
        private readonly ViewSuperbillFullInsuranceRelation _ViewSuperbillFullInsuranceFinancialCenter;
        private readonly ViewClaimedSuperbillRelation _ViewClaimedSuperbillFinancialCenter;
        private readonly ViewClaimReportRelation _ViewClaimReportFinancialCenter;
        private readonly ViewAppointmentsWithoutSuperbillRelation _ViewAppointmentsWithoutSuperbillFinancialCenter;
        private readonly ViewVisitsWithoutSuperbillRelation _ViewVisitsWithoutSuperbillFinancialCenter;
        private readonly ViewPayableSuperbillsRelation _ViewPayableSuperbillsFinancialCenter;
        private readonly ViewSuperbillPayerCurrentCarrierExtendedRelation _ViewSuperbillPayerCurrentCarrierExtendedFinancialCenter;
        private readonly ViewSuperbillPayerCurrentCarrierRelation _ViewSuperbillPayerCurrentCarrierFinancialCenter;
        private readonly ViewSuperbillScrubRelation _ViewSuperbillScrubFinancialCenter;
        private readonly ViewSuperbillScrubFullInsuranceRelation _ViewSuperbillScrubFullInsuranceFinancialCenter;
        
        /// <summary>
        /// The relation getters have no setter. Callers always receive the instance that the
        /// constructor registered with AddRelation.
        /// </summary>
        public AppointmentRelation AppointmentFinancialCenter
		{
			get {return this._AppointmentFinancialCenter;}
		}
		
        public AR_LedgerDetailRelation AR_LedgerDetailFinancialCenter
		{
			get {return this._AR_LedgerDetailFinancialCenter;}
		}
		
        public ClaimFormatValueRelation ClaimFormatValueFinancialCenter
		{
			get {return this._ClaimFormatValueFinancialCenter;}
		}
		
        public CollectionStatusGlobalRelation CollectionStatusGlobalFeeDefaultFinancialCenter
		{
			get {return this._CollectionStatusGlobalFeeDefaultFinancialCenter;}
		}
		
        public DepositRelation DepositTargetFinancialCenter
		{
			get {return this._DepositTargetFinancialCenter;}
		}
		
        public ListServiceSiteRelation ListServiceSiteFinancialCenter
		{
			get {return this._ListServiceSiteFinancialCenter;}
		}
		
        public ProviderRelation ProviderFinancialCenter
		{
			get {return this._ProviderFinancialCenter;}
		}
		
        public RelAccountResponsiblePartyFinancialCenterRelation RelAccountResponsiblePartyFinancialCenterFinancialCenter
		{
			get {return this._RelAccountResponsiblePartyFinancialCenterFinancialCenter;}
		}
		
        /// <summary>
        /// Returns the cascade-rule relation, the same object passed to AddRelation in the
        /// constructor.
        /// </summary>
        public RelCacheMachineFinancialCenterRelation RelCacheMachineFinancialCenterFinancialCenter
		{
			get {return this._RelCacheMachineFinancialCenterFinancialCenter;}
		}
		
        public RelFinancialCenterSuperbillStatusRelation RelFinancialCenterSuperbillStatusFinancialCenter
		{
			get {return this._RelFinancialCenterSuperbillStatusFinancialCenter;}
		}
		
        public StatementBatchRelation StatementBatchFinancialCenter
		{
			get {return this._StatementBatchFinancialCenter;}
		}
		
        public StatementBatchDetailRelation StatementBatchDetailFinancialCenter
		{
			get {return this._StatementBatchDetailFinancialCenter;}
		}
		
        public SuperbillRelation SuperbillDefaultFinancialCenter
		{
			get {return this._SuperbillDefaultFinancialCenter;}
		}
		
        public VisitRelation VisitFinancialCenter
		{
			get {return this._VisitFinancialCenter;}
		}
		
        /// <summary>
        /// The View-prefixed relation getters from here down work the same way, each returning its
        /// readonly field.
        /// </summary>
        public ViewSuperbillRelation ViewSuperbillFinancialCenter
		{
			get {return this._ViewSuperbillFinancialCenter;}
		}
		
        public ViewSuperbillPromiseRelation ViewSuperbillPromiseFinancialCenter
		{
			get {return this._ViewSuperbillPromiseFinancialCenter;}
		}
		
        public ViewSuperbillFullInsurancePromiseRelation ViewSuperbillFullInsurancePromiseFinancialCenter
		{
			get {return this._ViewSuperbillFullInsurancePromiseFinancialCenter;}
		}
		
        public ViewSuperbillPayerRelation ViewSuperbillPayerFinancialCenter
		{
			get {return this._ViewSuperbillPayerFinancialCenter;}
		}
		
        public ViewClaimedSuperbillHistoryRelation ViewClaimedSuperbillHistoryFinancialCenter
		{
			get {return this._ViewClaimedSuperbillHistoryFinancialCenter;}
		}
		
        public ViewClaimedSuperbillHistoryExtendedRelation ViewClaimedSuperbillHistoryExtendedFinancialCenter
		{
			get {return this._ViewClaimedSuperbillHistoryExtendedFinancialCenter;}
		}
		
        public ViewSuperbillFullInsuranceRelation ViewSuperbillFullInsuranceFinancialCenter
		{
			get {return this._ViewSuperbillFullInsuranceFinancialCenter;}
		}
		
        public ViewClaimedSuperbillRelation ViewClaimedSuperbillFinancialCenter
		{
			get {return this._ViewClaimedSuperbillFinancialCenter;}
		}
		
        public ViewClaimReportRelation ViewClaimReportFinancialCenter
		{
			get {return this._ViewClaimReportFinancialCenter;}
		}
		
        public ViewAppointmentsWithoutSuperbillRelation ViewAppointmentsWithoutSuperbillFinancialCenter
		{
			get {return this._ViewAppointmentsWithoutSuperbillFinancialCenter;}
		}
		
        public ViewVisitsWithoutSuperbillRelation ViewVisitsWithoutSuperbillFinancialCenter
		{
			get {return this._ViewVisitsWithoutSuperbillFinancialCenter;}
		}
		
        public ViewPayableSuperbillsRelation ViewPayableSuperbillsFinancialCenter
		{
			get {return this._ViewPayableSuperbillsFinancialCenter;}
		}
		
        public ViewSuperbillPayerCurrentCarrierExtendedRelation ViewSuperbillPayerCurrentCarrierExtendedFinancialCenter
		{
			get {return this._ViewSuperbillPayerCurrentCarrierExtendedFinancialCenter;}
		}
		
        public ViewSuperbillPayerCurrentCarrierRelation ViewSuperbillPayerCurrentCarrierFinancialCenter
		{
			get {return this._ViewSuperbillPayerCurrentCarrierFinancialCenter;}
		}
		
        public ViewSuperbillScrubRelation ViewSuperbillScrubFinancialCenter
		{
			get {return this._ViewSuperbillScrubFinancialCenter;}
		}
		
        public ViewSuperbillScrubFullInsuranceRelation ViewSuperbillScrubFullInsuranceFinancialCenter
		{
			get {return this._ViewSuperbillScrubFullInsuranceFinancialCenter;}
		}
		
        /// <summary>
        /// Answers whether a named column holds DBNull, with the whole check done under a read
        /// lock. The address and phone properties always report false because they are exposed
        /// through wrapper objects. Any name not listed also returns false.
        /// </summary>
        public override bool IsDBNullValue(string propName) 
		{
			// The tests compare propName with ==, which is ordinal and case-sensitive. For
			// example, "name" matches no branch and yields false, while "Name" reads the column.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
			return
					propName == "FinancialCenterUid" ? row["FinancialCenterUid"] == DBNull.Value : 
					propName == "ExternalID" ? row["ExternalID"] == DBNull.Value : 
					propName == "Name" ? row["Name"] == DBNull.Value : 
					propName == "Address" ? false : 
					propName == "Phone1" ? false : 
					propName == "Phone2" ? false : 
					propName == "Phone3" ? false : 
					propName == "Phone4" ? false : 
					propName == "Email1" ? row["Email1"] == DBNull.Value : 
					propName == "Email2" ? row["Email2"] == DBNull.Value : 
					propName == "Notes" ? row["Notes"] == DBNull.Value : 
					propName == "Inactive" ? row["Inactive"] == DBNull.Value : 
					propName == "UserDefined" ? row["UserDefined"] == DBNull.Value : 
					propName == "ARClosedThroughDate" ? row["ARClosedThroughDate"] == DBNull.Value : 
					propName == "SuperbillIDPrefix" ? row["SuperbillIDPrefix"] == DBNull.Value : 
					propName == "StatementCycle" ? row["StatementCycle"] == DBNull.Value : 
					propName == "StatementDueDays" ? row["StatementDueDays"] == DBNull.Value : 
					propName == "DunningMsgsUid" ? row["DunningMsgsUid"] == DBNull.Value : 
					propName == "StatementOnNewActivity" ? row["StatementOnNewActivity"] == DBNull.Value : 
					propName == "StatementMinimumAmount" ? row["StatementMinimumAmount"] == DBNull.Value : 
					propName == "InsuranceBalanceOnlySuperbills" ? row["InsuranceBalanceOnlySuperbills"] == DBNull.Value : 
					propName == "IncludeReferringProvider" ? row["IncludeReferringProvider"] == DBNull.Value : 
					propName == "SuppressZeroDollarProcedures" ? row["SuppressZeroDollarProcedures"] == DBNull.Value : 
					propName == "IncludeLastFileDate" ? row["IncludeLastFileDate"] == DBNull.Value : 
					propName == "StatementFooter" ? row["StatementFooter"] == DBNull.Value : 
					propName == "IncludePaymentReferenceNumber" ? row["IncludePaymentReferenceNumber"] == DBNull.Value : 
					propName == "IncludeProcedureCode" ? row["IncludeProcedureCode"] == DBNull.Value : 
					propName == "IncludeCompletedOrClosed" ? row["IncludeCompletedOrClosed"] == DBNull.Value : 
					propName == "BlockSuperbillCreationThroughVisitDate" ? row["BlockSuperbillCreationThroughVisitDate"] == DBNull.Value : 
					propName == "LastModifiedDate" ? row["LastModifiedDate"] == DBNull.Value : 
					propName == "LastModifiedByUid" ? row["LastModifiedByUid"] == DBNull.Value : 
					propName == "StatementModelUid" ? row["StatementModelUid"] == DBNull.Value : 
					propName == "MerchantId" ? row["MerchantId"] == DBNull.Value : 
					propName == "PayToAddress" ? false : 
					propName == "PayToPhone1" ? false : 
					propName == "PayToPhone2" ? false : 
					propName == "PayToPhone3" ? false : 
					propName == "PayToPhone4" ? false : 
					propName == "PayToName" ? row["PayToName"] == DBNull.Value : 
					false;
			});
		}
		
        /// <summary>
        /// These are the columns that must be non-null. The constructor defaults cover all of them
        /// except Name, so a newly created record is not complete until Name is set.
        /// </summary>
        public override bool IsComplete
		{
			get
			{
				// The && chain stops at the first DBNull, and the final true only closes the
				// chain. For example, a new row with Name unset returns false at the second test.
				return
						row["FinancialCenterUid"] != DBNull.Value && 
						row["Name"] != DBNull.Value && 
						row["Inactive"] != DBNull.Value && 
						row["UserDefined"] != DBNull.Value && 
						row["StatementCycle"] != DBNull.Value && 
						row["StatementDueDays"] != DBNull.Value && 
						row["StatementOnNewActivity"] != DBNull.Value && 
						row["StatementMinimumAmount"] != DBNull.Value && 
						row["InsuranceBalanceOnlySuperbills"] != DBNull.Value && 
						row["IncludeReferringProvider"] != DBNull.Value && 
						row["SuppressZeroDollarProcedures"] != DBNull.Value && 
						row["IncludeLastFileDate"] != DBNull.Value && 
						row["IncludePaymentReferenceNumber"] != DBNull.Value && 
						row["IncludeProcedureCode"] != DBNull.Value && 
						row["IncludeCompletedOrClosed"] != DBNull.Value && 
				true;
			}
		}
		
        /// <summary>
        /// Maps a column name to its value for access by name. Nullable columns return null for
        /// DBNull instead of a default value. The Guid columns and the wrapper properties are
        /// returned directly without a DBNull check. Names that are not listed fall through to the
        /// base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
			// A switch on a string matches ordinally and is case-sensitive. A misspelled or
			// miscased name reaches the default case.
			switch (propName)
			{
				case "FinancialCenterUid": return this.FinancialCenterUid;
				case "ExternalID": return row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
				case "Name": return row["Name"] == DBNull.Value ? null : this.Name;
				// Reading a wrapper by name builds and caches it if it was not cached. From then
				// on Validate writes it back to its column.
				case "Address": return this.Address;
				case "Phone1": return this.Phone1;
				case "Phone2": return this.Phone2;
				case "Phone3": return this.Phone3;
				case "Phone4": return this.Phone4;
				case "Email1": return row["Email1"] == DBNull.Value ? null : this.Email1;
				case "Email2": return row["Email2"] == DBNull.Value ? null : this.Email2;
				case "Notes": return row["Notes"] == DBNull.Value ? null : this.Notes;
				// The (object) cast gives both branches of ?: the type object, so a value-type
				// column can return null. For example, a DBNull Inactive yields null, not false.
				case "Inactive": return row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
				case "UserDefined": return row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
				case "ARClosedThroughDate": return row["ARClosedThroughDate"] == DBNull.Value ? null : (object)this.ARClosedThroughDate;
				case "SuperbillIDPrefix": return row["SuperbillIDPrefix"] == DBNull.Value ? null : this.SuperbillIDPrefix;
				case "StatementCycle": return row["StatementCycle"] == DBNull.Value ? null : (object)this.StatementCycle;
				case "StatementDueDays": return row["StatementDueDays"] == DBNull.Value ? null : (object)this.StatementDueDays;
				// Unlike the text and flag cases, the key columns have no DBNull test. Their value
				// comes straight from the Guid getter.
				case "DunningMsgsUid": return this.DunningMsgsUid;
				case "StatementOnNewActivity": return row["StatementOnNewActivity"] == DBNull.Value ? null : (object)this.StatementOnNewActivity;
				case "StatementMinimumAmount": return row["StatementMinimumAmount"] == DBNull.Value ? null : (object)this.StatementMinimumAmount;
				case "InsuranceBalanceOnlySuperbills": return row["InsuranceBalanceOnlySuperbills"] == DBNull.Value ? null : (object)this.InsuranceBalanceOnlySuperbills;
				case "IncludeReferringProvider": return row["IncludeReferringProvider"] == DBNull.Value ? null : (object)this.IncludeReferringProvider;
				case "SuppressZeroDollarProcedures": return row["SuppressZeroDollarProcedures"] == DBNull.Value ? null : (object)this.SuppressZeroDollarProcedures;
				case "IncludeLastFileDate": return row["IncludeLastFileDate"] == DBNull.Value ? null : (object)this.IncludeLastFileDate;
				case "StatementFooter": return row["StatementFooter"] == DBNull.Value ? null : this.StatementFooter;
				case "IncludePaymentReferenceNumber": return row["IncludePaymentReferenceNumber"] == DBNull.Value ? null : (object)this.IncludePaymentReferenceNumber;
				case "IncludeProcedureCode": return row["IncludeProcedureCode"] == DBNull.Value ? null : (object)this.IncludeProcedureCode;
				case "IncludeCompletedOrClosed": return row["IncludeCompletedOrClosed"] == DBNull.Value ? null : (object)this.IncludeCompletedOrClosed;
				case "BlockSuperbillCreationThroughVisitDate": return row["BlockSuperbillCreationThroughVisitDate"] == DBNull.Value ? null : (object)this.BlockSuperbillCreationThroughVisitDate;
				// A non-null value goes through the getter, so it comes back in local time, or as
				// MinValue unconverted.
				case "LastModifiedDate": return row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "StatementModelUid": return this.StatementModelUid;
				case "MerchantId": return row["MerchantId"] == DBNull.Value ? null : this.MerchantId;
				case "PayToAddress": return this.PayToAddress;
				case "PayToPhone1": return this.PayToPhone1;
				case "PayToPhone2": return this.PayToPhone2;
				case "PayToPhone3": return this.PayToPhone3;
				case "PayToPhone4": return this.PayToPhone4;
				case "PayToName": return row["PayToName"] == DBNull.Value ? null : this.PayToName;
				// These two go through their getters, which read the key under the read lock and
				// return null for a DBNull key.
				case "DunningMsgs": return this.DunningMsgs;
				case "StatementModel": return this.StatementModel;
				// Names not listed here, such as the relation property names, go to
				// base.GetProperty.
				default: return base.GetProperty(propName);
			}
		}
		
        /// <summary>
        /// Sets a column by name, converting the value with Convert.ChangeType. A value that cannot
        /// be converted makes ChangeType throw. Names that are not listed fall through to the base
        /// class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
			switch (propName)
			{
				// For Guid columns a null value becomes Guid.Empty rather than DBNull.
				case "FinancialCenterUid":	{ this.FinancialCenterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;}
				// A null value writes DBNull straight into the row under the write lock, bypassing
				// the typed setter. A non-null value goes through the setter.
				case "ExternalID":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["ExternalID"] = System.DBNull.Value);} else {this.ExternalID = (String)Convert.ChangeType(value, typeof(String));}; return;}
				// A null here writes DBNull to Name, so IsComplete returns false until a non-null
				// name is set again.
				case "Name":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Name"] = System.DBNull.Value);} else {this.Name = (String)Convert.ChangeType(value, typeof(String));}; return;}
				// The cast is passed through unchanged, so a null reaches the setter, which stores
				// a null serialized value.
				case "Address":	{ this.Address = (Address)value; return;}
				// A value that is not a Phone makes the cast throw InvalidCastException before the
				// setter runs.
				case "Phone1":	{ this.Phone1 = (Phone)value; return;}
				case "Phone2":	{ this.Phone2 = (Phone)value; return;}
				case "Phone3":	{ this.Phone3 = (Phone)value; return;}
				case "Phone4":	{ this.Phone4 = (Phone)value; return;}
				case "Email1":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Email1"] = System.DBNull.Value);} else {this.Email1 = (String)Convert.ChangeType(value, typeof(String));}; return;}
				case "Email2":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Email2"] = System.DBNull.Value);} else {this.Email2 = (String)Convert.ChangeType(value, typeof(String));}; return;}
				case "Notes":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Notes"] = System.DBNull.Value);} else {this.Notes = (String)Convert.ChangeType(value, typeof(String));}; return;}
				// Convert.ChangeType to Boolean accepts "True" or "False" in any letter case, and
				// it maps any non-zero number to true. For example, 1 becomes true and 0 becomes
				// false.
				case "Inactive":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Inactive"] = System.DBNull.Value);} else {this.Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));}; return;}
				// Conversion to Int16 throws OverflowException outside the range -32768 to 32767.
				// For example, 40000 fails before the setter is reached.
				case "UserDefined":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["UserDefined"] = System.DBNull.Value);} else {this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));}; return;}
				// NeoDate is built from the raw value. Only null is mapped to DBNull here.
				case "ARClosedThroughDate":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["ARClosedThroughDate"] = System.DBNull.Value);} else {this.ARClosedThroughDate = new Neo.Core.NeoDate(value);}; return;}
				case "SuperbillIDPrefix":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["SuperbillIDPrefix"] = System.DBNull.Value);} else {this.SuperbillIDPrefix = (String)Convert.ChangeType(value, typeof(String));}; return;}
				case "StatementCycle":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["StatementCycle"] = System.DBNull.Value);} else {this.StatementCycle = (Int16)Convert.ChangeType(value, typeof(Int16));}; return;}
				case "StatementDueDays":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["StatementDueDays"] = System.DBNull.Value);} else {this.StatementDueDays = (Int16)Convert.ChangeType(value, typeof(Int16));}; return;}
				case "DunningMsgsUid":	{ this.DunningMsgsUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;}
				case "StatementOnNewActivity":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["StatementOnNewActivity"] = System.DBNull.Value);} else {this.StatementOnNewActivity = (Boolean)Convert.ChangeType(value, typeof(Boolean));}; return;}
				// Convert.ChangeType to Decimal turns a number into a decimal before the setter
				// runs. For example, the int 5 becomes 5m.
				case "StatementMinimumAmount":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["StatementMinimumAmount"] = System.DBNull.Value);} else {this.StatementMinimumAmount = (Decimal)Convert.ChangeType(value, typeof(Decimal));}; return;}
				case "InsuranceBalanceOnlySuperbills":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["InsuranceBalanceOnlySuperbills"] = System.DBNull.Value);} else {this.InsuranceBalanceOnlySuperbills = (Boolean)Convert.ChangeType(value, typeof(Boolean));}; return;}
				case "IncludeReferringProvider":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["IncludeReferringProvider"] = System.DBNull.Value);} else {this.IncludeReferringProvider = (Boolean)Convert.ChangeType(value, typeof(Boolean));}; return;}
				case "SuppressZeroDollarProcedures":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["SuppressZeroDollarProcedures"] = System.DBNull.Value);} else {this.SuppressZeroDollarProcedures = (Boolean)Convert.ChangeType(value, typeof(Boolean));}; return;}
				case "IncludeLastFileDate":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["IncludeLastFileDate"] = System.DBNull.Value);} else {this.IncludeLastFileDate = (Boolean)Convert.ChangeType(value, typeof(Boolean));}; return;}
				case "StatementFooter":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["StatementFooter"] = System.DBNull.Value);} else {this.StatementFooter = (String)Convert.ChangeType(value, typeof(String));}; return;}
				case "IncludePaymentReferenceNumber":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["IncludePaymentReferenceNumber"] = System.DBNull.Value);} else {this.IncludePaymentReferenceNumber = (Boolean)Convert.ChangeType(value, typeof(Boolean));}; return;}
				case "IncludeProcedureCode":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["IncludeProcedureCode"] = System.DBNull.Value);} else {this.IncludeProcedureCode = (Boolean)Convert.ChangeType(value, typeof(Boolean));}; return;}
				case "IncludeCompletedOrClosed":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["IncludeCompletedOrClosed"] = System.DBNull.Value);} else {this.IncludeCompletedOrClosed = (Boolean)Convert.ChangeType(value, typeof(Boolean));}; return;}
				// Same NeoDate handling as ARClosedThroughDate: a non-null value is wrapped in a
				// new NeoDate, whose DateTime the setter stores.
				case "BlockSuperbillCreationThroughVisitDate":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["BlockSuperbillCreationThroughVisitDate"] = System.DBNull.Value);} else {this.BlockSuperbillCreationThroughVisitDate = new Neo.Core.NeoDate(value);}; return;}
				// A non-null value goes through the property setter, which converts it to UTC. A
				// null value skips that logic and writes DBNull directly.
				case "LastModifiedDate":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["LastModifiedDate"] = System.DBNull.Value);} else {this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));}; return;}
				case "LastModifiedByUid":	{ this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;}
				case "StatementModelUid":	{ this.StatementModelUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;}
				case "MerchantId":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["MerchantId"] = System.DBNull.Value);} else {this.MerchantId = (String)Convert.ChangeType(value, typeof(String));}; return;}
				// As with Address, a null value passes the cast and reaches the setter, which then
				// stores a null serialized value.
				case "PayToAddress":	{ this.PayToAddress = (Address)value; return;}
				case "PayToPhone1":	{ this.PayToPhone1 = (Phone)value; return;}
				case "PayToPhone2":	{ this.PayToPhone2 = (Phone)value; return;}
				case "PayToPhone3":	{ this.PayToPhone3 = (Phone)value; return;}
				case "PayToPhone4":	{ this.PayToPhone4 = (Phone)value; return;}
				case "PayToName":	{ if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["PayToName"] = System.DBNull.Value);} else {this.PayToName = (String)Convert.ChangeType(value, typeof(String));}; return;}
				// Names not listed, including DunningMsgs and StatementModel, go to
				// base.SetProperty. Those two have no case here, although GetProperty has cases
				// for them.
				default: base.SetProperty(propName, value); return;
			}
		}
		
        /// <summary>
        /// Drops every cached address and phone wrapper and unsubscribes it. The next read then
        /// rebuilds each wrapper from the current row. Any wrapper edits not yet written by
        /// Validate are lost.
        /// </summary>
        public virtual void ReloadProperties()
		{
			// Each block handles one cache field, in declaration order. A field that is already
			// null is skipped, and the next read builds a fresh wrapper.
			if (this.address != null)
			{
				INotifyPropertyChanged npc = this.address;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.address = null;
			}
			// The four phone caches are cleared one after another, each unsubscribed from
			// CustomTypePropertyChanged before being set to null.
			if (this.phone1 != null)
			{
				INotifyPropertyChanged npc = this.phone1;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.phone1 = null;
			}
			if (this.phone2 != null)
			{
				INotifyPropertyChanged npc = this.phone2;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.phone2 = null;
			}
			if (this.phone3 != null)
			{
				INotifyPropertyChanged npc = this.phone3;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.phone3 = null;
			}
			if (this.phone4 != null)
			{
				INotifyPropertyChanged npc = this.phone4;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.phone4 = null;
			}
			// The PayTo caches are cleared last, with the same unsubscribe-then-null steps as the
			// blocks above.
			if (this.payToAddress != null)
			{
				INotifyPropertyChanged npc = this.payToAddress;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.payToAddress = null;
			}
			if (this.payToPhone1 != null)
			{
				INotifyPropertyChanged npc = this.payToPhone1;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.payToPhone1 = null;
			}
			if (this.payToPhone2 != null)
			{
				INotifyPropertyChanged npc = this.payToPhone2;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.payToPhone2 = null;
			}
			if (this.payToPhone3 != null)
			{
				INotifyPropertyChanged npc = this.payToPhone3;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.payToPhone3 = null;
			}
			if (this.payToPhone4 != null)
			{
				INotifyPropertyChanged npc = this.payToPhone4;
				if (npc != null)
					npc.PropertyChanged -= this.CustomTypePropertyChanged;
				this.payToPhone4 = null;
			}
		}
		
        /// <summary>
        /// Writes each cached wrapper back into its column before the base validation runs.
        /// Wrappers that were never read since the last reload are left alone, so their columns
        /// keep the value already in the row.
        /// </summary>
        public override void Validate()
		{
			// Serialize is called on the cached instance itself, so edits made through the object
			// returned by the Address getter reach the row here.
			if (this.address != null)
			{
				// This writes straight to the row, bypassing SetRowValue. If the Address wrapper
				// was never read, this block is skipped and the column keeps its current value.
				this.row["Address"] = this.address.Serialize();
			}
			if (this.phone1 != null)
			{
				this.row["Phone1"] = this.phone1.Serialize();
			}
			if (this.phone2 != null)
			{
				this.row["Phone2"] = this.phone2.Serialize();
			}
			if (this.phone3 != null)
			{
				this.row["Phone3"] = this.phone3.Serialize();
			}
			if (this.phone4 != null)
			{
				this.row["Phone4"] = this.phone4.Serialize();
			}
			// The PayTo wrappers are written after the four phones, each into the column named in
			// its getter.
			if (this.payToAddress != null)
			{
				this.row["PayToAddress"] = this.payToAddress.Serialize();
			}
			if (this.payToPhone1 != null)
			{
				this.row["PayToPhone1"] = this.payToPhone1.Serialize();
			}
			if (this.payToPhone2 != null)
			{
				this.row["PayToPhone2"] = this.payToPhone2.Serialize();
			}
			if (this.payToPhone3 != null)
			{
				this.row["PayToPhone3"] = this.payToPhone3.Serialize();
			}
			if (this.payToPhone4 != null)
			{
				// This is the last wrapper written. Only after this does base validation see the
				// row.
				this.row["PayToPhone4"] = this.payToPhone4.Serialize();
			}
			// The base validation runs last, so it sees the serialized wrapper values.
			base.Validate();
		}
	}
}

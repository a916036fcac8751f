/*
 * Wraps one DataRow of a collection-status-level table as a typed entity. Each scalar property
 * reads or writes a named column through GetRowValue and SetRowValue. Every other direct Row
 * access runs inside the context's per-table lock, except the reads in IsComplete and the DBNull
 * checks in GetProperty. The constructor fills defaults for newly created rows, then registers
 * every relation with AddRelation. Each single-object relation turns a stored foreign-key column
 * into a related entity through a plain and a Preferred getter. GetProperty, SetProperty and
 * IsDBNullValue give access to the same columns by name, mapping DBNull to and from null.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;

	using log4net;


	/// <summary>
	/// This object has no description in the database.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CollectionStatusLevelBase : EntityObject<CollectionStatusLevel>
	{
		/// <summary>
		/// Collection of AccountResponsibleParty rows linked to this level through the relation
		/// named AccountResponsiblePartyCollectionStatusLevel. It is built once in the constructor
		/// and returned unchanged by the matching property.
		/// </summary>
		private readonly AccountResponsiblePartyRelation _AccountResponsiblePartyCollectionStatusLevel;
		/// <summary>
		/// CollectionHistory is related to this level through two separately named relations, so
		/// the same table is reached through two independent collections. This field uses
		/// CollectionHistoryInitialCollectionStatusLevel.
		/// </summary>
		private readonly CollectionHistoryRelation _CollectionHistoryInitialCollectionStatusLevel;
		/// <summary>
		/// The second CollectionHistory relation uses the name
		/// CollectionHistoryNewCollectionStatusLevel. Each name selects its own relation info from
		/// EntityMap, so the two strings must stay distinct.
		/// </summary>
		private readonly CollectionHistoryRelation _CollectionHistoryNewCollectionStatusLevel;
		
		#region Constructors
		/// <summary>
		/// Defaults are filled only for newly created rows. Rows loaded from storage keep their
		/// stored values, including DBNull.
		/// </summary>
		public CollectionStatusLevelBase( System.Data.DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
			// IsCreated controls the whole defaults block, and a loaded row goes straight to the
			// relation setup below. Every lock call in this class uses emap.TableName as its key,
			// so entities of this table in the same context contend on the same key.
			if (IsCreated)
			{
				// All defaults are written under one write lock, so no reader on this table sees a
				// half-defaulted new row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// A new row gets its own key here unless the caller already placed one in the
					// row.
					if (Row["CollectionStatusLevelUid"] == DBNull.Value)
						Row["CollectionStatusLevelUid"] = Guid.NewGuid();
						
					// GreaterThan, EnteringPatientRemark and InsufficientPatientRemark are all
					// required by IsComplete. Defaulting them here keeps a new row from failing
					// that check on these columns.
					if (Row["GreaterThan"] == DBNull.Value)
						Row["GreaterThan"] = false;
						
					if (Row["EnteringPatientRemark"] == DBNull.Value)
						Row["EnteringPatientRemark"] = false;
						
					if (Row["InsufficientPatientRemark"] == DBNull.Value)
						Row["InsufficientPatientRemark"] = false;
						
					// Fee defaults: no fee is charged. If a fee is later switched on, the
					// fixed-amount mode is the default and both amounts start at zero.
					if (Row["ChargeFee"] == DBNull.Value)
						Row["ChargeFee"] = false;
						
					if (Row["IsFeeFixedAmount"] == DBNull.Value)
						Row["IsFeeFixedAmount"] = true;
						
					// ExpirationPercent and ExpirationFixedFeeAmount are required by IsComplete
					// even when ChargeFee is false. Both therefore get zero here rather than
					// staying DBNull.
					if (Row["ExpirationPercent"] == DBNull.Value)
						Row["ExpirationPercent"] = 0;
						
					if (Row["ExpirationFixedFeeAmount"] == DBNull.Value)
						Row["ExpirationFixedFeeAmount"] = 0;
						
					// Inactive is required by IsComplete and starts as false, unless the caller
					// already wrote the column before construction.
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
						
					// The stored date is UTC. The LastModifiedDate getter turns it into local time
					// on read.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
						
					// The Int16 cast keeps the boxed value the same type the UserDefined property
					// reads back.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (Int16)1;

				} );
			}
			// Relation objects are created after the defaults block and for every row, new or
			// loaded. The fields are readonly, so these instances stay fixed for the entity's
			// lifetime.
			_AccountResponsiblePartyCollectionStatusLevel = new AccountResponsiblePartyRelation(this, "AccountResponsiblePartyCollectionStatusLevel", Rule.None, Rule.None);
			// Each relation name appears three times: in the relation object, in AddRelation and
			// in GetRelationInfo. All three must stay the same string when one is renamed.
			AddRelation("AccountResponsiblePartyCollectionStatusLevel", EntityMap.GetRelationInfo("AccountResponsiblePartyCollectionStatusLevel"), _AccountResponsiblePartyCollectionStatusLevel);		
			_CollectionHistoryInitialCollectionStatusLevel = new CollectionHistoryRelation(this, "CollectionHistoryInitialCollectionStatusLevel", Rule.None, Rule.None);
			AddRelation("CollectionHistoryInitialCollectionStatusLevel", EntityMap.GetRelationInfo("CollectionHistoryInitialCollectionStatusLevel"), _CollectionHistoryInitialCollectionStatusLevel);		
			_CollectionHistoryNewCollectionStatusLevel = new CollectionHistoryRelation(this, "CollectionHistoryNewCollectionStatusLevel", Rule.None, Rule.None);
			AddRelation("CollectionHistoryNewCollectionStatusLevel", EntityMap.GetRelationInfo("CollectionHistoryNewCollectionStatusLevel"), _CollectionHistoryNewCollectionStatusLevel);
			// These relations have no typed collection field. They are reached through the
			// single-object properties further down.
			AddRelation("CollectionStatus", EntityMap.GetRelationInfo("CollectionStatus"));
			// ExpirationNextStatusInsufficient and ExpirationNextStatusSufficient are separate
			// relations to the same ListCollectionStatus type. Each is registered under its own
			// name, so the two foreign keys stay distinct.
			AddRelation("ExpirationNextStatusInsufficient", EntityMap.GetRelationInfo("ExpirationNextStatusInsufficient"));
			AddRelation("ExpirationNextStatusSufficient", EntityMap.GetRelationInfo("ExpirationNextStatusSufficient"));
			AddRelation("EnteringLetterModel", EntityMap.GetRelationInfo("EnteringLetterModel"));
			AddRelation("InsufficientExpirationMessageUrgency", EntityMap.GetRelationInfo("InsufficientExpirationMessageUrgency"));
			AddRelation("InsufficientExpirationMessageRecipientUserGroup", EntityMap.GetRelationInfo("InsufficientExpirationMessageRecipientUserGroup"));
			AddRelation("InsufficientExpirationMessageRecipientUser", EntityMap.GetRelationInfo("InsufficientExpirationMessageRecipientUser"));
		}
		#endregion

		#region Properties

		/// <summary>
		/// Primary key of the row. The constructor fills it with Guid.NewGuid for a new row that
		/// has none. SetProperty with null writes Guid.Empty here rather than DBNull.
		/// </summary>
		public virtual System.Guid CollectionStatusLevelUid
		{
			get { return GetRowValue<System.Guid>("CollectionStatusLevelUid", false); }
			set { SetRowValue("CollectionStatusLevelUid", value, true); }
		}

		/// <summary>
		/// Foreign key behind CollectionStatus and CollectionStatusPreferred. Writing it directly
		/// changes which ListCollectionStatus those properties resolve on their next read. It is
		/// required by IsComplete but not defaulted, so a new row must set it.
		/// </summary>
		public virtual System.Guid CollectionStatusUid
		{
			get { return GetRowValue<System.Guid>("CollectionStatusUid", false); }
			set { SetRowValue("CollectionStatusUid", value, true); }
		}

		/// <summary>
		/// ExternalID is optional. IsComplete does not check it, and its setter passes false as the
		/// third SetRowValue argument.
		/// </summary>
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue("ExternalID", value, false); }
		}

		/// <summary>
		/// In this class, the third SetRowValue argument is true for every column IsComplete
		/// requires, and also for LastModifiedDate. It is false for ExternalID, BalanceTo and the
		/// optional Guid keys.
		/// </summary>
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue("Name", value, true); }
		}

		/// <summary>
		/// BalanceFrom is a required column and is listed in IsComplete. BalanceTo is optional, so
		/// an open-ended range is stored as DBNull.
		/// </summary>
		public virtual System.Decimal BalanceFrom
		{
			// The second GetRowValue argument is true for the non-Guid required columns and for
			// LastModifiedDate. It is false for every Guid column and for ExternalID and
			// BalanceTo.
			get { return GetRowValue<System.Decimal>("BalanceFrom", true); }
			set { SetRowValue("BalanceFrom", value, true); }
		}

		public virtual System.Decimal BalanceTo
		{
			// This getter has no DBNull check of its own. Callers that need to recognise an
			// open-ended range use BalanceToNull or IsDBNullValue("BalanceTo") instead.
			get { return GetRowValue<System.Decimal>("BalanceTo", false); }
			set { SetRowValue("BalanceTo", value, false); }
		}

		/// <summary>
		/// Nullable view of BalanceTo. The DBNull check comes first, so the typed BalanceTo getter
		/// is only called when a value exists. Setting null writes DBNull rather than zero.
		/// </summary>
		public virtual System.Decimal? BalanceToNull
		{
			// Example: a stored 250.00 returns 250.00, and a DBNull column returns null. In both
			// cases the typed BalanceTo getter is only reached from inside the read lock.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["BalanceTo"]; return v == DBNull.Value ? (System.Decimal?)null : this.BalanceTo; }); }
			// The whole check-and-write runs under one write lock, so the null branch and the
			// value branch cannot interleave with another writer on the table.
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {if (value == null) Row["BalanceTo"] = System.DBNull.Value; else BalanceTo = value.Value; }); }
		}

		/// <summary>
		/// GreaterThan is required and defaults to false for new rows. This class stores it without
		/// using it in any comparison against BalanceFrom or BalanceTo.
		/// </summary>
		public virtual System.Boolean GreaterThan
		{
			get { return GetRowValue<System.Boolean>("GreaterThan", true); }
			set { SetRowValue("GreaterThan", value, true); }
		}

		/// <summary>
		/// Optional key behind EnteringLetterModel, matched against FormattingTemplateUid on
		/// ListFormattingTemplate.
		/// </summary>
		public virtual System.Guid EnteringLetterModelUid
		{
			get { return GetRowValue<System.Guid>("EnteringLetterModelUid", false); }
			set { SetRowValue("EnteringLetterModelUid", value, false); }
		}

		public virtual System.Boolean EnteringPatientRemark
		{
			get { return GetRowValue<System.Boolean>("EnteringPatientRemark", true); }
			set { SetRowValue("EnteringPatientRemark", value, true); }
		}

		/// <summary>
		/// Optional key for ExpirationNextStatusSufficient. Unlike its insufficient counterpart,
		/// IsComplete does not check it.
		/// </summary>
		public virtual System.Guid ExpirationNextStatusSufficientUid
		{
			get { return GetRowValue<System.Guid>("ExpirationNextStatusSufficientUid", false); }
			set { SetRowValue("ExpirationNextStatusSufficientUid", value, false); }
		}

		/// <summary>
		/// Required by IsComplete but not defaulted, so a new row stays incomplete until it is set.
		/// Its setter passes true while its getter passes false, following the two flag patterns
		/// above.
		/// </summary>
		public virtual System.Guid ExpirationNextStatusInsufficientUid
		{
			get { return GetRowValue<System.Guid>("ExpirationNextStatusInsufficientUid", false); }
			set { SetRowValue("ExpirationNextStatusInsufficientUid", value, true); }
		}

		/// <summary>
		/// Required and without a default, so the constructor leaves it DBNull on a new row.
		/// SetProperty converts the value to Int32 before the setter runs.
		/// </summary>
		public virtual System.Int32 ExpirationNumberOfDays
		{
			get { return GetRowValue<System.Int32>("ExpirationNumberOfDays", true); }
			set { SetRowValue("ExpirationNumberOfDays", value, true); }
		}

		public virtual System.Boolean InsufficientPatientRemark
		{
			get { return GetRowValue<System.Boolean>("InsufficientPatientRemark", true); }
			set { SetRowValue("InsufficientPatientRemark", value, true); }
		}

		/// <summary>
		/// The three InsufficientExpirationMessage keys are optional, and each backs one relation
		/// property below. The user key matches PersonUid, the group key UserGroupUid and the
		/// urgency key MessageUrgencyUid.
		/// </summary>
		public virtual System.Guid InsufficientExpirationMessageRecipientUserUid
		{
			get { return GetRowValue<System.Guid>("InsufficientExpirationMessageRecipientUserUid", false); }
			set { SetRowValue("InsufficientExpirationMessageRecipientUserUid", value, false); }
		}

		public virtual System.Guid InsufficientExpirationMessageRecipientUserGroupUid
		{
			get { return GetRowValue<System.Guid>("InsufficientExpirationMessageRecipientUserGroupUid", false); }
			set { SetRowValue("InsufficientExpirationMessageRecipientUserGroupUid", value, false); }
		}

		public virtual System.Guid InsufficientExpirationMessageUrgencyUid
		{
			get { return GetRowValue<System.Guid>("InsufficientExpirationMessageUrgencyUid", false); }
			set { SetRowValue("InsufficientExpirationMessageUrgencyUid", value, false); }
		}

		/// <summary>
		/// Nothing in this class clears or checks ExpirationPercent or ExpirationFixedFeeAmount
		/// when ChargeFee changes. The three columns are written independently.
		/// </summary>
		public virtual System.Boolean ChargeFee
		{
			get { return GetRowValue<System.Boolean>("ChargeFee", true); }
			set { SetRowValue("ChargeFee", value, true); }
		}

		public virtual System.Boolean IsFeeFixedAmount
		{
			get { return GetRowValue<System.Boolean>("IsFeeFixedAmount", true); }
			set { SetRowValue("IsFeeFixedAmount", value, true); }
		}

		public virtual System.Decimal ExpirationPercent
		{
			get { return GetRowValue<System.Decimal>("ExpirationPercent", true); }
			set { SetRowValue("ExpirationPercent", value, true); }
		}

		public virtual System.Decimal ExpirationFixedFeeAmount
		{
			get { return GetRowValue<System.Decimal>("ExpirationFixedFeeAmount", true); }
			set { SetRowValue("ExpirationFixedFeeAmount", value, true); }
		}

		/// <summary>
		/// Required and defaulted to false. GetProperty maps a DBNull here to a null Boolean?
		/// rather than to false.
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue("Inactive", value, true); }
		}

		/// <summary>
		/// Optional key with no relation property and no AddRelation entry in this class, so it is
		/// only available as a raw Guid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The column holds UTC and the property exposes local time. For example, a stored 14:00
		/// UTC reads as 09:00 on a machine at UTC-5.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// ToLocalTime treats a DateTime of Kind Unspecified as UTC. That matches the UTC
			// values written by the constructor and by the setter below.
			get 
		{ 
			// DateTime.MinValue is passed through unconverted, so an unset value stays
			// recognisable as MinValue instead of being shifted by the local offset.
			var lastModifiedDateValue = GetRowValue<System.DateTime>("LastModifiedDate", true);

				//Default Kind is Unsepcified, Need to Convert to DateTimeKind.Local
				return lastModifiedDateValue==DateTime.MinValue? lastModifiedDateValue: lastModifiedDateValue.ToLocalTime(); 
		}
			// The incoming value is converted to UTC before storage. MinValue is again left as is.
			set 
		{
				// Convert.ChangeType from DateTime to DateTime returns the same value, Kind
				// included. ToUniversalTime treats Kind Unspecified as local time. For example,
				// setting 09:00 Unspecified on a UTC-5 machine stores 14:00, and the getter reads
				// it back as 09:00.
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", val== DateTime.MinValue? val: val.ToUniversalTime(), true); 
		}
		}

		/// <summary>
		/// Required. The constructor defaults it to 1 for a new row, and SetProperty converts any
		/// incoming value to Int16 first.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue("UserDefined", value, true); }
		}

		/// <summary>
		/// The foreign key is read under the read lock, but the related object is resolved after
		/// the lock is released. A DBNull key yields null, not a lookup.
		/// </summary>
		public virtual ListCollectionStatus CollectionStatus
		{
			// The lookup passes the type name ListCollectionStatus and the raw column value to
			// GetRelatedObject, then casts the result. A DBNull key returns null without calling
			// GetRelatedObject.
			get {  var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["CollectionStatusUid"]; }) ; if (v != System.DBNull.Value) return (ListCollectionStatus)GetRelatedObject("ListCollectionStatus", v); else return null; }
			// SetRelatedObject receives the local key column and the key column on the related
			// type. For this relation both are named CollectionStatusUid.
			set { SetRelatedObject(value, "CollectionStatusUid", "CollectionStatusUid"); }
		}

		/// <summary>
		/// The Preferred variants do the key read and the lookup inside the same read lock, and
		/// load through ObjectContext.LoadRules.Preferred.
		/// </summary>
		public virtual ListCollectionStatus CollectionStatusPreferred
		{
			// Unlike CollectionStatus, this getter calls Context.GetObjectFromTable with the
			// generic type, so no cast or type-name string is involved.
			get {  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["CollectionStatusUid"]; if (v != System.DBNull.Value) return Context.GetObjectFromTable<ListCollectionStatus>(v, ObjectContext.LoadRules.Preferred); else return null; }) ; }
			set { SetRelatedObject(value, "CollectionStatusUid", "CollectionStatusUid"); }
		}

		/// <summary>
		/// ExpirationNextStatusInsufficient and ExpirationNextStatusSufficient both point at
		/// ListCollectionStatus through its CollectionStatusUid. Only the insufficient one is
		/// required by IsComplete.
		/// </summary>
		public virtual ListCollectionStatus ExpirationNextStatusInsufficient
		{
			// Same two-step pattern as CollectionStatus: read the key under the lock, then resolve
			// outside it. Here the key is ExpirationNextStatusInsufficientUid.
			get {  var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ExpirationNextStatusInsufficientUid"]; }) ; if (v != System.DBNull.Value) return (ListCollectionStatus)GetRelatedObject("ListCollectionStatus", v); else return null; }
			// Only the local column differs between the three ListCollectionStatus relations. The
			// remote column is CollectionStatusUid for all three.
			set { SetRelatedObject(value, "ExpirationNextStatusInsufficientUid", "CollectionStatusUid"); }
		}

		public virtual ListCollectionStatus ExpirationNextStatusInsufficientPreferred
		{
			get {  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["ExpirationNextStatusInsufficientUid"]; if (v != System.DBNull.Value) return Context.GetObjectFromTable<ListCollectionStatus>(v, ObjectContext.LoadRules.Preferred); else return null; }) ; }
			set { SetRelatedObject(value, "ExpirationNextStatusInsufficientUid", "CollectionStatusUid"); }
		}

		public virtual ListCollectionStatus ExpirationNextStatusSufficient
		{
			// The sufficient variant reads ExpirationNextStatusSufficientUid, which is optional.
			// This getter returns null more often than the insufficient one on incomplete rows.
			get {  var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ExpirationNextStatusSufficientUid"]; }) ; if (v != System.DBNull.Value) return (ListCollectionStatus)GetRelatedObject("ListCollectionStatus", v); else return null; }
			set { SetRelatedObject(value, "ExpirationNextStatusSufficientUid", "CollectionStatusUid"); }
		}

		public virtual ListCollectionStatus ExpirationNextStatusSufficientPreferred
		{
			get {  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["ExpirationNextStatusSufficientUid"]; if (v != System.DBNull.Value) return Context.GetObjectFromTable<ListCollectionStatus>(v, ObjectContext.LoadRules.Preferred); else return null; }) ; }
			set { SetRelatedObject(value, "ExpirationNextStatusSufficientUid", "CollectionStatusUid"); }
		}

		public virtual ListFormattingTemplate EnteringLetterModel
		{
			get {  var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["EnteringLetterModelUid"]; }) ; if (v != System.DBNull.Value) return (ListFormattingTemplate)GetRelatedObject("ListFormattingTemplate", v); else return null; }
			// The local column EnteringLetterModelUid is paired with FormattingTemplateUid, the
			// key column on ListFormattingTemplate.
			set { SetRelatedObject(value, "EnteringLetterModelUid", "FormattingTemplateUid"); }
		}

		public virtual ListFormattingTemplate EnteringLetterModelPreferred
		{
			get {  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["EnteringLetterModelUid"]; if (v != System.DBNull.Value) return Context.GetObjectFromTable<ListFormattingTemplate>(v, ObjectContext.LoadRules.Preferred); else return null; }) ; }
			set { SetRelatedObject(value, "EnteringLetterModelUid", "FormattingTemplateUid"); }
		}

		public virtual ListMessageUrgency InsufficientExpirationMessageUrgency
		{
			get {  var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["InsufficientExpirationMessageUrgencyUid"]; }) ; if (v != System.DBNull.Value) return (ListMessageUrgency)GetRelatedObject("ListMessageUrgency", v); else return null; }
			// The local urgency key is paired with MessageUrgencyUid on ListMessageUrgency.
			set { SetRelatedObject(value, "InsufficientExpirationMessageUrgencyUid", "MessageUrgencyUid"); }
		}

		public virtual ListMessageUrgency InsufficientExpirationMessageUrgencyPreferred
		{
			get {  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["InsufficientExpirationMessageUrgencyUid"]; if (v != System.DBNull.Value) return Context.GetObjectFromTable<ListMessageUrgency>(v, ObjectContext.LoadRules.Preferred); else return null; }) ; }
			set { SetRelatedObject(value, "InsufficientExpirationMessageUrgencyUid", "MessageUrgencyUid"); }
		}

		public virtual ListUserGroup InsufficientExpirationMessageRecipientUserGroup
		{
			get {  var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["InsufficientExpirationMessageRecipientUserGroupUid"]; }) ; if (v != System.DBNull.Value) return (ListUserGroup)GetRelatedObject("ListUserGroup", v); else return null; }
			// The local group key is paired with UserGroupUid on ListUserGroup.
			set { SetRelatedObject(value, "InsufficientExpirationMessageRecipientUserGroupUid", "UserGroupUid"); }
		}

		public virtual ListUserGroup InsufficientExpirationMessageRecipientUserGroupPreferred
		{
			get {  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["InsufficientExpirationMessageRecipientUserGroupUid"]; if (v != System.DBNull.Value) return Context.GetObjectFromTable<ListUserGroup>(v, ObjectContext.LoadRules.Preferred); else return null; }) ; }
			set { SetRelatedObject(value, "InsufficientExpirationMessageRecipientUserGroupUid", "UserGroupUid"); }
		}

		/// <summary>
		/// The recipient user's key is matched against PersonUid on UserPRM, not against a column
		/// named after the user.
		/// </summary>
		public virtual UserPRM InsufficientExpirationMessageRecipientUser
		{
			get {  var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["InsufficientExpirationMessageRecipientUserUid"]; }) ; if (v != System.DBNull.Value) return (UserPRM)GetRelatedObject("UserPRM", v); else return null; }
			set { SetRelatedObject(value, "InsufficientExpirationMessageRecipientUserUid", "PersonUid"); }
		}

		public virtual UserPRM InsufficientExpirationMessageRecipientUserPreferred
		{
			// Preferred variant of the recipient user lookup. Like the other Preferred getters, a
			// DBNull key returns null without calling GetObjectFromTable.
			get {  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["InsufficientExpirationMessageRecipientUserUid"]; if (v != System.DBNull.Value) return Context.GetObjectFromTable<UserPRM>(v, ObjectContext.LoadRules.Preferred); else return null; }) ; }
			set { SetRelatedObject(value, "InsufficientExpirationMessageRecipientUserUid", "PersonUid"); }
		}

		/// <summary>
		/// Returns the same AccountResponsiblePartyRelation instance for the entity's whole
		/// lifetime. The property has no setter.
		/// </summary>
		public AccountResponsiblePartyRelation AccountResponsiblePartyCollectionStatusLevel
		{
			get { return _AccountResponsiblePartyCollectionStatusLevel; }
		}
		/// <summary>
		/// The two CollectionHistory accessors return different instances built from different
		/// relation names, although both have the type CollectionHistoryRelation.
		/// </summary>
		public CollectionHistoryRelation CollectionHistoryInitialCollectionStatusLevel
		{
			get { return _CollectionHistoryInitialCollectionStatusLevel; }
		}
		public CollectionHistoryRelation CollectionHistoryNewCollectionStatusLevel
		{
			get { return _CollectionHistoryNewCollectionStatusLevel; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Reports whether the named column is DBNull, checked under the read lock. Any name not
		/// listed, including relation names, returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The conditions are tested in order, and the first matching name decides. Every
			// tested name is a column name. Relation names such as CollectionStatus match none of
			// them, so IsDBNullValue("CollectionStatus") returns false even when
			// CollectionStatusUid is DBNull.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				propName == "CollectionStatusLevelUid" ? Row["CollectionStatusLevelUid"] == System.DBNull.Value:
				propName == "CollectionStatusUid" ? Row["CollectionStatusUid"] == System.DBNull.Value:
				propName == "ExternalID" ? Row["ExternalID"] == System.DBNull.Value:
				propName == "Name" ? Row["Name"] == System.DBNull.Value:
				propName == "BalanceFrom" ? Row["BalanceFrom"] == System.DBNull.Value:
				propName == "BalanceTo" ? Row["BalanceTo"] == System.DBNull.Value:
				propName == "GreaterThan" ? Row["GreaterThan"] == System.DBNull.Value:
				propName == "EnteringLetterModelUid" ? Row["EnteringLetterModelUid"] == System.DBNull.Value:
				propName == "EnteringPatientRemark" ? Row["EnteringPatientRemark"] == System.DBNull.Value:
				propName == "ExpirationNextStatusSufficientUid" ? Row["ExpirationNextStatusSufficientUid"] == System.DBNull.Value:
				propName == "ExpirationNextStatusInsufficientUid" ? Row["ExpirationNextStatusInsufficientUid"] == System.DBNull.Value:
				propName == "ExpirationNumberOfDays" ? Row["ExpirationNumberOfDays"] == System.DBNull.Value:
				propName == "InsufficientPatientRemark" ? Row["InsufficientPatientRemark"] == System.DBNull.Value:
				propName == "InsufficientExpirationMessageRecipientUserUid" ? Row["InsufficientExpirationMessageRecipientUserUid"] == System.DBNull.Value:
				propName == "InsufficientExpirationMessageRecipientUserGroupUid" ? Row["InsufficientExpirationMessageRecipientUserGroupUid"] == System.DBNull.Value:
				propName == "InsufficientExpirationMessageUrgencyUid" ? Row["InsufficientExpirationMessageUrgencyUid"] == System.DBNull.Value:
				propName == "ChargeFee" ? Row["ChargeFee"] == System.DBNull.Value:
				propName == "IsFeeFixedAmount" ? Row["IsFeeFixedAmount"] == System.DBNull.Value:
				propName == "ExpirationPercent" ? Row["ExpirationPercent"] == System.DBNull.Value:
				propName == "ExpirationFixedFeeAmount" ? Row["ExpirationFixedFeeAmount"] == System.DBNull.Value:
				propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value:
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value:
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value:
				propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value:
				false
			);
		}

		/// <summary>
		/// Lists the columns that must be non-null before the row counts as complete. BalanceTo,
		/// ExternalID, the letter model, the sufficient next status, the message recipients and
		/// urgency, and both LastModified columns are optional. This check reads Row directly,
		/// without the table lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// After construction, a new row has defaults for every required column except
				// CollectionStatusUid, Name, BalanceFrom, ExpirationNextStatusInsufficientUid and
				// ExpirationNumberOfDays. It returns false until all five are set.
				// SetProperty(name, null) on a non-Guid required column writes DBNull and makes
				// this false again.
				return
				Row["CollectionStatusLevelUid"] != System.DBNull.Value &&
				Row["CollectionStatusUid"] != System.DBNull.Value &&
				Row["Name"] != System.DBNull.Value &&
				Row["BalanceFrom"] != System.DBNull.Value &&
				Row["GreaterThan"] != System.DBNull.Value &&
				Row["EnteringPatientRemark"] != System.DBNull.Value &&
				Row["ExpirationNextStatusInsufficientUid"] != System.DBNull.Value &&
				Row["ExpirationNumberOfDays"] != System.DBNull.Value &&
				Row["InsufficientPatientRemark"] != System.DBNull.Value &&
				Row["ChargeFee"] != System.DBNull.Value &&
				Row["IsFeeFixedAmount"] != System.DBNull.Value &&
				Row["ExpirationPercent"] != System.DBNull.Value &&
				Row["ExpirationFixedFeeAmount"] != System.DBNull.Value &&
				Row["Inactive"] != System.DBNull.Value &&
				Row["UserDefined"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Generic read by property name. Nullable columns are mapped to a typed null when the row
		/// holds DBNull. Guid columns are returned straight from their properties, without that
		/// mapping. Names not listed fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// The switch matches the same column names IsDBNullValue tests, plus the seven
			// relation names, which return the resolved related entity.
			switch (propName)
			{
				case "CollectionStatusLevelUid":
					// Guid columns skip the DBNull check. On a DBNull key the caller gets whatever
					// GetRowValue yields for a Guid, not null.
					return CollectionStatusLevelUid;
				case "CollectionStatusUid":
					return CollectionStatusUid;
				case "ExternalID":
					// The DBNull check here reads Row without the read lock, and the property read
					// that follows goes through GetRowValue.
					return Row["ExternalID"] != System.DBNull.Value ? ExternalID : (string)null;
				case "Name":
					return Row["Name"] != System.DBNull.Value ? Name : (string)null;
				case "BalanceFrom":
					// A null Decimal? boxed to object becomes a null reference. Callers therefore
					// receive plain null for every DBNull non-Guid column in this switch, whatever
					// its type.
					return Row["BalanceFrom"] != System.DBNull.Value ? BalanceFrom : (System.Decimal?)null;
				case "BalanceTo":
					return Row["BalanceTo"] != System.DBNull.Value ? BalanceTo : (System.Decimal?)null;
				case "GreaterThan":
					return Row["GreaterThan"] != System.DBNull.Value ? GreaterThan : (System.Boolean?)null;
				case "EnteringLetterModelUid":
					return EnteringLetterModelUid;
				case "EnteringPatientRemark":
					return Row["EnteringPatientRemark"] != System.DBNull.Value ? EnteringPatientRemark : (System.Boolean?)null;
				case "ExpirationNextStatusSufficientUid":
					return ExpirationNextStatusSufficientUid;
				case "ExpirationNextStatusInsufficientUid":
					return ExpirationNextStatusInsufficientUid;
				case "ExpirationNumberOfDays":
					return Row["ExpirationNumberOfDays"] != System.DBNull.Value ? ExpirationNumberOfDays : (System.Int32?)null;
				case "InsufficientPatientRemark":
					return Row["InsufficientPatientRemark"] != System.DBNull.Value ? InsufficientPatientRemark : (System.Boolean?)null;
				case "InsufficientExpirationMessageRecipientUserUid":
					return InsufficientExpirationMessageRecipientUserUid;
				case "InsufficientExpirationMessageRecipientUserGroupUid":
					return InsufficientExpirationMessageRecipientUserGroupUid;
				case "InsufficientExpirationMessageUrgencyUid":
					return InsufficientExpirationMessageUrgencyUid;
				case "ChargeFee":
					return Row["ChargeFee"] != System.DBNull.Value ? ChargeFee : (System.Boolean?)null;
				case "IsFeeFixedAmount":
					return Row["IsFeeFixedAmount"] != System.DBNull.Value ? IsFeeFixedAmount : (System.Boolean?)null;
				case "ExpirationPercent":
					return Row["ExpirationPercent"] != System.DBNull.Value ? ExpirationPercent : (System.Decimal?)null;
				case "ExpirationFixedFeeAmount":
					return Row["ExpirationFixedFeeAmount"] != System.DBNull.Value ? ExpirationFixedFeeAmount : (System.Decimal?)null;
				case "Inactive":
					return Row["Inactive"] != System.DBNull.Value ? Inactive : (System.Boolean?)null;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					// A non-null value comes back through the LastModifiedDate getter, so it is
					// already in local time, with MinValue left unchanged.
					return Row["LastModifiedDate"] != System.DBNull.Value ? LastModifiedDate : (System.DateTime?)null;
				case "UserDefined":
					return Row["UserDefined"] != System.DBNull.Value ? UserDefined : (System.Int16?)null;
				case "CollectionStatus":
					// Relation names return the plain getter. The Preferred properties have no
					// case here, so those names go to base.GetProperty.
					return CollectionStatus;
				case "ExpirationNextStatusInsufficient":
					return ExpirationNextStatusInsufficient;
				case "ExpirationNextStatusSufficient":
					return ExpirationNextStatusSufficient;
				case "EnteringLetterModel":
					return EnteringLetterModel;
				case "InsufficientExpirationMessageUrgency":
					return InsufficientExpirationMessageUrgency;
				case "InsufficientExpirationMessageRecipientUserGroup":
					return InsufficientExpirationMessageRecipientUserGroup;
				case "InsufficientExpirationMessageRecipientUser":
					return InsufficientExpirationMessageRecipientUser;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Generic write by property name. The value is converted with Convert.ChangeType, so an
		/// incompatible value throws there.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// Only column names have cases here. None of the seven relation names does, so
			// SetProperty("CollectionStatus", x) goes to base.SetProperty and not to the
			// CollectionStatus setter.
			switch (propName)
			{
				case "CollectionStatusLevelUid":
					// For Guid columns, null becomes Guid.Empty and goes through the property
					// setter. It is not written as DBNull.
					CollectionStatusLevelUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "CollectionStatusUid":
					CollectionStatusUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					// For other columns, null writes DBNull directly under the write lock and
					// bypasses the property setter.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["ExternalID"] = System.DBNull.Value; }); else ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Name":
					// Passing null for Name writes DBNull. IsComplete then returns false, because
					// Name is required.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["Name"] = System.DBNull.Value; }); else Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "BalanceFrom":
					// Convert.ChangeType parses a string with the current culture. The same text,
					// such as "12,50", can therefore give different decimals on machines with
					// different cultures.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["BalanceFrom"] = System.DBNull.Value; }); else BalanceFrom = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "BalanceTo":
					// Null here has the same effect as setting BalanceToNull to null: the column
					// becomes DBNull.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["BalanceTo"] = System.DBNull.Value; }); else BalanceTo = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "GreaterThan":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["GreaterThan"] = System.DBNull.Value; }); else GreaterThan = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "EnteringLetterModelUid":
					EnteringLetterModelUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "EnteringPatientRemark":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["EnteringPatientRemark"] = System.DBNull.Value; }); else EnteringPatientRemark = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "ExpirationNextStatusSufficientUid":
					ExpirationNextStatusSufficientUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExpirationNextStatusInsufficientUid":
					ExpirationNextStatusInsufficientUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExpirationNumberOfDays":
					// Convert.ChangeType rounds a fractional number to the nearest even integer. A
					// double 2.5 is stored as 2 and 3.5 as 4.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["ExpirationNumberOfDays"] = System.DBNull.Value; }); else ExpirationNumberOfDays = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "InsufficientPatientRemark":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["InsufficientPatientRemark"] = System.DBNull.Value; }); else InsufficientPatientRemark = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "InsufficientExpirationMessageRecipientUserUid":
					InsufficientExpirationMessageRecipientUserUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "InsufficientExpirationMessageRecipientUserGroupUid":
					InsufficientExpirationMessageRecipientUserGroupUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "InsufficientExpirationMessageUrgencyUid":
					InsufficientExpirationMessageUrgencyUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ChargeFee":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["ChargeFee"] = System.DBNull.Value; }); else ChargeFee = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "IsFeeFixedAmount":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["IsFeeFixedAmount"] = System.DBNull.Value; }); else IsFeeFixedAmount = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "ExpirationPercent":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["ExpirationPercent"] = System.DBNull.Value; }); else ExpirationPercent = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "ExpirationFixedFeeAmount":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["ExpirationFixedFeeAmount"] = System.DBNull.Value; }); else ExpirationFixedFeeAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "Inactive":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["Inactive"] = System.DBNull.Value; }); else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// A non-null value goes through the LastModifiedDate setter and is converted
					// to UTC. Null bypasses that setter and writes DBNull.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["LastModifiedDate"] = System.DBNull.Value; }); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "UserDefined":
					// The value is converted to Int16 before the setter runs. An integer 40000 is
					// above 32767, so Convert.ChangeType throws OverflowException and the column
					// is left unchanged.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {Row["UserDefined"] = System.DBNull.Value; }); else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				// Unknown names are handed to the base class, as in GetProperty.
				default: base.SetProperty(propName, value); break;
			}
		}

		#endregion
	}
}

/*
 * Wraps one DataRow as a SuperbillUB entity object. Typed column properties read and write through
 * GetRowValue and SetRowValue, object properties turn a stored Uid column into a related entity,
 * and GetProperty, SetProperty and IsDBNullValue map a column or relation name onto those same
 * properties. Row access is coordinated through the context's EntityObjectLock, keyed by the table
 * name from emap, as either a read lock or a write lock. The constructor stamps LastModifiedDate
 * on new rows and registers the relations by name before the object is used. Nullable companions
 * and the SetProperty null branches handle DBNull, while Guid key columns turn null into
 * Guid.Empty.
 */
using System;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The attribute keeps this class out of code coverage figures.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SuperbillUBBase: Neo.Framework.EntityObject<SuperbillUB>
    {
        #region Constructor 
        /// <summary>
        /// Wraps an existing DataRow in a context. It stamps new rows, then registers every
        /// relation so that related objects can be found by name.
        /// </summary>
        public		SuperbillUBBase		( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ): base(aRow,aContext)
		{
			// Only rows created in this session are stamped. Rows loaded from storage keep the
			// LastModifiedDate they already have.
			if( IsCreated )
			{
                // The check and the write happen under one write lock. Another thread therefore
                // cannot slip a value in between the DBNull test and the assignment.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate()
                {
                    // A value already supplied by the creator is never overwritten. Only an empty
                    // column gets the default.
                    if (base.Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // The stored value is UTC. The LastModifiedDate getter converts it to
                        // local time when it is read.
                        base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                }
                );
			}
			
			// Each relation is registered under the same name that GetProperty and the object
			// properties below use. A relation name missing here cannot be resolved through those
			// names.
			AddRelation( "AttendingProvider", EntityMap.GetRelationInfo( "AttendingProvider" ) );			
			// Each registration passes one string twice: once as the registered name and once as
			// the key for EntityMap.GetRelationInfo. The relation, its map entry and the matching
			// GetProperty case are linked only by equal spelling, so renaming a relation means
			// changing all of them together.
			AddRelation( "AdmissionSource", EntityMap.GetRelationInfo( "AdmissionSource" ) );			
			AddRelation( "AdmissionType", EntityMap.GetRelationInfo( "AdmissionType" ) );			
			// APGProcedure shares its related type with DRGProcedure and the four OtherProcedure
			// relations. Their object properties all resolve through ListProcedure and key on
			// ProcedureUid, so the only things that tell them apart are the relation name and the
			// local Uid column each one reads.
			AddRelation( "APGProcedure", EntityMap.GetRelationInfo( "APGProcedure" ) );			
			// Condition codes are registered one relation per numbered slot. Across the class a
			// slot is matched only by the digit in its name: ConditionCode3 here pairs with the
			// ConditionCode3Uid column and with the ConditionCode3 and ConditionCode3Preferred
			// properties.
			AddRelation( "ConditionCode1", EntityMap.GetRelationInfo( "ConditionCode1" ) );			
			AddRelation( "ConditionCode2", EntityMap.GetRelationInfo( "ConditionCode2" ) );			
			AddRelation( "ConditionCode3", EntityMap.GetRelationInfo( "ConditionCode3" ) );			
			AddRelation( "ConditionCode4", EntityMap.GetRelationInfo( "ConditionCode4" ) );			
			AddRelation( "ConditionCode5", EntityMap.GetRelationInfo( "ConditionCode5" ) );			
			AddRelation( "ConditionCode6", EntityMap.GetRelationInfo( "ConditionCode6" ) );			
			AddRelation( "ConditionCode7", EntityMap.GetRelationInfo( "ConditionCode7" ) );			
			// DRGProcedure is registered apart from APGProcedure but resolves the same way,
			// through ListProcedure, reading its own DRGProcedureUid column.
			AddRelation( "DRGProcedure", EntityMap.GetRelationInfo( "DRGProcedure" ) );			
			// The occurrence code relations run from 1 to 8 in order. Each one's object property
			// reads OccurrenceCodeNUid. The matching OccurrenceCodeNDate column is a plain date
			// and has no relation of its own.
			AddRelation( "OccurrenceCode1", EntityMap.GetRelationInfo( "OccurrenceCode1" ) );			
			AddRelation( "OccurrenceCode2", EntityMap.GetRelationInfo( "OccurrenceCode2" ) );			
			AddRelation( "OccurrenceCode3", EntityMap.GetRelationInfo( "OccurrenceCode3" ) );			
			AddRelation( "OccurrenceCode4", EntityMap.GetRelationInfo( "OccurrenceCode4" ) );			
			AddRelation( "OccurrenceCode5", EntityMap.GetRelationInfo( "OccurrenceCode5" ) );			
			AddRelation( "OccurrenceCode6", EntityMap.GetRelationInfo( "OccurrenceCode6" ) );			
			AddRelation( "OccurrenceCode7", EntityMap.GetRelationInfo( "OccurrenceCode7" ) );			
			AddRelation( "OccurrenceCode8", EntityMap.GetRelationInfo( "OccurrenceCode8" ) );			
			// The two span relations also resolve through ListOccurrenceCode. Their from and to
			// dates are ordinary columns and take no part in the relation.
			AddRelation( "OccurrenceCodeSpan1", EntityMap.GetRelationInfo( "OccurrenceCodeSpan1" ) );			
			AddRelation( "OccurrenceCodeSpan2", EntityMap.GetRelationInfo( "OccurrenceCodeSpan2" ) );			
            // Same registration as the other relations; only the spacing differs.
            AddRelation("OtherProcedure1", EntityMap.GetRelationInfo("OtherProcedure1"));			
			// OtherProcedure2 to OtherProcedure4 follow OtherProcedure1. Each pairs
			// OtherProcedureNUid, the reference, with OtherProcedureNDate, a separate date column.
			AddRelation( "OtherProcedure2", EntityMap.GetRelationInfo( "OtherProcedure2" ) );			
			AddRelation( "OtherProcedure3", EntityMap.GetRelationInfo( "OtherProcedure3" ) );			
			AddRelation( "OtherProcedure4", EntityMap.GetRelationInfo( "OtherProcedure4" ) );			
			// PatientStatusUB resolves through ListPatientStatusUB, and the local column and the
			// list key are both named PatientStatusUBUid.
			AddRelation( "PatientStatusUB", EntityMap.GetRelationInfo( "PatientStatusUB" ) );			
			// ServiceAuthorizationException is a coded reference. ServiceAuthorizationNumber is a
			// separate free-text column with no relation, and setting one leaves the other as it
			// is.
			AddRelation( "ServiceAuthorizationException", EntityMap.GetRelationInfo( "ServiceAuthorizationException" ) );			
			AddRelation( "SpecialProgramReason", EntityMap.GetRelationInfo( "SpecialProgramReason" ) );			
			// Value code relations are registered in string order, so ValueCode10, 11 and 12 come
			// right after ValueCode1 and before ValueCode2. Each of the twelve slots still appears
			// exactly once.
			AddRelation( "ValueCode1", EntityMap.GetRelationInfo( "ValueCode1" ) );			
			AddRelation( "ValueCode10", EntityMap.GetRelationInfo( "ValueCode10" ) );			
			AddRelation( "ValueCode11", EntityMap.GetRelationInfo( "ValueCode11" ) );			
			AddRelation( "ValueCode12", EntityMap.GetRelationInfo( "ValueCode12" ) );			
			AddRelation( "ValueCode2", EntityMap.GetRelationInfo( "ValueCode2" ) );			
			AddRelation( "ValueCode3", EntityMap.GetRelationInfo( "ValueCode3" ) );			
			AddRelation( "ValueCode4", EntityMap.GetRelationInfo( "ValueCode4" ) );			
			AddRelation( "ValueCode5", EntityMap.GetRelationInfo( "ValueCode5" ) );			
			AddRelation( "ValueCode6", EntityMap.GetRelationInfo( "ValueCode6" ) );			
			AddRelation( "ValueCode7", EntityMap.GetRelationInfo( "ValueCode7" ) );			
			AddRelation( "ValueCode8", EntityMap.GetRelationInfo( "ValueCode8" ) );			
			AddRelation( "ValueCode9", EntityMap.GetRelationInfo( "ValueCode9" ) );			
			// The three provider relations, Attending, Operating and Supervising, are spread
			// through the list rather than grouped. All three object properties resolve through
			// Provider and key on PersonUid.
			AddRelation( "OperatingProvider", EntityMap.GetRelationInfo( "OperatingProvider" ) );			
		    // Unlike the others, the Superbill relation is typed and carries explicit rules:
		    // Rule.None for updates and Rule.Cascade for deletes. A delete on the parent Superbill
		    // therefore cascades to this row, while a change to the parent key is not propagated.
		    AddRelation<Superbill>("Superbill", base.EntityMap.GetRelationInfo("Superbill"), new Neo.Framework.ObjectRelationBase<Superbill>(this, "Superbill", System.Data.Rule.None, System.Data.Rule.Cascade));			
			// SupervisingProvider comes after the typed Superbill relation and uses the untyped
			// AddRelation form, like every registration except Superbill.
			AddRelation( "SupervisingProvider", EntityMap.GetRelationInfo( "SupervisingProvider" ) );			
		}
		#endregion
		#region Column Properties
		/// <summary>
		/// Key of the parent Superbill. IsComplete depends only on this column being non-null.
		/// </summary>
		virtual public System.Guid SuperbillUid
		{
			// GetProperty returns this value with no DBNull test. A caller that must tell an unset
			// parent apart should ask IsDBNullValue("SuperbillUid") or IsComplete, since both of
			// those look at the raw column.
			get
			{				
				return GetRowValue<System.Guid>("SuperbillUid");				
			}
			// When this is called through SetProperty, a null value arrives here as Guid.Empty.
			// The nullable columns behave differently: their SetProperty null branch writes DBNull
			// directly.
			set
			{				
				// The extra true argument is also passed for LastModifiedDate, and for no other
				// column.
				SetRowValue<System.Guid>("SuperbillUid", value, true);			
			}
		}

		/// <summary>
		/// Holds the PersonUid of the operating provider. The OperatingProvider setter fills this
		/// column from the provider's PersonUid, and both OperatingProvider getters read it back. A
		/// Guid written here by hand is therefore later used as a Provider key.
		/// </summary>
		virtual public System.Guid OperatingProviderUid
		{
			get
			{				
				return GetRowValue<System.Guid>("OperatingProviderUid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OperatingProviderUid", value);			
			}
		}

		/// <summary>
		/// The supervising provider follows the same convention. The column holds a PersonUid,
		/// which SupervisingProvider and SupervisingProviderPreferred read and which their setters
		/// write.
		/// </summary>
		virtual public System.Guid SupervisingProviderUid
		{
			get
			{				
				return GetRowValue<System.Guid>("SupervisingProviderUid");				
			}
			set
			{				
				SetRowValue<System.Guid>("SupervisingProviderUid", value);			
			}
		}

		/// <summary>
		/// Key of the attending provider. AttendingProvider and AttendingProviderPreferred both
		/// read this column, and assigning either of them overwrites it.
		/// </summary>
		virtual public System.Guid AttendingProviderUid
		{
			get
			{				
				return GetRowValue<System.Guid>("AttendingProviderUid");				
			}
			set
			{				
				SetRowValue<System.Guid>("AttendingProviderUid", value);			
			}
		}

		/// <summary>
		/// Free text with no relation. GetProperty returns null when the column is DBNull.
		/// SetProperty converts input that is not a string to text, so an Int32 of 1234 is stored
		/// as "1234" and a bool true as "True".
		/// </summary>
		virtual public System.String ServiceAuthorizationNumber
		{
			get
			{				
				return GetRowValue<System.String>("ServiceAuthorizationNumber");				
			}
			set
			{				
				SetRowValue<System.String>("ServiceAuthorizationNumber", value);			
			}
		}

		/// <summary>
		/// Reference into ListServiceAuthorizationException. The list key carries the same name as
		/// this column, ServiceAuthorizationExceptionUid.
		/// </summary>
		virtual public System.Guid ServiceAuthorizationExceptionUid
		{
			get
			{				
				return GetRowValue<System.Guid>("ServiceAuthorizationExceptionUid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ServiceAuthorizationExceptionUid", value);			
			}
		}

		/// <summary>
		/// Reference into ListSpecialProgramReason. The local column name and the list key are both
		/// SpecialProgramReasonUid.
		/// </summary>
		virtual public System.Guid SpecialProgramReasonUid
		{
			get
			{				
				return GetRowValue<System.Guid>("SpecialProgramReasonUid");				
			}
			set
			{				
				SetRowValue<System.Guid>("SpecialProgramReasonUid", value);			
			}
		}

		/// <summary>
		/// Kept as text, so leading characters such as zeros survive a round trip. Through
		/// SetProperty an Int32 of 13 becomes "13", so a code that needs a leading zero must
		/// already be a string when it is passed in.
		/// </summary>
		virtual public System.String TypeOfBill
		{
			get
			{				
				return GetRowValue<System.String>("TypeOfBill");				
			}
			set
			{				
				SetRowValue<System.String>("TypeOfBill", value);			
			}
		}

		/// <summary>
		/// Value codes come in twelve numbered slots. Each slot pairs a code list reference (Uid)
		/// with an Amount, and the Amount has a nullable companion.
		/// </summary>
		virtual public System.Guid ValueCode1Uid
		{
			// Code reference for value code slot 1. The ValueCode1 and ValueCode1Preferred
			// properties resolve it through ListValueCode by the ValueCodeUid key. The amount for
			// the slot sits in the separate ValueCode1Amount column.
			get
			{				
				return GetRowValue<System.Guid>("ValueCode1Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ValueCode1Uid", value);			
			}
		}

		/// <summary>
		/// The plain getter assumes the column holds a value. Use ValueCode1AmountNull when the
		/// column may be empty.
		/// </summary>
		virtual public System.Decimal ValueCode1Amount
		{
			get
			{				
				return GetRowValue<System.Decimal>("ValueCode1Amount");				
			}
			// The parameter is a plain Decimal, so this setter has no way to ask for an empty
			// column. To clear the amount, use ValueCode1AmountNull or SetProperty with null.
			set
			{				
				SetRowValue<System.Decimal>("ValueCode1Amount", value);			
			}
		}
		/// <summary>
		/// Returns null when the column is DBNull, otherwise the stored amount. Assigning null
		/// writes DBNull instead of zero, so "no amount" and "amount 0" stay distinct.
		/// </summary>
		public virtual System.Nullable<System.Decimal> ValueCode1AmountNull
		{											
			// Casting null to Nullable<Decimal> gives both branches of the conditional one type.
			// The lambda, and the PerformUsingReadLock call around it, therefore return
			// Nullable<Decimal>. The non-null branch calls the ValueCode1Amount getter while the
			// read lock is still held.
			get
			{
				// The DBNull test and the read happen under one read lock, so the two see the same
				// column state.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode1Amount"] == DBNull.Value ? (System.Nullable<System.Decimal>) null : ValueCode1Amount);
			}
			// Example: assigning 0m stores 0 through ValueCode1Amount, and reading back gives 0.
			// Assigning null stores DBNull, reading back gives null, and
			// IsDBNullValue("ValueCode1Amount") then returns true.
			set
			{
				// Runs under the write lock. A non-null value is delegated to ValueCode1Amount, so
				// both paths share one setter.
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ValueCode1Amount"] = System.DBNull.Value; else ValueCode1Amount = value.Value; });
			}
		}		

		/// <summary>
		/// Slot 2 repeats slot 1. The code reference and the amount are separate columns, so a slot
		/// can carry an amount with no code or a code with no amount. Nothing in this class pairs
		/// the two or validates them against each other.
		/// </summary>
		virtual public System.Guid ValueCode2Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ValueCode2Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ValueCode2Uid", value);			
			}
		}

		/// <summary>
		/// GetProperty("ValueCode2Amount") returns this value boxed as Decimal. Unboxing it as
		/// double throws InvalidCastException, so generic callers should cast to decimal or
		/// decimal?.
		/// </summary>
		virtual public System.Decimal ValueCode2Amount
		{
			get
			{				
				return GetRowValue<System.Decimal>("ValueCode2Amount");				
			}
			set
			{				
				SetRowValue<System.Decimal>("ValueCode2Amount", value);			
			}
		}
		/// <summary>
		/// Same pattern as ValueCode1AmountNull: null maps to DBNull both ways.
		/// </summary>
		public virtual System.Nullable<System.Decimal> ValueCode2AmountNull
		{											
			// Reading through this property never calls the ValueCode2Amount getter on an empty
			// column, because the typed getter runs only in the non-null branch.
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode2Amount"] == DBNull.Value ? (System.Nullable<System.Decimal>) null : ValueCode2Amount);
			}
			set
			{
				// A non-null value such as 12.5m goes through the ValueCode2Amount setter and so
				// through SetRowValue. Null instead writes DBNull straight into Row, without
				// SetRowValue.
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ValueCode2Amount"] = System.DBNull.Value; else ValueCode2Amount = value.Value; });
			}
		}		

		virtual public System.Guid ValueCode3Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ValueCode3Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ValueCode3Uid", value);			
			}
		}

		/// <summary>
		/// The amount is a Decimal with no range check in this class. A negative amount such as
		/// -50m, or any scale, is passed to SetRowValue as given.
		/// </summary>
		virtual public System.Decimal ValueCode3Amount
		{
			get
			{				
				return GetRowValue<System.Decimal>("ValueCode3Amount");				
			}
			set
			{				
				SetRowValue<System.Decimal>("ValueCode3Amount", value);			
			}
		}
		/// <summary>
		/// Same pattern as ValueCode1AmountNull: null maps to DBNull both ways.
		/// </summary>
		public virtual System.Nullable<System.Decimal> ValueCode3AmountNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode3Amount"] == DBNull.Value ? (System.Nullable<System.Decimal>) null : ValueCode3Amount);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ValueCode3Amount"] = System.DBNull.Value; else ValueCode3Amount = value.Value; });
			}
		}		

		/// <summary>
		/// Writing this Guid directly has the same column effect as assigning the ValueCode4
		/// property, whose setter copies the list row's ValueCodeUid into this same column.
		/// </summary>
		virtual public System.Guid ValueCode4Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ValueCode4Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ValueCode4Uid", value);			
			}
		}

		virtual public System.Decimal ValueCode4Amount
		{
			get
			{				
				return GetRowValue<System.Decimal>("ValueCode4Amount");				
			}
			set
			{				
				SetRowValue<System.Decimal>("ValueCode4Amount", value);			
			}
		}
		/// <summary>
		/// Same pattern as ValueCode1AmountNull: null maps to DBNull both ways.
		/// </summary>
		public virtual System.Nullable<System.Decimal> ValueCode4AmountNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode4Amount"] == DBNull.Value ? (System.Nullable<System.Decimal>) null : ValueCode4Amount);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ValueCode4Amount"] = System.DBNull.Value; else ValueCode4Amount = value.Value; });
			}
		}		

		virtual public System.Guid ValueCode5Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ValueCode5Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ValueCode5Uid", value);			
			}
		}

		/// <summary>
		/// Through SetProperty, Convert.ChangeType turns an Int32 of 40 into 40m before it reaches
		/// this setter, and a double of 19.99 into 19.99m.
		/// </summary>
		virtual public System.Decimal ValueCode5Amount
		{
			get
			{				
				return GetRowValue<System.Decimal>("ValueCode5Amount");				
			}
			set
			{				
				SetRowValue<System.Decimal>("ValueCode5Amount", value);			
			}
		}
		/// <summary>
		/// Same pattern as ValueCode1AmountNull: null maps to DBNull both ways.
		/// </summary>
		public virtual System.Nullable<System.Decimal> ValueCode5AmountNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode5Amount"] == DBNull.Value ? (System.Nullable<System.Decimal>) null : ValueCode5Amount);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ValueCode5Amount"] = System.DBNull.Value; else ValueCode5Amount = value.Value; });
			}
		}		

		/// <summary>
		/// GetProperty returns this Guid exactly as the typed getter yields it. It checks neither
		/// ValueCode6Amount nor any other column of the slot.
		/// </summary>
		virtual public System.Guid ValueCode6Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ValueCode6Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ValueCode6Uid", value);			
			}
		}

		virtual public System.Decimal ValueCode6Amount
		{
			get
			{				
				return GetRowValue<System.Decimal>("ValueCode6Amount");				
			}
			set
			{				
				SetRowValue<System.Decimal>("ValueCode6Amount", value);			
			}
		}
		/// <summary>
		/// Same pattern as ValueCode1AmountNull: null maps to DBNull both ways.
		/// </summary>
		public virtual System.Nullable<System.Decimal> ValueCode6AmountNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode6Amount"] == DBNull.Value ? (System.Nullable<System.Decimal>) null : ValueCode6Amount);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ValueCode6Amount"] = System.DBNull.Value; else ValueCode6Amount = value.Value; });
			}
		}		

		virtual public System.Guid ValueCode7Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ValueCode7Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ValueCode7Uid", value);			
			}
		}

		/// <summary>
		/// GetProperty calls this getter only after its own DBNull test. Anywhere else, how an
		/// empty column reads is left entirely to GetRowValue.
		/// </summary>
		virtual public System.Decimal ValueCode7Amount
		{
			get
			{				
				return GetRowValue<System.Decimal>("ValueCode7Amount");				
			}
			set
			{				
				SetRowValue<System.Decimal>("ValueCode7Amount", value);			
			}
		}
		/// <summary>
		/// Same pattern as ValueCode1AmountNull: null maps to DBNull both ways.
		/// </summary>
		public virtual System.Nullable<System.Decimal> ValueCode7AmountNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode7Amount"] == DBNull.Value ? (System.Nullable<System.Decimal>) null : ValueCode7Amount);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ValueCode7Amount"] = System.DBNull.Value; else ValueCode7Amount = value.Value; });
			}
		}		

		virtual public System.Guid ValueCode8Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ValueCode8Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ValueCode8Uid", value);			
			}
		}

		virtual public System.Decimal ValueCode8Amount
		{
			get
			{				
				return GetRowValue<System.Decimal>("ValueCode8Amount");				
			}
			set
			{				
				SetRowValue<System.Decimal>("ValueCode8Amount", value);			
			}
		}
		/// <summary>
		/// Same pattern as ValueCode1AmountNull: null maps to DBNull both ways.
		/// </summary>
		public virtual System.Nullable<System.Decimal> ValueCode8AmountNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode8Amount"] == DBNull.Value ? (System.Nullable<System.Decimal>) null : ValueCode8Amount);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ValueCode8Amount"] = System.DBNull.Value; else ValueCode8Amount = value.Value; });
			}
		}		

		virtual public System.Guid ValueCode9Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ValueCode9Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ValueCode9Uid", value);			
			}
		}

		virtual public System.Decimal ValueCode9Amount
		{
			get
			{				
				return GetRowValue<System.Decimal>("ValueCode9Amount");				
			}
			set
			{				
				SetRowValue<System.Decimal>("ValueCode9Amount", value);			
			}
		}
		/// <summary>
		/// Same pattern as ValueCode1AmountNull: null maps to DBNull both ways.
		/// </summary>
		public virtual System.Nullable<System.Decimal> ValueCode9AmountNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode9Amount"] == DBNull.Value ? (System.Nullable<System.Decimal>) null : ValueCode9Amount);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ValueCode9Amount"] = System.DBNull.Value; else ValueCode9Amount = value.Value; });
			}
		}		

		/// <summary>
		/// Slots 10 to 12 keep the same three-member layout as the first nine: a Uid, an Amount,
		/// and the nullable AmountNull companion.
		/// </summary>
		virtual public System.Guid ValueCode10Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ValueCode10Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ValueCode10Uid", value);			
			}
		}

		virtual public System.Decimal ValueCode10Amount
		{
			get
			{				
				return GetRowValue<System.Decimal>("ValueCode10Amount");				
			}
			set
			{				
				SetRowValue<System.Decimal>("ValueCode10Amount", value);			
			}
		}
		/// <summary>
		/// Same pattern as ValueCode1AmountNull: null maps to DBNull both ways.
		/// </summary>
		public virtual System.Nullable<System.Decimal> ValueCode10AmountNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode10Amount"] == DBNull.Value ? (System.Nullable<System.Decimal>) null : ValueCode10Amount);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ValueCode10Amount"] = System.DBNull.Value; else ValueCode10Amount = value.Value; });
			}
		}		

		virtual public System.Guid ValueCode11Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ValueCode11Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ValueCode11Uid", value);			
			}
		}

		virtual public System.Decimal ValueCode11Amount
		{
			get
			{				
				return GetRowValue<System.Decimal>("ValueCode11Amount");				
			}
			set
			{				
				SetRowValue<System.Decimal>("ValueCode11Amount", value);			
			}
		}
		/// <summary>
		/// Same pattern as ValueCode1AmountNull: null maps to DBNull both ways.
		/// </summary>
		public virtual System.Nullable<System.Decimal> ValueCode11AmountNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode11Amount"] == DBNull.Value ? (System.Nullable<System.Decimal>) null : ValueCode11Amount);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ValueCode11Amount"] = System.DBNull.Value; else ValueCode11Amount = value.Value; });
			}
		}		

		/// <summary>
		/// Slot 12 is the last value code slot. IsDBNullValue, GetProperty and SetProperty each
		/// list its Uid and Amount columns explicitly, so a thirteenth slot would need new cases in
		/// all three.
		/// </summary>
		virtual public System.Guid ValueCode12Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ValueCode12Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ValueCode12Uid", value);			
			}
		}

		virtual public System.Decimal ValueCode12Amount
		{
			get
			{				
				return GetRowValue<System.Decimal>("ValueCode12Amount");				
			}
			set
			{				
				SetRowValue<System.Decimal>("ValueCode12Amount", value);			
			}
		}
		/// <summary>
		/// Same pattern as ValueCode1AmountNull: null maps to DBNull both ways.
		/// </summary>
		public virtual System.Nullable<System.Decimal> ValueCode12AmountNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode12Amount"] == DBNull.Value ? (System.Nullable<System.Decimal>) null : ValueCode12Amount);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ValueCode12Amount"] = System.DBNull.Value; else ValueCode12Amount = value.Value; });
			}
		}		

		/// <summary>
		/// Seven condition code slots hold only a code list reference. They have no amount and no
		/// date.
		/// </summary>
		virtual public System.Guid ConditionCode1Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ConditionCode1Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ConditionCode1Uid", value);			
			}
		}

		/// <summary>
		/// Slots 2 to 7 repeat slot 1. Each Uid is read by its own ConditionCodeN property pair and
		/// resolved through ListConditionCode by ConditionCodeUid.
		/// </summary>
		virtual public System.Guid ConditionCode2Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ConditionCode2Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ConditionCode2Uid", value);			
			}
		}

		virtual public System.Guid ConditionCode3Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ConditionCode3Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ConditionCode3Uid", value);			
			}
		}

		virtual public System.Guid ConditionCode4Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ConditionCode4Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ConditionCode4Uid", value);			
			}
		}

		virtual public System.Guid ConditionCode5Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ConditionCode5Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ConditionCode5Uid", value);			
			}
		}

		virtual public System.Guid ConditionCode6Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ConditionCode6Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ConditionCode6Uid", value);			
			}
		}

		/// <summary>
		/// Through SetProperty, null for this or any other condition code slot becomes Guid.Empty.
		/// For these Guid columns, SetProperty itself never writes DBNull directly.
		/// </summary>
		virtual public System.Guid ConditionCode7Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("ConditionCode7Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("ConditionCode7Uid", value);			
			}
		}

		/// <summary>
		/// Eight occurrence code slots pair a code reference with a single date.
		/// </summary>
		virtual public System.Guid OccurrenceCode1Uid
		{
			// Reference into ListOccurrenceCode for occurrence slot 1. The occurrence date lives
			// in OccurrenceCode1Date, and this column places no constraint on it.
			get
			{				
				return GetRowValue<System.Guid>("OccurrenceCode1Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OccurrenceCode1Uid", value);			
			}
		}

		/// <summary>
		/// Returns the NeoDate that GetRowValue builds. GetProperty calls this getter only after
		/// checking the column for DBNull, and returns null instead when it is empty.
		/// </summary>
		virtual public Neo.Core.NeoDate OccurrenceCode1Date
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode1Date");				
			}
			set
			{				
				// Only the DateTime inside the NeoDate is stored. Clearing the column to DBNull
				// goes through SetProperty with null, not through this setter.
				SetRowValue<Neo.Core.NeoDate>("OccurrenceCode1Date", value.DateTime);			
			}
		}

		virtual public System.Guid OccurrenceCode2Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("OccurrenceCode2Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OccurrenceCode2Uid", value);			
			}
		}

		/// <summary>
		/// Every date setter in this class passes value.DateTime to SetRowValue. This class
		/// therefore forwards any time of day the NeoDate carries unchanged.
		/// </summary>
		virtual public Neo.Core.NeoDate OccurrenceCode2Date
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode2Date");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OccurrenceCode2Date", value.DateTime);			
			}
		}

		virtual public System.Guid OccurrenceCode3Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("OccurrenceCode3Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OccurrenceCode3Uid", value);			
			}
		}

		virtual public Neo.Core.NeoDate OccurrenceCode3Date
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode3Date");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OccurrenceCode3Date", value.DateTime);			
			}
		}

		virtual public System.Guid OccurrenceCode4Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("OccurrenceCode4Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OccurrenceCode4Uid", value);			
			}
		}

		virtual public Neo.Core.NeoDate OccurrenceCode4Date
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode4Date");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OccurrenceCode4Date", value.DateTime);			
			}
		}

		virtual public System.Guid OccurrenceCode5Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("OccurrenceCode5Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OccurrenceCode5Uid", value);			
			}
		}

		virtual public Neo.Core.NeoDate OccurrenceCode5Date
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode5Date");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OccurrenceCode5Date", value.DateTime);			
			}
		}

		virtual public System.Guid OccurrenceCode6Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("OccurrenceCode6Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OccurrenceCode6Uid", value);			
			}
		}

		virtual public Neo.Core.NeoDate OccurrenceCode6Date
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode6Date");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OccurrenceCode6Date", value.DateTime);			
			}
		}

		virtual public System.Guid OccurrenceCode7Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("OccurrenceCode7Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OccurrenceCode7Uid", value);			
			}
		}

		virtual public Neo.Core.NeoDate OccurrenceCode7Date
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode7Date");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OccurrenceCode7Date", value.DateTime);			
			}
		}

		virtual public System.Guid OccurrenceCode8Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("OccurrenceCode8Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OccurrenceCode8Uid", value);			
			}
		}

		/// <summary>
		/// Slot 8 is the last occurrence code slot. GetProperty, SetProperty and IsDBNullValue each
		/// list its Uid and its Date as separate names.
		/// </summary>
		virtual public Neo.Core.NeoDate OccurrenceCode8Date
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode8Date");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OccurrenceCode8Date", value.DateTime);			
			}
		}

		/// <summary>
		/// Two occurrence span slots pair a code reference with a from date and a to date. Nothing
		/// here checks that the from date is on or before the to date.
		/// </summary>
		virtual public System.Guid OccurrenceCodeSpan1Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("OccurrenceCodeSpan1Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OccurrenceCodeSpan1Uid", value);			
			}
		}

		/// <summary>
		/// From-date of span 1. Example: a from-date on the 10th and a to-date on the 3rd are both
		/// stored as given, because each column is written on its own.
		/// </summary>
		virtual public Neo.Core.NeoDate OccurrenceCodeSpan1FrDate
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCodeSpan1FrDate");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OccurrenceCodeSpan1FrDate", value.DateTime);			
			}
		}

		/// <summary>
		/// Clearing one end of a span through SetProperty leaves the other end in place, since each
		/// date column has its own null branch there.
		/// </summary>
		virtual public Neo.Core.NeoDate OccurrenceCodeSpan1ToDate
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCodeSpan1ToDate");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OccurrenceCodeSpan1ToDate", value.DateTime);			
			}
		}

		virtual public System.Guid OccurrenceCodeSpan2Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("OccurrenceCodeSpan2Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OccurrenceCodeSpan2Uid", value);			
			}
		}

		virtual public Neo.Core.NeoDate OccurrenceCodeSpan2FrDate
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCodeSpan2FrDate");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OccurrenceCodeSpan2FrDate", value.DateTime);			
			}
		}

		virtual public Neo.Core.NeoDate OccurrenceCodeSpan2ToDate
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCodeSpan2ToDate");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OccurrenceCodeSpan2ToDate", value.DateTime);			
			}
		}

		/// <summary>
		/// Admission time wraps the stored DateTime in a PrmDateTime.
		/// </summary>
		virtual public cyviRix.Framework.Types.PrmDateTime AdmissionTime
		{
			// Every read wraps the DateTime from GetRowValue in a new PrmDateTime. This getter has
			// no DBNull branch of its own; GetProperty returns null for an empty column before it
			// gets this far.
			get
			{				
				return new cyviRix.Framework.Types.PrmDateTime( GetRowValue<System.DateTime>("AdmissionTime") );				
			}
			set
			{				
				// Both null and PrmDateTime.Min are stored as DBNull. The minimum value therefore
				// acts as "not set" and is never written as a real time.
				SetRowValue<cyviRix.Framework.Types.PrmDateTime>("AdmissionTime", value == null || value == cyviRix.Framework.Types.PrmDateTime.Min ? System.DBNull.Value : Convert.ChangeType(value, typeof(System.DateTime)) );			
			}
		}

		/// <summary>
		/// Admission and discharge times are independent columns. Nothing here requires the
		/// discharge time to follow the admission time.
		/// </summary>
		virtual public cyviRix.Framework.Types.PrmDateTime DischargeTime
		{
			get
			{				
				return new cyviRix.Framework.Types.PrmDateTime( GetRowValue<System.DateTime>("DischargeTime") );				
			}
			set
			{				
				// Same rule as AdmissionTime: null or PrmDateTime.Min clears the column.
				SetRowValue<cyviRix.Framework.Types.PrmDateTime>("DischargeTime", value == null || value == cyviRix.Framework.Types.PrmDateTime.Min ? System.DBNull.Value : Convert.ChangeType(value, typeof(System.DateTime)) );			
			}
		}

		/// <summary>
		/// Reference into ListAdmissionType, keyed by AdmissionTypeUid on both sides.
		/// </summary>
		virtual public System.Guid AdmissionTypeUid
		{
			get
			{				
				return GetRowValue<System.Guid>("AdmissionTypeUid");				
			}
			set
			{				
				SetRowValue<System.Guid>("AdmissionTypeUid", value);			
			}
		}

		/// <summary>
		/// Reference into ListAdmissionSource. The column name and the list key name are the same,
		/// AdmissionSourceUid.
		/// </summary>
		virtual public System.Guid AdmissionSourceUid
		{
			get
			{				
				return GetRowValue<System.Guid>("AdmissionSourceUid");				
			}
			set
			{				
				SetRowValue<System.Guid>("AdmissionSourceUid", value);			
			}
		}

		/// <summary>
		/// Reference into ListPatientStatusUB, read by PatientStatusUB and by
		/// PatientStatusUBPreferred.
		/// </summary>
		virtual public System.Guid PatientStatusUBUid
		{
			get
			{				
				return GetRowValue<System.Guid>("PatientStatusUBUid");				
			}
			set
			{				
				SetRowValue<System.Guid>("PatientStatusUBUid", value);			
			}
		}

		/// <summary>
		/// The four day counts are Int32 columns. Each has a nullable companion so that an empty
		/// count can be told apart from zero. No range check is applied, so negative counts are
		/// accepted.
		/// </summary>
		virtual public System.Int32 CoverageDays
		{
			// CoverageDaysNull calls this plain getter in its non-null branch, and GetProperty
			// calls it after its DBNull test. Neither of them reaches it on an empty column.
			get
			{				
				return GetRowValue<System.Int32>("CoverageDays");				
			}
			set
			{				
				SetRowValue<System.Int32>("CoverageDays", value);			
			}
		}
		/// <summary>
		/// Returns null when the column is DBNull. Assigning null clears the column instead of
		/// writing 0.
		/// </summary>
		public virtual System.Nullable<System.Int32> CoverageDaysNull
		{											
			// Example: an empty column reads as null, while a stored 0 reads as 0. The plain
			// CoverageDays getter is reached only in the second case.
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["CoverageDays"] == DBNull.Value ? (System.Nullable<System.Int32>) null : CoverageDays);
			}
			set
			{
				// A non-null value such as 14 goes through the CoverageDays setter, so writing a
				// count by either route ends in SetRowValue. Only null writes the row directly.
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["CoverageDays"] = System.DBNull.Value; else CoverageDays = value.Value; });
			}
		}		

		virtual public System.Int32 NonCoveredDays
		{
			get
			{				
				return GetRowValue<System.Int32>("NonCoveredDays");				
			}
			set
			{				
				SetRowValue<System.Int32>("NonCoveredDays", value);			
			}
		}
		/// <summary>
		/// Same null-to-DBNull mapping as CoverageDaysNull.
		/// </summary>
		public virtual System.Nullable<System.Int32> NonCoveredDaysNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["NonCoveredDays"] == DBNull.Value ? (System.Nullable<System.Int32>) null : NonCoveredDays);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["NonCoveredDays"] = System.DBNull.Value; else NonCoveredDays = value.Value; });
			}
		}		

		virtual public System.Int32 CoInsuranceDays
		{
			get
			{				
				return GetRowValue<System.Int32>("CoInsuranceDays");				
			}
			set
			{				
				SetRowValue<System.Int32>("CoInsuranceDays", value);			
			}
		}
		/// <summary>
		/// Same null-to-DBNull mapping as CoverageDaysNull.
		/// </summary>
		public virtual System.Nullable<System.Int32> CoInsuranceDaysNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["CoInsuranceDays"] == DBNull.Value ? (System.Nullable<System.Int32>) null : CoInsuranceDays);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["CoInsuranceDays"] = System.DBNull.Value; else CoInsuranceDays = value.Value; });
			}
		}		

		/// <summary>
		/// Like the other counts, stored as given. No relation between this count, CoverageDays and
		/// the other day counts is computed or enforced here.
		/// </summary>
		virtual public System.Int32 LifetimeReserveDays
		{
			get
			{				
				return GetRowValue<System.Int32>("LifetimeReserveDays");				
			}
			set
			{				
				SetRowValue<System.Int32>("LifetimeReserveDays", value);			
			}
		}
		/// <summary>
		/// Same null-to-DBNull mapping as CoverageDaysNull.
		/// </summary>
		public virtual System.Nullable<System.Int32> LifetimeReserveDaysNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["LifetimeReserveDays"] == DBNull.Value ? (System.Nullable<System.Int32>) null : LifetimeReserveDays);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["LifetimeReserveDays"] = System.DBNull.Value; else LifetimeReserveDays = value.Value; });
			}
		}		

		/// <summary>
		/// The admitting diagnosis is kept in three separate text columns, named Code9, Code10 and
		/// Description, plus a concept id column. The setters do not keep these columns consistent
		/// with each other.
		/// </summary>
		virtual public System.String AdmittingDiagnosisCode9
		{
			// Code9 and Code10 are separate text columns. Writing one neither clears nor updates
			// the other, so both can hold codes at the same time.
			get
			{				
				return GetRowValue<System.String>("AdmittingDiagnosisCode9");				
			}
			set
			{				
				SetRowValue<System.String>("AdmittingDiagnosisCode9", value);			
			}
		}

		virtual public System.String AdmittingDiagnosisCode10
		{
			get
			{				
				return GetRowValue<System.String>("AdmittingDiagnosisCode10");				
			}
			set
			{				
				SetRowValue<System.String>("AdmittingDiagnosisCode10", value);			
			}
		}

		virtual public System.String AdmittingDiagnosisCodeDescription
		{
			get
			{				
				return GetRowValue<System.String>("AdmittingDiagnosisCodeDescription");				
			}
			set
			{				
				SetRowValue<System.String>("AdmittingDiagnosisCodeDescription", value);			
			}
		}

		/// <summary>
		/// Through SetProperty, an Int32 of 42 widens to 42L, and a string is parsed by Convert
		/// using the current culture before it reaches this setter.
		/// </summary>
		virtual public System.Int64 AdmittingDiagnosisSnomedCTConceptId
		{
			get
			{				
				return GetRowValue<System.Int64>("AdmittingDiagnosisSnomedCTConceptId");				
			}
			set
			{				
				SetRowValue<System.Int64>("AdmittingDiagnosisSnomedCTConceptId", value);			
			}
		}
		/// <summary>
		/// Returns null when the concept id column is DBNull. Assigning null clears it, so "no id"
		/// and id 0 stay distinct.
		/// </summary>
		public virtual System.Nullable<System.Int64> AdmittingDiagnosisSnomedCTConceptIdNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["AdmittingDiagnosisSnomedCTConceptId"] == DBNull.Value ? (System.Nullable<System.Int64>) null : AdmittingDiagnosisSnomedCTConceptId);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["AdmittingDiagnosisSnomedCTConceptId"] = System.DBNull.Value; else AdmittingDiagnosisSnomedCTConceptId = value.Value; });
			}
		}		

		/// <summary>
		/// The external injury fields use the same layout as the admitting diagnosis: Code9,
		/// Code10, Description and a concept id.
		/// </summary>
		virtual public System.String ExternalInjuryCode9
		{
			get
			{				
				return GetRowValue<System.String>("ExternalInjuryCode9");				
			}
			set
			{				
				SetRowValue<System.String>("ExternalInjuryCode9", value);			
			}
		}

		virtual public System.String ExternalInjuryCode10
		{
			get
			{				
				return GetRowValue<System.String>("ExternalInjuryCode10");				
			}
			set
			{				
				SetRowValue<System.String>("ExternalInjuryCode10", value);			
			}
		}

		virtual public System.String ExternalInjuryCodeDescription
		{
			get
			{				
				return GetRowValue<System.String>("ExternalInjuryCodeDescription");				
			}
			set
			{				
				SetRowValue<System.String>("ExternalInjuryCodeDescription", value);			
			}
		}

		/// <summary>
		/// Stored independently of the two external injury codes and their description. GetProperty
		/// returns it boxed as Int64, or null when the column is DBNull.
		/// </summary>
		virtual public System.Int64 ExternalInjurySnomedCTConceptId
		{
			get
			{				
				return GetRowValue<System.Int64>("ExternalInjurySnomedCTConceptId");				
			}
			set
			{				
				SetRowValue<System.Int64>("ExternalInjurySnomedCTConceptId", value);			
			}
		}
		/// <summary>
		/// Same null-to-DBNull mapping as AdmittingDiagnosisSnomedCTConceptIdNull.
		/// </summary>
		public virtual System.Nullable<System.Int64> ExternalInjurySnomedCTConceptIdNull
		{											
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ExternalInjurySnomedCTConceptId"] == DBNull.Value ? (System.Nullable<System.Int64>) null : ExternalInjurySnomedCTConceptId);
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (value == null) Row["ExternalInjurySnomedCTConceptId"] = System.DBNull.Value; else ExternalInjurySnomedCTConceptId = value.Value; });
			}
		}		

		/// <summary>
		/// Free text with no relation. GetProperty returns null when it is DBNull, and SetProperty
		/// with null writes DBNull directly under the write lock.
		/// </summary>
		virtual public System.String CarePlanOversight
		{
			get
			{				
				return GetRowValue<System.String>("CarePlanOversight");				
			}
			set
			{				
				SetRowValue<System.String>("CarePlanOversight", value);			
			}
		}

		/// <summary>
		/// When APGProcedure is assigned, this column receives the ListProcedure row's
		/// ProcedureUid. APGProcedure and APGProcedurePreferred read it back.
		/// </summary>
		virtual public System.Guid APGProcedureUid
		{
			get
			{				
				return GetRowValue<System.Guid>("APGProcedureUid");				
			}
			set
			{				
				SetRowValue<System.Guid>("APGProcedureUid", value);			
			}
		}

		/// <summary>
		/// The DRG procedure reference has its own column. Assigning DRGProcedure writes here and
		/// leaves APGProcedureUid unchanged.
		/// </summary>
		virtual public System.Guid DRGProcedureUid
		{
			get
			{				
				return GetRowValue<System.Guid>("DRGProcedureUid");				
			}
			set
			{				
				SetRowValue<System.Guid>("DRGProcedureUid", value);			
			}
		}

		/// <summary>
		/// Four "other procedure" slots pair a procedure list reference with a date.
		/// </summary>
		virtual public System.Guid OtherProcedure1Uid
		{
			// Reference for procedure slot 1. Its date is in OtherProcedure1Date, which can be set
			// or cleared without touching this column.
			get
			{				
				return GetRowValue<System.Guid>("OtherProcedure1Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OtherProcedure1Uid", value);			
			}
		}

		virtual public Neo.Core.NeoDate OtherProcedure1Date
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OtherProcedure1Date");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OtherProcedure1Date", value.DateTime);			
			}
		}

		virtual public System.Guid OtherProcedure2Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("OtherProcedure2Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OtherProcedure2Uid", value);			
			}
		}

		virtual public Neo.Core.NeoDate OtherProcedure2Date
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OtherProcedure2Date");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OtherProcedure2Date", value.DateTime);			
			}
		}

		virtual public System.Guid OtherProcedure3Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("OtherProcedure3Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OtherProcedure3Uid", value);			
			}
		}

		virtual public Neo.Core.NeoDate OtherProcedure3Date
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OtherProcedure3Date");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OtherProcedure3Date", value.DateTime);			
			}
		}

		virtual public System.Guid OtherProcedure4Uid
		{
			get
			{				
				return GetRowValue<System.Guid>("OtherProcedure4Uid");				
			}
			set
			{				
				SetRowValue<System.Guid>("OtherProcedure4Uid", value);			
			}
		}

		virtual public Neo.Core.NeoDate OtherProcedure4Date
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("OtherProcedure4Date");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("OtherProcedure4Date", value.DateTime);			
			}
		}

		/// <summary>
		/// Three free-text authorization slots, with no relation and no link to
		/// ServiceAuthorizationNumber. SetProperty with null clears each one separately.
		/// </summary>
		virtual public System.String TreatmentAuthorization1
		{
			get
			{				
				return GetRowValue<System.String>("TreatmentAuthorization1");				
			}
			set
			{				
				SetRowValue<System.String>("TreatmentAuthorization1", value);			
			}
		}

		virtual public System.String TreatmentAuthorization2
		{
			get
			{				
				return GetRowValue<System.String>("TreatmentAuthorization2");				
			}
			set
			{				
				SetRowValue<System.String>("TreatmentAuthorization2", value);			
			}
		}

		virtual public System.String TreatmentAuthorization3
		{
			get
			{				
				return GetRowValue<System.String>("TreatmentAuthorization3");				
			}
			set
			{				
				SetRowValue<System.String>("TreatmentAuthorization3", value);			
			}
		}

		/// <summary>
		/// Covered period bounds are stored as separate dates. Nothing here orders or validates
		/// them.
		/// </summary>
		virtual public Neo.Core.NeoDate CoveredPeriodFrDate
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("CoveredPeriodFrDate");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("CoveredPeriodFrDate", value.DateTime);			
			}
		}

		virtual public Neo.Core.NeoDate CoveredPeriodToDate
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("CoveredPeriodToDate");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("CoveredPeriodToDate", value.DateTime);			
			}
		}

		/// <summary>
		/// A standalone date, with no relation and no tie to the provider columns or to
		/// RelinquishedDate.
		/// </summary>
		virtual public Neo.Core.NeoDate AssumedDate
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("AssumedDate");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("AssumedDate", value.DateTime);			
			}
		}

		/// <summary>
		/// Independent of AssumedDate. A relinquished date earlier than the assumed date is stored
		/// as given.
		/// </summary>
		virtual public Neo.Core.NeoDate RelinquishedDate
		{
			get
			{				
				return GetRowValue<Neo.Core.NeoDate>("RelinquishedDate");				
			}
			set
			{				
				SetRowValue<Neo.Core.NeoDate>("RelinquishedDate", value.DateTime);			
			}
		}

		/// <summary>
		/// The value is stored in UTC and returned in local time. DateTime.MinValue is the
		/// exception: it passes through unconverted both ways, so converting it cannot shift it
		/// below the minimum or move it away from the sentinel.
		/// </summary>
		virtual public System.DateTime LastModifiedDate
		{
			get
			{
                // The true argument matches the one the setter passes for this column.
                System.DateTime d=GetRowValue<System.DateTime>("LastModifiedDate", true);

                // Example: a stored value of 12:00 UTC is read back as 14:00 on a UTC+2 machine,
                // while MinValue is read back as MinValue.
                if (d == System.DateTime.MinValue)
                {
                    return d;
                }
                else
                {
                    // ToLocalTime treats a value of kind Utc or Unspecified as UTC and returns a
                    // value of kind Local. A value already of kind Local comes back unchanged.
                    return d.ToLocalTime();
                }
			}
			set
			{
                // Convert.ChangeType accepts any IConvertible value that converts to DateTime.
                // Other values throw.
                System.DateTime d = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));

                // Only a non-minimum value is converted to UTC. A Local or Unspecified kind is
                // treated as local time by ToUniversalTime.
                SetRowValue<System.DateTime>("LastModifiedDate", d == System.DateTime.MinValue ? d : d.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Set only by callers. The constructor stamps LastModifiedDate on new rows but leaves this
		/// column untouched.
		/// </summary>
		virtual public System.Guid LastModifiedByUid
		{
			get
			{				
				return GetRowValue<System.Guid>("LastModifiedByUid");				
			}
			set
			{				
				SetRowValue<System.Guid>("LastModifiedByUid", value);			
			}
		}


		#endregion
		#region Object Properties
		
		/// <summary>
		/// Resolves the attending provider from AttendingProviderUid. Returns null only when the
		/// column is DBNull. An empty Guid still goes to GetRelatedObject.
		/// </summary>
		virtual public Provider AttendingProvider
		{
			get
			{				
				// Only the key read happens under the read lock. Resolving the object happens
				// after the lock is released.
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["AttendingProviderUid"]);
				if( objectUid != System.DBNull.Value )
				{
					// The first argument names the related type, Provider, not the relation name
					// AttendingProvider. The cast throws InvalidCastException if GetRelatedObject
					// hands back an object of any other type.
					return (Provider) GetRelatedObject( "Provider", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Writes the related provider's PersonUid into AttendingProviderUid. Providers are
				// keyed by PersonUid, not by a provider-specific key.
				SetRelatedObject( value, "AttendingProviderUid", "PersonUid" );			
			}
		}


		/// <summary>
		/// Same key as AttendingProvider, but loaded with ReturnPreferredVersion, and the whole
		/// lookup runs inside the read lock. The setter is the same as the plain property's.
		/// </summary>
		virtual public Provider AttendingProviderPreferred
		{
			get
			{				
				// GetObjectFromTable<Provider> already returns a Provider, so unlike the plain
				// getter no cast is needed. The raw column value is passed as the key.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["AttendingProviderUid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<Provider>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				// Assigning through the Preferred property has the same effect as assigning
				// AttendingProvider: it writes AttendingProviderUid and nothing else in this
				// class.
				SetRelatedObject( value, "AttendingProviderUid", "PersonUid" );			
			}
		}

		
		/// <summary>
		/// Code list references follow one pattern. The plain getter returns null on DBNull and
		/// resolves through GetRelatedObject. The Preferred getter asks the context for the
		/// preferred version. Both setters copy the list row's key column into the local Uid
		/// column.
		/// </summary>
		virtual public ListAdmissionSource AdmissionSource
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["AdmissionSourceUid"]);
				if( objectUid != System.DBNull.Value )
				{
					// GetRelatedObject receives the type name ListAdmissionSource and the raw
					// column value. The relation name AdmissionSource, registered in the
					// constructor, is not passed here.
					return (ListAdmissionSource) GetRelatedObject( "ListAdmissionSource", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Both column arguments are AdmissionSourceUid because the local column and the
				// list row's key share one name. For providers, by contrast, the two names differ.
				SetRelatedObject( value, "AdmissionSourceUid", "AdmissionSourceUid" );			
			}
		}


		virtual public ListAdmissionSource AdmissionSourcePreferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["AdmissionSourceUid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListAdmissionSource>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "AdmissionSourceUid", "AdmissionSourceUid" );			
			}
		}

		
		virtual public ListAdmissionType AdmissionType
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["AdmissionTypeUid"]);
				if( objectUid != System.DBNull.Value )
				{
					// The cast to ListAdmissionType assumes GetRelatedObject resolved that type
					// from the key in AdmissionTypeUid.
					return (ListAdmissionType) GetRelatedObject( "ListAdmissionType", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "AdmissionTypeUid", "AdmissionTypeUid" );			
			}
		}


		virtual public ListAdmissionType AdmissionTypePreferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["AdmissionTypeUid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListAdmissionType>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "AdmissionTypeUid", "AdmissionTypeUid" );			
			}
		}

		
		/// <summary>
		/// The APG and DRG procedures and the four other procedures all point at ListProcedure
		/// through its ProcedureUid key.
		/// </summary>
		virtual public ListProcedure APGProcedure
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["APGProcedureUid"]);
				if( objectUid != System.DBNull.Value )
				{
					// The type name ListProcedure is shared with DRGProcedure and the
					// OtherProcedure properties. The only difference between them is the Uid
					// column read just above.
					return (ListProcedure) GetRelatedObject( "ListProcedure", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Copies the ListProcedure row's ProcedureUid into APGProcedureUid.
				// DRGProcedureUid and the OtherProcedure columns keep their values.
				SetRelatedObject( value, "APGProcedureUid", "ProcedureUid" );			
			}
		}


		virtual public ListProcedure APGProcedurePreferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["APGProcedureUid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListProcedure>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "APGProcedureUid", "ProcedureUid" );			
			}
		}

		
		/// <summary>
		/// The seven condition code properties all resolve against ListConditionCode. They differ
		/// only in the local column they read.
		/// </summary>
		virtual public ListConditionCode ConditionCode1
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ConditionCode1Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListConditionCode) GetRelatedObject( "ListConditionCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Copies the list row's ConditionCodeUid into ConditionCode1Uid. The other slots
				// keep their values, so nothing stops the same code from appearing in two slots.
				SetRelatedObject( value, "ConditionCode1Uid", "ConditionCodeUid" );			
			}
		}


		virtual public ListConditionCode ConditionCode1Preferred
		{
			get
			{				
				// Asks the context for the preferred version of the same key that ConditionCode1
				// resolves through GetRelatedObject. Both properties read ConditionCode1Uid.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ConditionCode1Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListConditionCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ConditionCode1Uid", "ConditionCodeUid" );			
			}
		}

		
		virtual public ListConditionCode ConditionCode2
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ConditionCode2Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListConditionCode) GetRelatedObject( "ListConditionCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ConditionCode2Uid", "ConditionCodeUid" );			
			}
		}


		virtual public ListConditionCode ConditionCode2Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ConditionCode2Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListConditionCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ConditionCode2Uid", "ConditionCodeUid" );			
			}
		}

		
		virtual public ListConditionCode ConditionCode3
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ConditionCode3Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListConditionCode) GetRelatedObject( "ListConditionCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ConditionCode3Uid", "ConditionCodeUid" );			
			}
		}


		virtual public ListConditionCode ConditionCode3Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ConditionCode3Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListConditionCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ConditionCode3Uid", "ConditionCodeUid" );			
			}
		}

		
		virtual public ListConditionCode ConditionCode4
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ConditionCode4Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListConditionCode) GetRelatedObject( "ListConditionCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ConditionCode4Uid", "ConditionCodeUid" );			
			}
		}


		virtual public ListConditionCode ConditionCode4Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ConditionCode4Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListConditionCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ConditionCode4Uid", "ConditionCodeUid" );			
			}
		}

		
		virtual public ListConditionCode ConditionCode5
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ConditionCode5Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListConditionCode) GetRelatedObject( "ListConditionCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ConditionCode5Uid", "ConditionCodeUid" );			
			}
		}


		virtual public ListConditionCode ConditionCode5Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ConditionCode5Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListConditionCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ConditionCode5Uid", "ConditionCodeUid" );			
			}
		}

		
		virtual public ListConditionCode ConditionCode6
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ConditionCode6Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListConditionCode) GetRelatedObject( "ListConditionCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ConditionCode6Uid", "ConditionCodeUid" );			
			}
		}


		virtual public ListConditionCode ConditionCode6Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ConditionCode6Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListConditionCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ConditionCode6Uid", "ConditionCodeUid" );			
			}
		}

		
		virtual public ListConditionCode ConditionCode7
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ConditionCode7Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListConditionCode) GetRelatedObject( "ListConditionCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				// The last condition code slot. Its getters and setters differ from slot 1 only in
				// the column name, ConditionCode7Uid.
				SetRelatedObject( value, "ConditionCode7Uid", "ConditionCodeUid" );			
			}
		}


		virtual public ListConditionCode ConditionCode7Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ConditionCode7Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListConditionCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ConditionCode7Uid", "ConditionCodeUid" );			
			}
		}

		
		virtual public ListProcedure DRGProcedure
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["DRGProcedureUid"]);
				if( objectUid != System.DBNull.Value )
				{
					// Resolves through the same ListProcedure type as APGProcedure, but from
					// DRGProcedureUid, so the two can point at different procedures.
					return (ListProcedure) GetRelatedObject( "ListProcedure", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "DRGProcedureUid", "ProcedureUid" );			
			}
		}


		virtual public ListProcedure DRGProcedurePreferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["DRGProcedureUid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListProcedure>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "DRGProcedureUid", "ProcedureUid" );			
			}
		}

		
		/// <summary>
		/// The occurrence codes and both spans resolve against the same ListOccurrenceCode table,
		/// through OccurrenceCodeUid.
		/// </summary>
		virtual public ListOccurrenceCode OccurrenceCode1
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OccurrenceCode1Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					// Resolves only the code of the slot. The occurrence date stays in the
					// OccurrenceCode1Date column and is not part of the returned object.
					return (ListOccurrenceCode) GetRelatedObject( "ListOccurrenceCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Copies OccurrenceCodeUid from the list row into OccurrenceCode1Uid.
				// OccurrenceCode1Date is not changed.
				SetRelatedObject( value, "OccurrenceCode1Uid", "OccurrenceCodeUid" );			
			}
		}


		virtual public ListOccurrenceCode OccurrenceCode1Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OccurrenceCode1Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListOccurrenceCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode1Uid", "OccurrenceCodeUid" );			
			}
		}

		
		virtual public ListOccurrenceCode OccurrenceCode2
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OccurrenceCode2Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListOccurrenceCode) GetRelatedObject( "ListOccurrenceCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode2Uid", "OccurrenceCodeUid" );			
			}
		}


		virtual public ListOccurrenceCode OccurrenceCode2Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OccurrenceCode2Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListOccurrenceCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode2Uid", "OccurrenceCodeUid" );			
			}
		}

		
		virtual public ListOccurrenceCode OccurrenceCode3
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OccurrenceCode3Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListOccurrenceCode) GetRelatedObject( "ListOccurrenceCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode3Uid", "OccurrenceCodeUid" );			
			}
		}


		virtual public ListOccurrenceCode OccurrenceCode3Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OccurrenceCode3Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListOccurrenceCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode3Uid", "OccurrenceCodeUid" );			
			}
		}

		
		virtual public ListOccurrenceCode OccurrenceCode4
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OccurrenceCode4Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListOccurrenceCode) GetRelatedObject( "ListOccurrenceCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode4Uid", "OccurrenceCodeUid" );			
			}
		}


		virtual public ListOccurrenceCode OccurrenceCode4Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OccurrenceCode4Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListOccurrenceCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode4Uid", "OccurrenceCodeUid" );			
			}
		}

		
		virtual public ListOccurrenceCode OccurrenceCode5
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OccurrenceCode5Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListOccurrenceCode) GetRelatedObject( "ListOccurrenceCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode5Uid", "OccurrenceCodeUid" );			
			}
		}


		virtual public ListOccurrenceCode OccurrenceCode5Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OccurrenceCode5Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListOccurrenceCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode5Uid", "OccurrenceCodeUid" );			
			}
		}

		
		virtual public ListOccurrenceCode OccurrenceCode6
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OccurrenceCode6Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListOccurrenceCode) GetRelatedObject( "ListOccurrenceCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode6Uid", "OccurrenceCodeUid" );			
			}
		}


		virtual public ListOccurrenceCode OccurrenceCode6Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OccurrenceCode6Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListOccurrenceCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode6Uid", "OccurrenceCodeUid" );			
			}
		}

		
		virtual public ListOccurrenceCode OccurrenceCode7
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OccurrenceCode7Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListOccurrenceCode) GetRelatedObject( "ListOccurrenceCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode7Uid", "OccurrenceCodeUid" );			
			}
		}


		virtual public ListOccurrenceCode OccurrenceCode7Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OccurrenceCode7Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListOccurrenceCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode7Uid", "OccurrenceCodeUid" );			
			}
		}

		
		virtual public ListOccurrenceCode OccurrenceCode8
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OccurrenceCode8Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListOccurrenceCode) GetRelatedObject( "ListOccurrenceCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				// The last plain occurrence slot. The spans that follow reuse the same list type
				// and key name.
				SetRelatedObject( value, "OccurrenceCode8Uid", "OccurrenceCodeUid" );			
			}
		}


		virtual public ListOccurrenceCode OccurrenceCode8Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OccurrenceCode8Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListOccurrenceCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCode8Uid", "OccurrenceCodeUid" );			
			}
		}

		
		virtual public ListOccurrenceCode OccurrenceCodeSpan1
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OccurrenceCodeSpan1Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					// Resolves the same table as the plain occurrence codes. The span's dates stay
					// in OccurrenceCodeSpan1FrDate and OccurrenceCodeSpan1ToDate.
					return (ListOccurrenceCode) GetRelatedObject( "ListOccurrenceCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Only OccurrenceCodeSpan1Uid changes. The from and to dates of the span keep
				// whatever they held before.
				SetRelatedObject( value, "OccurrenceCodeSpan1Uid", "OccurrenceCodeUid" );			
			}
		}


		virtual public ListOccurrenceCode OccurrenceCodeSpan1Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OccurrenceCodeSpan1Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListOccurrenceCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCodeSpan1Uid", "OccurrenceCodeUid" );			
			}
		}

		
		virtual public ListOccurrenceCode OccurrenceCodeSpan2
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OccurrenceCodeSpan2Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListOccurrenceCode) GetRelatedObject( "ListOccurrenceCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCodeSpan2Uid", "OccurrenceCodeUid" );			
			}
		}


		virtual public ListOccurrenceCode OccurrenceCodeSpan2Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OccurrenceCodeSpan2Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListOccurrenceCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OccurrenceCodeSpan2Uid", "OccurrenceCodeUid" );			
			}
		}

		
		virtual public ListProcedure OtherProcedure1
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OtherProcedure1Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					// Procedure slot 1 resolves through ListProcedure from OtherProcedure1Uid.
					// OtherProcedure1Date is not consulted.
					return (ListProcedure) GetRelatedObject( "ListProcedure", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Copies ProcedureUid into OtherProcedure1Uid and leaves the slot's date column as
				// it was.
				SetRelatedObject( value, "OtherProcedure1Uid", "ProcedureUid" );			
			}
		}


		virtual public ListProcedure OtherProcedure1Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OtherProcedure1Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListProcedure>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OtherProcedure1Uid", "ProcedureUid" );			
			}
		}

		
		virtual public ListProcedure OtherProcedure2
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OtherProcedure2Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListProcedure) GetRelatedObject( "ListProcedure", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "OtherProcedure2Uid", "ProcedureUid" );			
			}
		}


		virtual public ListProcedure OtherProcedure2Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OtherProcedure2Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListProcedure>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OtherProcedure2Uid", "ProcedureUid" );			
			}
		}

		
		virtual public ListProcedure OtherProcedure3
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OtherProcedure3Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListProcedure) GetRelatedObject( "ListProcedure", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "OtherProcedure3Uid", "ProcedureUid" );			
			}
		}


		virtual public ListProcedure OtherProcedure3Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OtherProcedure3Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListProcedure>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OtherProcedure3Uid", "ProcedureUid" );			
			}
		}

		
		virtual public ListProcedure OtherProcedure4
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OtherProcedure4Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListProcedure) GetRelatedObject( "ListProcedure", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "OtherProcedure4Uid", "ProcedureUid" );			
			}
		}


		virtual public ListProcedure OtherProcedure4Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OtherProcedure4Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListProcedure>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OtherProcedure4Uid", "ProcedureUid" );			
			}
		}

		
		virtual public ListPatientStatusUB PatientStatusUB
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["PatientStatusUBUid"]);
				if( objectUid != System.DBNull.Value )
				{
					// The cast assumes GetRelatedObject resolved a ListPatientStatusUB from the
					// key in PatientStatusUBUid.
					return (ListPatientStatusUB) GetRelatedObject( "ListPatientStatusUB", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "PatientStatusUBUid", "PatientStatusUBUid" );			
			}
		}


		virtual public ListPatientStatusUB PatientStatusUBPreferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["PatientStatusUBUid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListPatientStatusUB>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "PatientStatusUBUid", "PatientStatusUBUid" );			
			}
		}

		
		virtual public ListServiceAuthorizationException ServiceAuthorizationException
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ServiceAuthorizationExceptionUid"]);
				if( objectUid != System.DBNull.Value )
				{
					// Resolves only the exception code. The free-text ServiceAuthorizationNumber
					// is read through its own column property.
					return (ListServiceAuthorizationException) GetRelatedObject( "ListServiceAuthorizationException", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ServiceAuthorizationExceptionUid", "ServiceAuthorizationExceptionUid" );			
			}
		}


		virtual public ListServiceAuthorizationException ServiceAuthorizationExceptionPreferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ServiceAuthorizationExceptionUid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListServiceAuthorizationException>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ServiceAuthorizationExceptionUid", "ServiceAuthorizationExceptionUid" );			
			}
		}

		
		virtual public ListSpecialProgramReason SpecialProgramReason
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["SpecialProgramReasonUid"]);
				if( objectUid != System.DBNull.Value )
				{
					// The cast assumes a ListSpecialProgramReason came back for the key in
					// SpecialProgramReasonUid.
					return (ListSpecialProgramReason) GetRelatedObject( "ListSpecialProgramReason", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "SpecialProgramReasonUid", "SpecialProgramReasonUid" );			
			}
		}


		virtual public ListSpecialProgramReason SpecialProgramReasonPreferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["SpecialProgramReasonUid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListSpecialProgramReason>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "SpecialProgramReasonUid", "SpecialProgramReasonUid" );			
			}
		}

		
		/// <summary>
		/// Value code object properties are declared in the order 1, 10, 11, 12, 2 and so on,
		/// matching the relation registration. Each one reads its own ValueCodeNUid column.
		/// </summary>
		virtual public ListValueCode ValueCode1
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode1Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					// Returns only the ListValueCode row. The slot's amount is read separately,
					// through ValueCode1Amount or ValueCode1AmountNull.
					return (ListValueCode) GetRelatedObject( "ListValueCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Only ValueCode1Uid changes. The amount already in ValueCode1Amount stays, so
				// replacing the code keeps the old amount.
				SetRelatedObject( value, "ValueCode1Uid", "ValueCodeUid" );			
			}
		}


		virtual public ListValueCode ValueCode1Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ValueCode1Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListValueCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ValueCode1Uid", "ValueCodeUid" );			
			}
		}

		
		virtual public ListValueCode ValueCode10
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode10Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					// Slot 10 reads ValueCode10Uid. Its place right after slot 1 follows the
					// string order of the names and has no effect on the lookup.
					return (ListValueCode) GetRelatedObject( "ListValueCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ValueCode10Uid", "ValueCodeUid" );			
			}
		}


		virtual public ListValueCode ValueCode10Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ValueCode10Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListValueCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ValueCode10Uid", "ValueCodeUid" );			
			}
		}

		
		virtual public ListValueCode ValueCode11
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode11Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListValueCode) GetRelatedObject( "ListValueCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ValueCode11Uid", "ValueCodeUid" );			
			}
		}


		virtual public ListValueCode ValueCode11Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ValueCode11Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListValueCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ValueCode11Uid", "ValueCodeUid" );			
			}
		}

		
		virtual public ListValueCode ValueCode12
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode12Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListValueCode) GetRelatedObject( "ListValueCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ValueCode12Uid", "ValueCodeUid" );			
			}
		}


		virtual public ListValueCode ValueCode12Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ValueCode12Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListValueCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ValueCode12Uid", "ValueCodeUid" );			
			}
		}

		
		virtual public ListValueCode ValueCode2
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode2Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListValueCode) GetRelatedObject( "ListValueCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ValueCode2Uid", "ValueCodeUid" );			
			}
		}


		virtual public ListValueCode ValueCode2Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ValueCode2Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListValueCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ValueCode2Uid", "ValueCodeUid" );			
			}
		}

		
		virtual public ListValueCode ValueCode3
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode3Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListValueCode) GetRelatedObject( "ListValueCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ValueCode3Uid", "ValueCodeUid" );			
			}
		}


		virtual public ListValueCode ValueCode3Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ValueCode3Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListValueCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ValueCode3Uid", "ValueCodeUid" );			
			}
		}

		
		virtual public ListValueCode ValueCode4
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode4Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListValueCode) GetRelatedObject( "ListValueCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ValueCode4Uid", "ValueCodeUid" );			
			}
		}


		virtual public ListValueCode ValueCode4Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ValueCode4Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListValueCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ValueCode4Uid", "ValueCodeUid" );			
			}
		}

		
		virtual public ListValueCode ValueCode5
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode5Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListValueCode) GetRelatedObject( "ListValueCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ValueCode5Uid", "ValueCodeUid" );			
			}
		}


		virtual public ListValueCode ValueCode5Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ValueCode5Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListValueCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ValueCode5Uid", "ValueCodeUid" );			
			}
		}

		
		virtual public ListValueCode ValueCode6
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode6Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListValueCode) GetRelatedObject( "ListValueCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ValueCode6Uid", "ValueCodeUid" );			
			}
		}


		virtual public ListValueCode ValueCode6Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ValueCode6Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListValueCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ValueCode6Uid", "ValueCodeUid" );			
			}
		}

		
		virtual public ListValueCode ValueCode7
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode7Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListValueCode) GetRelatedObject( "ListValueCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ValueCode7Uid", "ValueCodeUid" );			
			}
		}


		virtual public ListValueCode ValueCode7Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ValueCode7Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListValueCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ValueCode7Uid", "ValueCodeUid" );			
			}
		}

		
		virtual public ListValueCode ValueCode8
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode8Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					return (ListValueCode) GetRelatedObject( "ListValueCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ValueCode8Uid", "ValueCodeUid" );			
			}
		}


		virtual public ListValueCode ValueCode8Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ValueCode8Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListValueCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ValueCode8Uid", "ValueCodeUid" );			
			}
		}

		
		virtual public ListValueCode ValueCode9
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ValueCode9Uid"]);
				if( objectUid != System.DBNull.Value )
				{
					// Slot 9 closes the value code properties, which run in the same string order
					// as the relation registrations.
					return (ListValueCode) GetRelatedObject( "ListValueCode", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "ValueCode9Uid", "ValueCodeUid" );			
			}
		}


		virtual public ListValueCode ValueCode9Preferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["ValueCode9Uid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<ListValueCode>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "ValueCode9Uid", "ValueCodeUid" );			
			}
		}

		
		/// <summary>
		/// Keyed by PersonUid, like the other provider links.
		/// </summary>
		virtual public Provider OperatingProvider
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["OperatingProviderUid"]);
				if( objectUid != System.DBNull.Value )
				{
					// The operating provider resolves through the Provider type, exactly as the
					// attending and supervising providers do, each from its own Uid column.
					return (Provider) GetRelatedObject( "Provider", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Writes the provider's PersonUid into OperatingProviderUid. The attending and
				// supervising columns are left as they are.
				SetRelatedObject( value, "OperatingProviderUid", "PersonUid" );			
			}
		}


		virtual public Provider OperatingProviderPreferred
		{
			get
			{				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["OperatingProviderUid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<Provider>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "OperatingProviderUid", "PersonUid" );			
			}
		}

		
		/// <summary>
		/// Resolves the parent Superbill. Deleting the parent cascades to this row through the
		/// relation registered in the constructor.
		/// </summary>
		virtual public Superbill Superbill
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["SuperbillUid"]);
				if( objectUid != System.DBNull.Value )
				{
					// Requests type Superbill with the parent key. A row whose SuperbillUid is
					// DBNull, which IsComplete reports as incomplete, returns null here.
					return (Superbill) GetRelatedObject( "Superbill", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Assigning a parent writes into SuperbillUid, the one column that IsComplete
				// tests.
				SetRelatedObject( value, "SuperbillUid", "SuperbillUid" );			
			}
		}


		virtual public Superbill SuperbillPreferred
		{
			get
			{				
				// Asks the context for the preferred version of the parent under the read lock.
				// Its setter is identical to the plain Superbill setter.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["SuperbillUid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<Superbill>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "SuperbillUid", "SuperbillUid" );			
			}
		}

		
		/// <summary>
		/// Keyed by PersonUid, like the other provider links.
		/// </summary>
		virtual public Provider SupervisingProvider
		{
			get
			{				
				var objectUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["SupervisingProviderUid"]);
				if( objectUid != System.DBNull.Value )
				{
					// The supervising provider resolves through Provider, the same type as the
					// other provider links, from SupervisingProviderUid.
					return (Provider) GetRelatedObject( "Provider", objectUid );				
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject( value, "SupervisingProviderUid", "PersonUid" );			
			}
		}


		virtual public Provider SupervisingProviderPreferred
		{
			get
			{				
				// Preferred lookup for the supervising provider. Like the other Preferred getters,
				// the DBNull test and the lookup run inside one read lock.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var objectUid = Row["SupervisingProviderUid"]; if( objectUid != System.DBNull.Value ) { return Context.GetObjectFromTable<Provider>(objectUid, Neo.Core.ObjectContext.LoadRules.Preferred); }  else { return null; } });
			}
			set
			{
				SetRelatedObject( value, "SupervisingProviderUid", "PersonUid" );			
			}
		}

						

		#endregion	
		#region Property Access

		/// <summary>
		/// Reports whether a named column holds DBNull, under one read lock. Only the listed column
		/// names are checked. Any other name, including a relation name, returns false rather than
		/// falling back to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				// The switch on the name is case-sensitive. For example, "superbilluid" falls
				// through to default and returns false even though the SuperbillUid column exists.
				switch (propName)
				{
					// Each column property of this class has a case here. Relation names such as
					// AttendingProvider, and nullable companions such as CoverageDaysNull, have
					// none.
					case "SuperbillUid":
					case "OperatingProviderUid":
					case "SupervisingProviderUid":
					case "AttendingProviderUid":
					case "ServiceAuthorizationNumber":
					case "ServiceAuthorizationExceptionUid":
					case "SpecialProgramReasonUid":
					case "TypeOfBill":
					case "ValueCode1Uid":
					case "ValueCode1Amount":
					case "ValueCode2Uid":
					case "ValueCode2Amount":
					case "ValueCode3Uid":
					case "ValueCode3Amount":
					case "ValueCode4Uid":
					case "ValueCode4Amount":
					case "ValueCode5Uid":
					case "ValueCode5Amount":
					case "ValueCode6Uid":
					case "ValueCode6Amount":
					case "ValueCode7Uid":
					case "ValueCode7Amount":
					case "ValueCode8Uid":
					case "ValueCode8Amount":
					case "ValueCode9Uid":
					case "ValueCode9Amount":
					case "ValueCode10Uid":
					case "ValueCode10Amount":
					case "ValueCode11Uid":
					case "ValueCode11Amount":
					case "ValueCode12Uid":
					case "ValueCode12Amount":
					case "ConditionCode1Uid":
					case "ConditionCode2Uid":
					case "ConditionCode3Uid":
					case "ConditionCode4Uid":
					case "ConditionCode5Uid":
					case "ConditionCode6Uid":
					case "ConditionCode7Uid":
					case "OccurrenceCode1Uid":
					case "OccurrenceCode1Date":
					case "OccurrenceCode2Uid":
					case "OccurrenceCode2Date":
					case "OccurrenceCode3Uid":
					case "OccurrenceCode3Date":
					case "OccurrenceCode4Uid":
					case "OccurrenceCode4Date":
					case "OccurrenceCode5Uid":
					case "OccurrenceCode5Date":
					case "OccurrenceCode6Uid":
					case "OccurrenceCode6Date":
					case "OccurrenceCode7Uid":
					case "OccurrenceCode7Date":
					case "OccurrenceCode8Uid":
					case "OccurrenceCode8Date":
					case "OccurrenceCodeSpan1Uid":
					case "OccurrenceCodeSpan1FrDate":
					case "OccurrenceCodeSpan1ToDate":
					case "OccurrenceCodeSpan2Uid":
					case "OccurrenceCodeSpan2FrDate":
					case "OccurrenceCodeSpan2ToDate":
					case "AdmissionTime":
					case "DischargeTime":
					case "AdmissionTypeUid":
					case "AdmissionSourceUid":
					case "PatientStatusUBUid":
					case "CoverageDays":
					case "NonCoveredDays":
					case "CoInsuranceDays":
					case "LifetimeReserveDays":
					case "AdmittingDiagnosisCode9":
					case "AdmittingDiagnosisCode10":
					case "AdmittingDiagnosisCodeDescription":
					case "AdmittingDiagnosisSnomedCTConceptId":
					case "ExternalInjuryCode9":
					case "ExternalInjuryCode10":
					case "ExternalInjuryCodeDescription":
					case "ExternalInjurySnomedCTConceptId":
					case "CarePlanOversight":
					case "APGProcedureUid":
					case "DRGProcedureUid":
					case "OtherProcedure1Uid":
					case "OtherProcedure1Date":
					case "OtherProcedure2Uid":
					case "OtherProcedure2Date":
					case "OtherProcedure3Uid":
					case "OtherProcedure3Date":
					case "OtherProcedure4Uid":
					case "OtherProcedure4Date":
					case "TreatmentAuthorization1":
					case "TreatmentAuthorization2":
					case "TreatmentAuthorization3":
					case "CoveredPeriodFrDate":
					case "CoveredPeriodToDate":
					case "AssumedDate":
					case "RelinquishedDate":
					case "LastModifiedDate":
					case "LastModifiedByUid":
						// The name is used directly as the row column index, so each listed name
						// must equal a real column name.
						return Row[propName] == System.DBNull.Value;
					// Relation names such as "Superbill" end up here and return false. To ask
					// whether a relation is set, test its Uid column instead, for example
					// IsDBNullValue("SuperbillUid").
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// The row counts as complete as soon as it has a parent Superbill key. No other column is
		/// required. The check reads the row without taking the lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Example: a new row carrying only the LastModifiedDate stamped by the constructor
				// stays incomplete until SuperbillUid is written, for example by assigning the
				// Superbill property.
				return Row["SuperbillUid"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Generic read by name. Guid key columns are returned as stored, without a DBNull test.
		/// Nullable scalar, text and date columns return null when empty. Relation names return the
		/// resolved object, or null. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// A Guid comes back boxed as Guid, and this branch has no null result of its own.
				// Callers that must detect an empty column should use IsDBNullValue.
				case "SuperbillUid":
					return SuperbillUid;
				case "OperatingProviderUid":
					return OperatingProviderUid;
				case "SupervisingProviderUid":
					return SupervisingProviderUid;
				case "AttendingProviderUid":
					return AttendingProviderUid;
				case "ServiceAuthorizationNumber":
					// The DBNull test comes before the typed getter, so an empty column yields
					// null instead of going through GetRowValue.
					if (Row["ServiceAuthorizationNumber"] == System.DBNull.Value) return null;
					return ServiceAuthorizationNumber;
				case "ServiceAuthorizationExceptionUid":
					return ServiceAuthorizationExceptionUid;
				case "SpecialProgramReasonUid":
					return SpecialProgramReasonUid;
				case "TypeOfBill":
					// An empty string is not DBNull, so it passes this test and is read through
					// the typed TypeOfBill getter.
					if (Row["TypeOfBill"] == System.DBNull.Value) return null;
					return TypeOfBill;
				case "ValueCode1Uid":
					return ValueCode1Uid;
				case "ValueCode1Amount":
					// The DBNull test reads Row directly, outside PerformUsingReadLock, and the
					// getter then reads the column a second time. ValueCode1AmountNull runs both
					// steps inside one read lock instead.
					if (Row["ValueCode1Amount"] == System.DBNull.Value) return null;
					// A stored amount comes back boxed as Decimal, for example 250.75m, so callers
					// unbox it with (decimal).
					return ValueCode1Amount;
				case "ValueCode2Uid":
					return ValueCode2Uid;
				case "ValueCode2Amount":
					if (Row["ValueCode2Amount"] == System.DBNull.Value) return null;
					return ValueCode2Amount;
				case "ValueCode3Uid":
					return ValueCode3Uid;
				case "ValueCode3Amount":
					if (Row["ValueCode3Amount"] == System.DBNull.Value) return null;
					return ValueCode3Amount;
				case "ValueCode4Uid":
					return ValueCode4Uid;
				case "ValueCode4Amount":
					if (Row["ValueCode4Amount"] == System.DBNull.Value) return null;
					return ValueCode4Amount;
				case "ValueCode5Uid":
					return ValueCode5Uid;
				case "ValueCode5Amount":
					if (Row["ValueCode5Amount"] == System.DBNull.Value) return null;
					return ValueCode5Amount;
				case "ValueCode6Uid":
					return ValueCode6Uid;
				case "ValueCode6Amount":
					if (Row["ValueCode6Amount"] == System.DBNull.Value) return null;
					return ValueCode6Amount;
				case "ValueCode7Uid":
					return ValueCode7Uid;
				case "ValueCode7Amount":
					if (Row["ValueCode7Amount"] == System.DBNull.Value) return null;
					return ValueCode7Amount;
				case "ValueCode8Uid":
					return ValueCode8Uid;
				case "ValueCode8Amount":
					if (Row["ValueCode8Amount"] == System.DBNull.Value) return null;
					return ValueCode8Amount;
				case "ValueCode9Uid":
					return ValueCode9Uid;
				case "ValueCode9Amount":
					if (Row["ValueCode9Amount"] == System.DBNull.Value) return null;
					return ValueCode9Amount;
				case "ValueCode10Uid":
					return ValueCode10Uid;
				case "ValueCode10Amount":
					if (Row["ValueCode10Amount"] == System.DBNull.Value) return null;
					return ValueCode10Amount;
				case "ValueCode11Uid":
					return ValueCode11Uid;
				case "ValueCode11Amount":
					if (Row["ValueCode11Amount"] == System.DBNull.Value) return null;
					return ValueCode11Amount;
				case "ValueCode12Uid":
					return ValueCode12Uid;
				case "ValueCode12Amount":
					if (Row["ValueCode12Amount"] == System.DBNull.Value) return null;
					return ValueCode12Amount;
				case "ConditionCode1Uid":
					return ConditionCode1Uid;
				case "ConditionCode2Uid":
					return ConditionCode2Uid;
				case "ConditionCode3Uid":
					return ConditionCode3Uid;
				case "ConditionCode4Uid":
					return ConditionCode4Uid;
				case "ConditionCode5Uid":
					return ConditionCode5Uid;
				case "ConditionCode6Uid":
					return ConditionCode6Uid;
				case "ConditionCode7Uid":
					return ConditionCode7Uid;
				case "OccurrenceCode1Uid":
					return OccurrenceCode1Uid;
				case "OccurrenceCode1Date":
					if (Row["OccurrenceCode1Date"] == System.DBNull.Value) return null;
					// The date comes back as the NeoDate from the typed getter, not as a DateTime,
					// so callers cast the result to Neo.Core.NeoDate.
					return OccurrenceCode1Date;
				case "OccurrenceCode2Uid":
					return OccurrenceCode2Uid;
				case "OccurrenceCode2Date":
					if (Row["OccurrenceCode2Date"] == System.DBNull.Value) return null;
					return OccurrenceCode2Date;
				case "OccurrenceCode3Uid":
					return OccurrenceCode3Uid;
				case "OccurrenceCode3Date":
					if (Row["OccurrenceCode3Date"] == System.DBNull.Value) return null;
					return OccurrenceCode3Date;
				case "OccurrenceCode4Uid":
					return OccurrenceCode4Uid;
				case "OccurrenceCode4Date":
					if (Row["OccurrenceCode4Date"] == System.DBNull.Value) return null;
					return OccurrenceCode4Date;
				case "OccurrenceCode5Uid":
					return OccurrenceCode5Uid;
				case "OccurrenceCode5Date":
					if (Row["OccurrenceCode5Date"] == System.DBNull.Value) return null;
					return OccurrenceCode5Date;
				case "OccurrenceCode6Uid":
					return OccurrenceCode6Uid;
				case "OccurrenceCode6Date":
					if (Row["OccurrenceCode6Date"] == System.DBNull.Value) return null;
					return OccurrenceCode6Date;
				case "OccurrenceCode7Uid":
					return OccurrenceCode7Uid;
				case "OccurrenceCode7Date":
					if (Row["OccurrenceCode7Date"] == System.DBNull.Value) return null;
					return OccurrenceCode7Date;
				case "OccurrenceCode8Uid":
					return OccurrenceCode8Uid;
				case "OccurrenceCode8Date":
					if (Row["OccurrenceCode8Date"] == System.DBNull.Value) return null;
					return OccurrenceCode8Date;
				case "OccurrenceCodeSpan1Uid":
					return OccurrenceCodeSpan1Uid;
				case "OccurrenceCodeSpan1FrDate":
					if (Row["OccurrenceCodeSpan1FrDate"] == System.DBNull.Value) return null;
					return OccurrenceCodeSpan1FrDate;
				case "OccurrenceCodeSpan1ToDate":
					if (Row["OccurrenceCodeSpan1ToDate"] == System.DBNull.Value) return null;
					return OccurrenceCodeSpan1ToDate;
				case "OccurrenceCodeSpan2Uid":
					return OccurrenceCodeSpan2Uid;
				case "OccurrenceCodeSpan2FrDate":
					if (Row["OccurrenceCodeSpan2FrDate"] == System.DBNull.Value) return null;
					return OccurrenceCodeSpan2FrDate;
				case "OccurrenceCodeSpan2ToDate":
					if (Row["OccurrenceCodeSpan2ToDate"] == System.DBNull.Value) return null;
					return OccurrenceCodeSpan2ToDate;
				case "AdmissionTime":
					// An empty admission time returns null here, before the getter would wrap the
					// column in a PrmDateTime.
					if (Row["AdmissionTime"] == System.DBNull.Value) return null;
					// AdmissionTime and DischargeTime are boxed as PrmDateTime, not as DateTime.
					return AdmissionTime;
				case "DischargeTime":
					if (Row["DischargeTime"] == System.DBNull.Value) return null;
					return DischargeTime;
				case "AdmissionTypeUid":
					return AdmissionTypeUid;
				case "AdmissionSourceUid":
					return AdmissionSourceUid;
				case "PatientStatusUBUid":
					return PatientStatusUBUid;
				case "CoverageDays":
					if (Row["CoverageDays"] == System.DBNull.Value) return null;
					// Returns a boxed Int32, for example 3. Null and 0 stay distinct, matching
					// what CoverageDaysNull reports.
					return CoverageDays;
				case "NonCoveredDays":
					if (Row["NonCoveredDays"] == System.DBNull.Value) return null;
					return NonCoveredDays;
				case "CoInsuranceDays":
					if (Row["CoInsuranceDays"] == System.DBNull.Value) return null;
					return CoInsuranceDays;
				case "LifetimeReserveDays":
					if (Row["LifetimeReserveDays"] == System.DBNull.Value) return null;
					return LifetimeReserveDays;
				case "AdmittingDiagnosisCode9":
					if (Row["AdmittingDiagnosisCode9"] == System.DBNull.Value) return null;
					return AdmittingDiagnosisCode9;
				case "AdmittingDiagnosisCode10":
					if (Row["AdmittingDiagnosisCode10"] == System.DBNull.Value) return null;
					return AdmittingDiagnosisCode10;
				case "AdmittingDiagnosisCodeDescription":
					if (Row["AdmittingDiagnosisCodeDescription"] == System.DBNull.Value) return null;
					return AdmittingDiagnosisCodeDescription;
				case "AdmittingDiagnosisSnomedCTConceptId":
					if (Row["AdmittingDiagnosisSnomedCTConceptId"] == System.DBNull.Value) return null;
					// Returns a boxed Int64 or null. Unboxing it with (int) throws
					// InvalidCastException, so callers must use (long).
					return AdmittingDiagnosisSnomedCTConceptId;
				case "ExternalInjuryCode9":
					if (Row["ExternalInjuryCode9"] == System.DBNull.Value) return null;
					return ExternalInjuryCode9;
				case "ExternalInjuryCode10":
					if (Row["ExternalInjuryCode10"] == System.DBNull.Value) return null;
					return ExternalInjuryCode10;
				case "ExternalInjuryCodeDescription":
					if (Row["ExternalInjuryCodeDescription"] == System.DBNull.Value) return null;
					return ExternalInjuryCodeDescription;
				case "ExternalInjurySnomedCTConceptId":
					if (Row["ExternalInjurySnomedCTConceptId"] == System.DBNull.Value) return null;
					return ExternalInjurySnomedCTConceptId;
				case "CarePlanOversight":
					if (Row["CarePlanOversight"] == System.DBNull.Value) return null;
					return CarePlanOversight;
				case "APGProcedureUid":
					return APGProcedureUid;
				case "DRGProcedureUid":
					return DRGProcedureUid;
				case "OtherProcedure1Uid":
					return OtherProcedure1Uid;
				case "OtherProcedure1Date":
					if (Row["OtherProcedure1Date"] == System.DBNull.Value) return null;
					return OtherProcedure1Date;
				case "OtherProcedure2Uid":
					return OtherProcedure2Uid;
				case "OtherProcedure2Date":
					if (Row["OtherProcedure2Date"] == System.DBNull.Value) return null;
					return OtherProcedure2Date;
				case "OtherProcedure3Uid":
					return OtherProcedure3Uid;
				case "OtherProcedure3Date":
					if (Row["OtherProcedure3Date"] == System.DBNull.Value) return null;
					return OtherProcedure3Date;
				case "OtherProcedure4Uid":
					return OtherProcedure4Uid;
				case "OtherProcedure4Date":
					if (Row["OtherProcedure4Date"] == System.DBNull.Value) return null;
					return OtherProcedure4Date;
				case "TreatmentAuthorization1":
					if (Row["TreatmentAuthorization1"] == System.DBNull.Value) return null;
					return TreatmentAuthorization1;
				case "TreatmentAuthorization2":
					if (Row["TreatmentAuthorization2"] == System.DBNull.Value) return null;
					return TreatmentAuthorization2;
				case "TreatmentAuthorization3":
					if (Row["TreatmentAuthorization3"] == System.DBNull.Value) return null;
					return TreatmentAuthorization3;
				case "CoveredPeriodFrDate":
					if (Row["CoveredPeriodFrDate"] == System.DBNull.Value) return null;
					return CoveredPeriodFrDate;
				case "CoveredPeriodToDate":
					if (Row["CoveredPeriodToDate"] == System.DBNull.Value) return null;
					return CoveredPeriodToDate;
				case "AssumedDate":
					if (Row["AssumedDate"] == System.DBNull.Value) return null;
					return AssumedDate;
				case "RelinquishedDate":
					if (Row["RelinquishedDate"] == System.DBNull.Value) return null;
					return RelinquishedDate;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					// The value is returned in local time, through the LastModifiedDate getter.
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				// Relation names reach the plain getters, never the Preferred ones, so
				// GetProperty("AttendingProvider") always resolves through GetRelatedObject.
				case "AttendingProvider":
					return AttendingProvider;
				case "AdmissionSource":
					return AdmissionSource;
				case "AdmissionType":
					return AdmissionType;
				case "APGProcedure":
					return APGProcedure;
				case "ConditionCode1":
					return ConditionCode1;
				case "ConditionCode2":
					return ConditionCode2;
				case "ConditionCode3":
					return ConditionCode3;
				case "ConditionCode4":
					return ConditionCode4;
				case "ConditionCode5":
					return ConditionCode5;
				case "ConditionCode6":
					return ConditionCode6;
				case "ConditionCode7":
					return ConditionCode7;
				case "DRGProcedure":
					return DRGProcedure;
				case "OccurrenceCode1":
					return OccurrenceCode1;
				case "OccurrenceCode2":
					return OccurrenceCode2;
				case "OccurrenceCode3":
					return OccurrenceCode3;
				case "OccurrenceCode4":
					return OccurrenceCode4;
				case "OccurrenceCode5":
					return OccurrenceCode5;
				case "OccurrenceCode6":
					return OccurrenceCode6;
				case "OccurrenceCode7":
					return OccurrenceCode7;
				case "OccurrenceCode8":
					return OccurrenceCode8;
				case "OccurrenceCodeSpan1":
					return OccurrenceCodeSpan1;
				case "OccurrenceCodeSpan2":
					return OccurrenceCodeSpan2;
				case "OtherProcedure1":
					return OtherProcedure1;
				case "OtherProcedure2":
					return OtherProcedure2;
				case "OtherProcedure3":
					return OtherProcedure3;
				case "OtherProcedure4":
					return OtherProcedure4;
				case "PatientStatusUB":
					return PatientStatusUB;
				case "ServiceAuthorizationException":
					return ServiceAuthorizationException;
				case "SpecialProgramReason":
					return SpecialProgramReason;
				// Value code relations follow the same string order as the constructor's
				// registrations: 1, 10, 11, 12, then 2 to 9.
				case "ValueCode1":
					return ValueCode1;
				case "ValueCode10":
					return ValueCode10;
				case "ValueCode11":
					return ValueCode11;
				case "ValueCode12":
					return ValueCode12;
				case "ValueCode2":
					return ValueCode2;
				case "ValueCode3":
					return ValueCode3;
				case "ValueCode4":
					return ValueCode4;
				case "ValueCode5":
					return ValueCode5;
				case "ValueCode6":
					return ValueCode6;
				case "ValueCode7":
					return ValueCode7;
				case "ValueCode8":
					return ValueCode8;
				case "ValueCode9":
					return ValueCode9;
				case "OperatingProvider":
					return OperatingProvider;
				case "Superbill":
					// The this qualifier makes the property, not the Superbill type, the target of
					// the return.
					return this.Superbill;
				case "SupervisingProvider":
					return SupervisingProvider;
				default:
					// Names not handled here, such as inherited properties, are passed to the base
					// class.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Generic write by name. Null has two different meanings depending on the column. For Guid
		/// columns it becomes Guid.Empty, a value, and the column is never DBNull. For every other
		/// column it writes DBNull under the write lock.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// Each case converts the incoming object to the column's type and then calls the typed
			// property setter. Any checks in those setters, such as the PrmDateTime.Min rule or
			// the LastModifiedDate conversion to UTC, therefore still apply.
			switch (propName)
			{
				case "SuperbillUid":
					// Convert.ChangeType returns a value that is already a Guid unchanged. A
					// string or any other type throws, because Guid is not IConvertible.
					SuperbillUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OperatingProviderUid":
					// Null becomes Guid.Empty and is handed to the typed setter. Columns of other
					// types take a separate null branch that writes DBNull directly.
					OperatingProviderUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "SupervisingProviderUid":
					SupervisingProviderUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "AttendingProviderUid":
					AttendingProviderUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ServiceAuthorizationNumber":
					// The null branch clears the column directly under the write lock and returns
					// before any conversion is attempted.
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ServiceAuthorizationNumber"] = System.DBNull.Value; }); return; }
					// Non-string values are converted with Convert.ChangeType, which uses the
					// current culture for formatting.
					ServiceAuthorizationNumber = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "ServiceAuthorizationExceptionUid":
					ServiceAuthorizationExceptionUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "SpecialProgramReasonUid":
					SpecialProgramReasonUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "TypeOfBill":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["TypeOfBill"] = System.DBNull.Value; }); return; }
					// Convert.ChangeType formats other types as text, for example an Int32 of 13
					// as "13" and a decimal with the current culture's decimal separator.
					TypeOfBill = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "ValueCode1Uid":
					ValueCode1Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ValueCode1Amount":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ValueCode1Amount"] = System.DBNull.Value; }); return; }
					// Numbers and numeric strings are converted to Decimal. A value that cannot be
					// converted throws, and the row is left unchanged.
					ValueCode1Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					return;
				case "ValueCode2Uid":
					ValueCode2Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ValueCode2Amount":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ValueCode2Amount"] = System.DBNull.Value; }); return; }
					// Example: an Int32 of 40 becomes 40m and a double of 19.99 becomes 19.99m. A
					// string is parsed with the current culture, so "12.50" reads as twelve and a
					// half only where the period is the decimal separator.
					ValueCode2Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					return;
				case "ValueCode3Uid":
					ValueCode3Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ValueCode3Amount":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ValueCode3Amount"] = System.DBNull.Value; }); return; }
					ValueCode3Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					return;
				case "ValueCode4Uid":
					ValueCode4Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ValueCode4Amount":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ValueCode4Amount"] = System.DBNull.Value; }); return; }
					ValueCode4Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					return;
				case "ValueCode5Uid":
					ValueCode5Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ValueCode5Amount":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ValueCode5Amount"] = System.DBNull.Value; }); return; }
					ValueCode5Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					return;
				case "ValueCode6Uid":
					ValueCode6Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ValueCode6Amount":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ValueCode6Amount"] = System.DBNull.Value; }); return; }
					ValueCode6Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					return;
				case "ValueCode7Uid":
					ValueCode7Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ValueCode7Amount":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ValueCode7Amount"] = System.DBNull.Value; }); return; }
					ValueCode7Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					return;
				case "ValueCode8Uid":
					ValueCode8Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ValueCode8Amount":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ValueCode8Amount"] = System.DBNull.Value; }); return; }
					ValueCode8Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					return;
				case "ValueCode9Uid":
					ValueCode9Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ValueCode9Amount":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ValueCode9Amount"] = System.DBNull.Value; }); return; }
					ValueCode9Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					return;
				case "ValueCode10Uid":
					ValueCode10Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ValueCode10Amount":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ValueCode10Amount"] = System.DBNull.Value; }); return; }
					ValueCode10Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					return;
				case "ValueCode11Uid":
					ValueCode11Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ValueCode11Amount":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ValueCode11Amount"] = System.DBNull.Value; }); return; }
					ValueCode11Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					return;
				case "ValueCode12Uid":
					ValueCode12Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ValueCode12Amount":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ValueCode12Amount"] = System.DBNull.Value; }); return; }
					ValueCode12Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					return;
				case "ConditionCode1Uid":
					ConditionCode1Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ConditionCode2Uid":
					ConditionCode2Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ConditionCode3Uid":
					ConditionCode3Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ConditionCode4Uid":
					ConditionCode4Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ConditionCode5Uid":
					ConditionCode5Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ConditionCode6Uid":
					ConditionCode6Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ConditionCode7Uid":
					ConditionCode7Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OccurrenceCode1Uid":
					OccurrenceCode1Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OccurrenceCode1Date":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OccurrenceCode1Date"] = System.DBNull.Value; }); return; }
					// Date columns are rebuilt as NeoDate from the raw value, and that constructor
					// decides which inputs it accepts.
					OccurrenceCode1Date = new Neo.Core.NeoDate(value);
					return;
				case "OccurrenceCode2Uid":
					OccurrenceCode2Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OccurrenceCode2Date":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OccurrenceCode2Date"] = System.DBNull.Value; }); return; }
					// Like slot 1, the raw value is passed to the NeoDate constructor, and any
					// exception that constructor raises leaves the column unchanged.
					OccurrenceCode2Date = new Neo.Core.NeoDate(value);
					return;
				case "OccurrenceCode3Uid":
					OccurrenceCode3Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OccurrenceCode3Date":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OccurrenceCode3Date"] = System.DBNull.Value; }); return; }
					OccurrenceCode3Date = new Neo.Core.NeoDate(value);
					return;
				case "OccurrenceCode4Uid":
					OccurrenceCode4Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OccurrenceCode4Date":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OccurrenceCode4Date"] = System.DBNull.Value; }); return; }
					OccurrenceCode4Date = new Neo.Core.NeoDate(value);
					return;
				case "OccurrenceCode5Uid":
					OccurrenceCode5Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OccurrenceCode5Date":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OccurrenceCode5Date"] = System.DBNull.Value; }); return; }
					OccurrenceCode5Date = new Neo.Core.NeoDate(value);
					return;
				case "OccurrenceCode6Uid":
					OccurrenceCode6Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OccurrenceCode6Date":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OccurrenceCode6Date"] = System.DBNull.Value; }); return; }
					OccurrenceCode6Date = new Neo.Core.NeoDate(value);
					return;
				case "OccurrenceCode7Uid":
					OccurrenceCode7Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OccurrenceCode7Date":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OccurrenceCode7Date"] = System.DBNull.Value; }); return; }
					OccurrenceCode7Date = new Neo.Core.NeoDate(value);
					return;
				case "OccurrenceCode8Uid":
					OccurrenceCode8Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OccurrenceCode8Date":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OccurrenceCode8Date"] = System.DBNull.Value; }); return; }
					OccurrenceCode8Date = new Neo.Core.NeoDate(value);
					return;
				case "OccurrenceCodeSpan1Uid":
					OccurrenceCodeSpan1Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OccurrenceCodeSpan1FrDate":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OccurrenceCodeSpan1FrDate"] = System.DBNull.Value; }); return; }
					OccurrenceCodeSpan1FrDate = new Neo.Core.NeoDate(value);
					return;
				case "OccurrenceCodeSpan1ToDate":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OccurrenceCodeSpan1ToDate"] = System.DBNull.Value; }); return; }
					OccurrenceCodeSpan1ToDate = new Neo.Core.NeoDate(value);
					return;
				case "OccurrenceCodeSpan2Uid":
					OccurrenceCodeSpan2Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OccurrenceCodeSpan2FrDate":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OccurrenceCodeSpan2FrDate"] = System.DBNull.Value; }); return; }
					OccurrenceCodeSpan2FrDate = new Neo.Core.NeoDate(value);
					return;
				case "OccurrenceCodeSpan2ToDate":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OccurrenceCodeSpan2ToDate"] = System.DBNull.Value; }); return; }
					OccurrenceCodeSpan2ToDate = new Neo.Core.NeoDate(value);
					return;
				case "AdmissionTime":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["AdmissionTime"] = System.DBNull.Value; }); return; }
					// A PrmDateTime equal to PrmDateTime.Min still ends up as DBNull, through the
					// property setter.
					AdmissionTime = new cyviRix.Framework.Types.PrmDateTime(value);
					return;
				case "DischargeTime":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["DischargeTime"] = System.DBNull.Value; }); return; }
					// The raw value is passed to the PrmDateTime constructor, and the
					// DischargeTime setter then applies its own PrmDateTime.Min rule.
					DischargeTime = new cyviRix.Framework.Types.PrmDateTime(value);
					return;
				case "AdmissionTypeUid":
					AdmissionTypeUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "AdmissionSourceUid":
					AdmissionSourceUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "PatientStatusUBUid":
					PatientStatusUBUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "CoverageDays":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["CoverageDays"] = System.DBNull.Value; }); return; }
					// A value outside the Int32 range, such as a long of 3,000,000,000, makes
					// Convert.ChangeType throw OverflowException.
					CoverageDays = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					return;
				case "NonCoveredDays":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["NonCoveredDays"] = System.DBNull.Value; }); return; }
					// A double of 2.5 becomes 2 and 3.5 becomes 4, because Convert rounds a half
					// to the even integer.
					NonCoveredDays = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					return;
				case "CoInsuranceDays":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["CoInsuranceDays"] = System.DBNull.Value; }); return; }
					CoInsuranceDays = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					return;
				case "LifetimeReserveDays":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["LifetimeReserveDays"] = System.DBNull.Value; }); return; }
					LifetimeReserveDays = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					return;
				case "AdmittingDiagnosisCode9":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["AdmittingDiagnosisCode9"] = System.DBNull.Value; }); return; }
					// Text columns accept any IConvertible input. A DateTime, for example, is
					// formatted as text using the current culture.
					AdmittingDiagnosisCode9 = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "AdmittingDiagnosisCode10":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["AdmittingDiagnosisCode10"] = System.DBNull.Value; }); return; }
					AdmittingDiagnosisCode10 = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "AdmittingDiagnosisCodeDescription":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["AdmittingDiagnosisCodeDescription"] = System.DBNull.Value; }); return; }
					AdmittingDiagnosisCodeDescription = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "AdmittingDiagnosisSnomedCTConceptId":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["AdmittingDiagnosisSnomedCTConceptId"] = System.DBNull.Value; }); return; }
					// Concept ids are converted to Int64. A fractional input is rounded by
					// Convert, not truncated.
					AdmittingDiagnosisSnomedCTConceptId = (System.Int64)Convert.ChangeType(value, typeof(System.Int64));
					return;
				case "ExternalInjuryCode9":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ExternalInjuryCode9"] = System.DBNull.Value; }); return; }
					ExternalInjuryCode9 = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "ExternalInjuryCode10":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ExternalInjuryCode10"] = System.DBNull.Value; }); return; }
					ExternalInjuryCode10 = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "ExternalInjuryCodeDescription":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ExternalInjuryCodeDescription"] = System.DBNull.Value; }); return; }
					ExternalInjuryCodeDescription = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "ExternalInjurySnomedCTConceptId":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["ExternalInjurySnomedCTConceptId"] = System.DBNull.Value; }); return; }
					// A decimal beyond the Int64 range makes Convert.ChangeType throw
					// OverflowException before the setter runs, and the column keeps its old
					// value.
					ExternalInjurySnomedCTConceptId = (System.Int64)Convert.ChangeType(value, typeof(System.Int64));
					return;
				case "CarePlanOversight":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["CarePlanOversight"] = System.DBNull.Value; }); return; }
					CarePlanOversight = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "APGProcedureUid":
					APGProcedureUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "DRGProcedureUid":
					DRGProcedureUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OtherProcedure1Uid":
					OtherProcedure1Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OtherProcedure1Date":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OtherProcedure1Date"] = System.DBNull.Value; }); return; }
					OtherProcedure1Date = new Neo.Core.NeoDate(value);
					return;
				case "OtherProcedure2Uid":
					OtherProcedure2Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OtherProcedure2Date":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OtherProcedure2Date"] = System.DBNull.Value; }); return; }
					OtherProcedure2Date = new Neo.Core.NeoDate(value);
					return;
				case "OtherProcedure3Uid":
					OtherProcedure3Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OtherProcedure3Date":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OtherProcedure3Date"] = System.DBNull.Value; }); return; }
					OtherProcedure3Date = new Neo.Core.NeoDate(value);
					return;
				case "OtherProcedure4Uid":
					OtherProcedure4Uid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "OtherProcedure4Date":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["OtherProcedure4Date"] = System.DBNull.Value; }); return; }
					OtherProcedure4Date = new Neo.Core.NeoDate(value);
					return;
				case "TreatmentAuthorization1":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["TreatmentAuthorization1"] = System.DBNull.Value; }); return; }
					TreatmentAuthorization1 = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "TreatmentAuthorization2":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["TreatmentAuthorization2"] = System.DBNull.Value; }); return; }
					TreatmentAuthorization2 = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "TreatmentAuthorization3":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["TreatmentAuthorization3"] = System.DBNull.Value; }); return; }
					TreatmentAuthorization3 = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "CoveredPeriodFrDate":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["CoveredPeriodFrDate"] = System.DBNull.Value; }); return; }
					CoveredPeriodFrDate = new Neo.Core.NeoDate(value);
					return;
				case "CoveredPeriodToDate":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["CoveredPeriodToDate"] = System.DBNull.Value; }); return; }
					CoveredPeriodToDate = new Neo.Core.NeoDate(value);
					return;
				case "AssumedDate":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["AssumedDate"] = System.DBNull.Value; }); return; }
					AssumedDate = new Neo.Core.NeoDate(value);
					return;
				case "RelinquishedDate":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["RelinquishedDate"] = System.DBNull.Value; }); return; }
					RelinquishedDate = new Neo.Core.NeoDate(value);
					return;
				case "LastModifiedDate":
					if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { Row["LastModifiedDate"] = System.DBNull.Value; }); return; }
					// Example: with 12:00 UTC stored, GetProperty returns 14:00 of kind Local on a
					// UTC+2 machine. Passing that value back here stores 12:00 again, because the
					// setter converts a Local kind to UTC.
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "LastModifiedByUid":
					// Null becomes Guid.Empty, as it does for every other Guid column. Only
					// LastModifiedDate's null branch writes DBNull directly.
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					return;
				default:
					// Names not handled here, such as inherited properties, are passed to the base
					// class.
					base.SetProperty(propName, value);
					return;
			}
		}

		#endregion
	}
}

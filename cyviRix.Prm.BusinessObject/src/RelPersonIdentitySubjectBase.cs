/*
 * Wraps one DataRow linking a person to a subject as a typed entity. The constructor fills in a
 * default key, type and timestamp on newly created rows. The typed properties read and write
 * single columns through GetRowValue and SetRowValue, and the Person accessors look up the related
 * person from PersonUid. GetProperty and SetProperty switch on a column name to reach those
 * properties, turning null into DBNull or Guid.Empty, and pass any other name to the base class.
 * Direct reads and writes of Row take the context's entity lock keyed by the table name, except in
 * IsComplete and the DBNull checks in GetProperty.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Row-backed entity linking a person to a patient, provider or user subject; row access runs
    /// under the table's entity lock.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class RelPersonIdentitySubjectBase : EntityObject<RelPersonIdentitySubject>
    {
		/// <summary>
		/// Only rows that report IsCreated get defaults, so rows loaded from storage are left
		/// untouched. The Person relation is registered on every construction, which lets both
		/// Person accessors resolve the related object.
		/// </summary>
		public RelPersonIdentitySubjectBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{		
			// Defaults
            if (this.IsCreated)
            {
                // The defaults are written under the write lock for this table's name, so
                // concurrent accessors that take the read lock for the same name never see a
                // half-initialised row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        // Each default fills only a DBNull cell, so a key, type or date set before
                        // construction is kept, and a new Guid is generated only when no key is
                        // present yet.
                        if (Row["RelPersonIdentitySubjectUid"] == DBNull.Value) Row["RelPersonIdentitySubjectUid"] = System.Guid.NewGuid();
                        // 0 is Types.None.
                        if (Row["Type"] == DBNull.Value) Row["Type"] = (short)0;
                        // Stored in UTC; the LastModifiedDate getter converts back to local time.
                        if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                    });
            }

			// Set up relation accessors
			AddRelation( "Person", EntityMap.GetRelationInfo( "Person" ) ); 
		
		}
		
		#region Property Accessors



		/// <summary>
		/// This is the key column, and IsComplete requires it. A new row gets a fresh Guid in the
		/// constructor unless one is already set.
		/// </summary>
		public virtual System.Guid RelPersonIdentitySubjectUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelPersonIdentitySubjectUid", false);
			}
			set
			{
                SetRowValue<System.Guid>("RelPersonIdentitySubjectUid", value, true);
			}
		}

        public virtual System.Guid PersonUid
        {
            get
            {
                return GetRowValue<System.Guid>("PersonUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PersonUid", value, true);
            }
        }

		/// <summary>
		/// IsComplete requires SubjectUid together with PersonUid and Type. SetProperty with null
		/// stores Guid.Empty here rather than DBNull.
		/// </summary>
		public virtual System.Guid SubjectUid
        {
			get
			{
				return GetRowValue<System.Guid>("SubjectUid", false);
			}
			set
			{
                SetRowValue<System.Guid>("SubjectUid", value, true);
			}
		}

		/// <summary>
		/// Stored in the Type column as short; the numeric values are persisted and must not be
		/// renumbered.
		/// </summary>
		public enum Types : short 
		{
			None = 0,
			Patient = 1,
			Provider = 2,
			User = 3,
			// The code gives no stored value for Self; it takes the next free one.
			Self = 4
		}

		/// <summary>
		/// Assigning through SetProperty converts the value to short and casts it, so "3" becomes
		/// Types.User. A number with no named member, such as 7, is still accepted, because a C#
		/// enum cast does no range check.
		/// </summary>
		public virtual Types Type
        {
			get
			{
				return GetRowValue<Types>("Type", true);
			}
			set
			{
                SetRowValue<Types>("Type", value, true);
			}
		}

		/// <summary>
		/// Unlike the key and type setters, this setter passes false as its last argument, as do
		/// the verification field setters.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
        {
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
			set
			{
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate
        {
			get
			{
				// A value read back with Kind Unspecified is treated as UTC by ToLocalTime, which
				// matches how the setter and the constructor store it.
				var dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // MinValue is passed through unconverted so an unset date keeps its sentinel and
                // avoids an out-of-range conversion.
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
				// If the incoming value has Kind Unspecified, ToUniversalTime treats it as local
				// time before storing it.
				var dt = (System.DateTime)Convert.ChangeType( value, typeof( System.DateTime ) );
                // Stored as UTC; a Local value of 09:00 at UTC+2 is written as 07:00.
                SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Null is stored as DBNull only through SetProperty, which writes the cell directly
		/// instead of calling this setter.
		/// </summary>
		public virtual System.String VerificationMessage
        {
			get
			{
				return GetRowValue<System.String>("VerificationMessage",false);
			}
			set
			{
                SetRowValue<System.String>("VerificationMessage", value, false);
			}
		}

		public virtual System.String VerificationUrl
        {
			get
			{
				return GetRowValue<System.String>("VerificationUrl",false);
			}
			set
			{
                SetRowValue<System.String>("VerificationUrl", value, false);
			}
		}
		
		
		#endregion

		#region Relation Accessors




	            
        /// <summary>
        /// This returns null when PersonUid is DBNull. Otherwise it resolves the person through the
        /// Person relation registered in the constructor.
        /// </summary>
        public virtual Person Person
        {
            get
            {
                // Only the row read is under the lock; the related object is fetched after it is
                // released.
                object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PersonUid"]);
                return o != DBNull.Value ? (Person)GetRelatedObject( "Person", o ) : null;
            }
			set
			{
                // Both Person and PersonPreferred assign through the same SetRelatedObject call on
                // the PersonUid column.
                SetRelatedObject(value, "PersonUid", "PersonUid");
			}
        }

        /// <summary>
        /// Like Person, this returns null when PersonUid is DBNull, but it bypasses the registered
        /// relation and queries the context directly.
        /// </summary>
        public virtual Person PersonPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                    {
                        object o = Row["PersonUid"];
                        // Unlike Person, this loads with the Preferred load rule and does the
                        // whole lookup under the read lock.
                        return o != DBNull.Value ? Context.GetObjectFromTable<Person>(o, ObjectContext.LoadRules.Preferred) : null;
                    });
            }
            set
            {
                SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        #endregion

        #region Accessor Utilities


        /// <summary>
        /// All eight checks run as a single expression inside one read lock, so the answer reflects
        /// one consistent view of the row.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Unknown property names report false, not an error.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                propName == "RelPersonIdentitySubjectUid" ? Row["RelPersonIdentitySubjectUid"] == DBNull.Value
                    : propName == "PersonUid" ? Row["PersonUid"] == DBNull.Value
                    : propName == "SubjectUid" ? Row["SubjectUid"] == DBNull.Value
                    : propName == "Type" ? Row["Type"] == DBNull.Value
                    : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value
                    : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value
                    : propName == "VerificationMessage" ? Row["VerificationMessage"] == DBNull.Value
                    : propName == "VerificationUrl" ? Row["VerificationUrl"] == DBNull.Value
                    : false);
        }

        /// <summary>
        /// A row missing any of these four cells counts as incomplete, even though the constructor
        /// fills in the key and the type for created rows.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // LastModifiedByUid, LastModifiedDate and the verification fields are not needed
                // for completeness. This check reads Row without taking the lock.
                return Row["RelPersonIdentitySubjectUid"] != DBNull.Value
                    && Row["PersonUid"] != DBNull.Value
                    && Row["SubjectUid"] != DBNull.Value
                    && Row["Type"] != DBNull.Value
                    ;
            }
        }

        /// <summary>
        /// The GUID cases return the typed getter's value directly. The string cases turn DBNull
        /// into null. "Person" returns the related object, and any other name goes to the base
        /// class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                	
                case "RelPersonIdentitySubjectUid" :
                    return RelPersonIdentitySubjectUid;
                case "PersonUid" :
                    return PersonUid;
                case "SubjectUid" :
                    return SubjectUid;
                case "Type" : 
                    // Type and LastModifiedDate return a nullable null for DBNull, since their
                    // typed getters cannot represent it.
                    return Row["Type"] == DBNull.Value ? (Types?)null : Type;
                case "LastModifiedByUid" :
                    return LastModifiedByUid;
                case "LastModifiedDate" : 
                    return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate;
                case "VerificationMessage" :
                    return Row["VerificationMessage"] == DBNull.Value ? (System.String)null : VerificationMessage;
                case "VerificationUrl" :
                    return Row["VerificationUrl"] == DBNull.Value ? (System.String)null : VerificationUrl;
				
				case "Person":
					return Person;
				
                default :
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Here null is handled per column. The GUID columns store Guid.Empty, while Type,
        /// LastModifiedDate and the two verification strings write DBNull straight into the row
        /// under the write lock.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelPersonIdentitySubjectUid" :
                    // Null becomes Guid.Empty rather than DBNull for the GUID columns.
                    RelPersonIdentitySubjectUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
                    break;
                case "PersonUid" :
                    PersonUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
                    break;
                case "SubjectUid" :
                    SubjectUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
                    break;
                // A non-null value goes through short first, so the enum value Types.Provider, the
                // short 2 and the string "2" all end up stored as Provider.
                case "Type" :
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Type"] = DBNull.Value);
                    else Type = (Types)Convert.ChangeType( value, typeof( short ) );
                    break;
                case "LastModifiedByUid" :
                    LastModifiedByUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
                    break;
                // A non-null date goes through the LastModifiedDate setter and is therefore
                // converted to UTC before it is stored.
                case "LastModifiedDate" :
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "VerificationMessage" :
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["VerificationMessage"] = DBNull.Value);
                    else VerificationMessage = (System.String)Convert.ChangeType( value, typeof( System.String ) );
                    break;
                case "VerificationUrl" :
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["VerificationUrl"] = DBNull.Value);
                    else VerificationUrl = (System.String)Convert.ChangeType( value, typeof( System.String ) );
                    break;

                // Names not handled here, including "Person", fall through to the base class,
                // which decides whether they are valid.
                default :
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion

   }
}

/*
 * Wraps one data row that links a patient, a person and, optionally, a person contact, and exposes
 * its columns as typed properties. Scalar properties go through GetRowValue and SetRowValue.
 * Relation properties read the key column under the context's per-table read lock. They then
 * resolve the related object either through a relation registered in the constructor or directly
 * through the context with preferred load rules. GetProperty, SetProperty and IsDBNullValue reach
 * the same columns by name, turning null into DBNull or Guid.Empty, and IsComplete decides whether
 * the row holds every required value.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    /// <summary>
    ///  This is machine generated code.  Do not change.  Any changes will be overwritten by the next code generation.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("0.0.0.0", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "This is a machine generated file, and the class is used at runtime by factory methods.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated entity objects have high coupling accurately reflected in the map.")]
    public class RelPatientPersonWebBase : EntityObject<RelPatientPersonWeb>
    {
        /// <summary>
        /// Defaults are filled only for newly created rows and only where the value is still
        /// DBNull, so values already set by the caller are kept.
        /// </summary>
        public RelPatientPersonWebBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                // Row writes happen under the per-table write lock shared by all objects of this
                // type in the context.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // The key gets a fresh Guid here, so a new row passes the key check in
                    // IsComplete without the caller assigning one.
                    if ((Row["RelPatientPersonWebUid"] == DBNull.Value)) Row["RelPatientPersonWebUid"] = Guid.NewGuid();
                    // With IgnoreAge false and Inactive 0 filled in, a new row only needs
                    // PersonUid and PatientUid before it passes IsComplete.
                    if ((Row["IgnoreAge"] == DBNull.Value)) Row["IgnoreAge"] = false;
                    // A new link starts with Inactive set to 0, which is Inactives.False.
                    if ((Row["Inactive"] == DBNull.Value)) Row["Inactive"] = (short)(0);
                });
            }
            // Relation names must match keys registered in the entity map, or the lookup finds no
            // relation info.
            AddRelation("Person", base.EntityMap.GetRelationInfo("Person"));
            AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
            AddRelation("PersonContact", base.EntityMap.GetRelationInfo("PersonContact"));
        }

        /// <summary>
        /// The setter passes true as its last argument, as PersonUid, PatientUid, IgnoreAge and
        /// Inactive do, while LastModifiedDate, LastModifiedByUid and PersonContactUid pass false.
        /// </summary>
        public virtual System.Guid RelPatientPersonWebUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("RelPatientPersonWebUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("RelPatientPersonWebUid", value, true);
            }
        }

        /// <summary>
        /// Stored in UTC and returned in local time; MinValue passes through unchanged both ways so
        /// an unset date is not shifted by the offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime v = this.GetRowValue<System.DateTime>("LastModifiedDate", false);
                if ((v != System.DateTime.MinValue))
                {
                    // For example, with a local offset of +2 hours, a stored 08:00 is returned as
                    // 10:00.
                    return v.ToLocalTime();
                }
                return v;
            }
            set
            {
                System.DateTime val = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))));
                // At that same offset, setting 10:00 stores 08:00, so a round trip through this
                // property gives back the local time that was set.
                this.SetRowValue<System.DateTime>("LastModifiedDate", ((val == System.DateTime.MinValue) ? 
                                val : 
                                val.ToUniversalTime()), false);
            }
        }

        /// <summary>
        /// Nullable view of LastModifiedDate: DBNull maps to null and back, other values go through
        /// the UTC conversion above.
        /// </summary>
        public virtual System.Nullable<System.DateTime> LastModifiedDateNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object obj = Row["LastModifiedDate"];
                    if ((obj == DBNull.Value))
                    {
                        return new System.Nullable<System.DateTime>();
                    }
                    // A non-null column is returned through LastModifiedDate, so it comes back in
                    // local time; a stored MinValue comes back as MinValue, not as null.
                    return LastModifiedDate;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        // Clearing writes DBNull straight to the row instead of MinValue, so
                        // IsDBNullValue("LastModifiedDate") then reports true and GetProperty
                        // returns null for it.
                        Row["LastModifiedDate"] = DBNull.Value;
                        return;
                    }
                    // A value goes through the LastModifiedDate setter and is converted to UTC
                    // there.
                    LastModifiedDate = value.Value;
                });
            }
        }

        /// <summary>
        /// Plain Guid column with no relation registered for it, and IsComplete does not check it.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Foreign key for the Person relation; the Person and PersonPreferred setters both write
        /// this column.
        /// </summary>
        public virtual System.Guid PersonUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("PersonUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("PersonUid", value, true);
            }
        }

        /// <summary>
        /// Foreign key for the patient; Patient and PatientPreferred read it and pair it with the
        /// Person key column PersonUid when set.
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("PatientUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("PatientUid", value, true);
            }
        }

        public virtual bool IgnoreAge
        {
            get
            {
                // Read with the flag that IgnoreAge and Inactive alone use, the columns given
                // defaults in the constructor.
                return this.GetRowValue<bool>("IgnoreAge", true);
            }
            set
            {
                this.SetRowValue<bool>("IgnoreAge", value, true);
            }
        }

        public virtual RelPatientPersonWebBase.Inactives Inactive
        {
            get
            {
                return this.GetRowValue<Inactives>("Inactive", true);
            }
            set
            {
                this.SetRowValue<Inactives>("Inactive", value, true);
            }
        }

        /// <summary>
        /// Key for the contact; PersonContact and PersonContactPreferred return null while this
        /// column is DBNull.
        /// </summary>
        public virtual System.Guid PersonContactUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("PersonContactUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("PersonContactUid", value, false);
            }
        }

        public virtual Person Person
        {
            get
            {
                // The key is read under the read lock, and the lock is released before
                // GetRelatedObject resolves the object through the registered "Person" relation.
                object fk_value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["PersonUid"];
                });
                if ((fk_value != DBNull.Value))
                {
                    return ((Person)(GetRelatedObject("Person", fk_value)));
                }
                // A DBNull key gives null, and no lookup is attempted.
                return null;
            }
            set
            {
                SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

		/// <summary>
		/// Unlike Person, this reads through the context with LoadRules.Preferred, inside the read
		/// lock.
		/// </summary>
		public virtual Person PersonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fk_value = Row["PersonUid"];
					if ((fk_value != DBNull.Value))
					{
						return this.Context.GetObjectFromTable<Person>(fk_value, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				// Uses the same SetRelatedObject call as Person, so both properties write the one
				// PersonUid column.
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}

        /// <summary>
        /// Patient is loaded through the Person relation and Person type, since the patient link
        /// targets PersonUid.
        /// </summary>
        public virtual Person Patient
        {
            get
            {
                object fk_value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["PatientUid"];
                });
                if ((fk_value != DBNull.Value))
                {
                    return ((Person)(GetRelatedObject("Person", fk_value)));
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }

		/// <summary>
		/// Same lookup as PersonPreferred, but keyed on PatientUid; it returns a Person loaded with
		/// LoadRules.Preferred.
		/// </summary>
		public virtual Person PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fk_value = Row["PatientUid"];
					if ((fk_value != DBNull.Value))
					{
						return this.Context.GetObjectFromTable<Person>(fk_value, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

        public virtual PersonContact PersonContact
        {
            get
            {
                object fk_value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["PersonContactUid"];
                });
                if ((fk_value != DBNull.Value))
                {
                    // Resolved through the "PersonContact" relation registered in the constructor,
                    // after the read lock on the key has been released.
                    return ((PersonContact)(GetRelatedObject("PersonContact", fk_value)));
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "PersonContactUid", "PersonContactUid");
            }
        }

		public virtual PersonContact PersonContactPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fk_value = Row["PersonContactUid"];
					if ((fk_value != DBNull.Value))
					{
						return this.Context.GetObjectFromTable<PersonContact>(fk_value, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "PersonContactUid", "PersonContactUid");
			}
		}

        /// <summary>
        /// Looks at the raw column, not the typed getter; for example, a cleared LastModifiedDate
        /// reports true here while its property getter returns MinValue.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelPatientPersonWebUid":
                        return (Row["RelPatientPersonWebUid"] == DBNull.Value);
                    case "PersonUid":
                        return (Row["PersonUid"] == DBNull.Value);
                    case "PatientUid":
                        return (Row["PatientUid"] == DBNull.Value);
                    case "IgnoreAge":
                        return (Row["IgnoreAge"] == DBNull.Value);
                    case "Inactive":
                        return (Row["Inactive"] == DBNull.Value);
                    case "PersonContactUid":
                        return (Row["PersonContactUid"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
                    // Unknown names return false here instead of falling back to the base class,
                    // unlike GetProperty and SetProperty.
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// PersonContactUid and the last-modified columns may be DBNull on a complete row; the
        /// other five must be set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // For example, a new row whose PersonUid is set but whose PatientUid is DBNull
                // fails here, even though the constructor filled the key, IgnoreAge and Inactive.
                if (((((Row["RelPatientPersonWebUid"] == DBNull.Value) 
                            || (Row["PersonUid"] == DBNull.Value)) 
                            || (Row["PatientUid"] == DBNull.Value)) 
                            || (Row["IgnoreAge"] == DBNull.Value)))
                {
                    return false;
                }
                if ((Row["Inactive"] == DBNull.Value))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Nullable-backed properties return null for DBNull; Guid properties return their getter
        /// value instead.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelPatientPersonWebUid":
                    return this.RelPatientPersonWebUid;
                case "PersonUid":
                    return this.PersonUid;
                case "PatientUid":
                    return this.PatientUid;
                case "IgnoreAge":
                    if ((Row["IgnoreAge"] == DBNull.Value))
                    {
                        return null;
                    }
                    // Once the column is non-null, callers get a boxed bool; for Inactive they get
                    // an Inactives value rather than the raw short.
                    return this.IgnoreAge;
                case "Inactive":
                    if ((Row["Inactive"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.Inactive;
                case "PersonContactUid":
                    return this.PersonContactUid;
                case "LastModifiedDate":
                    if ((Row["LastModifiedDate"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                // Relation names return objects from the non-preferred properties; the Preferred
                // variants have no case of their own here.
                case "Person":
                    return this.Person;
                case "Patient":
                    return this.Patient;
                case "PersonContact":
                    return this.PersonContact;
                default:
                    // Any other name, including the Preferred variants, is left to the base class.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// A null Guid is stored as Guid.Empty, not DBNull; only IgnoreAge, Inactive and
        /// LastModifiedDate can be cleared to DBNull.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelPatientPersonWebUid":
                    // A non-null value must already be a Guid; Convert.ChangeType returns it
                    // unchanged and does not parse text into a Guid.
                    this.RelPatientPersonWebUid = ((Guid)(Convert.ChangeType(((value == null) ? Guid.Empty: value), typeof(Guid))));
                    break;
                case "PersonUid":
                    this.PersonUid = ((Guid)(Convert.ChangeType(((value == null) ? Guid.Empty: value), typeof(Guid))));
                    break;
                case "PatientUid":
                    this.PatientUid = ((Guid)(Convert.ChangeType(((value == null) ? Guid.Empty: value), typeof(Guid))));
                    break;
                case "IgnoreAge":
                    if ((value == null))
                    {
                        // Clearing writes DBNull directly under the write lock and bypasses the
                        // typed setter; afterwards IsComplete is false until a value is set again.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["IgnoreAge"] = System.DBNull.Value;
                        });
                    }
                    else
                    {
                        // Any value ChangeType can turn into bool is accepted, such as the string
                        // "true" or the number 1.
                        this.IgnoreAge = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    break;
                case "Inactive":
                    if ((value == null))
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            // A cleared Inactive makes GetProperty("Inactive") return null and
                            // IsComplete return false.
                            return Row["Inactive"] = System.DBNull.Value;
                        });
                    }
                    else
                    {
                        // Conversion goes through short because the enum's underlying type is
                        // short; a number outside the listed members is still accepted.
                        this.Inactive = ((RelPatientPersonWebBase.Inactives)(Convert.ChangeType(value, typeof(short))));
                    }
                    break;
                case "PersonContactUid":
                    this.PersonContactUid = ((Guid)(Convert.ChangeType(((value == null) ? Guid.Empty: value), typeof(Guid))));
                    break;
                case "LastModifiedDate":
                    if ((value == null))
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["LastModifiedDate"] = System.DBNull.Value;
                        });
                    }
                    else
                    {
                        // Goes through the LastModifiedDate setter, so the value is stored in UTC
                        // unless it is MinValue.
                        this.LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = ((Guid)(Convert.ChangeType(((value == null) ? Guid.Empty: value), typeof(Guid))));
                    break;
                default:
                    // Names not listed, including the relation names Person, Patient and
                    // PersonContact, which have no case here, are passed to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }

        /// <summary>
        /// Values stored in the Inactive column; 0 is active and 2 to 4 record the reason the link
        /// was deactivated.
        /// </summary>
        public enum Inactives : short
        {

            False = 0,

            True = 1,

            Deactivated_Due_To_Age = 2,

            Deactivated_From_Contact = 3,

            Deactivated_From_RP = 4,
        }
    }
}

/*
 * Wraps one row of a case-authorization table as an entity object, with typed get and set access
 * to each column and to the records the row links to. The constructor runs once per object. For a
 * newly created row it first fills unset columns with defaults under the table's write lock, then
 * builds and registers the relation objects, so later accessors see a keyed row with its relations
 * in place. The foreign-key lookups and the string-keyed IsDBNullValue, GetProperty and
 * SetProperty read the same DataRow that the typed properties reach through GetRowValue and
 * SetRowValue. Several of them wrap their row access in the lock keyed by emap.TableName.
 * GetProperty and SetProperty route each known name to its typed property and pass any other name
 * to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Framework;
    using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;

    /// <summary>
    /// Every column property is virtual. For non-null values, GetProperty and SetProperty call
    /// those properties rather than the row, so an override in a subclass also changes what the
    /// string-keyed methods read and write.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CaseAuthorizationBase : EntityObject<CaseAuthorization>
    {
        /// <summary>
        /// The four relation fields are readonly and assigned only in the constructor. Each holds a
        /// relation object whose name string matches both the key it is registered under and the
        /// public property that returns it.
        /// </summary>
        private readonly MessageAuthorizationRelation _MessageAuthorizationCaseAuthorization;
        private readonly RelCaseAuthorizationCodeSetRelation _RelCaseAuthorizationCodeSetCaseAuthorization;
        private readonly RelCaseAuthorizationDxRelation _RelCaseAuthorizationDxCaseAuthorization;
        private readonly RelCaseAuthorizationProviderRelation _RelCaseAuthorizationProviderCaseAuthorization;

        /// <summary>
        /// The row and context go to the base constructor first. IsCreated, Context, Row and
        /// EntityMap are all inherited, so they are ready by the time this body runs.
        /// </summary>
        public CaseAuthorizationBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // A record loaded rather than created skips this block entirely. A DBNull it holds in
            // InitialVisitNum, UserDefined or another defaulted column therefore stays DBNull and
            // makes IsComplete return false.
            if (this.IsCreated)
            {
                // Defaults are written only for a newly created row, and only into columns still
                // DBNull, so values the caller already put in the row are kept. The write lock is
                // keyed on the table name, so fills for the same table do not interleave.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if ((base.Row["CaseAuthorizationUid"] == System.DBNull.Value))
                    {
                        // Each new record gets its own key here. Code that builds the row with a
                        // key already set keeps that key.
                        base.Row["CaseAuthorizationUid"] = System.Guid.NewGuid();
                    }
                    if ((base.Row["InitialVisitNum"] == System.DBNull.Value))
                    {
                        // New authorizations start with both the initial and the remaining visit
                        // count at 1. Neither is derived from the other.
                        base.Row["InitialVisitNum"] = ((short)(1));
                    }
                    // For example, a new record reads InitialVisitNum 1 and RemainingVisitNum 1. A
                    // caller that put 4 into RemainingVisitNum in the row beforehand keeps 4,
                    // while InitialVisitNum still becomes 1.
                    if ((base.Row["RemainingVisitNum"] == System.DBNull.Value))
                    {
                        base.Row["RemainingVisitNum"] = ((short)(1));
                    }
                    if ((base.Row["PrimaryInsuranceRBType"] == System.DBNull.Value))
                    {
                        // All three insurer RB types get the same default of 3. The setters accept
                        // any int, so this is the only place the value is fixed.
                        base.Row["PrimaryInsuranceRBType"] = (int)(3);
                    }
                    if ((base.Row["SecondaryInsuranceRBType"] == System.DBNull.Value))
                    {
                        base.Row["SecondaryInsuranceRBType"] = (int)(3);
                    }
                    if ((base.Row["TertiaryInsuranceRBType"] == System.DBNull.Value))
                    {
                        base.Row["TertiaryInsuranceRBType"] = (int)(3);
                    }
                    // Both flags start false. They read back as false through their getters and as
                    // a boxed false through GetProperty.
                    if ((base.Row["Inactive"] == System.DBNull.Value))
                    {
                        base.Row["Inactive"] = false;
                    }
                    if ((base.Row["ActiveAuthorizationCode"] == System.DBNull.Value))
                    {
                        base.Row["ActiveAuthorizationCode"] = false;
                    }
                    if ((base.Row["UserDefined"] == System.DBNull.Value))
                    {
                        // UserDefined is a short, not a bool, and defaults to 1.
                        base.Row["UserDefined"] = ((short)(1));
                    }
                    // The columns not handled in this block stay DBNull on a new record until
                    // assigned: ExternalID, Name, PatientCaseUid, AccountPeriodUid, the four
                    // authorization code columns, AuthorizationExpirationDate, Notes,
                    // OriginCreateDate and LastModifiedByUid.
                    if ((base.Row["LastModifiedDate"] == System.DBNull.Value))
                    {
                        // The stamp is stored in UTC. The LastModifiedDate getter turns it into
                        // local time on the way out.
                        base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
            // The second rule is Cascade for the message and code-set relations but None for the
            // Dx and provider relations. Keep these rules aligned with the relation info in the
            // entity map when editing.
            _MessageAuthorizationCaseAuthorization = new MessageAuthorizationRelation(this, "MessageAuthorizationCaseAuthorization", Rule.None, Rule.Cascade);
            // Each relation is registered under the same name it is looked up by in the entity
            // map. A rename must change both strings and the public property that exposes the
            // field.
            base.AddRelation("MessageAuthorizationCaseAuthorization", base.EntityMap.GetRelationInfo("MessageAuthorizationCaseAuthorization"), _MessageAuthorizationCaseAuthorization);
            // Relations are registered after the defaults block. On a new record, the key column
            // is therefore already filled when each relation object is built.
            _RelCaseAuthorizationCodeSetCaseAuthorization = new RelCaseAuthorizationCodeSetRelation(this, "RelCaseAuthorizationCodeSetCaseAuthorization", Rule.None, Rule.Cascade);
            base.AddRelation("RelCaseAuthorizationCodeSetCaseAuthorization", base.EntityMap.GetRelationInfo("RelCaseAuthorizationCodeSetCaseAuthorization"), _RelCaseAuthorizationCodeSetCaseAuthorization);
            _RelCaseAuthorizationDxCaseAuthorization = new RelCaseAuthorizationDxRelation(this, "RelCaseAuthorizationDxCaseAuthorization", Rule.None, Rule.None);
            base.AddRelation("RelCaseAuthorizationDxCaseAuthorization", base.EntityMap.GetRelationInfo("RelCaseAuthorizationDxCaseAuthorization"), _RelCaseAuthorizationDxCaseAuthorization);
            _RelCaseAuthorizationProviderCaseAuthorization = new RelCaseAuthorizationProviderRelation(this, "RelCaseAuthorizationProviderCaseAuthorization", Rule.None, Rule.None);
            base.AddRelation("RelCaseAuthorizationProviderCaseAuthorization", base.EntityMap.GetRelationInfo("RelCaseAuthorizationProviderCaseAuthorization"), _RelCaseAuthorizationProviderCaseAuthorization);
            // AccountPeriod and PatientCase are registered without a relation object. They are
            // reached through their foreign key columns in the AccountPeriod and PatientCase
            // properties below.
            base.AddRelation("AccountPeriod", base.EntityMap.GetRelationInfo("AccountPeriod"));
            // AccountPeriod and PatientCase are looked up by the same strings that the
            // GetRelatedObject calls and the GetProperty branches use, so these names must stay in
            // step.
            base.AddRelation("PatientCase", base.EntityMap.GetRelationInfo("PatientCase"));
        }

        /// <summary>
        /// The constructor fills this key on creation. Assigning it later overwrites that Guid in
        /// the row.
        /// </summary>
        public virtual System.Guid CaseAuthorizationUid
        {
            get
            {
                // The third argument to GetRowValue/SetRowValue is true exactly for the columns
                // the constructor defaults. The key reads with false here but writes with true.
                return this.GetRowValue<System.Guid>("CaseAuthorizationUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("CaseAuthorizationUid", value, true);
            }
        }

        /// <summary>
        /// Like the other string columns, ExternalID has no default. Reading it while the column is
        /// DBNull returns whatever GetRowValue gives for DBNull, whereas GetProperty checks for
        /// DBNull first and returns null.
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set
            {
                this.SetRowValue<string>("ExternalID", value, false);
            }
        }

        /// <summary>
        /// Name is one of the nullable strings that SetProperty clears to DBNull when handed null.
        /// Assigning null to this property instead hands null to SetRowValue.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return this.GetRowValue<string>("Name", false);
            }
            set
            {
                this.SetRowValue<string>("Name", value, false);
            }
        }

        /// <summary>
        /// This is the foreign key that PatientCase and PatientCasePreferred read, so changing it
        /// changes which PatientCase they return. Both of those setters pass this column's name to
        /// SetRelatedObject.
        /// </summary>
        public virtual System.Guid PatientCaseUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("PatientCaseUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("PatientCaseUid", value, false);
            }
        }

        /// <summary>
        /// AuthorizationCode and the primary, secondary and tertiary codes below are four separate
        /// string columns. Nothing in this class copies one into another.
        /// </summary>
        public virtual string AuthorizationCode
        {
            get
            {
                return this.GetRowValue<string>("AuthorizationCode", false);
            }
            set
            {
                this.SetRowValue<string>("AuthorizationCode", value, false);
            }
        }

        /// <summary>
        /// No default is written for this date, so a new record has it DBNull until a caller
        /// assigns it.
        /// </summary>
        public virtual Neo.Core.NeoDate AuthorizationExpirationDate
        {
            get
            {
                return this.GetRowValue<Neo.Core.NeoDate>("AuthorizationExpirationDate", false);
            }
            set
            {
                // Only the DateTime inside the NeoDate is stored. The same holds for
                // OriginCreateDate.
                this.SetRowValue<Neo.Core.NeoDate>("AuthorizationExpirationDate", value.DateTime, false);
            }
        }

        /// <summary>
        /// The setter stores any short, including zero or negative values. Nothing here keeps
        /// RemainingVisitNum at or below InitialVisitNum, and neither setter adjusts the other.
        /// </summary>
        public virtual short InitialVisitNum
        {
            get
            {
                return this.GetRowValue<short>("InitialVisitNum", true);
            }
            set
            {
                this.SetRowValue<short>("InitialVisitNum", value, true);
            }
        }

        /// <summary>
        /// No method in this class changes this count after the constructor's default of 1. Any
        /// decrement is left to callers.
        /// </summary>
        public virtual short RemainingVisitNum
        {
            get
            {
                return this.GetRowValue<short>("RemainingVisitNum", true);
            }
            set
            {
                this.SetRowValue<short>("RemainingVisitNum", value, true);
            }
        }

        /// <summary>
        /// This is the foreign key read by AccountPeriod and AccountPeriodPreferred. It has no
        /// default, so on a new record both getters return null until it is set.
        /// </summary>
        public virtual System.Guid AccountPeriodUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("AccountPeriodUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("AccountPeriodUid", value, false);
            }
        }

        /// <summary>
        /// Any int is accepted. For example, SetProperty("PrimaryInsuranceRBType", "2") converts
        /// the string to 2 before this setter stores it.
        /// </summary>
        public virtual int PrimaryInsuranceRBType
        {
            get
            {
                return this.GetRowValue<int>("PrimaryInsuranceRBType", true);
            }
            set
            {
                this.SetRowValue<int>("PrimaryInsuranceRBType", value, true);
            }
        }

        /// <summary>
        /// Unlike the RB type columns, the three insurer code columns get no default and stay
        /// DBNull on a new record.
        /// </summary>
        public virtual string PrimaryAuthorizationCode
        {
            get
            {
                return this.GetRowValue<string>("PrimaryAuthorizationCode", false);
            }
            set
            {
                this.SetRowValue<string>("PrimaryAuthorizationCode", value, false);
            }
        }

        public virtual int SecondaryInsuranceRBType
        {
            get
            {
                return this.GetRowValue<int>("SecondaryInsuranceRBType", true);
            }
            set
            {
                this.SetRowValue<int>("SecondaryInsuranceRBType", value, true);
            }
        }

        public virtual string SecondaryAuthorizationCode
        {
            get
            {
                return this.GetRowValue<string>("SecondaryAuthorizationCode", false);
            }
            set
            {
                this.SetRowValue<string>("SecondaryAuthorizationCode", value, false);
            }
        }

        public virtual int TertiaryInsuranceRBType
        {
            get
            {
                return this.GetRowValue<int>("TertiaryInsuranceRBType", true);
            }
            set
            {
                this.SetRowValue<int>("TertiaryInsuranceRBType", value, true);
            }
        }

        public virtual string TertiaryAuthorizationCode
        {
            get
            {
                return this.GetRowValue<string>("TertiaryAuthorizationCode", false);
            }
            set
            {
                this.SetRowValue<string>("TertiaryAuthorizationCode", value, false);
            }
        }

        /// <summary>
        /// Inactive is a plain stored flag. No getter, lookup or completeness check in this class
        /// filters records on it.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set
            {
                this.SetRowValue<bool>("Inactive", value, true);
            }
        }

        /// <summary>
        /// Notes is free text with no length check here. A null passed through SetProperty clears
        /// it to DBNull, while assigning null to this property goes to SetRowValue.
        /// </summary>
        public virtual string Notes
        {
            get
            {
                return this.GetRowValue<string>("Notes", false);
            }
            set
            {
                this.SetRowValue<string>("Notes", value, false);
            }
        }

        /// <summary>
        /// This flag is independent of Inactive, and setting one leaves the other unchanged.
        /// </summary>
        public virtual bool ActiveAuthorizationCode
        {
            get
            {
                return this.GetRowValue<bool>("ActiveAuthorizationCode", true);
            }
            set
            {
                this.SetRowValue<bool>("ActiveAuthorizationCode", value, true);
            }
        }

        /// <summary>
        /// It is stored like AuthorizationExpirationDate and has no default. A new record leaves it
        /// DBNull, and nothing here sets it from LastModifiedDate.
        /// </summary>
        public virtual Neo.Core.NeoDate OriginCreateDate
        {
            get
            {
                return this.GetRowValue<Neo.Core.NeoDate>("OriginCreateDate", false);
            }
            set
            {
                this.SetRowValue<Neo.Core.NeoDate>("OriginCreateDate", value.DateTime, false);
            }
        }

        /// <summary>
        /// It defaults to 1 on creation, and the setter takes any short.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set
            {
                this.SetRowValue<short>("UserDefined", value, true);
            }
        }

        /// <summary>
        /// The column holds UTC, and callers see local time in both directions.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime value = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue marks an unset stamp. It is passed through unconverted so it
                // stays recognizable, because a conversion would shift it off MinValue. For
                // example, a stored 12:00 UTC read in a UTC+2 zone comes back as 14:00, while
                // MinValue comes back as MinValue.
                if ((value != System.DateTime.MinValue))
                {
                    // ToLocalTime returns a Local-kind value as it is and treats Utc and
                    // Unspecified kinds as UTC. A stored Unspecified 12:00 is therefore also
                    // shifted as if it were 12:00 UTC.
                    return value.ToLocalTime();
                }
                return value;
            }
            // ToUniversalTime returns a Utc-kind value unchanged and treats Local and Unspecified
            // as local time. In a UTC+2 zone, assigning a local 14:00 stores 12:00, which the
            // getter turns back into 14:00.
            set
            {
                // ChangeType from DateTime to DateTime returns the same value. The step only
                // matters if the value arrives boxed.
                System.DateTime tempValue = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
                // MinValue is stored as is, for the same reason the getter skips it. Every other
                // value is converted to UTC before storing.
                this.SetRowValue<System.DateTime>("LastModifiedDate", (tempValue == System.DateTime.MinValue ? tempValue : tempValue.ToUniversalTime()), true);
            }
        }

        /// <summary>
        /// It has no default and no setter here updates it, so it stays DBNull on a new record.
        /// LastModifiedDate likewise changes after creation only when a caller assigns it.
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
        /// A null is returned when the foreign key column is DBNull. The key is read under the read
        /// lock, but the related object is fetched after the lock is released.
        /// </summary>
        public virtual AccountPeriod AccountPeriod
        {
            get
            {
                // The delegate only copies the column value out. The lock covers that one read,
                // and the DBNull test below works on the copy.
                object tempFK = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return base.Row["AccountPeriodUid"];
                });
                if ((tempFK != System.DBNull.Value))
                {
                    // GetRelatedObject resolves through the relation registered as "AccountPeriod"
                    // in the constructor. A null from that lookup passes the cast and is returned
                    // as null.
                    return ((AccountPeriod)(this.GetRelatedObject("AccountPeriod", tempFK)));
                }
                return null;
            }
            set
            {
                // AccountPeriodPreferred has the same setter body, so assigning through either
                // property makes the same call, with AccountPeriodUid for both key arguments.
                base.SetRelatedObject(value, "AccountPeriodUid", "AccountPeriodUid");
            }
        }

        /// <summary>
        /// This variant fetches through the context with LoadRules.Preferred and does so while
        /// still holding the read lock. It shares its setter with AccountPeriod, so both write the
        /// same AccountPeriodUid column.
        /// </summary>
        public virtual AccountPeriod AccountPeriodPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object tempFK = base.Row["AccountPeriodUid"];
                    if (tempFK != System.DBNull.Value)
                    {
                        // The raw column value is passed to GetObjectFromTable as the key, with no
                        // conversion.
                        return this.Context.GetObjectFromTable<AccountPeriod>(tempFK, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                base.SetRelatedObject(value, "AccountPeriodUid", "AccountPeriodUid");
            }
        }

        /// <summary>
        /// A null is returned when PatientCaseUid is DBNull. The lookup happens outside the read
        /// lock, as in AccountPeriod.
        /// </summary>
        public virtual PatientCase PatientCase
        {
            get
            {
                object tempFK = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return base.Row["PatientCaseUid"];
                });
                if ((tempFK != System.DBNull.Value))
                {
                    // This lookup uses the relation registered as "PatientCase" in the
                    // constructor, which is also the name GetProperty routes to this getter.
                    return ((PatientCase)(this.GetRelatedObject("PatientCase", tempFK)));
                }
                return null;
            }
            set
            {
                base.SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid");
            }
        }

        /// <summary>
        /// This is the Preferred-load counterpart of PatientCase, and the lookup runs inside the
        /// read lock. The setter is the same as in PatientCase.
        /// </summary>
        public virtual PatientCase PatientCasePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object tempFK = base.Row["PatientCaseUid"];
                    if (tempFK != System.DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<PatientCase>(tempFK, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                base.SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid");
            }
        }

        /// <summary>
        /// The four relation objects are created once in the constructor and returned unchanged.
        /// Callers always get the same instance for a given record.
        /// </summary>
        public MessageAuthorizationRelation MessageAuthorizationCaseAuthorization
        {
            get
            {
                return this._MessageAuthorizationCaseAuthorization;
            }
        }

        public RelCaseAuthorizationCodeSetRelation RelCaseAuthorizationCodeSetCaseAuthorization
        {
            get
            {
                return this._RelCaseAuthorizationCodeSetCaseAuthorization;
            }
        }

        public RelCaseAuthorizationDxRelation RelCaseAuthorizationDxCaseAuthorization
        {
            get
            {
                return this._RelCaseAuthorizationDxCaseAuthorization;
            }
        }

        public RelCaseAuthorizationProviderRelation RelCaseAuthorizationProviderCaseAuthorization
        {
            get
            {
                return this._RelCaseAuthorizationProviderCaseAuthorization;
            }
        }

        /// <summary>
        /// A name that matches no column here returns false, so a misspelled property name reads as
        /// "not null" rather than failing. The whole check runs under the table read lock.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
                // Names are compared with ==, which is ordinal and case-sensitive. "Name" reports
                // whether that column is DBNull, while "name" matches nothing and returns false.
                if ((propName == "CaseAuthorizationUid"))
                {
                    return base.Row["CaseAuthorizationUid"] == System.DBNull.Value;
                }
                if ((propName == "ExternalID"))
                {
                    return base.Row["ExternalID"] == System.DBNull.Value;
                }
                if ((propName == "Name"))
                {
                    return base.Row["Name"] == System.DBNull.Value;
                }
                if ((propName == "PatientCaseUid"))
                {
                    return base.Row["PatientCaseUid"] == System.DBNull.Value;
                }
                if ((propName == "AuthorizationCode"))
                {
                    return base.Row["AuthorizationCode"] == System.DBNull.Value;
                }
                if ((propName == "AuthorizationExpirationDate"))
                {
                    return base.Row["AuthorizationExpirationDate"] == System.DBNull.Value;
                }
                if ((propName == "InitialVisitNum"))
                {
                    return base.Row["InitialVisitNum"] == System.DBNull.Value;
                }
                if ((propName == "RemainingVisitNum"))
                {
                    return base.Row["RemainingVisitNum"] == System.DBNull.Value;
                }
                if ((propName == "AccountPeriodUid"))
                {
                    return base.Row["AccountPeriodUid"] == System.DBNull.Value;
                }
                if ((propName == "PrimaryInsuranceRBType"))
                {
                    return base.Row["PrimaryInsuranceRBType"] == System.DBNull.Value;
                }
                if ((propName == "PrimaryAuthorizationCode"))
                {
                    return base.Row["PrimaryAuthorizationCode"] == System.DBNull.Value;
                }
                if ((propName == "SecondaryInsuranceRBType"))
                {
                    return base.Row["SecondaryInsuranceRBType"] == System.DBNull.Value;
                }
                if ((propName == "SecondaryAuthorizationCode"))
                {
                    return base.Row["SecondaryAuthorizationCode"] == System.DBNull.Value;
                }
                if ((propName == "TertiaryInsuranceRBType"))
                {
                    return base.Row["TertiaryInsuranceRBType"] == System.DBNull.Value;
                }
                if ((propName == "TertiaryAuthorizationCode"))
                {
                    return base.Row["TertiaryAuthorizationCode"] == System.DBNull.Value;
                }
                if ((propName == "Inactive"))
                {
                    return base.Row["Inactive"] == System.DBNull.Value;
                }
                if ((propName == "Notes"))
                {
                    return base.Row["Notes"] == System.DBNull.Value;
                }
                if ((propName == "ActiveAuthorizationCode"))
                {
                    return base.Row["ActiveAuthorizationCode"] == System.DBNull.Value;
                }
                if ((propName == "OriginCreateDate"))
                {
                    return base.Row["OriginCreateDate"] == System.DBNull.Value;
                }
                if ((propName == "UserDefined"))
                {
                    return base.Row["UserDefined"] == System.DBNull.Value;
                }
                if ((propName == "LastModifiedDate"))
                {
                    return base.Row["LastModifiedDate"] == System.DBNull.Value;
                }
                if ((propName == "LastModifiedByUid"))
                {
                    return base.Row["LastModifiedByUid"] == System.DBNull.Value;
                }

                // Relation names land here too: IsDBNullValue("PatientCase") returns false even
                // when PatientCaseUid is DBNull, while GetProperty("PatientCase") returns null in
                // that case. Unlike GetProperty and SetProperty, this method passes no unmatched
                // name on to the base class.
                return false;
            });
        }

        /// <summary>
        /// A record is complete when the key and every constructor-defaulted column except
        /// LastModifiedDate are non-null. A freshly created record passes as soon as the
        /// constructor has run. PatientCaseUid and AccountPeriodUid are not part of the check.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // A new record passes this check. If SetProperty("UserDefined", null) later writes
                // DBNull into that column, the check returns false until a value is assigned
                // again.
                return ((base.Row["CaseAuthorizationUid"] != System.DBNull.Value) && ((base.Row["InitialVisitNum"] != System.DBNull.Value) && ((base.Row["RemainingVisitNum"] != System.DBNull.Value) && ((base.Row["PrimaryInsuranceRBType"] != System.DBNull.Value) && ((base.Row["SecondaryInsuranceRBType"] != System.DBNull.Value) && ((base.Row["TertiaryInsuranceRBType"] != System.DBNull.Value) && ((base.Row["Inactive"] != System.DBNull.Value) && ((base.Row["ActiveAuthorizationCode"] != System.DBNull.Value) && (base.Row["UserDefined"] != System.DBNull.Value)))))))));
            }
        }

        /// <summary>
        /// A DBNull column maps to a null result, so callers can tell "unset" from a default value.
        /// The Guid columns have no such check and return whatever GetRowValue yields. Names not
        /// listed fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Names are matched case-sensitively, with one branch per column in declaration order
            // and the relation names after the columns. Value-type results such as Guid, short,
            // int and bool come back boxed.
            if ((propName == "CaseAuthorizationUid"))
            {
                return CaseAuthorizationUid;
            }
            if ((propName == "ExternalID"))
            {
                // The DBNull test reads Row directly, outside any lock. Only a non-null column
                // goes on to the typed getter.
                if (base.Row["ExternalID"] == System.DBNull.Value)
                {
                    return null;
                }
                return ExternalID;
            }
            if ((propName == "Name"))
            {
                if (base.Row["Name"] == System.DBNull.Value)
                {
                    return null;
                }
                return Name;
            }
            if ((propName == "PatientCaseUid"))
            {
                return PatientCaseUid;
            }
            if ((propName == "AuthorizationCode"))
            {
                if (base.Row["AuthorizationCode"] == System.DBNull.Value)
                {
                    return null;
                }
                return AuthorizationCode;
            }
            if ((propName == "AuthorizationExpirationDate"))
            {
                if (base.Row["AuthorizationExpirationDate"] == System.DBNull.Value)
                {
                    return null;
                }
                // A non-null date is returned as the NeoDate the getter builds, not as the
                // DateTime stored in the row.
                return AuthorizationExpirationDate;
            }
            if ((propName == "InitialVisitNum"))
            {
                if (base.Row["InitialVisitNum"] == System.DBNull.Value)
                {
                    return null;
                }
                // A stored 5 comes back as a boxed short 5. Callers must unbox it as short,
                // because unboxing it as int throws InvalidCastException.
                return InitialVisitNum;
            }
            if ((propName == "RemainingVisitNum"))
            {
                if (base.Row["RemainingVisitNum"] == System.DBNull.Value)
                {
                    return null;
                }
                return RemainingVisitNum;
            }
            if ((propName == "AccountPeriodUid"))
            {
                return AccountPeriodUid;
            }
            if ((propName == "PrimaryInsuranceRBType"))
            {
                if (base.Row["PrimaryInsuranceRBType"] == System.DBNull.Value)
                {
                    return null;
                }
                // The result is boxed as int. The constructor default comes back as a boxed int 3.
                return PrimaryInsuranceRBType;
            }
            if ((propName == "PrimaryAuthorizationCode"))
            {
                if (base.Row["PrimaryAuthorizationCode"] == System.DBNull.Value)
                {
                    return null;
                }
                return PrimaryAuthorizationCode;
            }
            if ((propName == "SecondaryInsuranceRBType"))
            {
                if (base.Row["SecondaryInsuranceRBType"] == System.DBNull.Value)
                {
                    return null;
                }
                return SecondaryInsuranceRBType;
            }
            if ((propName == "SecondaryAuthorizationCode"))
            {
                if (base.Row["SecondaryAuthorizationCode"] == System.DBNull.Value)
                {
                    return null;
                }
                return SecondaryAuthorizationCode;
            }
            if ((propName == "TertiaryInsuranceRBType"))
            {
                if (base.Row["TertiaryInsuranceRBType"] == System.DBNull.Value)
                {
                    return null;
                }
                return TertiaryInsuranceRBType;
            }
            if ((propName == "TertiaryAuthorizationCode"))
            {
                if (base.Row["TertiaryAuthorizationCode"] == System.DBNull.Value)
                {
                    return null;
                }
                return TertiaryAuthorizationCode;
            }
            if ((propName == "Inactive"))
            {
                if (base.Row["Inactive"] == System.DBNull.Value)
                {
                    return null;
                }
                return Inactive;
            }
            if ((propName == "Notes"))
            {
                if (base.Row["Notes"] == System.DBNull.Value)
                {
                    return null;
                }
                return Notes;
            }
            if ((propName == "ActiveAuthorizationCode"))
            {
                if (base.Row["ActiveAuthorizationCode"] == System.DBNull.Value)
                {
                    return null;
                }
                return ActiveAuthorizationCode;
            }
            if ((propName == "OriginCreateDate"))
            {
                if (base.Row["OriginCreateDate"] == System.DBNull.Value)
                {
                    return null;
                }
                return OriginCreateDate;
            }
            if ((propName == "UserDefined"))
            {
                if (base.Row["UserDefined"] == System.DBNull.Value)
                {
                    return null;
                }
                return UserDefined;
            }
            if ((propName == "LastModifiedDate"))
            {
                if (base.Row["LastModifiedDate"] == System.DBNull.Value)
                {
                    return null;
                }
                // The value comes back converted to local time by the getter, not as the UTC value
                // held in the row.
                return LastModifiedDate;
            }
            if ((propName == "LastModifiedByUid"))
            {
                // LastModifiedByUid has no default. On a new record this returns whatever
                // GetRowValue yields for DBNull, not null.
                return LastModifiedByUid;
            }
            // The relation names return the related entity, or null when the foreign key is
            // DBNull.
            if ((propName == "AccountPeriod"))
            {
                // Only the plain getters are reachable by name. AccountPeriodPreferred and
                // PatientCasePreferred have no branch here and fall through to the base.
                return this.AccountPeriod;
            }
            if ((propName == "PatientCase"))
            {
                return this.PatientCase;
            }
            // Any other name, including a listed name with different casing, is passed unchanged
            // to the base implementation.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// A null value writes DBNull straight into the row under the write lock, bypassing the
        /// typed setter. Other values are converted with Convert.ChangeType, which throws when the
        /// value cannot be converted, for example a non-numeric string for a short.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Names are matched case-sensitively, in column order. Unlike GetProperty, there is no
            // branch for AccountPeriod or PatientCase, so those names reach the base SetProperty.
            if ((propName == "CaseAuthorizationUid"))
            {
                // The Guid columns never receive DBNull from this method. A null becomes
                // Guid.Empty and is written through the setter. The same applies to
                // PatientCaseUid, AccountPeriodUid and LastModifiedByUid.
                CaseAuthorizationUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                return;
            }
            if ((propName == "ExternalID"))
            {
                if ((value == null))
                {
                    // PerformUsingWriteLock<object> needs a delegate that returns a value, and the
                    // null returned here is discarded. The row write bypasses the ExternalID
                    // setter and SetRowValue.
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["ExternalID"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // ChangeType to string gives the string form of an IConvertible value, so the
                    // int 42 becomes "42". An object that is neither a string nor IConvertible
                    // makes it throw InvalidCastException.
                    ExternalID = ((string)(System.Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "Name"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["Name"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    Name = ((string)(System.Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "PatientCaseUid"))
            {
                // A boxed Guid passes through ChangeType unchanged. A string holding a Guid is not
                // parsed, and the conversion throws InvalidCastException.
                PatientCaseUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                return;
            }
            if ((propName == "AuthorizationCode"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["AuthorizationCode"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    AuthorizationCode = ((string)(System.Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "AuthorizationExpirationDate"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["AuthorizationExpirationDate"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // A non-null value is wrapped in a NeoDate, and the setter stores the DateTime
                    // inside it.
                    AuthorizationExpirationDate = (new Neo.Core.NeoDate(value));
                }
                return;
            }
            if ((propName == "InitialVisitNum"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["InitialVisitNum"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // Convert.ChangeType to short throws an OverflowException for values outside
                    // -32768..32767. The same applies to RemainingVisitNum and UserDefined.
                    InitialVisitNum = ((short)(System.Convert.ChangeType(value, typeof(short))));
                }
                return;
            }
            if ((propName == "RemainingVisitNum"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["RemainingVisitNum"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // The double 4.6 converts to 5, and 70000 throws OverflowException before the
                    // setter runs.
                    RemainingVisitNum = ((short)(System.Convert.ChangeType(value, typeof(short))));
                }
                return;
            }
            if ((propName == "AccountPeriodUid"))
            {
                AccountPeriodUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                return;
            }
            if ((propName == "PrimaryInsuranceRBType"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["PrimaryInsuranceRBType"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // ChangeType rounds fractional numbers to the nearest int, with halves going
                    // to the even neighbour: 2.5 becomes 2 and 3.5 becomes 4. The string "2"
                    // becomes 2.
                    PrimaryInsuranceRBType = ((int)(System.Convert.ChangeType(value, typeof(int))));
                }
                return;
            }
            if ((propName == "PrimaryAuthorizationCode"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["PrimaryAuthorizationCode"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    PrimaryAuthorizationCode = ((string)(System.Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "SecondaryInsuranceRBType"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["SecondaryInsuranceRBType"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    SecondaryInsuranceRBType = ((int)(System.Convert.ChangeType(value, typeof(int))));
                }
                return;
            }
            if ((propName == "SecondaryAuthorizationCode"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["SecondaryAuthorizationCode"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    SecondaryAuthorizationCode = ((string)(System.Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "TertiaryInsuranceRBType"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["TertiaryInsuranceRBType"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    TertiaryInsuranceRBType = ((int)(System.Convert.ChangeType(value, typeof(int))));
                }
                return;
            }
            if ((propName == "TertiaryAuthorizationCode"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["TertiaryAuthorizationCode"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    TertiaryAuthorizationCode = ((string)(System.Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "Inactive"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["Inactive"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // Strings convert only when they read true or false, ignoring case, so "True"
                    // gives true and "yes" throws FormatException. Numbers give true when nonzero,
                    // so 0 gives false.
                    Inactive = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                }
                return;
            }
            if ((propName == "Notes"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["Notes"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    Notes = ((string)(System.Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "ActiveAuthorizationCode"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["ActiveAuthorizationCode"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    ActiveAuthorizationCode = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                }
                return;
            }
            if ((propName == "OriginCreateDate"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["OriginCreateDate"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // As with AuthorizationExpirationDate, the object goes to the NeoDate
                    // constructor with no ChangeType step first.
                    OriginCreateDate = (new Neo.Core.NeoDate(value));
                }
                return;
            }
            if ((propName == "UserDefined"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        base.Row["UserDefined"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    UserDefined = ((short)(System.Convert.ChangeType(value, typeof(short))));
                }
                return;
            }
            if ((propName == "LastModifiedDate"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                    {
                        // Because this writes DBNull directly, a later
                        // GetProperty("LastModifiedDate") returns null. IsComplete is unaffected,
                        // since it does not check this column.
                        base.Row["LastModifiedDate"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // A non-null value goes through the LastModifiedDate setter, so it is stored
                    // in UTC. A Local-kind 09:30 in a UTC+1 zone is stored as 08:30.
                    LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                }
                return;
            }
            if ((propName == "LastModifiedByUid"))
            {
                LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                return;
            }
            // Names not handled above go to the base class unchanged.
            base.SetProperty(propName, value);
            // Every named branch above ends in return, so each call is handled by exactly one
            // branch or by the base call.
            return;
        }
    }
}

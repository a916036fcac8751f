/*
 * Maps one row of the message view onto typed properties: each getter and setter passes a column
 * name to GetRowValue or SetRowValue inherited from EntityObject, with the DataRow and
 * ObjectContext given to the constructor supplying the storage and, through
 * Context.EntityObjectLock, per-table locks keyed by emap.TableName. Every int column except
 * StatusCode, and both DateTime columns, also get a ...Null companion. Its getter checks the raw
 * row for DBNull under the table read lock and otherwise delegates to the typed getter. Its setter
 * writes DBNull itself or calls the typed setter under the write lock. DateTime columns are kept
 * in UTC in the row and shown in local time, with DateTime.MinValue passed through unconverted
 * both ways. GetProperty and SetProperty give the same columns name-based, untyped access: they
 * turn DBNull into null and back, run values through Convert.ChangeType, and hand unknown names to
 * the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// Row-backed entity for the message view. Each property reads and writes a same-named DataRow
    /// column through the Neo object context.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewMessagesBase : EntityObject<ViewMessages>
    {
        /// <summary>
        /// The row and context are owned by the Neo ObjectContext; this object wraps them and does
        /// not copy them.
        /// </summary>
        public ViewMessagesBase(DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Cast to the base type to reach its IsCreated member; the branch is empty, so newly
            // created rows get no default values here.
            EntityObject<ViewMessages> _temp = this;
            if (!_temp.IsCreated)
            {
            }
        }
        public virtual System.Guid Uid
        {
            get
            {
                // The getter passes false while the setter passes true; StatusCode and InOut, the
                // other columns IsComplete checks, pass true on both sides.
                return this.GetRowValue<System.Guid>("Uid", false);
            }
            set
            {
                // Uid is written with the third argument set to true, as StatusCode and InOut are,
                // and these three are also the columns IsComplete requires.
                this.SetRowValue<System.Guid>("Uid", value, true);
            }
        }
        
        /// <summary>
        /// Plain int column; TypeNull and SetProperty both send non-null values through this
        /// setter, so any change to how Type is stored affects all three paths.
        /// </summary>
        public virtual int Type
        {
            get
            {
                return this.GetRowValue<int>("Type", false);
            }
            set
            {
                this.SetRowValue<int>("Type", value, false);
            }
        }
        
        /// <summary>
        /// Nullable view of Type: a DBNull column reads as null instead of going through the int
        /// getter.
        /// </summary>
        public virtual System.Nullable<int> TypeNull
        {
            get
            {
                object v;
                // The DBNull test and the typed read share one read lock so the column cannot
                // change between them.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    // The raw column value is taken as object so the DBNull test does not depend
                    // on how GetRowValue treats DBNull; v is only used inside the delegate.
                    v = base.Row["Type"];
                    if ((v == System.DBNull.Value))
                    {
                        // default(int?) has no value, so for a DBNull column TypeNull.HasValue is
                        // false rather than the getter returning 0 or throwing.
                        return default(System.Nullable<int>);
                    }
                    else
                    {
                        // A non-null column is read a second time through the Type getter, which
                        // calls GetRowValue while this read lock is still held.
                        return new System.Nullable<int>(Type);
                    }
                });
            }
            set
            {
                // Clearing and setting happen under the table write lock; null stores DBNull, any
                // other value uses the Type setter.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    if ((value.HasValue == false))
                    {
                        // Null is written straight into the row through the indexer, bypassing
                        // SetRowValue, because the int setter cannot express an absent value;
                        // afterwards IsDBNullValue("Type") returns true.
                        base.Row["Type"] = System.DBNull.Value;
                    }
                    else
                    {
                        // For example TypeNull = 3 ends as Type = 3, so SetRowValue("Type", 3,
                        // false) runs inside this write lock.
                        Type = value.Value;
                    }
                });
            }
        }
        
        /// <summary>
        /// String columns have no ...Null companion; GetProperty maps their DBNull to null
        /// explicitly and SetProperty maps null back to DBNull.
        /// </summary>
        public virtual string ViewXmlMessage
        {
            get
            {
                return this.GetRowValue<string>("ViewXmlMessage", false);
            }
            set
            {
                this.SetRowValue<string>("ViewXmlMessage", value, false);
            }
        }
        
        /// <summary>
        /// Separate string column from ViewXmlMessage and XmlMessage; setting one leaves the others
        /// untouched.
        /// </summary>
        public virtual string XmlMessageText
        {
            get
            {
                return this.GetRowValue<string>("XmlMessageText", false);
            }
            set
            {
                this.SetRowValue<string>("XmlMessageText", value, false);
            }
        }
        
        public virtual string XmlMessage
        {
            get
            {
                return this.GetRowValue<string>("XmlMessage", false);
            }
            set
            {
                this.SetRowValue<string>("XmlMessage", value, false);
            }
        }
        
        /// <summary>
        /// Read and written with the flag false like the other message-text columns.
        /// </summary>
        public virtual string RawMessage
        {
            get
            {
                return this.GetRowValue<string>("RawMessage", false);
            }
            set
            {
                this.SetRowValue<string>("RawMessage", value, false);
            }
        }
        
        /// <summary>
        /// Unlike the other int columns it has no ...Null companion, so SetProperty("StatusCode",
        /// null) is the way this class writes DBNull to it, which in turn makes IsComplete false.
        /// </summary>
        public virtual int StatusCode
        {
            get
            {
                // StatusCode is read and written with the flag true, matching its place in
                // IsComplete.
                return this.GetRowValue<int>("StatusCode", true);
            }
            set
            {
                this.SetRowValue<int>("StatusCode", value, true);
            }
        }
        
        /// <summary>
        /// String column, separate from the int StatusCode; setting one does not change the other.
        /// </summary>
        public virtual string Status
        {
            get
            {
                return this.GetRowValue<string>("Status", false);
            }
            set
            {
                this.SetRowValue<string>("Status", value, false);
            }
        }
        
        public virtual System.DateTime RetryTime
        {
            get
            {
                // Row holds UTC; DateTime.MinValue is the "unset" marker and is returned as is,
                // because converting it to local time could shift it below the minimum or off the
                // marker.
                System.DateTime tmpRetVal = this.GetRowValue<System.DateTime>("RetryTime", false);
                // != on DateTime compares ticks only, so a MinValue read with any Kind matches the
                // marker.
                if ((tmpRetVal != System.DateTime.MinValue))
                {
                    // ToLocalTime treats a value whose Kind is Utc or Unspecified as UTC and
                    // returns Kind Local; at UTC+2 a stored 08:00 reads back as 10:00.
                    return tmpRetVal.ToLocalTime();
                }
                else
                {
                    // The marker keeps whatever Kind the row gave it; no local conversion is
                    // applied.
                    return tmpRetVal;
                }
            }
            set
            {
                // Convert.ChangeType on a value that is already a DateTime leaves it unchanged; a
                // Kind of Unspecified is treated as local by ToUniversalTime.
                System.DateTime newValue = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))));
                // MinValue is stored unconverted so the getter can recognise it and return it
                // unchanged; any other value is stored in UTC. For example, 10:00 local at UTC+2
                // is stored as 08:00.
                this.SetRowValue<System.DateTime>("RetryTime", ((newValue == System.DateTime.MinValue) ? newValue : newValue.ToUniversalTime()), false);
            }
        }
        
        /// <summary>
        /// Nullable view of RetryTime. A DBNull column reads as null rather than as the MinValue
        /// marker, so callers can tell "no value" apart from "unset marker".
        /// </summary>
        public virtual System.Nullable<System.DateTime> RetryTimeNull
        {
            get
            {
                object v;
                // The DBNull test and the read run under one table read lock so another writer
                // cannot clear the column between the check and the conversion.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    // The raw column is fetched as object so the DBNull test runs before any typed
                    // conversion is attempted.
                    v = base.Row["RetryTime"];
                    if ((v == System.DBNull.Value))
                    {
                        // A DBNull column gives a DateTime? without a value, which callers can
                        // test with HasValue instead of comparing against MinValue.
                        return default(System.Nullable<System.DateTime>);
                    }
                    else
                    {
                        // Goes through RetryTime so the result is converted to local time, the
                        // same as a direct read.
                        return new System.Nullable<System.DateTime>(RetryTime);
                    }
                });
            }
            set
            {
                // Clearing and setting run under the table write lock; a value goes through the
                // RetryTime setter so it is stored in UTC.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    if ((value.HasValue == false))
                    {
                        // Null stores DBNull, not DateTime.MinValue, so RetryTimeNull reads back
                        // null and IsDBNullValue("RetryTime") reports true.
                        base.Row["RetryTime"] = System.DBNull.Value;
                    }
                    else
                    {
                        // RetryTimeNull = DateTime.MinValue passes through the setter unconverted
                        // and reads back as MinValue with HasValue true, not as null.
                        RetryTime = value.Value;
                    }
                });
            }
        }
        
        /// <summary>
        /// Int column paired with RetryMinutesNull for DBNull handling; the typed getter here does
        /// no DBNull check of its own.
        /// </summary>
        public virtual int RetryMinutes
        {
            get
            {
                return this.GetRowValue<int>("RetryMinutes", false);
            }
            set
            {
                this.SetRowValue<int>("RetryMinutes", value, false);
            }
        }
        
        /// <summary>
        /// Nullable view of RetryMinutes with the same DBNull-to-null rule as TypeNull.
        /// </summary>
        public virtual System.Nullable<int> RetryMinutesNull
        {
            get
            {
                object v;
                // Same pattern as TypeNull: one read lock covers both the DBNull test and the
                // typed read through RetryMinutes.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    v = base.Row["RetryMinutes"];
                    if ((v == System.DBNull.Value))
                    {
                        return default(System.Nullable<int>);
                    }
                    else
                    {
                        return new System.Nullable<int>(RetryMinutes);
                    }
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    if ((value.HasValue == false))
                    {
                        // DBNull is written through the indexer directly, so afterwards
                        // IsDBNullValue("RetryMinutes") is true and GetProperty("RetryMinutes")
                        // returns null.
                        base.Row["RetryMinutes"] = System.DBNull.Value;
                    }
                    else
                    {
                        // A value such as 15 goes through RetryMinutes, so
                        // SetRowValue("RetryMinutes", 15, false) runs inside the write lock
                        // already taken here.
                        RetryMinutes = value.Value;
                    }
                });
            }
        }
        
        /// <summary>
        /// Int column whose DBNull state is exposed through MessageControlIDNull rather than
        /// through this getter.
        /// </summary>
        public virtual int MessageControlID
        {
            get
            {
                return this.GetRowValue<int>("MessageControlID", false);
            }
            set
            {
                this.SetRowValue<int>("MessageControlID", value, false);
            }
        }
        
        /// <summary>
        /// Nullable view of MessageControlID; DBNull reads as null rather than through the int
        /// getter.
        /// </summary>
        public virtual System.Nullable<int> MessageControlIDNull
        {
            get
            {
                object v;
                // The DBNull test and the read through MessageControlID share one read lock on the
                // table.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    v = base.Row["MessageControlID"];
                    if ((v == System.DBNull.Value))
                    {
                        return default(System.Nullable<int>);
                    }
                    else
                    {
                        return new System.Nullable<int>(MessageControlID);
                    }
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    if ((value.HasValue == false))
                    {
                        // Null clears the column to DBNull through the indexer instead of storing
                        // 0.
                        base.Row["MessageControlID"] = System.DBNull.Value;
                    }
                    else
                    {
                        // A value goes through the MessageControlID setter, for example
                        // MessageControlIDNull = 42 stores 42 with the flag false.
                        MessageControlID = value.Value;
                    }
                });
            }
        }
        
        /// <summary>
        /// String column; SetProperty("Error", null) clears it to DBNull, while an empty string is
        /// stored as an empty string.
        /// </summary>
        public virtual string Error
        {
            get
            {
                return this.GetRowValue<string>("Error", false);
            }
            set
            {
                this.SetRowValue<string>("Error", value, false);
            }
        }
        
        /// <summary>
        /// Guid column with no ...Null companion; Guid.Empty is an ordinary value for this setter,
        /// and it is what SetProperty writes for null.
        /// </summary>
        public virtual System.Guid HL7PartnerMessageUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("HL7PartnerMessageUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("HL7PartnerMessageUid", value, false);
            }
        }
        
        /// <summary>
        /// Same Guid handling as HL7PartnerMessageUid; the two columns are read and written
        /// independently.
        /// </summary>
        public virtual System.Guid HL7PartnerUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("HL7PartnerUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("HL7PartnerUid", value, false);
            }
        }
        
        /// <summary>
        /// String column stored as given; no trimming or length check happens in this class.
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
        
        public virtual string MessageType
        {
            get
            {
                return this.GetRowValue<string>("MessageType", false);
            }
            set
            {
                this.SetRowValue<string>("MessageType", value, false);
            }
        }
        
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // Same UTC-in-row and MinValue-marker rule as RetryTime.
                System.DateTime tmpRetVal = this.GetRowValue<System.DateTime>("LastModifiedDate", false);
                // Ticks-only comparison: any DateTime.MinValue from the row is treated as the
                // unset marker regardless of its Kind.
                if ((tmpRetVal != System.DateTime.MinValue))
                {
                    // Example: at UTC-5 a stored 15:00 comes back as 10:00 local time with Kind
                    // Local.
                    return tmpRetVal.ToLocalTime();
                }
                else
                {
                    return tmpRetVal;
                }
            }
            set
            {
                // A value with Kind Utc is not shifted again by ToUniversalTime below, so passing
                // an already-UTC DateTime stores it unchanged.
                System.DateTime newValue = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))));
                // MinValue is kept as is; every other value is stored in UTC so the getter's
                // ToLocalTime restores the caller's local time.
                this.SetRowValue<System.DateTime>("LastModifiedDate", ((newValue == System.DateTime.MinValue) ? newValue : newValue.ToUniversalTime()), false);
            }
        }
        
        /// <summary>
        /// Nullable view of LastModifiedDate with the same DBNull and UTC rules as RetryTimeNull.
        /// </summary>
        public virtual System.Nullable<System.DateTime> LastModifiedDateNull
        {
            get
            {
                object v;
                // One read lock covers the DBNull test and the call into the LastModifiedDate
                // getter.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    v = base.Row["LastModifiedDate"];
                    if ((v == System.DBNull.Value))
                    {
                        // DBNull gives a DateTime? without a value, which is distinct from the
                        // MinValue marker a stored MinValue returns.
                        return default(System.Nullable<System.DateTime>);
                    }
                    else
                    {
                        // Reuses the LastModifiedDate getter so local-time conversion and the
                        // MinValue marker apply here too.
                        return new System.Nullable<System.DateTime>(LastModifiedDate);
                    }
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    if ((value.HasValue == false))
                    {
                        // Null writes DBNull rather than MinValue; the two read back differently,
                        // null here versus MinValue with HasValue true.
                        base.Row["LastModifiedDate"] = System.DBNull.Value;
                    }
                    else
                    {
                        // Routed through the LastModifiedDate setter so the stored value is UTC.
                        LastModifiedDate = value.Value;
                    }
                });
            }
        }
        
        /// <summary>
        /// String column that IsComplete requires; SetProperty("InOut", null) clears it and so
        /// makes the row incomplete.
        /// </summary>
        public virtual string InOut
        {
            get
            {
                // InOut uses the flag true like Uid and StatusCode and must be non-null for
                // IsComplete to be true.
                return this.GetRowValue<string>("InOut", true);
            }
            set
            {
                this.SetRowValue<string>("InOut", value, true);
            }
        }
        
        /// <summary>
        /// Int column whose DBNull state is exposed through ReprocessNull.
        /// </summary>
        public virtual int Reprocess
        {
            get
            {
                return this.GetRowValue<int>("Reprocess", false);
            }
            set
            {
                this.SetRowValue<int>("Reprocess", value, false);
            }
        }
        
        /// <summary>
        /// Nullable view of Reprocess with the same DBNull-to-null rule as TypeNull.
        /// </summary>
        public virtual System.Nullable<int> ReprocessNull
        {
            get
            {
                object v;
                // The DBNull check and the typed read through Reprocess run under a single read
                // lock on the table.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    v = base.Row["Reprocess"];
                    if ((v == System.DBNull.Value))
                    {
                        return default(System.Nullable<int>);
                    }
                    else
                    {
                        return new System.Nullable<int>(Reprocess);
                    }
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    if ((value.HasValue == false))
                    {
                        // Null clears the column through the indexer rather than storing 0, so
                        // GetProperty("Reprocess") then returns null.
                        base.Row["Reprocess"] = System.DBNull.Value;
                    }
                    else
                    {
                        // Routed through the Reprocess setter so the value is stored the same way
                        // as a direct assignment.
                        Reprocess = value.Value;
                    }
                });
            }
        }
        
        /// <summary>
        /// String column separate from PatientUid; setting one leaves the other column untouched.
        /// </summary>
        public virtual string Patient
        {
            get
            {
                return this.GetRowValue<string>("Patient", false);
            }
            set
            {
                this.SetRowValue<string>("Patient", value, false);
            }
        }
        
        /// <summary>
        /// String column separate from ProviderUid; the two are set independently.
        /// </summary>
        public virtual string Provider
        {
            get
            {
                return this.GetRowValue<string>("Provider", false);
            }
            set
            {
                this.SetRowValue<string>("Provider", value, false);
            }
        }
        
        /// <summary>
        /// String column separate from ServiceSiteUid; the two are set independently.
        /// </summary>
        public virtual string ServiceSite
        {
            get
            {
                return this.GetRowValue<string>("ServiceSite", false);
            }
            set
            {
                this.SetRowValue<string>("ServiceSite", value, false);
            }
        }
        
        public virtual string Description
        {
            get
            {
                return this.GetRowValue<string>("Description", false);
            }
            set
            {
                this.SetRowValue<string>("Description", value, false);
            }
        }
        
        /// <summary>
        /// String column separate from PharmacyUid; the two are set independently.
        /// </summary>
        public virtual string Pharmacy
        {
            get
            {
                return this.GetRowValue<string>("Pharmacy", false);
            }
            set
            {
                this.SetRowValue<string>("Pharmacy", value, false);
            }
        }
        
        /// <summary>
        /// Guid column with no ...Null companion; SetProperty writes Guid.Empty for null, so this
        /// getter is not given DBNull by that path.
        /// </summary>
        public virtual System.Guid VisitUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("VisitUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("VisitUid", value, false);
            }
        }
        
        public virtual System.Guid PatientUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("PatientUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("PatientUid", value, false);
            }
        }
        
        /// <summary>
        /// Same Guid handling as VisitUid and PatientUid.
        /// </summary>
        public virtual System.Guid ProviderUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ProviderUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ProviderUid", value, false);
            }
        }
        
        public virtual System.Guid ServiceSiteUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ServiceSiteUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ServiceSiteUid", value, false);
            }
        }
        
        public virtual System.Guid PharmacyUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("PharmacyUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("PharmacyUid", value, false);
            }
        }
        
        /// <summary>
        /// String column; GetProperty and SetProperty treat DBNull and null as the same absent
        /// value for it.
        /// </summary>
        public virtual string OutboundReprocessorAQN
        {
            get
            {
                return this.GetRowValue<string>("OutboundReprocessorAQN", false);
            }
            set
            {
                this.SetRowValue<string>("OutboundReprocessorAQN", value, false);
            }
        }
        
        /// <summary>
        /// Reports whether the named column currently holds DBNull. Names are matched
        /// case-sensitively; an unknown name returns false instead of throwing or deferring to the
        /// base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // All checks run inside one read lock on this entity's table.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
            {
                // Each branch tests the column named the same as propName, so a new column needs a
                // branch here as well as in GetProperty and SetProperty.
                if ((propName == "Uid"))
                {
                    // == compares the reference with the DBNull.Value singleton, which is what the
                    // DataRow indexer returns for a null column.
                    return (base.Row["Uid"] == System.DBNull.Value);
                }
                else if ((propName == "Type"))
                {
                    return (base.Row["Type"] == System.DBNull.Value);
                }
                else if ((propName == "ViewXmlMessage"))
                {
                    return (base.Row["ViewXmlMessage"] == System.DBNull.Value);
                }
                else if ((propName == "XmlMessageText"))
                {
                    return (base.Row["XmlMessageText"] == System.DBNull.Value);
                }
                else if ((propName == "XmlMessage"))
                {
                    return (base.Row["XmlMessage"] == System.DBNull.Value);
                }
                else if ((propName == "RawMessage"))
                {
                    return (base.Row["RawMessage"] == System.DBNull.Value);
                }
                else if ((propName == "StatusCode"))
                {
                    // StatusCode has no ...Null companion, so this check is the way to learn
                    // whether it is DBNull without reading the int.
                    return (base.Row["StatusCode"] == System.DBNull.Value);
                }
                else if ((propName == "Status"))
                {
                    return (base.Row["Status"] == System.DBNull.Value);
                }
                else if ((propName == "RetryTime"))
                {
                    // This reports the raw DBNull state, not whether the value equals MinValue; a
                    // column holding MinValue gives false.
                    return (base.Row["RetryTime"] == System.DBNull.Value);
                }
                else if ((propName == "RetryMinutes"))
                {
                    return (base.Row["RetryMinutes"] == System.DBNull.Value);
                }
                else if ((propName == "MessageControlID"))
                {
                    return (base.Row["MessageControlID"] == System.DBNull.Value);
                }
                else if ((propName == "Error"))
                {
                    return (base.Row["Error"] == System.DBNull.Value);
                }
                else if ((propName == "HL7PartnerMessageUid"))
                {
                    return (base.Row["HL7PartnerMessageUid"] == System.DBNull.Value);
                }
                else if ((propName == "HL7PartnerUid"))
                {
                    return (base.Row["HL7PartnerUid"] == System.DBNull.Value);
                }
                else if ((propName == "Name"))
                {
                    return (base.Row["Name"] == System.DBNull.Value);
                }
                else if ((propName == "MessageType"))
                {
                    return (base.Row["MessageType"] == System.DBNull.Value);
                }
                else if ((propName == "LastModifiedDate"))
                {
                    return (base.Row["LastModifiedDate"] == System.DBNull.Value);
                }
                else if ((propName == "InOut"))
                {
                    return (base.Row["InOut"] == System.DBNull.Value);
                }
                else if ((propName == "Reprocess"))
                {
                    return (base.Row["Reprocess"] == System.DBNull.Value);
                }
                else if ((propName == "Patient"))
                {
                    return (base.Row["Patient"] == System.DBNull.Value);
                }
                else if ((propName == "Provider"))
                {
                    return (base.Row["Provider"] == System.DBNull.Value);
                }
                else if ((propName == "ServiceSite"))
                {
                    return (base.Row["ServiceSite"] == System.DBNull.Value);
                }
                else if ((propName == "Description"))
                {
                    return (base.Row["Description"] == System.DBNull.Value);
                }
                else if ((propName == "Pharmacy"))
                {
                    return (base.Row["Pharmacy"] == System.DBNull.Value);
                }
                else if ((propName == "VisitUid"))
                {
                    // Guid columns can still be DBNull in the row even though SetProperty never
                    // writes DBNull to them, and this check reports that state.
                    return (base.Row["VisitUid"] == System.DBNull.Value);
                }
                else if ((propName == "PatientUid"))
                {
                    return (base.Row["PatientUid"] == System.DBNull.Value);
                }
                else if ((propName == "ProviderUid"))
                {
                    return (base.Row["ProviderUid"] == System.DBNull.Value);
                }
                else if ((propName == "ServiceSiteUid"))
                {
                    return (base.Row["ServiceSiteUid"] == System.DBNull.Value);
                }
                else if ((propName == "PharmacyUid"))
                {
                    return (base.Row["PharmacyUid"] == System.DBNull.Value);
                }
                else if ((propName == "OutboundReprocessorAQN"))
                {
                    return (base.Row["OutboundReprocessorAQN"] == System.DBNull.Value);
                }
                else
                {
                    // Unknown property names are reported as not null.
                    return false;
                }
            });
        }
        
        /// <summary>
        /// A row counts as complete only when Uid, StatusCode and InOut are all non-null; every
        /// other column may stay DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // These reads are not wrapped in the table lock, unlike IsDBNullValue.
                if ((base.Row["Uid"] == System.DBNull.Value))
                {
                    // Checks run in the order Uid, StatusCode, InOut and stop at the first DBNull;
                    // a row with Uid set but StatusCode DBNull returns false without reading
                    // InOut.
                    return false;
                }
                else if ((base.Row["StatusCode"] == System.DBNull.Value))
                {
                    return false;
                }
                else if ((base.Row["InOut"] == System.DBNull.Value))
                {
                    return false;
                }
                else
                {
                    // A Uid of Guid.Empty, as SetProperty writes for null, is not DBNull and so
                    // still counts toward completeness.
                    return true;
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the named column for generic, name-based access. Nullable columns
        /// give null for DBNull; the Guid columns are returned through their typed getters without
        /// a DBNull check. Names not listed are passed to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Uid goes straight to the typed getter with no DBNull test, unlike most of the
            // columns below.
            if ((propName == "Uid"))
            {
                return this.Uid;
            }
            else if ((propName == "Type"))
            {
                // The int is boxed when returned as object, so a caller gets either null or a
                // boxed int, never DBNull.Value.
                if ((base.Row["Type"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.Type;
                }
            }
            else if ((propName == "ViewXmlMessage"))
            {
                // Null for DBNull matches SetProperty writing DBNull for null, so a null value
                // round-trips through the two methods.
                if ((base.Row["ViewXmlMessage"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.ViewXmlMessage;
                }
            }
            else if ((propName == "XmlMessageText"))
            {
                if ((base.Row["XmlMessageText"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.XmlMessageText;
                }
            }
            else if ((propName == "XmlMessage"))
            {
                if ((base.Row["XmlMessage"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.XmlMessage;
                }
            }
            else if ((propName == "RawMessage"))
            {
                if ((base.Row["RawMessage"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.RawMessage;
                }
            }
            else if ((propName == "StatusCode"))
            {
                // StatusCode has no StatusCodeNull, so this branch is where name-based callers get
                // null for a DBNull status code.
                if ((base.Row["StatusCode"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.StatusCode;
                }
            }
            else if ((propName == "Status"))
            {
                if ((base.Row["Status"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.Status;
                }
            }
            else if ((propName == "RetryTime"))
            {
                // Returns the local-time value through RetryTime, not the raw UTC column.
                if ((base.Row["RetryTime"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.RetryTime;
                }
            }
            else if ((propName == "RetryMinutes"))
            {
                // Returns null or a boxed int, the same shape as RetryMinutesNull gives through
                // its Nullable.
                if ((base.Row["RetryMinutes"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.RetryMinutes;
                }
            }
            else if ((propName == "MessageControlID"))
            {
                // Same null-or-boxed-int result as the Type branch.
                if ((base.Row["MessageControlID"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.MessageControlID;
                }
            }
            else if ((propName == "Error"))
            {
                if ((base.Row["Error"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.Error;
                }
            }
            else if ((propName == "HL7PartnerMessageUid"))
            {
                // Guid columns have no nullable companion; GetProperty returns the typed getter's
                // result directly.
                return this.HL7PartnerMessageUid;
            }
            else if ((propName == "HL7PartnerUid"))
            {
                // Same as HL7PartnerMessageUid: the typed getter's result with no DBNull test.
                return this.HL7PartnerUid;
            }
            else if ((propName == "Name"))
            {
                if ((base.Row["Name"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.Name;
                }
            }
            else if ((propName == "MessageType"))
            {
                if ((base.Row["MessageType"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.MessageType;
                }
            }
            else if ((propName == "LastModifiedDate"))
            {
                // Returns the local-time value through LastModifiedDate, not the raw UTC column.
                if ((base.Row["LastModifiedDate"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.LastModifiedDate;
                }
            }
            else if ((propName == "InOut"))
            {
                // InOut is one of the columns IsComplete requires; a null here means the row is
                // incomplete.
                if ((base.Row["InOut"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.InOut;
                }
            }
            else if ((propName == "Reprocess"))
            {
                // Returns null or a boxed int for Reprocess.
                if ((base.Row["Reprocess"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.Reprocess;
                }
            }
            else if ((propName == "Patient"))
            {
                if ((base.Row["Patient"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.Patient;
                }
            }
            else if ((propName == "Provider"))
            {
                if ((base.Row["Provider"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.Provider;
                }
            }
            else if ((propName == "ServiceSite"))
            {
                if ((base.Row["ServiceSite"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.ServiceSite;
                }
            }
            else if ((propName == "Description"))
            {
                if ((base.Row["Description"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.Description;
                }
            }
            else if ((propName == "Pharmacy"))
            {
                if ((base.Row["Pharmacy"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.Pharmacy;
                }
            }
            else if ((propName == "VisitUid"))
            {
                // Returned through the typed getter; SetProperty stores Guid.Empty rather than
                // DBNull for a null link.
                return this.VisitUid;
            }
            else if ((propName == "PatientUid"))
            {
                // The Guid columns from here to PharmacyUid all skip the DBNull test and return
                // the typed getter's value.
                return this.PatientUid;
            }
            else if ((propName == "ProviderUid"))
            {
                return this.ProviderUid;
            }
            else if ((propName == "ServiceSiteUid"))
            {
                return this.ServiceSiteUid;
            }
            else if ((propName == "PharmacyUid"))
            {
                return this.PharmacyUid;
            }
            else if ((propName == "OutboundReprocessorAQN"))
            {
                // DBNull reads as null so callers can tell an absent value apart from an empty
                // string.
                if ((base.Row["OutboundReprocessorAQN"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return this.OutboundReprocessorAQN;
                }
            }
            else
            {
                // Unmatched names go to EntityObject.GetProperty; matching is case-sensitive, so
                // "uid" also goes there.
                return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Sets the named column from an untyped value. Null clears the nullable columns to DBNull.
        /// For Guid columns null becomes Guid.Empty, so those columns are never set to DBNull here.
        /// Non-null values go through Convert.ChangeType, which throws for values that cannot be
        /// converted. Names not listed are passed to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Names are compared with == in the same order as GetProperty, so exactly one branch
            // runs for a given name.
            if ((propName == "Uid"))
            {
                // Null is mapped to Guid.Empty before conversion, so the stored value is the empty
                // Guid and not DBNull.
                this.Uid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
            }
            else if ((propName == "Type"))
            {
                // Null cannot go through the int setter, so DBNull is written directly under the
                // table write lock.
                if ((value == null))
                {
                    // The delegate returns null only to fit the generic
                    // PerformUsingWriteLock<object> signature; the result is discarded.
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["Type"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // Convert.ChangeType accepts any IConvertible, for example the string "5" or a
                    // long. Out-of-range or non-numeric input throws.
                    this.Type = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "ViewXmlMessage"))
            {
                // A null value writes DBNull rather than calling the setter with null, so
                // GetProperty then returns null and IsDBNullValue reports true.
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["ViewXmlMessage"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // For a string column, ChangeType calls ToString on non-string values, so any
                    // IConvertible is accepted.
                    this.ViewXmlMessage = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "XmlMessageText"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["XmlMessageText"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // Example: an int 42 is stored as the string "42"; a value that is neither a
                    // string nor IConvertible, such as a Guid, makes Convert.ChangeType throw
                    // InvalidCastException.
                    this.XmlMessageText = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "XmlMessage"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["XmlMessage"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // Example: a bool true is stored as "True"; an empty string is kept as an
                    // empty string, not treated as null.
                    this.XmlMessage = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "RawMessage"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["RawMessage"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // The converted string is passed to the setter as is, with no trimming or
                    // length check.
                    this.RawMessage = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "StatusCode"))
            {
                // Clearing StatusCode to DBNull makes IsComplete return false until a value is set
                // again.
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["StatusCode"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // Example: a double 2.5 converts to 2 and 3.5 to 4, because Convert rounds
                    // halves to even; a value above int.MaxValue throws OverflowException.
                    this.StatusCode = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "Status"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["Status"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // The int StatusCode is not changed by setting this string column.
                    this.Status = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "RetryTime"))
            {
                // A null value writes DBNull directly under the write lock, because the typed
                // setter cannot take null.
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["RetryTime"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // ChangeType parses a string with the current culture; a string without an
                    // offset parses to Kind Unspecified, which the RetryTime setter treats as
                    // local and shifts to UTC.
                    this.RetryTime = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                }
            }
            else if ((propName == "RetryMinutes"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["RetryMinutes"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // Example: the string "30" becomes 30; "abc" throws FormatException before the
                    // column is touched.
                    this.RetryMinutes = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "MessageControlID"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["MessageControlID"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // Example: a long 7 converts to 7 and a bool true converts to 1.
                    this.MessageControlID = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "Error"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["Error"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // Null clears Error to DBNull; any other value is converted to string before
                    // it is stored.
                    this.Error = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "HL7PartnerMessageUid"))
            {
                // Same null-to-Guid.Empty rule as Uid.
                this.HL7PartnerMessageUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
            }
            else if ((propName == "HL7PartnerUid"))
            {
                // ChangeType returns a boxed Guid unchanged; a Guid given as a string is not
                // parsed and throws InvalidCastException.
                this.HL7PartnerUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
            }
            else if ((propName == "Name"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["Name"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // A string value is stored unchanged; other IConvertible values become their
                    // string form.
                    this.Name = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "MessageType"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["MessageType"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    this.MessageType = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "LastModifiedDate"))
            {
                // Null stores DBNull, which is distinct from DateTime.MinValue, the value the
                // LastModifiedDate setter stores unconverted.
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["LastModifiedDate"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // Example: a DateTime with Kind Utc is stored unchanged; one with Kind Local
                    // at UTC+1 holding 09:00 is stored as 08:00.
                    this.LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                }
            }
            else if ((propName == "InOut"))
            {
                // Writing DBNull to InOut makes IsComplete false, as clearing StatusCode does.
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["InOut"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    this.InOut = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "Reprocess"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["Reprocess"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // A non-integral or out-of-range value follows the same Convert rules as the
                    // other int columns, rounding halves to even or throwing OverflowException.
                    this.Reprocess = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "Patient"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["Patient"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // Patient and PatientUid are set independently; changing one here leaves the
                    // other column untouched.
                    this.Patient = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "Provider"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["Provider"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    this.Provider = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "ServiceSite"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["ServiceSite"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // The string is stored unchanged; ServiceSiteUid is not updated from it.
                    this.ServiceSite = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "Description"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["Description"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    this.Description = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "Pharmacy"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["Pharmacy"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    this.Pharmacy = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "VisitUid"))
            {
                // Same null-to-Guid.Empty rule as Uid; a missing link is stored as the empty Guid.
                this.VisitUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
            }
            else if ((propName == "PatientUid"))
            {
                // PatientUid = null stores Guid.Empty, so IsDBNullValue("PatientUid") afterwards
                // returns false.
                this.PatientUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
            }
            else if ((propName == "ProviderUid"))
            {
                this.ProviderUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
            }
            else if ((propName == "ServiceSiteUid"))
            {
                // Same null-to-Guid.Empty rule; only a boxed Guid is accepted for a non-null
                // value.
                this.ServiceSiteUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
            }
            else if ((propName == "PharmacyUid"))
            {
                // Same null-to-Guid.Empty rule as the other link columns.
                this.PharmacyUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
            }
            else if ((propName == "OutboundReprocessorAQN"))
            {
                // Null clears the column to DBNull; an empty string is stored as an empty string.
                if ((value == null))
                {
                    // The write lock is taken only for the direct DBNull write; the non-null path
                    // goes through the typed setter instead.
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate
                    {
                        base.Row["OutboundReprocessorAQN"] = System.DBNull.Value;
                        return null;
                    });
                }
                else
                {
                    // Non-string IConvertible values are stored in their string form, for example
                    // 5 becomes "5".
                    this.OutboundReprocessorAQN = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else
            {
                // Names not handled above are passed to EntityObject so properties it defines
                // still resolve.
                base.SetProperty(propName, value);
            }
        }
    }
}

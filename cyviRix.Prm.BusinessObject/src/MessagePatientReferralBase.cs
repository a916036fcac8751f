/*
 * Maps one data row linking a message to a patient referral onto typed properties, taking the
 * context's per-table read or write lock around most row access. LastModifiedDate is stored in UTC
 * and returned in local time, and DateTime.MinValue passes through both ways unconverted. The
 * constructor registers the Message and PatientReferral relations, and the relation properties
 * resolve them from the MessageUid and PatientReferralUid columns. GetProperty and SetProperty
 * give access by name for framework code: they map DBNull to null for the string and date columns,
 * and null to Guid.Empty for the Guid columns.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class MessagePatientReferralBase : EntityObject<MessagePatientReferral>
    {
        #region OO Plumbing
        /// <summary>
        /// For a newly created object, LastModifiedDate is stamped with the current UTC time only
        /// if the row holds DBNull, so a value already placed in the row is kept. The check and the
        /// write share one write lock, so no other writer on the table can fill the column between
        /// them.
        /// </summary>
        public MessagePatientReferralBase(DataRow aRow, ObjectContext aContext) :base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            // Message gets an explicit relation object with update rule None and delete rule
            // Cascade, while PatientReferral is registered from its relation info alone.
            AddRelation<Message>("Message", EntityMap.GetRelationInfo("Message"),
                    new ObjectRelationBase<Message>(this, "Message",
                        System.Data.Rule.None, 
                        System.Data.Rule.Cascade));
            AddRelation("PatientReferral", EntityMap.GetRelationInfo("PatientReferral"));
        }
        #endregion

        #region Property Access
        /// <summary>
        /// MessageUid
        /// </summary>
        public virtual System.Guid MessageUid
        {
            get { return GetRowValue<System.Guid>("MessageUid"); }
            set { SetRowValue<System.Guid>("MessageUid", value, true); }

        }

        /// <summary>
        /// MessageXml
        /// </summary>
        public virtual string MessageXml
        {
            get { return GetRowValue<string>("MessageXml"); }
            set { SetRowValue<string>("MessageXml", value); }

        }

        /// <summary>
        /// LastModifiedByUid
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid"); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value); }

        }

        /// <summary>
        /// LastModifiedDate
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // A stored MinValue is returned as is, because converting it to local time could
                // shift it below the DateTime range. Other values are converted: a row value of
                // 10:00 UTC reads as 12:00 on a machine at UTC+2, and ToLocalTime treats a value
                // of unspecified kind as UTC.
                var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return value == System.DateTime.MinValue ? value : value.ToLocalTime(); 
            }
            set 
            {
                var newValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
                // ToUniversalTime treats a value of unspecified kind as local, so 12:00 entered at
                // UTC+2 is stored as 10:00. MinValue is stored unchanged to match the getter.
                SetRowValue<System.DateTime>("LastModifiedDate", newValue == DateTime.MinValue ? newValue : newValue.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Note
        /// </summary>
        public virtual string Note
        {
            get { return GetRowValue<string>("Note"); }
            set { SetRowValue<string>("Note", value); }

        }

        /// <summary>
        /// PatientReferralUid
        /// </summary>
        public virtual System.Guid PatientReferralUid
        {
            get { return GetRowValue<System.Guid>("PatientReferralUid"); }
            set { SetRowValue<System.Guid>("PatientReferralUid", value); }

        }
        #endregion

        #region Relationship Access
        /// <summary>
        /// Returns the related Message
        /// </summary>
        public virtual Message Message
        {
            get
            {
                // Only the key read is done under the read lock; the related object is resolved
                // after the lock is released. A DBNull key yields null instead of a lookup.
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["MessageUid"];
                });

                if (value != DBNull.Value)
                    return (Message)GetRelatedObject("Message", value);

                return null;
            }

            // The same column name is passed twice, once for this row's key column and once for
            // the related object's key column.
            set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
        }


        /// <summary>
        /// Will skip kick-out rows (deleted) and find the first preferred related object defined by the load rule.
        /// </summary>
        public virtual Message MessagePreferred
        {
            get
            {
                // Unlike Message, the whole lookup runs inside the read lock and goes through the
                // context's table lookup instead of the registered relation.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["MessageUid"];
                    if (value != DBNull.Value)
                        return this.Context.GetObjectFromTable<Message>(value);

                    return null;
                });
            }
            set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
        }        
        /// <summary>
        /// Returns the related PatientReferral
        /// </summary>
        public virtual PatientReferral PatientReferral
        {
            get
            {
                // Same pattern as Message: the key is read under the lock, then resolved through
                // the relation, and a DBNull key gives null.
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["PatientReferralUid"];
                });

                if (value != DBNull.Value)
                    return (PatientReferral)GetRelatedObject("PatientReferral", value);

                return null;
            }

            set { SetRelatedObject(value, "PatientReferralUid", "PatientReferralUid"); }
        }


        /// <summary>
        /// Will skip kick-out rows (deleted) and find the first preferred related object defined by the load rule.
        /// </summary>
        public virtual PatientReferral PatientReferralPreferred
        {
            get
            {
                // Resolves through the context table while still holding the read lock, bypassing
                // the registered PatientReferral relation.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["PatientReferralUid"];
                    if (value != DBNull.Value)
                        return this.Context.GetObjectFromTable<PatientReferral>(value);

                    return null;
                });
            }
            set { SetRelatedObject(value, "PatientReferralUid", "PatientReferralUid"); }
        }        
        #endregion

        #region IsDBNull
        /// <summary>
        /// Names that are not one of the six columns, including the relation names, return false
        /// instead of being passed to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                if (propName == "MessageUid")
                    return Row["MessageUid"] == DBNull.Value;
                if (propName == "MessageXml")
                    return Row["MessageXml"] == DBNull.Value;
                if (propName == "LastModifiedByUid")
                    return Row["LastModifiedByUid"] == DBNull.Value;
                if (propName == "LastModifiedDate")
                    return Row["LastModifiedDate"] == DBNull.Value;
                if (propName == "Note")
                    return Row["Note"] == DBNull.Value;
                if (propName == "PatientReferralUid")
                    return Row["PatientReferralUid"] == DBNull.Value;

                return false;
            });
        }
        #endregion

        #region IsComplete
        public override bool IsComplete
        {
            get 
            {
                // Only MessageUid decides completeness; every other column may still be DBNull.
                if (Row["MessageUid"] == DBNull.Value)
                    return false;

                return true;
            }
        }
        #endregion

        #region GetProperty
        /// <summary>
        /// Gets a property by its string name.
        /// This should only be used for framework/reflection purposes.  Always try to get a property directly to avoid all unnecessary
        /// boxing/unboxing.
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns></returns>
        public override object GetProperty(string propName)
        {
            // The Guid cases return the typed value directly, so an empty column is not turned
            // into null. The string and date cases check for DBNull first and return null.
            switch (propName)
            {
                case "MessageUid":
                    return MessageUid;

                case "MessageXml":
                    return Row["MessageXml"] == DBNull.Value ? null : MessageXml;

                case "LastModifiedByUid":
                    return LastModifiedByUid;

                case "LastModifiedDate":
                    // The cast to object is needed so both branches of the conditional share a
                    // type; without it null and DateTime do not combine.
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;

                case "Note":
                    return Row["Note"] == DBNull.Value ? null : Note;

                case "PatientReferralUid":
                    return PatientReferralUid;

                case "Message":
                    return Message;                
                case "PatientReferral":
                    return PatientReferral;
            }
            // Names not matched above, including unknown ones, are handled by the base class.
            return base.GetProperty(propName);
        }
        #endregion


        #region SetProperty
        /// <summary>
        /// Sets a property by its string name.
        /// This should only be used for framework/reflection purposes.  Always try to set a property directly to avoid all unnecessary
        /// boxing/unboxing.
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <param name="value">Value of property</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "MessageUid":
                    // A null value becomes Guid.Empty, not DBNull, so IsDBNullValue and IsComplete
                    // do not see a null assigned through this path.
                    MessageUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    return;

                case "MessageXml":
                    if (value == null)
                    {
                        // Null is written straight to the row as DBNull under the write lock,
                        // bypassing the typed setter.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["MessageXml"] = DBNull.Value;
                        });
                        return;
                    }
                    else
                        MessageXml = (string)Convert.ChangeType(value, typeof(string)); 

                    return;

                case "LastModifiedByUid":
                    LastModifiedByUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    return;

                case "LastModifiedDate":
                    if (value == null)
                    {
                        // A null value clears the column to DBNull directly, so the UTC conversion
                        // in the LastModifiedDate setter does not run on this path.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["LastModifiedDate"] = DBNull.Value;
                        });
                        return;
                    }
                    else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    return;

                case "Note":
                    if (value == null)
                    {
                        // Handled like MessageXml: null becomes DBNull, and other values are
                        // converted to string and set through the property.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["Note"] = DBNull.Value;
                        });
                        return;
                    }
                    else
                        Note = (string)Convert.ChangeType(value, typeof(string)); 

                    return;

                case "PatientReferralUid":
                    PatientReferralUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    return;
            }
            base.SetProperty(propName, value);
        }
        #endregion

    }
}

namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    
    
    /// <summary>
    /// Base class that provides the properties for the ViewHL7ErrorMessage EntityObject.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewHL7ErrorMessageBase : EntityObject<ViewHL7ErrorMessage> {

        /// <summary>
        /// ViewHL7ErrorMessageBase constructor comment.
        /// </summary>
        /// <param name="aRow">Row that maps to the properties.</param>
        /// <param name="aContext">ObjectContext that contains the ObjectLock and Database connection.</param>
        public ViewHL7ErrorMessageBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            // The row is already populated by the base constructor, so this check has no effect on
            // the property values that follow.
            if (this.IsCreated) {}
        }

        /// <summary>
        /// Provields access to the HL7MessageErrorUid property.
        /// </summary>
        public virtual System.Guid HL7MessageErrorUid {
            get {
                // The second argument to GetRowValue differs per column and tracks which columns
                // the map marks as required; keep the two in step when the view changes.
                return this.GetRowValue<System.Guid>("HL7MessageErrorUid", false);
            }
        }

        /// <summary>
        /// Provields access to the HL7PartnerUid property.
        /// </summary>
        public virtual System.Guid HL7PartnerUid {
            get {
                return this.GetRowValue<System.Guid>("HL7PartnerUid", false);
            }
        }

        /// <summary>
        /// Provields access to the PartnerName property.
        /// </summary>
        public virtual string PartnerName {
            get {
                return this.GetRowValue<string>("PartnerName", false);
            }
        }

        /// <summary>
        /// Provields access to the HL7PartnerMessageUid property.
        /// </summary>
        public virtual System.Guid HL7PartnerMessageUid {
            get {
                return this.GetRowValue<System.Guid>("HL7PartnerMessageUid", false);
            }
        }

        /// <summary>
        /// Provields access to the MessageType property.
        /// </summary>
        public virtual string MessageType {
            get {
                // MessageType is one of the required columns, so it is read with the flag set to
                // true, unlike the optional string columns around it.
                return this.GetRowValue<string>("MessageType", true);
            }
        }

        /// <summary>
        /// Provields access to the HL7MessageUid property.
        /// </summary>
        public virtual System.Guid HL7MessageUid {
            get {
                return this.GetRowValue<System.Guid>("HL7MessageUid", false);
            }
        }

        /// <summary>
        /// Provields access to the XmlMessage property.
        /// </summary>
        public virtual string XmlMessage {
            get {
                return this.GetRowValue<string>("XmlMessage", false);
            }
        }

        /// <summary>
        /// Provields access to the MessageStatus property.
        /// </summary>
        public virtual int MessageStatus {
            get {
                // MessageStatus is required in both IsComplete and the map, which is why it is
                // read with the flag set to true.
                return this.GetRowValue<int>("MessageStatus", true);
            }
        }

        /// <summary>
        /// Provields access to the Error property.
        /// </summary>
        public virtual string Error {
            get {
                return this.GetRowValue<string>("Error", false);
            }
        }

        /// <summary>
        /// Provields access to the ErrorStatus property.
        /// </summary>
        public virtual int ErrorStatus {
            get {
                // ErrorStatus is nullable in the schema; callers that must tell a missing value
                // apart from a real one should use ErrorStatusNull instead.
                return this.GetRowValue<int>("ErrorStatus", false);
            }
        }

        /// <summary>
        /// Provides access to the ErrorStatus property which enables checking for DBNull.
        /// </summary>
        public virtual System.Nullable<int> ErrorStatusNull {
            get {
                // The DBNull test and the typed read run under the same read lock on the view, so
                // the row cannot change between the check and the value returned.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                      object v = this.Row["ErrorStatus"];
                      if ((v == DBNull.Value)) {
                        return new System.Nullable<int>();
                      }
                      // Reached only when the column holds a value, so the typed getter never sees
                      // DBNull here.
                      return new Nullable<int>(this.ErrorStatus);
                }
                );
            }
        }

        /// <summary>
        /// Provields access to the ErrorCode property.
        /// </summary>
        public virtual int ErrorCode {
            get {
                // ErrorCode is nullable in the schema; use ErrorCodeNull when an absent code must
                // not be confused with a stored one.
                return this.GetRowValue<int>("ErrorCode", false);
            }
        }

        /// <summary>
        /// Provides access to the ErrorCode property which enables checking for DBNull.
        /// </summary>
        public virtual System.Nullable<int> ErrorCodeNull {
            get {
                // Same pattern as ErrorStatusNull: an empty Nullable means the column held DBNull,
                // otherwise it wraps the stored integer.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                      object v = this.Row["ErrorCode"];
                      if ((v == DBNull.Value)) {
                        return new System.Nullable<int>();
                      }
                      return new Nullable<int>(this.ErrorCode);
                }
                );
            }
        }

        /// <summary>
        /// Provields access to the MappingUid property.
        /// </summary>
        public virtual System.Guid MappingUid {
            get {
                return this.GetRowValue<System.Guid>("MappingUid", false);
            }
        }

        /// <summary>
        /// Provields access to the ActionTypeObjectUid property.
        /// </summary>
        public virtual System.Guid ActionTypeObjectUid {
            get {
                return this.GetRowValue<System.Guid>("ActionTypeObjectUid", false);
            }
        }

        /// <summary>
        /// Provields access to the LoggedTime property.
        /// </summary>
        public virtual System.DateTime LoggedTime {
            get {
                // The column is treated as UTC and shown in local time; the map declares it
                // IgnoreDateTimeOffset, so no offset is stored alongside it.
                DateTime utcResult = this.GetRowValue<System.DateTime>("LoggedTime", true);
                // DateTime.MinValue is passed through unchanged, because converting it to local
                // time could shift it below the valid range in zones behind UTC.
                if ((utcResult != DateTime.MinValue)) {
                    return utcResult.ToLocalTime();
                }
                return utcResult;
            }
        }

        /// <summary>
        /// Provides native object support that enables checking for DBNull for all properties.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            // Unknown property names fall through every check and end at the last test, which
            // returns false rather than throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                  if ((propName == "HL7MessageErrorUid")) {
                    return this.Row["HL7MessageErrorUid"] == DBNull.Value;
                  }
                  if ((propName == "HL7PartnerUid")) {
                    return this.Row["HL7PartnerUid"] == DBNull.Value;
                  }
                  if ((propName == "PartnerName")) {
                    return this.Row["PartnerName"] == DBNull.Value;
                  }
                  if ((propName == "HL7PartnerMessageUid")) {
                    return this.Row["HL7PartnerMessageUid"] == DBNull.Value;
                  }
                  if ((propName == "MessageType")) {
                    return this.Row["MessageType"] == DBNull.Value;
                  }
                  if ((propName == "HL7MessageUid")) {
                    return this.Row["HL7MessageUid"] == DBNull.Value;
                  }
                  if ((propName == "XmlMessage")) {
                    return this.Row["XmlMessage"] == DBNull.Value;
                  }
                  if ((propName == "MessageStatus")) {
                    return this.Row["MessageStatus"] == DBNull.Value;
                  }
                  if ((propName == "Error")) {
                    return this.Row["Error"] == DBNull.Value;
                  }
                  if ((propName == "ErrorStatus")) {
                    return this.Row["ErrorStatus"] == DBNull.Value;
                  }
                  if ((propName == "ErrorCode")) {
                    return this.Row["ErrorCode"] == DBNull.Value;
                  }
                  if ((propName == "MappingUid")) {
                    return this.Row["MappingUid"] == DBNull.Value;
                  }
                  if ((propName == "ActionTypeObjectUid")) {
                    return this.Row["ActionTypeObjectUid"] == DBNull.Value;
                  }
                  // Last branch: false for any name not listed above, as well as for a LoggedTime
                  // that holds a value.
                  return ((propName == "LoggedTime")
                              && (this.Row["LoggedTime"] == DBNull.Value));
            }
            );
        }

        /// <summary>
        /// Indicates that all required properties have been set for this EntityObject.
        /// </summary>
        public override bool IsComplete {
            get {
                // This list must match the IsRequired cases in ViewHL7ErrorMessageMap; a column
                // added to one but not the other makes completeness checks disagree.
                return ((((((((this.Row["HL7MessageErrorUid"] != DBNull.Value)
                            && (this.Row["HL7PartnerUid"] != DBNull.Value))
                            && (this.Row["HL7PartnerMessageUid"] != DBNull.Value))
                            && (this.Row["MessageType"] != DBNull.Value))
                            && (this.Row["HL7MessageUid"] != DBNull.Value))
                            && (this.Row["MessageStatus"] != DBNull.Value))
                            && (this.Row["LoggedTime"] != DBNull.Value)));
            }
        }

        /// <summary>
        /// Provides native object support that enables dynamic access to properties.
        /// This overrides the GetProperty method in EntityObject and should not be modified.
        /// </summary>
        public override object GetProperty(string propName) {
            // Nullable columns return null instead of a typed default, so callers can tell a
            // missing value from zero, an empty Guid or MinValue.
            switch (propName) {
                case "HL7MessageErrorUid":
                    return this.HL7MessageErrorUid;
                // The Guid cases here have no DBNull guard and go straight to the typed getter,
                // including the MappingUid and ActionTypeObjectUid columns that the schema allows
                // to be null.
                case "HL7PartnerUid":
                    return this.HL7PartnerUid;
                case "PartnerName":
                    if ((this.Row["PartnerName"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.PartnerName;
                    }
                case "HL7PartnerMessageUid":
                    return this.HL7PartnerMessageUid;
                case "MessageType":
                    if ((this.Row["MessageType"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.MessageType;
                    }
                case "HL7MessageUid":
                    return this.HL7MessageUid;
                case "XmlMessage":
                    if ((this.Row["XmlMessage"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.XmlMessage;
                    }
                case "MessageStatus":
                    if ((this.Row["MessageStatus"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.MessageStatus;
                    }
                case "Error":
                    if ((this.Row["Error"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.Error;
                    }
                case "ErrorStatus":
                    if ((this.Row["ErrorStatus"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.ErrorStatus;
                    }
                case "ErrorCode":
                    if ((this.Row["ErrorCode"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.ErrorCode;
                    }
                case "MappingUid":
                    return this.MappingUid;
                case "ActionTypeObjectUid":
                    return this.ActionTypeObjectUid;
                case "LoggedTime":
                    if ((this.Row["LoggedTime"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        // A stored LoggedTime comes back already converted to local time, as in
                        // the typed property.
                        return this.LoggedTime;
                    }
                default:
                    // Names that are not columns of this view are handed to the EntityObject base
                    // class.
                    return base.GetProperty(propName);
            }
        }
    }

}

/*
 * Presents each row of the ViewMessagesRefReq view as a typed, read-only object, and adds typed
 * relation and factory wrappers for fetching such objects through the Neo framework.
 * ViewMessagesRefReqBase wraps one DataRow and exposes each column through a getter, and the two
 * DateTime getters convert real dates to local time. The ...Null properties and IsDBNullValue pass
 * their row checks to EntityObjectLockExtension.PerformUsingReadLock, together with the context's
 * EntityObjectLock and emap.TableName. ViewMessagesRefReqRelation and ViewMessagesRefReqFactory
 * only give typed signatures over their generic bases, copying or casting results to
 * IEntityObjectList of ViewMessagesRefReq. The concrete ViewMessagesRefReq class at the end adds
 * no members of its own.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using System.Xml.Serialization;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;

    /// <summary>
    /// Read-only entity over one ViewMessagesRefReq row. It has only getters, and each one reads a
    /// column through GetRowValue.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewMessagesRefReqBase : Neo.Framework.EntityObject<ViewMessagesRefReq>
    {
        /// <summary>
        /// The row and context go straight to the base constructor. No column is read or checked
        /// here.
        /// </summary>
        public ViewMessagesRefReqBase(
            System.Data.DataRow aRow,
            ObjectContext aContext) : base(aRow, aContext)
        {
            // This block is empty, so newly created rows get no default values here.
            if (this.IsCreated)
            {
            }
        }

        #region Attribute(s)

        /// <summary>
        /// The key getter. GetProperty returns it boxed, without first checking the row for DBNull.
        /// </summary>
        public virtual System.Guid Uid
        {
            get
            {
                return this.GetRowValue<System.Guid>("Uid", false);
            }
        }

        public virtual int Type
        {
            get
            {
                // True is the second GetRowValue argument here, as it is for Name,
                // LastModifiedDate, InOut, Reprocess and Pharmacy. Every other column passes
                // false.
                return this.GetRowValue<int>("Type", true);
            }
        }

        public virtual string ViewXmlMessage
        {
            get
            {
                return this.GetRowValue<string>("ViewXmlMessage", false);
            }
        }

        public virtual string XmlMessageText
        {
            get
            {
                return this.GetRowValue<string>("XmlMessageText", false);
            }
        }

        public virtual string XmlMessage
        {
            get
            {
                return this.GetRowValue<string>("XmlMessage", false);
            }
        }

        public virtual string RawMessage
        {
            get
            {
                return this.GetRowValue<string>("RawMessage", false);
            }
        }

        public virtual int StatusCode
        {
            get
            {
                // To find out whether the column holds DBNull, use StatusCodeNull or
                // IsDBNullValue. Both test the row before any typed read.
                return this.GetRowValue<int>("StatusCode", false);
            }
        }

        /// <summary>
        /// Returns null when the column holds DBNull, and otherwise the plain StatusCode value. The
        /// check runs under the context's read lock for this table.
        /// </summary>
        public virtual System.Nullable<int> StatusCodeNull
        {
            get
            {
                // Whatever the lambda returns is passed back as the getter's result, so the
                // nullable is produced while the read lock call is in progress.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    // The raw row value is read here so that the DBNull test does not go through
                    // GetRowValue.
                    var v = base.Row["StatusCode"];
                    if (v == DBNull.Value)
                    {
                        // default(Nullable<int>) has no value, so a DBNull column gives null to a
                        // caller that uses int?.
                        return default(System.Nullable<int>);
                    }

                    // For a non-null column, the number is read again through the StatusCode
                    // getter inside the same lambda, after the DBNull test has passed.
                    return new Nullable<int>(StatusCode);
                });
            }
        }

        public virtual string Status
        {
            get
            {
                return this.GetRowValue<string>("Status", false);
            }
        }

        /// <summary>
        /// A value equal to DateTime.MinValue is returned unchanged and not converted with
        /// ToLocalTime. That avoids converting the sentinel across time zones, for example shifting
        /// it below the valid minimum in a zone ahead of UTC.
        /// </summary>
        public virtual System.DateTime RetryTime
        {
            get
            {
                var retValue = this.GetRowValue<System.DateTime>("RetryTime", false);
                // The comparison is made against the value GetRowValue returned, before any
                // conversion. MinValue passes through untouched, and every other value goes
                // through ToLocalTime.
                if (retValue != DateTime.MinValue)
                {
                    // ToLocalTime treats a value whose Kind is Unspecified as UTC, and it returns
                    // a value whose Kind is already Local unchanged. How the value arrives
                    // therefore decides whether it is shifted.
                    return retValue.ToLocalTime();
                }

                return retValue;
            }
        }

        /// <summary>
        /// Use this property to tell a DBNull value apart from a MinValue. In the DBNull case
        /// RetryTime itself cannot show the difference.
        /// </summary>
        public virtual System.Nullable<System.DateTime> RetryTimeNull
        {
            get
            {
                // This uses the same lock pattern as StatusCodeNull. Only the column name and the
                // nullable type differ.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    var v = base.Row["RetryTime"];
                    if (v == DBNull.Value)
                    {
                        return default(System.Nullable<DateTime>);
                    }

                    // The non-null case goes through RetryTime, so the caller gets the local-time
                    // value, and a stored MinValue comes back as MinValue rather than null.
                    return new Nullable<DateTime>(RetryTime);
                });
            }
        }

        public virtual int RetryMinutes
        {
            get
            {
                return this.GetRowValue<int>("RetryMinutes", false);
            }
        }

        public virtual System.Nullable<int> RetryMinutesNull
        {
            get
            {
                // This is the same pattern as StatusCodeNull, applied to RetryMinutes.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    var v = base.Row["RetryMinutes"];
                    if (v == DBNull.Value)
                    {
                        return default(System.Nullable<int>);
                    }

                    // A stored 0 gives a nullable holding 0, not null. Only DBNull in the row
                    // produces null.
                    return new Nullable<int>(RetryMinutes);
                });
            }
        }

        public virtual int MessageControlID
        {
            get
            {
                return this.GetRowValue<int>("MessageControlID", false);
            }
        }

        public virtual System.Nullable<int> MessageControlIDNull
        {
            get
            {
                // This is the same pattern as StatusCodeNull, applied to MessageControlID.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    var v = base.Row["MessageControlID"];
                    if (v == DBNull.Value)
                    {
                        return default(System.Nullable<int>);
                    }

                    return new Nullable<int>(MessageControlID);
                });
            }
        }

        public virtual string Error
        {
            get
            {
                return this.GetRowValue<string>("Error", false);
            }
        }

        public virtual System.Guid HL7PartnerMessageUid
        {
            get
            {
                // This Guid and the other Guid getters have no ...Null counterpart, so
                // IsDBNullValue is the way to test them for DBNull.
                return this.GetRowValue<System.Guid>("HL7PartnerMessageUid", false);
            }
        }

        public virtual System.Guid HL7PartnerUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("HL7PartnerUid", false);
            }
        }

        public virtual string Name
        {
            get
            {
                return this.GetRowValue<string>("Name", true);
            }
        }

        public virtual string MessageType
        {
            get
            {
                return this.GetRowValue<string>("MessageType", false);
            }
        }

        /// <summary>
        /// Same MinValue guard as RetryTime. Only real dates are converted to local time.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // Unlike RetryTime, this call passes true as the second argument. The MinValue
                // test and the local-time conversion are otherwise the same.
                var retValue = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (retValue != DateTime.MinValue)
                {
                    return retValue.ToLocalTime();
                }

                return retValue;
            }
        }

        public virtual string InOut
        {
            get
            {
                return this.GetRowValue<string>("InOut", true);
            }
        }

        public virtual int Reprocess
        {
            get
            {
                return this.GetRowValue<int>("Reprocess", true);
            }
        }

        public virtual string Patient
        {
            get
            {
                return this.GetRowValue<string>("Patient", false);
            }
        }

        public virtual string Provider
        {
            get
            {
                return this.GetRowValue<string>("Provider", false);
            }
        }

        public virtual string ServiceSite
        {
            get
            {
                return this.GetRowValue<string>("ServiceSite", false);
            }
        }

        public virtual string Description
        {
            get
            {
                return this.GetRowValue<string>("Description", false);
            }
        }

        public virtual string Pharmacy
        {
            get
            {
                return this.GetRowValue<string>("Pharmacy", true);
            }
        }

        public virtual System.Guid VisitUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("VisitUid", false);
            }
        }

        public virtual System.Guid PatientUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("PatientUid", false);
            }
        }

        public virtual System.Guid ProviderUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ProviderUid", false);
            }
        }

        public virtual System.Guid ServiceSiteUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ServiceSiteUid", false);
            }
        }

        public virtual System.Guid PharmacyUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("PharmacyUid", false);
            }
        }

        #endregion Attribute(s)


        #region State methods
        /// <summary>
        /// Checks whether a named column holds DBNull. The lookup runs under the read lock for this
        /// table, and an unknown name returns false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The ternary chain compares propName with each of the 29 column names in turn and
            // tests only the column whose name matches. The comparison is case-sensitive, so "uid"
            // falls through to false.
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    return propName == "Uid" ? this.Row["Uid"] == DBNull.Value :
                       (propName == "Type" ? this.Row["Type"] == DBNull.Value :
                       (propName == "ViewXmlMessage" ? this.Row["ViewXmlMessage"] == DBNull.Value :
                       (propName == "XmlMessageText" ? this.Row["XmlMessageText"] == DBNull.Value :
                       (propName == "XmlMessage" ? this.Row["XmlMessage"] == DBNull.Value :
                       (propName == "RawMessage" ? this.Row["RawMessage"] == DBNull.Value :
                       (propName == "StatusCode" ? this.Row["StatusCode"] == DBNull.Value :
                       (propName == "Status" ? this.Row["Status"] == DBNull.Value :
                       (propName == "RetryTime" ? this.Row["RetryTime"] == DBNull.Value :
                       (propName == "RetryMinutes" ? this.Row["RetryMinutes"] == DBNull.Value :
                       (propName == "MessageControlID" ? this.Row["MessageControlID"] == DBNull.Value :
                       (propName == "Error" ? this.Row["Error"] == DBNull.Value :
                       (propName == "HL7PartnerMessageUid" ? this.Row["HL7PartnerMessageUid"] == DBNull.Value :
                       (propName == "HL7PartnerUid" ? this.Row["HL7PartnerUid"] == DBNull.Value :
                       (propName == "Name" ? this.Row["Name"] == DBNull.Value :
                       (propName == "MessageType" ? this.Row["MessageType"] == DBNull.Value :
                       (propName == "LastModifiedDate" ? this.Row["LastModifiedDate"] == DBNull.Value :
                       (propName == "InOut" ? this.Row["InOut"] == DBNull.Value :
                       (propName == "Reprocess" ? this.Row["Reprocess"] == DBNull.Value :
                       (propName == "Patient" ? this.Row["Patient"] == DBNull.Value :
                       (propName == "Provider" ? this.Row["Provider"] == DBNull.Value :
                       (propName == "ServiceSite" ? this.Row["ServiceSite"] == DBNull.Value :
                       (propName == "Description" ? this.Row["Description"] == DBNull.Value :
                       (propName == "Pharmacy" ? this.Row["Pharmacy"] == DBNull.Value :
                       (propName == "VisitUid" ? this.Row["VisitUid"] == DBNull.Value :
                       (propName == "PatientUid" ? this.Row["PatientUid"] == DBNull.Value :
                       (propName == "ProviderUid" ? this.Row["ProviderUid"] == DBNull.Value :
                       (propName == "ServiceSiteUid" ? this.Row["ServiceSiteUid"] == DBNull.Value :
                       (propName == "PharmacyUid" ? this.Row["PharmacyUid"] == DBNull.Value :
                       (false)))))))))))))))))))))))))))));
                });
        }
        /// <summary>
        /// A row counts as complete only when all seven of these columns are non-null. The check
        /// reads the row directly, without taking the read lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // The && chain stops at the first DBNull column, so once one listed column is null
                // the rest are not read. Columns outside these seven do not affect the result.
                return this.Row["Uid"] != DBNull.Value && this.Row["Type"] != DBNull.Value && this.Row["HL7PartnerUid"] != DBNull.Value && this.Row["Name"] != DBNull.Value && this.Row["InOut"] != DBNull.Value && this.Row["Reprocess"] != DBNull.Value && this.Row["Pharmacy"] != DBNull.Value;
            }
        }

        #endregion

        #region Support methods(s)

        /// <summary>
        /// Boxes the typed getters into objects. Columns that hold DBNull come back as null, except
        /// that the Uid and Guid key cases return their getter value without any DBNull check.
        /// Names not listed here go to the base implementation.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Value-type results are boxed. For example, a non-null Type comes back as a boxed
            // int, which a caller can unbox to int or cast to int?.
            switch (propName)
            {
                case "Uid":
                    {
                        return this.Uid;
                    }

                case "Type":
                    {
                        // The row is checked first, so a DBNull column returns null without
                        // calling the typed getter.
                        if (this.Row["Type"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.Type;
                    }

                case "ViewXmlMessage":
                    {
                        if (this.Row["ViewXmlMessage"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.ViewXmlMessage;
                    }

                case "XmlMessageText":
                    {
                        if (this.Row["XmlMessageText"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.XmlMessageText;
                    }

                case "XmlMessage":
                    {
                        if (this.Row["XmlMessage"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.XmlMessage;
                    }

                case "RawMessage":
                    {
                        if (this.Row["RawMessage"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.RawMessage;
                    }

                case "StatusCode":
                    {
                        if (this.Row["StatusCode"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.StatusCode;
                    }

                case "Status":
                    {
                        if (this.Row["Status"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.Status;
                    }

                // Null is checked before calling RetryTime, because the getter cannot tell a null
                // value from MinValue.
                case "RetryTime":
                    {
                        // The raw row value is tested first, so a DBNull RetryTime returns null
                        // instead of whatever the typed getter would produce for it.
                        if (this.Row["RetryTime"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.RetryTime;
                    }

                case "RetryMinutes":
                    {
                        if (this.Row["RetryMinutes"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.RetryMinutes;
                    }

                case "MessageControlID":
                    {
                        if (this.Row["MessageControlID"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.MessageControlID;
                    }

                case "Error":
                    {
                        if (this.Row["Error"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.Error;
                    }

                // HL7PartnerMessageUid, HL7PartnerUid and the five Guid cases at the end of the
                // switch return their getter result directly. Whatever GetRowValue yields for a
                // DBNull Guid is what the caller receives.
                case "HL7PartnerMessageUid":
                    {
                        return this.HL7PartnerMessageUid;
                    }

                case "HL7PartnerUid":
                    {
                        return this.HL7PartnerUid;
                    }

                case "Name":
                    {
                        if (this.Row["Name"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.Name;
                    }

                case "MessageType":
                    {
                        if (this.Row["MessageType"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.MessageType;
                    }

                case "LastModifiedDate":
                    {
                        if (this.Row["LastModifiedDate"] == DBNull.Value)
                        {
                            return null;
                        }

                        // A non-null date is returned as the local-time value from
                        // LastModifiedDate, not as the raw value stored in the row.
                        return this.LastModifiedDate;
                    }

                case "InOut":
                    {
                        if (this.Row["InOut"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.InOut;
                    }

                case "Reprocess":
                    {
                        if (this.Row["Reprocess"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.Reprocess;
                    }

                case "Patient":
                    {
                        if (this.Row["Patient"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.Patient;
                    }

                case "Provider":
                    {
                        if (this.Row["Provider"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.Provider;
                    }

                case "ServiceSite":
                    {
                        if (this.Row["ServiceSite"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.ServiceSite;
                    }

                case "Description":
                    {
                        if (this.Row["Description"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.Description;
                    }

                case "Pharmacy":
                    {
                        if (this.Row["Pharmacy"] == DBNull.Value)
                        {
                            return null;
                        }

                        return this.Pharmacy;
                    }

                case "VisitUid":
                    {
                        return this.VisitUid;
                    }

                case "PatientUid":
                    {
                        return this.PatientUid;
                    }

                case "ProviderUid":
                    {
                        return this.ProviderUid;
                    }

                case "ServiceSiteUid":
                    {
                        return this.ServiceSiteUid;
                    }

                case "PharmacyUid":
                    {
                        return this.PharmacyUid;
                    }

                default:
                    {
                        // Names not handled here go to the base EntityObject, so how an unknown
                        // name is treated is decided there.
                        return base.GetProperty(propName);
                    }
            }
        }
        #endregion
    }

    /// <summary>
    /// Typed wrapper over a relation of ViewMessagesRefReq. Each method copies the related objects
    /// into a new list, so changing the returned list does not change the relation.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewMessagesRefReqRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ViewMessagesRefReq>
    {
        /// <summary>
        /// The owning object and the relation name are passed to the base unchanged.
        /// </summary>
        public ViewMessagesRefReqRelation(
            Neo.Core.IEntityObject eo,
            string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This works like the constructor above, but it also hands the base the update and delete
        /// rules for the relation.
        /// </summary>
        public ViewMessagesRefReqRelation(
            Neo.Core.IEntityObject eo,
            string aRelation,
            System.Data.Rule updateRule,
            System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The returned list is separate from the relation and is made read-only.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> GetReadOnlyList()
        {
            // The empty list comes from the context's EntityMapFactory and is then filled and
            // locked by CopyToListAndMakeReadOnly.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> readOnlyList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq>();
            this.CopyToListAndMakeReadOnly(readOnlyList);
            return readOnlyList;
        }

        /// <summary>
        /// Because this method is declared new, it hides the base method rather than overriding it.
        /// A call through a base-class reference runs the base version and does not get this typed
        /// list.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> GetSortedList(
            string propName,
            Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> resultList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq>();
            // The property name and direction are passed through unchanged. The list that gets
            // filled is the new one created just above.
            this.CopyToListAndSort(resultList, propName,
                    dir);
            return resultList;
        }

        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> GetSortedList(
            string[] propertyNames,
            Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> resultList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq>();
            // The whole array of property names is passed through in one call, so their order is
            // whatever the caller supplied.
            this.CopyToListAndSort(resultList, propertyNames,
                    dir);
            return resultList;
        }

        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> resultList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq>();
            // The comparer is the non-generic IComparer, so it is given the items as object and
            // must cast them itself.
            this.CopyToListAndSort(resultList, comparer);
            return resultList;
        }

        /// <summary>
        /// Passes the call to the base Find and casts the untyped result to the typed list through
        /// object.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> Find(
            string qualifierFormat,
            params object[] parameters)
        {
            // The cast through object lets the compiler accept the conversion. If the base result
            // is not this typed list, the cast throws InvalidCastException at run time.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq>)(object)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Factory for loading ViewMessagesRefReq objects by key, by qualifier, by stored procedure or
    /// in full. It defines no create methods.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewMessagesRefReqFactory : Neo.Framework.ObjectFactoryView<cyviRix.Prm.BusinessObject.ViewMessagesRefReq>
    {
        /// <summary>
        /// Each factory is bound to the one context given here, and every lookup below runs against
        /// it.
        /// </summary>
        public ViewMessagesRefReqFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Calls the base ReloadObject with the Guid as the only key value, which matches the
        /// single Uid key column.
        /// </summary>
        public cyviRix.Prm.BusinessObject.ViewMessagesRefReq ReplaceObject(System.Guid arg0)
        {
            // The Guid is wrapped in a one-element array, because the base takes key values as
            // object[].
            return base.ReloadObject(
                    new object[] {
                            arg0});
        }

        /// <summary>
        /// Looks up one object by its Uid and passes the Guid as the only key value.
        /// </summary>
        public cyviRix.Prm.BusinessObject.ViewMessagesRefReq FindObject(System.Guid arg0)
        {
            // This is the same one-element key array as in ReplaceObject, but it goes to
            // FindObject instead of ReloadObject.
            return base.FindObject(
                    new object[] {
                            arg0});
        }

        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> Find(Neo.Core.Qualifier q)
        {
            // This is a typed pass-through for a caller that has already built a Qualifier.
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its arguments, and then queries with it.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format builds the Qualifier from the format string and its parameters.
            // After that, the query runs exactly as the Qualifier overload above does.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with args and casts the result to the typed list. The
        /// procedure's columns need to match this view's columns.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> FetchEntityList(string sSPName, params object[] args)
        {
            // This uses the same cast through object as the relation's Find, so a result of any
            // other type fails at run time with InvalidCastException.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq>)(object)base.FindStoredProcedure(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> FindAllObjects()
        {
            // No filter is applied in this method, and the base result is cast to the typed list
            // in the same way as above.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq>)(object)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike FetchEntityList, this goes through the context's ReplaceEntityList instead of the
        /// base FindStoredProcedure.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq> ReplaceEntityList(string sSPName, params object[] args)
        {
            // The procedure name and arguments go to the context, not to this factory's base, and
            // the result is cast the same way as the other list methods.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesRefReq>)(object)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// All columns, null checks and property lookup come from ViewMessagesRefReqBase, and this
	/// class adds nothing to them.
	/// </summary>
	public class ViewMessagesRefReq : ViewMessagesRefReqBase
	{
		/// <summary>
		/// Because the constructor is protected internal, only code in this assembly or a derived
		/// class can construct the object directly.
		/// </summary>
		protected internal ViewMessagesRefReq(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}

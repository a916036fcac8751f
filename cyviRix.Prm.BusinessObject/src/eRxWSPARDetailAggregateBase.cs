/*
 * Maps one data-table row onto a typed entity with a GUID key, a destination participant ID,
 * prescriber identifiers, a prescription date, four prescription counts, a processed flag and
 * last-modified columns. The constructor fills defaults for a newly created row and registers a
 * relation to eRxWSPARDetail objects, which the navigation property returns. Typed properties read
 * and write columns through the base class's GetRowValue and SetRowValue. The name-based
 * GetProperty, SetProperty and IsDBNullValue switch on the column name and map DBNull to and from
 * null. LastModifiedDate is kept in UTC in the row and returned in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Framework;

    /// <summary>
    /// Base class of the eRxWSPARDetailAggregate entity object.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class eRxWSPARDetailAggregateBase : global::Neo.Framework.EntityObject<eRxWSPARDetailAggregate>
    {
        /// <summary>
        /// The relation to the eRxWSPARDetail objects.
        /// </summary>
        private readonly global::cyviRix.Prm.BusinessObject.eRxWSPARDetailRelation _eRxWSPARDetaileRxWSPARDetailAggregate;

        /// <summary>
        /// Initializes a new instance of the <see cref="eRxWSPARDetailAggregateBase"/> class.
        /// The row parameter may be null.When the row is null the object is initalized with standard values.
        /// </summary>
        /// <param name="aRow">When not null the values in this row parameter are used to initialize this object.</param>
        /// <param name="aContext">The context.</param>
        public eRxWSPARDetailAggregateBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // create standard values
            if (base.IsCreated)
            {
                // Defaults are written only when the base reports the object as newly created.
                // They are written inside the delegate passed to the context's write-lock helper
                // for this table.
                this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                // Each default is written only while its column still holds
                                // DBNull, so values already present in a supplied row are kept.
                                if (this.Row["eRxWSPARDetailAggregateUid"] ==
                                    global::System.DBNull.Value)
                                {
                                    // A fresh GUID becomes the key, so the key check in IsComplete
                                    // passes for a created object.
                                    this.Row["eRxWSPARDetailAggregateUid"] =
                                            global::System.Guid.NewGuid();
                                }

                                // Processed is one of the columns IsComplete requires, so it gets
                                // a concrete false rather than staying DBNull.
                                if (this.Row["Processed"] == global::System.DBNull.Value)
                                {
                                    this.Row["Processed"] = false;
                                }

                                if (this.Row["LastModifiedDate"] == global::System.DBNull.Value)
                                {
                                    // The default is stored as UTC, the form the LastModifiedDate
                                    // setter writes and its getter converts back to local time.
                                    this.Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
                                }
                            });
            }

            // Both the update rule and the delete rule are Rule.None, so these rules take no
            // action on the related rows when this entity changes or is deleted.
            this._eRxWSPARDetaileRxWSPARDetailAggregate =
                                           new global::cyviRix.Prm.BusinessObject.
                                           eRxWSPARDetailRelation(
                                           this, "eRxWSPARDetaileRxWSPARDetailAggregate", global::System.Data.Rule.None, global::System.Data.Rule.None); 
            // The relation is registered under the same name used to look up its mapping info. The
            // field must be assigned first, because this same instance is later returned by the
            // navigation property.
            this.AddRelation(
           "eRxWSPARDetaileRxWSPARDetailAggregate", 
           this.EntityMap.GetRelationInfo("eRxWSPARDetaileRxWSPARDetailAggregate"), 
           _eRxWSPARDetaileRxWSPARDetailAggregate);
        }

        /// <summary>
        /// Gets or sets the eRxWSPARDetailAggregate UID.
        /// </summary>
        /// <value>The eRxWSPARDetailAggregate UID.</value>
        public virtual System.Guid eRxWSPARDetailAggregateUid
        {
            // GetProperty returns this value without first checking the column for DBNull.
            get { return this.GetRowValue<System.Guid>("eRxWSPARDetailAggregateUid", false); }

            set { this.SetRowValue<System.Guid>("eRxWSPARDetailAggregateUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the destination participant ID.
        /// </summary>
        /// <value>The destination participant ID.</value>
        public virtual System.String DestinationParticipantID
        {
            // This column is among those IsComplete requires, so it must be set before the object
            // counts as complete.
            get { return this.GetRowValue<System.String>("DestinationParticipantID", true); }

            set { this.SetRowValue<System.String>("DestinationParticipantID", value, true); }
        }

        /// <summary>
        /// Gets or sets the prescriber D ea.
        /// </summary>
        /// <value>The prescriber DEA.</value>
        public virtual System.String PrescriberDEA
        {
            // The prescriber columns pass false as the final argument to both GetRowValue and
            // SetRowValue, whereas DestinationParticipantID and the counts pass true.
            get { return this.GetRowValue<System.String>("PrescriberDEA", false); }

            set { this.SetRowValue<System.String>("PrescriberDEA", value, false); }
        }

        /// <summary>
        /// Gets or sets the prescriber NPI.
        /// </summary>
        /// <value>The prescriber NPI.</value>
        public virtual System.String PrescriberNPI
        {
            get { return this.GetRowValue<System.String>("PrescriberNPI", false); }

            set { this.SetRowValue<System.String>("PrescriberNPI", value, false); }
        }

        /// <summary>
        /// Gets or sets the prescriber state license number.
        /// </summary>
        /// <value>The prescriber state license number.</value>
        public virtual System.String PrescriberStateLicenseNumber
        {
            get { return this.GetRowValue<System.String>("PrescriberStateLicenseNumber", false); }

            set { this.SetRowValue<System.String>("PrescriberStateLicenseNumber", value, false); }
        }

        /// <summary>
        /// Gets or sets the prescriber state.
        /// </summary>
        /// <value>The prescriber state.</value>
        public virtual System.String PrescriberState
        {
            get { return this.GetRowValue<System.String>("PrescriberState", false); }

            set { this.SetRowValue<System.String>("PrescriberState", value, false); }
        }

        /// <summary>
        /// Gets or sets the Prescriber Zip Code.
        /// </summary>
        /// <value>The prescriber Zip Code.</value>
        public virtual System.String PrescriberZipCode
        {
            get { return this.GetRowValue<System.String>("PrescriberZipCode", false); }

            set { this.SetRowValue<System.String>("PrescriberZipCode", value, false); }
        }

        /// <summary>
        /// Gets or sets the Prescriber Confidential ID.
        /// </summary>
        /// <value>The prescriber Confidential ID</value>
        public virtual System.String PrescriberConfidentialID
        {
            get { return this.GetRowValue<System.String>("PrescriberConfidentialID", false); }

            set { this.SetRowValue<System.String>("PrescriberConfidentialID", value, false); }
        }

        /// <summary>
        /// Gets or sets the prescription date.
        /// </summary>
        /// <value>The prescription date.</value>
        public virtual global::cyviRix.Framework.Types.PrmDateTime PrescriptionDate
        {
            get
            {
                // Each read wraps the stored DateTime in a new PrmDateTime instance.
                return new global::cyviRix.Framework.Types.PrmDateTime(this.GetRowValue<System.DateTime>("PrescriptionDate", true));
            }

            set
            {
                // Both null and PrmDateTime.Min are stored as DBNull, so writing Min clears the
                // column and makes IsComplete report false. Any other value is converted to a
                // plain DateTime with Convert.ChangeType, which throws InvalidCastException if it
                // cannot convert the value.
                this.SetRowValue<global::cyviRix.Framework.Types.PrmDateTime>(
                        "PrescriptionDate",
                        value == null ||
                        value == global::cyviRix.Framework.Types.PrmDateTime.Min ? (object)global::System.DBNull.Value : (System.DateTime)Convert.ChangeType(
                                                value, typeof(global::System.DateTime)),
                        true);
            }
        }

        /// <summary>
        /// Gets or sets the Electronic prescription count.
        /// </summary>
        /// <value>The Electronic prescription count</value>
        public virtual System.Int32 ElectronicPrescriptionCount
        {
            // The four count columns share this pattern, and all four are required by IsComplete.
            get { return this.GetRowValue<System.Int32>("ElectronicPrescriptionCount", true); }

            set { this.SetRowValue<System.Int32>("ElectronicPrescriptionCount", value, true); }
        }

        /// <summary>
        /// Gets or sets the Fax prescription count.        
        /// </summary>
        /// <value>The Fax prescription count.</value>
        public virtual System.Int32 FaxPrescriptionCount
        {
            get { return this.GetRowValue<System.Int32>("FaxPrescriptionCount", true); }

            set { this.SetRowValue<System.Int32>("FaxPrescriptionCount", value, true); }
        }

        /// <summary>
        /// Gets or sets the printed prescription count.        
        /// </summary>
        /// <value>The printed prescription count .</value>
        public virtual System.Int32 PrintedPrescriptionCount
        {
            get { return this.GetRowValue<System.Int32>("PrintedPrescriptionCount", true); }

            set { this.SetRowValue<System.Int32>("PrintedPrescriptionCount", value, true); }
        }

        /// <summary>
        /// Gets or sets the rounted prescription count.        
        /// </summary>
        /// <value>The rounted prescription count.</value>
        public virtual System.Int32 RountedPrescriptionCount
        {
            get { return this.GetRowValue<System.Int32>("RountedPrescriptionCount", true); }

            set { this.SetRowValue<System.Int32>("RountedPrescriptionCount", value, true); }
        }

        /// <summary>
        /// Gets or sets the Processed flag.
        /// </summary>
        /// <value>The Processed flag.</value>
        public virtual System.Boolean Processed
        {
            // The constructor sets this to false for created objects. SetProperty can still put
            // DBNull back by passing null.
            get { return this.GetRowValue<System.Boolean>("Processed", true); }

            set { this.SetRowValue<System.Boolean>("Processed", value, true); }
        }

        /// <summary>
        /// Gets or sets the last modified date.
        /// </summary>
        /// <value>The last modified date.</value>
        public virtual global::System.DateTime LastModifiedDate
        {
            get
            {
                // The row value is in UTC because the constructor default and the setter both
                // store UTC.
                global::System.DateTime lastModifiedDate = this.GetRowValue<System.DateTime>(
                                "LastModifiedDate", true);
                
                // Conversion to local time only when the DateTime is valid
                if (lastModifiedDate != DateTime.MinValue)
                {
                    // ToLocalTime converts to the machine's time zone. For example, a stored 12:00
                    // UTC reads as 14:00 on a machine at UTC+2.
                    return lastModifiedDate.ToLocalTime();
                }
                
                // DateTime.MinValue is returned untouched, so a comparison against MinValue still
                // matches after a read.
                return lastModifiedDate;
            }

            set
            {
                // Convert.ChangeType from DateTime to DateTime returns the same value with its
                // Kind; the cast only unboxes it.
                var utcValue = (global::System.DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
                
                // Convert to UTC only if the value is not MinValue
                utcValue = utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime();
                
                // By this point any value other than MinValue has gone through ToUniversalTime.
                // That call leaves a Utc-kind value unchanged and treats Local or Unspecified
                // kinds as local time. For example, 14:00 local at UTC+2 is stored as 12:00.
                this.SetRowValue<global::System.DateTime>("LastModifiedDate", utcValue, true);
            }
        }

        /// <summary>
        /// Gets or sets the last modified by UID.
        /// </summary>
        /// <value>The last modified by UID.</value>
        public virtual System.Guid LastModifiedByUid
        {
            // Like the key, this Guid is returned by GetProperty without a DBNull check.
            get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }

            set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        #region Navigation properties

        /// <summary>
        /// Gets eRxWSPARDetail.
        /// </summary>
        /// <value>The eRxWSPARDetail relation.</value>
        public global::cyviRix.Prm.BusinessObject.eRxWSPARDetailRelation eRxWSPARDetaileRxWSPARDetailAggregate
        {
            // Returns the relation instance built in the constructor; the readonly field is never
            // reassigned.
            get { return _eRxWSPARDetaileRxWSPARDetailAggregate; }
        }
        #endregion

        /// <summary>
        /// The propName is used to check if the property has a value that is represented in the database as DBNull.
        /// A better name for this method whould be HasDBNullValue(string propName.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>True if the property value is DBNull; otherwise false.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The named column is checked for DBNull inside the delegate passed to the context's
            // read-lock helper for this table.
            return this.Context.EntityObjectLock.PerformUsingReadLock(
                            emap.TableName,
                            delegate()
                            {
                                // The C# string switch compares ordinally, so a name matches only
                                // when it has exactly the column's spelling and case.
                                switch (propName)
                                {
                                    case "eRxWSPARDetailAggregateUid":
                                        return this.Row["eRxWSPARDetailAggregateUid"] ==
                                               global::System.DBNull.Value;

                                    case "DestinationParticipantID":
                                        return this.Row["DestinationParticipantID"] ==
                                               global::System.DBNull.Value;

                                    case "PrescriberDEA":
                                        return this.Row["PrescriberDEA"] ==
                                               global::System.DBNull.Value;

                                    case "PrescriberNPI":
                                        return this.Row["PrescriberNPI"] ==
                                               global::System.DBNull.Value;

                                    case "PrescriberStateLicenseNumber":
                                        return this.Row["PrescriberStateLicenseNumber"] ==
                                               global::System.DBNull.Value;

                                    case "PrescriberState":
                                        return this.Row["PrescriberState"] ==
                                               global::System.DBNull.Value;

                                    case "PrescriberZipCode":
                                        return this.Row["PrescriberZipCode"] ==
                                               global::System.DBNull.Value;

                                    case "PrescriberConfidentialID":
                                        return this.Row["PrescriberConfidentialID"] ==
                                               global::System.DBNull.Value;

                                    case "PrescriptionDate":
                                        return this.Row["PrescriptionDate"] ==
                                               global::System.DBNull.Value;
                                    case "ElectronicPrescriptionCount":
                                        return this.Row["ElectronicPrescriptionCount"] ==
                                               global::System.DBNull.Value;

                                    case "FaxPrescriptionCount":
                                        return this.Row["FaxPrescriptionCount"] ==
                                               global::System.DBNull.Value;

                                    case "PrintedPrescriptionCount":
                                        return this.Row["PrintedPrescriptionCount"] ==
                                               global::System.DBNull.Value;

                                    case "RountedPrescriptionCount":
                                        return this.Row["RountedPrescriptionCount"] ==
                                               global::System.DBNull.Value;
                                    case "Processed":
                                        return this.Row["Processed"] ==
                                               global::System.DBNull.Value;

                                    case "LastModifiedDate":
                                        return this.Row["LastModifiedDate"] ==
                                               global::System.DBNull.Value;

                                    case "LastModifiedByUid":
                                        return this.Row["LastModifiedByUid"] ==
                                               global::System.DBNull.Value;

                                    // An unknown name returns false here, whereas GetProperty and
                                    // SetProperty pass unknown names on to the base class.
                                    default:
                                        return false;
                                }
                            });
        }

        /// <summary>
        /// Gets a value indicating whether this instance is complete.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is complete; otherwise, <c>false</c>.
        /// </value>
        public override bool IsComplete
        {
            get
            {
                // Only the key, the destination participant ID, the prescription date, the four
                // counts and Processed are required. The prescriber columns, LastModifiedDate and
                // LastModifiedByUid may be DBNull. A created object gets the key and Processed
                // from the constructor, so unless the supplied row carried the others, it stays
                // incomplete until the destination, the date and all four counts are set.
                return
                    this.Row["eRxWSPARDetailAggregateUid"] != global::System.DBNull.Value &&
                    this.Row["DestinationParticipantID"] != global::System.DBNull.Value &&
                    this.Row["PrescriptionDate"] != global::System.DBNull.Value &&
                    this.Row["ElectronicPrescriptionCount"] != global::System.DBNull.Value &&
                    this.Row["FaxPrescriptionCount"] != global::System.DBNull.Value &&
                    this.Row["PrintedPrescriptionCount"] != global::System.DBNull.Value &&
                    this.Row["RountedPrescriptionCount"] != global::System.DBNull.Value &&
                    this.Row["Processed"] != global::System.DBNull.Value;
            }
        }

        /// <summary>
        /// Gets a value by the name of the value defined in the database.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A value containing the requested property.</returns>
        public override object GetProperty(string propName)
        {
            // Each nullable column is checked for DBNull and returned as null, so callers get
            // neither DBNull.Value nor a type default for an empty column. Non-null values come
            // from the typed property and are boxed.
            switch (propName)
            {
                case "eRxWSPARDetailAggregateUid":
                    // No DBNull check is made for the key; the result is whatever the typed getter
                    // returns.
                    return this.eRxWSPARDetailAggregateUid;

                case "DestinationParticipantID":
                    return this.Row["DestinationParticipantID"] == global::System.DBNull.Value ? null : (object)this.DestinationParticipantID;

                case "PrescriberDEA":
                    return this.Row["PrescriberDEA"] == global::System.DBNull.Value ? null : (object)this.PrescriberDEA;

                case "PrescriberNPI":
                    return this.Row["PrescriberNPI"] == global::System.DBNull.Value ? null : (object)this.PrescriberNPI;

                case "PrescriberStateLicenseNumber":
                    return this.Row["PrescriberStateLicenseNumber"] == global::System.DBNull.Value ? null : (object)this.PrescriberStateLicenseNumber;

                case "PrescriberState":
                    return this.Row["PrescriberState"] == global::System.DBNull.Value ? null : (object)this.PrescriberState;

                case "PrescriberZipCode":
                    return this.Row["PrescriberZipCode"] == global::System.DBNull.Value ? null : (object)this.PrescriberZipCode;

                case "PrescriberConfidentialID":
                    return this.Row["PrescriberConfidentialID"] == global::System.DBNull.Value ? null : (object)this.PrescriberConfidentialID;

                case "PrescriptionDate":
                    // A non-null date comes back as a boxed PrmDateTime wrapper, not a DateTime.
                    return this.Row["PrescriptionDate"] == global::System.DBNull.Value ? null : (object)this.PrescriptionDate;

                case "ElectronicPrescriptionCount":
                    return this.Row["ElectronicPrescriptionCount"] == global::System.DBNull.Value ? null : (object)this.ElectronicPrescriptionCount;

                case "FaxPrescriptionCount":
                    return this.Row["FaxPrescriptionCount"] == global::System.DBNull.Value ? null : (object)this.FaxPrescriptionCount;

                case "PrintedPrescriptionCount":
                    return this.Row["PrintedPrescriptionCount"] == global::System.DBNull.Value ? null : (object)this.PrintedPrescriptionCount;

                case "RountedPrescriptionCount":
                    return this.Row["RountedPrescriptionCount"] == global::System.DBNull.Value ? null : (object)this.RountedPrescriptionCount;

                case "Processed":
                    return this.Row["Processed"] == global::System.DBNull.Value ? null : (object)this.Processed;

                case "LastModifiedDate":
                    // The value goes through the property getter, so it comes back in local time
                    // unless it is MinValue.
                    return this.Row["LastModifiedDate"] == global::System.DBNull.Value ? null : (object)this.LastModifiedDate;

                case "LastModifiedByUid":
                    // As with the key, the Guid comes from the getter without a DBNull check.
                    return this.LastModifiedByUid;

                default:
                    // Names not handled here are resolved by the base class.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the property.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <param name="value">The value.</param>
        public override void SetProperty(
            string propName,
            object value)
        {
            // For nullable columns, null is written directly to the row as DBNull under the
            // table's write lock, bypassing the typed setter. Any other value is converted with
            // Convert.ChangeType to the column's type and assigned through the typed property, so
            // that property's own rules still apply.
            switch (propName)
            {
                case "eRxWSPARDetailAggregateUid":
                    // Null becomes Guid.Empty instead of DBNull. A Guid passes through
                    // Convert.ChangeType unchanged because it already has the target type. A
                    // string, even one holding GUID text, throws InvalidCastException, because
                    // Convert.ChangeType does not parse Guids.
                    this.eRxWSPARDetailAggregateUid = (global::System.Guid)Convert.ChangeType(
                            value == null ? global::System.Guid.Empty : value,
                            typeof(global::System.Guid));
                    break;

                case "DestinationParticipantID":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                // The column is cleared here directly, so the typed
                                // DestinationParticipantID setter is never called with null.
                                return this.Row["DestinationParticipantID"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        // Convert.ChangeType turns any IConvertible value into its string form;
                        // for example, the integer 42 becomes "42".
                        this.DestinationParticipantID = (global::System.String)Convert.ChangeType(
                                value, typeof(global::System.String));
                    }

                    break;

                case "PrescriberDEA":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["PrescriberDEA"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        this.PrescriberDEA = (global::System.String)Convert.ChangeType(
                                value, typeof(global::System.String));
                    }

                    break;

                case "PrescriberNPI":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["PrescriberNPI"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        this.PrescriberNPI = (global::System.String)Convert.ChangeType(
                                value, typeof(global::System.String));
                    }

                    break;

                case "PrescriberStateLicenseNumber":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["PrescriberStateLicenseNumber"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        this.PrescriberStateLicenseNumber = (global::System.String)Convert.ChangeType(
                                value, typeof(global::System.String));
                    }

                    break;

                case "PrescriberState":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["PrescriberState"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        this.PrescriberState = (global::System.String)Convert.ChangeType(
                                value, typeof(global::System.String));
                    }

                    break;

                case "PrescriberZipCode":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["PrescriberZipCode"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        this.PrescriberZipCode = (global::System.String)Convert.ChangeType(
                                value, typeof(global::System.String));
                    }

                    break;

                case "PrescriberConfidentialID":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["PrescriberConfidentialID"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        this.PrescriberConfidentialID = (global::System.String)Convert.ChangeType(
                                value, typeof(global::System.String));
                    }

                    break;

                case "PrescriptionDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["PrescriptionDate"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        // The raw object is passed to the PrmDateTime constructor and then stored
                        // through the PrescriptionDate setter, which turns PrmDateTime.Min into
                        // DBNull.
                        this.PrescriptionDate = new global::cyviRix.Framework.Types.PrmDateTime(
                                value);
                    }

                    break;

                case "ElectronicPrescriptionCount":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["ElectronicPrescriptionCount"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        // Convert.ChangeType parses strings and converts other numbers. So "7"
                        // becomes 7, a double 2.5 rounds to even and gives 2, and a value outside
                        // the Int32 range throws OverflowException.
                        this.ElectronicPrescriptionCount = (global::System.Int32)Convert.ChangeType(
                                value, typeof(global::System.Int32));
                    }

                    break;

                case "FaxPrescriptionCount":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["FaxPrescriptionCount"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        // The conversion rules here are the same as for
                        // ElectronicPrescriptionCount.
                        this.FaxPrescriptionCount = (global::System.Int32)Convert.ChangeType(
                                value, typeof(global::System.Int32));
                    }

                    break;

                case "PrintedPrescriptionCount":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["PrintedPrescriptionCount"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        // The conversion rules here are the same as for
                        // ElectronicPrescriptionCount.
                        this.PrintedPrescriptionCount = (global::System.Int32)Convert.ChangeType(
                                value, typeof(global::System.Int32));
                    }

                    break;

                case "RountedPrescriptionCount":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["RountedPrescriptionCount"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        // The conversion rules here are the same as for
                        // ElectronicPrescriptionCount.
                        this.RountedPrescriptionCount = (global::System.Int32)Convert.ChangeType(
                                value, typeof(global::System.Int32));
                    }

                    break;

                case "Processed":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["Processed"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        // Strings such as "True" or "false" are parsed without regard to case.
                        // Numbers convert as nonzero to true, so 0 gives false and 5 gives true.
                        // Any other string throws FormatException.
                        this.Processed = (global::System.Boolean)Convert.ChangeType(
                                value, typeof(global::System.Boolean));
                    }

                    break;

                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                            {
                                return this.Row["LastModifiedDate"] = global::System.DBNull.Value;
                            });
                    }
                    else
                    {
                        // ToUniversalTime here gives the value Kind Utc, so the setter's own
                        // ToUniversalTime leaves it as it is rather than shifting it again. For
                        // example, 14:00 local at UTC+2 is stored as 12:00.
                        this.LastModifiedDate = ((global::System.DateTime)Convert.ChangeType(value, typeof(global::System.DateTime))).ToUniversalTime();
                    }

                    break;

                case "LastModifiedByUid":
                    // As with the key, null becomes Guid.Empty, and only a Guid value converts
                    // without throwing.
                    this.LastModifiedByUid = (global::System.Guid)Convert.ChangeType(
                            value == null ? global::System.Guid.Empty : value,
                            typeof(global::System.Guid));
                    break;

                default:
                    // Any property name not listed above is passed on unchanged for the base class
                    // to handle.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}

namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Represents a(n) ListLabSource object.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ListLabSourceBase
        : EntityObject<ListLabSource>
    {
        /// <summary>
        /// Held for the life of the object and returned as is by ObservationOrderLabSource, so
        /// every caller shares one relation instance.
        /// </summary>
        private readonly ObservationOrderRelation m_ObservationOrderLabSource;

        /// <summary>
        /// Initializes a new instance of the ListLabSource class.
        /// </summary>
        /// <param name="aRow">Contains a potential row data map for this object.</param>
        /// <param name="aContext">Contains context information under which this object operates.</param>
        /// <exception cref="System.Exception">No Context Specified.</exception>
        public ListLabSourceBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows; rows loaded from the database keep
            // whatever values they carry, including DBNull.
            if (this.IsCreated)
            {
                // The row is written under the table's write lock so that other threads holding
                // the same context never see a half-defaulted row.
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => 
                {
                    // A caller that passed a key to the factory keeps it; a fresh Guid is
                    // generated only when the key column is still empty.
                    if (this.Row["LabSourceUid"] == DBNull.Value)
                    {
                        this.Row["LabSourceUid"] = System.Guid.NewGuid();
                    }

                    // Inactive, LastModifiedDate and UserDefined are required by IsComplete, so a
                    // new row is complete once Name is set.
                    if (this.Row["Inactive"] == DBNull.Value)
                    {
                        this.Row["Inactive"] = false;
                    }

                    if (this.Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // Stored in UTC; the LastModifiedDate getter converts to local time when
                        // reading it back.
                        this.Row["LastModifiedDate"] = DateTime.UtcNow;
                    }

                    if (this.Row["UserDefined"] == DBNull.Value)
                    {
                        // Stored as a short to match the Int16 column type declared in the map; a
                        // boxed int here would not match that type.
                        this.Row["UserDefined"] = (short)1;
                    }
                });
            }

            // The relation is built after the defaults so that the key column already holds its
            // final value when the relation attaches.
            this.m_ObservationOrderLabSource = new ObservationOrderRelation(this, "ObservationOrderLabSource", System.Data.Rule.None, System.Data.Rule.None);
            // The relation name must match the key in ListLabSourceMap.GetRelationInfos, or
            // GetRelationInfo finds nothing for it.
            this.AddRelation<ObservationOrder>("ObservationOrderLabSource", this.EntityMap.GetRelationInfo("ObservationOrderLabSource"), this.m_ObservationOrderLabSource);
        }

        /// <summary>
        /// Gets or sets the LabSourceUid property.  This attribute represents a(n) system defined Guid entity instance identifier.
        /// </summary>
        /// <value>A <see cref="System.Guid"/> that represents the LabSourceUid property value.</value>
        /// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
        /// <exception cref="Neo.Core.NullValueNotAllowedException">The Uid from the database is invalid and cannot be returned.</exception>
        /// <remarks>
        /// +-------------------------------------+
        /// | Technical Definition                |
        /// +-------------------------------------+
        /// | AttributeName        | LabSourceUid |
        /// | Domain               | Uid          |
        /// | Allow Nulls          | No           |
        /// | Is Unicode           | *            |
        /// | Precision            | *            |
        /// | Scale                | *            |
        /// | Colstat              | 3            |
        /// | In Primary Key       | No           |
        /// | In Foreign Key       | No           |
        /// | In Foreign Table Key | No           |
        /// | In Alt Key           | No           |
        /// | Default              | Undefined    |
        /// | In DataSet           | Yes          |
        /// | In cyviRixCorp       | Yes          |
        /// | In cyviRixPrmRoute   | Yes          |
        /// +-------------------------------------+
        /// </remarks>
        public virtual System.Guid LabSourceUid
        {
            get
            {
                // Passing false here lets the getter tolerate an empty column, unlike Name and
                // Inactive, which pass true.
                return (System.Guid)this.GetRowValue<System.Guid>("LabSourceUid", false);
            }

            set
            {
                this.SetRowValue<System.Guid>("LabSourceUid", value, true);
            }
        }

        /// <summary>
        /// Gets or sets the ExternalID property.
        /// </summary>
        /// <value>A <see cref="System.String"/> that represents the ExternalID property value.</value>
        /// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
        /// <exception cref="Neo.Core.NullValueNotAllowedException">The ExternalID from the database is invalid and cannot be returned.</exception>
        /// <remarks>
        /// +---------------------------------------+
        /// | Technical Definition                  |
        /// +---------------------------------------+
        /// | AttributeName          | ExternalID   |
        /// | Domain                 | TextShort25  |
        /// | Allow Nulls            | Yes          |
        /// | Is Unicode             | *            |
        /// | Precision              | *            |
        /// | Scale                  | *            |
        /// | Colstat                | 3            |
        /// | In Primary Key         | No           |
        /// | In Foreign Key         | No           |
        /// | In Foreign Table Key   | No           |
        /// | In Alt Key             | No           |
        /// | Default                | Undefined    |
        /// | In DataSet             | Yes          |
        /// | In cyviRixCorp         | Yes          |
        /// | In cyviRixPrmRoute     | Yes          |
        /// +---------------------------------------+
        /// </remarks>
        public virtual string ExternalID
        {
            get
            {
                return (string)this.GetRowValue<string>("ExternalID", false);
            }

            set
            {
                this.SetRowValue<string>("ExternalID", value, false);
            }
        }

        /// <summary>
        /// Gets or sets the Inactive property.  This attribute represents the flag used to indicate that groupings are no longer to be used.  The default value is false.
        /// </summary>
        /// <value>A <see cref="System.Boolean"/> that represents the Inactive property value.</value>
        /// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
        /// <exception cref="Neo.Core.NullValueNotAllowedException">The Inactive from the database is invalid and cannot be returned.</exception>
        /// <remarks>
        /// +---------------------------------------+
        /// | Technical Definition                  |
        /// +---------------------------------------+
        /// | AttributeName          | Inactive     |
        /// | Domain                 | Boolean      |
        /// | Allow Nulls            | No           |
        /// | Is Unicode             | *            |
        /// | Precision              | *            |
        /// | Scale                  | *            |
        /// | Colstat                | 3            |
        /// | In Primary Key         | No           |
        /// | In Foreign Key         | No           |
        /// | In Foreign Table Key   | No           |
        /// | In Alt Key             | No           |
        /// | Default                | Undefined    |
        /// | In DataSet             | Yes          |
        /// | In cyviRixCorp         | Yes          |
        /// | In cyviRixPrmRoute     | Yes          |
        /// +---------------------------------------+
        /// </remarks>
        public virtual bool Inactive
        {
            get
            {
                // Passing true here marks the value as required, matching IsRequired in the map.
                return (bool)this.GetRowValue<bool>("Inactive", true);
            }

            set
            {
                this.SetRowValue<bool>("Inactive", value, true);
            }
        }

        /// <summary>
        /// Gets or sets the Name property.
        /// </summary>
        /// <value>A <see cref="System.String"/> that represents the Name property value.</value>
        /// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
        /// <exception cref="Neo.Core.NullValueNotAllowedException">The Name from the database is invalid and cannot be returned.</exception>
        /// <remarks>
        /// +---------------------------------------+
        /// | Technical Definition                  |
        /// +---------------------------------------+
        /// | AttributeName          | Name         |
        /// | Domain                 | TextShort100 |
        /// | Allow Nulls            | No           |
        /// | Is Unicode             | *            |
        /// | Precision              | *            |
        /// | Scale                  | *            |
        /// | Colstat                | 3            |
        /// | In Primary Key         | No           |
        /// | In Foreign Key         | No           |
        /// | In Foreign Table Key   | No           |
        /// | In Alt Key             | No           |
        /// | Default                | Undefined    |
        /// | In DataSet             | Yes          |
        /// | In cyviRixCorp         | Yes          |
        /// | In cyviRixPrmRoute     | Yes          |
        /// +---------------------------------------+
        /// </remarks>
        public virtual string Name
        {
            get
            {
                return (string)this.GetRowValue<string>("Name", true);
            }

            set
            {
                this.SetRowValue<string>("Name", value, true);
            }
        }

        /// <summary>
        /// Gets or sets the ANSICode property.
        /// </summary>
        /// <value>A <see cref="System.String"/> that represents the ANSICode property value.</value>
        /// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
        /// <exception cref="Neo.Core.NullValueNotAllowedException">The ANSICode from the database is invalid and cannot be returned.</exception>
        /// <remarks>
        /// +---------------------------------------+
        /// | Technical Definition                  |
        /// +---------------------------------------+
        /// | AttributeName          | ANSICode     |
        /// | Domain                 | TextShort10  |
        /// | Allow Nulls            | Yes          |
        /// | Is Unicode             | *            |
        /// | Precision              | *            |
        /// | Scale                  | *            |
        /// | Colstat                | 3            |
        /// | In Primary Key         | No           |
        /// | In Foreign Key         | No           |
        /// | In Foreign Table Key   | No           |
        /// | In Alt Key             | No           |
        /// | Default                | Undefined    |
        /// | In DataSet             | Yes          |
        /// | In cyviRixCorp         | Yes          |
        /// | In cyviRixPrmRoute     | Yes          |
        /// +---------------------------------------+
        /// </remarks>
        public virtual string ANSICode
        {
            get
            {
                return (string)this.GetRowValue<string>("ANSICode", false);
            }

            set
            {
                this.SetRowValue<string>("ANSICode", value, false);
            }
        }

        /// <summary>
        /// Gets or sets the Notes property.
        /// </summary>
        /// <value>A <see cref="System.String"/> that represents the Notes property value.</value>
        /// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
        /// <exception cref="Neo.Core.NullValueNotAllowedException">The Notes from the database is invalid and cannot be returned.</exception>
        /// <remarks>
        /// +---------------------------------------+
        /// | Technical Definition                  |
        /// +---------------------------------------+
        /// | AttributeName          | Notes        |
        /// | Domain                 | TextLong     |
        /// | Allow Nulls            | Yes          |
        /// | Is Unicode             | *            |
        /// | Precision              | *            |
        /// | Scale                  | *            |
        /// | Colstat                | 3            |
        /// | In Primary Key         | No           |
        /// | In Foreign Key         | No           |
        /// | In Foreign Table Key   | No           |
        /// | In Alt Key             | No           |
        /// | Default                | Undefined    |
        /// | In DataSet             | Yes          |
        /// | In cyviRixCorp         | Yes          |
        /// | In cyviRixPrmRoute     | Yes          |
        /// +---------------------------------------+
        /// </remarks>
        public virtual string Notes
        {
            get
            {
                return (string)this.GetRowValue<string>("Notes", false);
            }

            set
            {
                this.SetRowValue<string>("Notes", value, false);
            }
        }

        /// <summary>
        /// Gets or sets the LastModifiedByUid property.  This attribute represents identifier for the user present during last data modification of this instance.
        /// </summary>
        /// <value>A <see cref="System.Guid"/> that represents the LastModifiedByUid property value.</value>
        /// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
        /// <exception cref="Neo.Core.NullValueNotAllowedException">The Uid from the database is invalid and cannot be returned.</exception>
        /// <remarks>
        /// +---------------------------------------+
        /// | Technical Definition                  |
        /// +---------------------------------------+
        /// | AttributeName          | LastModifiedByUid |
        /// | Domain                 | Uid               |
        /// | Allow Nulls            | Yes               |
        /// | Is Unicode             | *                 |
        /// | Precision              | *                 |
        /// | Scale                  | *                 |
        /// | Colstat                | 3                 |
        /// | In Primary Key         | No                |
        /// | In Foreign Key         | No                |
        /// | In Foreign Table Key   | No                |
        /// | In Alt Key             | No                |
        /// | Default                | Undefined         |
        /// | In DataSet             | Yes               |
        /// | In cyviRixCorp         | Yes               |
        /// | In cyviRixPrmRoute     | Yes               |
        /// +---------------------------------------+
        /// </remarks>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }

            set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Gets or sets the LastModifiedDate property.  This attribute represents the date and time of the last data modification of this instance.
        /// </summary>
        /// <value>A <see cref="System.DateTime"/> that represents the LastModifiedDate property value.</value>
        /// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
        /// <exception cref="Neo.Core.NullValueNotAllowedException">The LastModifiedDate from the database is invalid and cannot be returned.</exception>
        /// <remarks>
        /// +---------------------------------------+
        /// | Technical Definition                  |
        /// +---------------------------------------+
        /// | AttributeName          | LastModifiedDate |
        /// | Domain                 | TimeStampUtc     |
        /// | Allow Nulls            | No               |
        /// | Is Unicode             | *                |
        /// | Precision              | *                |
        /// | Scale                  | *                |
        /// | Colstat                | 3                |
        /// | In Primary Key         | No               |
        /// | In Foreign Key         | No               |
        /// | In Foreign Table Key   | No               |
        /// | In Alt Key             | No               |
        /// | Default                | Today            |
        /// | In DataSet             | Yes              |
        /// | In cyviRixCorp         | Yes              |
        /// | In cyviRixPrmRoute     | Yes              |
        /// +---------------------------------------+
        /// </remarks>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // DateTime.MinValue is kept as a sentinel and is never converted; converting it to
                // local time could shift it below the minimum.
                System.DateTime val = (System.DateTime)this.GetRowValue<System.DateTime>("LastModifiedDate", true);

                // Example: a stored value of 12:00 UTC reads back as 14:00 on a machine at UTC+2.
                if (val != DateTime.MinValue)
                {
                    return val.ToLocalTime();
                }

                return val;
            }

            set
            {
                // The value is converted with the invariant culture, so a string value is parsed
                // the same way on every machine.
                System.DateTime val = Convert.ToDateTime(value, System.Globalization.CultureInfo.InvariantCulture);
                // MinValue is stored unchanged; any other value is stored in UTC, so local and UTC
                // inputs end up on the same scale.
                this.SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Gets or sets the UserDefined property.
        /// </summary>
        /// <value>A <see cref="System.Int16"/> that represents the UserDefined property value.</value>
        /// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
        /// <exception cref="Neo.Core.NullValueNotAllowedException">The UserDefined from the database is invalid and cannot be returned.</exception>
        /// <remarks>
        /// +-------------------------------------+
        /// | Technical Definition                |
        /// +-------------------------------------+
        /// | AttributeName        | UserDefined  |
        /// | Domain               | Count3       |
        /// | Allow Nulls          | No           |
        /// | Is Unicode           | *            |
        /// | Precision            | 3            |
        /// | Scale                | 0            |
        /// | Colstat              | 3            |
        /// | In Primary Key       | No           |
        /// | In Foreign Key       | No           |
        /// | In Foreign Table Key | No           |
        /// | In Alt Key           | No           |
        /// | Default              | 1            |
        /// | In DataSet           | Yes          |
        /// | In cyviRixCorp       | Yes          |
        /// | In cyviRixPrmRoute   | Yes          |
        /// +-------------------------------------+
        /// </remarks>
        public virtual short UserDefined
        {
            get
            {
                return (short)this.GetRowValue<short>("UserDefined", true);
            }

            set
            {
                this.SetRowValue<short>("UserDefined", value, true);
            }
        }

        /// <summary>
        /// Gets the ObservationOrderLabSource.
        /// </summary>
        /// <value>A <see cref="ObservationOrderRelation"/> object that represents the ObservationOrderLabSource.</value>
        public ObservationOrderRelation ObservationOrderLabSource
        {
            get
            {
                return this.m_ObservationOrderLabSource;
            }
        }

        /// <summary>
        /// Verifies if a specified attribute is a database NULL value.
        /// </summary>
        /// <param name="propName">Specifies the unqualified attribute name.</param>
        /// <returns>True if the attribute database representation is NULL.</returns>
        /// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
        public override bool IsDBNullValue(string propName)
        {
            // The whole chain of checks reads the row under one read lock. A name that is not
            // listed gives false rather than an exception.
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(this.EntityMap.TableName, () => 
            {
                return propName == "LabSourceUid" ? this.Row["LabSourceUid"] == DBNull.Value :
                propName == "ExternalID" ? this.Row["ExternalID"] == DBNull.Value :
                propName == "Inactive" ? this.Row["Inactive"] == DBNull.Value :
                propName == "Name" ? this.Row["Name"] == DBNull.Value :
                propName == "ANSICode" ? this.Row["ANSICode"] == DBNull.Value :
                propName == "Notes" ? this.Row["Notes"] == DBNull.Value :
                propName == "LastModifiedByUid" ? this.Row["LastModifiedByUid"] == DBNull.Value :
                propName == "LastModifiedDate" ? this.Row["LastModifiedDate"] == DBNull.Value :
                propName == "UserDefined" ? this.Row["UserDefined"] == DBNull.Value :
                false; 
            });
        }

        /// <summary>
        /// Gets a status value indicating whether or not all required attributes are set, client side.
        /// </summary>
        /// <value>True, if all required attributes are set.</value>		
        public override bool IsComplete
        {
            get
            {
                // Only the columns that IsRequired reports as true are checked here; this check
                // runs without taking the lock.
                return this.Row["LabSourceUid"] != DBNull.Value &&
                    this.Row["Inactive"] != DBNull.Value &&
                    this.Row["Name"] != DBNull.Value &&
                    this.Row["LastModifiedDate"] != DBNull.Value &&
                    this.Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Gets a entity attribute value.
        /// </summary>
        /// <param name="propName">The unqualified attribute name to retrieve.</param>
        /// <returns>A reference to the attribute.</returns>
        /// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
        /// <exception cref="Neo.Core.PropertyNotFoundException">The property name specified does not correspond to the ListLabSource entity.</exception>
        public override object GetProperty(string propName)
        {
            // The Guid properties are returned directly, with no DBNull check; the other
            // properties map DBNull to null.
            return 
                propName == "LabSourceUid" ? this.LabSourceUid :
                propName == "ExternalID" ? this.Row["ExternalID"] == DBNull.Value ? null : (object)this.ExternalID :
                propName == "Inactive" ? this.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive :
                propName == "Name" ? this.Row["Name"] == DBNull.Value ? null : (object)this.Name :
                propName == "ANSICode" ? this.Row["ANSICode"] == DBNull.Value ? null : (object)this.ANSICode :
                propName == "Notes" ? this.Row["Notes"] == DBNull.Value ? null : (object)this.Notes :
                propName == "LastModifiedByUid" ? this.LastModifiedByUid :
                propName == "LastModifiedDate" ? this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate :
                propName == "UserDefined" ? this.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined :
                base.GetProperty(propName);
        }

        /// <summary>
        /// Sets a entity attribute value.
        /// </summary>
        /// <param name="propName">The unqualified attribute name to set.</param>
        /// <param name="value">A reference to the value to set.</param>
        /// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
        /// <exception cref="Neo.Core.PropertyNotFoundException">The property name specified does not correspond to the ListLabSource entity.</exception>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "LabSourceUid":
                    // A null becomes Guid.Empty, never DBNull, so this column can never be cleared
                    // through SetProperty.
                    this.LabSourceUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;

                case "ExternalID":
                    if (value == null)
                    {
                        // A null clears the column directly under the write lock, bypassing the
                        // property setter and its conversion.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["ExternalID"] = DBNull.Value; });
                        break;
                    }

                    this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;

                case "Inactive":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["Inactive"] = DBNull.Value; });
                        break;
                    }

                    this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;

                case "Name":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["Name"] = DBNull.Value; });
                        break;
                    }

                    this.Name = (string)Convert.ChangeType(value, typeof(string));
                    break;

                case "ANSICode":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["ANSICode"] = DBNull.Value; });
                        break;
                    }

                    this.ANSICode = (string)Convert.ChangeType(value, typeof(string));
                    break;

                case "Notes":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["Notes"] = DBNull.Value; });
                        break;
                    }

                    this.Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;

                case "LastModifiedByUid":
                    // As with the key, a null value is stored as Guid.Empty rather than DBNull.
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;

                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; });
                        break;
                    }

                    // The value is converted to UTC here and again in the setter. A Utc-kind value
                    // does not change on the second conversion, but Unspecified-kind input is
                    // shifted.
                    this.LastModifiedDate = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
                    break;

                case "UserDefined":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["UserDefined"] = DBNull.Value; });
                        break;
                    }

                    this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;

                default:
                    // Names that are not listed here are left to the base class to handle.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}

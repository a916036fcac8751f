/*
 * Wraps one DataRow of the ListImmzEvidenceOfImmunity table as a typed entity. The constructor
 * fills defaults into a newly created row under the context's write lock and attaches the ImmzCPII
 * child relation. Each typed property then reads and writes its own column through GetRowValue and
 * SetRowValue. GetProperty and SetProperty give name-based access to the same columns: DBNull
 * becomes null on the way out and null becomes DBNull on the way in. IsDBNullValue tests columns
 * under the read lock, and LastModifiedDate is stored in UTC but returned in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region Using Directives
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    #endregion

    /// <summary>
    /// Entity object that maps to the ListImmzEvidenceOfImmunity database table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListImmzEvidenceOfImmunityBase : EntityObject<ListImmzEvidenceOfImmunity>
    {
        /// <summary>
        /// Holds the child relation to ImmzCPII rows. It is assigned once, at the end of the
        /// constructor, and exposed through the ImmzCPIIImmzEvidenceOfImmunity property.
        /// </summary>
        private readonly ImmzCPIIRelation _ImmzCPIIImmzEvidenceOfImmunity = null;

        public ListImmzEvidenceOfImmunityBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled in only for newly created rows, and only for columns still
            // DBNull, so a value the caller already put in the row is kept. The writes run inside
            // the table's write lock, so they do not overlap other code that takes the same table
            // lock.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
					// A new row without a key gets a fresh Guid.
					if (Row["ImmzEvidenceOfImmunityUid"] == DBNull.Value)
						Row["ImmzEvidenceOfImmunityUid"] = Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0;
					// A new row starts with UserDefined 1, DisplayOrder 0, Inactive false and
					// LastModifiedDate set to the current UTC time.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // The same relation name is used to build the relation object and to look up its
            // RelationInfo in the entity map, so the two must match. Rule.None is given for both
            // update and delete.
            _ImmzCPIIImmzEvidenceOfImmunity = new ImmzCPIIRelation(this, "ImmzCPIIImmzEvidenceOfImmunity", Rule.None, Rule.None);
            AddRelation("ImmzCPIIImmzEvidenceOfImmunity", EntityMap.GetRelationInfo("ImmzCPIIImmzEvidenceOfImmunity"), _ImmzCPIIImmzEvidenceOfImmunity);
        }

        /// <summary>
        /// Gets/Sets the ImmzEvidenceOfImmunityUid value.
        /// </summary>
        public virtual System.Guid ImmzEvidenceOfImmunityUid
        {
            get { return GetRowValue<System.Guid>("ImmzEvidenceOfImmunityUid", false); }
            set { SetRowValue<System.Guid>("ImmzEvidenceOfImmunityUid", value, true); }
        }

        /// <summary>
        /// Gets/Sets the ExternalID value.
        /// </summary>
        public virtual System.String ExternalID
        {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { SetRowValue<System.String>("ExternalID", value, false); }
        }

        /// <summary>
        /// Gets/Sets the ConceptCode value.
        /// </summary>
        public virtual System.String ConceptCode
        {
            get { return GetRowValue<System.String>("ConceptCode", false); }
            set { SetRowValue<System.String>("ConceptCode", value, false); }
        }

        /// <summary>
        /// Gets/Sets the ConceptName value.
        /// </summary>
        public virtual System.String ConceptName
        {
            get { return GetRowValue<System.String>("ConceptName", false); }
            set { SetRowValue<System.String>("ConceptName", value, false); }
        }

        /// <summary>
        /// Gets/Sets the Definition value.
        /// </summary>
        public virtual System.String Definition
        {
            get { return GetRowValue<System.String>("Definition", false); }
            set { SetRowValue<System.String>("Definition", value, false); }
        }

        /// <summary>
        /// Gets/Sets the HL7Table0396Code value.
        /// </summary>
        public virtual System.String HL7Table0396Code
        {
            get { return GetRowValue<System.String>("HL7Table0396Code", false); }
            set { SetRowValue<System.String>("HL7Table0396Code", value, false); }
        }

        /// <summary>
        /// Gets/Sets the V231_NIP004 value.
        /// </summary>
        public virtual System.String V231_NIP004
        {
            get { return GetRowValue<System.String>("V231_NIP004", false); }
            set { SetRowValue<System.String>("V231_NIP004", value, false); }
        }

        /// <summary>
        /// Gets/Sets the DisplayOrder value.
        /// </summary>
        public virtual System.Int16 DisplayOrder
        {
            get { return GetRowValue<System.Int16>("DisplayOrder", true); }
            set { SetRowValue<System.Int16>("DisplayOrder", value, true); }
        }

        /// <summary>
        /// Gets/Sets the Notes value.
        /// </summary>
        public virtual System.String Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
            set { SetRowValue<System.String>("Notes", value, false); }
        }

        /// <summary>
        /// Gets/Sets the UserDefined value.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        /// <summary>
        /// Gets/Sets the Inactive value.
        /// </summary>
        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }

        /// <summary>
        /// Gets/Sets the LastModifiedByUid value.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Gets/Sets the LastModifiedDate value.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // The stored UTC value is converted to local time on read. DateTime.MinValue is
            // returned as it is, so it is never shifted by the local offset.
            get
            {
                var result = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return (result == DateTime.MinValue ? result : result.ToLocalTime());
            }
            set
            {
                // The value is converted to universal time before it is stored; for example, a
                // local 10:00 in a UTC+2 zone is stored as 08:00. MinValue is stored unchanged.
                var newValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", newValue == DateTime.MinValue ? newValue : newValue.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Gives read-only access to the ImmzCPII relation built in the constructor.
        /// </summary>
        public ImmzCPIIRelation ImmzCPIIImmzEvidenceOfImmunity
        {
            get { return _ImmzCPIIImmzEvidenceOfImmunity; }
        }

        /// <summary>
        /// Determines whether the underlying data for the specified property name is DBNull.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Reads the raw row under the table's read lock. Names outside the thirteen columns
            // return false rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
            switch (propName)
            {
                case "ImmzEvidenceOfImmunityUid":
                    return Row["ImmzEvidenceOfImmunityUid"] == DBNull.Value;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value;
				case "ConceptCode":
					return Row["ConceptCode"] == DBNull.Value;
				case "ConceptName":
					return Row["ConceptName"] == DBNull.Value;
				case "Definition":
					return Row["Definition"] == DBNull.Value;
				case "HL7Table0396Code":
					return Row["HL7Table0396Code"] == DBNull.Value;
				case "V231_NIP004":
					return Row["V231_NIP004"] == DBNull.Value;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value;
				case "Notes":
					return Row["Notes"] == DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
            }

            return false;
        });
        }

        /// <summary>
        /// Determines whether this instance of ListImmzEvidenceOfImmunity contains all the required data.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Only these four columns decide completeness. The string columns,
                // LastModifiedByUid and LastModifiedDate can be DBNull in a complete row.
                return this.Row["ImmzEvidenceOfImmunityUid"] != DBNull.Value &&
                    this.Row["DisplayOrder"] != DBNull.Value &&
                    this.Row["UserDefined"] != DBNull.Value &&
                    this.Row["Inactive"] != DBNull.Value;
            }
        }
        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propName">The property name to retrieve.</param>
        /// <returns>The value of the specified property.</returns>
        public override object GetProperty(string propName)
        {
            // Columns holding DBNull come back as null. The key and LastModifiedByUid are read
            // through their typed properties with no DBNull check, so their result is whatever
            // GetRowValue gives. LastModifiedDate comes back in local time, and unknown names go
            // to base.GetProperty.
            switch (propName)
            {
                case "ImmzEvidenceOfImmunityUid":
                return this.ImmzEvidenceOfImmunityUid;
				case "ExternalID":
					return (this.Row["ExternalID"] == DBNull.Value) ? null : (object)this.ExternalID;
				case "ConceptCode":
					return (this.Row["ConceptCode"] == DBNull.Value) ? null : (object)this.ConceptCode;
				case "ConceptName":
					return (this.Row["ConceptName"] == DBNull.Value) ? null : (object)this.ConceptName;
				case "Definition":
					return (this.Row["Definition"] == DBNull.Value) ? null : (object)this.Definition;
				case "HL7Table0396Code":
					return (this.Row["HL7Table0396Code"] == DBNull.Value) ? null : (object)this.HL7Table0396Code;
				case "V231_NIP004":
					return (this.Row["V231_NIP004"] == DBNull.Value) ? null : (object)this.V231_NIP004;
				case "DisplayOrder":
					return (this.Row["DisplayOrder"] == DBNull.Value) ? null : (object)this.DisplayOrder;
				case "Notes":
					return (this.Row["Notes"] == DBNull.Value) ? null : (object)this.Notes;
				case "UserDefined":
					return (this.Row["UserDefined"] == DBNull.Value) ? null : (object)this.UserDefined;
				case "Inactive":
					return (this.Row["Inactive"] == DBNull.Value) ? null : (object)this.Inactive;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return (this.Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
            default:
                return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propName">The property name to set.</param>
        /// <param name="value">The value to set it to.</param>
        public override void SetProperty(string propName, object value)
        {
            // A null value writes DBNull straight into the row under the write lock, skipping the
            // typed setter. Any other value is converted with Convert.ChangeType and assigned
            // through the property, so a value that cannot be converted throws.
            switch (propName)
            {
                case "ImmzEvidenceOfImmunityUid":
                    // This column has no DBNull path: null becomes Guid.Empty. Any other value
                    // must already be a Guid; a string, for example, makes ChangeType throw
                    // InvalidCastException.
                    this.ImmzEvidenceOfImmunityUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
                    return;
				case "ExternalID":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ExternalID"] = DBNull.Value);
						return;
					}
					this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "ConceptCode":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ConceptCode"] = DBNull.Value);
						return;
					}
					this.ConceptCode = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "ConceptName":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ConceptName"] = DBNull.Value);
						return;
					}
					this.ConceptName = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "Definition":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Definition"] = DBNull.Value);
						return;
					}
					this.Definition = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "HL7Table0396Code":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["HL7Table0396Code"] = DBNull.Value);
						return;
					}
					this.HL7Table0396Code = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "V231_NIP004":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["V231_NIP004"] = DBNull.Value);
						return;
					}
					this.V231_NIP004 = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "DisplayOrder":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["DisplayOrder"] = DBNull.Value);
						return;
					}
					// ChangeType turns boxed numbers and numeric strings into Int16; for example,
					// 7 or "7" becomes 7, while 40000 throws OverflowException.
					this.DisplayOrder = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					return;
				case "Notes":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Notes"] = DBNull.Value);
						return;
					}
					this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "UserDefined":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["UserDefined"] = DBNull.Value);
						return;
					}
					this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					return;
				case "Inactive":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = DBNull.Value);
						return;
					}
					this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					return;
				case "LastModifiedByUid":
					// As with the key, null is stored as Guid.Empty rather than DBNull.
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
					return;
				case "LastModifiedDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value);
						return;
					}
					// The LastModifiedDate setter then converts this value to UTC before storing
					// it.
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
            default:
                base.SetProperty(propName, value);
                return;
            }
        }
    }
}

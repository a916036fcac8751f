/*
 * Wraps one DataRow of the ListMedicationStatus table as a typed entity, with one property per
 * column that reads and writes the row through GetRowValue and SetRowValue. A newly created row
 * gets its default values once, in the constructor, inside the context's write lock for the table.
 * IsDBNullValue, GetProperty and SetProperty let callers work by column name. For most columns
 * they map DBNull to and from null, and they pass unknown names on to the base class. The columns
 * handled here are the same ones that ListMedicationStatusMap declares.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Reflection;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    ///<para><summary>Contains status values that describe the Medication for example Active, Suspended, Obsolete etc.</summary></para>
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ListMedicationStatusBase : EntityObject<ListMedicationStatus>
    {
       	/// <summary>
       	/// Defaults are filled only when IsCreated is true; rows loaded from storage keep whatever
       	/// values they already hold.
       	/// </summary>
       	public ListMedicationStatusBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
		{
			if (IsCreated)
            {
                // All four default checks and writes run inside one callback, under the context's
                // write lock keyed by this entity's table name.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    delegate()
                    {
                        // Each default replaces only DBNull, so a value already in the row before
                        // this runs is kept, including a key.
                        if (Row["MedicationStatusUid"] == DBNull.Value)
                            Row["MedicationStatusUid"] = System.Guid.NewGuid();
                        if (Row["Inactive"] == DBNull.Value)
                            Row["Inactive"] = false;

                        // The timestamp is taken with DateTime.UtcNow, which matches the UTC form
                        // the LastModifiedDate setter stores.
                        if (Row["LastModifiedDate"] == DBNull.Value)
                            Row["LastModifiedDate"] = DateTime.UtcNow;

                        // The value 1 is cast to short because the column is Int16. Name gets no
                        // default, so IsComplete stays false until a Name is set.
                        if (Row["UserDefined"] == DBNull.Value)
                            Row["UserDefined"] = (short)1;

                    }
                );
            }
		}

		/// <summary>
        /// MedicationStatusUid
        /// </summary>
		public virtual System.Guid MedicationStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("MedicationStatusUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("MedicationStatusUid", value, true);
			}
		}

		/// <summary>
        /// ExternalID
        /// </summary>
		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}

		/// <summary>
        /// Inactive
        /// </summary>
		/// <para><summary>Indicates if the Medication is not used anymore within the organization.</summary></para>
		public virtual System.Boolean Inactive
		{
			get
			{
				// Both accessors of Inactive, Name, LastModifiedDate and UserDefined pass true.
				// Apart from the key, these are the columns that ListMedicationStatusMap marks as
				// required, while the optional columns pass false.
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		/// <summary>
        /// Name
        /// </summary>
		/// <para><summary>Name given to the Medication for example  Thallium.</summary></para>
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}

		/// <summary>
        /// ANSICode
        /// </summary>
		/// <para><summary>The standard code associated with the Medication name.  This code should be used when passing Medication information as part of a message to another organization.</summary></para>
		public virtual System.String ANSICode
		{
			get
			{
				return GetRowValue<System.String>("ANSICode", false);
			}
			set
			{
				SetRowValue<System.String>("ANSICode", value, false);
			}
		}

		/// <summary>
        /// Notes
        /// </summary>
		/// <para><summary>Free type notes regarding Medication name, such as action of Medication, dose range, and other pertinent information that help to differentiate Medication names.</summary></para>
		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}

		/// <summary>
        /// LastModifiedByUid
        /// </summary>
		/// <para><summary>This is the unique identifier of the associate that last updated this row.</summary></para>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
        /// LastModifiedDate
        /// </summary>
		/// <para><summary>The universal date and time that a user has last updated or inserted this row in the database. This is stored in universal time and will be displayed in local time.</summary></para>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned unshifted so it still reads as MinValue. Any other
				// value is held in UTC and shown in local time, so a stored 08:00 reads as 10:00
				// on a UTC+2 machine.
				if (val == System.DateTime.MinValue) return val;
				return val.ToLocalTime();
			}
			set
			{
				// The value is converted before the check. MinValue is stored unchanged, and any
				// other value is shifted to UTC, so 10:00 local on a UTC+2 machine is stored as
				// 08:00, the reverse of the getter.
				System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		/// <summary>
        /// UserDefined
        /// </summary>
		/// <para><summary>Flag to designate whether record is user definable or override-able in local area.</summary></para>
		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

	
		/// <summary>
		/// Reads the named column under the read lock and compares it with DBNull. Any name not
		/// listed returns false and never reaches the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                delegate()
                {
       			switch(propName)
				{
					case "MedicationStatusUid":
						return (Row["MedicationStatusUid"] == DBNull.Value);

					case "ExternalID":
						return (Row["ExternalID"] == DBNull.Value);

					case "Inactive":
						return (Row["Inactive"] == DBNull.Value);

					case "Name":
						return (Row["Name"] == DBNull.Value);

					case "ANSICode":
						return (Row["ANSICode"] == DBNull.Value);

					case "Notes":
						return (Row["Notes"] == DBNull.Value);

					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);

					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);

					case "UserDefined":
						return (Row["UserDefined"] == DBNull.Value);
                }
                return false;
                }
            );
		}

		/// <summary>
		/// True only when the key, Inactive, Name and UserDefined all hold values. The other
		/// columns, LastModifiedDate included, are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["MedicationStatusUid"] != DBNull.Value
				    && Row["Inactive"] != DBNull.Value
				    && Row["Name"] != DBNull.Value
				    && Row["UserDefined"] != DBNull.Value
				;
			}
		}

		/// <summary>
		/// Returns column values boxed, by name. For most columns a DBNull cell comes back as null
		/// without calling the typed getter. MedicationStatusUid and LastModifiedByUid always go
		/// straight to their getters, and names not listed fall through to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "MedicationStatusUid":
					return MedicationStatusUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value)
                        return null;
					return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
                        return null;
					return Inactive;
				case "Name":
					if (Row["Name"] == DBNull.Value)
                        return null;
					return Name;
				case "ANSICode":
					if (Row["ANSICode"] == DBNull.Value)
                        return null;
					return ANSICode;
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
                        return null;
					return Notes;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
					// Goes through the property, so the caller gets the local-time value and not
					// the stored UTC one.
					return LastModifiedDate;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
                        return null;
					return UserDefined;
				default:
        			return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets a column by name and converts the value to the column's type with
		/// Convert.ChangeType. A value that cannot be converted makes ChangeType throw, and so does
		/// an out-of-range one, such as 70000 for the Int16 UserDefined.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
           switch(propName)
           {
               case "MedicationStatusUid":
                   // Null becomes Guid.Empty here, so the key cannot be cleared to DBNull through
                   // SetProperty.
                   MedicationStatusUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                   return;
               case "ExternalID":
                    if (value == null) { 
					    // A null value writes DBNull straight into the row under the write lock
					    // and bypasses the typed setter.
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					        delegate() { return Row["ExternalID"] = DBNull.Value; }
					    );
                        return;
                    }
                   ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                   return;
               case "Inactive":
                    if (value == null) { 
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					        delegate() { return Row["Inactive"] = DBNull.Value; }
					    );
                        return;
                    }
                   Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                   return;
               case "Name":
                    if (value == null) { 
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					        delegate() { return Row["Name"] = DBNull.Value; }
					    );
                        return;
                    }
                   Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                   return;
               case "ANSICode":
                    if (value == null) { 
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					        delegate() { return Row["ANSICode"] = DBNull.Value; }
					    );
                        return;
                    }
                   ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String));
                   return;
               case "Notes":
                    if (value == null) { 
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					        delegate() { return Row["Notes"] = DBNull.Value; }
					    );
                        return;
                    }
                   Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                   return;
               case "LastModifiedByUid":
                   // Null is stored as Guid.Empty, as with the key, not as DBNull, even though the
                   // map lets this column hold DBNull.
                   LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                   return;
               case "LastModifiedDate":
                    if (value == null) { 
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					        delegate() { return Row["LastModifiedDate"] = DBNull.Value; }
					    );
                        return;
                    }
                   // The typed setter then shifts the converted value to UTC unless it is
                   // MinValue.
                   LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                   return;
               case "UserDefined":
                    if (value == null) { 
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					        delegate() { return Row["UserDefined"] = DBNull.Value; }
					    );
                        return;
                    }
                   UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                   return;
                default:
        			// Names this class does not list go to the base class.
        			base.SetProperty(propName, value);
        			return;
			}
		}

    }
}

/*
 * Wraps one row of the ListDiscontinueReason table as a typed entity. Each property reads or
 * writes its own column through GetRowValue and SetRowValue. The constructor fills defaults on a
 * newly created row and registers the Description and MedicationSIGDiscontinueReason relations.
 * GetProperty and SetProperty give access by property name over the same properties, turning
 * DBNull into null and back. IsDBNullValue and IsComplete inspect the raw row. Most direct row
 * access is wrapped in Context.EntityObjectLock read or write calls keyed by the table name.
 * LastModifiedDate is kept in UTC in the row and handed out in local time.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.ComponentModel;
	using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
	
	
	// TO ADD ADDITIONAL FUNCTIONALITY TO THIS CLASS EXTEND FROM THIS OBJECT.
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListDiscontinueReasonBase : Neo.Framework.EntityObject<ListDiscontinueReason>
	{
		/// <summary>
		/// Relation object for the MedicationSIG rows linked to this reason through
		/// DiscontinueReasonUid. It is built once in the constructor and exposed only through the
		/// MedicationSIGDiscontinueReason property.
		/// </summary>
		private readonly MedicationSIGRelation _MedicationSIGDiscontinueReason;
		
		public ListDiscontinueReasonBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to a row being created, and only to columns that are still
			// DBNull, so values already placed in the row are kept. For example, a new row with
			// only Name set gets a fresh Guid key, Inactive false, the current UTC time and
			// UserDefined 1.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["DiscontinueReasonUid"] == DBNull.Value) Row["DiscontinueReasonUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					// Stored in UTC, matching the conversion in the LastModifiedDate property and
					// the Utc behavior the map declares for this column.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
				});
			}

			// The two Rule.None arguments match the update and delete rules that the map gives
			// this relation and its DataRelation.
			_MedicationSIGDiscontinueReason = new MedicationSIGRelation(this, "MedicationSIGDiscontinueReason", Rule.None, Rule.None);
			AddRelation("MedicationSIGDiscontinueReason", EntityMap.GetRelationInfo("MedicationSIGDiscontinueReason"), _MedicationSIGDiscontinueReason);
			// Description is registered with its relation info only; its object is not held in a
			// field but looked up on demand by the Description property.
			AddRelation("Description", EntityMap.GetRelationInfo("Description"));
		}

		#region Properties

		public virtual System.Guid DiscontinueReasonUid
		{
		    get { return GetRowValue<System.Guid>("DiscontinueReasonUid", false); }
		    set { SetRowValue("DiscontinueReasonUid", value, true); }
		}

		public virtual string ExternalID
		{
		    get { return GetRowValue<string>("ExternalID", false); }
		    set { SetRowValue("ExternalID", value, false); }
		}

		public virtual bool Inactive
		{
		    get { return GetRowValue<bool>("Inactive", true); }
		    set { SetRowValue("Inactive", value, true); }
		}

		public virtual string Name
		{
		    get { return GetRowValue<string>("Name", true); }
		    set { SetRowValue("Name", value, true); }
		}

		public virtual string Notes
		{
		    get { return GetRowValue<string>("Notes", false); }
		    set { SetRowValue("Notes", value, false); }
		}

		public virtual string SnomedConceptID
		{
		    get { return GetRowValue<string>("SnomedConceptID", false); }
		    set { SetRowValue("SnomedConceptID", value, false); }
		}

		public virtual System.Guid DescriptionUid
		{
		    get { return GetRowValue<System.Guid>("DescriptionUid", false); }
		    set { SetRowValue("DescriptionUid", value, false); }
		}

		public virtual System.Guid LastModifiedByUid
		{
		    get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		    set { SetRowValue("LastModifiedByUid", value, false); }
		}

	    public virtual System.DateTime LastModifiedDate
	    {
	        get
	        {
	            // DateTime.MinValue is returned unchanged; any other value is treated as UTC and
	            // shifted to local time, so a stored 12:00 reads as 14:00 on a machine at UTC+2.
	            var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
	            return (value == System.DateTime.MinValue) ? value : value.ToLocalTime();
	        }
	        set
	        {
	            System.DateTime val_in_utc = (System.DateTime)value;
	            // The value is shifted to UTC before storing, except MinValue, which round-trips
	            // unchanged. A local 14:00 at UTC+2 is stored as 12:00, a value of kind Utc is
	            // stored as is, and an Unspecified value is treated as local.
	            SetRowValue("LastModifiedDate", (val_in_utc == System.DateTime.MinValue) ? (val_in_utc) : (val_in_utc.ToUniversalTime()), true);
	        }
	    }

		public virtual short UserDefined
		{
		    get { return GetRowValue<short>("UserDefined", true); }
		    set { SetRowValue("UserDefined", value, true); }
		}

		public virtual MasterSnomedDescription Description
		{
			get 
			{
                // Need a read lock to get row information.
                object valueReturn = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["DescriptionUid"]; });
                // Only the key read happens inside the lock; the MasterSnomedDescription lookup
                // runs afterwards, and a DBNull key returns null without any lookup.
                if (valueReturn != DBNull.Value)
			    {
                    return (MasterSnomedDescription)this.GetRelatedObject("MasterSnomedDescription", valueReturn);
			    }
                return null;
			}
			set 
			{
                // Copies the related object's DescriptionUid into this row's DescriptionUid
                // column; DescriptionPreferred makes the same call, so both properties set the
                // same link.
                SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}

		public virtual cyviRix.Prm.BusinessObject.MasterSnomedDescription DescriptionPreferred
		{
			get 
			{
				// Unlike Description, the lookup runs inside the read lock and goes straight to
				// the context table with LoadRules.Preferred instead of through GetRelatedObject;
				// a DBNull key still gives null.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			        {
			            object valueReturn = Row["DescriptionUid"];
                        if (valueReturn != DBNull.Value)
                        {
                            return Context.GetObjectFromTable<MasterSnomedDescription>(valueReturn, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
                        }
                        return null;
                    });     
			}
			set
			{
			    SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}

		public MedicationSIGRelation MedicationSIGDiscontinueReason
		{
			get { return _MedicationSIGDiscontinueReason; }
		}
		#endregion
		#region FundamentalBase methods
		// Accessor methods
		public override bool IsDBNullValue(string propName)
		{
			// Any name not listed, including relation names such as Description, returns false
			// rather than raising an error.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		    {
		        switch (propName)
		        {
		            case "DiscontinueReasonUid":
		                return (Row["DiscontinueReasonUid"] == DBNull.Value);
		            case "ExternalID":
		                return (Row["ExternalID"] == DBNull.Value);
		            case "Inactive":
		                return (Row["Inactive"] == DBNull.Value);
		            case "Name":
		                return (Row["Name"] == DBNull.Value);
		            case "Notes":
		                return (Row["Notes"] == DBNull.Value);
		            case "SnomedConceptID":
		                return (Row["SnomedConceptID"] == DBNull.Value);
		            case "DescriptionUid":
		                return (Row["DescriptionUid"] == DBNull.Value);
		            case "LastModifiedByUid":
		                return (Row["LastModifiedByUid"] == DBNull.Value);
		            case "LastModifiedDate":
		                return (Row["LastModifiedDate"] == DBNull.Value);
		            case "UserDefined":
		                return (Row["UserDefined"] == DBNull.Value);
		            default:
		                break;
		        }
		        return false;
		    });
		}

		public override bool IsComplete
		{
			get
			{
				// Only these four columns are checked. The constructor fills three of them on a
				// new row, so a created object becomes complete once Name is set.
				return (
					Row["DiscontinueReasonUid"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value
					&& Row["Name"] != DBNull.Value
					&& Row["UserDefined"] != DBNull.Value
				);
			}
		}

		public override object GetProperty(string propName)
		{
			// Nullable columns return null for DBNull, so callers can tell an unset value from a
			// default one. The Guid columns go straight to their typed getters, and names not
			// listed fall through to base.GetProperty.
			switch (propName)
			{
					case "DiscontinueReasonUid":
						return DiscontinueReasonUid;
					case "ExternalID":
						 if (Row["ExternalID"] == DBNull.Value) return null;
						return ExternalID;
					case "Inactive":
						 if (Row["Inactive"] == DBNull.Value) return null;
						return Inactive;
					case "Name":
						 if (Row["Name"] == DBNull.Value) return null;
						return Name;
					case "Notes":
						 if (Row["Notes"] == DBNull.Value) return null;
						return Notes;
					case "SnomedConceptID":
						 if (Row["SnomedConceptID"] == DBNull.Value) return null;
						return SnomedConceptID;
					case "DescriptionUid":
						return DescriptionUid;
					case "LastModifiedByUid":
						return LastModifiedByUid;
					case "LastModifiedDate":
						 if (Row["LastModifiedDate"] == DBNull.Value) return null;
						return LastModifiedDate;
					case "UserDefined":
						 if (Row["UserDefined"] == DBNull.Value) return null;
						return UserDefined;
					case "Description":
						 // Gives the resolved MasterSnomedDescription, or null when DescriptionUid
						 // is DBNull.
						 return Description;
			}
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			// A null value clears a column: Guid columns get Guid.Empty, and the others get DBNull
			// written under the write lock, bypassing the typed setter. Non-null values go through
			// Convert.ChangeType, which throws when a value cannot convert; for Inactive, the
			// string "1" raises FormatException while "true" becomes true.
			switch (propName)
			{
					case "DiscontinueReasonUid":
						// Null becomes Guid.Empty rather than DBNull, so this path never leaves
						// the key column DBNull.
						DiscontinueReasonUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
						break;
					case "ExternalID":
					    if (value == null)
					    {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
						} 
						else
						{
						    ExternalID = (string) Convert.ChangeType(value, typeof (System.String));
						}
                        break;
					case "Inactive":
					    if (value == null)
					    {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
						}
						else
						{
						    Inactive = (bool) Convert.ChangeType(value, typeof (System.Boolean));
						}
                        break;
					case "Name":
					    if (value == null)
					    {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
						}
						else
						{
						    Name = (string) Convert.ChangeType(value, typeof (System.String));
						}
                        break;
					case "Notes":
					    if (value == null)
					    {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
						}
						else
						{
						    Notes = (string) Convert.ChangeType(value, typeof (System.String));
						}
                        break;
					case "SnomedConceptID":
					    if (value == null)
					    {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedConceptID"] = DBNull.Value);
						}
						else
						{
						    SnomedConceptID = (string) Convert.ChangeType(value, typeof (System.String));
						}
                        break;
					case "DescriptionUid":
						DescriptionUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
						break;
					case "LastModifiedByUid":
						LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
						break;
					case "LastModifiedDate":
					    if (value == null)
					    {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						}
						else
						{
						    // Goes through the typed setter, so the converted value is shifted to
						    // UTC before it is stored.
						    LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof (System.DateTime));
						}
                        break;
					case "UserDefined":
					    if (value == null)
					    {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
						}
						else
						{
						    // Conversion to Int16 throws OverflowException outside -32768 to
						    // 32767, so 40000 fails while "3" becomes 3.
						    UserDefined = (short) Convert.ChangeType(value, typeof (System.Int16));
						}
                        break;
					default:
						// Names not handled here, including Description, are passed to the base
						// class.
						base.SetProperty(propName, value);
                        break;
			}
		}

		#endregion
	}
}
#pragma warning restore 1591

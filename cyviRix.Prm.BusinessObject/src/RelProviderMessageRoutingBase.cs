/*
 * Wraps one DataRow of the RelProviderMessageRouting table as an entity object, exposing each
 * column as a typed property plus the MessageRouting parent lookup. Rows are read and written
 * through GetRowValue/SetRowValue or directly through Row, several times inside the context's
 * EntityObjectLock keyed by the table name. The constructor fills defaults for new rows and
 * registers the parent relation. GetProperty and SetProperty give name-based access that maps
 * DBNull to null and back. IsDBNullValue and IsComplete report which columns are null.
 */
#pragma warning disable CS1591
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProviderMessageRoutingBase : Neo.Framework.EntityObject<RelProviderMessageRouting>
	{
		 /// <summary>
		 /// The default-filling block runs only when IsCreated is true; otherwise the row's values
		 /// stay as given. The relation is registered in either case.
		 /// </summary>
		 public RelProviderMessageRoutingBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			:base(aRow, aContext)
		{		
			if (IsCreated)
			{
				// Defaults are written under the table's write lock, and each one only replaces
				// DBNull, so values already placed in the row are kept. A new row gets a fresh
				// Guid key, Inactive false, UserDefined 1 and the current UTC time as
				// LastModifiedDate.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					if (Row["ProviderMessageRoutingUid"] == System.DBNull.Value) this.Row["ProviderMessageRoutingUid"] = System.Guid.NewGuid();
				
					if (Row["Inactive"] == System.DBNull.Value) this.Row["Inactive"] = false;
				
					if (Row["UserDefined"] == System.DBNull.Value) this.Row["UserDefined"] = (short)1;
				
					if (Row["LastModifiedDate"] == System.DBNull.Value) this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// Registers the relation under the same name, MessageRouting, that the entity map's
			// GetRelationInfos uses.
			AddRelation("MessageRouting", EntityMap.GetRelationInfo("MessageRouting"));
		}
		#pragma warning restore CS1591

		/// <value>
		///  Map to column ProviderMessageRoutingUid
		/// </value>
		public virtual System.Guid ProviderMessageRoutingUid
		{
			get { return GetRowValue<System.Guid>("ProviderMessageRoutingUid", false); }
			set { SetRowValue<System.Guid>("ProviderMessageRoutingUid", value, true); }

		}
		
		/// <value>
		///  Map to column ExternalID
		/// </value>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }

		}
		
		/// <value>
		///  Map to column Name
		/// </value>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }

		}
		
		/// <value>
		///  Map to column MessageRoutingUid
		/// </value>
		public virtual System.Guid MessageRoutingUid
		{
			get { return GetRowValue<System.Guid>("MessageRoutingUid", false); }
			set { SetRowValue<System.Guid>("MessageRoutingUid", value, true); }

		}
		
		/// <value>
		///  Map to column ProviderOverrideXML
		/// </value>
		public virtual string ProviderOverrideXML
		{
			get { return GetRowValue<string>("ProviderOverrideXML", false); }
			set { SetRowValue<string>("ProviderOverrideXML", value, false); }

		}
		
		/// <value>
		///  Map to column Inactive
		/// </value>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }

		}
		
		/// <value>
		///  Map to column Notes
		/// </value>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }

		}
		
		/// <value>
		///  Map to column UserDefined
		/// </value>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }

		}
		
		/// <value>
		///  Map to column LastModifiedDate
		/// </value>
		public virtual System.DateTime LastModifiedDate
		{
			// The value is stored as UTC and returned as local time; DateTime.MinValue passes
			// through unchanged in both directions. For example, with a local offset of +2 hours,
			// setting 10:00 local stores 08:00, and reading returns 10:00 again.
			get { var value = GetRowValue<System.DateTime>("LastModifiedDate", true); return value == System.DateTime.MinValue ? value : value.ToLocalTime(); }
			// Convert.ChangeType leaves a DateTime as it is; ToUniversalTime treats a value whose
			// Kind is Unspecified as local time.
			set { var valueToBeSet = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", valueToBeSet == System.DateTime.MinValue ? valueToBeSet : valueToBeSet.ToUniversalTime(), true); }

		}
		
		/// <value>
		///  Map to column LastModifiedByUid
		/// </value>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }

		}
		
		/// <summary>
		///  Gets or sets the 'MessageRouting' parent for this 'RelProviderMessageRouting'. 
		/// </summary>
		public virtual ListMessageRouting MessageRouting
		{
			get
			{
				// Only the foreign key read is done under the read lock; the parent lookup that
				// follows runs after the lock is released. A DBNull key yields null rather than a
				// lookup.
				object fkValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => this.Row["MessageRoutingUid"]);
				if (fkValue != System.DBNull.Value)
				{
					return ((ListMessageRouting)(GetRelatedObject("ListMessageRouting", fkValue)));
				}
				return null;
			}
			// Both MessageRouting setters pass the same column pair to SetRelatedObject, so
			// setting either one makes the same call on MessageRoutingUid.
			set { SetRelatedObject(value, "MessageRoutingUid", "MessageRoutingUid"); }
		}
		
		/// <summary>
		///  Gets or sets the 'MessageRouting' preferred parent for this 'RelProviderMessageRouting'. 
		/// </summary>
		public virtual ListMessageRouting MessageRoutingPreferred
		{
			get
			{
				// Unlike MessageRouting, the whole lookup runs inside the read lock, including the
				// context fetch with the Preferred load rule, and a DBNull key yields null.
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					// Return the parent 'MessageRouting' of this 'RelProviderMessageRouting' from the database.
					object parentPkValue = this.Row["MessageRoutingUid"];
					if (parentPkValue != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListMessageRouting>(
							parentPkValue,
							Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set { SetRelatedObject(value, "MessageRoutingUid", "MessageRoutingUid"); }
		}
		#pragma warning disable CS1591

		/// <summary>
		/// Answers whether the named column holds DBNull, reading it under the table's read lock.
		/// Any name that is not one of the ten columns, including the relation name MessageRouting,
		/// returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
			{
				switch (propName)
				{
					case "ProviderMessageRoutingUid": return this.Row["ProviderMessageRoutingUid"] == System.DBNull.Value;		
					case "ExternalID": return this.Row["ExternalID"] == System.DBNull.Value;		
					case "Name": return this.Row["Name"] == System.DBNull.Value;		
					case "MessageRoutingUid": return this.Row["MessageRoutingUid"] == System.DBNull.Value;		
					case "ProviderOverrideXML": return this.Row["ProviderOverrideXML"] == System.DBNull.Value;		
					case "Inactive": return this.Row["Inactive"] == System.DBNull.Value;		
					case "Notes": return this.Row["Notes"] == System.DBNull.Value;		
					case "UserDefined": return this.Row["UserDefined"] == System.DBNull.Value;		
					case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value;		
					case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == System.DBNull.Value;		
				}
				return false;
			});
		}
		public override bool IsComplete
		{
			get
			{
				// The row counts as complete once the key, Name, the parent key, Inactive and
				// UserDefined are non-null; the other columns may stay DBNull.
				return 
					this.Row["ProviderMessageRoutingUid"] != System.DBNull.Value		
					&& this.Row["Name"] != System.DBNull.Value		
					&& this.Row["MessageRoutingUid"] != System.DBNull.Value		
					&& this.Row["Inactive"] != System.DBNull.Value		
					&& this.Row["UserDefined"] != System.DBNull.Value		
				;
			}
		}
		/// <summary>
		/// Columns that can hold DBNull return null, so a missing value is not confused with a
		/// default such as false or 0; the Guid columns return the typed property directly.
		/// MessageRouting returns the parent object, and any other name is passed to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ProviderMessageRoutingUid": return this.ProviderMessageRoutingUid;
				case "ExternalID":
					if (this.Row["ExternalID"] == System.DBNull.Value)
						return null;
					return this.ExternalID;
				case "Name":
					if (this.Row["Name"] == System.DBNull.Value)
						return null;
					return this.Name;
				case "MessageRoutingUid": return this.MessageRoutingUid;
				case "ProviderOverrideXML":
					if (this.Row["ProviderOverrideXML"] == System.DBNull.Value)
						return null;
					return this.ProviderOverrideXML;
				case "Inactive":
					if (this.Row["Inactive"] == System.DBNull.Value)
						return null;
					return this.Inactive;
				case "Notes":
					if (this.Row["Notes"] == System.DBNull.Value)
						return null;
					return this.Notes;
				case "UserDefined":
					if (this.Row["UserDefined"] == System.DBNull.Value)
						return null;
					return this.UserDefined;
				case "LastModifiedDate":
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
						return null;
					return this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "MessageRouting": return this.MessageRouting;
				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// This is the counterpart of GetProperty. For nullable columns, a null value writes DBNull
		/// straight into the row under the write lock, because the typed properties cannot carry
		/// null. Any other value is converted with Convert.ChangeType and then assigned through the
		/// typed property, so that setter's handling, such as the UTC conversion of
		/// LastModifiedDate, still applies.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ProviderMessageRoutingUid": 
					// For the three Guid columns, null becomes Guid.Empty instead of DBNull;
					// Convert.ChangeType returns a boxed Guid unchanged.
					this.ProviderMessageRoutingUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => this.Row["ExternalID"] = System.DBNull.Value);
					}
					else
					{
						string valueToBeSet = (string)Convert.ChangeType(value, typeof(string));
						this.ExternalID = valueToBeSet;
					}
					break;
				case "Name":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => this.Row["Name"] = System.DBNull.Value);
					}
					else
					{
						string valueToBeSet = (string)Convert.ChangeType(value, typeof(string));
						this.Name = valueToBeSet;
					}
					break;
				case "MessageRoutingUid": 
					this.MessageRoutingUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "ProviderOverrideXML":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => this.Row["ProviderOverrideXML"] = System.DBNull.Value);
					}
					else
					{
						string valueToBeSet = (string)Convert.ChangeType(value, typeof(string));
						this.ProviderOverrideXML = valueToBeSet;
					}
					break;
				case "Inactive":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => this.Row["Inactive"] = System.DBNull.Value);
					}
					else
					{
						// Strings such as "true" or "False" convert to bool; a string that is not
						// a boolean literal throws a FormatException.
						bool valueToBeSet = (bool)Convert.ChangeType(value, typeof(bool));
						this.Inactive = valueToBeSet;
					}
					break;
				case "Notes":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => this.Row["Notes"] = System.DBNull.Value);
					}
					else
					{
						string valueToBeSet = (string)Convert.ChangeType(value, typeof(string));
						this.Notes = valueToBeSet;
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => this.Row["UserDefined"] = System.DBNull.Value);
					}
					else
					{
						// The conversion is checked: a value such as "5" or 5L becomes 5, while
						// 70000 lies outside the short range and throws an OverflowException.
						short valueToBeSet = (short)Convert.ChangeType(value, typeof(short));
						this.UserDefined = valueToBeSet;
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value);
					}
					else
					{
						System.DateTime valueToBeSet = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
						this.LastModifiedDate = valueToBeSet;
					}
					break;
				case "LastModifiedByUid": 
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				default:
					// Names that are not columns of this table, including MessageRouting, fall
					// through to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
#pragma warning restore CS1591

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage()]
	public class ListWaitingListPriorityBase : EntityObject<ListWaitingListPriority>
	{
		private readonly WaitingListDetailRelation _WaitingListDetailWaitingListPriority;
		private readonly ViewFindWaitingListDetailRelation _ViewFindWaitingListDetailWaitingListPriority;

		public ListWaitingListPriorityBase(DataRow aRow, ObjectContext aContext)
		: base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, so rows loaded from the database
			// keep whatever values they were stored with, including nulls.
			if (IsCreated)
			{
				// Defaults are written under the table's write lock so no other thread sees the
				// row half-initialised.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// this code will be executed with same thread has acquired write lock on Transaction
					{
						// A key set by the caller or the PK initializer is kept; a new Guid is
						// generated only when the key is still null.
						if (Row["WaitingListPriorityUid"] == System.DBNull.Value)
							Row["WaitingListPriorityUid"] = Guid.NewGuid();
						
						if (Row["Inactive"] == System.DBNull.Value)
							Row["Inactive"] = false;
						
						// Six characters to match the CHAR(6) limit declared for Color in the map.
						if (Row["Color"] == System.DBNull.Value)
							Row["Color"] = "000000";
						
						if (Row["Priority"] == System.DBNull.Value)
							Row["Priority"] = 5;
						
						// Stored in UTC; the LastModifiedDate getter converts it to local time on
						// read.
						if (Row["LastModifiedDate"] == System.DBNull.Value)
							Row["LastModifiedDate"] = DateTime.UtcNow;
						
					};
				});
}

			// Relations are registered after defaults so they are bound to a row that already has
			// its key.
			_WaitingListDetailWaitingListPriority = new WaitingListDetailRelation(this, "WaitingListDetailWaitingListPriority", Rule.None, Rule.None);
			// The relation name must match a key returned by GetRelationInfos in the map, or the
			// lookup finds no relation info.
			this.AddRelation("WaitingListDetailWaitingListPriority", this.EntityMap.GetRelationInfo("WaitingListDetailWaitingListPriority"), _WaitingListDetailWaitingListPriority);
			_ViewFindWaitingListDetailWaitingListPriority = new ViewFindWaitingListDetailRelation(this, "ViewFindWaitingListDetailWaitingListPriority", Rule.None, Rule.None);
			this.AddRelation("ViewFindWaitingListDetailWaitingListPriority", this.EntityMap.GetRelationInfo("ViewFindWaitingListDetailWaitingListPriority"), _ViewFindWaitingListDetailWaitingListPriority);
		}
		public virtual Guid WaitingListPriorityUid
		{
			// Reading a null key returns Guid.Empty rather than failing, as the second argument
			// differs from the required columns.
			get { return GetRowValue<Guid>("WaitingListPriorityUid", false); }
			set { SetRowValue<Guid>("WaitingListPriorityUid", value, true);}
		}
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false);}
		}
		public virtual Boolean Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue<Boolean>("Inactive", value, true);}
		}
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true);}
		}
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false);}
		}
		public virtual string Color
		{
			get { return GetRowValue<string>("Color", true); }
			set { SetRowValue<string>("Color", value, true);}
		}
		public virtual int Priority
		{
			get { return GetRowValue<int>("Priority", true); }
			set { SetRowValue<int>("Priority", value, true);}
		}
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				// MinValue is passed through unconverted so an unset date stays MinValue instead
				// of shifting by the local offset.
				return (val != DateTime.MinValue ? val.ToLocalTime() : val);
			}
			set
			{
				// The setter converts to UTC except for MinValue, mirroring the getter.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (val != DateTime.MinValue ? val.ToUniversalTime() : val), true);
			}
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false);}
		}
		public WaitingListDetailRelation WaitingListDetailWaitingListPriority
		{
			get { return _WaitingListDetailWaitingListPriority; }
		}
		public ViewFindWaitingListDetailRelation ViewFindWaitingListDetailWaitingListPriority
		{
			get { return _ViewFindWaitingListDetailWaitingListPriority; }
		}

		/// <summary>
		/// Unknown property names report false rather than throwing, so callers cannot use this to
		/// detect a misspelt name.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// this code will be executed with same thread has acquired read lock on Transaction
			 return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				if (propName == "WaitingListPriorityUid")
					return (Row["WaitingListPriorityUid"] == DBNull.Value);
				if (propName == "ExternalID")
					return (Row["ExternalID"] == DBNull.Value);
				if (propName == "Inactive")
					return (Row["Inactive"] == DBNull.Value);
				if (propName == "Name")
					return (Row["Name"] == DBNull.Value);
				if (propName == "Notes")
					return (Row["Notes"] == DBNull.Value);
				if (propName == "Color")
					return (Row["Color"] == DBNull.Value);
				if (propName == "Priority")
					return (Row["Priority"] == DBNull.Value);
				if (propName == "LastModifiedDate")
					return (Row["LastModifiedDate"] == DBNull.Value);
				if (propName == "LastModifiedByUid")
					return (Row["LastModifiedByUid"] == DBNull.Value);
				return false;
			});
		}
		/// <summary>
		/// Checks only the columns the constructor or the caller must fill; LastModifiedDate is
		/// required in the map but not checked here.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				if (Row["WaitingListPriorityUid"] == DBNull.Value) return false;
				if (Row["Inactive"] == DBNull.Value) return false;
				if (Row["Name"] == DBNull.Value) return false;
				if (Row["Color"] == DBNull.Value) return false;
				if (Row["Priority"] == DBNull.Value) return false;

				return true;
			}
		}
		/// <summary>
		/// Gets the value of a property for this object.
		/// If the value is NULL it returns NULL. Use IsDBNullValue method to test for null.
		/// </summary>
		/// <param name="propName">Name of the property to fetch</param>
		/// <returns>Value of the property</returns>
		public override object GetProperty(string propName)
		{
			// The two Guid properties skip the DBNull check and so return a Guid value, never
			// null.
			if (propName == "WaitingListPriorityUid")
				return WaitingListPriorityUid;
			if (propName == "ExternalID")
				return (Row["ExternalID"] == DBNull.Value) ? null : (object)ExternalID;
			if (propName == "Inactive")
				return (Row["Inactive"] == DBNull.Value) ? null : (object)Inactive;
			if (propName == "Name")
				return (Row["Name"] == DBNull.Value) ? null : (object)Name;
			if (propName == "Notes")
				return (Row["Notes"] == DBNull.Value) ? null : (object)Notes;
			if (propName == "Color")
				return (Row["Color"] == DBNull.Value) ? null : (object)Color;
			if (propName == "Priority")
				return (Row["Priority"] == DBNull.Value) ? null : (object)Priority;
			if (propName == "LastModifiedDate")
				return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
			if (propName == "LastModifiedByUid")
				return LastModifiedByUid;
			return base.GetProperty (propName);
		}

		/// <summary>
		/// Sets value of a property for this object.
		/// Pass null to store DBNull for the property. 
		/// </summary>
		/// <param name="propName">Name of the property to set</param>
		/// <param name="value">Value to set</param>
		public override void SetProperty (string propName, object value)
		{
			// Null becomes Guid.Empty, so the key cannot be set to DBNull through this method.
			if (propName == "WaitingListPriorityUid")
				WaitingListPriorityUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
			else
			if (propName == "ExternalID")
			{
				// Null bypasses the typed setter and writes DBNull straight to the row under the
				// write lock.
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						// this code will be executed with same thread has acquired write lock on Transaction
						{
							return Row["ExternalID"] = DBNull.Value;
						};
					});
				}
				else
					ExternalID = (string)Convert.ChangeType(value, typeof(string));
			}
			else
			if (propName == "Inactive")
			{
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						// this code will be executed with same thread has acquired write lock on Transaction
						{
							return Row["Inactive"] = DBNull.Value;
						};
					});
				}
				else
					Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
			}
			else
			if (propName == "Name")
			{
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						// this code will be executed with same thread has acquired write lock on Transaction
						{
							return Row["Name"] = DBNull.Value;
						};
					});
				}
				else
					Name = (string)Convert.ChangeType(value, typeof(string));
			}
			else
			if (propName == "Notes")
			{
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						// this code will be executed with same thread has acquired write lock on Transaction
						{
							return Row["Notes"] = DBNull.Value;
						};
					});
				}
				else
					Notes = (string)Convert.ChangeType(value, typeof(string));
			}
			else
			if (propName == "Color")
			{
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						// this code will be executed with same thread has acquired write lock on Transaction
						{
							return Row["Color"] = DBNull.Value;
						};
					});
				}
				else
					Color = (string)Convert.ChangeType(value, typeof(string));
			}
			else
			if (propName == "Priority")
			{
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						// this code will be executed with same thread has acquired write lock on Transaction
						{
							return Row["Priority"] = DBNull.Value;
						};
					});
				}
				else
					Priority = (int)Convert.ChangeType(value, typeof(int));
			}
			else
			if (propName == "LastModifiedDate")
			{
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						// this code will be executed with same thread has acquired write lock on Transaction
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						};
					});
				}
				else
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			}
			else
			if (propName == "LastModifiedByUid")
				LastModifiedByUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
			else
				base.SetProperty (propName, value);
		}
	}
}

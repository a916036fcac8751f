/*
 * Wraps one DataRow of the ListIndustry table as a typed entity. Each property reads and writes
 * its column through GetRowValue and SetRowValue, and GetProperty, SetProperty and IsDBNullValue
 * give name-based access to the same nine columns. On a newly created object, the constructor
 * defaults the required columns and then registers the PersonEmployerIndustry relation. The
 * constructor's defaults, null-clearing in SetProperty and IsDBNullValue wrap their direct row
 * access in the context's EntityObjectLock, keyed on the table name. LastModifiedDate is kept in
 * the row in UTC and handed out in local time.
 */
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListIndustryBase : EntityObject<ListIndustry>
	{
		#region Constructors

		/// <summary>
		/// Only objects for which IsCreated holds get defaults, and only columns that are still
		/// DBNull are filled, so values already in the row survive. Example: a new row that already
		/// has Name set receives a fresh Guid, Inactive false, the current UTC time and UserDefined
		/// 1, and its Name is left as it is.
		/// </summary>
		public ListIndustryBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (this.Row["IndustryUid"] == global::System.DBNull.Value)
						this.Row["IndustryUid"] = global::System.Guid.NewGuid();
					if (this.Row["Inactive"] == global::System.DBNull.Value)
						this.Row["Inactive"] = false;
					if (this.Row["LastModifiedDate"] == global::System.DBNull.Value)
						this.Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
					if (this.Row["UserDefined"] == global::System.DBNull.Value)
						this.Row["UserDefined"] = (short)1;
				});

			}
			// The update and delete rules, both None, match the RelationInfo that ListIndustryMap
			// registers under this same name, which AddRelation receives through
			// EntityMap.GetRelationInfo.
			_PersonEmployerIndustry = new PersonEmployerRelation(this, "PersonEmployerIndustry", global::System.Data.Rule.None, global::System.Data.Rule.None);
			AddRelation<PersonEmployer>("PersonEmployerIndustry", this.EntityMap.GetRelationInfo("PersonEmployerIndustry"), _PersonEmployerIndustry);


		}
		#endregion

		#region Properties
		/// <summary>
		/// The flag passed to SetRowValue is true for exactly the five columns that
		/// ListIndustryMap.IsRequired reports as required, and false for the four optional ones.
		/// </summary>
		public virtual global::System.Guid IndustryUid
		{
			get
			{
				
					return GetRowValue<global::System.Guid>("IndustryUid", false);
				
			}
			set
			{
									SetRowValue("IndustryUid", value, true);

							}
		}
		public virtual string ExternalID
		{
			get
			{
				
					return GetRowValue<string>("ExternalID", false);
				
			}
			set
			{
									SetRowValue("ExternalID", value, false);

							}
		}
		public virtual bool Inactive
		{
			get
			{
				
					return GetRowValue<bool>("Inactive", true);
				
			}
			set
			{
									SetRowValue("Inactive", value, true);

							}
		}
		public virtual string Name
		{
			get
			{
				
					return GetRowValue<string>("Name", true);
				
			}
			set
			{
									SetRowValue("Name", value, true);

							}
		}
		public virtual string IndustryCode
		{
			get
			{
				
					return GetRowValue<string>("IndustryCode", false);
				
			}
			set
			{
									SetRowValue("IndustryCode", value, false);

							}
		}
		public virtual string Notes
		{
			get
			{
				
					return GetRowValue<string>("Notes", false);
				
			}
			set
			{
									SetRowValue("Notes", value, false);

							}
		}
		public virtual global::System.Guid LastModifiedByUid
		{
			get
			{
				
					return GetRowValue<global::System.Guid>("LastModifiedByUid", false);
				
			}
			set
			{
									SetRowValue("LastModifiedByUid", value, false);

							}
		}
		public virtual global::System.DateTime LastModifiedDate
		{
			get
			{
				
					// DateTime.MinValue passes through unconverted in both the getter and the
					// setter, so an unset date reads back as MinValue and is never shifted by the
					// local offset.
					global::System.DateTime dt = GetRowValue<global::System.DateTime>("LastModifiedDate", true);
					//Since the value has been stored in UTC format, need to convert to LocalTime.
					if (dt != global::System.DateTime.MinValue)
						return dt.ToLocalTime();
					else
						return dt;
				
			}
			set
			{

							// Example at UTC+2: assigning 14:00 local stores 12:00, and the getter
							// returns 14:00 again. A value of Kind Unspecified is treated as local
							// time by ToUniversalTime.
							global::System.DateTime dt = (global::System.DateTime)global::System.Convert.ChangeType(value, typeof(global::System.DateTime));
							//Since the out of the box date time behavior is LastModified, we will have to force the behavior to UTC.
							SetRowValue("LastModifiedDate", (dt != global::System.DateTime.MinValue) ? dt.ToUniversalTime() : dt, true);

							}
		}
		public virtual short UserDefined
		{
			get
			{
				
					return GetRowValue<short>("UserDefined", true);
				
			}
			set
			{
									SetRowValue("UserDefined", value, true);

							}
		}
		#endregion

		
		#region Relations
		private readonly PersonEmployerRelation _PersonEmployerIndustry;

		public PersonEmployerRelation PersonEmployerIndustry
{
			get
			{
				return this._PersonEmployerIndustry;
			}
		}
		#endregion


		/// <summary>
		/// Answers under the table's read lock. A name outside the nine columns returns false
		/// instead of deferring to the base class as GetProperty and SetProperty do.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
									switch (propName)
				{
					case "IndustryUid":
						return this.Row["IndustryUid"] != global::System.DBNull.Value ? false : true;
					case "ExternalID":
						return this.Row["ExternalID"] != global::System.DBNull.Value ? false : true;
					case "Inactive":
						return this.Row["Inactive"] != global::System.DBNull.Value ? false : true;
					case "Name":
						return this.Row["Name"] != global::System.DBNull.Value ? false : true;
					case "IndustryCode":
						return this.Row["IndustryCode"] != global::System.DBNull.Value ? false : true;
					case "Notes":
						return this.Row["Notes"] != global::System.DBNull.Value ? false : true;
					case "LastModifiedByUid":
						return this.Row["LastModifiedByUid"] != global::System.DBNull.Value ? false : true;
					case "LastModifiedDate":
						return this.Row["LastModifiedDate"] != global::System.DBNull.Value ? false : true;
					case "UserDefined":
						return this.Row["UserDefined"] != global::System.DBNull.Value ? false : true;
				}
				return false;
			});

		}

		/// <summary>
		/// False when any of IndustryUid, Inactive, Name or UserDefined is DBNull; the other
		/// columns are not checked. Row is read directly here, without taking the lock.
		/// </summary>
		public override bool IsComplete { get { return this.Row["IndustryUid"] == global::System.DBNull.Value || this.Row["Inactive"] == global::System.DBNull.Value || this.Row["Name"] == global::System.DBNull.Value || this.Row["UserDefined"] == global::System.DBNull.Value ? false : true; } }

		/// <summary>
		/// For seven columns, DBNull becomes null. IndustryUid and LastModifiedByUid are returned
		/// through their getters without that check. Value types are cast to object so each
		/// conditional has a single type. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "IndustryUid":
					return this.IndustryUid;
				case "ExternalID":
					return this.Row["ExternalID"] == global::System.DBNull.Value ? null : this.ExternalID;
				case "Inactive":
					return this.Row["Inactive"] == global::System.DBNull.Value ? null : (object)this.Inactive;
				case "Name":
					return this.Row["Name"] == global::System.DBNull.Value ? null : this.Name;
				case "IndustryCode":
					return this.Row["IndustryCode"] == global::System.DBNull.Value ? null : this.IndustryCode;
				case "Notes":
					return this.Row["Notes"] == global::System.DBNull.Value ? null : this.Notes;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return this.Row["LastModifiedDate"] == global::System.DBNull.Value ? null : (object)this.LastModifiedDate;
				case "UserDefined":
					return this.Row["UserDefined"] == global::System.DBNull.Value ? null : (object)this.UserDefined;
				default:
								return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For most columns, null is handled by writing DBNull straight into the row under the
		/// write lock, which bypasses the typed setter. The two Guid columns instead turn null into
		/// Guid.Empty through their setters. Non-null values go through Convert.ChangeType, which
		/// throws when no conversion exists, for example the string "abc" for Inactive.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "IndustryUid":
					this.IndustryUid = (value == null) ? global::System.Guid.Empty : (global::System.Guid)global::System.Convert.ChangeType(value, typeof(global::System.Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return this.Row["ExternalID"] = global::System.DBNull.Value;});
					}
					else
					{
						this.ExternalID = (string)global::System.Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return this.Row["Inactive"] = global::System.DBNull.Value;});
					}
					else
					{
						this.Inactive = (bool)global::System.Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "Name":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return this.Row["Name"] = global::System.DBNull.Value;});
					}
					else
					{
						this.Name = (string)global::System.Convert.ChangeType(value, typeof(string));
					}
					break;
				case "IndustryCode":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return this.Row["IndustryCode"] = global::System.DBNull.Value;});
					}
					else
					{
						this.IndustryCode = (string)global::System.Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return this.Row["Notes"] = global::System.DBNull.Value;});
					}
					else
					{
						this.Notes = (string)global::System.Convert.ChangeType(value, typeof(string));
					}
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (value == null) ? global::System.Guid.Empty : (global::System.Guid)global::System.Convert.ChangeType(value, typeof(global::System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return this.Row["LastModifiedDate"] = global::System.DBNull.Value;});
					}
					else
					{
						// This goes through the LastModifiedDate setter, so the converted value is
						// also shifted to UTC before it is stored.
						this.LastModifiedDate = (global::System.DateTime)global::System.Convert.ChangeType(value, typeof(global::System.DateTime));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return this.Row["UserDefined"] = global::System.DBNull.Value;});
					}
					else
					{
						// Convert.ChangeType to short throws OverflowException for values outside
						// -32768 to 32767, for example 40000.
						this.UserDefined = (short)global::System.Convert.ChangeType(value, typeof(short));
					}
					break;
				default:
								base.SetProperty(propName, value);
								break;
			}
		}

	}
}

/*
 * Backs a ListControlType entity with a single DataRow. Typed properties read and write cells
 * through GetRowValue and SetRowValue, while GetProperty, SetProperty and IsDBNullValue give
 * name-based access that maps DBNull to and from null. Default filling, null checks and null
 * writes go through the context's EntityObjectLock, keyed by the table name: a read lock for
 * checks and a write lock for writes. The constructor fills defaults for a row when IsCreated is
 * true and registers three child relations, exposed as get-only properties.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class ListControlTypeBase : EntityObject<ListControlType>
	{
		/// <summary>
		/// Each relation object is built once in the constructor and returned unchanged by its
		/// property.
		/// </summary>
		private readonly ListObservationItemRelation _ListObservationItemControlType;
		private readonly ListSurveyControlTypeRelation _ListSurveyControlTypeControlType;
		private readonly ListUserDefinedControlRelation _ListUserDefinedControlControlType;

		public ListControlTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only cells still DBNull are filled, so values already on the row are kept: a new
			// Guid key, Inactive false, UserDefined 1, and the current time in UTC, which the
			// LastModifiedDate getter converts back to local time.
			if (IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => {
					if (Row["ControlTypeUid"] == DBNull.Value)	Row["ControlTypeUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)	Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value)	Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value)	Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// Relations are registered on every construction, not only when IsCreated is true. The
			// name given to each relation object and to AddRelation must match the key
			// EntityMap.GetRelationInfo resolves, and Rule.None for update and delete means
			// nothing cascades.
			_ListObservationItemControlType = new ListObservationItemRelation(this, "ListObservationItemControlType", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ListObservationItem>("ListObservationItemControlType", EntityMap.GetRelationInfo("ListObservationItemControlType"), _ListObservationItemControlType);
			_ListSurveyControlTypeControlType = new ListSurveyControlTypeRelation(this, "ListSurveyControlTypeControlType", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ListSurveyControlType>("ListSurveyControlTypeControlType", EntityMap.GetRelationInfo("ListSurveyControlTypeControlType"), _ListSurveyControlTypeControlType);
			_ListUserDefinedControlControlType = new ListUserDefinedControlRelation(this, "ListUserDefinedControlControlType", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ListUserDefinedControl>("ListUserDefinedControlControlType", EntityMap.GetRelationInfo("ListUserDefinedControlControlType"), _ListUserDefinedControlControlType);
		}

		#region Public Properties
		/// <summary>
		/// The third SetRowValue argument is true for ControlTypeUid, Name, Inactive, RunTimeClass,
		/// UserDefined and LastModifiedDate, and false for the other five columns.
		/// </summary>
		public virtual System.Guid ControlTypeUid			
		{
			get
			{
				return GetRowValue<System.Guid>("ControlTypeUid", false);
			}
			set
			{
				SetRowValue("ControlTypeUid", value, true);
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

		public virtual string DesignTimeClass			
		{
			get
			{
				return GetRowValue<string>("DesignTimeClass", false);
			}
			set
			{
				SetRowValue("DesignTimeClass", value, false);
			}
		}

		public virtual string RunTimeClass			
		{
			get
			{
				return GetRowValue<string>("RunTimeClass", true);
			}
			set
			{
				SetRowValue("RunTimeClass", value, true);
			}
		}

		public virtual System.Guid UserDefinedControlUid			
		{
			get
			{
				return GetRowValue<System.Guid>("UserDefinedControlUid", false);
			}
			set
			{
				SetRowValue("UserDefinedControlUid", value, false);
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

		public virtual System.Guid LastModifiedByUid			
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue("LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate			
		{
			get
			{
				System.DateTime rtn = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// The cell holds UTC; MinValue is returned unchanged so it is not shifted by the
				// local offset. Example: a stored 10:00 UTC read in a UTC+2 zone returns 12:00.
				return (rtn == System.DateTime.MinValue)?rtn:rtn.ToLocalTime();
			}
			set
			{
				// ToUniversalTime treats an Unspecified kind as local time, so 12:00 Unspecified
				// in a UTC+2 zone is stored as 10:00; MinValue is stored as is.
				System.DateTime convertVal = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue("LastModifiedDate", (convertVal == System.DateTime.MinValue)?convertVal:convertVal.ToUniversalTime(), true);
			}
		}

		public ListObservationItemRelation ListObservationItemControlType
		{
			get
			{
				return _ListObservationItemControlType;
			}
		}
		public ListSurveyControlTypeRelation ListSurveyControlTypeControlType
		{
			get
			{
				return _ListSurveyControlTypeControlType;
			}
		}
		public ListUserDefinedControlRelation ListUserDefinedControlControlType
		{
			get
			{
				return _ListUserDefinedControlControlType;
			}
		}

		#endregion

		#region Basic Methods

		/// <summary>
		/// Runs under the table's read lock; any name not listed returns false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {
				switch (propName)
				{
					case "ControlTypeUid":
						return Row["ControlTypeUid"] == DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "DesignTimeClass":
						return Row["DesignTimeClass"] == DBNull.Value;
					case "RunTimeClass":
						return Row["RunTimeClass"] == DBNull.Value;
					case "UserDefinedControlUid":
						return Row["UserDefinedControlUid"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Checks five columns. LastModifiedDate is not among them even though its setter
				// passes true, and this read takes no lock.
				return Row["ControlTypeUid"] != DBNull.Value&&Row["Name"] != DBNull.Value&&Row["Inactive"] != DBNull.Value&&Row["RunTimeClass"] != DBNull.Value&&Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Nullable cells come back as null instead of through their typed getter, and the (object)
		/// casts give both branches of each conditional a common type for value types. The three
		/// Guid columns skip the DBNull check and go straight to their property. Unknown names fall
		/// to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ControlTypeUid":
					return ControlTypeUid;
				case "ExternalID":
					return Row["ExternalID"]==DBNull.Value?null:ExternalID;
				case "Name":
					return Row["Name"]==DBNull.Value?null:Name;
				case "Notes":
					return Row["Notes"]==DBNull.Value?null:Notes;
				case "Inactive":
					return Row["Inactive"]==DBNull.Value?null:(object)Inactive;
				case "DesignTimeClass":
					return Row["DesignTimeClass"]==DBNull.Value?null:DesignTimeClass;
				case "RunTimeClass":
					return Row["RunTimeClass"]==DBNull.Value?null:RunTimeClass;
				case "UserDefinedControlUid":
					return UserDefinedControlUid;
				case "UserDefined":
					return Row["UserDefined"]==DBNull.Value?null:(object)UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"]==DBNull.Value?null:(object)LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "ControlTypeUid":
					// A null Guid becomes Guid.Empty, not DBNull, so the three Guid columns cannot
					// be cleared to DBNull through this method.
					ControlTypeUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "ExternalID":
					// For the non-Guid columns, null writes DBNull straight into the row under the
					// write lock, bypassing the typed setter.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["ExternalID"] = DBNull.Value);
					}
					else
					{
						ExternalID = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["Name"] = DBNull.Value);
					}
					else
					{
						Name = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["Notes"] = DBNull.Value);
					}
					else
					{
						Notes = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["Inactive"] = DBNull.Value);
					}
					else
					{
						Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "DesignTimeClass":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["DesignTimeClass"] = DBNull.Value);
					}
					else
					{
						DesignTimeClass = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "RunTimeClass":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["RunTimeClass"] = DBNull.Value);
					}
					else
					{
						RunTimeClass = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "UserDefinedControlUid":
					UserDefinedControlUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["UserDefined"] = DBNull.Value);
					}
					else
					{
						// Convert.ChangeType turns a string "5" or an int 5 into short 5 and
						// throws OverflowException for values outside the short range, such as
						// 70000.
						UserDefined = (short) Convert.ChangeType(value, typeof(short));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						// A non-null value passes through the property setter, which stores it in
						// UTC.
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}

/*
 * Entity base class for one ListAppointmentStatusType row: it exposes the row's columns as typed
 * properties over a DataRow and reaches the ListAppointmentStatus children through a relation
 * object. The constructor fills defaults on newly created rows under a write lock keyed by table
 * name. IsDBNullValue and the null paths of SetProperty use the same read or write lock.
 * LastModifiedDate is kept in UTC in the row and presented in local time. GetProperty and
 * SetProperty give name-based access: nullable columns map DBNull to and from null, while the two
 * Guid properties map null to Guid.Empty.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAppointmentStatusTypeBase : EntityObject<ListAppointmentStatusType>
	{
		/// <summary>
		/// Defaults are applied only when IsCreated is true. The child relation is wired for every
		/// instance, whether new or loaded.
		/// </summary>
		public ListAppointmentStatusTypeBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		
			// Applying any defaults
			if (IsCreated)
			{
			    // The defaults are a new Guid key, DisplayOrder 0 and UserDefined 1 (both cast to
			    // short to match the Int16 properties), and LastModifiedDate set to UtcNow, in
			    // line with the UTC storage used by the setter. Each is written only if the column
			    // is still DBNull, so values already in the row are kept.
			    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {

                    if (Row["AppointmentStatusTypeUid"] == System.DBNull.Value)
                        Row["AppointmentStatusTypeUid"] = System.Guid.NewGuid();
					if (Row["DisplayOrder"] == System.DBNull.Value)
                        Row["DisplayOrder"] = (short)0;
					if (Row["LastModifiedDate"] == System.DBNull.Value)
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
					if (Row["UserDefined"] == System.DBNull.Value)
                        Row["UserDefined"] = (short)1;

                }

                );
            }
			
			// The same name is used for the relation object and for looking up its RelationInfo in
			// the entity map.
			_ListAppointmentStatusAppointmentStatusType = new ListAppointmentStatusRelation(this, "ListAppointmentStatusAppointmentStatusType", Rule.None, Rule.None);
			AddRelation<ListAppointmentStatus>("ListAppointmentStatusAppointmentStatusType", EntityMap.GetRelationInfo("ListAppointmentStatusAppointmentStatusType"), _ListAppointmentStatusAppointmentStatusType);
		}
		


		// Property methods
		public virtual System.Guid AppointmentStatusTypeUid
        {
            get
            {
                return GetRowValue<System.Guid>("AppointmentStatusTypeUid", false);
            }
            set
            {
				SetRowValue<System.Guid>("AppointmentStatusTypeUid", value, true);
            }
        }
		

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
		

		public virtual System.String Tag
        {
            get
            {
                return GetRowValue<System.String>("Tag", true);
            }
            set
            {
				SetRowValue<System.String>("Tag", value, true);
            }
        }
		

		public virtual System.Int16 DisplayOrder
        {
            get
            {
                return GetRowValue<System.Int16>("DisplayOrder", true);
            }
            set
            {
				SetRowValue<System.Int16>("DisplayOrder", value, true);
            }
        }
		

		public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // Stored values are UTC, so a stored 12:00 UTC reads back as 14:00 on a machine at
                // UTC+2. DateTime.MinValue is returned without conversion.
                System.DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if(date != System.DateTime.MinValue)
					return date.ToLocalTime();
				else
					return date;
            }
            set
            {
				
				// Local input is converted to UTC, so setting 14:00 local at UTC+2 stores 12:00.
				// MinValue is stored as is, and a value whose Kind is already Utc passes through
				// ToUniversalTime unchanged.
				DateTime time = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", time == DateTime.MinValue ? time : time.ToUniversalTime(), true);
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
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
		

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
		
		private readonly ListAppointmentStatusRelation _ListAppointmentStatusAppointmentStatusType = null;

		// Relation methods
		public ListAppointmentStatusRelation ListAppointmentStatusAppointmentStatusType
		{
			get
			{
				return this._ListAppointmentStatusAppointmentStatusType;
			}
		}

		public override bool IsDBNullValue(string propName)
		{
         // Checks the named column under the table's read lock. Any name not listed returns false
         // rather than throwing.
         return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {

                switch (propName)
                {
                    case "AppointmentStatusTypeUid": return Row["AppointmentStatusTypeUid"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "Tag": return Row["Tag"] == DBNull.Value;
                    case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;

                }
                
			return false;
            }
            );
		}

		public override bool IsComplete
		{
			get
			{
				// A row counts as complete when these five columns hold values. LastModifiedDate
				// and LastModifiedByUid may still be DBNull.
				return
					!(Row["AppointmentStatusTypeUid"] == DBNull.Value) &&
					!(Row["Name"] == DBNull.Value) &&
					!(Row["Tag"] == DBNull.Value) &&
					!(Row["DisplayOrder"] == DBNull.Value) &&
					!(Row["UserDefined"] == DBNull.Value);
			}
		}

		public override object GetProperty(string propName)
		{
			// Nullable columns return null for DBNull and otherwise box the typed property value,
			// so LastModifiedDate comes back in local time. The two Guid properties always go
			// through their getters. Names not listed go to the base class.
			switch(propName)
			{
				case "AppointmentStatusTypeUid": return AppointmentStatusTypeUid;
				case "Name": return Row["Name"] == DBNull.Value ? null : (object) Name;
				case "Tag": return Row["Tag"] == DBNull.Value ? null : (object) Tag;
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (object) DisplayOrder;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined;
			}
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// A null Guid becomes Guid.Empty instead of DBNull; LastModifiedByUid below is
				// handled the same way.
				case "AppointmentStatusTypeUid": AppointmentStatusTypeUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "Name":
					// Null is written as DBNull directly into the row under the write lock,
					// bypassing the typed setter. Other values are converted with
					// Convert.ChangeType first and then passed to the setter.
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["Name"] = DBNull.Value;
                        }

                            );
					}
					else
					{
						Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Tag":
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["Tag"] = DBNull.Value;
                        }

                            );
					}
					else
					{
						Tag = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "DisplayOrder":
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["DisplayOrder"] = DBNull.Value;
                        }

                            );
					}
					else
					{
						// Convert.ChangeType enforces the Int16 range: "7" or 7 becomes 7, 40000
						// throws OverflowException, and a non-numeric string throws
						// FormatException.
						DisplayOrder = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["LastModifiedDate"] = DBNull.Value;
                        }

                            );
					}
					else
					{
						// Going through the property setter means the converted value is turned
						// into UTC before it is stored.
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "UserDefined":
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["UserDefined"] = DBNull.Value;
                        }

                            );
					}
					else
					{
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				// Unknown names are left to the base class.
				default: base.SetProperty(propName, value); break;
			}
		}
	} 
}

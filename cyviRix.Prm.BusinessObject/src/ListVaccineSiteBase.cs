/*
 * Wraps one DataRow of the vaccine site table as a typed entity, with each column reached both
 * through a typed property and through the string-keyed GetProperty, SetProperty and
 * IsDBNullValue, which switch on the same names. A newly created object has its key and default
 * columns filled under the table's write lock before two relation objects are built and registered
 * with the base under names also looked up in the entity map. LastModifiedDate is kept in UTC in
 * the row and shown in local time. Names not handled here go to the base class.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Xml.Serialization;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListVaccineSiteBase : EntityObject<ListVaccineSite>
	{
		/// <summary>
		/// Child relation collections for rows linking to this site; each is created once in the
		/// constructor and exposed through a get-only property.
		/// </summary>
		private readonly ImmunizationHistoryRelation _ImmunizationHistoryVaccineSite;
		private readonly TypeofVaccineDefaultRelation _TypeofVaccineDefaultVaccineSite;

		public ListVaccineSiteBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext)
			:
			base(aRow, aContext)
		{
			// Initial row properties if the object is newly created
			if ( IsCreated )
			{
				// The defaults are written under the table's write lock, and only into columns
				// that still hold DBNull, so values already present in the row are kept.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// A new site gets a fresh random Guid key when the row arrives without one.
					if (this.Row["VaccineSiteUid"] == System.DBNull.Value)
						this.Row["VaccineSiteUid"] = Guid.NewGuid();
					// New rows default to UserDefined 1 and Inactive false.
					if (this.Row["UserDefined"] == System.DBNull.Value)
						this.Row["UserDefined"] = (short)1;
					if (this.Row["Inactive"] == System.DBNull.Value)
						this.Row["Inactive"] = false;
					// Stored as UtcNow, matching the LastModifiedDate getter, which converts this
					// column back to local time.
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
						this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
					
			// Relations are wired after the row defaults so they see a row with its key set.
			_ImmunizationHistoryVaccineSite = new ImmunizationHistoryRelation(this, "ImmunizationHistoryVaccineSite", global::System.Data.Rule.None, global::System.Data.Rule.None);
			// The same relation name is given to the relation object, to EntityMap.GetRelationInfo
			// and to AddRelation.
			AddRelation("ImmunizationHistoryVaccineSite", EntityMap.GetRelationInfo("ImmunizationHistoryVaccineSite"), _ImmunizationHistoryVaccineSite);

			_TypeofVaccineDefaultVaccineSite = new TypeofVaccineDefaultRelation(this, "TypeofVaccineDefaultVaccineSite", global::System.Data.Rule.None, global::System.Data.Rule.None);
			AddRelation("TypeofVaccineDefaultVaccineSite", EntityMap.GetRelationInfo("TypeofVaccineDefaultVaccineSite"), _TypeofVaccineDefaultVaccineSite);

		}

		/// <summary>
		/// The boolean passed to GetRowValue and SetRowValue is true for Name, UserDefined,
		/// Inactive and LastModifiedDate and false for ExternalID, Notes and LastModifiedByUid; the
		/// key passes false when read and true when written.
		/// </summary>
		public virtual System.Guid VaccineSiteUid
		{
			get
			{
				return GetRowValue<System.Guid>("VaccineSiteUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VaccineSiteUid", value, true);
			}
		}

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

		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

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
		/// Nullable in the row yet typed as a non-nullable Guid; GetProperty returns this getter's
		/// value without first checking for DBNull.
		/// </summary>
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

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is passed through unconverted so the sentinel stays the same
				// in both directions instead of shifting by the time zone offset.
				DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (result != DateTime.MinValue)
					return result.ToLocalTime();
				return result;
			}
			set
			{
				// ToUniversalTime below treats a value of Unspecified kind as local time and
				// leaves a value of Utc kind unchanged.
				DateTime dt = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				// Converts to UTC for storage, e.g. 10:00 local at UTC+2 is stored as 08:00;
				// MinValue is stored unchanged.
				SetRowValue<System.DateTime>("LastModifiedDate", dt != DateTime.MinValue ? dt.ToUniversalTime() : dt, true);
			}
		}

		public ImmunizationHistoryRelation ImmunizationHistoryVaccineSite
		{
			get { return _ImmunizationHistoryVaccineSite; }
		}

		public TypeofVaccineDefaultRelation TypeofVaccineDefaultVaccineSite
		{
			get { return _TypeofVaccineDefaultVaccineSite; }
		}

		/// <summary>
		/// Gives true only for a mapped column that holds DBNull; an unknown name gives false
		/// rather than an error, and the base class is not asked. The check runs under the table's
		/// read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName)
				{
					case "VaccineSiteUid":
					{
						return (this.Row["VaccineSiteUid"] == System.DBNull.Value);
					}
					case "ExternalID":
					{
						return (this.Row["ExternalID"] == System.DBNull.Value);
					}
					case "Name":
					{
						return (this.Row["Name"] == System.DBNull.Value);
					}
					case "UserDefined":
					{
						return (this.Row["UserDefined"] == System.DBNull.Value);
					}
					case "Inactive":
					{
						return (this.Row["Inactive"] == System.DBNull.Value);
					}
					case "Notes":
					{
						return (this.Row["Notes"] == System.DBNull.Value);
					}
					case "LastModifiedByUid":
					{
						return (this.Row["LastModifiedByUid"] == System.DBNull.Value);
					}
					case "LastModifiedDate":
					{
						return (this.Row["LastModifiedDate"] == System.DBNull.Value);
					}
					default :
					{
						return false;
					}
				}
			});
		}	

		/// <summary>
		/// LastModifiedDate is not checked here though it is required in the map; the constructor
		/// always fills it for new rows.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Reads the row directly without taking the lock, unlike IsDBNullValue.
				return ((this.Row["VaccineSiteUid"] != System.DBNull.Value)
					 && (this.Row["Name"] != System.DBNull.Value)
					 && (this.Row["UserDefined"] != System.DBNull.Value)
					 && (this.Row["Inactive"] != System.DBNull.Value)
					);
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid properties return the typed value even when the column is DBNull, unlike
				// the nullable columns below, which return null.
				case "VaccineSiteUid":
				{
					return this.VaccineSiteUid;
				}
				case "ExternalID":
				{
					// Checked before the typed getter so a DBNull column comes back as null
					// instead of being read through GetRowValue.
					if (this.Row["ExternalID"] == System.DBNull.Value)
						return null;
					return this.ExternalID;
				}
				case "Name":
				{
					if (this.Row["Name"] == System.DBNull.Value)
						return null;
					return this.Name;
				}
				case "UserDefined":
				{
					if (this.Row["UserDefined"] == System.DBNull.Value)
						return null;
					return this.UserDefined;
				}
				case "Inactive":
				{
					if (this.Row["Inactive"] == System.DBNull.Value)
						return null;
					return this.Inactive;
				}
				case "Notes":
				{
					if (this.Row["Notes"] == System.DBNull.Value)
						return null;
					return this.Notes;
				}
				case "LastModifiedByUid":
				{
					return this.LastModifiedByUid;
				}
				case "LastModifiedDate":
				{
					// A non-null result is the local-time value from the property getter, not the
					// UTC value held in the row.
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
						return null;
					return this.LastModifiedDate;
				}
				default:
				{
					// Names not mapped in this class are resolved by the base class.
					return base.GetProperty(propName);
				}
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "VaccineSiteUid":
				{
					// A null Guid is written as Guid.Empty, not DBNull.
					VaccineSiteUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				}
				case "ExternalID":
				{
					// Null clears the column to DBNull under the write lock instead of going
					// through the typed setter, which cannot take DBNull.
					if (value == null)	
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["ExternalID"] = System.DBNull.Value; });
					else
						ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				}
				case "Name":
				{
					// Name, UserDefined and Inactive are required in the map, yet null still
					// clears them to DBNull; IsComplete then reports false until a value is set
					// again.
					if (value == null)	
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["Name"] = System.DBNull.Value; });
					else
						Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				}
				case "UserDefined":
				{
					if (value == null)	
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["UserDefined"] = System.DBNull.Value; });
					else
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					break;
				}
				case "Inactive":
				{
					if (value == null)	
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["Inactive"] = System.DBNull.Value; });
					else
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;
				}
				case "Notes":
				{
					if (value == null)	
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["Notes"] = System.DBNull.Value; });
					else
						Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				}
				case "LastModifiedByUid":
				{
					// As with VaccineSiteUid, null becomes Guid.Empty, so SetProperty never writes
					// DBNull into this column.
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				}
				case "LastModifiedDate":
				{
					// A non-null value goes through the LastModifiedDate setter, so it is
					// converted to UTC before it reaches the row.
					if (value == null)	
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["LastModifiedDate"] = System.DBNull.Value; });
					else
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				}
				default:
				{
					// Unmapped names are handed to the base class unchanged.
					base.SetProperty(propName, value);
					break;
				}			
			}
		}
	}
}

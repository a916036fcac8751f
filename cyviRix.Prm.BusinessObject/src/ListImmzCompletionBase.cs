/*
 * Exposes one ListImmzCompletion DataRow as typed properties and as name-based GetProperty and
 * SetProperty access that maps DBNull to null and back. Typed properties go through GetRowValue
 * and SetRowValue. Direct row writes, and the reads in IsDBNullValue, run inside the context's
 * EntityObjectLock, keyed by the map's table name. The constructor fills defaults for new rows. It
 * then builds two relation objects and registers each with AddRelation under a name that must also
 * be a key in the entity map's relation infos. Unknown property names fall through to the base
 * class in GetProperty and SetProperty, and return false in IsDBNullValue.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed access to one ListImmzCompletion row; each read and write goes through the context's
	/// table lock.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListImmzCompletionBase : EntityObject<ListImmzCompletion>
	{
		#region Constructors and Destructors

		public ListImmzCompletionBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for new rows and only where the column is still DBNull, so
			// values set before construction are kept.
			if (IsCreated)
			{
				// The defaults are written inside a single write lock, so other code using the
				// same table lock sees none of them or all of them.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (base.Row["ImmzCompletionUid"] == DBNull.Value)
						base.Row["ImmzCompletionUid"] = System.Guid.NewGuid();
					if (base.Row["DisplayOrder"] == DBNull.Value)
						base.Row["DisplayOrder"] = 0;
					if (base.Row["UserDefined"] == DBNull.Value)
						base.Row["UserDefined"] = 1;
					if (base.Row["Inactive"] == DBNull.Value)
						base.Row["Inactive"] = false;
					// The default is stored as UTC, the same form the LastModifiedDate setter
					// writes, so the getter shows it in local time.
					if (base.Row["LastModifiedDate"] == DBNull.Value)
						base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}

			// Both relations use Rule.None for update and delete, so changing or removing this row
			// does not cascade to related rows through them.
			_ImmunizationHistoryImmzCompletion = new ImmunizationHistoryRelation(this, "ImmunizationHistoryImmzCompletion", System.Data.Rule.None, System.Data.Rule.None);
			// The relation name is passed both to the relation object and to
			// EntityMap.GetRelationInfo; if the two disagree with the map's key, GetRelationInfo
			// will not find the matching entry.
			AddRelation("ImmunizationHistoryImmzCompletion", EntityMap.GetRelationInfo("ImmunizationHistoryImmzCompletion"), _ImmunizationHistoryImmzCompletion);
			_TypeofVaccineDefaultImmzCompletion = new TypeofVaccineDefaultRelation(this, "TypeofVaccineDefaultImmzCompletion", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("TypeofVaccineDefaultImmzCompletion", EntityMap.GetRelationInfo("TypeofVaccineDefaultImmzCompletion"), _TypeofVaccineDefaultImmzCompletion);
		}

		#endregion

		#region Public Properties

		public virtual System.Guid ImmzCompletionUid
		{
			get
			{
				return GetRowValue<System.Guid>("ImmzCompletionUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ImmzCompletionUid", value, true);
			}
		} // ImmzCompletionUid



		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		} // ExternalID



		public virtual string Code
		{
			get
			{
				return GetRowValue<string>("Code", true);
			}
			set
			{
				SetRowValue<string>("Code", value, true);
			}
		} // Code



		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		} // Name



		public virtual short DisplayOrder
		{
			get
			{
				return GetRowValue<short>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<short>("DisplayOrder", value, true);
			}
		} // DisplayOrder



		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		} // Notes



		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		} // UserDefined



		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		} // Inactive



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
		} // LastModifiedByUid



		/// <summary>
		/// The row holds UTC and the property shows local time; DateTime.MinValue is passed through
		/// unchanged both ways so the marker for an unset date is not shifted by the time-zone
		/// offset.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// For example, a stored value of 12:00 UTC reads back as 14:00 on a machine whose
				// local offset is UTC+2.
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				if (dt == DateTime.MinValue)
					return dt;
				return dt.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType returns the DateTime unchanged. ToUniversalTime treats a
				// value of Unspecified kind as local, so 14:00 Unspecified at UTC+2 is stored as
				// 12:00.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		} // LastModifiedDate


		private readonly ImmunizationHistoryRelation _ImmunizationHistoryImmzCompletion;

		public ImmunizationHistoryRelation ImmunizationHistoryImmzCompletion
		{
			get
			{
				return _ImmunizationHistoryImmzCompletion;
			}
		}

		private readonly TypeofVaccineDefaultRelation _TypeofVaccineDefaultImmzCompletion;

		public TypeofVaccineDefaultRelation TypeofVaccineDefaultImmzCompletion
		{
			get
			{
				return _TypeofVaccineDefaultImmzCompletion;
			}
		}
		#endregion

		#region Public Methods and Operators


		/// <summary>
		/// Names not listed return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs under the read lock, so the DBNull test sees the row as it is
			// between writes made under the same lock.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "ImmzCompletionUid":
						return base.Row["ImmzCompletionUid"] == DBNull.Value;
					case "ExternalID":
						return base.Row["ExternalID"] == DBNull.Value;
					case "Code":
						return base.Row["Code"] == DBNull.Value;
					case "Name":
						return base.Row["Name"] == DBNull.Value;
					case "DisplayOrder":
						return base.Row["DisplayOrder"] == DBNull.Value;
					case "Notes":
						return base.Row["Notes"] == DBNull.Value;
					case "UserDefined":
						return base.Row["UserDefined"] == DBNull.Value;
					case "Inactive":
						return base.Row["Inactive"] == DBNull.Value;
					case "LastModifiedByUid":
						return base.Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return base.Row["LastModifiedDate"] == DBNull.Value;
					default:
						return false;
				}
			});
		}


		/// <summary>
		/// ExternalID, Notes, LastModifiedByUid and LastModifiedDate are not checked here, so a row
		/// may be complete while they are DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// After the constructor's defaults, a new row already has ImmzCompletionUid,
				// DisplayOrder, UserDefined and Inactive filled, so it becomes complete once Code
				// and Name are set.
				return base.Row["ImmzCompletionUid"] != DBNull.Value && base.Row["Code"] != DBNull.Value && base.Row["Name"] != DBNull.Value && base.Row["DisplayOrder"] != DBNull.Value && base.Row["UserDefined"] != DBNull.Value && base.Row["Inactive"] != DBNull.Value;
			}
		}


		/// <summary>
		/// DBNull columns come back as null rather than a default value; the two Guid fields have
		/// no such check and go straight to the typed getter.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ImmzCompletionUid":
					// The Guid is returned boxed, straight from the typed getter, with no DBNull
					// test first.
					return ImmzCompletionUid;
				case "ExternalID":
					if (base.Row["ExternalID"] == DBNull.Value)
						return null;
					return ExternalID;
				case "Code":
					if (base.Row["Code"] == DBNull.Value)
						return null;
					return Code;
				case "Name":
					if (base.Row["Name"] == DBNull.Value)
						return null;
					return Name;
				case "DisplayOrder":
					if (base.Row["DisplayOrder"] == DBNull.Value)
						return null;
					return DisplayOrder;
				case "Notes":
					if (base.Row["Notes"] == DBNull.Value)
						return null;
					return Notes;
				case "UserDefined":
					if (base.Row["UserDefined"] == DBNull.Value)
						return null;
					return UserDefined;
				case "Inactive":
					if (base.Row["Inactive"] == DBNull.Value)
						return null;
					return Inactive;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (base.Row["LastModifiedDate"] == DBNull.Value)
						return null;
					// The value goes through the LastModifiedDate property, so callers get local
					// time, or DateTime.MinValue unchanged.
					return LastModifiedDate;
				default:
					// Names not in this switch are resolved by the base class.
					return base.GetProperty(propName);
			}
		}


		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ImmzCompletionUid":
					// Null becomes Guid.Empty here rather than DBNull, unlike the other nullable
					// fields.
					ImmzCompletionUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "ExternalID":
					// A null value writes DBNull to the column directly under the write lock and
					// bypasses the typed setter. Any other value is converted and then passed to
					// the property.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["ExternalID"] = DBNull.Value; });
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Code":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["Code"] = DBNull.Value; });
					else
						Code = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["Name"] = DBNull.Value; });
					else
						Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				// Convert.ChangeType to short throws OverflowException for numbers outside the
				// short range. For example, an int of 40000 throws rather than being truncated.
				case "DisplayOrder":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["DisplayOrder"] = DBNull.Value; });
					else
						DisplayOrder = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["Notes"] = DBNull.Value; });
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["UserDefined"] = DBNull.Value; });
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["Inactive"] = DBNull.Value; });
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedByUid":
					// Guid does not implement IConvertible, so Convert.ChangeType only accepts a
					// value that is already a Guid. A string such as a Guid's text form throws
					// InvalidCastException here.
					LastModifiedByUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				// A non-null value is set through the LastModifiedDate property, so it is
				// converted to UTC before storage unless it equals DateTime.MinValue. A null value
				// stores DBNull directly.
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["LastModifiedDate"] = DBNull.Value; });
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					// Unknown names are passed to the base class, which decides whether to accept
					// or reject them.
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	}
}

/*
 * Wraps one DataRow as a ListMedicationFundingSource entity, exposing its nine columns as typed
 * properties and through name-keyed GetProperty and SetProperty. It also holds the MedicationSIG
 * relation created in the constructor. New rows get defaults under the context's write lock for
 * this table, and IsDBNullValue reads under the read lock; the typed properties go through
 * GetRowValue and SetRowValue. LastModifiedDate is kept in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage] 	public class ListMedicationFundingSourceBase : EntityObject<ListMedicationFundingSource>
	{
		public ListMedicationFundingSourceBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext) 
		{
			// Defaults fill only columns still DBNull, so values already placed in a new row
			// survive. For example, a row created with DisplayOrder 5 keeps 5, while an empty row
			// gets DisplayOrder 0, UserDefined 1, Inactive false and a fresh Guid key.
			if (IsCreated) 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["MedicationFundingSourceUid"] == DBNull.Value )
						Row["MedicationFundingSourceUid"] = System.Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value )
						Row["DisplayOrder"] = 0;
					if (Row["UserDefined"] == DBNull.Value )
						Row["UserDefined"] = 1;
					if (Row["Inactive"] == DBNull.Value )
						Row["Inactive"] = false;
				});
			}
			// The relation is built for every instance, not just new ones, and both calls use the
			// same name under which the map's relation info is looked up.
			_MedicationSIGMedicationFundingSource = new MedicationSIGRelation(this, "MedicationSIGMedicationFundingSource", Rule.None, Rule.None);
			AddRelation<MedicationSIG>("MedicationSIGMedicationFundingSource", EntityMap.GetRelationInfo("MedicationSIGMedicationFundingSource"), _MedicationSIGMedicationFundingSource);
		}
		public virtual Guid MedicationFundingSourceUid
		{
			get
			{
				return GetRowValue<Guid>("MedicationFundingSourceUid", false);
			}
			set
			{
				SetRowValue<Guid>("MedicationFundingSourceUid", value, true);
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
				SetRowValue<string>("ExternalID", value, false);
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
                SetRowValue<string>("Name", value, true);
			}
		}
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
		}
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
		}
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
		}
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
		}
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// MinValue is returned unconverted, so an unset date is not shifted by the local
				// offset.
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				if (value != DateTime.MinValue)
					return value.ToLocalTime();
				return value;
			}
			set
			{
				// Converts to UTC before storing: at UTC+2, 10:00 local is stored as 08:00 and
				// read back as 10:00. ToUniversalTime treats a value of Kind Unspecified as local,
				// and MinValue is stored as is.
				DateTime theValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", theValue == DateTime.MinValue ? theValue : theValue.ToUniversalTime(), true);
			}
		}
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		/// <summary>
		/// Created once in the constructor and never replaced.
		/// </summary>
		private readonly MedicationSIGRelation _MedicationSIGMedicationFundingSource;
		
		public MedicationSIGRelation MedicationSIGMedicationFundingSource
		{
			get
			{
				return _MedicationSIGMedicationFundingSource;
			}
		}
		/// <summary>
		/// Runs under the table's read lock; names outside the nine columns return false rather
		/// than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		    {
			    switch (propName)
			    {
				    case "MedicationFundingSourceUid":
					    return Row["MedicationFundingSourceUid"] == DBNull.Value;
				    case "ExternalID":
					    return Row["ExternalID"] == DBNull.Value;
				    case "Name":
					    return Row["Name"] == DBNull.Value;
				    case "DisplayOrder":
					    return Row["DisplayOrder"] == DBNull.Value;
				    case "UserDefined":
					    return Row["UserDefined"] == DBNull.Value;
				    case "Inactive":
					    return Row["Inactive"] == DBNull.Value;
				    case "Notes":
					    return Row["Notes"] == DBNull.Value;
				    case "LastModifiedDate":
					    return Row["LastModifiedDate"] == DBNull.Value;
				    case "LastModifiedByUid":
					    return Row["LastModifiedByUid"] == DBNull.Value;
				    default:
					    return false;
			    }
		    });
		}

		/// <summary>
		/// Requires the key, Name, DisplayOrder, UserDefined and Inactive, returning false at the
		/// first DBNull one. Name gets no default in the constructor, so a new object stays
		/// incomplete until Name is set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row["MedicationFundingSourceUid"] == DBNull.Value)
					return false;
				if (Row["Name"] == DBNull.Value)
					return false;
				if (Row["DisplayOrder"] == DBNull.Value)
					return false;
				if (Row["UserDefined"] == DBNull.Value)
					return false;
				if (Row["Inactive"] == DBNull.Value)
					return false;
				return true;
			}
		}
		/// <summary>
		/// For nullable columns, a DBNull cell is reported as null instead of going through the
		/// typed getter. The two Guid columns skip that check and read their properties directly,
		/// and unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "MedicationFundingSourceUid":
					return MedicationFundingSourceUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					return ExternalID;
				case "Name":
					if (Row["Name"] == DBNull.Value)
						return null;
					return Name;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value)
						return null;
					return DisplayOrder;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					return UserDefined;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
						return null;
					return Inactive;
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
						return null;
					return Notes;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Non-null values pass through Convert.ChangeType, so "7" becomes DisplayOrder 7. Passing
		/// 40000 for a short column throws OverflowException, and text that cannot be parsed throws
		/// FormatException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "MedicationFundingSourceUid":
					// A null key becomes Guid.Empty, not DBNull.
					MedicationFundingSourceUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ExternalID":
					// A null value writes DBNull straight into the row under the write lock,
					// bypassing the typed setter.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
						break;
					}
					ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
						break;
					}
					Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DisplayOrder":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
						break;
					}
					DisplayOrder = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
						break;
					}
					UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
						break;
					}
					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
						break;
					}
					Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						break;
					}
					// Goes through the LastModifiedDate setter, so the UTC conversion applies here
					// too.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					// As with the key, null becomes Guid.Empty.
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}

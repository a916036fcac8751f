using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Data.OleDb;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Object class for PersonEmployer.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PersonEmployerBase : EntityObject<PersonEmployer>, Neo.Core.IHasCustomType
	{
	

	// primary key
		#region PersonEmployerUid

		/// <summary>
		/// Returns the value of the PersonEmployerUid property.
		/// </summary>
		public virtual Guid PersonEmployerUid
		{
			get { return GetRowValue<Guid>("PersonEmployerUid", false );}
			set { SetRowValue<Guid>("PersonEmployerUid", value, true); }
		}
		#endregion

		#region PersonUid

		/// <summary>
		/// Returns the value of the PersonUid property.
		/// </summary>
		public virtual Guid PersonUid
		{
			get { return GetRowValue<Guid>("PersonUid", false );}
			set { SetRowValue<Guid>("PersonUid", value, true); }
		}
		#endregion

		#region EmployerUid

		/// <summary>
		/// Returns the value of the EmployerUid property.
		/// </summary>
		public virtual Guid EmployerUid
		{
			get { return GetRowValue<Guid>("EmployerUid", false );}
			set { SetRowValue<Guid>("EmployerUid", value, false); }
		}
		#endregion

		#region EmploymentStatusUid

		/// <summary>
		/// Returns the value of the EmploymentStatusUid property.
		/// </summary>
		public virtual Guid EmploymentStatusUid
		{
			get { return GetRowValue<Guid>("EmploymentStatusUid", false );}
			set { SetRowValue<Guid>("EmploymentStatusUid", value, false); }
		}
		#endregion

		#region IndustryUid

		/// <summary>
		/// Returns the value of the IndustryUid property.
		/// </summary>
		public virtual Guid IndustryUid
		{
			get { return GetRowValue<Guid>("IndustryUid", false );}
			set { SetRowValue<Guid>("IndustryUid", value, false); }
		}
		#endregion

		#region OccupationUid

		/// <summary>
		/// Returns the value of the OccupationUid property.
		/// </summary>
		public virtual Guid OccupationUid
		{
			get { return GetRowValue<Guid>("OccupationUid", false );}
			set { SetRowValue<Guid>("OccupationUid", value, false); }
		}
		#endregion

		#region DisplayOrder

		/// <summary>
		/// Returns the value of the DisplayOrder property.
		/// </summary>
		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true );}
			set { SetRowValue<int>("DisplayOrder", value, true); }
		}
		#endregion

		#region StartDate

		/// <summary>
		/// Returns the value of the StartDate property.
		/// </summary>
		public virtual NeoDate StartDate
		{
			get { return GetRowValue<NeoDate>("StartDate", false );}
			set { SetRowValue<NeoDate>("StartDate", value.DateTime, false); }
		}
		#endregion

		#region StartFuzzyDate

		protected TimeFrame startFuzzyDate;

		/// <summary>
		/// Returns the value of the StartFuzzyDate property.
		/// </summary>
		public virtual TimeFrame StartFuzzyDate
		{
			get 
			{ 
				// Created lazily and cached; ReloadProperties and the setter clear the cache so
				// the next read rebuilds from the row.
				if (startFuzzyDate == null)
				{
					startFuzzyDate = new TimeFrame(this, "StartFuzzyDate");
				}
			
				return startFuzzyDate;  
			}
			set 
			{ 
				// The old instance is unsubscribed and dropped so the getter builds a fresh one
				// from the newly stored row value.
				if (startFuzzyDate != null)
				{
					startFuzzyDate.PropertyChanged -= CustomTypePropertyChanged;
				}
				
				startFuzzyDate = null;

				string temp;

				// When TimeFrame is an XmlProperty a null value stores null; otherwise the whole
				// current property is serialized.
				if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)) )
				{
					if (value == null )
						temp = null;
					else
						temp =value.Serialize();
				}
				else
				{
					temp = SerializationLib.ToXml( StartFuzzyDate );
				}

				SetRowValue<TimeFrame>("StartFuzzyDate", temp); 
			}
		}

		#endregion

		#region EndDate

		/// <summary>
		/// Returns the value of the EndDate property.
		/// </summary>
		public virtual NeoDate EndDate
		{
			get { return GetRowValue<NeoDate>("EndDate", false );}
			set { SetRowValue<NeoDate>("EndDate", value.DateTime, false); }
		}
		#endregion

		#region EndFuzzyDate

		protected TimeFrame endFuzzyDate;

		/// <summary>
		/// Returns the value of the EndFuzzyDate property.
		/// </summary>
		public virtual TimeFrame EndFuzzyDate
		{
			get 
			{ 
				if (endFuzzyDate == null)
				{
					endFuzzyDate = new TimeFrame(this, "EndFuzzyDate");
				}
			
				return endFuzzyDate;  
			}
			set 
			{ 
				if (endFuzzyDate != null)
				{
					endFuzzyDate.PropertyChanged -= CustomTypePropertyChanged;
				}
				
				endFuzzyDate = null;

				string temp;

				if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)) )
				{
					if (value == null )
						temp = null;
					else
						temp =value.Serialize();
				}
				else
				{
					temp = SerializationLib.ToXml( EndFuzzyDate );
				}

				SetRowValue<TimeFrame>("EndFuzzyDate", temp); 
			}
		}

		#endregion

		#region Department

		/// <summary>
		/// Returns the value of the Department property.
		/// </summary>
		public virtual string Department
		{
			get { return GetRowValue<string>("Department", false );}
			set { SetRowValue<string>("Department", value, false); }
		}
		#endregion

		#region Notes

		/// <summary>
		/// Returns the value of the Notes property.
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false );}
			set { SetRowValue<string>("Notes", value, false); }
		}
		#endregion

		#region LastModifiedDate

		/// <summary>
		/// Returns the value of the LastModifiedDate property.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime temp = GetRowValue<DateTime>("LastModifiedDate", true );
				if (temp == DateTime.MinValue) return temp;
				// A stored MinValue is returned as is, since converting it to local time could
				// shift it below the representable range.
				return temp.ToLocalTime();
			}
			set 
			{
				DateTime temp = (DateTime)Convert.ChangeType(value, typeof(DateTime) );
				// Stored as UTC so the getter's ToLocalTime round-trips; MinValue is kept
				// unconverted as the "unset" marker.
				SetRowValue<DateTime>("LastModifiedDate", temp == DateTime.MinValue ? temp :  temp.ToUniversalTime(), true); 
			}
		}
		#endregion

		#region LastModifiedByUid

		/// <summary>
		/// Returns the value of the LastModifiedByUid property.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false );}
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		#endregion

		#region CONSTRUCTOR
		/// <summary>
		/// This constructor is typically only called by the ObjectFactoryTable class when new objects are created.
		/// </summary>
		/// <param name="aRow">A newly created row to back this object with.</param>
		/// <param name="aContext">The ObjectContext to interact with.</param>

		public PersonEmployerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only newly created rows get defaults; rows loaded from the database keep their
			// stored values.
			if (IsCreated)
			{
				// Defaults are written under the table's write lock because rows of this table may
				// be shared across threads.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A new key is generated only when none was supplied, so CreateObject(pkvalue)
					// keeps the caller's key.
					if (Row["PersonEmployerUid"] == DBNull.Value)
						Row["PersonEmployerUid"] = Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			AddRelation("Employer", EntityMap.GetRelationInfo("Employer"));
			AddRelation("EmploymentStatus", EntityMap.GetRelationInfo("EmploymentStatus"));
			AddRelation("Industry", EntityMap.GetRelationInfo("Industry"));
			AddRelation("Occupation", EntityMap.GetRelationInfo("Occupation"));
			AddRelation("Person", EntityMap.GetRelationInfo("Person"));
		}
		#endregion

		#region Relations

		#region Employer relation
		/// <summary>
		/// Returns the related Employer
		/// </summary>
		public virtual Employer Employer
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					return Row["EmployerUid"];
				});

				if (value != DBNull.Value)
					return (Employer)GetRelatedObject("Employer", value );
				else
					return null;
			}
			set
			{
	
				// The related object's CorporationUid is copied into EmployerUid, so Employer is
				// keyed by a corporation id.
				SetRelatedObject(value, "EmployerUid", "CorporationUid");
	
			}
		}
		/// <summary>
		/// Returns the preferred version of the Employer
		/// </summary>
		public virtual Employer EmployerPreferred
		{
			get
			{
				// The column is read and the preferred version loaded inside one read lock, so the
				// key cannot change in between.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
			 		object value = Row["EmployerUid"];
			 		if (value != DBNull.Value)
			 			return Context.GetObjectFromTable<Employer>(value, ObjectContext.LoadRules.Preferred );
			 		else
			 			return null;
				});
			}
			set
			{
				// We can still call the SetRelatedObject because that creates the row if it doesn't exist
				SetRelatedObject(value, "EmployerUid", "CorporationUid");
			}
		}
		#endregion

		#region ListEmploymentStatus relation
		/// <summary>
		/// Returns the related ListEmploymentStatus
		/// </summary>
		public virtual ListEmploymentStatus EmploymentStatus
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["EmploymentStatusUid"];
				});

				if (value != DBNull.Value)
					return (ListEmploymentStatus)GetRelatedObject("ListEmploymentStatus", value );
				else
					return null;
			}
			set
			{
	
				SetRelatedObject(value, "EmploymentStatusUid", "EmploymentStatusUid");
	
			}
		}
		/// <summary>
		/// Returns the preferred version of the ListEmploymentStatus
		/// </summary>
		public virtual ListEmploymentStatus EmploymentStatusPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
			 		object value = Row["EmploymentStatusUid"];
			 		if (value != DBNull.Value)
			 			return Context.GetObjectFromTable<ListEmploymentStatus>(value, ObjectContext.LoadRules.Preferred );
			 		else
			 			return null;
				});
			}
			set
			{
				// We can still call the SetRelatedObject because that creates the row if it doesn't exist
				SetRelatedObject(value, "EmploymentStatusUid", "EmploymentStatusUid");
			}
		}
		#endregion

		#region ListIndustry relation
		/// <summary>
		/// Returns the related ListIndustry
		/// </summary>
		public virtual ListIndustry Industry
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["IndustryUid"];
				});

				if (value != DBNull.Value)
					return (ListIndustry)GetRelatedObject("ListIndustry", value );
				else
					return null;
			}
			set
			{
	
				SetRelatedObject(value, "IndustryUid", "IndustryUid");
	
			}
		}
		/// <summary>
		/// Returns the preferred version of the ListIndustry
		/// </summary>
		public virtual ListIndustry IndustryPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
			 		object value = Row["IndustryUid"];
			 		if (value != DBNull.Value)
			 			return Context.GetObjectFromTable<ListIndustry>(value, ObjectContext.LoadRules.Preferred );
			 		else
			 			return null;
				});
			}
			set
			{
				// We can still call the SetRelatedObject because that creates the row if it doesn't exist
				SetRelatedObject(value, "IndustryUid", "IndustryUid");
			}
		}
		#endregion

		#region ListOccupation relation
		/// <summary>
		/// Returns the related ListOccupation
		/// </summary>
		public virtual ListOccupation Occupation
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["OccupationUid"];
				});

				if (value != DBNull.Value)
					return (ListOccupation)GetRelatedObject("ListOccupation", value );
				else
					return null;
			}
			set
			{
	
				SetRelatedObject(value, "OccupationUid", "OccupationUid");
	
			}
		}
		/// <summary>
		/// Returns the preferred version of the ListOccupation
		/// </summary>
		public virtual ListOccupation OccupationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
			 		object value = Row["OccupationUid"];
			 		if (value != DBNull.Value)
			 			return Context.GetObjectFromTable<ListOccupation>(value, ObjectContext.LoadRules.Preferred );
			 		else
			 			return null;
				});
			}
			set
			{
				// We can still call the SetRelatedObject because that creates the row if it doesn't exist
				SetRelatedObject(value, "OccupationUid", "OccupationUid");
			}
		}
		#endregion

		#region Person relation
		/// <summary>
		/// Returns the related Person
		/// </summary>
		public virtual Person Person
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["PersonUid"];
				});

				if (value != DBNull.Value)
					return (Person)GetRelatedObject("Person", value );
				else
					return null;
			}
			set
			{
	
				SetRelatedObject(value, "PersonUid", "PersonUid");
	
			}
		}
		/// <summary>
		/// Returns the preferred version of the Person
		/// </summary>
		public virtual Person PersonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
			 		object value = Row["PersonUid"];
			 		if (value != DBNull.Value)
			 			return Context.GetObjectFromTable<Person>(value, ObjectContext.LoadRules.Preferred );
			 		else
			 			return null;
				});
			}
			set
			{
				// We can still call the SetRelatedObject because that creates the row if it doesn't exist
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}
		#endregion

	#endregion
		#region Utilty Methods

		/// <summary>
		/// This method has been automatically generated to return wether a column's value is NULL.
		/// </summary>
		/// <param name="propName">The name of the column to check for DbNull in. This is the Db Column Name.</param>
		/// <returns>True if the column value is DbNull.</returns>
		public override bool IsDBNullValue(string propName)
		{

			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "PersonEmployerUid":
						return Row["PersonEmployerUid"] == DBNull.Value;
					case "PersonUid":
						return Row["PersonUid"] == DBNull.Value;
					case "EmployerUid":
						return Row["EmployerUid"] == DBNull.Value;
					case "EmploymentStatusUid":
						return Row["EmploymentStatusUid"] == DBNull.Value;
					case "IndustryUid":
						return Row["IndustryUid"] == DBNull.Value;
					case "OccupationUid":
						return Row["OccupationUid"] == DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == DBNull.Value;
					case "StartDate":
						return Row["StartDate"] == DBNull.Value;
					case "StartFuzzyDate":
						// Fuzzy dates are never reported as null, since their getters always
						// return an instance.
						return false;
					case "EndDate":
						return Row["EndDate"] == DBNull.Value;
					case "EndFuzzyDate":
						return false;
					case "Department":
						return Row["Department"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
				}

				return false;
			});
		}

		/// <summary>
		/// Returns whether all required columns have a value.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// EmployerUid and the lookup keys are optional; only the key, the person and
				// DisplayOrder are required.
				return Row["PersonEmployerUid"] != DBNull.Value && Row["PersonUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value;
			}
		}
		#endregion

		#region QuickProperty Access

		/// <summary>
		/// Returns the value of a column using the column name as the property identifier, rather than the Object property.
		/// </summary>
		/// <param name="propName">The name of the Db Column to return</param>
		/// <returns>The value for the input property</returns>

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "PersonEmployerUid":
					return PersonEmployerUid;
				case "PersonUid":
					return PersonUid;
				case "EmployerUid":
					return EmployerUid;
				case "EmploymentStatusUid":
					return EmploymentStatusUid;
				case "IndustryUid":
					return IndustryUid;
				case "OccupationUid":
					return OccupationUid;
				case "DisplayOrder":
					// A DBNull column is returned as null rather than the typed getter's default
					// value.
					return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
				case "StartDate":
					return Row["StartDate"] == DBNull.Value ? null : (object)StartDate;
				case "StartFuzzyDate":
					return StartFuzzyDate;
				case "EndDate":
					return Row["EndDate"] == DBNull.Value ? null : (object)EndDate;
				case "EndFuzzyDate":
					return EndFuzzyDate;
				case "Department":
					return Row["Department"] == DBNull.Value ? null : (object)Department;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;

				case "Employer":
					return Employer;
				case "EmploymentStatus":
					return EmploymentStatus;
				case "Industry":
					return Industry;
				case "Occupation":
					return Occupation;
				case "Person":
					return Person;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the value of a Db Column using the column name as the property identifier, rather than the Object property.
		/// </summary>
		/// <param name="propName">The name of the Db Column to return</param>
		/// <param name="value">The new value to set the column to.</param>

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "PersonEmployerUid":
					// Guid columns take Guid.Empty for null instead of DBNull, so a null value is
					// stored as the empty Guid.
					if (value == null) value = Guid.Empty;
					PersonEmployerUid = (Guid)Convert.ChangeType(value, typeof(Guid));
					break;
				case "PersonUid":
					if (value == null) value = Guid.Empty;
					PersonUid = (Guid)Convert.ChangeType(value, typeof(Guid));
					break;
				case "EmployerUid":
					if (value == null) value = Guid.Empty;
					EmployerUid = (Guid)Convert.ChangeType(value, typeof(Guid));
					break;
				case "EmploymentStatusUid":
					if (value == null) value = Guid.Empty;
					EmploymentStatusUid = (Guid)Convert.ChangeType(value, typeof(Guid));
					break;
				case "IndustryUid":
					if (value == null) value = Guid.Empty;
					IndustryUid = (Guid)Convert.ChangeType(value, typeof(Guid));
					break;
				case "OccupationUid":
					if (value == null) value = Guid.Empty;
					OccupationUid = (Guid)Convert.ChangeType(value, typeof(Guid));
					break;
				case "DisplayOrder":
					// Nullable columns are cleared to DBNull directly under the write lock,
					// bypassing the typed setter.
					if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["DisplayOrder"] = DBNull.Value);}
					else
						DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "StartDate":
					if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["StartDate"] = DBNull.Value);}
					else
						StartDate = new NeoDate(value);
					break;
				case "StartFuzzyDate":
					// The cast throws InvalidCastException if the value is not a TimeFrame; null
					// is accepted.
					StartFuzzyDate = (TimeFrame) value;
					break;
				case "EndDate":
					if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["EndDate"] = DBNull.Value);}
					else
						EndDate = new NeoDate(value);
					break;
				case "EndFuzzyDate":
					EndFuzzyDate = (TimeFrame) value;
					break;
				case "Department":
					if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["Department"] = DBNull.Value);}
					else
						Department = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["Notes"] = DBNull.Value);}
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedDate":
					if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["LastModifiedDate"] = DBNull.Value);}
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					if (value == null) value = Guid.Empty;
					LastModifiedByUid = (Guid)Convert.ChangeType(value, typeof(Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion

		/// <summary>
		/// Resets all the cached properties on this object so they will be reloaded from the database the next time they are accessed.
		/// </summary>
		
		public virtual void ReloadProperties()
		{
		// Handlers are detached before dropping the cached instances so discarded TimeFrames no
		// longer raise changes on this object.
		if (startFuzzyDate != null)
			{
				startFuzzyDate.PropertyChanged -= CustomTypePropertyChanged;
			}

			startFuzzyDate = null;
		if (endFuzzyDate != null)
			{
				endFuzzyDate.PropertyChanged -= CustomTypePropertyChanged;
			}

			endFuzzyDate = null;}


		#region Validation and External Events

		/// <summary>
		/// Validates the object. 
		/// </summary>

		public override void Validate()
		{
			// Cached fuzzy dates may have been changed in place without going through the setter,
			// so they are written back to the row before the base validation runs.
			if (startFuzzyDate != null)
			{
				row["StartFuzzyDate"] = startFuzzyDate.Serialize();
			}
			if (endFuzzyDate != null)
			{
				row["EndFuzzyDate"] = endFuzzyDate.Serialize();
			}

			base.Validate();
		}

		#endregion
	}
}

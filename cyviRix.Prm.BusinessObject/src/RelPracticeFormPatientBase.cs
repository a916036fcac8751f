using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class RelPracticeFormPatientBase.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class RelPracticeFormPatientBase
		: EntityObject<RelPracticeFormPatient>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RelPracticeFormPatientBase"/> class.
		/// </summary>
		/// <param name="aRow">The row.</param>
		/// <param name="aContext">The object context.</param>
		public RelPracticeFormPatientBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
		{
			// Only rows created in this context get defaults; rows loaded from the database keep
			// whatever values they already have.
			if (this.IsCreated)
			{
				// All three defaults are written under one write lock on the table, so another
				// thread never sees a half-initialised row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					// Each default is applied only when the column is still DBNull, so a value the
					// caller already put in the row is kept.
					if (Row["RelPracticeFormPatientUid"] == System.DBNull.Value)
					{
						Row["RelPracticeFormPatientUid"] = Guid.NewGuid();
					}
					if (Row["EffectiveDate"] == System.DBNull.Value)
					{
						// Dates are stored in UTC; the date property getters convert back to local
						// time on read.
						Row["EffectiveDate"] = DateTime.UtcNow;
					}
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

			// Registers the relation names used by the PracticeForm and Person properties and by
			// GetProperty.
			AddRelation("PracticeForm", base.EntityMap.GetRelationInfo("PracticeForm"));
			AddRelation("Person", base.EntityMap.GetRelationInfo("Person"));
		}

		#region Storage property methods

		/// <summary>
		/// The RelPracticeForm Patient UID (aka the "Share UID")
		/// </summary>
		public virtual System.Guid RelPracticeFormPatientUid
		{
			get { return GetRowValue<System.Guid>("RelPracticeFormPatientUid", false); }
			set { SetRowValue<System.Guid>("RelPracticeFormPatientUid", value, true); }
		}

		/// <summary>
		/// Foriegn key field to the list practice forms table, pick which practice forms will be shared
		/// </summary>
		public virtual System.Guid PracticeFormUid
		{
			get { return GetRowValue<System.Guid>("PracticeFormUid", false); }
			set { SetRowValue<System.Guid>("PracticeFormUid", value, true); }
		}

		/// <summary>
		/// Foriegn key field to the patient table, ensures the data shared only relates to this patient (Person)
		/// </summary>
		public virtual System.Guid PersonUid
		{
			get { return GetRowValue<System.Guid>("PersonUid", false); }
			set { SetRowValue<System.Guid>("PersonUid", value, true); }
		}

		/// <summary>
		/// Set to the date the data was shared
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			// DateTime.MinValue is passed through unconverted in both directions, so an unset
			// value stays MinValue and does not shift by the local UTC offset.
			get { System.DateTime dt =  GetRowValue<System.DateTime>("EffectiveDate", true); return (dt == DateTime.MinValue ? dt : dt.ToLocalTime()); }
			// Setter converts local to UTC before storing, e.g. 10:00 local at UTC+2 is stored as
			// 08:00.
			set { System.DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("EffectiveDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true); }
		}

		/// <summary>
		/// Populated with an optional value to specify when the entities that have been shared should no longer be shared or when the share grant should expire
		/// </summary>
		public virtual Neo.Core.NeoDate ExpirationDate
		{
			get { return GetRowValue<Neo.Core.NeoDate>("ExpirationDate", false); }
			// Only the inner DateTime of the NeoDate is written, and unlike the other dates no UTC
			// conversion is applied here.
			set { SetRowValue<Neo.Core.NeoDate>("ExpirationDate", value.DateTime, false); }
		}

		/// <summary>
		/// Set to the last date the shared info was viewed by the recipient
		/// </summary>
		public virtual System.DateTime LastViewedByPortalDate
		{
			get { System.DateTime dt =  GetRowValue<System.DateTime>("LastViewedByPortalDate", false); return (dt == DateTime.MinValue ? dt : dt.ToLocalTime()); }
			set { System.DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastViewedByPortalDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), false); }
		}

		/// <summary>
		/// Set to the last date the shared info was viewed by the recipient
		/// </summary>
		public virtual DateTime? LastViewedByPortalDateNull
		{
			// Distinguishes a DBNull column (null) from a stored value, which the plain property
			// cannot do because it returns MinValue for both.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => { object dbValue = Row["LastViewedByPortalDate"]; if (dbValue == DBNull.Value) return null; return LastViewedByPortalDate; }); }
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Null clears the column to DBNull; a value goes through
					// LastViewedByPortalDate so it is converted to UTC the same way.
					if (value == null)
					{
						Row["LastViewedByPortalDate"] = DBNull.Value;
					}
					else
					{
						LastViewedByPortalDate = value.Value;
					}
				});
			}
		}

		/// <summary>
		/// Set to the last date the shared info was downloaded by the recipient
		/// </summary>
		public virtual System.DateTime LastDownloadedByPortalDate
		{
			get { System.DateTime dt =  GetRowValue<System.DateTime>("LastDownloadedByPortalDate", false); return (dt == DateTime.MinValue ? dt : dt.ToLocalTime()); }
			set { System.DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastDownloadedByPortalDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), false); }
		}

		/// <summary>
		/// Set to the last date the shared info was downloaded by the recipient
		/// </summary>
		public virtual DateTime? LastDownloadedByPortalDateNull
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => { object dbValue = Row["LastDownloadedByPortalDate"]; if (dbValue == DBNull.Value) return null; return LastDownloadedByPortalDate; }); }
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Same null handling as LastViewedByPortalDateNull: null clears the column, a
					// value is stored through the UTC-converting property.
					if (value == null)
					{
						Row["LastDownloadedByPortalDate"] = DBNull.Value;
					}
					else
					{
						LastDownloadedByPortalDate = value.Value;
					}
				});
			}
		}

		/// <summary>
		/// Last Date the Patient uploaded a new file
		/// </summary>
		public virtual System.DateTime LastUploadedByPortalDate
		{
			get { System.DateTime dt =  GetRowValue<System.DateTime>("LastUploadedByPortalDate", false); return (dt == DateTime.MinValue ? dt : dt.ToLocalTime()); }
			set { System.DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastUploadedByPortalDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), false); }
		}

		/// <summary>
		/// Last Date the Patient uploaded a new file
		/// </summary>
		public virtual DateTime? LastUploadedByPortalDateNull
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => { object dbValue = Row["LastUploadedByPortalDate"]; if (dbValue == DBNull.Value) return null; return LastUploadedByPortalDate; }); }
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Same null handling as LastViewedByPortalDateNull: null clears the column, a
					// value is stored through the UTC-converting property.
					if (value == null)
					{
						Row["LastUploadedByPortalDate"] = DBNull.Value;
					}
					else
					{
						LastUploadedByPortalDate = value.Value;
					}
				});
			}
		}

		/// <summary>
		/// Attachment Group UID where files the patient uploads are stored
		/// </summary>
		public virtual System.Guid UploadedAttachmentGroupUid
		{
			get { return GetRowValue<System.Guid>("UploadedAttachmentGroupUid", false); }
			set { SetRowValue<System.Guid>("UploadedAttachmentGroupUid", value, false); }
		}

		/// <summary>
		/// System User who last modified this row
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Date/Time this row was last modified
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { System.DateTime dt =  GetRowValue<System.DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue ? dt : dt.ToLocalTime()); }
			set { System.DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true); }
		}

		/// <summary>
		/// Auto attendant message UID
		/// </summary>
		public virtual System.Guid MessageAAUid
		{
			get { return GetRowValue<System.Guid>("MessageAAUid", false); }
			set { SetRowValue<System.Guid>("MessageAAUid", value, false); }
		}

		#endregion

		#region Related properties

		/// <summary>
		/// 1 => 1 - ListPracticeForm
		/// </summary>
		public virtual ListPracticeForm PracticeForm
		{ 
			get
			{
				// Only the raw key read is done under the lock; the related object is resolved
				// after the lock is released.
				object foreignValue = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate() { return Row["PracticeFormUid"]; }); 
				if (foreignValue == DBNull.Value)
				{
					return null;
				}
				else
				{
					// Returns null without any lookup when PracticeFormUid is DBNull.
					return (ListPracticeForm)GetRelatedObject("ListPracticeForm", foreignValue); 
				}
			}
			set { SetRelatedObject(value, "PracticeFormUid", "PracticeFormUid"); }
		}

		/// <summary>
		/// 1 => 1 - List Practice Form (Preferred)
		/// </summary>
		public virtual ListPracticeForm PracticeFormPreferred
		{ 
			get
			{
				// Unlike PracticeForm, this getter looks the form up in the context with delayed
				// loading and does the lookup inside the read lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListPracticeForm>(emap.TableName, delegate()
				{
					object foreignValue = Row["PracticeFormUid"]; 
					if (foreignValue != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListPracticeForm>(foreignValue, ObjectContext.LoadRules.Preferred); 
					}
					else
					{
						return null;
					}
				});
			}
			set { SetRelatedObject(value, "PracticeFormUid", "PracticeFormUid"); }
		}

		/// <summary>
		/// 1 => 1 - Patient
		/// </summary>
		public virtual Patient Person
		{ 
			get
			{
				object foreignValue = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate() { return Row["PersonUid"]; }); 
				if (foreignValue == DBNull.Value)
				{
					return null;
				}
				else
				{
					// Returns null without any lookup when PersonUid is DBNull.
					return (Patient)GetRelatedObject("Patient", foreignValue); 
				}
			}
			set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
		}

		/// <summary>
		/// 1 => 1 - Patient (Preferred)
		/// </summary>
		public virtual Patient PersonPreferred
		{ 
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<Patient>(emap.TableName, delegate()
				{
					object foreignValue = Row["PersonUid"]; 
					if (foreignValue != DBNull.Value)
					{
						// Patient is looked up in the context with delayed loading while the read
						// lock is held.
						return this.Context.GetObjectFromTable<Patient>(foreignValue, ObjectContext.LoadRules.Preferred); 
					}
					else
					{
						return null;
					}
				});
			}
			set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
		}

		#endregion

		

		/// <summary>
		/// Determines whether the specified property is null.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns><c>true</c> if the specified property is null; otherwise, <c>false</c>.</returns>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
			{
				switch (propName)
				{
					case "RelPracticeFormPatientUid": return (Row["RelPracticeFormPatientUid"] == DBNull.Value);
					case "PracticeFormUid": return (Row["PracticeFormUid"] == DBNull.Value);
					case "PersonUid": return (Row["PersonUid"] == DBNull.Value);
					case "EffectiveDate": return (Row["EffectiveDate"] == DBNull.Value);
					case "ExpirationDate": return (Row["ExpirationDate"] == DBNull.Value);
					case "LastViewedByPortalDate": return (Row["LastViewedByPortalDate"] == DBNull.Value);
					case "LastDownloadedByPortalDate": return (Row["LastDownloadedByPortalDate"] == DBNull.Value);
					case "LastUploadedByPortalDate": return (Row["LastUploadedByPortalDate"] == DBNull.Value);
					case "UploadedAttachmentGroupUid": return (Row["UploadedAttachmentGroupUid"] == DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
					case "MessageAAUid": return (Row["MessageAAUid"] == DBNull.Value);
				}
				// Unknown property names report false rather than throwing.
				return false;
			});
		}

		/// <summary>
		/// The "Complete" state of an object is defined as having all required values filled in.<br/>
		/// If an object is complete (IsComplete == true) then you can be sure
		/// that saving it will not throw a DBException because of null or missing fields. 
		/// </summary>
		/// <value><c>true</c> if this instance is complete; otherwise, <c>false</c>.</value>
		public override bool IsComplete 
		{ 
			get
			{
				// These four columns are the ones checked for completeness; the constructor fills
				// the UID and EffectiveDate for new rows, so only PracticeFormUid and PersonUid
				// usually remain to be set.
				return (Row["RelPracticeFormPatientUid"] != DBNull.Value 
							&& Row["PracticeFormUid"] != DBNull.Value 
							&& Row["PersonUid"] != DBNull.Value 
							&& Row["EffectiveDate"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Gets a specified property.<br/>
		/// This method is useful for bindings or accessors to properties<br/>
		/// without knowing the specific property at compile time.  It is also slightly faster than using reflection.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>System.Object.</returns>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				case "RelPracticeFormPatientUid": return this.RelPracticeFormPatientUid;
				case "PracticeFormUid": return this.PracticeFormUid;
				case "PersonUid": return this.PersonUid;
				// Nullable dates are returned as null when the column is DBNull, so callers can
				// tell an unset date from DateTime.MinValue.
				case "EffectiveDate": return Row["EffectiveDate"] == DBNull.Value ? (DateTime?)null : this.EffectiveDate;
				case "ExpirationDate": return Row["ExpirationDate"] == DBNull.Value ? (NeoDate?)null : this.ExpirationDate;
				case "LastViewedByPortalDate": return Row["LastViewedByPortalDate"] == DBNull.Value ? (DateTime?)null : this.LastViewedByPortalDate;
				case "LastDownloadedByPortalDate": return Row["LastDownloadedByPortalDate"] == DBNull.Value ? (DateTime?)null : this.LastDownloadedByPortalDate;
				case "LastUploadedByPortalDate": return Row["LastUploadedByPortalDate"] == DBNull.Value ? (DateTime?)null : this.LastUploadedByPortalDate;
				case "UploadedAttachmentGroupUid": return this.UploadedAttachmentGroupUid;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : this.LastModifiedDate;
				case "MessageAAUid": return this.MessageAAUid;
				case "PracticeForm": return this.PracticeForm;
				case "Person": return this.Person;
				default: break;
			}
 			// Names not listed here, including the Preferred relations, are handed to the base
 			// class.
 			return base.GetProperty( propName );
		}

		/// <summary>
		/// Sets a specified property.<br/>
		/// This method is useful for bindings or accessors to properties<br/>
		/// without knowing the specific property at compile time.  It is also slightly faster than using reflection.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <param name="value">The value.</param>
		public override void SetProperty( string propName, object value )
		{
			switch( propName )
			{
				// A null Guid value is stored as Guid.Empty, not DBNull, so IsDBNullValue is false
				// afterwards.
				case "RelPracticeFormPatientUid": this.RelPracticeFormPatientUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "PracticeFormUid": this.PracticeFormUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "PersonUid": this.PersonUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				// Null writes DBNull directly under the write lock. The property setter converts the value to
				// UTC and handles DateTime.MinValue (the unset marker) itself, so it is not converted here.
				case "EffectiveDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EffectiveDate"] = 	DBNull.Value); } else { this.EffectiveDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } break;
				// A non-null value is wrapped in a NeoDate, so it must be a type NeoDate accepts.
				case "ExpirationDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExpirationDate"] = 	DBNull.Value); } else { this.ExpirationDate = new Neo.Core.NeoDate(value); } break;
				case "LastViewedByPortalDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastViewedByPortalDate"] = 	DBNull.Value); } else { this.LastViewedByPortalDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } break;
				case "LastDownloadedByPortalDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastDownloadedByPortalDate"] = 	DBNull.Value); } else { this.LastDownloadedByPortalDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } break;
				case "LastUploadedByPortalDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastUploadedByPortalDate"] = 	DBNull.Value); } else { this.LastUploadedByPortalDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } break;
				case "UploadedAttachmentGroupUid": this.UploadedAttachmentGroupUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = 	DBNull.Value); } else { this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } break;
				case "MessageAAUid": this.MessageAAUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				default: base.SetProperty( propName, value ); break;
			}
 		}
	}
}

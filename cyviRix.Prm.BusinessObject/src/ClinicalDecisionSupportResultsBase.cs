#pragma warning disable 1591

using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
#region Schema Definition
    /// <summary>
    /// Provides field access to all columns and keys in the Prm.ClinicalDecisionSupportResults table.  
    /// To create a ClinicalDecisionSupportResults object, instantiate e.g. 
    /// <br><br><code>ClinicalDecisionSupportResults obj = (ClinicalDecisionSupportResults)context.GetNewObject(typeof(ClinicalDecisionSupportResultsMap));</code></br></br>
    /// <br>Or simply use the NewObject method within the Context object e.g. </br>
    /// <br><br><code>cyviRix.Prm.BusinessObject.ClinicalDecisionSupportResults obj = context.NewObject.ClinicalDecisionSupportResults;</code></br></br>
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ClinicalDecisionSupportResultsBase : EntityObject<ClinicalDecisionSupportResults>
    {
		#region Construction
		/// <summary>
		/// Create an instance of an object of ClinicalDecisionSupportResults type.
		/// </summary>
		/// <param name="aRow">The row from the ObjectContext</param>
		/// <param name="aContext">The context this object is hooked up to</param>
		public ClinicalDecisionSupportResultsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are only filled in for new rows, and only where the value is still DBNull,
            // so a key or date set before this point is kept. The write lock stops other threads
            // from seeing a half-filled row.
            if (this.IsCreated)
            {
                // Set the PK to a GUID
                Context.EntityObjectLock.PerformUsingWriteLock(
                emap.TableName,
                 () =>
                 {
							if (Row["ClinicalDecisionSupportResultsUid"] == DBNull.Value) 
							    Row["ClinicalDecisionSupportResultsUid"] = System.Guid.NewGuid();
							// Stored in UTC; the LastModifiedDate getter turns it back into local
							// time.
							if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                 }
                );
            }

			// Registers the relations by the names that the related-object getters below pass to
			// GetRelatedObject.
			AddRelation("Appointment", base.EntityMap.GetRelationInfo("Appointment"));
			AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
			AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));

		}

		#endregion Construction

		#region Public Properties
		
		
		/// <summary>
		/// value of member ClinicalDecisionSupportResultsUid
		/// </summary>
		public virtual System.Guid ClinicalDecisionSupportResultsUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClinicalDecisionSupportResultsUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ClinicalDecisionSupportResultsUid",value, true);
			}
		}


		
		/// <summary>
		/// value of member AppointmentUid
		/// </summary>
		public virtual System.Guid AppointmentUid
		{
			get
			{
				return GetRowValue<System.Guid>("AppointmentUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("AppointmentUid",value, false);
			}
		}


		
		/// <summary>
		/// value of member VisitUid
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VisitUid",value, false);
			}
		}


		
		/// <summary>
		/// value of member PatientUid
		/// </summary>
		public virtual System.Guid PatientUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientUid",value, false);
			}
		}


		
		/// <summary>
		/// value of member RequestGeneratedDateTime
		/// </summary>
		public virtual System.DateTime RequestGeneratedDateTime
		{
			get
			{
                System.DateTime dt = GetRowValue<System.DateTime>("RequestGeneratedDateTime", false);
                // MinValue is used as the empty value and is passed through unchanged, because
                // converting it to local time could move it outside the range of a DateTime.
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
                System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // The row always holds UTC. MinValue is left as it is so the empty value survives
                // a round trip.
                SetRowValue<System.DateTime>("RequestGeneratedDateTime", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false);
			}
		}
		
		

		/// <summary>
		/// Nullable Property Accessor for RequestGeneratedDateTime where the default must be NULL
		/// </summary>
		public virtual System.Nullable<System.DateTime> RequestGeneratedDateTimeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, () =>
 					{
  							object v = Row["RequestGeneratedDateTime"];
  							if (v == DBNull.Value) return null;
  							// Reads through the typed getter so the value is turned into local
  							// time, which happens inside the read lock.
  							return RequestGeneratedDateTime;
  					});
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{
					if (!value.HasValue)
					{
                        Row["RequestGeneratedDateTime"] = DBNull.Value;
					}
					else
					{
						// Goes through the typed setter so the value is turned into UTC before it
						// is stored.
						RequestGeneratedDateTime = value.Value;
					}
                    }
                );
			}
		}


		
		/// <summary>
		/// value of member DateRequested
		/// </summary>
		public virtual Neo.Core.NeoDate DateRequested
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("DateRequested", false);
			}
			set
			{
				// Only the underlying DateTime is stored, with no UTC conversion, unlike the
				// timestamp properties.
				SetRowValue<Neo.Core.NeoDate>("DateRequested",value.DateTime, false);
			}
		}


		
		/// <summary>
		/// value of member Request
		/// </summary>
		public virtual string Request
		{
			get
			{
				return GetRowValue<string>("Request", false);
			}
			set
			{
				SetRowValue<string>("Request",value, false);
			}
		}


		
		/// <summary>
		/// value of member Response
		/// </summary>
		public virtual string Response
		{
			get
			{
				return GetRowValue<string>("Response", false);
			}
			set
			{
				SetRowValue<string>("Response",value, false);
			}
		}


		
		/// <summary>
		/// value of member LastModifiedByUid
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid",value, false);
			}
		}


		
		/// <summary>
		/// value of member LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
                // Passes true for this column, like the key, while the other columns pass false.
                System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
                System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}
		
		
		/// <summary>
		/// value of member Appointment
		/// </summary>
		public virtual Appointment Appointment
		{
			get
			{
                // The row is read under the lock, but the related object is fetched after the lock
                // is released. A DBNull key gives null, not an empty object.
                object v = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["AppointmentUid"]);
                if (v != DBNull.Value) return (Appointment)GetRelatedObject("Appointment", v);
                return null;
			}
			set
			{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
		}


		/// <summary>
		/// Preferred Accessor for the Appointment of type Appointment.  
		/// This accessor forces a load of the object from the server that exists for this relationship.
		/// It is used by the data binding framework.
		/// </summary>
		public virtual Appointment AppointmentPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Appointment>(emap.TableName, () => 
					{
						object v = Row["AppointmentUid"];
						// Unlike Appointment, this loads from the table with LoadAll while still
						// holding the read lock.
						if (v != DBNull.Value) return Context.GetObjectFromTable<Appointment>(v, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
		}
		
		/// <summary>
		/// value of member Patient
		/// </summary>
		public virtual Patient Patient
		{
			get
			{
                object v = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["PatientUid"]);
                if (v != DBNull.Value) return (Patient)GetRelatedObject("Patient", v);
                return null;
			}
			set
			{
				// A patient is keyed by PersonUid, so PatientUid is taken from that column of the
				// given object.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}


		/// <summary>
		/// Preferred Accessor for the Patient of type Patient.  
		/// This accessor forces a load of the object from the server that exists for this relationship.
		/// It is used by the data binding framework.
		/// </summary>
		public virtual Patient PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Patient>(emap.TableName, () => 
					{
						object v = Row["PatientUid"];
						if (v != DBNull.Value) return Context.GetObjectFromTable<Patient>(v, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// value of member Visit
		/// </summary>
		public virtual Visit Visit
		{
			get
			{
				object v = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["VisitUid"]);
                if (v != DBNull.Value) return (Visit)GetRelatedObject("Visit", v);
                return null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}


		/// <summary>
		/// Preferred Accessor for the Visit of type Visit.  
		/// This accessor forces a load of the object from the server that exists for this relationship.
		/// It is used by the data binding framework.
		/// </summary>
		public virtual Visit VisitPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName, () => 
					{
						object v = Row["VisitUid"];
						if (v != DBNull.Value) return Context.GetObjectFromTable<Visit>(v, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		#endregion Public Properties

		#region Methods

		/// <summary>
		/// Whether a given property is DBNull
		/// </summary>
		/// <param name="propName">The business object property</param>
		/// <returns>true if the property is DBNull false if not</returns>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
					propName == "ClinicalDecisionSupportResultsUid" ? Row["ClinicalDecisionSupportResultsUid"] == DBNull.Value :
					propName == "AppointmentUid" ? Row["AppointmentUid"] == DBNull.Value :
					propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value :
					propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value :
					propName == "RequestGeneratedDateTime" ? Row["RequestGeneratedDateTime"] == DBNull.Value :
					propName == "DateRequested" ? Row["DateRequested"] == DBNull.Value :
					propName == "Request" ? Row["Request"] == DBNull.Value :
					propName == "Response" ? Row["Response"] == DBNull.Value :
					propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
					false);
		}

		/// <summary>
		/// Whether this object is complete
		/// The object is complete if it has no DBNull values in any of the columns referenced by the unique indexes.
		/// </summary>
		/// <returns>true if complete, false if not</returns>
		public override bool IsComplete
		{
			get
			{
				// The key is the only column in any unique index, so an object counts as complete
				// as soon as its key is set.
				return Row["ClinicalDecisionSupportResultsUid"] != DBNull.Value ;
			}
		}

		/// <summary>
		/// Looks up a property value on this object by propName
		/// </summary>
		/// <param name="propName">Property name to look up</param>
		/// <returns>The property value</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
					case "ClinicalDecisionSupportResultsUid": return this.ClinicalDecisionSupportResultsUid;
					case "AppointmentUid": return this.AppointmentUid;
					case "VisitUid": return this.VisitUid;
					case "PatientUid": return this.PatientUid;
					// Columns that allow null come back as null instead of the default value, so
					// callers can tell "not set" apart from MinValue.
					case "RequestGeneratedDateTime": return this.Row["RequestGeneratedDateTime"] == System.DBNull.Value ? (System.DateTime?)null : this.RequestGeneratedDateTime;
					case "DateRequested": return this.Row["DateRequested"] == System.DBNull.Value ? (Neo.Core.NeoDate?)null : this.DateRequested;
					case "Request": return this.Row["Request"] == System.DBNull.Value ? (string)null : this.Request;
					case "Response": return this.Row["Response"] == System.DBNull.Value ? (string)null : this.Response;
					case "LastModifiedByUid": return this.LastModifiedByUid;
					case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value ? (System.DateTime?)null : this.LastModifiedDate;
					case "Appointment": return this.Appointment;
					case "Patient": return this.Patient;
					case "Visit": return this.Visit;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets a property
		/// </summary>
		/// <param name="propName">Property name to set</param>
		/// <param name="value">The new value</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
					// A null value becomes Guid.Empty instead of DBNull, so Guid columns set this
					// way never become null.
					case "ClinicalDecisionSupportResultsUid": ClinicalDecisionSupportResultsUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value,typeof(System.Guid)); break;
					case "AppointmentUid": AppointmentUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value,typeof(System.Guid)); break;
					case "VisitUid": VisitUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value,typeof(System.Guid)); break;
					case "PatientUid": PatientUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value,typeof(System.Guid)); break;
					case "RequestGeneratedDateTime": 
						{ 
							if (value == null) 
							{ 
								Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => this.Row["RequestGeneratedDateTime"] = DBNull.Value); 
							}
							else
							{
								RequestGeneratedDateTime = (System.DateTime) Convert.ChangeType(value,typeof(System.DateTime));
							}
						}
						break;
					case "DateRequested": 
						{ 
							if (value == null) 
							{ 
								Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => this.Row["DateRequested"] = DBNull.Value); 
							}
							else
							{
								// Unlike the DateTime columns, this is wrapped in a NeoDate
								// without any UTC conversion.
								DateRequested = new Neo.Core.NeoDate(value);
							}
						}
						break;
					case "Request": 
						{ 
							if (value == null) 
							{ 
								Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => this.Row["Request"] = DBNull.Value); 
							}
							else
							{
								Request = (string) Convert.ChangeType(value,typeof(string));
							}
						}
						break;
					case "Response": 
						{ 
							if (value == null) 
							{ 
								Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => this.Row["Response"] = DBNull.Value); 
							}
							else
							{
								Response = (string) Convert.ChangeType(value,typeof(string));
							}
						}
						break;
					case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value,typeof(System.Guid)); break;
					case "LastModifiedDate": 
						{ 
							if (value == null) 
							{ 
								Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value); 
							}
							else
							{
								LastModifiedDate = (System.DateTime) Convert.ChangeType(value,typeof(System.DateTime));
							}
						}
						break;
				default:
					// Names not listed above, such as those of inherited members, are handled by
					// the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion Methods
#endregion Schema Definition
	}
}
#pragma warning restore 1591

/*
 * Exposes one row of a waiting-list-detail search view as an entity, plus a relation wrapper and a
 * factory that load and list such rows. ViewFindWaitingListDetailBase reads each column from its
 * DataRow. The *Null properties, GetProperty and IsDBNullValue turn DBNull into null or true.
 * Foreign-key columns resolve to related entities through relations registered in the constructor.
 * Many raw row reads run inside the context's EntityObjectLock read lock, keyed by the entity
 * map's table name. The Phone column is parsed lazily into a cached object, which Validate writes
 * back into the row and ReloadProperties discards.
 */
using System;
using Phone = cyviRix.Prm.BusinessObject.Phone;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo;
using Neo.Core;
using Neo.Framework;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity for one view row. Column properties have only getters. Reference properties can also
	/// be set, which writes the related object's key into this row's foreign-key column through
	/// SetRelatedObject.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindWaitingListDetailBase: EntityObject<ViewFindWaitingListDetail>, Neo.Core.IHasCustomType
	{
		/// <summary>
		/// Cache for the parsed Phone column. It is null until Phone is first read, and
		/// ReloadProperties resets it to null so the next read builds a fresh Phone from the row.
		/// </summary>
		protected Phone phone;

		/// <summary>
		/// Row and context go to the base entity, then nine relations are registered. Each
		/// relation's info is looked up from the entity map under the same name it is registered
		/// with.
		/// </summary>
		public ViewFindWaitingListDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			if(base.IsCreated){}

			//Relations
			AddRelation("WaitingListDetail", base.EntityMap.GetRelationInfo("WaitingListDetail"));
			AddRelation("RelWaitingListWaitingListDetail", base.EntityMap.GetRelationInfo("RelWaitingListWaitingListDetail"));
			AddRelation("WaitingList", base.EntityMap.GetRelationInfo("WaitingList"));
			// Patient and Provider point at person views, and their setters below match this row's
			// PatientUid or ProviderUid against the related object's PersonUid.
			AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
			AddRelation("ListAppointmentType", base.EntityMap.GetRelationInfo("ListAppointmentType"));
			AddRelation("WaitingListPriority", base.EntityMap.GetRelationInfo("WaitingListPriority"));
			AddRelation("ServiceSite", base.EntityMap.GetRelationInfo("ServiceSite"));
			AddRelation("Appointment", base.EntityMap.GetRelationInfo("Appointment"));

		}

		#region Column Propertiess

		/// <summary>
		///  (This field is required to save this object to the database.)
		/// </summary>
		public virtual System.Guid WaitingListDetailUid { 
            // Key of the underlying detail record; the WaitingListDetail reference property
            // resolves this same column.
            get { return GetRowValue<System.Guid>("WaitingListDetailUid", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string ExternalID { 
            get { return GetRowValue<string>("ExternalID", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string PatientName { 
            get { return GetRowValue<string>("PatientName", false); }
        }

		/// <summary>
		/// (This field is optional.)
		/// </summary>
		public virtual Phone Phone { 
			// Built on first access from this entity and the column name, then cached in phone.
			// Repeated reads and edits share one instance until ReloadProperties clears it;
			// Validate serializes it back into the Phone cell.
			get { if (phone == null) { phone = new Phone(this, "Phone"); } return phone; }
		}

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string PhoneNumber { 
            get { return GetRowValue<string>("PhoneNumber", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string PhoneType { 
            get { return GetRowValue<string>("PhoneType", false); }
        }

		/// <summary>
		///  (This field is required to save this object to the database.)
		/// </summary>
		public virtual DateTime StartDateTime { get {
            // Raw stored value; use StartDateTimeNull when a missing start must be told apart from
            // a real value.
            DateTime val = GetRowValue<DateTime>("StartDateTime", false);
            // DateTime.MinValue is returned as is, so it keeps its sentinel value; any other value
            // goes through ToLocalTime, which treats a Utc or Unspecified kind as UTC. Example:
            // 14:00 stored with Kind Utc reads as 16:00 on a machine at UTC+2, while a value with
            // Kind Local comes back unchanged.
            return val==DateTime.MinValue ? val : val.ToLocalTime();
		} }
        /// <summary>
        /// Checks the raw cell under the table's read lock. DBNull gives null; otherwise the value
        /// comes from StartDateTime, so callers get the same MinValue and local-time handling as
        /// the plain property.
        /// </summary>
        public virtual DateTime? StartDateTimeNull { get {
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                object val = this.Row["StartDateTime"];
                return val == System.DBNull.Value ? null : (DateTime?)StartDateTime;
            });
		} }

		/// <summary>
		///  (This field is required to save this object to the database.)
		/// </summary>
		public virtual DateTime EndDateTime { get {
            DateTime val = GetRowValue<DateTime>("EndDateTime", false);
            return val==DateTime.MinValue ? val : val.ToLocalTime();
		} }
        /// <summary>
        /// Same pattern as StartDateTimeNull, applied to the end column and EndDateTime.
        /// </summary>
        public virtual DateTime? EndDateTimeNull { get {
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                object val = this.Row["EndDateTime"];
                return val == System.DBNull.Value ? null : (DateTime?)EndDateTime;
            });
		} }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string AppointmentType { 
            get { return GetRowValue<string>("AppointmentType", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string PriorityDescription { 
            get { return GetRowValue<string>("PriorityDescription", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual int Priority { 
            // Returns a plain int; read PriorityNull when an empty priority must be distinguished
            // from a stored number.
            get { return GetRowValue<int>("Priority", false); }
        }
        /// <summary>
        /// DBNull in the Priority cell gives null here; otherwise the value from Priority is boxed
        /// as int?.
        /// </summary>
        public virtual int? PriorityNull { get {
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                object val = this.Row["Priority"];
                return val == System.DBNull.Value ? null : (int?)Priority;
            });
		} }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string ProviderName { 
            get { return GetRowValue<string>("ProviderName", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string ServiceSiteName { 
            get { return GetRowValue<string>("ServiceSiteName", false); }
        }

		/// <summary>
		///  (This field is required to save this object to the database.)
		/// </summary>
		public virtual bool Inactive { 
            // Inactive is the only column read with true as GetRowValue's second argument.
            // IsComplete also requires this cell to be non-null.
            get { return GetRowValue<bool>("Inactive", true); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string Notes { 
            get { return GetRowValue<string>("Notes", false); }
        }

		/// <summary>
		///  (This field is required to save this object to the database.)
		/// </summary>
		public virtual NeoDate ExpiredOn { 
            // ExpiredOn and Birthdate come back as NeoDate values, with no local-time conversion
            // like the DateTime columns get.
            get { return GetRowValue<NeoDate>("ExpiredOn", false); }
        }

		/// <summary>
		///  (This field is required to save this object to the database.)
		/// </summary>
		public virtual System.Guid RelWaitingListWaitingListDetailUid { 
            // IsComplete requires this cell, along with Inactive and PatientUid, to be non-null.
            get { return GetRowValue<System.Guid>("RelWaitingListWaitingListDetailUid", false); }
        }

		/// <summary>
		///  (This field is required to save this object to the database.)
		/// </summary>
		public virtual System.Guid WaitingListUid { 
            get { return GetRowValue<System.Guid>("WaitingListUid", false); }
        }

		/// <summary>
		///  (This field is required to save this object to the database.)
		/// </summary>
		public virtual System.Guid PatientUid { 
            // Key that the Patient and PatientPreferred setters fill from the related person's
            // PersonUid.
            get { return GetRowValue<System.Guid>("PatientUid", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual System.Guid ProviderUid { 
            // Key behind the Provider reference, filled from the provider side's PersonUid by its
            // setters.
            get { return GetRowValue<System.Guid>("ProviderUid", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual System.Guid AppointmentTypeUid { 
            // Foreign key behind ListAppointmentType; the AppointmentType string property reads a
            // separate column.
            get { return GetRowValue<System.Guid>("AppointmentTypeUid", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual System.Guid WaitingListPriorityUid { 
            get { return GetRowValue<System.Guid>("WaitingListPriorityUid", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual System.Guid ServiceSiteUid { 
            get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string Color { 
            get { return GetRowValue<string>("Color", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual System.Guid AppointmentUid { 
            get { return GetRowValue<System.Guid>("AppointmentUid", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string ApptTypeColor { 
            get { return GetRowValue<string>("ApptTypeColor", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual NeoDate Birthdate { 
            get { return GetRowValue<NeoDate>("Birthdate", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string MedicalRecordNumber { 
            get { return GetRowValue<string>("MedicalRecordNumber", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string PreferredContactPhoneNumber { 
            get { return GetRowValue<string>("PreferredContactPhoneNumber", false); }
        }

		/// <summary>
		///  (This field is optional.)
		/// </summary>
		public virtual string Gender { 
            get { return GetRowValue<string>("Gender", false); }
        }
		#endregion

		#region Reference Property

		/// <summary>
		/// Returns the related WaitingListDetail object. 
		/// (This field is required to save this object to the database.)
		/// </summary>
		public virtual WaitingListDetail WaitingListDetail 
		{ 
			// Reads the key under the read lock and releases it, then resolves the object through
			// GetRelatedObject. A DBNull key returns null without any lookup.
			get 
			{
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                    return this.Row["WaitingListDetailUid"];
                });
				if (uid!=System.DBNull.Value) { return (WaitingListDetail) GetRelatedObject("WaitingListDetail", uid); } else { return null; }
			}
			set 
			{
				// Writes the given object's WaitingListDetailUid into this row's column of the
				// same name.
				SetRelatedObject(value, "WaitingListDetailUid", "WaitingListDetailUid");
			}
		}

		/// <summary>
		/// Unlike WaitingListDetail, this reads the key and loads the object from the context table
		/// with LoadRules.Preferred, all inside the read lock. The setter is the same as the plain
		/// property's.
		/// </summary>
		public virtual WaitingListDetail WaitingListDetailPreferred { 
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                object uid = this.Row["WaitingListDetailUid"];
                if(uid!=System.DBNull.Value){return this.Context.GetObjectFromTable<WaitingListDetail>(uid, Neo.Core.ObjectContext.LoadRules.Preferred);}else{return null;}
            }); }
			set { SetRelatedObject(value, "WaitingListDetailUid", "WaitingListDetailUid"); }					
		}

		/// <summary>
		/// Returns the related RelWaitingListWaitingListDetail object. 
		/// (This field is required to save this object to the database.)
		/// </summary>
		public virtual RelWaitingListWaitingListDetail RelWaitingListWaitingListDetail 
		{ 
			get 
			{
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                    return this.Row["RelWaitingListWaitingListDetailUid"];
                });
				// A DBNull key gives null; otherwise the object comes from the relation registered
				// under the same name.
				if (uid!=System.DBNull.Value) { return (RelWaitingListWaitingListDetail) GetRelatedObject("RelWaitingListWaitingListDetail", uid); } else { return null; }
			}
			set 
			{
				SetRelatedObject(value, "RelWaitingListWaitingListDetailUid", "RelWaitingListWaitingListDetailUid");
			}
		}

		/// <summary>
		/// Preferred counterpart of RelWaitingListWaitingListDetail, loading by the same key column
		/// through GetObjectFromTable with LoadRules.Preferred while the lock is held.
		/// </summary>
		public virtual RelWaitingListWaitingListDetail RelWaitingListWaitingListDetailPreferred { 
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                object uid = this.Row["RelWaitingListWaitingListDetailUid"];
                if(uid!=System.DBNull.Value){return this.Context.GetObjectFromTable<RelWaitingListWaitingListDetail>(uid, Neo.Core.ObjectContext.LoadRules.Preferred);}else{return null;}
            }); }
			set { SetRelatedObject(value, "RelWaitingListWaitingListDetailUid", "RelWaitingListWaitingListDetailUid"); }					
		}

		/// <summary>
		/// Returns the related WaitingList object. 
		/// (This field is required to save this object to the database.)
		/// </summary>
		public virtual WaitingList WaitingList 
		{ 
			get 
			{
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                    return this.Row["WaitingListUid"];
                });
				// WaitingListUid is read under the lock, then resolved outside it; an empty key
				// yields null.
				if (uid!=System.DBNull.Value) { return (WaitingList) GetRelatedObject("WaitingList", uid); } else { return null; }
			}
			set 
			{
				SetRelatedObject(value, "WaitingListUid", "WaitingListUid");
			}
		}

		/// <summary>
		/// Preferred counterpart of WaitingList; the load happens inside the read lock, and the
		/// setter matches the plain property's.
		/// </summary>
		public virtual WaitingList WaitingListPreferred { 
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                object uid = this.Row["WaitingListUid"];
                if(uid!=System.DBNull.Value){return this.Context.GetObjectFromTable<WaitingList>(uid, Neo.Core.ObjectContext.LoadRules.Preferred);}else{return null;}
            }); }
			set { SetRelatedObject(value, "WaitingListUid", "WaitingListUid"); }					
		}

		/// <summary>
		/// Returns the related Patient object. 
		/// (This field is required to save this object to the database.)
		/// </summary>
		public virtual ViewFindPatient Patient 
		{ 
			get 
			{
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                    return this.Row["PatientUid"];
                });
				// Casts the resolved object to ViewFindPatient; a DBNull PatientUid returns null.
				if (uid!=System.DBNull.Value) { return (ViewFindPatient) GetRelatedObject("ViewFindPatient", uid); } else { return null; }
			}
			set 
			{
				// The two key names differ: the related person's PersonUid goes into this row's
				// PatientUid column.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		/// <summary>
		/// Loads a ViewFindPatient by PatientUid with LoadRules.Preferred inside the lock; its
		/// setter maps PersonUid the same way as Patient's.
		/// </summary>
		public virtual ViewFindPatient PatientPreferred { 
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                object uid = this.Row["PatientUid"];
                if(uid!=System.DBNull.Value){return this.Context.GetObjectFromTable<ViewFindPatient>(uid, Neo.Core.ObjectContext.LoadRules.Preferred);}else{return null;}
            }); }
			set { SetRelatedObject(value, "PatientUid", "PersonUid"); }					
		}

		/// <summary>
		/// Returns the related Provider object. 
		/// (This field is optional.)
		/// </summary>
		public virtual ViewProvider Provider 
		{ 
			get 
			{
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                    return this.Row["ProviderUid"];
                });
				if (uid!=System.DBNull.Value) { return (ViewProvider) GetRelatedObject("ViewProvider", uid); } else { return null; }
			}
			set 
			{
				// As with Patient, the provider side's key is PersonUid, stored here as
				// ProviderUid.
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		/// <summary>
		/// Preferred counterpart of Provider, loading a ViewProvider by ProviderUid inside the read
		/// lock.
		/// </summary>
		public virtual ViewProvider ProviderPreferred { 
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                object uid = this.Row["ProviderUid"];
                if(uid!=System.DBNull.Value){return this.Context.GetObjectFromTable<ViewProvider>(uid, Neo.Core.ObjectContext.LoadRules.Preferred);}else{return null;}
            }); }
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }					
		}

		/// <summary>
		/// Returns the related ListAppointmentType object. 
		/// (This field is optional.)
		/// </summary>
		public virtual ListAppointmentType ListAppointmentType 
		{ 
			get 
			{
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                    return this.Row["AppointmentTypeUid"];
                });
				// The key column is AppointmentTypeUid here, not a column named after
				// ListAppointmentType; the setter uses AppointmentTypeUid on both sides.
				if (uid!=System.DBNull.Value) { return (ListAppointmentType) GetRelatedObject("ListAppointmentType", uid); } else { return null; }
			}
			set 
			{
				SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid");
			}
		}

		public virtual ListAppointmentType ListAppointmentTypePreferred { 
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                object uid = this.Row["AppointmentTypeUid"];
                if(uid!=System.DBNull.Value){return this.Context.GetObjectFromTable<ListAppointmentType>(uid, Neo.Core.ObjectContext.LoadRules.Preferred);}else{return null;}
            }); }
			set { SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid"); }					
		}

		/// <summary>
		/// Returns the related WaitingListPriority object. 
		/// (This field is optional.)
		/// </summary>
		public virtual ListWaitingListPriority WaitingListPriority 
		{ 
			get 
			{
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                    return this.Row["WaitingListPriorityUid"];
                });
				// Typed as ListWaitingListPriority and keyed by WaitingListPriorityUid on both
				// sides of the relation.
				if (uid!=System.DBNull.Value) { return (ListWaitingListPriority) GetRelatedObject("ListWaitingListPriority", uid); } else { return null; }
			}
			set 
			{
				SetRelatedObject(value, "WaitingListPriorityUid", "WaitingListPriorityUid");
			}
		}

		/// <summary>
		/// Preferred counterpart of WaitingListPriority, same key column and setter.
		/// </summary>
		public virtual ListWaitingListPriority WaitingListPriorityPreferred { 
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                object uid = this.Row["WaitingListPriorityUid"];
                if(uid!=System.DBNull.Value){return this.Context.GetObjectFromTable<ListWaitingListPriority>(uid, Neo.Core.ObjectContext.LoadRules.Preferred);}else{return null;}
            }); }
			set { SetRelatedObject(value, "WaitingListPriorityUid", "WaitingListPriorityUid"); }					
		}

		/// <summary>
		/// Returns the related ServiceSite object. 
		/// (This field is optional.)
		/// </summary>
		public virtual ListServiceSite ServiceSite 
		{ 
			get 
			{
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                    return this.Row["ServiceSiteUid"];
                });
				// Typed as ListServiceSite and keyed by ServiceSiteUid on both sides; an empty key
				// gives null.
				if (uid!=System.DBNull.Value) { return (ListServiceSite) GetRelatedObject("ListServiceSite", uid); } else { return null; }
			}
			set 
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}

		/// <summary>
		/// Preferred counterpart of ServiceSite, loading inside the read lock with
		/// LoadRules.Preferred.
		/// </summary>
		public virtual ListServiceSite ServiceSitePreferred { 
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                object uid = this.Row["ServiceSiteUid"];
                if(uid!=System.DBNull.Value){return this.Context.GetObjectFromTable<ListServiceSite>(uid, Neo.Core.ObjectContext.LoadRules.Preferred);}else{return null;}
            }); }
			set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }					
		}

		/// <summary>
		/// Returns the related Appointment object. 
		/// (This field is optional.)
		/// </summary>
		public virtual Appointment Appointment 
		{ 
			get 
			{
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                    return this.Row["AppointmentUid"];
                });
				// An empty AppointmentUid returns null, so callers must handle a detail with no
				// linked appointment.
				if (uid!=System.DBNull.Value) { return (Appointment) GetRelatedObject("Appointment", uid); } else { return null; }
			}
			set 
			{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
		}

		/// <summary>
		/// Preferred counterpart of Appointment; the setter writes AppointmentUid the same way.
		/// </summary>
		public virtual Appointment AppointmentPreferred { 
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
                object uid = this.Row["AppointmentUid"];
                if(uid!=System.DBNull.Value){return this.Context.GetObjectFromTable<Appointment>(uid, Neo.Core.ObjectContext.LoadRules.Preferred);}else{return null;}
            }); }
			set { SetRelatedObject(value, "AppointmentUid", "AppointmentUid"); }					
		}

		#endregion

		/// <summary>
		/// Answers whether a named column's cell is DBNull, checked under the table's read lock.
		/// Phone always reports false, even if its cell is empty. Names not in the switch,
		/// including the relation names, also return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, delegate () {
				    switch(propName)
				    {
					    case "WaitingListDetailUid":  return Row["WaitingListDetailUid"] == System.DBNull.Value;
					    case "ExternalID":  return Row["ExternalID"] == System.DBNull.Value;
					    case "PatientName":  return Row["PatientName"] == System.DBNull.Value;
					    case "Phone":  return false;
					    case "PhoneNumber":  return Row["PhoneNumber"] == System.DBNull.Value;
					    case "PhoneType":  return Row["PhoneType"] == System.DBNull.Value;
					    case "StartDateTime":  return Row["StartDateTime"] == System.DBNull.Value;
					    case "EndDateTime":  return Row["EndDateTime"] == System.DBNull.Value;
					    case "AppointmentType":  return Row["AppointmentType"] == System.DBNull.Value;
					    case "PriorityDescription":  return Row["PriorityDescription"] == System.DBNull.Value;
					    case "Priority":  return Row["Priority"] == System.DBNull.Value;
					    case "ProviderName":  return Row["ProviderName"] == System.DBNull.Value;
					    case "ServiceSiteName":  return Row["ServiceSiteName"] == System.DBNull.Value;
					    case "Inactive":  return Row["Inactive"] == System.DBNull.Value;
					    case "Notes":  return Row["Notes"] == System.DBNull.Value;
					    case "ExpiredOn":  return Row["ExpiredOn"] == System.DBNull.Value;
					    case "RelWaitingListWaitingListDetailUid":  return Row["RelWaitingListWaitingListDetailUid"] == System.DBNull.Value;
					    case "WaitingListUid":  return Row["WaitingListUid"] == System.DBNull.Value;
					    case "PatientUid":  return Row["PatientUid"] == System.DBNull.Value;
					    case "ProviderUid":  return Row["ProviderUid"] == System.DBNull.Value;
					    case "AppointmentTypeUid":  return Row["AppointmentTypeUid"] == System.DBNull.Value;
					    case "WaitingListPriorityUid":  return Row["WaitingListPriorityUid"] == System.DBNull.Value;
					    case "ServiceSiteUid":  return Row["ServiceSiteUid"] == System.DBNull.Value;
					    case "Color":  return Row["Color"] == System.DBNull.Value;
					    case "AppointmentUid":  return Row["AppointmentUid"] == System.DBNull.Value;
					    case "ApptTypeColor":  return Row["ApptTypeColor"] == System.DBNull.Value;
					    case "Birthdate":  return Row["Birthdate"] == System.DBNull.Value;
					    case "MedicalRecordNumber":  return Row["MedicalRecordNumber"] == System.DBNull.Value;
					    case "PreferredContactPhoneNumber":  return Row["PreferredContactPhoneNumber"] == System.DBNull.Value;
					    case "Gender":  return Row["Gender"] == System.DBNull.Value;
					}
					// Unmatched names end here with false; the base implementation is never
					// consulted.
					return false;
			});
		}

		/// <summary>
		/// Only three cells are checked, without taking the read lock: Inactive,
		/// RelWaitingListWaitingListDetailUid and PatientUid. Example: a row with all three set but
		/// an empty WaitingListUid still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
					if(Row["Inactive"] == System.DBNull.Value) return false;
					if(Row["RelWaitingListWaitingListDetailUid"] == System.DBNull.Value) return false;
					if(Row["PatientUid"] == System.DBNull.Value) return false;
					return true;
			}
		}

		/// <summary>
		///     Will return a date time converted to universal time.
		///     Does not validate the name of the property passed.
		/// </summary>
		/// <param name="propName">Name of property to return</param>
		/// <returns>Value of property</returns>
		/// <exception cref="IndexOutOfRangeException">Throws an index out of range exception when the property name is not found</exception>
		public override object GetProperty(string propName)
		{
			// Nullable columns map DBNull to null before calling the typed getter, while Guid key
			// columns call their getter directly with no DBNull check. Relation names return
			// resolved entities, and any other name goes to base.GetProperty.
			switch (propName) {
				case "WaitingListDetailUid": return this.WaitingListDetailUid;
				case "ExternalID": return Row["ExternalID"] == System.DBNull.Value ? null : (object) this.ExternalID;
				case "PatientName": return Row["PatientName"] == System.DBNull.Value ? null : (object) this.PatientName;
				// Returns the cached Phone object, creating it on first use, so Phone is never
				// reported as null here.
				case "Phone": return this.Phone;
				case "PhoneNumber": return Row["PhoneNumber"] == System.DBNull.Value ? null : (object) this.PhoneNumber;
				case "PhoneType": return Row["PhoneType"] == System.DBNull.Value ? null : (object) this.PhoneType;
				case "StartDateTime": return Row["StartDateTime"] == System.DBNull.Value ? null : (object) this.StartDateTime;
				case "EndDateTime": return Row["EndDateTime"] == System.DBNull.Value ? null : (object) this.EndDateTime;
				case "AppointmentType": return Row["AppointmentType"] == System.DBNull.Value ? null : (object) this.AppointmentType;
				case "PriorityDescription": return Row["PriorityDescription"] == System.DBNull.Value ? null : (object) this.PriorityDescription;
				case "Priority": return Row["Priority"] == System.DBNull.Value ? null : (object) this.Priority;
				case "ProviderName": return Row["ProviderName"] == System.DBNull.Value ? null : (object) this.ProviderName;
				case "ServiceSiteName": return Row["ServiceSiteName"] == System.DBNull.Value ? null : (object) this.ServiceSiteName;
				case "Inactive": return Row["Inactive"] == System.DBNull.Value ? null : (object) this.Inactive;
				case "Notes": return Row["Notes"] == System.DBNull.Value ? null : (object) this.Notes;
				case "ExpiredOn": return Row["ExpiredOn"] == System.DBNull.Value ? null : (object) this.ExpiredOn;
				case "RelWaitingListWaitingListDetailUid": return this.RelWaitingListWaitingListDetailUid;
				case "WaitingListUid": return this.WaitingListUid;
				case "PatientUid": return this.PatientUid;
				case "ProviderUid": return this.ProviderUid;
				case "AppointmentTypeUid": return this.AppointmentTypeUid;
				case "WaitingListPriorityUid": return this.WaitingListPriorityUid;
				case "ServiceSiteUid": return this.ServiceSiteUid;
				case "Color": return Row["Color"] == System.DBNull.Value ? null : (object) this.Color;
				case "AppointmentUid": return this.AppointmentUid;
				case "ApptTypeColor": return Row["ApptTypeColor"] == System.DBNull.Value ? null : (object) this.ApptTypeColor;
				case "Birthdate": return Row["Birthdate"] == System.DBNull.Value ? null : (object) this.Birthdate;
				case "MedicalRecordNumber": return Row["MedicalRecordNumber"] == System.DBNull.Value ? null : (object) this.MedicalRecordNumber;
				case "PreferredContactPhoneNumber": return Row["PreferredContactPhoneNumber"] == System.DBNull.Value ? null : (object) this.PreferredContactPhoneNumber;
				case "Gender": return Row["Gender"] == System.DBNull.Value ? null : (object) this.Gender;
				// Relation entries go through the reference properties, so each is null when its
				// key cell is DBNull.
				case "WaitingListDetail": return this.WaitingListDetail;
				case "RelWaitingListWaitingListDetail": return this.RelWaitingListWaitingListDetail;
				case "WaitingList": return this.WaitingList;
				case "Patient": return this.Patient;
				case "Provider": return this.Provider;
				case "ListAppointmentType": return this.ListAppointmentType;
				case "WaitingListPriority": return this.WaitingListPriority;
				case "ServiceSite": return this.ServiceSite;
				case "Appointment": return this.Appointment;
				default:  
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Removes CustomTypePropertyChanged from the cached Phone's PropertyChanged event before
		/// discarding it, so the old instance stops reporting to this entity. The next Phone read
		/// builds a new instance from the row.
		/// </summary>
		public virtual void ReloadProperties() {

			// reload JSON Properties
			if(this.phone!=null) { ((INotifyPropertyChanged)phone).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged); }
			this.phone = null;

		}

		public override void Validate() {

			// Writes back only when Phone has been read; if it never was, the Phone cell keeps its
			// loaded value.
			if (this.phone!=null) { row["Phone"] = phone.Serialize(); }
			// Runs after the write-back, so base validation sees the serialized Phone.
			base.Validate();

		}

	}

	/// <summary>
	/// Typed wrapper over a relation whose members are ViewFindWaitingListDetail entities. Each
	/// list method creates a fresh list from the entity map factory and lets the base class fill
	/// it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindWaitingListDetailRelation : ObjectRelationBase<ViewFindWaitingListDetail>
	{
		public ViewFindWaitingListDetailRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {} 
		/// <summary>
		/// Overload that also passes System.Data.Rule update and delete rules to the base relation.
		/// </summary>
		public ViewFindWaitingListDetailRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {} 

		/// <summary>
		/// Copies the relation's members into a new list and marks that list read-only before
		/// returning it.
		/// </summary>
		public IEntityObjectList<ViewFindWaitingListDetail> GetReadOnlyList() { 
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindWaitingListDetail>();
			CopyToListAndMakeReadOnly(list);
			return list;
			}

		/// <summary>
		/// Fills a new list and sorts it by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewFindWaitingListDetail> GetSortedList(string propName, SortDirection dir) { 
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindWaitingListDetail>();
			CopyToListAndSort(list, propName, dir);
			return list;
			}

		/// <summary>
		/// Sorts by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<ViewFindWaitingListDetail> GetSortedList(string[] propertyNames, SortDirection dir) { 
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindWaitingListDetail>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
			}

		/// <summary>
		/// Lets the caller supply any IComparer to order the new list.
		/// </summary>
		public IEntityObjectList<ViewFindWaitingListDetail> GetSortedList(System.Collections.IComparer comparer) { 
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindWaitingListDetail>();
			CopyToListAndSort(list, comparer);
			return list;
			}

		/// <summary>
		/// Filters the relation with a qualifier format string and casts the untyped base result to
		/// the typed list.
		/// </summary>
		public IEntityObjectList<ViewFindWaitingListDetail> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ViewFindWaitingListDetail>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Loads ViewFindWaitingListDetail entities through the given ObjectContext; its single-object
	/// lookups take one Guid key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindWaitingListDetailFactory : ObjectFactoryView<ViewFindWaitingListDetail>
	{
		public ViewFindWaitingListDetailFactory(ObjectContext context) : base(context) {}


		/// <summary>
		/// Wraps the Guid in a one-element key array and calls ReloadObject rather than FindObject.
		/// </summary>
		public ViewFindWaitingListDetail ReplaceObject(System.Guid arg0) {
			return ReloadObject( new object[] { arg0 });
		}

		/// <summary>
		/// Wraps the Guid in a one-element key array for the base FindObject.
		/// </summary>
		public ViewFindWaitingListDetail FindObject(System.Guid arg0) {
			return FindObject( new object[] { arg0 });
		}

		public IEntityObjectList<ViewFindWaitingListDetail> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then delegates to
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewFindWaitingListDetail> Find(string qualifierFormat, params object[] parameters) {
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with the given arguments through FindStoredProcedure and
		/// casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ViewFindWaitingListDetail> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewFindWaitingListDetail>) FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Casts the untyped list from base.FindAllObjects to the typed list.
		/// </summary>
		public IEntityObjectList<ViewFindWaitingListDetail> FindAllObjects() {
			return (IEntityObjectList<ViewFindWaitingListDetail>) base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through Context.ReplaceEntityList with the procedure
		/// name and arguments.
		/// </summary>
		public IEntityObjectList<ViewFindWaitingListDetail> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewFindWaitingListDetail>) Context.ReplaceEntityList(sSPName, args);
		}
	}

}

/*
 * Wraps one DataRow as a PQRIHistory entity with typed properties, lookups of related objects, and
 * string-keyed get and set. Reads and writes of the row go through Context.EntityObjectLock under
 * the map's table name. The constructor fills defaults into a newly created row and registers five
 * relations. LastModifiedDate is stored in UTC and shown in local time. GetProperty and
 * SetProperty route names to the typed properties, write DBNull directly for nullable columns, and
 * pass unknown names to the base class.
 */
using System;
using System.Reflection;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PQRIHistoryBase : EntityObject<PQRIHistory>
	{
		/// <summary>
		/// Defaults are written only into columns that are still DBNull, so values already in the
		/// row are kept. For a blank new row this gives a fresh Guid, false, false, UserDefined 1,
		/// and the current UTC time. Relations are registered for every instance, whether created
		/// or loaded.
		/// </summary>
		public PQRIHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// The write lock is keyed by table name, so the defaulting excludes other locked
				// access to rows of this table.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ 

					if (Row["PQRIHistoryUid"] == DBNull.Value)
						Row["PQRIHistoryUid"] = Guid.NewGuid();

					if (Row["AutoSelected"] == DBNull.Value)
						Row["AutoSelected"] = false;

					if (Row["UserOverrodeAutoSelect"] == DBNull.Value)
						Row["UserOverrodeAutoSelect"] = false;

					// Boxed as Int16 so the stored value matches the type the UserDefined property
					// reads back.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (Int16)1;

					// UTC matches the LastModifiedDate setter, which converts to UTC before
					// storing.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// Each relation name must be one the entity map can resolve through GetRelationInfo.
			this.AddRelation("PQRIMeasure", this.EntityMap.GetRelationInfo("PQRIMeasure"));
			this.AddRelation("Patient", this.EntityMap.GetRelationInfo("Patient"));
			this.AddRelation("PQRINumerator", this.EntityMap.GetRelationInfo("PQRINumerator"));
			this.AddRelation("Visit", this.EntityMap.GetRelationInfo("Visit"));
			this.AddRelation("VisitProcedure", this.EntityMap.GetRelationInfo("VisitProcedure"));
		}

		#region Properties

		public virtual System.Guid PQRIHistoryUid
		{
			get { return GetRowValue<System.Guid>("PQRIHistoryUid", false); }
			set { SetRowValue<System.Guid>("PQRIHistoryUid", value, true); }
		}

		public virtual System.Guid PQRIMeasureUid
		{
			get { return GetRowValue<System.Guid>("PQRIMeasureUid", false); }
			set { SetRowValue<System.Guid>("PQRIMeasureUid", value, true); }
		}

		public virtual System.Guid PQRINumeratorUid
		{
			get { return GetRowValue<System.Guid>("PQRINumeratorUid", false); }
			set { SetRowValue<System.Guid>("PQRINumeratorUid", value, false); }
		}

		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
			set { SetRowValue<System.Guid>("PatientUid", value, false); }
		}

		public virtual System.Guid VisitProcedureUid
		{
			get { return GetRowValue<System.Guid>("VisitProcedureUid", false); }
			set { SetRowValue<System.Guid>("VisitProcedureUid", value, false); }
		}

		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid", false); }
			set { SetRowValue<System.Guid>("VisitUid", value, false); }
		}

		public virtual System.Boolean AutoSelected
		{
			get { return GetRowValue<System.Boolean>("AutoSelected", true); }
			set { SetRowValue<System.Boolean>("AutoSelected", value, true); }
		}

		public virtual System.Boolean UserOverrodeAutoSelect
		{
			get { return GetRowValue<System.Boolean>("UserOverrodeAutoSelect", true); }
			set { SetRowValue<System.Boolean>("UserOverrodeAutoSelect", value, true); }
		}

		public virtual NeoDate QualificationExpirationDate
		{
			get { return GetRowValue<NeoDate>("QualificationExpirationDate", false); }
			// Only the DateTime inside the NeoDate is written to the row.
			set { SetRowValue<NeoDate>("QualificationExpirationDate", value.DateTime, false); }
		}

		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// A stored 08:00 UTC reads as 10:00 on a UTC+2 machine, and assigning 10:00 local stores
		/// 08:00. DateTime.MinValue passes through both ways without conversion, so that value is
		/// never shifted.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { DateTime retDate = GetRowValue<System.DateTime>("LastModifiedDate", true); return retDate == DateTime.MinValue ? retDate : retDate.ToLocalTime(); }
			set { DateTime inDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));	SetRowValue<System.DateTime>("LastModifiedDate", inDate == DateTime.MinValue ? inDate : inDate.ToUniversalTime(), true); }
		}

		#endregion
		#region Relations

		public virtual ListPQRIMeasure PQRIMeasure
		{
			get
			{
				// Only the key read is done under the lock; the related object is resolved after
				// the lock is released. A DBNull key gives null.
				object keyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ return Row["PQRIMeasureUid"]; });
				if (keyValue != DBNull.Value)
					return (ListPQRIMeasure)GetRelatedObject("ListPQRIMeasure", keyValue);
				else
					return null;

			}
			set
			{
				this.SetRelatedObject(value, "PQRIMeasureUid", "PQRIMeasureUid");
			}
		}
		
		/// <summary>
		/// Unlike PQRIMeasure, the whole lookup runs inside the read lock and loads through
		/// Context.GetObjectFromTable with LoadRules.Preferred. The setter is the same as the plain
		/// property's.
		/// </summary>
		public virtual ListPQRIMeasure PQRIMeasurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
					object keyValue = Row["PQRIMeasureUid"];
					if (keyValue != DBNull.Value)
						return (ListPQRIMeasure)Context.GetObjectFromTable<ListPQRIMeasure>(keyValue, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});

			}
			set
			{
				this.SetRelatedObject(value, "PQRIMeasureUid", "PQRIMeasureUid");
			} 
		}

		public virtual Patient Patient
		{
			get
			{
				object keyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ return Row["PatientUid"]; });
				if (keyValue != DBNull.Value)
					return (Patient)GetRelatedObject("Patient", keyValue);
				else
					return null;

			}
			set
			{
				// The related Patient's key column is PersonUid, not PatientUid, so the two names
				// differ here.
				this.SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		
		public virtual Patient PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
					object keyValue = Row["PatientUid"];
					if (keyValue != DBNull.Value)
						return (Patient)Context.GetObjectFromTable<Patient>(keyValue, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});

			}
			set
			{
				this.SetRelatedObject(value, "PatientUid", "PersonUid");
			} 
		}

		public virtual PQRINumerator PQRINumerator
		{
			get
			{
				object keyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ return Row["PQRINumeratorUid"]; });
				if (keyValue != DBNull.Value)
					return (PQRINumerator)GetRelatedObject("PQRINumerator", keyValue);
				else
					return null;

			}
			set
			{
				this.SetRelatedObject(value, "PQRINumeratorUid", "PQRINumeratorUid");
			}
		}

		public virtual PQRINumerator PQRINumeratorPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
					object keyValue = Row["PQRINumeratorUid"];
					if (keyValue != DBNull.Value)
						return (PQRINumerator)Context.GetObjectFromTable<PQRINumerator>(keyValue, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});

			}
			set
			{
				this.SetRelatedObject(value, "PQRINumeratorUid", "PQRINumeratorUid");
			} 
		}

		public virtual Visit Visit
		{
			get
			{
				object keyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ return Row["VisitUid"]; });
				if (keyValue != DBNull.Value)
					return (Visit)GetRelatedObject("Visit", keyValue);
				else
					return null;

			}
			set
			{
				this.SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		
		public virtual Visit VisitPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
					object keyValue = Row["VisitUid"];
					if (keyValue != DBNull.Value)
						return (Visit)Context.GetObjectFromTable<Visit>(keyValue, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});

			}
			set
			{
				this.SetRelatedObject(value, "VisitUid", "VisitUid");
			} 
		}

		public virtual VisitProcedure VisitProcedure
		{
			get
			{
				object keyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ return Row["VisitProcedureUid"]; });
				if (keyValue != DBNull.Value)
					return (VisitProcedure)GetRelatedObject("VisitProcedure", keyValue);
				else
					return null;

			}
			set
			{
				this.SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
			}
		}
		
		public virtual VisitProcedure VisitProcedurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
					object keyValue = Row["VisitProcedureUid"];
					if (keyValue != DBNull.Value)
						return (VisitProcedure)Context.GetObjectFromTable<VisitProcedure>(keyValue, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});

			}
			set
			{
				this.SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
			} 
		}

		#endregion

		/// <summary>
		/// The check runs under the read lock. An unknown name gives false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "PQRIHistoryUid": return Row["PQRIHistoryUid"] == DBNull.Value;
					case "PQRIMeasureUid": return Row["PQRIMeasureUid"] == DBNull.Value;
					case "PQRINumeratorUid": return Row["PQRINumeratorUid"] == DBNull.Value;
					case "PatientUid": return Row["PatientUid"] == DBNull.Value;
					case "VisitProcedureUid": return Row["VisitProcedureUid"] == DBNull.Value;
					case "VisitUid": return Row["VisitUid"] == DBNull.Value;
					case "AutoSelected": return Row["AutoSelected"] == DBNull.Value;
					case "UserOverrodeAutoSelect": return Row["UserOverrodeAutoSelect"] == DBNull.Value;
					case "QualificationExpirationDate": return Row["QualificationExpirationDate"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// A freshly constructed row already has defaults for every checked column except
		/// PQRIMeasureUid, so it becomes complete once a measure key is set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["PQRIHistoryUid"] != DBNull.Value &&
					Row["PQRIMeasureUid"] != DBNull.Value &&
					Row["AutoSelected"] != DBNull.Value &&
					Row["UserOverrodeAutoSelect"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Columns that can hold DBNull give null instead of a typed default, so callers can tell
		/// unset from false, zero or MinValue. Relation names return the related object, and other
		/// names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName) 
			{
				case "PQRIHistoryUid": return this.PQRIHistoryUid;
				case "PQRIMeasureUid": return this.PQRIMeasureUid;
				case "PQRINumeratorUid": return this.PQRINumeratorUid;
				case "PatientUid": return this.PatientUid;
				case "VisitProcedureUid": return this.VisitProcedureUid;
				case "VisitUid": return this.VisitUid;
				case "AutoSelected": return Row["AutoSelected"] == DBNull.Value ? null : (object)this.AutoSelected;
				case "UserOverrodeAutoSelect": return Row["UserOverrodeAutoSelect"] == DBNull.Value ? null : (object)this.UserOverrodeAutoSelect;
				case "QualificationExpirationDate": return Row["QualificationExpirationDate"] == DBNull.Value ? null : (object)this.QualificationExpirationDate;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "PQRIMeasure": return this.PQRIMeasure;
				case "Patient": return this.Patient;
				case "PQRINumerator": return this.PQRINumerator;
				case "Visit": return this.Visit;
				case "VisitProcedure": return this.VisitProcedure;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value for a Guid column becomes Guid.Empty and goes through the typed setter. A
		/// null for any other listed column writes DBNull straight into the row under the write
		/// lock. Non-null values are converted first: for example, "1" becomes (Int16)1 for
		/// UserDefined. Guid columns need a value that is already a Guid, because
		/// Convert.ChangeType cannot turn a string into a Guid.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName) 
			{
				case "PQRIHistoryUid": this.PQRIHistoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "PQRIMeasureUid": this.PQRIMeasureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "PQRINumeratorUid": this.PQRINumeratorUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "PatientUid": this.PatientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "VisitProcedureUid": this.VisitProcedureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "VisitUid": this.VisitUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "AutoSelected": 
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AutoSelected"] = DBNull.Value; });
						break;
					}
					this.AutoSelected = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;
				case "UserOverrodeAutoSelect": 
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserOverrodeAutoSelect"] = DBNull.Value; });
						break;
					}
					this.UserOverrodeAutoSelect = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;
				case "QualificationExpirationDate": 
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["QualificationExpirationDate"] = DBNull.Value; });
						break;
					}
					// The incoming value is wrapped in a NeoDate, and the property setter then
					// stores its DateTime.
					this.QualificationExpirationDate = new NeoDate(value);
					break;
				case "UserDefined": 
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
						break;
					}
					this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedDate": 
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
						break;
					}
					// Passing through the property setter converts the value to UTC before it is
					// stored.
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}

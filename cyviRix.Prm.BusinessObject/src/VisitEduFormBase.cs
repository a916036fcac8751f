/*
 * Wraps one DataRow of the VisitEduForm table as a typed entity. Most properties read or write a
 * column through the base class's GetRowValue/SetRowValue; raw DBNull checks and direct row writes
 * run inside the context's EntityObjectLock, keyed by the table name. The constructor fills
 * defaults for a newly created row and registers six relations, which the related-object
 * properties use to turn foreign-key columns into loaded entities. Date columns are written to the
 * row in UTC and returned in local time. GetProperty, SetProperty and IsDBNullValue give access to
 * the same columns by name. PatientCommunications is cached as a UidList that is written back to
 * the row as XML when it is set and again in Validate.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Data;
using Neo.Core.Util;
using System.ComponentModel;
using System.Reflection;
using System.Linq;
namespace cyviRix.Prm.BusinessObject
{
	#region VisitEduFormBase

	/// <summary>
	/// <p>Represent a single record in the VisitEduForm table</p>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class VisitEduFormBase : EntityObject<VisitEduForm>, IHasCustomType
	{
		///<summary>
		///<p>
		/// Class constructor.  This class inherits from <see cref="Neo.Framework.EntityObject{T}"/>.
		/// Sets the default property values when the record is newly created.
		/// Registers the related records.
		///</p>
		///</summary>
		///<param name="aRow">Contains the data values.</param>
		///<param name="aContext">The <see cref="Neo.Core.ObjectContext"/> for this business object.</param>
		public VisitEduFormBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			
			// Defaults are applied only to a newly created record, so a row loaded from storage
			// keeps its stored values even where they are DBNull.
			if(IsCreated)
			{
				#region Set Default Values in the constructor
				// The write lock is taken on the table name, not on this object, so default
				// filling is serialized with every other locked read or write against any
				// VisitEduForm row in this context.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{
			  // Each default is applied only when the column is still DBNull, so values the caller
			  // put into the row before construction survive. For example, a row that already
			  // carries IsDelete = true keeps it, while its empty VisitEduFormUid gets a fresh
			  // Guid.
			  if (this.Row["VisitEduFormUid"] == DBNull.Value) 
			  {
			    this.Row["VisitEduFormUid"] = Guid.NewGuid();
			  }
			  if (this.Row["IsDelete"] == DBNull.Value) 
			  {
			    this.Row["IsDelete"] = false;
			  }
			  if (this.Row["IsAddendum"] == DBNull.Value) 
			  {
			    this.Row["IsAddendum"] = false;
			  }
			  if (this.Row["IsAssociationAdded"] == DBNull.Value) 
			  {
			    this.Row["IsAssociationAdded"] = false;
			  }
			  if (this.Row["LastModifiedDate"] == DBNull.Value) 
			  {
			    // Stored as UtcNow, which matches the LastModifiedDate setter's rule of writing
			    // UTC; the getter converts it back to local time on read.
			    this.Row["LastModifiedDate"] = DateTime.UtcNow;
			  }
			
			  // The lambda has no value to produce; this return only ends it once all five
			  // defaults have been checked.
			  return;
				});
				#endregion
			}

			//Level 2 (or higher) children
			AddRelation("EduForm", base.EntityMap.GetRelationInfo("EduForm"));
			// Together with the EduForm line above, these six names match the related-object
			// properties below and the relation cases in GetProperty. Each relation's metadata
			// comes from the entity map, so a name missing from the map fails here, at
			// construction.
			AddRelation("Report", base.EntityMap.GetRelationInfo("Report"));
			AddRelation("MedicationSIG", base.EntityMap.GetRelationInfo("MedicationSIG"));
			AddRelation("ReleaseProvider", base.EntityMap.GetRelationInfo("ReleaseProvider"));
			AddRelation("PrintedUser", base.EntityMap.GetRelationInfo("PrintedUser"));
			AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.VisitEduFormUid column.</p>
		/// </summary>
		public virtual System.Guid VisitEduFormUid
		{
			get
			{
				// The getters of all three Guid key columns (VisitEduFormUid, VisitUid,
				// EduFormUid) pass false as the second argument. The setters of VisitEduFormUid
				// and VisitUid pass true, while EduFormUid's setter passes false, so the getter
				// and setter flags do not always agree.
				return GetRowValue<System.Guid>("VisitEduFormUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VisitEduFormUid", value, true);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.VisitUid column.</p>
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VisitUid", value, true);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.EduFormUid column.</p>
		/// </summary>
		public virtual System.Guid EduFormUid
		{
			get
			{
				return GetRowValue<System.Guid>("EduFormUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("EduFormUid", value, false);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.MedicationSIGUid column.</p>
		/// </summary>
		public virtual System.Guid MedicationSIGUid
		{
			get
			{
				return GetRowValue<System.Guid>("MedicationSIGUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("MedicationSIGUid", value, false);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.ReportUid column.</p>
		/// </summary>
		public virtual System.Guid ReportUid
		{
			get
			{
				return GetRowValue<System.Guid>("ReportUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ReportUid", value, false);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.ReleaseProviderUid column.</p>
		/// </summary>
		public virtual System.Guid ReleaseProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ReleaseProviderUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ReleaseProviderUid", value, false);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.Name column.</p>
		/// </summary>
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", false);
			}
			set
			{
				SetRowValue<System.String>("Name", value, false);
			}
		}

		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.Notes column.</p>
		/// </summary>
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
		/// <p>Represents the PrmSchema.VisitEduForm.IsDelete column.</p>
		/// </summary>
		public virtual System.Boolean IsDelete
		{
			get
			{
				// The three Boolean columns pass true in both the getter and the setter. They are
				// also the columns the constructor defaults to false and that IsComplete requires.
				return GetRowValue<System.Boolean>("IsDelete", true);
			}
			set
			{
				SetRowValue<System.Boolean>("IsDelete", value, true);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.IsAddendum column.</p>
		/// </summary>
		public virtual System.Boolean IsAddendum
		{
			get
			{
				return GetRowValue<System.Boolean>("IsAddendum", true);
			}
			set
			{
				SetRowValue<System.Boolean>("IsAddendum", value, true);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.IsAssociationAdded column.</p>
		/// </summary>
		public virtual System.Boolean IsAssociationAdded
		{
			get
			{
				return GetRowValue<System.Boolean>("IsAssociationAdded", true);
			}
			set
			{
				SetRowValue<System.Boolean>("IsAssociationAdded", value, true);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.PrintedDate column.</p>
		/// </summary>
		public virtual System.DateTime PrintedDate
		{
			get
			{
				// DateTime.MinValue is the value that stays unconverted in both directions.
				// Passing it through keeps the sentinel from being shifted by the local UTC offset
				// on a round trip.
				DateTime value = GetRowValue<System.DateTime>("PrintedDate", false);
				// ToLocalTime treats a value of Unspecified kind as UTC, so a row value of 10:00
				// reads back as 10:00 plus the local offset, for example 12:00 at UTC+2.
				return value != DateTime.MinValue ? value.ToLocalTime() : value;
			}
			set
			{
				// The value is already a DateTime, so this conversion leaves it as is.
				// ToUniversalTime below treats an Unspecified-kind value as local time: 12:00 at
				// UTC+2 is stored as 10:00.
				DateTime dateValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("PrintedDate",
				dateValue == DateTime.MinValue ? dateValue
				: dateValue.ToUniversalTime(), false);
			}
		}
		
		/// <summary>
		/// Nullable view of PrintedDate: a DBNull column reads as null, and assigning null writes
		/// DBNull.
		/// </summary>
		public virtual System.DateTime? PrintedDateNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
					() => {
						// The raw row value is checked first, because the typed PrintedDate getter
						// cannot show DBNull as null.
						object dr = this.Row["PrintedDate"];
						if (dr == DBNull.Value) 
						{
							return (System.DateTime?) null;
						}
						
						// Non-null values go through PrintedDate, so the same UTC-to-local
						// conversion and MinValue exception apply here.
						return this.PrintedDate;
					});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName,
					() => {
						// Null is written straight into the row as DBNull, bypassing SetRowValue;
						// any other value goes through the PrintedDate setter and is converted to
						// UTC.
						if (!value.HasValue) //value is a null, but its type is Nullable<X>
						{
							this.Row["PrintedDate"] = DBNull.Value;
							return;
						}
					
						this.PrintedDate = value.Value;
					});
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.PrintedUserUid column.</p>
		/// </summary>
		public virtual System.Guid PrintedUserUid
		{
			get
			{
				return GetRowValue<System.Guid>("PrintedUserUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PrintedUserUid", value, false);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.AddendumNotes column.</p>
		/// </summary>
		public virtual System.String AddendumNotes
		{
			get
			{
				return GetRowValue<System.String>("AddendumNotes", false);
			}
			set
			{
				SetRowValue<System.String>("AddendumNotes", value, false);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.DALNELIO_TransactionId column.</p>
		/// </summary>
		public virtual System.Int32 DALNELIO_TransactionId
		{
			get
			{
				return GetRowValue<System.Int32>("DALNELIO_TransactionId", false);
			}
			set
			{
				SetRowValue<System.Int32>("DALNELIO_TransactionId", value, false);
			}
		}
		
		/// <summary>
		/// Nullable view of DALNELIO_TransactionId: null maps to a DBNull column.
		/// </summary>
		public virtual System.Int32? DALNELIO_TransactionIdNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
					() => {
						// Same pattern as PrintedDateNull: DBNull is checked in the raw row under
						// the read lock, and only a non-null value is read through the typed
						// property.
						object dr = this.Row["DALNELIO_TransactionId"];
						if (dr == DBNull.Value) 
						{
							return (System.Int32?) null;
						}
						
						return this.DALNELIO_TransactionId;
					});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName,
					() => {
						if (!value.HasValue) //value is a null, but its type is Nullable<X>
						{
							this.Row["DALNELIO_TransactionId"] = DBNull.Value;
							return;
						}
					
						// A value goes through the typed setter; only null bypasses it and writes
						// DBNull directly.
						this.DALNELIO_TransactionId = value.Value;
					});
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.DALNELIO_ProgramId column.</p>
		/// </summary>
		public virtual System.Int32 DALNELIO_ProgramId
		{
			get
			{
				return GetRowValue<System.Int32>("DALNELIO_ProgramId", false);
			}
			set
			{
				SetRowValue<System.Int32>("DALNELIO_ProgramId", value, false);
			}
		}
		
		/// <summary>
		/// Nullable view of DALNELIO_ProgramId: null maps to a DBNull column.
		/// </summary>
		public virtual System.Int32? DALNELIO_ProgramIdNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
					() => {
						// DBNull becomes null here; any stored integer is returned through
						// DALNELIO_ProgramId.
						object dr = this.Row["DALNELIO_ProgramId"];
						if (dr == DBNull.Value) 
						{
							return (System.Int32?) null;
						}
						
						return this.DALNELIO_ProgramId;
					});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName,
					() => {
						if (!value.HasValue) //value is a null, but its type is Nullable<X>
						{
							this.Row["DALNELIO_ProgramId"] = DBNull.Value;
							return;
						}
					
						this.DALNELIO_ProgramId = value.Value;
					});
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.Data column.</p>
		/// </summary>
		public virtual byte[] Data
		{
			get
			{
				// The byte array and DataContentType are separate columns, and nothing in this
				// class keeps them consistent with each other.
				return GetRowValue<byte[]>("Data", false);
			}
			set
			{
				SetRowValue<byte[]>("Data", value, false);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.DataContentType column.</p>
		/// </summary>
		public virtual System.String DataContentType
		{
			get
			{
				return GetRowValue<System.String>("DataContentType", false);
			}
			set
			{
				SetRowValue<System.String>("DataContentType", value, false);
			}
		}

		/// <summary>
		/// Backing cache for PatientCommunications. It is null until first read and is reset to
		/// null by the setter and by ReloadProperties, so the next read builds a new UidList bound
		/// to this entity and column name.
		/// </summary>
		protected UidList patientCommunications;
		/// <summary>
		/// <p>Holds a list of Uids for associated PatientCommunications objects.</p>
		/// </summary>
		public virtual UidList PatientCommunications
		{
			get
			{
				// Lazy creation: the list is built only on first access. Validate serializes it
				// back only if it exists, so an untouched list never rewrites the column.
				if(patientCommunications == null)
				{
					patientCommunications = new UidList(this, "PatientCommunications");
				}
				return patientCommunications;
			}
			set
			{
				//if the old object is a UidList it needs to be disposed
				var old = patientCommunications as INotifyPropertyChanged;
				// Only a list that raises PropertyChanged can carry this entity's
				// CustomTypePropertyChanged handler. Removing it stops a discarded list from still
				// notifying this object.
				if(old != null)
				{
					//detach the old like a CustomTypePropertyChanged event handler
					old.PropertyChanged -= this.CustomTypePropertyChanged;
				}

				// The cache is dropped before the new value is stored, so the next read rebuilds
				// the list from the XML written below.
				patientCommunications = null; // let it recreate itself later.

				string xml;

				// This test compares two fixed types, so it gives the same result on every call.
				// When UidList is an XmlProperty, a null value is stored as null XML; otherwise
				// the value's own Serialize output is stored.
				if (typeof(XmlProperty).IsAssignableFrom(typeof(UidList)))
					xml = value == null ? null : value.Serialize();
				else
					xml = SerializationLib.ToXml(this.PatientCommunications);

				// The UidList is stored as an XML string column, not as an object in the row.
				SetRowValue<UidList>("PatientCommunications", xml);
			}
		}
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.LastModifiedByUid column.</p>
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
		
		/// <summary>
		/// <p>Represents the PrmSchema.VisitEduForm.LastModifiedDate column.</p>
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// LastModifiedDate passes true where PrintedDate passes false. Otherwise it
				// follows the same local/UTC and MinValue rules.
				DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return value != DateTime.MinValue ? value.ToLocalTime() : value;
			}
			set
			{
				DateTime dateValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate",
				dateValue == DateTime.MinValue ? dateValue
				: dateValue.ToUniversalTime(), true);
			}
		}
		
		/// <summary>
		/// <p>Represents the related ListEduForm record.</p>
		/// </summary>
		public virtual ListEduForm EduForm
		{
			get
			{
				// Only the foreign-key read happens under the lock. The related object is looked
				// up by its entity type name, ListEduForm, which differs from the relation name
				// EduForm, after the lock is released.
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {return row["EduFormUid"];});
				
				// A DBNull key yields null without any lookup; any other key, including
				// Guid.Empty, is passed on to GetRelatedObject.
				return value == DBNull.Value ? null : (ListEduForm)this.GetRelatedObject("ListEduForm", value);
			}
			set
			{
				// The first column name is this row's foreign key and the second is the key column
				// on the related ListEduForm; here both are EduFormUid.
				this.SetRelatedObject(value, "EduFormUid", "EduFormUid");
			}
		}
		
		/// <summary>
		/// Alternative accessor that resolves the same key through Context.GetObjectFromTable with
		/// LoadRules.Preferred. Unlike EduForm, the lookup runs inside the read lock.
		/// </summary>
		public virtual ListEduForm EduFormPreferred
		{
			get
			{
			  return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {
					object value = row["EduFormUid"];
					
					return value == DBNull.Value ? null : this.Context.GetObjectFromTable<ListEduForm>(value, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				this.SetRelatedObject(value, "EduFormUid", "EduFormUid");
			}
		}
		
		/// <summary>
		/// <p>Represents the related ListReport record.</p>
		/// </summary>
		public virtual ListReport Report
		{
			get
			{
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {return row["ReportUid"];});
				
				// Looked up as entity type ListReport under the relation name Report. A DBNull
				// ReportUid gives null.
				return value == DBNull.Value ? null : (ListReport)this.GetRelatedObject("ListReport", value);
			}
			set
			{
				this.SetRelatedObject(value, "ReportUid", "ReportUid");
			}
		}
		
		public virtual ListReport ReportPreferred
		{
			get
			{
			  return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {
					object value = row["ReportUid"];
					
					return value == DBNull.Value ? null : this.Context.GetObjectFromTable<ListReport>(value, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				this.SetRelatedObject(value, "ReportUid", "ReportUid");
			}
		}
		
		/// <summary>
		/// <p>Represents the related MedicationSIG record.</p>
		/// </summary>
		public virtual MedicationSIG MedicationSIG
		{
			get
			{
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {return row["MedicationSIGUid"];});
				
				// Here the relation name and the entity type name are the same, MedicationSIG.
				return value == DBNull.Value ? null : (MedicationSIG)this.GetRelatedObject("MedicationSIG", value);
			}
			set
			{
				this.SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
			}
		}
		
		public virtual MedicationSIG MedicationSIGPreferred
		{
			get
			{
			  return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {
					object value = row["MedicationSIGUid"];
					
					// Preferred lookup of the MedicationSIG entity, done while the table read lock
					// is held.
					return value == DBNull.Value ? null : this.Context.GetObjectFromTable<MedicationSIG>(value, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				this.SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
			}
		}
		
		/// <summary>
		/// <p>Represents the related Provider record.</p>
		/// </summary>
		public virtual Provider ReleaseProvider
		{
			get
			{
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {return row["ReleaseProviderUid"];});
				
				return value == DBNull.Value ? null : (Provider)this.GetRelatedObject("Provider", value);
			}
			set
			{
				// The local ReleaseProviderUid column is matched to PersonUid on the Provider, so
				// the key names differ across the relation.
				this.SetRelatedObject(value, "ReleaseProviderUid", "PersonUid");
			}
		}
		
		public virtual Provider ReleaseProviderPreferred
		{
			get
			{
			  return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {
					object value = row["ReleaseProviderUid"];
					
					// Resolves the provider by the raw ReleaseProviderUid value with Preferred
					// load rules.
					return value == DBNull.Value ? null : this.Context.GetObjectFromTable<Provider>(value, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				this.SetRelatedObject(value, "ReleaseProviderUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// <p>Represents the related UserPRM record.</p>
		/// </summary>
		public virtual UserPRM PrintedUser
		{
			get
			{
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {return row["PrintedUserUid"];});
				
				return value == DBNull.Value ? null : (UserPRM)this.GetRelatedObject("UserPRM", value);
			}
			set
			{
				// As with ReleaseProvider, the local PrintedUserUid column pairs with PersonUid on
				// the related UserPRM.
				this.SetRelatedObject(value, "PrintedUserUid", "PersonUid");
			}
		}
		
		public virtual UserPRM PrintedUserPreferred
		{
			get
			{
			  return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {
					object value = row["PrintedUserUid"];
					
					return value == DBNull.Value ? null : this.Context.GetObjectFromTable<UserPRM>(value, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				this.SetRelatedObject(value, "PrintedUserUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// <p>Represents the related Visit record.</p>
		/// </summary>
		public virtual Visit Visit
		{
			get
			{
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {return row["VisitUid"];});
				
				// Visit is found through the VisitUid column, which IsComplete requires to be set.
				return value == DBNull.Value ? null : (Visit)this.GetRelatedObject("Visit", value);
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
			  return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {
					object value = row["VisitUid"];
					
					// Preferred lookup of the parent Visit, done while the read lock is held.
					return value == DBNull.Value ? null : this.Context.GetObjectFromTable<Visit>(value, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				this.SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		#region BO private methods

		/// <summary>
		/// Reports whether the named column is DBNull, checking all columns under one read lock.
		/// The name must match a case exactly.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				() => {		switch (propName)
			{
					case "VisitEduFormUid" :
						return row["VisitEduFormUid"] == DBNull.Value;
					case "VisitUid" :
						return row["VisitUid"] == DBNull.Value;
					case "EduFormUid" :
						return row["EduFormUid"] == DBNull.Value;
					case "MedicationSIGUid" :
						return row["MedicationSIGUid"] == DBNull.Value;
					case "ReportUid" :
						return row["ReportUid"] == DBNull.Value;
					case "ReleaseProviderUid" :
						return row["ReleaseProviderUid"] == DBNull.Value;
					case "Name" :
						return row["Name"] == DBNull.Value;
					case "Notes" :
						return row["Notes"] == DBNull.Value;
					case "IsDelete" :
						return row["IsDelete"] == DBNull.Value;
					case "IsAddendum" :
						return row["IsAddendum"] == DBNull.Value;
					case "IsAssociationAdded" :
						return row["IsAssociationAdded"] == DBNull.Value;
					case "PrintedDate" :
						return row["PrintedDate"] == DBNull.Value;
					case "PrintedUserUid" :
						return row["PrintedUserUid"] == DBNull.Value;
					case "AddendumNotes" :
						return row["AddendumNotes"] == DBNull.Value;
					case "DALNELIO_TransactionId" :
						return row["DALNELIO_TransactionId"] == DBNull.Value;
					case "DALNELIO_ProgramId" :
						return row["DALNELIO_ProgramId"] == DBNull.Value;
					case "Data" :
						return row["Data"] == DBNull.Value;
					case "DataContentType" :
						return row["DataContentType"] == DBNull.Value;
					// PatientCommunications always reports not null, whatever the column holds,
					// because its getter always returns a list.
					case "PatientCommunications" :
						return false;
					case "LastModifiedByUid" :
						return row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate" :
						return row["LastModifiedDate"] == DBNull.Value;

				// Unknown names, including relation names such as Visit, return false rather than
				// going to the base class.
				default:
					return false;
			}				});
		}

		/// <summary>
		/// True only when the five columns the row needs are non-null. After construction a new
		/// record has four of them from the defaults, so it becomes complete once VisitUid is
		/// assigned.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
			object v;
			// The && chain stops at the first DBNull column; v only holds each value long enough
			// for its comparison.
			return ((v = row["VisitEduFormUid"]) != DBNull.Value)
			&& ((v = row["VisitUid"]) != DBNull.Value)
			&& ((v = row["IsDelete"]) != DBNull.Value)
			&& ((v = row["IsAddendum"]) != DBNull.Value)
			&& ((v = row["IsAssociationAdded"]) != DBNull.Value);
			}
		}
		
		/// <summary>
		/// Name-based read access. Nullable columns return null for DBNull, while the Guid key
		/// columns return their typed getter result directly, with no DBNull check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "VisitEduFormUid" :
					return this.VisitEduFormUid;
				case "VisitUid" :
					return this.VisitUid;
				case "EduFormUid" :
					return this.EduFormUid;
				case "MedicationSIGUid" :
					return this.MedicationSIGUid;
				case "ReportUid" :
					return this.ReportUid;
				case "ReleaseProviderUid" :
					return this.ReleaseProviderUid;
				case "Name" :
					// The raw row is checked before the typed getter is called, so a DBNull string
					// or number becomes a plain null in the returned object.
					return this.Row["Name"] == DBNull.Value ? null : (object)this.Name;
				case "Notes" :
					return this.Row["Notes"] == DBNull.Value ? null : (object)this.Notes;
				case "IsDelete" :
					return this.Row["IsDelete"] == DBNull.Value ? null : (object)this.IsDelete;
				case "IsAddendum" :
					return this.Row["IsAddendum"] == DBNull.Value ? null : (object)this.IsAddendum;
				case "IsAssociationAdded" :
					return this.Row["IsAssociationAdded"] == DBNull.Value ? null : (object)this.IsAssociationAdded;
				case "PrintedDate" :
					// A non-null PrintedDate is returned after the getter's UTC-to-local
					// conversion.
					return this.Row["PrintedDate"] == DBNull.Value ? null : (object)this.PrintedDate;
				case "PrintedUserUid" :
					return this.PrintedUserUid;
				case "AddendumNotes" :
					return this.Row["AddendumNotes"] == DBNull.Value ? null : (object)this.AddendumNotes;
				case "DALNELIO_TransactionId" :
					return this.Row["DALNELIO_TransactionId"] == DBNull.Value ? null : (object)this.DALNELIO_TransactionId;
				case "DALNELIO_ProgramId" :
					return this.Row["DALNELIO_ProgramId"] == DBNull.Value ? null : (object)this.DALNELIO_ProgramId;
				case "Data" :
					return this.Row["Data"] == DBNull.Value ? null : (object)this.Data;
				case "DataContentType" :
					return this.Row["DataContentType"] == DBNull.Value ? null : (object)this.DataContentType;
				case "PatientCommunications" :
					// Returns the cached UidList, creating it on first use, so this case never
					// returns null.
					return this.PatientCommunications;
				case "LastModifiedByUid" :
					return this.LastModifiedByUid;
				case "LastModifiedDate" :
					return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;

				// Relation names return the loaded entity, or null when the foreign key is DBNull,
				// using the non-Preferred accessors.
				case "EduForm" :
					return this.EduForm;
				case "Report" :
					return this.Report;
				case "MedicationSIG" :
					return this.MedicationSIG;
				case "ReleaseProvider" :
					return this.ReleaseProvider;
				case "PrintedUser" :
					return this.PrintedUser;
				case "Visit" :
					return this.Visit;

			// Any name not handled here is passed to the base class.
			default:
				return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Name-based write access. Each value is converted with Convert.ChangeType before it
		/// reaches the typed setter, so a value that cannot convert throws rather than being
		/// ignored.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "VisitEduFormUid" :
                    // Null becomes Guid.Empty, so a Guid column can never be set to DBNull through
                    // this method. Convert.ChangeType returns a Guid as it is but throws
                    // InvalidCastException for a string, so callers must pass a Guid or null.
                    this.VisitEduFormUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
				case "VisitUid" :
                    this.VisitUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
				case "EduFormUid" :
                    this.EduFormUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
				case "MedicationSIGUid" :
                    this.MedicationSIGUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
				case "ReportUid" :
                    this.ReportUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
				case "ReleaseProviderUid" :
                    this.ReleaseProviderUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
				case "Name" :
					// Null is written straight into the row as DBNull under the write lock,
					// skipping the typed setter and SetRowValue. Any other value is converted to
					// string and sent through Name.
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
							() => {return this.Row["Name"] = DBNull.Value;});
					}
					else
					{
						this.Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Notes" :
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
							() => {return this.Row["Notes"] = DBNull.Value;});
					}
					else
					{
						this.Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "IsDelete" :
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
							() => {return this.Row["IsDelete"] = DBNull.Value;});
					}
					else
					{
						this.IsDelete = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "IsAddendum" :
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
							() => {return this.Row["IsAddendum"] = DBNull.Value;});
					}
					else
					{
						this.IsAddendum = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "IsAssociationAdded" :
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
							() => {return this.Row["IsAssociationAdded"] = DBNull.Value;});
					}
					else
					{
						this.IsAssociationAdded = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "PrintedDate" :
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
							() => {return this.Row["PrintedDate"] = DBNull.Value;});
					}
					else
					{
						// A non-null value goes through the PrintedDate setter and is converted to
						// UTC; a null clears the column without conversion.
						this.PrintedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "PrintedUserUid" :
                    // Like the other Guid columns, null is stored as Guid.Empty, not DBNull.
                    this.PrintedUserUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
				case "AddendumNotes" :
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
							() => {return this.Row["AddendumNotes"] = DBNull.Value;});
					}
					else
					{
						this.AddendumNotes = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "DALNELIO_TransactionId" :
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
							() => {return this.Row["DALNELIO_TransactionId"] = DBNull.Value;});
					}
					else
					{
						// Convert.ChangeType accepts numeric strings and other IConvertible
						// values. For example, "42" becomes 42, while "abc" throws
						// FormatException.
						this.DALNELIO_TransactionId = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
				case "DALNELIO_ProgramId" :
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
							() => {return this.Row["DALNELIO_ProgramId"] = DBNull.Value;});
					}
					else
					{
						this.DALNELIO_ProgramId = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
				case "Data" :
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
							() => {return this.Row["Data"] = DBNull.Value;});
					}
					else
					{
						// Convert.ChangeType can only pass through a value that is already a byte
						// array; other types throw InvalidCastException.
						this.Data = (System.Byte[]) Convert.ChangeType(value, typeof(System.Byte[]));
					}
					break;
				case "DataContentType" :
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
							() => {return this.Row["DataContentType"] = DBNull.Value;});
					}
					else
					{
						this.DataContentType = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "PatientCommunications" :
					// A plain cast: a value that is not a UidList throws InvalidCastException,
					// while null goes to the setter, which clears the cache.
					this.PatientCommunications = (UidList) value;
					break;
				case "LastModifiedByUid" :
                    // Null becomes Guid.Empty, as for the other Guid columns.
                    this.LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
				case "LastModifiedDate" :
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
							() => {return this.Row["LastModifiedDate"] = DBNull.Value;});
					}
					else
					{
						// A non-null value is converted to UTC by the LastModifiedDate setter
						// unless it equals DateTime.MinValue.
						this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;

			default:
				base.SetProperty(propName, value);
				break;
			}
		}
		#endregion
		#region Custom Type Properties
		/// <summary>
		/// Discards the cached PatientCommunications list so the next read rebuilds it from the
		/// current XML in the row. Changes made to the old list in place and not yet written back
		/// by the setter or Validate are dropped.
		/// </summary>
		public virtual void ReloadProperties()
		{
			// When nothing is cached there is no handler to detach.
			if(this.patientCommunications != null)
			{
				var old1 = this.patientCommunications as INotifyPropertyChanged;
				if(old1 != null)
				{
					//detach the old like a CustomTypePropertyChanged event handler
					old1.PropertyChanged -= this.CustomTypePropertyChanged;
				}
				// Clearing the field, not the row, leaves the stored XML untouched for the next
				// lazy read.
				this.patientCommunications = null;
			}
		}
		#endregion

		/// <summary>
		/// Writes the cached list into the row before base validation runs, so validation sees
		/// changes made to the list in place.
		/// </summary>
		public override void Validate()
		{
            // Only a list that has been read or created is written back. An untouched column keeps
            // its stored XML.
            if (this.patientCommunications != null)
            {
                this.row["PatientCommunications"] = this.patientCommunications.Serialize();
            }
			// This runs after the write-back, so base validation sees the serialized list.
			base.Validate();
		}
	}
	#endregion

}

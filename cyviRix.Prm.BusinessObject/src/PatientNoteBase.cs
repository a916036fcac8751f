/*
 * Wraps one PatientNote DataRow as an entity object, with typed properties that read and write its
 * columns. Timestamps are stored in UTC and returned in local time. The CreatedBy and Patient
 * properties resolve the CreatedByUid and PatientUid keys to Person and Patient objects through
 * the context. Direct row reads and writes in this class take the context's EntityObjectLock for
 * the map's table name. GetProperty and SetProperty dispatch column names to the typed properties,
 * turning DBNull into null and back, and pass any other name to the base class.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generic Business Entity object for table:PatientNote.
	/// Do not modify contents of this file. To make changes or add methods, 
	/// use the extension class PatientNote.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientNoteBase : EntityObject<PatientNote>
	{
		/// <summary>
		/// For a newly created row, fills PatientNoteUid with a new Guid and both timestamps with
		/// the current UTC time, but only where the column is still DBNull, so values set on the
		/// row beforehand are kept. The defaults are written while the table's write lock is held.
		/// </summary>
		public PatientNoteBase( DataRow aRow, ObjectContext aContext ):base(aRow, aContext)
		{

			// set row default values for inserted rows
			if ( IsCreated )
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(
					emap.TableName,
					() =>
					{
						if ( aRow["PatientNoteUid"] == DBNull.Value )
							aRow["PatientNoteUid"] = Guid.NewGuid();
						if ( aRow["CreatedDateTime"] == DBNull.Value )
							aRow["CreatedDateTime"] = DateTime.UtcNow;
						if ( aRow["LastModifiedDate"] == DBNull.Value )
							aRow["LastModifiedDate"] = DateTime.UtcNow;
					}
				);
			}
			// These names match the relation keys that PatientNoteMap registers, CreatedBy to
			// Person and Patient to Patient, both on PersonUid.
			AddRelation( "CreatedBy", this.EntityMap.GetRelationInfo("CreatedBy") );
			AddRelation( "Patient", this.EntityMap.GetRelationInfo("Patient") );
		}

		// Begin Persistent Property Getter / Setters
		public virtual System.Guid PatientNoteUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PatientNoteUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PatientNoteUid", value, true);
			}
		}

		public virtual System.Guid PatientUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PatientUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PatientUid", value, true);
			}
		}

		public virtual System.String Note
		{
			get
			{
				return this.GetRowValue<System.String>("Note", true);
			}
			set
			{
				this.SetRowValue<System.String>("Note", value, true);
			}
		}

		public virtual System.Guid CreatedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("CreatedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("CreatedByUid", value, true);
			}
		}

		public virtual System.DateTime CreatedDateTime
		{
			get
			{
				DateTime retval = this.GetRowValue<System.DateTime>("CreatedDateTime", true);
			    // The row holds UTC, and DateTime.MinValue is returned unconverted so an unset
			    // value stays MinValue instead of shifting by the local offset. At UTC+2, a stored
			    // 10:00 reads as 12:00.
			    return retval == DateTime.MinValue ? retval : retval.ToLocalTime();
			}
			set
			{
				DateTime myValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Stores UTC except for MinValue. At UTC+2, a local 12:00 is stored as 10:00; a
				// value of Unspecified kind is treated as local by ToUniversalTime.
				this.SetRowValue<System.DateTime>("CreatedDateTime", myValue == DateTime.MinValue ? myValue : myValue.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime retval = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
			    return retval == DateTime.MinValue ? retval : retval.ToLocalTime();
			}
			set
			{
				DateTime myValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", myValue == DateTime.MinValue ? myValue : myValue.ToUniversalTime(), true);
			}
		}		
		// End Persistent Property Getter / Setters

		// Begin Object Reference Property Getter / Setters
		public virtual Person CreatedBy
		{
			get
			{
				// The foreign key is read under the read lock, then resolved outside it by related
				// type name. A DBNull key yields null rather than an object.
				var relatedRow = this.Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName,
					() => this.Row["CreatedByUid"]
				);
				if ( relatedRow != DBNull.Value )
				{
					return (Person)GetRelatedObject("Person", relatedRow);
				}
				return null;
			}
			set
			{
				// Passes the local key column and the related object's key column, matching the
				// CreatedBy relation in the map.
				SetRelatedObject(value, "CreatedByUid", "PersonUid");
			}
		}

		public virtual Person CreatedByPreferred
		{
			get
			{
				// Unlike CreatedBy, this resolves the object inside the read lock, loading it from
				// the context table with the Preferred load rule.
				return this.Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName,
					() =>
					{
						var relatedRow = this.Row["CreatedByUid"];
						if ( relatedRow != DBNull.Value )
						{
							return this.Context.GetObjectFromTable<Person>(relatedRow, ObjectContext.LoadRules.Preferred);
						}
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "CreatedByUid", "PersonUid");
			}
		}

		public virtual Patient Patient
		{
			get
			{
				var relatedRow = this.Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName,
					() => this.Row["PatientUid"]
				);
				if ( relatedRow != DBNull.Value )
				{
					return (Patient)GetRelatedObject("Patient", relatedRow);
				}
				return null;
			}
			set
			{
				// Patient objects are also keyed by PersonUid, so that is the column copied into
				// PatientUid.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		public virtual Patient PatientPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName,
					() =>
					{
						var relatedRow = this.Row["PatientUid"];
						if ( relatedRow != DBNull.Value )
						{
							return this.Context.GetObjectFromTable<Patient>(relatedRow, ObjectContext.LoadRules.Preferred);
						}
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		// End Object Reference Property Getter / Setters

		public override bool IsDBNullValue(string propName)
		{
			// Reports DBNull for the seven known columns under the read lock; any other name
			// returns false rather than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(
				emap.TableName,
				() =>
				{
					switch ( propName )
					{
						case "PatientNoteUid":
							return Row["PatientNoteUid"] == DBNull.Value;

						case "PatientUid":
							return Row["PatientUid"] == DBNull.Value;

						case "Note":
							return Row["Note"] == DBNull.Value;

						case "CreatedByUid":
							return Row["CreatedByUid"] == DBNull.Value;

						case "CreatedDateTime":
							return Row["CreatedDateTime"] == DBNull.Value;

						case "LastModifiedByUid":
							return Row["LastModifiedByUid"] == DBNull.Value;

						case "LastModifiedDate":
							return Row["LastModifiedDate"] == DBNull.Value;

					}
					return false;
				}
			);
		}
		public override bool IsComplete
		{
			get
			{
				// Requires five columns to be non-null; LastModifiedByUid and LastModifiedDate are
				// not checked. The trailing true lets every column clause end with &&.
				return ( Row["PatientNoteUid"] != DBNull.Value ) &&
					 ( Row["PatientUid"] != DBNull.Value ) &&
					 ( Row["Note"] != DBNull.Value ) &&
					 ( Row["CreatedByUid"] != DBNull.Value ) &&
					 ( Row["CreatedDateTime"] != DBNull.Value ) &&
					 true;
			}
		}

		/// <summary>
		/// Supports the Framework infrastructure and is not intended to be called from your code.  Gets the value of the specified
		/// property.  Normally, typed, named properties provide a better interface for getting/setting data.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch ( propName )
			{
				case "PatientNoteUid":
					 return PatientNoteUid;

				case "PatientUid":
					 return PatientUid;

				case "Note":
					 // Nullable columns map DBNull to null, whereas the Guid cases return whatever
					 // the typed getter yields.
					 return Row["Note"] == DBNull.Value ? null : Note;

				case "CreatedByUid":
					 return CreatedByUid;

				case "CreatedDateTime":
					 // The cast to object gives both conditional branches a common type, boxing
					 // the local-time value.
					 return Row["CreatedDateTime"] == DBNull.Value ? null : (object)CreatedDateTime;

				case "LastModifiedByUid":
					 return LastModifiedByUid;

				case "LastModifiedDate":
					 return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;

				case "CreatedBy":
					 return CreatedBy;

				case "Patient":
					 return Patient;

			}
			// Names not listed here, including relation collections, are resolved by the base
			// class.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Supports the Framework infrastructure and is not intended to be called from your code.  Sets the value of the specified
		/// property.  Normally, typed, named properties provide a better interface for setting data.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch ( propName )
			{
				case "PatientNoteUid":
					 // A null value becomes Guid.Empty, not DBNull. A Guid value passes through
					 // ChangeType unchanged, while a string throws InvalidCastException because
					 // Guid has no IConvertible conversion.
					 PatientNoteUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;

				case "PatientUid":
					 PatientUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;

				case "Note":
					 // Null writes DBNull straight into the row under the write lock, bypassing
					 // the typed setter; the break after the if applies to both branches.
					 if (value == null)
						 this.Context.EntityObjectLock.PerformUsingWriteLock(
							 emap.TableName,
							 () => Row["Note"] = DBNull.Value
						 );
					 else
						 Note = (string)Convert.ChangeType(value, typeof(System.String)); break;

				case "CreatedByUid":
					 CreatedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;

				case "CreatedDateTime":
					 // A non-null value goes through the typed setter, so it is converted to UTC
					 // before storage.
					 if (value == null)
						 this.Context.EntityObjectLock.PerformUsingWriteLock(
							 emap.TableName,
							 () => Row["CreatedDateTime"] = DBNull.Value
						 );
					 else
						 CreatedDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;

				case "LastModifiedByUid":
					 LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;

				case "LastModifiedDate":
					 if (value == null)
						 this.Context.EntityObjectLock.PerformUsingWriteLock(
							 emap.TableName,
							 () => Row["LastModifiedDate"] = DBNull.Value
						 );
					 else
						 LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;

				default:
					 // Unknown names, such as relation names, are handled by the base class.
					 base.SetProperty(propName, value); break;

			}
		}

	}
}

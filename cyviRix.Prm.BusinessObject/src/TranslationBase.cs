/*
 * Wraps one row of the Translation table as a typed entity whose properties read and write the
 * underlying DataRow through the base class's GetRowValue and SetRowValue. When the object is
 * newly created, the constructor fills default column values under the context's write lock for
 * this table. GetProperty and SetProperty give access by property name, turning DBNull into null
 * on the way out and null back into DBNull on the way in, so callers can tell an unset column from
 * a default value. IsDBNullValue checks a single column under the read lock, and IsComplete checks
 * the required columns together.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business object implementation for table Translation
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TranslationBase : Neo.Framework.EntityObject<Translation>  
	{
        public TranslationBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base (aRow, aContext)  
		{
            // Defaults apply only when IsCreated is true, and each column is filled only while it
            // still holds DBNull, so values already placed in the row are kept.
            if (this.IsCreated)  
			{
				// Every default is written inside a single write-lock call keyed by
				// emap.TableName, so the row is never seen half-initialised through these lock
				// helpers.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					if (Row["TranslationUid"] == DBNull.Value)  
					{
						// A fresh Guid gives the new row a non-null primary key before any
						// property is read.
						Row["TranslationUid"] = Guid.NewGuid();
					}
					if (Row["Verified"] == DBNull.Value)  
					{
						Row["Verified"] = false;
					}
					if (Row["AutoTranslationError"] == DBNull.Value)  
					{
						Row["AutoTranslationError"] = false;
					}
					if (Row["UserDefined"] == DBNull.Value)  
					{
						// The literal is cast to short to match the Int16 type given to this
						// column in the table schema.
						Row["UserDefined"] = (short)1;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)  
					{
						// The timestamp is stored in UTC, and the LastModifiedDate getter converts
						// it to local time when read.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					
				});
			}
		}
        
		#region Public Properties

		public virtual System.Guid TranslationUid { 
			get { return GetRowValue<System.Guid>("TranslationUid", false); }
			set { SetRowValue<System.Guid>("TranslationUid", value, true); }
		}

		public virtual System.String TableName { 
			get { return GetRowValue<System.String>("TableName", true); }
			set { SetRowValue<System.String>("TableName", value, true); }
		}

		public virtual System.String Name { 
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}

		public virtual System.String Spanish { 
			get { return GetRowValue<System.String>("Spanish", false); }
			set { SetRowValue<System.String>("Spanish", value, false); }
		}

		public virtual System.Boolean Verified { 
			get { return GetRowValue<System.Boolean>("Verified", true); }
			set { SetRowValue<System.Boolean>("Verified", value, true); }
		}

		public virtual System.Boolean AutoTranslationError { 
			get { return GetRowValue<System.Boolean>("AutoTranslationError", true); }
			set { SetRowValue<System.Boolean>("AutoTranslationError", value, true); }
		}

		public virtual System.Int16 UserDefined { 
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The column holds UTC and the property exposes local time, with DateTime.MinValue passed
		/// through unchanged in both directions so that sentinel is never shifted by the local
		/// offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
			get { 	var utcDateTime = GetRowValue<System.DateTime>("LastModifiedDate", true); 
					return (utcDateTime == DateTime.MinValue) ? utcDateTime : utcDateTime.ToLocalTime();
			   }
			set { 
					// ToUniversalTime treats a Local or Unspecified value as local time, so in a
					// UTC+2 zone a value of 10:00 is stored as 08:00.
					var normalizedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					SetRowValue<System.DateTime>("LastModifiedDate", (normalizedDateTime == DateTime.MinValue) ? normalizedDateTime : normalizedDateTime.ToUniversalTime(), true);
				}
		}

		#endregion

		#region Overloaded methods
		/// <summary>
		/// Reports whether the named column holds DBNull, reading under the read lock; any name not
		/// listed returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
			{
				switch(propName)
				{
					case "TranslationUid": return (Row["TranslationUid"] == DBNull.Value);
					case "TableName": return (Row["TableName"] == DBNull.Value);
					case "Name": return (Row["Name"] == DBNull.Value);
					case "Spanish": return (Row["Spanish"] == DBNull.Value);
					case "Verified": return (Row["Verified"] == DBNull.Value);
					case "AutoTranslationError": return (Row["AutoTranslationError"] == DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
					default: return false;
				}
			});
		}

		/// <summary>
		/// True only when these six columns are non-null. Spanish, LastModifiedByUid and
		/// LastModifiedDate are not checked, and unlike IsDBNullValue this reads the row without
		/// taking a lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (	Row["TranslationUid"] != DBNull.Value
							&& Row["TableName"] != DBNull.Value
							&& Row["Name"] != DBNull.Value
							&& Row["Verified"] != DBNull.Value
							&& Row["AutoTranslationError"] != DBNull.Value
							&& Row["UserDefined"] != DBNull.Value
							
				);
			}
		}
		
		/// <summary>
		/// Nullable columns come back as null when they hold DBNull, boxed as string, bool?, short?
		/// or DateTime?. Both Guid properties skip that check and go straight through their
		/// getters, and unknown names are passed to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
		   switch(propName)
		   {
		   		case "TranslationUid": return TranslationUid;
		   		case "TableName": return (Row["TableName"] == DBNull.Value) ? (string) null : TableName;
		   		case "Name": return (Row["Name"] == DBNull.Value) ? (string) null : Name;
		   		case "Spanish": return (Row["Spanish"] == DBNull.Value) ? (string) null : Spanish;
		   		case "Verified": return (Row["Verified"] == DBNull.Value) ? (bool?) null : Verified;
		   		case "AutoTranslationError": return (Row["AutoTranslationError"] == DBNull.Value) ? (bool?) null : AutoTranslationError;
		   		case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? (short?) null : UserDefined;
		   		case "LastModifiedByUid": return LastModifiedByUid;
		   		// The value goes through the getter, so the caller receives local time rather than
		   		// the stored UTC value.
		   		case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? (DateTime?) null : LastModifiedDate;
		   		default: return base.GetProperty(propName);
		   }
		}

		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock, bypassing the
		/// typed setter. Any other value is first converted with Convert.ChangeType, so for example
		/// the string "true" sets Verified and "5" sets UserDefined to 5; values that cannot be
		/// converted throw.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
		   switch(propName)
		   {
				// The two Guid properties have no DBNull branch, so a null value is stored as
				// Guid.Empty instead.
				case "TranslationUid": TranslationUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "TableName": if(value == null)
									 EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["TableName"] = DBNull.Value);
								  else
									TableName = (string) Convert.ChangeType(value, typeof(string)); break;
				case "Name": if(value == null)
									 EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Name"] = DBNull.Value);
								  else
									Name = (string) Convert.ChangeType(value, typeof(string)); break;
				case "Spanish": if(value == null)
									 EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Spanish"] = DBNull.Value);
								  else
									Spanish = (string) Convert.ChangeType(value, typeof(string)); break;
				case "Verified": if(value == null)
									 EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Verified"] = DBNull.Value);
								  else
									Verified = (bool) Convert.ChangeType(value, typeof(bool)); break;
				case "AutoTranslationError": if(value == null)
									 EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["AutoTranslationError"] = DBNull.Value);
								  else
									AutoTranslationError = (bool) Convert.ChangeType(value, typeof(bool)); break;
				case "UserDefined": if(value == null)
									 EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value);
								  else
									UserDefined = (short) Convert.ChangeType(value, typeof(short)); break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "LastModifiedDate": if(value == null)
									 EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
								  else
									LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
				// Names not handled here fall through to the base implementation.
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
}
}

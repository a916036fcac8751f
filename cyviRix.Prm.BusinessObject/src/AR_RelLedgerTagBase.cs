/*
 * Wraps one DataRow of the AR_RelLedgerTag table as a typed object: six column properties read and
 * write the row, and the Ledger and LedgerPreferred properties resolve the AR_Ledger row named by
 * LedgerUid. The constructor, the relation getters, IsDBNullValue and the null branches of
 * SetProperty touch the row inside the context's EntityObjectLock, keyed by the table name.
 * LastModifiedDate is held in UTC in the row and shown in local time. GetProperty and SetProperty
 * route string property names to the typed properties, turning DBNull into null on reads and null
 * into DBNull or Guid.Empty on writes.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

using log4net;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The base generated object for the AR_RelLedgerTag business object. 
	/// This class instantiates a AR_RelLedgerTag object that defines all the properties 
	/// and methods to manipulate records in the Db context.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_RelLedgerTagBase : EntityObject<AR_RelLedgerTag>
	{

		//BEGIN CONSTRUCTOR
		public AR_RelLedgerTagBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only objects flagged IsCreated get a timestamp, and only when the column is still
			// DBNull, so a value already in the row is kept; the stamp is UtcNow because the row
			// holds UTC.
			if(IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,delegate()
				{
					if(Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
		// Registers the Ledger relation using the "Ledger" entry that
		// AR_RelLedgerTagMap.GetRelationInfos supplies.
		AddRelation("Ledger" , EntityMap.GetRelationInfo("Ledger"));
		}
		//END CONSTRUCTOR


		#region Properties

		//BEGIN PROPERTY RelLedgerTagUid
		public virtual System.Guid RelLedgerTagUid
		{
			get { 
				return GetRowValue<System.Guid>("RelLedgerTagUid", false); 
			} 
			set { 
				SetRowValue<System.Guid>("RelLedgerTagUid", value, true); 
			} 
		} 
		//END PROPERTY RelLedgerTagUid

		//BEGIN PROPERTY LedgerUid
		public virtual System.Guid LedgerUid
		{
			get { 
				return GetRowValue<System.Guid>("LedgerUid", false); 
			} 
			set { 
				SetRowValue<System.Guid>("LedgerUid", value, true); 
			} 
		} 
		//END PROPERTY LedgerUid

		//BEGIN PROPERTY Value
		public virtual string Value
		{
			get { 
				return GetRowValue<string>("Value", true); 
			} 
			set { 
				SetRowValue<string>("Value", value, true); 
			} 
		} 
		//END PROPERTY Value

		//BEGIN PROPERTY Text
		public virtual string Text
		{
			get { 
				return GetRowValue<string>("Text", false); 
			} 
			set { 
				SetRowValue<string>("Text", value, false); 
			} 
		} 
		//END PROPERTY Text

		//BEGIN PROPERTY LastModifiedDate
		public virtual System.DateTime LastModifiedDate
		{
			get { 
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true); 
				// DateTime.MinValue is treated as an empty sentinel and passed through
				// unconverted; any other value is shifted from UTC, e.g. a stored 12:00 read on a
				// UTC+2 machine returns 14:00.
				return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime();
			} 
			set { 
				// Non-MinValue values go through ToUniversalTime, which treats an Unspecified Kind
				// as local time and leaves a Utc Kind unchanged, so 14:00 local on a UTC+2 machine
				// is stored as 12:00.
				DateTime dt = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime() , true); 
			} 
		} 
		//END PROPERTY LastModifiedDate

		//BEGIN PROPERTY LastModifiedByUid
		public virtual System.Guid LastModifiedByUid
		{
			get { 
				return GetRowValue<System.Guid>("LastModifiedByUid", false); 
			} 
			set { 
				SetRowValue<System.Guid>("LastModifiedByUid", value, false); 
			} 
		} 
		//END PROPERTY LastModifiedByUid
		#endregion

		#region Relations

		//BEGIN ONETONE RELATION Ledger
		public virtual AR_Ledger Ledger 
		{
			get 
			{
				// Only the key read happens under the read lock; the AR_Ledger lookup below runs
				// after the lock is released.
				object relatedUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					return Row["LedgerUid"];
				});
				// A DBNull key yields null without any lookup.
				if(relatedUid != System.DBNull.Value)
				{
					return (AR_Ledger) GetRelatedObject("AR_Ledger", relatedUid);
				}
				return null;
			} 
			set 
			{
				// Both relation setters write the related object's LedgerUid into this row's
				// LedgerUid column.
				SetRelatedObject(value,"LedgerUid","LedgerUid");
			}

		}
		
		//END ONETONE RELATION Ledger



		//BEGIN ONETONE RELATION Ledger
		public virtual AR_Ledger LedgerPreferred 
		{
			get 
			{
				// Unlike Ledger, the lookup runs inside the read lock and goes straight to the
				// context with LoadRules.Preferred.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					object relatedUid = Row["LedgerUid"];
					if(relatedUid != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<AR_Ledger>(relatedUid, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			} 
			set 
			{
				SetRelatedObject(value,"LedgerUid","LedgerUid");
			}
		}
		//END ONETONE RELATION Ledger

		#endregion

		#region Object Identity

		public override bool IsDBNullValue(string propName)
		{
			// Names outside the six columns, including the relation name "Ledger", fall to the
			// default and report false rather than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
			{
				switch(propName)
				{
					case "RelLedgerTagUid":
						return Row["RelLedgerTagUid"] == System.DBNull.Value;
					case "LedgerUid":
						return Row["LedgerUid"] == System.DBNull.Value;
					case "Value":
						return Row["Value"] == System.DBNull.Value;
					case "Text":
						return Row["Text"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Only RelLedgerTagUid, LedgerUid and Value must be non-null here; Text, LastModifiedDate
		/// and LastModifiedByUid may be DBNull, although the map's IsRequired also lists
		/// LastModifiedDate.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				if(Row["RelLedgerTagUid"] == System.DBNull.Value)
					return false;
				if(Row["LedgerUid"] == System.DBNull.Value)
					return false;
				if(Row["Value"] == System.DBNull.Value)
					return false;
				return true;

			}
		}

		#endregion

		#region Get/Set
		/// <summary>
		/// The three nullable-looking columns return null for DBNull; the Guid columns return their
		/// typed getter directly, and "Ledger" returns the related AR_Ledger; any other name goes
		/// to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelLedgerTagUid":
					return this.RelLedgerTagUid;
				case "LedgerUid":
					return this.LedgerUid;
				case "Value":
					if(Row["Value"] == System.DBNull.Value)
						return null;
					return this.Value;
				case "Text":
					if(Row["Text"] == System.DBNull.Value)
						return null;
					return this.Text;
				case "LastModifiedDate":
					if(Row["LastModifiedDate"] == System.DBNull.Value)
						return null;
					return this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "Ledger":
					return this.Ledger;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For Guid columns null becomes Guid.Empty, so SetProperty("LedgerUid", null) stores an
		/// empty Guid, not DBNull; for Value, Text and LastModifiedDate null writes DBNull under
		/// the write lock and skips the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelLedgerTagUid":
					// Convert.ChangeType passes a Guid through unchanged, but a string is not
					// parsed: a GUID in text form throws InvalidCastException.
					this.RelLedgerTagUid = (System.Guid) Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
					break;
				case "LedgerUid":
					this.LedgerUid = (System.Guid) Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
					break;
				case "Value":
					if(value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,delegate()
						{
							return Row["Value"] = System.DBNull.Value;
						});
						break;
					}
					this.Value = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "Text":
					if(value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,delegate()
						{
							return Row["Text"] = System.DBNull.Value;
						});
						break;
					}
					this.Text = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedDate":
					if(value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,delegate()
						{
							return Row["LastModifiedDate"] = System.DBNull.Value;
						});
						break;
					}
					// Non-null dates pass through the LastModifiedDate setter, so they are
					// converted to UTC before storage.
					this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	}
}

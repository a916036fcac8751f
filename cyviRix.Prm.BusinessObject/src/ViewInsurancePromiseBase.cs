/*
 * Read-only wrapper over one DataRow of the ViewInsurancePromise view, exposing each column as a
 * typed getter with no setters. GetProperty serves callers that address columns by name: for most
 * columns it turns DBNull into null, and otherwise it delegates to the typed getters, so
 * conversions such as the local-time shift of LastModifiedDate apply there too. IsDBNullValue
 * answers per-column null checks under the context's read lock for the view's table. IsComplete
 * reports whether nine listed columns all hold values. Names not handled here fall through to
 * EntityObject.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using System.Data;
using Neo.Framework;
using System.Data.Common;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewInsurancePromiseBase : EntityObject<ViewInsurancePromise>
	{
		public ViewInsurancePromiseBase( DataRow aRow, ObjectContext aContext ) : 
				base( aRow, aContext )
		{
			if( IsCreated )
			{
			}
		}

		#region Property Accessors

		/// <summary>
		/// Key column; the map declares it the sole primary-key column.
		/// </summary>
		public virtual Guid InsurancePromiseUid 
		{
			get { return GetRowValue<Guid>("InsurancePromiseUid", false); }
		}

		public virtual String ExternalID 
		{
			get { return GetRowValue<String>("ExternalID", false); }
		}

		public virtual Decimal Amount 
		{
			get { return GetRowValue<Decimal>("Amount", true); }
		}

		/// <summary>
		/// PromiseMade and PromisedBy are DateTime columns in the map's table schema but are read
		/// back here as NeoDate.
		/// </summary>
		public virtual NeoDate PromiseMade 
		{
			get { return GetRowValue<NeoDate>("PromiseMade", false); }
		}

		public virtual NeoDate PromisedBy 
		{
			get { return GetRowValue<NeoDate>("PromisedBy", false); }
		}

		public virtual Guid InsurancePayerUid 
		{
			get { return GetRowValue<Guid>("InsurancePayerUid", false); }
		}

		public virtual String InsurancePayerName 
		{
			get { return GetRowValue<String>("InsurancePayerName", true); }
		}

		public virtual Guid InsurancePayerContactUid 
		{
			get { return GetRowValue<Guid>("InsurancePayerContactUid", false); }
		}

		public virtual String InsurancePayerContactName 
		{
			get { return GetRowValue<String>("InsurancePayerContactName", false); }
		}

		public virtual Guid UnpaidMessageRecipientUserUid 
		{
			get { return GetRowValue<Guid>("UnpaidMessageRecipientUserUid", false); }
		}

		public virtual String UnpaidMessageRecipientUserName 
		{
			get { return GetRowValue<String>("UnpaidMessageRecipientUserName", false); }
		}

		public virtual Guid UnpaidMessageRecipientUserGroupUid 
		{
			get { return GetRowValue<Guid>("UnpaidMessageRecipientUserGroupUid", false); }
		}

		public virtual String UnpaidMessageRecipientUserGroupName 
		{
			get { return GetRowValue<String>("UnpaidMessageRecipientUserGroupName", false); }
		}

		public virtual String Notes 
		{
			get { return GetRowValue<String>("Notes", false); }
		}

		public virtual Boolean IsCompleted 
		{
			get { return GetRowValue<Boolean>("IsCompleted", true); }
		}

		public virtual Boolean IsBroken 
		{
			get { return GetRowValue<Boolean>("IsBroken", true); }
		}

		public virtual DateTime LastModifiedDate 
		{
			get 
			{
				// DateTime.MinValue is returned as is rather than shifted, so a caller comparing
				// against DateTime.MinValue still matches. Any other value goes through
				// ToLocalTime; for example, 12:00 UTC becomes 14:00 on a machine in a UTC+2 zone.
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);

				// The Date returned from the database should already be in UTC.
				// If not it will deem the date as local date.
				if(dt != DateTime.MinValue)
					return dt.ToLocalTime();

				return dt;

			}
		}

		public virtual Guid LastModifiedByUid 
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
		}

		public virtual String LastModifiedByName 
		{
			get { return GetRowValue<String>("LastModifiedByName", false); }
		}
		#endregion // Property Accessors

		#region IsDBNullValue / IsComplete / GetProperty

		/// <summary>
		/// Reads the row inside the context's read lock, keyed by this view's table name. Each
		/// known property name maps to a DBNull test on the column of the same name. An unknown
		/// name yields false instead of throwing, so IsDBNullValue("Foo") is false.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
			{
				return

				propName == "InsurancePromiseUid" ? base.Row["InsurancePromiseUid"] == DBNull.Value : 
				propName == "ExternalID" ? base.Row["ExternalID"] == DBNull.Value : 
				propName == "Amount" ? base.Row["Amount"] == DBNull.Value : 
				propName == "PromiseMade" ? base.Row["PromiseMade"] == DBNull.Value : 
				propName == "PromisedBy" ? base.Row["PromisedBy"] == DBNull.Value : 
				propName == "InsurancePayerUid" ? base.Row["InsurancePayerUid"] == DBNull.Value : 
				propName == "InsurancePayerName" ? base.Row["InsurancePayerName"] == DBNull.Value : 
				propName == "InsurancePayerContactUid" ? base.Row["InsurancePayerContactUid"] == DBNull.Value : 
				propName == "InsurancePayerContactName" ? base.Row["InsurancePayerContactName"] == DBNull.Value : 
				propName == "UnpaidMessageRecipientUserUid" ? base.Row["UnpaidMessageRecipientUserUid"] == DBNull.Value : 
				propName == "UnpaidMessageRecipientUserName" ? base.Row["UnpaidMessageRecipientUserName"] == DBNull.Value : 
				propName == "UnpaidMessageRecipientUserGroupUid" ? base.Row["UnpaidMessageRecipientUserGroupUid"] == DBNull.Value : 
				propName == "UnpaidMessageRecipientUserGroupName" ? base.Row["UnpaidMessageRecipientUserGroupName"] == DBNull.Value : 
				propName == "Notes" ? base.Row["Notes"] == DBNull.Value : 
				propName == "IsCompleted" ? base.Row["IsCompleted"] == DBNull.Value : 
				propName == "IsBroken" ? base.Row["IsBroken"] == DBNull.Value : 
				propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == DBNull.Value : 
				propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == DBNull.Value : 
				propName == "LastModifiedByName" ? base.Row["LastModifiedByName"] == DBNull.Value : 
				false;
			} );
		}

		/// <summary>
		/// True only when all nine listed columns hold non-DBNull values; the trailing true just
		/// ends the &amp;&amp; chain. Nullable columns such as ExternalID or Notes are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
				Row["InsurancePromiseUid"] != DBNull.Value && 
				Row["Amount"] != DBNull.Value && 
				Row["PromiseMade"] != DBNull.Value && 
				Row["PromisedBy"] != DBNull.Value && 
				Row["InsurancePayerUid"] != DBNull.Value && 
				Row["InsurancePayerName"] != DBNull.Value && 
				Row["InsurancePayerContactUid"] != DBNull.Value && 
				Row["IsCompleted"] != DBNull.Value && 
				Row["IsBroken"] != DBNull.Value && 
				true;
			}
		}

		/// <summary>
		/// Name-based access; each case returns the boxed value of the typed getter with the same
		/// name.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The Guid columns InsurancePromiseUid, InsurancePayerUid,
				// InsurancePayerContactUid, UnpaidMessageRecipientUserUid,
				// UnpaidMessageRecipientUserGroupUid and LastModifiedByUid go straight to their
				// getters with no DBNull check.
				case "InsurancePromiseUid" : return this.InsurancePromiseUid;

				// The other columns are tested for DBNull first, so callers get null rather than
				// whatever the typed getter yields for a missing value.
				case "ExternalID" : 
				{
					if( base.Row["ExternalID"] == DBNull.Value )
						return null;					return this.ExternalID;
				}
				case "Amount" : 
				{
					if( base.Row["Amount"] == DBNull.Value )
						return null;					return this.Amount;
				}
				case "PromiseMade" : 
				{
					if( base.Row["PromiseMade"] == DBNull.Value )
						return null;					return this.PromiseMade;
				}
				case "PromisedBy" : 
				{
					if( base.Row["PromisedBy"] == DBNull.Value )
						return null;					return this.PromisedBy;
				}
				case "InsurancePayerUid" : return this.InsurancePayerUid;

				case "InsurancePayerName" : 
				{
					if( base.Row["InsurancePayerName"] == DBNull.Value )
						return null;					return this.InsurancePayerName;
				}
				case "InsurancePayerContactUid" : return this.InsurancePayerContactUid;

				case "InsurancePayerContactName" : 
				{
					if( base.Row["InsurancePayerContactName"] == DBNull.Value )
						return null;					return this.InsurancePayerContactName;
				}
				case "UnpaidMessageRecipientUserUid" : return this.UnpaidMessageRecipientUserUid;

				case "UnpaidMessageRecipientUserName" : 
				{
					if( base.Row["UnpaidMessageRecipientUserName"] == DBNull.Value )
						return null;					return this.UnpaidMessageRecipientUserName;
				}
				case "UnpaidMessageRecipientUserGroupUid" : return this.UnpaidMessageRecipientUserGroupUid;

				case "UnpaidMessageRecipientUserGroupName" : 
				{
					if( base.Row["UnpaidMessageRecipientUserGroupName"] == DBNull.Value )
						return null;					return this.UnpaidMessageRecipientUserGroupName;
				}
				case "Notes" : 
				{
					if( base.Row["Notes"] == DBNull.Value )
						return null;					return this.Notes;
				}
				case "IsCompleted" : 
				{
					if( base.Row["IsCompleted"] == DBNull.Value )
						return null;					return this.IsCompleted;
				}
				case "IsBroken" : 
				{
					if( base.Row["IsBroken"] == DBNull.Value )
						return null;					return this.IsBroken;
				}
				// Goes through the getter so the UTC-to-local conversion applies to name-based
				// reads as well.
				case "LastModifiedDate" : 
				{
					if( base.Row["LastModifiedDate"] == DBNull.Value )
						return null;					return this.LastModifiedDate;
				}
				case "LastModifiedByUid" : return this.LastModifiedByUid;

				case "LastModifiedByName" : 
				{
					if( base.Row["LastModifiedByName"] == DBNull.Value )
						return null;					return this.LastModifiedByName;
				}
			}
			// Unrecognised names are passed to the base implementation.
			return base.GetProperty(propName);
		}

		#endregion // IsDBNullValue / IsComplete / GetProperty
	}
}

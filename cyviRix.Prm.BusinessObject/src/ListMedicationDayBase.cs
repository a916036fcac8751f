/*
 * Wraps one DataRow of the ListMedicationDay table as a typed entity, reading and writing columns
 * through GetRowValue and SetRowValue on base.Row. For a newly created object, the constructor
 * fills in a new Guid key and default values under the context's write lock for this table.
 * IsComplete reports whether the required columns are set. IsDBNullValue, GetProperty and
 * SetProperty give access by property name for generic callers. They turn DBNull into null and
 * null into DBNull, except for the two Guid columns, which use Guid.Empty. LastModifiedDate is
 * kept in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ListMedicationDayBase
	/// <summary>
	/// The name switches below cover the nine columns in ListMedicationDayMap; any other name goes
	/// to the EntityObject base implementation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMedicationDayBase : EntityObject<ListMedicationDay>
	{
		#region Constructors/Destructors
		public ListMedicationDayBase(DataRow aRow, ObjectContext aContext) : base( aRow, aContext)
		{
			// Defaults are applied only when IsCreated is true. Each one is written only if its
			// column is still DBNull, so a value already in the row, such as a key passed to the
			// factory's CreateObject, is kept.
			if ( this.IsCreated )
			{
				// The lock is keyed by the table name, so these writes take the same write lock as
				// the locked null writes in SetProperty.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// The key, DisplayOrder 0, UserDefined 1 and Inactive false are defaulted
					// here. Name, which IsComplete also checks, is left for the caller to set.
					if ( (base.Row["MedicationDayUid"] == DBNull.Value ) )
						base.Row["MedicationDayUid"] = System.Guid.NewGuid();
					if ( (base.Row["DisplayOrder"] == DBNull.Value ) )
						base.Row["DisplayOrder"] = 0;
					if ( (base.Row["UserDefined"] == DBNull.Value ) )
						base.Row["UserDefined"] = 1;
					if ( (base.Row["Inactive"] == DBNull.Value ) )
						base.Row["Inactive"] = false;
				});
			}
		}
		#endregion // Constructors/Destructors
	
		#region IsComplete, IsDBNull
		/// <summary>
		/// Returns true if all required fields have been set.
		/// </summary>
		public override System.Boolean IsComplete
		{
			get {
				// Only these five columns are checked. LastModifiedDate is not, so IsComplete can
				// be true while it is still DBNull.
				return (
 							(base.Row["MedicationDayUid"] != DBNull.Value ) 
 							&&(base.Row["Name"] != DBNull.Value ) 
 							&&(base.Row["DisplayOrder"] != DBNull.Value ) 
 							&&(base.Row["UserDefined"] != DBNull.Value ) 
 							&&(base.Row["Inactive"] != DBNull.Value ) 
				  );
			}
		}
		#endregion // IsComplete, IsDBNull

		#region Public Properties

		/// <summary>
		/// Gets or sets the MedicationDayUid column.
		/// </summary>
		/// <returns>Returns System.Guid</returns>
		public virtual System.Guid MedicationDayUid
		{
			get {
				// The boolean passed to GetRowValue and SetRowValue is true for Name,
				// DisplayOrder, UserDefined, Inactive and LastModifiedDate, and false for
				// ExternalID, Notes and LastModifiedByUid. This key passes false when read and
				// true when written.
				return this.GetRowValue<System.Guid>("MedicationDayUid", false);
			}

			set {
				this.SetRowValue<System.Guid>("MedicationDayUid", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the ExternalID column.
		/// </summary>
		/// <returns>Returns System.String</returns>
		public virtual System.String ExternalID
		{
			get {
				return this.GetRowValue<System.String>("ExternalID", false);
			}

			set {
				this.SetRowValue<System.String>("ExternalID", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the Name column.
		/// </summary>
		/// <returns>Returns System.String</returns>
		public virtual System.String Name
		{
			get {
				return this.GetRowValue<System.String>("Name", true);
			}

			set {
				this.SetRowValue<System.String>("Name", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the DisplayOrder column.
		/// </summary>
		/// <returns>Returns System.Int32</returns>
		public virtual System.Int32 DisplayOrder
		{
			get {
				return this.GetRowValue<System.Int32>("DisplayOrder", true);
			}

			set {
				this.SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the UserDefined column.
		/// </summary>
		/// <returns>Returns System.Int16</returns>
		public virtual System.Int16 UserDefined
		{
			get {
				return this.GetRowValue<System.Int16>("UserDefined", true);
			}

			set {
				this.SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the Inactive column.
		/// </summary>
		/// <returns>Returns System.Boolean</returns>
		public virtual System.Boolean Inactive
		{
			get {
				return this.GetRowValue<System.Boolean>("Inactive", true);
			}

			set {
				this.SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the Notes column.
		/// </summary>
		/// <returns>Returns System.String</returns>
		public virtual System.String Notes
		{
			get {
				return this.GetRowValue<System.String>("Notes", false);
			}

			set {
				this.SetRowValue<System.String>("Notes", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the LastModifiedDate column.
		/// </summary>
		/// <returns>Returns System.DateTime</returns>
		public virtual System.DateTime LastModifiedDate
		{
			get {
				// DateTime.MinValue comes back unchanged, so the empty value is not shifted by the
				// local offset. Any other value is converted to local time, undoing the setter's
				// UTC conversion.
				System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				if ( dt != DateTime.MinValue )
					return dt.ToLocalTime();
				return dt;
			}

			set {
				// MinValue is stored as is. Anything else goes through ToUniversalTime, so a local
				// 12:00 on a UTC+2 machine is stored as 10:00.
				System.DateTime dt = (System.DateTime)Convert.ChangeType( value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime() , true);
			}
		}

		/// <summary>
		/// Gets or sets the LastModifiedByUid column.
		/// </summary>
		/// <returns>Returns System.Guid</returns>
		public virtual System.Guid LastModifiedByUid
		{
			get {
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}

			set {
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		#endregion // Public Properties

		#region IsDBNullValue, GetProperty, SetProperty
		///<Summary>
		///returns true if the value in the database is NULL.
		///</Summary>
		public override bool IsDBNullValue(string propName)
		{
			// Runs under the table's read lock. An unrecognised name gives false rather than an
			// error, so a misspelt property reads as not null.
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				return  propName == "MedicationDayUid" ? base.Row["MedicationDayUid"] == DBNull.Value :
						propName == "ExternalID" ? base.Row["ExternalID"] == DBNull.Value :
						propName == "Name" ? base.Row["Name"] == DBNull.Value :
						propName == "DisplayOrder" ? base.Row["DisplayOrder"] == DBNull.Value :
						propName == "UserDefined" ? base.Row["UserDefined"] == DBNull.Value :
						propName == "Inactive" ? base.Row["Inactive"] == DBNull.Value :
						propName == "Notes" ? base.Row["Notes"] == DBNull.Value :
						propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == DBNull.Value :
						propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == DBNull.Value :
						false;
			});
		}

		/// <summary>
		/// Gets the property based on property name.
		/// </summary>
		/// <returns>Returns Object</returns>
		public override object GetProperty(string propName)
		{
			object result;
			// For most columns a DBNull cell comes back as null instead of the typed default. The
			// two Guid columns skip this check and return whatever their typed getter gives.
			switch (propName)
			{
				case "MedicationDayUid":
						result = this.MedicationDayUid;
						break;
				case "ExternalID":
					if (base.Row["ExternalID"] == DBNull.Value)
						result = null;
					else
						result = this.ExternalID;
						break;
				case "Name":
					if (base.Row["Name"] == DBNull.Value)
						result = null;
					else
						result = this.Name;
						break;
				case "DisplayOrder":
					if (base.Row["DisplayOrder"] == DBNull.Value)
						result = null;
					else
						result = this.DisplayOrder;
						break;
				case "UserDefined":
					if (base.Row["UserDefined"] == DBNull.Value)
						result = null;
					else
						result = this.UserDefined;
						break;
				case "Inactive":
					if (base.Row["Inactive"] == DBNull.Value)
						result = null;
					else
						result = this.Inactive;
						break;
				case "Notes":
					if (base.Row["Notes"] == DBNull.Value)
						result = null;
					else
						result = this.Notes;
						break;
				case "LastModifiedDate":
					if (base.Row["LastModifiedDate"] == DBNull.Value)
						result = null;
					else
						result = this.LastModifiedDate;
						break;
				case "LastModifiedByUid":
						result = this.LastModifiedByUid;
						break;
				default:
						// Names outside the nine columns are passed to the base implementation.
						result = base.GetProperty(propName);
						break;
			}
			return result;
		}

		/// <summary>
		/// Sets the property based on property name.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			// For most columns a null value writes DBNull straight into the row under the table
			// write lock, bypassing the typed setter. A non-null value is converted with
			// Convert.ChangeType and goes through the typed property, so the string "3" for
			// DisplayOrder becomes Int32 3.
			switch (propName)
			{
				case "MedicationDayUid":
						// Here null becomes Guid.Empty instead of DBNull. A Guid passes through
						// ChangeType unchanged, but a string throws InvalidCastException because
						// Guid does not implement IConvertible.
						this.MedicationDayUid = (System.Guid)Convert.ChangeType( (value == null ? (object)System.Guid.Empty : value), typeof(System.Guid));
						break;
				case "ExternalID":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return base.Row["ExternalID"] = DBNull.Value;
						});
					}
					else
					{
						this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
						break;
				case "Name":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return base.Row["Name"] = DBNull.Value;
						});
					}
					else
					{
						this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
						break;
				case "DisplayOrder":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return base.Row["DisplayOrder"] = DBNull.Value;
						});
					}
					else
					{
						// A value outside the Int32 range, or a string that does not parse, makes
						// ChangeType throw before anything is written.
						this.DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					}
						break;
				case "UserDefined":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return base.Row["UserDefined"] = DBNull.Value;
						});
					}
					else
					{
						// A number outside -32768 to 32767 makes ChangeType throw
						// OverflowException, and the row is left unchanged.
						this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
						break;
				case "Inactive":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return base.Row["Inactive"] = DBNull.Value;
						});
					}
					else
					{
						this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
						break;
				case "Notes":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return base.Row["Notes"] = DBNull.Value;
						});
					}
					else
					{
						this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
						break;
				case "LastModifiedDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return base.Row["LastModifiedDate"] = DBNull.Value;
						});
					}
					else
					{
						// Routing through the LastModifiedDate setter means the value is converted
						// to UTC unless it is DateTime.MinValue.
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
						break;
				case "LastModifiedByUid":
						// As with the key, null becomes Guid.Empty, so this column cannot be set
						// back to DBNull through SetProperty.
						this.LastModifiedByUid = (System.Guid)Convert.ChangeType( (value == null ? (object)System.Guid.Empty : value), typeof(System.Guid));
						break;
				default:
						base.SetProperty(propName, value);
						break;
			}
		}
		#endregion // IsDBNullValue, GetProperty, SetProperty
	

	}
	#endregion // ListMedicationDayBase
}

/*
 * Wraps one DataRow of the ListDataFormatter table as a typed entity, with each property reading
 * and writing its column through GetRowValue and SetRowValue. The constructor fills defaults into
 * new rows under the table's write lock. GetProperty and SetProperty map property names onto those
 * properties: DBNull is reported as null, and null clears the column to DBNull, except for the two
 * Guid properties, which use Guid.Empty. LastModifiedDate is kept as UTC in the row and shown in
 * local time. Names the switches do not list fall through to the EntityObject base, which also
 * supplies Row, Context and emap.
 */
using System; 
using Neo.Core; 
using Neo.Framework; 
using Neo.Core.Util;
using System.Reflection;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDataFormatterBase : EntityObject<ListDataFormatter> 
	{
		public ListDataFormatterBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled in only for newly created rows and only where the column is
			// still DBNull, so values loaded or set earlier are kept.
			if (this.IsCreated)
			{
   				// The write lock is keyed by table name, so rows of the same table are not changed
   				// at the same time.
   				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
					// Each new row gets its own fresh Guid as its key unless one was set before
					// this constructor ran.
					if (this.Row["DataFormatterUid"] == System.DBNull.Value)
						this.Row["DataFormatterUid"] = Guid.NewGuid();
					if (this.Row["Inactive"] == System.DBNull.Value)
						this.Row["Inactive"] = false;
					// Stored as UTC, the same form the LastModifiedDate setter writes, so the
					// getter later shows it in local time.
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
					// The UserDefined getter reads this column back as a short, so a new row
					// reports UserDefined as 1.
					if (this.Row["UserDefined"] == System.DBNull.Value)
						this.Row["UserDefined"] = 1;
				});
			}
		}

		#region virtual Properties
		public virtual Guid DataFormatterUid
		{
			get
			{
				return GetRowValue<Guid>("DataFormatterUid", false);
			}
			set
			{
				SetRowValue<Guid>("DataFormatterUid", value, true);
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}

		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		}

		public virtual string EditorAssemblyQualifiedName
		{
			get
			{
				return GetRowValue<string>("EditorAssemblyQualifiedName", false);
			}
			set
			{
				SetRowValue<string>("EditorAssemblyQualifiedName", value, false);
			}
		}

		public virtual string ContentSourceAssemblyQualifiedName
		{
			get
			{
				return GetRowValue<string>("ContentSourceAssemblyQualifiedName", false);
			}
			set
			{
				SetRowValue<string>("ContentSourceAssemblyQualifiedName", value, false);
			}
		}

		public virtual string ParameterEditorAssemblyQualifiedName
		{
			get
			{
				return GetRowValue<string>("ParameterEditorAssemblyQualifiedName", false);
			}
			set
			{
				SetRowValue<string>("ParameterEditorAssemblyQualifiedName", value, false);
			}
		}

		public virtual string FieldDefinition
		{
			get
			{
				return GetRowValue<string>("FieldDefinition", false);
			}
			set
			{
				SetRowValue<string>("FieldDefinition", value, false);
			}
		}

		public virtual string RootObjectType
		{
			get
			{
				return GetRowValue<string>("RootObjectType", false);
			}
			set
			{
				SetRowValue<string>("RootObjectType", value, false);
			}
		}

		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// GetRowValue returns the stored UTC value; the conversion below is what turns it
				// into local time for callers.
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				// MinValue stands for "unset" and is passed through unchanged, so it never shifts
				// by the local offset.
				if (val != DateTime.MinValue)
					return val.ToLocalTime();
				return val;
			}
			set
			{
				// Values other than MinValue are saved as UTC, which pairs with the local-time
				// conversion in the getter.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
				// At UTC+2, setting 10:00 with Kind Local or Unspecified stores 08:00, and the
				// getter returns 10:00 again. A value with Kind Utc is stored as it is.
				SetRowValue<DateTime>("LastModifiedDate", 
					val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		}

		public virtual string QueryFilterAssemblyQualifiedName
		{
			get
			{
				return GetRowValue<string>("QueryFilterAssemblyQualifiedName", false);
			}
			set
			{
				SetRowValue<string>("QueryFilterAssemblyQualifiedName", value, false);
			}
		}



		#endregion
		/// <summary>
		/// The check runs under the table's read lock, the counterpart of the write lock used by
		/// the constructor and SetProperty. An unknown name returns false instead of reaching the
		/// base class, so a misspelled name reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{
		switch(propName)
		{
				case "DataFormatterUid":
					return Row["DataFormatterUid"] == System.DBNull.Value;
				case "ExternalID":
					return Row["ExternalID"] == System.DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value;
				case "Name":
					return Row["Name"] == System.DBNull.Value;
				case "EditorAssemblyQualifiedName":
					return Row["EditorAssemblyQualifiedName"] == System.DBNull.Value;
				case "ContentSourceAssemblyQualifiedName":
					return Row["ContentSourceAssemblyQualifiedName"] == System.DBNull.Value;
				case "ParameterEditorAssemblyQualifiedName":
					return Row["ParameterEditorAssemblyQualifiedName"] == System.DBNull.Value;
				case "FieldDefinition":
					return Row["FieldDefinition"] == System.DBNull.Value;
				case "RootObjectType":
					return Row["RootObjectType"] == System.DBNull.Value;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == System.DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value;
				case "QueryFilterAssemblyQualifiedName":
					return Row["QueryFilterAssemblyQualifiedName"] == System.DBNull.Value;
				default:
					return false;
						}
			});
		}

		/// <summary>
		/// True only when the four required columns hold values; the optional text columns may stay
		/// DBNull.
		/// </summary>
		public override bool IsComplete
		{
			// The row is read directly here with no lock, and LastModifiedDate is not checked even
			// though its accessors pass true like the four columns tested.
			get
			{
				return 
				Row["DataFormatterUid"] != System.DBNull.Value
				&& Row["Inactive"] != System.DBNull.Value
				&& Row["Name"] != System.DBNull.Value
				&& Row["UserDefined"] != System.DBNull.Value
				;
			}
		}

		/// <summary>
		/// Returns the boxed value of the typed property, or null where the column is DBNull. For
		/// example, an empty Notes column gives null, not an empty string, and LastModifiedDate
		/// comes back in local time. Names not listed are handed to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The Guid properties have no DBNull check, so this case and LastModifiedByUid
				// rely on GetRowValue for a null row.
				case "DataFormatterUid":
					return DataFormatterUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value) 
						return null;
					return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value) 
						return null;
					return Inactive;
				case "Name":
					if (Row["Name"] == System.DBNull.Value) 
						return null;
					return Name;
				case "EditorAssemblyQualifiedName":
					if (Row["EditorAssemblyQualifiedName"] == System.DBNull.Value) 
						return null;
					return EditorAssemblyQualifiedName;
				case "ContentSourceAssemblyQualifiedName":
					if (Row["ContentSourceAssemblyQualifiedName"] == System.DBNull.Value) 
						return null;
					return ContentSourceAssemblyQualifiedName;
				case "ParameterEditorAssemblyQualifiedName":
					if (Row["ParameterEditorAssemblyQualifiedName"] == System.DBNull.Value) 
						return null;
					return ParameterEditorAssemblyQualifiedName;
				case "FieldDefinition":
					if (Row["FieldDefinition"] == System.DBNull.Value) 
						return null;
					return FieldDefinition;
				case "RootObjectType":
					if (Row["RootObjectType"] == System.DBNull.Value) 
						return null;
					return RootObjectType;
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value) 
						return null;
					return Notes;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) 
						return null;
					// Read through the property getter, so the value returned is converted to
					// local time rather than being the raw UTC value in the row.
					return LastModifiedDate;
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value) 
						return null;
					return UserDefined;
				case "QueryFilterAssemblyQualifiedName":
					if (Row["QueryFilterAssemblyQualifiedName"] == System.DBNull.Value) 
						return null;
					return QueryFilterAssemblyQualifiedName;
				default:
					return base.GetProperty(propName);
						}
		}

		/// <summary>
		/// Non-null values are converted with Convert.ChangeType and then assigned through the
		/// property setters, so the setters' own handling, such as the UTC conversion of
		/// LastModifiedDate, still applies. A value that cannot be converted throws from
		/// Convert.ChangeType before the row is touched.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "DataFormatterUid":
					// A null value becomes Guid.Empty instead of DBNull, unlike the nullable
					// properties below.
					this.DataFormatterUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "ExternalID":
					// A null clears the column to DBNull under the write lock and skips the
					// property setter.
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
							return Row["ExternalID"]= System.DBNull.Value;
						});
						break;
					}
					this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
							return Row["Inactive"]= System.DBNull.Value;
						});
						break;
					}
					// Convert.ChangeType accepts a bool, a number or a string such as "true". For
					// example, 0 becomes false and "False" becomes false, while a string like "1"
					// throws FormatException.
					this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
							return Row["Name"]= System.DBNull.Value;
						});
						break;
					}
					// Any object is turned into its string form here, so a number 42 is stored as
					// "42". Name still passes the required flag in its setter.
					this.Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "EditorAssemblyQualifiedName":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
							return Row["EditorAssemblyQualifiedName"]= System.DBNull.Value;
						});
						break;
					}
					this.EditorAssemblyQualifiedName = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ContentSourceAssemblyQualifiedName":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
							return Row["ContentSourceAssemblyQualifiedName"]= System.DBNull.Value;
						});
						break;
					}
					this.ContentSourceAssemblyQualifiedName = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ParameterEditorAssemblyQualifiedName":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
							return Row["ParameterEditorAssemblyQualifiedName"]= System.DBNull.Value;
						});
						break;
					}
					this.ParameterEditorAssemblyQualifiedName = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "FieldDefinition":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
							return Row["FieldDefinition"]= System.DBNull.Value;
						});
						break;
					}
					this.FieldDefinition = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "RootObjectType":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
							return Row["RootObjectType"]= System.DBNull.Value;
						});
						break;
					}
					this.RootObjectType = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
							return Row["Notes"]= System.DBNull.Value;
						});
						break;
					}
					this.Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedByUid":
					// Same null handling as DataFormatterUid: null reaches the setter as
					// Guid.Empty rather than clearing the column to DBNull.
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
							return Row["LastModifiedDate"]= System.DBNull.Value;
						});
						break;
					}
					// A string is parsed using the current culture, so "03/04/2024" can mean March
					// or April depending on the thread. The setter then stores the result as UTC.
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "UserDefined":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
							return Row["UserDefined"]= System.DBNull.Value;
						});
						break;
					}
					// Convert.ChangeType throws OverflowException for numbers outside the short
					// range.
					this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "QueryFilterAssemblyQualifiedName":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
							return Row["QueryFilterAssemblyQualifiedName"]= System.DBNull.Value;
						});
						break;
					}
					this.QueryFilterAssemblyQualifiedName = (string)Convert.ChangeType(value, typeof(string));
					break;
				// Names outside the fourteen handled above are passed to the base class unchanged,
				// null value included.
				default:
					base.SetProperty(propName, value);
					break;
						}
		}
	}
}

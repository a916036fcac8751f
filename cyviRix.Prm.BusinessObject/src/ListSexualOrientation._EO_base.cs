/*
 * Entity class for one ListSexualOrientation row. Each typed property reads and writes a column of
 * the wrapped DataRow through GetRowValue and SetRowValue. The name-based GetProperty, SetProperty
 * and IsDBNullValue switch on the same column names as ListSexualOrientationMap. A created row
 * gets defaults for the key, Inactive, UserDefined and LastModifiedDate inside the context's write
 * lock for the table. The constructor also wires the PersonSexualOrientation relation, using the
 * RelationInfo that the map registers under that name.
 */
using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using Newtonsoft.Json.Linq;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	#region ListSexualOrientationBase
	[ExcludeFromCodeCoverage]
	public class ListSexualOrientationBase : EntityObject<ListSexualOrientation>
	{
		#region Constructor

		/// <summary>
		/// Defaults are filled only when IsCreated is true and the column is still DBNull, so
		/// values already in the row are kept. When IsCreated is false the row is left as it is.
		/// Example: a created row with nothing set gets a new Guid, Inactive false, UserDefined 1
		/// and the current UTC time, while Name stays DBNull.
		/// </summary>
		public ListSexualOrientationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{

			if( IsCreated ) 
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() => 
				{
							if( Row["SexualOrientationUid"] == DBNull.Value )
			Row["SexualOrientationUid"] = Guid.NewGuid();
					if( Row["Inactive"] == DBNull.Value )
			Row["Inactive"] = false;
					if( Row["UserDefined"] == DBNull.Value )
			Row["UserDefined"] = 1;
					if( Row["LastModifiedDate"] == DBNull.Value )
			Row["LastModifiedDate"] = DateTime.UtcNow;

				}));
			}
			// The relation object is built first so AddRelation can register it under the same key
			// the map uses in GetRelationInfos.
			_PersonSexualOrientation = new PersonRelation(this, "PersonSexualOrientation", Rule.None, Rule.None);
			AddRelation<Person>("PersonSexualOrientation", EntityMap.GetRelationInfo("PersonSexualOrientation"), _PersonSexualOrientation);

		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// SetRowValue's last argument is true exactly for the columns IsRequired lists. The
		/// getters pass the same flag, except for this key column, where the getter passes false.
		/// </summary>
		public virtual System.Guid SexualOrientationUid
		{
			get
			{
				return GetRowValue<System.Guid>("SexualOrientationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("SexualOrientationUid", value, true);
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
		
		public virtual string ANSICode
		{
			get
			{
				return GetRowValue<string>("ANSICode", false);
			}
			set
			{
				SetRowValue<string>("ANSICode", value, false);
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
		/// Stored as UTC and returned as local time. DateTime.MinValue is passed through
		/// unconverted in both directions, so it is not shifted by the local offset. Example: in
		/// UTC+2, setting 10:00 stores 08:00, and reading gives 10:00 again.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime aValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (	aValue != DateTime.MinValue )
					return aValue.ToLocalTime();
				else
				return aValue;
			}
			set
			{
				// ToUniversalTime treats a value of Unspecified kind as local time, so callers
				// should pass local or UTC values, not UTC marked Unspecified.
				DateTime aValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (aValue == DateTime.MinValue) ? aValue : aValue.ToUniversalTime(), true);
			}
		}
		
		public virtual string conceptId
		{
			get
			{
				return GetRowValue<string>("conceptId", false);
			}
			set
			{
				SetRowValue<string>("conceptId", value, false);
			}
		}
		
	#endregion

		
		#region IsDBNullValue
		/// <summary>
		/// Runs the check under the table's read lock; an unknown property name returns false
		/// rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{ 
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<bool>( () => 
			{
				switch( propName ) 
				{
			case "SexualOrientationUid":
				return ( Row["SexualOrientationUid"] == DBNull.Value );
			case "ExternalID":
				return ( Row["ExternalID"] == DBNull.Value );
			case "Inactive":
				return ( Row["Inactive"] == DBNull.Value );
			case "Name":
				return ( Row["Name"] == DBNull.Value );
			case "ANSICode":
				return ( Row["ANSICode"] == DBNull.Value );
			case "Notes":
				return ( Row["Notes"] == DBNull.Value );
			case "UserDefined":
				return ( Row["UserDefined"] == DBNull.Value );
			case "LastModifiedByUid":
				return ( Row["LastModifiedByUid"] == DBNull.Value );
			case "LastModifiedDate":
				return ( Row["LastModifiedDate"] == DBNull.Value );
			case "conceptId":
				return ( Row["conceptId"] == DBNull.Value );
				default:
					return false;
				}
			} ));
		}
		#endregion
		#region IsComplete
		/// <summary>
		/// Checks SexualOrientationUid, Inactive, Name and UserDefined only; LastModifiedDate and
		/// the nullable columns are not tested.
		/// </summary>
		public override bool IsComplete
		{ 
			get 
			{
				return
	Row["SexualOrientationUid"] != DBNull.Value &&	Row["Inactive"] != DBNull.Value &&	Row["Name"] != DBNull.Value &&	Row["UserDefined"] != DBNull.Value
				;
			}
		}
		#endregion

		#region GetProperty
		/// <summary>
		/// Nullable columns return null for DBNull instead of the typed default.
		/// SexualOrientationUid and LastModifiedByUid skip that check and return whatever the typed
		/// getter gives. Unknown names go to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch( propName ) 
			{
			case "SexualOrientationUid":
				return SexualOrientationUid;
				case "ExternalID":
				if (Row["ExternalID"] == DBNull.Value)
				return null;
				return ExternalID;
				case "Inactive":
				if (Row["Inactive"] == DBNull.Value)
				return null;
				return Inactive;
				case "Name":
				if (Row["Name"] == DBNull.Value)
				return null;
				return Name;
				case "ANSICode":
				if (Row["ANSICode"] == DBNull.Value)
				return null;
				return ANSICode;
				case "Notes":
				if (Row["Notes"] == DBNull.Value)
				return null;
				return Notes;
				case "UserDefined":
				if (Row["UserDefined"] == DBNull.Value)
				return null;
				return UserDefined;
			case "LastModifiedByUid":
				return LastModifiedByUid;
				case "LastModifiedDate":
				if (Row["LastModifiedDate"] == DBNull.Value)
				return null;
				return LastModifiedDate;
				case "conceptId":
				if (Row["conceptId"] == DBNull.Value)
				return null;
				return conceptId;
			default:
				return base.GetProperty( propName );
			}
		}
		#endregion

		#region	SetProperty
		/// <summary>
		/// Non-null values are converted with Convert.ChangeType to the column's type and then go
		/// through the typed setter. For example, the string "1" for UserDefined becomes (short)1,
		/// and an unconvertible value throws from ChangeType. Null clears the column to DBNull
		/// under the write lock, except for the two Guid columns, where null becomes Guid.Empty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch( propName ) 
			{
			case "SexualOrientationUid":
				SexualOrientationUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "ExternalID":
				if(value == null) 
				{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => 
						{
					 return Row["ExternalID"] = DBNull.Value;
				 }));
					}
				else
				{
				ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;
			case "Inactive":
				if(value == null) 
				{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => 
						{
					 return Row["Inactive"] = DBNull.Value;
				 }));
					}
				else
				{
				Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;
			case "Name":
				if(value == null) 
				{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => 
						{
					 return Row["Name"] = DBNull.Value;
				 }));
					}
				else
				{
				Name = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;
			case "ANSICode":
				if(value == null) 
				{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => 
						{
					 return Row["ANSICode"] = DBNull.Value;
				 }));
					}
				else
				{
				ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;
			case "Notes":
				if(value == null) 
				{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => 
						{
					 return Row["Notes"] = DBNull.Value;
				 }));
					}
				else
				{
				Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;
			case "UserDefined":
				if(value == null) 
				{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => 
						{
					 return Row["UserDefined"] = DBNull.Value;
				 }));
					}
				else
				{
				UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "LastModifiedDate":
				if(value == null) 
				{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => 
						{
					 return Row["LastModifiedDate"] = DBNull.Value;
				 }));
					}
				else
				{
				// Going through the LastModifiedDate setter means the value is converted to UTC
				// just like a direct assignment.
				LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				}
				break;
			case "conceptId":
				if(value == null) 
				{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => 
						{
					 return Row["conceptId"] = DBNull.Value;
				 }));
					}
				else
				{
				conceptId = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;
			default:
				base.SetProperty( propName, value );
				break;
			}
		}
		#endregion
		
		#region Relations

		/// <summary>
		/// Created once per instance in the constructor; the property always hands out this same
		/// object.
		/// </summary>
		private readonly PersonRelation _PersonSexualOrientation;

		public PersonRelation PersonSexualOrientation
		{
			get
			{
				return _PersonSexualOrientation;
			}
		}

		#endregion
	}
	#endregion
}

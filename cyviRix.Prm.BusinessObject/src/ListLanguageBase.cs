using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a(n) ListLanguage object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListLanguageBase
		: EntityObject<ListLanguage>
	{
		/// <summary>
		/// These relation fields are set in the constructor and returned directly by the properties
		/// below.
		/// </summary>
		readonly ListEduFormRelation _ListEduFormLanguage;
		readonly PersonRelation _PersonLanguage;
		
		/// <summary>
		/// Initializes a new instance of the ListLanguage class.
		/// </summary>
		/// <param name="aRow">Contains a potential row data map for this object.</param>
		/// <param name="aContext">Contains context information under which this object operates.</param>
		/// <exception cref="System.Exception">No Context Specified.</exception>
		public ListLanguageBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
			{
			// Defaults are applied only to created rows, under the table write lock, in the same
			// way as ListLabSourceBase.
			if(IsCreated)
				{	
				Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
					{
					if(this.Row["LanguageUid"] == System.DBNull.Value)
						{
						// A fresh Guid is generated only when the caller supplied no key.
						this.Row["LanguageUid"] = System.Guid.NewGuid();
						}

					if(this.Row["Inactive"] == System.DBNull.Value)
						{
						this.Row["Inactive"] = false;
						}

					if(this.Row["LastModifiedDate"] == System.DBNull.Value)
						{
						// Stored in UTC; the getter converts it to local time.
						this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
						}

					if(this.Row["UserDefined"] == System.DBNull.Value)
						{
						// Stored as a short so the value matches the Int16 column type.
						this.Row["UserDefined"] = (short)1;
						}
					
					});
				}
			
			// The cast selects the constructor overload that takes IEntityObject.
			_ListEduFormLanguage = new ListEduFormRelation((IEntityObject) this, "ListEduFormLanguage", System.Data.Rule.None, System.Data.Rule.None);
			// The relation names here must match those in the ListLanguage entity map.
			this.AddRelation<ListEduForm>("ListEduFormLanguage", this.EntityMap.GetRelationInfo("ListEduFormLanguage"), _ListEduFormLanguage);

			_PersonLanguage = new PersonRelation((IEntityObject) this, "PersonLanguage", System.Data.Rule.None, System.Data.Rule.None);
			// Both relations use Rule.None, so persons and education forms are left unchanged when
			// a language changes or is deleted.
			this.AddRelation<Person>("PersonLanguage", this.EntityMap.GetRelationInfo("PersonLanguage"), _PersonLanguage);
			}


		/// <summary>
		/// Gets or sets the LanguageUid property.  This attribute represents a(n) system defined Guid entity instance identifier.
		/// </summary>
		/// <value>A <see cref="System.Guid"/> that represents the LanguageUid property value.</value>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		/// <exception cref="Neo.Core.NullValueNotAllowedException">The Uid from the database is invalid and cannot be returned.</exception>
		/// <remarks>
		/// +-------------------------------------+
		/// | Technical Definition                |
		/// +-------------------------------------+
		/// | AttributeName        | LanguageUid  |
		/// | Domain               | Uid          |
		/// | Allow Nulls          | No           |
		/// | Is Unicode           | *            |
		/// | Precision            | *            |
		/// | Scale                | *            |
		/// | Colstat              | 3            |
		/// | In Primary Key       | No           |
		/// | In Foreign Key       | No           |
		/// | In Foreign Table Key | No           |
		/// | In Alt Key           | No           |
		/// | Single key           | No           |
		/// | Identity             | No           |
		/// | Default              | Undefined    |
		/// | In DataSet           | Yes          |
		/// | In cyviRixCorp       | Yes          |
		/// | In cyviRixPrmRoute   | Yes          |
		/// +-------------------------------------+
		/// </remarks>
		public virtual System.Guid LanguageUid
			{
			get
				{
				// The getter passes false for the key, while the setter passes true.
				return (System.Guid) this.GetRowValue<System.Guid>("LanguageUid",false);
				}

			set
				{
				this.SetRowValue<System.Guid>("LanguageUid", value, true);
				}
			}

		/// <summary>
		/// Gets or sets the ExternalID property.
		/// </summary>
		/// <value>A <see cref="System.String"/> that represents the ExternalID property value.</value>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		/// <exception cref="Neo.Core.NullValueNotAllowedException">The ExternalID from the database is invalid and cannot be returned.</exception>
		/// <remarks>
		/// +---------------------------------------+
		/// | Technical Definition                  |
		/// +---------------------------------------+
		/// | AttributeName          | ExternalID   |
		/// | Domain                 | TextShort25  |
		/// | Allow Nulls            | Yes          |
		/// | Is Unicode             | *            |
		/// | Precision              | *            |
		/// | Scale                  | *            |
		/// | Colstat                | 3            |
		/// | In Primary Key         | No           |
		/// | In Foreign Key         | No           |
		/// | In Foreign Table Key   | No           |
		/// | In Alt Key             | No           |
		/// | Single key             | No           |
		/// | Identity               | No           |
		/// | Default                | Undefined    |
		/// | In DataSet             | Yes          |
		/// | In cyviRixCorp         | Yes          |
		/// | In cyviRixPrmRoute     | Yes          |
		/// +---------------------------------------+
		/// </remarks>
		public virtual string ExternalID
			{
			get
				{
				return (string) this.GetRowValue<string>("ExternalID",false);
				}

			set
				{
				this.SetRowValue<string>("ExternalID", value, false);
				}
			}

		/// <summary>
		/// Gets or sets the Name property.
		/// </summary>
		/// <value>A <see cref="System.String"/> that represents the Name property value.</value>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		/// <exception cref="Neo.Core.NullValueNotAllowedException">The Name from the database is invalid and cannot be returned.</exception>
		/// <remarks>
		/// +---------------------------------------+
		/// | Technical Definition                  |
		/// +---------------------------------------+
		/// | AttributeName          | Name         |
		/// | Domain                 | TextShort35  |
		/// | Allow Nulls            | No           |
		/// | Is Unicode             | *            |
		/// | Precision              | *            |
		/// | Scale                  | *            |
		/// | Colstat                | 3            |
		/// | In Primary Key         | No           |
		/// | In Foreign Key         | No           |
		/// | In Foreign Table Key   | No           |
		/// | In Alt Key             | No           |
		/// | Single key             | No           |
		/// | Identity               | No           |
		/// | Default                | Undefined    |
		/// | In DataSet             | Yes          |
		/// | In cyviRixCorp         | Yes          |
		/// | In cyviRixPrmRoute     | Yes          |
		/// +---------------------------------------+
		/// </remarks>
		public virtual string Name
			{
			get
				{
				return (string) this.GetRowValue<string>("Name",true);
				}

			set
				{
				this.SetRowValue<string>("Name", value, true);
				}
			}

		/// <summary>
		/// Gets or sets the Code property.
		/// </summary>
		/// <value>A <see cref="System.String"/> that represents the Code property value.</value>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		/// <exception cref="Neo.Core.NullValueNotAllowedException">The Code from the database is invalid and cannot be returned.</exception>
		/// <remarks>
		/// +---------------------------------------+
		/// | Technical Definition                  |
		/// +---------------------------------------+
		/// | AttributeName          | Code         |
		/// | Domain                 | TextShort25  |
		/// | Allow Nulls            | Yes          |
		/// | Is Unicode             | *            |
		/// | Precision              | *            |
		/// | Scale                  | *            |
		/// | Colstat                | 3            |
		/// | In Primary Key         | No           |
		/// | In Foreign Key         | No           |
		/// | In Foreign Table Key   | No           |
		/// | In Alt Key             | No           |
		/// | Single key             | No           |
		/// | Identity               | No           |
		/// | Default                | Undefined    |
		/// | In DataSet             | Yes          |
		/// | In cyviRixCorp         | Yes          |
		/// | In cyviRixPrmRoute     | Yes          |
		/// +---------------------------------------+
		/// </remarks>
		public virtual string Code
			{
			get
				{
				return (string) this.GetRowValue<string>("Code",false);
				}

			set
				{
				this.SetRowValue<string>("Code", value, false);
				}
			}

		/// <summary>
		/// Gets or sets the Inactive property.  This attribute represents the flag used to indicate that groupings are no longer to be used.  The default value is false.
		/// </summary>
		/// <value>A <see cref="System.Boolean"/> that represents the Inactive property value.</value>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		/// <exception cref="Neo.Core.NullValueNotAllowedException">The Inactive from the database is invalid and cannot be returned.</exception>
		/// <remarks>
		/// +---------------------------------------+
		/// | Technical Definition                  |
		/// +---------------------------------------+
		/// | AttributeName          | Inactive     |
		/// | Domain                 | Boolean      |
		/// | Allow Nulls            | No           |
		/// | Is Unicode             | *            |
		/// | Precision              | *            |
		/// | Scale                  | *            |
		/// | Colstat                | 3            |
		/// | In Primary Key         | No           |
		/// | In Foreign Key         | No           |
		/// | In Foreign Table Key   | No           |
		/// | In Alt Key             | No           |
		/// | Single key             | No           |
		/// | Identity               | No           |
		/// | Default                | Undefined    |
		/// | In DataSet             | Yes          |
		/// | In cyviRixCorp         | Yes          |
		/// | In cyviRixPrmRoute     | Yes          |
		/// +---------------------------------------+
		/// </remarks>
		public virtual bool Inactive
			{
			get
				{
				return (bool) this.GetRowValue<bool>("Inactive",true);
				}

			set
				{
				this.SetRowValue<bool>("Inactive", value, true);
				}
			}

		/// <summary>
		/// Gets or sets the Notes property.
		/// </summary>
		/// <value>A <see cref="System.String"/> that represents the Notes property value.</value>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		/// <exception cref="Neo.Core.NullValueNotAllowedException">The Notes from the database is invalid and cannot be returned.</exception>
		/// <remarks>
		/// +---------------------------------------+
		/// | Technical Definition                  |
		/// +---------------------------------------+
		/// | AttributeName          | Notes        |
		/// | Domain                 | TextLong     |
		/// | Allow Nulls            | Yes          |
		/// | Is Unicode             | *            |
		/// | Precision              | *            |
		/// | Scale                  | *            |
		/// | Colstat                | 3            |
		/// | In Primary Key         | No           |
		/// | In Foreign Key         | No           |
		/// | In Foreign Table Key   | No           |
		/// | In Alt Key             | No           |
		/// | Single key             | No           |
		/// | Identity               | No           |
		/// | Default                | Undefined    |
		/// | In DataSet             | Yes          |
		/// | In cyviRixCorp         | Yes          |
		/// | In cyviRixPrmRoute     | Yes          |
		/// +---------------------------------------+
		/// </remarks>
		public virtual string Notes
			{
			get
				{
				return (string) this.GetRowValue<string>("Notes",false);
				}

			set
				{
				this.SetRowValue<string>("Notes", value, false);
				}
			}

		/// <summary>
		/// Gets or sets the LastModifiedByUid property.  This attribute represents identifier for the user present during last data modification of this instance.
		/// </summary>
		/// <value>A <see cref="System.Guid"/> that represents the LastModifiedByUid property value.</value>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		/// <exception cref="Neo.Core.NullValueNotAllowedException">The Uid from the database is invalid and cannot be returned.</exception>
		/// <remarks>
		/// +---------------------------------------+
		/// | Technical Definition                  |
		/// +---------------------------------------+
		/// | AttributeName          | LastModifiedByUid |
		/// | Domain                 | Uid               |
		/// | Allow Nulls            | Yes               |
		/// | Is Unicode             | *                 |
		/// | Precision              | *                 |
		/// | Scale                  | *                 |
		/// | Colstat                | 3                 |
		/// | In Primary Key         | No                |
		/// | In Foreign Key         | No                |
		/// | In Foreign Table Key   | No                |
		/// | In Alt Key             | No                |
		/// | Single key             | No                |
		/// | Identity               | No                |
		/// | Default                | Undefined         |
		/// | In DataSet             | Yes               |
		/// | In cyviRixCorp         | Yes               |
		/// | In cyviRixPrmRoute     | Yes               |
		/// +---------------------------------------+
		/// </remarks>
		public virtual System.Guid LastModifiedByUid
			{
			get
				{
				return (System.Guid) this.GetRowValue<System.Guid>("LastModifiedByUid",false);
				}

			set
				{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
				}
			}

		/// <summary>
		/// Gets or sets the LastModifiedDate property.  This attribute represents the date and time of the last data modification of this instance.
		/// </summary>
		/// <value>A <see cref="System.DateTime"/> that represents the LastModifiedDate property value.</value>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		/// <exception cref="Neo.Core.NullValueNotAllowedException">The LastModifiedDate from the database is invalid and cannot be returned.</exception>
		/// <remarks>
		/// +---------------------------------------+
		/// | Technical Definition                  |
		/// +---------------------------------------+
		/// | AttributeName          | LastModifiedDate |
		/// | Domain                 | TimeStampUtc     |
		/// | Allow Nulls            | No               |
		/// | Is Unicode             | *                |
		/// | Precision              | *                |
		/// | Scale                  | *                |
		/// | Colstat                | 3                |
		/// | In Primary Key         | No               |
		/// | In Foreign Key         | No               |
		/// | In Foreign Table Key   | No               |
		/// | In Alt Key             | No               |
		/// | Single key             | No               |
		/// | Identity               | No               |
		/// | Default                | Today            |
		/// | In DataSet             | Yes              |
		/// | In cyviRixCorp         | Yes              |
		/// | In cyviRixPrmRoute     | Yes              |
		/// +---------------------------------------+
		/// </remarks>
		public virtual System.DateTime LastModifiedDate
			{
			get
				{
				System.DateTime val = (System.DateTime) this.GetRowValue<System.DateTime>("LastModifiedDate",true);

                // MinValue is returned unconverted so it stays recognizable as unset.
                if (val != DateTime.MinValue)
                    return val.ToLocalTime();

                return val;
				}

			set
				{
                System.DateTime val = Convert.ToDateTime(value, System.Globalization.CultureInfo.InvariantCulture);
                // Example: 14:00 local time at UTC+2 is stored as 12:00 UTC; MinValue is stored as
                // is.
                this.SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
				}
			}

		/// <summary>
		/// Gets or sets the UserDefined property.
		/// </summary>
		/// <value>A <see cref="System.Int16"/> that represents the UserDefined property value.</value>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		/// <exception cref="Neo.Core.NullValueNotAllowedException">The UserDefined from the database is invalid and cannot be returned.</exception>
		/// <remarks>
		/// +-------------------------------------+
		/// | Technical Definition                |
		/// +-------------------------------------+
		/// | AttributeName        | UserDefined  |
		/// | Domain               | Count3       |
		/// | Allow Nulls          | No           |
		/// | Is Unicode           | *            |
		/// | Precision            | 3            |
		/// | Scale                | 0            |
		/// | Colstat              | 3            |
		/// | In Primary Key       | No           |
		/// | In Foreign Key       | No           |
		/// | In Foreign Table Key | No           |
		/// | In Alt Key           | No           |
		/// | Single key           | No           |
		/// | Identity             | No           |
		/// | Default              | 1            |
		/// | In DataSet           | Yes          |
		/// | In cyviRixCorp       | Yes          |
		/// | In cyviRixPrmRoute   | Yes          |
		/// +-------------------------------------+
		/// </remarks>
		public virtual short UserDefined
			{
			get
				{
				return (short) this.GetRowValue<short>("UserDefined",true);
				}

			set
				{
				this.SetRowValue<short>("UserDefined", value, true);
				}
			}

		/// <summary>
		/// Gets the ListEduFormLanguage.
		/// </summary>
		/// <value>A <see cref="ListEduFormRelation"/> object that represents the ListEduFormLanguage.</value>
		public ListEduFormRelation ListEduFormLanguage
			{
			get
				{
				return _ListEduFormLanguage;
				}
			}

		/// <summary>
		/// Gets the PersonLanguage.
		/// </summary>
		/// <value>A <see cref="PersonRelation"/> object that represents the PersonLanguage.</value>
		public PersonRelation PersonLanguage
			{
			get
				{
				return _PersonLanguage;
				}
			}

		/// <summary>
		/// Verifies if a specified attribute is a database NULL value.
		/// </summary>
		/// <param name="propName">Specifies the unqualified attribute name.</param>
		/// <returns>True if the attribute database representation is NULL.</returns>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		public override bool IsDBNullValue(string propName)
			{
            // Names that are not listed give false, not an exception.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(this.EntityMap.TableName, () =>
                {
                return (propName == "LanguageUid" ? this.Row["LanguageUid"] == DBNull.Value : 
                        propName == "ExternalID" ? this.Row["ExternalID"] == DBNull.Value : 
                        propName == "Name" ? this.Row["Name"] == DBNull.Value : 
                        propName == "Code" ? this.Row["Code"] == DBNull.Value : 
                        propName == "Inactive" ? this.Row["Inactive"] == DBNull.Value : 
                        propName == "Notes" ? this.Row["Notes"] == DBNull.Value : 
                        propName == "LastModifiedByUid" ? this.Row["LastModifiedByUid"] == DBNull.Value : 
                        propName == "LastModifiedDate" ? this.Row["LastModifiedDate"] == DBNull.Value : 
                        propName == "UserDefined" ? this.Row["UserDefined"] == DBNull.Value : 
                        false);
                });
			}

		/// <summary>
		/// Gets a status value indicating whether or not all required attributes are set, client side.
		/// </summary>
		/// <value>True, if all required attributes are set.</value>		
		public override bool IsComplete
			{
			get
				{
				// Unlike ListLabSourceBase, this omits LastModifiedDate even though that column is
				// required. New rows are still complete because the constructor fills the date.
				return(this.Row["LanguageUid"] != DBNull.Value &&
					   this.Row["Name"] != DBNull.Value &&
					   this.Row["Inactive"] != DBNull.Value &&
					   this.Row["UserDefined"] != DBNull.Value);
				}
			}

		/// <summary>
		/// Gets a entity attribute value.
		/// </summary>
		/// <param name="propName">The unqualified attribute name to retrieve.</param>
		/// <returns>A reference to the attribute.</returns>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		/// <exception cref="Neo.Core.PropertyNotFoundException">The property name specified does not correspond to the ListLanguage entity.</exception>
		public override object GetProperty(string propName)
			{
			switch(propName)
				{
				case "LanguageUid":
					{
					// The Guid properties are returned with no DBNull check.
					return this.LanguageUid;
					} 

				case "ExternalID":
					{
					return (this.Row["ExternalID"] == System.DBNull.Value ? null : (object) this.ExternalID);
					} 

				case "Name":
					{
					return (this.Row["Name"] == System.DBNull.Value ? null : (object) this.Name);
					} 

				case "Code":
					{
					return (this.Row["Code"] == System.DBNull.Value ? null : (object) this.Code);
					} 

				case "Inactive":
					{
					return (this.Row["Inactive"] == System.DBNull.Value ? null : (object) this.Inactive);
					} 

				case "Notes":
					{
					return (this.Row["Notes"] == System.DBNull.Value ? null : (object) this.Notes);
					} 

				case "LastModifiedByUid":
					{
					return this.LastModifiedByUid;
					} 

				case "LastModifiedDate":
					{
					return (this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) this.LastModifiedDate);
					} 

				case "UserDefined":
					{
					return (this.Row["UserDefined"] == System.DBNull.Value ? null : (object) this.UserDefined);
					} 

				default:
					{
					return base.GetProperty(propName);
					}
				}
			}

		/// <summary>
		/// Sets a entity attribute value.
		/// </summary>
		/// <param name="propName">The unqualified attribute name to set.</param>
		/// <param name="value">A reference to the value to set.</param>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		/// <exception cref="Neo.Core.PropertyNotFoundException">The property name specified does not correspond to the ListLanguage entity.</exception>
		public override void SetProperty(string propName, object value)
			{
			switch(propName)
				{
				case "LanguageUid":
					{
					// A null becomes Guid.Empty, so the key is never cleared to DBNull through
					// this method.
					this.LanguageUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value,  typeof(System.Guid));
					break;
					} 

				case "ExternalID":
					{
					if(value == null)
						{
						// A null clears the column directly under the lock, without going through
						// the setter.
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["ExternalID"] = System.DBNull.Value; });
						break;
						}

					this.ExternalID = (string) Convert.ChangeType(value,  typeof(string));
					break;
					} 

				case "Name":
					{
					if(value == null)
						{
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["Name"] = System.DBNull.Value; });
						break;
						}

					this.Name = (string) Convert.ChangeType(value,  typeof(string));
					break;
					} 

				case "Code":
					{
					if(value == null)
						{
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["Code"] = System.DBNull.Value; });
						break;
						}

					this.Code = (string) Convert.ChangeType(value,  typeof(string));
					break;
					} 

				case "Inactive":
					{
					if(value == null)
						{
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["Inactive"] = System.DBNull.Value; });
						break;
						}

					this.Inactive = (bool) Convert.ChangeType(value,  typeof(bool));
					break;
					} 

				case "Notes":
					{
					if(value == null)
						{
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["Notes"] = System.DBNull.Value; });
						break;
						}

					this.Notes = (string) Convert.ChangeType(value,  typeof(string));
					break;
					} 

				case "LastModifiedByUid":
					{
					this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value,  typeof(System.Guid));
					break;
					} 

				case "LastModifiedDate":
					{
					if(value == null)
						{
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["LastModifiedDate"] = System.DBNull.Value; });
						break;
						}

					this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value,  typeof(System.DateTime));
					break;
					} 

				case "UserDefined":
					{
					if(value == null)
						{
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["UserDefined"] = System.DBNull.Value; });
						break;
						}

					this.UserDefined = (short) Convert.ChangeType(value,  typeof(short));
					break;
					} 

				default:
					{
					// Names that are not listed are left to the base class.
					base.SetProperty(propName, value);
					break;
					}
				}
			}
		}
	}

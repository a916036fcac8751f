/*
 * Wraps one DataRow of the ListConditionalOperator table as a typed entity, with each property
 * reading and writing its column through GetRowValue and SetRowValue. LastModifiedDate is stored
 * in UTC and returned in local time, while DateTime.MinValue passes through unchanged in both
 * directions. GetProperty and SetProperty give access by column name: DBNull reads come back as
 * null, and a null write stores DBNull under the context's write lock for this table.
 * IsDBNullValue runs its check under the matching read lock, and IsComplete tests the six columns
 * that must hold values; names not listed are passed on to the base class.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region ListConditionalOperator
	/// <summary>
	/// Embodies a row of ListConditionalOperator table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
#pragma warning disable SA1649 // File name should match first type name
    public class ListConditionalOperatorBase : EntityObject<ListConditionalOperator>
#pragma warning restore SA1649 // File name should match first type name
	{
		#region Constructors

		/// <summary>
		/// Construct a 'ListConditionalOperator' object from a data row.
		/// </summary>
        public ListConditionalOperatorBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool fieldIsUsed = this.IsCreated;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Manage 'ConditionalOperatorUid' property.
		/// </summary>
		public virtual System.Guid ConditionalOperatorUid { 
            get { 
                // The key column is read with flag false but written with true; every other column
                // uses the same flag in its getter and setter.
                return GetRowValue<System.Guid>("ConditionalOperatorUid", false); 
            }
			set { 
					SetRowValue<System.Guid>("ConditionalOperatorUid", value, true);
				 }
		}

		/// <summary>
		/// Manage 'ExternalID' property.
		/// </summary>
		public virtual string ExternalID { 
            get { 
                return (string) GetRowValue<string>("ExternalID", false); 
            }
			set { 
					SetRowValue<string>("ExternalID", value, false);
				 }
		}

		/// <summary>
		/// Manage 'Inactive' property.
		/// </summary>
		public virtual bool Inactive { 
            get { 
                return GetRowValue<bool>("Inactive", true); 
            }
			set { 
					SetRowValue<bool>("Inactive", value, true);
				 }
		}

		/// <summary>
		/// Manage 'Name' property.
		/// </summary>
		public virtual string Name { 
            get { 
                return (string) GetRowValue<string>("Name", true); 
            }
			set { 
					SetRowValue<string>("Name", value, true);
				 }
		}

		/// <summary>
		/// Manage 'ConditionalOperator' property.
		/// </summary>
		public virtual string ConditionalOperator { 
            get { 
                return (string) GetRowValue<string>("ConditionalOperator", true); 
            }
			set { 
					SetRowValue<string>("ConditionalOperator", value, true);
				 }
		}

		/// <summary>
		/// Manage 'ANSICode' property.
		/// </summary>
		public virtual string ANSICode { 
            get { 
                return (string) GetRowValue<string>("ANSICode", false); 
            }
			set { 
					SetRowValue<string>("ANSICode", value, false);
				 }
		}

		/// <summary>
		/// Manage 'Notes' property.
		/// </summary>
		public virtual string Notes { 
            get { 
                return (string) GetRowValue<string>("Notes", false); 
            }
			set { 
					SetRowValue<string>("Notes", value, false);
				 }
		}

		/// <summary>
		/// Manage 'DisplayOrder' property.
		/// </summary>
		public virtual int DisplayOrder { 
            get { 
                return GetRowValue<int>("DisplayOrder", true); 
            }
			set { 
					SetRowValue<int>("DisplayOrder", value, true);
				 }
		}

		/// <summary>
		/// Manage 'UserDefined' property.
		/// </summary>
		public virtual short UserDefined { 
            get { 
                return GetRowValue<short>("UserDefined", true); 
            }
			set { 
					SetRowValue<short>("UserDefined", value, true);
				 }
		}

		/// <summary>
		/// Manage 'LastModifiedByUid' property.
		/// </summary>
		public virtual System.Guid LastModifiedByUid { 
            get { 
                return GetRowValue<System.Guid>("LastModifiedByUid", false); 
            }
			set { 
					SetRowValue<System.Guid>("LastModifiedByUid", value, false);
				 }
		}

		/// <summary>
		/// Manage 'LastModifiedDate' property.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
            get { 
                // A stored value of 12:00 UTC comes back as 14:00 on a machine at UTC+2.
                DateTime d = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);

                // MinValue is returned as-is so an unset date still equals DateTime.MinValue after
                // the round trip instead of being shifted by the local offset.
                return (d == DateTime.MinValue) ? d : d.ToLocalTime(); 
            }
			set {
                    // A value of DateTimeKind.Unspecified is treated as local by ToUniversalTime,
                    // so 14:00 set at UTC+2 is stored as 12:00. A Utc value is stored unchanged,
                    // and MinValue is kept as the unset marker.
                    DateTime d = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    
					SetRowValue<DateTime>("LastModifiedDate", (d == DateTime.MinValue) ? d : d.ToUniversalTime(), true);
				 }
		}

		#endregion

		#region Methods

        /// <summary>
        /// Determnies wether a specific property's value is DBNull or not
        /// </summary>
        /// <param name="propName">Name of the property to check</param>
        public override bool IsDBNullValue(string propName)
        {
            // Unknown property names return false rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
            () =>
            {
                switch (propName)
                {
                    case "ConditionalOperatorUid": return Row["ConditionalOperatorUid"] == System.DBNull.Value; 
                    case "ExternalID": return Row["ExternalID"] == System.DBNull.Value; 
                    case "Inactive": return Row["Inactive"] == System.DBNull.Value; 
                    case "Name": return Row["Name"] == System.DBNull.Value; 
                    case "ConditionalOperator": return Row["ConditionalOperator"] == System.DBNull.Value; 
                    case "ANSICode": return Row["ANSICode"] == System.DBNull.Value; 
                    case "Notes": return Row["Notes"] == System.DBNull.Value; 
                    case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value; 
                    case "UserDefined": return Row["UserDefined"] == System.DBNull.Value; 
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value; 
                    case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value; 
                    default: return false;
                }
            }
            );
        }

	    /// <summary>
	    /// Tests to determine if an object that already physically exists
	    /// is complete.
	    /// </summary>    
	    public override bool IsComplete
	    {
            get
            {
                // ExternalID, ANSICode, Notes, LastModifiedByUid and LastModifiedDate may be
                // DBNull and the object still counts as complete.
                return Row["ConditionalOperatorUid"] != System.DBNull.Value
                    && Row["Inactive"] != System.DBNull.Value
                    && Row["Name"] != System.DBNull.Value
                    && Row["ConditionalOperator"] != System.DBNull.Value
                    && Row["DisplayOrder"] != System.DBNull.Value
                    && Row["UserDefined"] != System.DBNull.Value
                    ;
            }
	    }

        /// <summary>
        /// Retrieves value of property by property name
        /// </summary>
        /// <param name="propName">Name of property to retrieve the value of</param>       
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The two Guid columns are returned through their typed getters without the DBNull
                // test used by the other cases.
                case "ConditionalOperatorUid": return ConditionalOperatorUid;
                case "ExternalID": return (Row["ExternalID"] == DBNull.Value) ? null : ExternalID;
                // The (Object) cast boxes the value type so the conditional can also yield null.
                case "Inactive": return (Row["Inactive"] == DBNull.Value) ? null : (Object) Inactive;
                case "Name": return (Row["Name"] == DBNull.Value) ? null : Name;
                case "ConditionalOperator": return (Row["ConditionalOperator"] == DBNull.Value) ? null : ConditionalOperator;
                case "ANSICode": return (Row["ANSICode"] == DBNull.Value) ? null : ANSICode;
                case "Notes": return (Row["Notes"] == DBNull.Value) ? null : Notes;
                case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value) ? null : (Object) DisplayOrder;
                case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : (Object) UserDefined;
                case "LastModifiedByUid": return LastModifiedByUid;
                // Goes through the LastModifiedDate property, so the value is returned in local
                // time.
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (Object) LastModifiedDate;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets property value based on property name.
        /// </summary>
        /// <param name="propName">Name of property to set the value of</param>
        /// <param name="value">Value of property</param>        
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null value becomes Guid.Empty, so SetProperty never writes DBNull into the
                // Guid columns. Convert.ChangeType returns a Guid argument unchanged, but a string
                // or other non-Guid value throws InvalidCastException.
                case "ConditionalOperatorUid": ConditionalOperatorUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
                // A null value writes DBNull straight into the row under the write lock, bypassing
                // the typed setter. Any other value is converted first, so an int 5 is stored as
                // "5".
                case "ExternalID": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["ExternalID"] = DBNull.Value); else ExternalID = (string)Convert.ChangeType(value, typeof(string)); break;
                case "Inactive": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
                case "Name": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Name"] = DBNull.Value); else Name = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ConditionalOperator": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["ConditionalOperator"] = DBNull.Value); else ConditionalOperator = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ANSICode": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["ANSICode"] = DBNull.Value); else ANSICode = (string)Convert.ChangeType(value, typeof(string)); break;
                case "Notes": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Notes"] = DBNull.Value); else Notes = (string)Convert.ChangeType(value, typeof(string)); break;
                // A string "7" converts to 7; a non-numeric string throws FormatException before
                // the row is touched.
                case "DisplayOrder": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); else DisplayOrder = (int)Convert.ChangeType(value, typeof(int)); break;
                // Convert.ChangeType throws OverflowException for values outside the short range,
                // such as 40000.
                case "UserDefined": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (short)Convert.ChangeType(value, typeof(short)); break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
                // A non-null value goes through the property setter, so it is converted to UTC
                // before being stored.
                case "LastModifiedDate": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                // Names not handled here are passed to the base class.
                default: base.SetProperty(propName, value); break;
            }
        }

		#endregion

	}
	#endregion
}

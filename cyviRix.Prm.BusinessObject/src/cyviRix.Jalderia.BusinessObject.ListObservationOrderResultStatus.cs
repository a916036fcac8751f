/*
 * Wraps one DataRow of the ListObservationOrderResultStatus table as a typed entity. Each property
 * reads or writes its own column through GetRowValue and SetRowValue. Two relation objects link
 * the row to ObservationOrder and ObservationOrderResultStatusHistory rows. The constructor fills
 * defaults only for newly created rows, under the context's write lock for this table, and then
 * wires up the relations. GetProperty, SetProperty and IsDBNullValue give access to the same nine
 * columns by name. LastModifiedDate is held in UTC in the row and handed out in local time.
 */
using System;
using System.Data; 
		
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for _ListObservationOrderResultStatus.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListObservationOrderResultStatusBase : Neo.Framework.EntityObject<ListObservationOrderResultStatus>
	{
		/// <summary>
		/// Relation to ObservationOrder rows, built once in the constructor and exposed read-only
		/// by the ObservationOrderObservationOrderResultStatus property.
		/// </summary>
		private readonly ObservationOrderRelation _ObservationOrderObservationOrderResultStatus;
		/// <summary>
		/// Relation to ObservationOrderResultStatusHistory rows, built once in the constructor and
		/// exposed read-only by the matching property.
		/// </summary>
		private readonly ObservationOrderResultStatusHistoryRelation _ObservationOrderResultStatusHistoryObservationOrderResultStatus;

		#region protected mehtods

		/// <summary>
		/// This constructor will be called to create a ListObservationOrderResultStatus object for the given DataRow.
		/// </summary>

		public ListObservationOrderResultStatusBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext):base(aRow,aContext)
		{

			// Defaults are written only when the framework marks the object as newly created; rows
			// loaded from storage keep their values. Each default is applied only where the column
			// is still DBNull, so a value placed in the row before construction is not
			// overwritten.
			if (IsCreated)
			{
				// All four default writes happen inside one write lock taken for this table's
				// name.
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,delegate{
					if(Row["ObservationOrderResultStatusUid"] == System.DBNull.Value) 
					{					
						// A fresh Guid becomes the primary key; the map also names
						// NewGuidPkInitializer as the key initializer.
						Row["ObservationOrderResultStatusUid"] = System.Guid.NewGuid();
					}

					if(Row["Inactive"] == System.DBNull.Value) 
					{					
						Row["Inactive"] = false;
					}

					if(Row["UserDefined"] == System.DBNull.Value) 
					{					
						// A new row is user-defined by default, stored as 1 in a short column.
						Row["UserDefined"] = 1;
					}

					if(Row["LastModifiedDate"] == System.DBNull.Value) 
					{					
						// Stored as UTC; the LastModifiedDate getter converts it to local time
						// when read.
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}

				});
			}

			//For Relationship
			this._ObservationOrderObservationOrderResultStatus = new ObservationOrderRelation(
				this
				, 	"ObservationOrderObservationOrderResultStatus"
			,System.Data.Rule.None,System.Data.Rule.None);
			// The relation name must match a key in the map's GetRelationInfos, because
			// GetRelationInfo looks it up by that same string.
			this.AddRelation<ObservationOrder>("ObservationOrderObservationOrderResultStatus", this.EntityMap.GetRelationInfo("ObservationOrderObservationOrderResultStatus"), this._ObservationOrderObservationOrderResultStatus);

			this._ObservationOrderResultStatusHistoryObservationOrderResultStatus = new ObservationOrderResultStatusHistoryRelation(
				this
				, 	"ObservationOrderResultStatusHistoryObservationOrderResultStatus"
			,System.Data.Rule.None,System.Data.Rule.None);
			this.AddRelation<ObservationOrderResultStatusHistory>("ObservationOrderResultStatusHistoryObservationOrderResultStatus", this.EntityMap.GetRelationInfo("ObservationOrderResultStatusHistoryObservationOrderResultStatus"), this._ObservationOrderResultStatusHistoryObservationOrderResultStatus);
		}

		#endregion

		#region public property

		public virtual System.Guid ObservationOrderResultStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("ObservationOrderResultStatusUid",false);
			}
			set
			{
				SetRowValue<System.Guid>("ObservationOrderResultStatusUid",value,true);
			}
		}
		
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID",false);
			}
			set
			{
				SetRowValue<string>("ExternalID",value,false);
			}
		}
	
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name",true);
			}
			set
			{
				SetRowValue<string>("Name",value,true);
			}
		}
		
		public virtual short ResultStatusID
		{
			get
			{
				return GetRowValue<short>("ResultStatusID",true);
			}
			set
			{
				SetRowValue<short>("ResultStatusID",value,true);
			}
		}
	
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes",false);
			}
			set
			{
				SetRowValue<string>("Notes",value,false);
			}
		}
		
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive",true);
			}
			set
			{
				SetRowValue<bool>("Inactive",value,true);
			}
		}
		
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined",true);
			}
			set
			{
				SetRowValue<short>("UserDefined",value,true);
			}
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The row holds UTC, so a stored 12:00 UTC reads back as 14:00 in a UTC+2 zone.
				// DateTime.MinValue is passed through unconverted.
				DateTime value = GetRowValue<System.DateTime>("LastModifiedDate",true);

								if(value != DateTime.MinValue)
					return value.ToLocalTime();
				else
					return value;
			}
			set
			{

								// Converting a DateTime to DateTime with ChangeType gives back the
								// same value.
								DateTime convertedValue = (DateTime) Convert.ChangeType(value,typeof(DateTime));
				// Values other than MinValue are stored as UTC. ToUniversalTime treats a Local or
				// Unspecified Kind as local time and leaves a Utc Kind as is, so 14:00 local in
				// UTC+2 is stored as 12:00.
				SetRowValue<System.DateTime>("LastModifiedDate",(convertedValue == DateTime.MinValue)? convertedValue: convertedValue.ToUniversalTime(),true);
			}
		}
	
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid",value,false);
			}
		}
		
		#endregion
		
		#region public property relation

		public ObservationOrderRelation  ObservationOrderObservationOrderResultStatus 
		{  
			get 
			{
				return this._ObservationOrderObservationOrderResultStatus;
			}
		}

		public ObservationOrderResultStatusHistoryRelation  ObservationOrderResultStatusHistoryObservationOrderResultStatus 
		{  
			get 
			{
				return this._ObservationOrderResultStatusHistoryObservationOrderResultStatus;
			}
		}

		#endregion
		#region Foreach Property/Relationship

		/// <summary>
		/// Checks the raw row under the table's read lock, so it reports DBNull even where a typed
		/// getter would hide it. A name outside the nine columns gives false rather than an error.
		/// </summary>
		public override bool IsDBNullValue(String propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName,delegate{
									switch(propName)
				{				
					case "ObservationOrderResultStatusUid": 
						return Row["ObservationOrderResultStatusUid"] == DBNull.Value;

					case "ExternalID": 
						return Row["ExternalID"] == DBNull.Value;

					case "Name": 
						return Row["Name"] == DBNull.Value;

					case "ResultStatusID": 
						return Row["ResultStatusID"] == DBNull.Value;

					case "Notes": 
						return Row["Notes"] == DBNull.Value;

					case "Inactive": 
						return Row["Inactive"] == DBNull.Value;

					case "UserDefined": 
						return Row["UserDefined"] == DBNull.Value;

					case "LastModifiedDate": 
						return Row["LastModifiedDate"] == DBNull.Value;

					case "LastModifiedByUid": 
						return Row["LastModifiedByUid"] == DBNull.Value;

				default:
				break;
				}
				return false;
			});
		}
						
		public override bool IsComplete 
		{ 
			get
			{
								// The row counts as complete only when the key, Name,
								// ResultStatusID, Inactive and UserDefined are all non-null; the
								// other four columns are not tested.
								return 			Row["ObservationOrderResultStatusUid"] != DBNull.Value &&
						Row["Name"] != DBNull.Value &&
						Row["ResultStatusID"] != DBNull.Value &&
						Row["Inactive"] != DBNull.Value &&
						Row["UserDefined"] != DBNull.Value;
						
			}
		}
		
		/// <summary>
		/// Returns boxed values by property name. Columns that can hold DBNull are checked on the
		/// row first and returned as null, so callers never see what a typed getter would make of
		/// DBNull. The two Guid columns skip that check and go straight to their getters. Unknown
		/// names go to the base class.
		/// </summary>
		public override object GetProperty(String propName)
		{
			switch(propName)
			{

				case "ObservationOrderResultStatusUid": 

					return this.ObservationOrderResultStatusUid;
					 
				case "ExternalID": 

					if (this.Row["ExternalID"] == DBNull.Value) 
					{ 
						return null;
					}	
					else
					{
						return this.ExternalID;		

					} 
				case "Name": 

					if (this.Row["Name"] == DBNull.Value) 
					{ 
						return null;
					}	
					else
					{
						return this.Name;		

					} 
				case "ResultStatusID": 

					if (this.Row["ResultStatusID"] == DBNull.Value) 
					{ 
						return null;
					}	
					else
					{
						return this.ResultStatusID;		

					} 
				case "Notes": 

					if (this.Row["Notes"] == DBNull.Value) 
					{ 
						return null;
					}	
					else
					{
						return this.Notes;		

					} 
				case "Inactive": 

					if (this.Row["Inactive"] == DBNull.Value) 
					{ 
						return null;
					}	
					else
					{
						return this.Inactive;		

					} 
				case "UserDefined": 

					if (this.Row["UserDefined"] == DBNull.Value) 
					{ 
						return null;
					}	
					else
					{
						return this.UserDefined;		

					} 
				case "LastModifiedDate": 

					if (this.Row["LastModifiedDate"] == DBNull.Value) 
					{ 
						return null;
					}	
					else
					{
						// Goes through the getter, so the value comes back in local time.
						return this.LastModifiedDate;		

					} 
				case "LastModifiedByUid": 

					return this.LastModifiedByUid;
						
				default:
				return base.GetProperty(propName);
				
			}
		}

		/// <summary>
		/// Sets a property by name from an untyped value, converting it to the column's type with
		/// Convert.ChangeType. For example, the string "3" for ResultStatusID becomes short 3,
		/// while 70000 throws OverflowException because it does not fit in a short.
		/// </summary>
		public override void SetProperty(String propName, object value)
		{
			switch(propName)
			{

				case "ObservationOrderResultStatusUid": 
	 					// Null becomes Guid.Empty rather than DBNull, so this path never clears
	 					// the key column.
	 					this.ObservationOrderResultStatusUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));

					return;
 

				case "ExternalID": 
					
					if (value == null)
					{
						// Null clears the column by writing DBNull straight into the row under the
						// write lock, bypassing the typed setter.
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,delegate{ return Row["ExternalID"] = System.DBNull.Value; });						
					}
					else
					{
	 					this.ExternalID = (System.String) System.Convert.ChangeType(value, typeof(System.String));
	 				}

					return;
 

				case "Name": 
					
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,delegate{ return Row["Name"] = System.DBNull.Value; });						
					}
					else
					{
	 					this.Name = (System.String) System.Convert.ChangeType(value, typeof(System.String));
	 				}

					return;
 

				case "ResultStatusID": 
					
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,delegate{ return Row["ResultStatusID"] = System.DBNull.Value; });						
					}
					else
					{
	 					this.ResultStatusID = (short) System.Convert.ChangeType(value, typeof(short));
	 				}

					return;
 

				case "Notes": 
					
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,delegate{ return Row["Notes"] = System.DBNull.Value; });						
					}
					else
					{
	 					this.Notes = (System.String) System.Convert.ChangeType(value, typeof(System.String));
	 				}

					return;
 

				case "Inactive": 
					
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,delegate{ return Row["Inactive"] = System.DBNull.Value; });						
					}
					else
					{
	 					this.Inactive = (bool) System.Convert.ChangeType(value, typeof(bool));
	 				}

					return;
 

				case "UserDefined": 
					
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,delegate{ return Row["UserDefined"] = System.DBNull.Value; });						
					}
					else
					{
	 					this.UserDefined = (short) System.Convert.ChangeType(value, typeof(short));
	 				}

					return;
 

				case "LastModifiedDate": 
					
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,delegate{ return Row["LastModifiedDate"] = System.DBNull.Value; });						
					}
					else
					{
	 					// The setter converts the value to UTC before storing it.
	 					this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));	
	 				}

					return;
 

				case "LastModifiedByUid": 
	 					// As with the key, null is stored as Guid.Empty, not DBNull.
	 					this.LastModifiedByUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));

					return;
					


				default: 
				// Any name not handled above is passed on to the base class.
				base.SetProperty(propName,value); 
				return;
				
			}
		}
		

		#endregion
	}
}

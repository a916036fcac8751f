namespace cyviRix.Prm.BusinessObject
{	
	using System;
	using System.Data;
	using System.Data.SqlClient;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;

	/// <summary>
	/// Generated class IcRelTransactedBase
	/// 
	/// This class should only be derived from and never referenced directly
	/// </summary>
	/// 
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IcRelTransactedBase : EntityObject<IcRelTransacted>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aRow">DataRow to wrap</param>
		/// <param name="aContext">ObjectContext used to retrieve Data</param>
		public IcRelTransactedBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only newly created objects get a key. Rows loaded from the database keep their
			// stored Uid. The write lock keeps the null check and the assignment together against
			// other threads using the same table.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["IcRelTransactedUid"] == DBNull.Value)
                        Row["IcRelTransactedUid"] = Guid.NewGuid();
                });
			}

			// Registers the relation from the map, so the IcTransacted property can resolve its
			// parent through GetRelatedObject.
			AddRelation("IcTransacted", EntityMap.GetRelationInfo("IcTransacted"));
		}
		

		/// <summary>
		/// Required - guid
		/// </summary>
		public virtual System.Guid IcRelTransactedUid 
		{
			get
			{
				return GetRowValue<System.Guid>("IcRelTransactedUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("IcRelTransactedUid", value, true);
			}
		}
		
		/// <summary>
		/// Required - guid
		/// </summary>
		public virtual System.Guid IcTransactedUid 
		{
			get
			{
				return GetRowValue<System.Guid>("IcTransactedUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("IcTransactedUid", value, true);
			}
		}
		
		/// <summary>
		/// Required - guid
		/// </summary>
		public virtual System.Guid ForeignObjectUid 
		{
			get
			{
				return GetRowValue<System.Guid>("ForeignObjectUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ForeignObjectUid", value, true);
			}
		}
		
		/// <summary>
		/// Required - string
		/// </summary>
		public virtual String ForeignObjectName 
		{
			get
			{
				// Passing true allows a database null here. The Guid getters pass false.
				return GetRowValue<String>("ForeignObjectName", true);
			}
			set
			{
				SetRowValue<System.String>("ForeignObjectName", value, true);
			}
		}
		
		

		/// <summary>
		/// Get the related IcTransacted's IcTransactedUid as IcTransacted.
		/// </summary>
		/// <value>IcTransacted mapped to the IcTransactedUid column</value>		
		public virtual IcTransacted IcTransacted
		{
			get 
			{
				// Only the raw column read happens under the read lock. The related-object lookup
				// runs after the lock is released.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["IcTransactedUid"];
                });
                // A null foreign key gives a null parent instead of a lookup.
                if (val != DBNull.Value)
					return (IcTransacted)GetRelatedObject("IcTransacted", val);
				else
					return null;
				
			}
			set 
			{
				SetRelatedObject(value, "IcTransactedUid", "IcTransactedUid");
			}
		}
		
		/// <summary>
		/// Get the related IcTransacted's PreferredUid as IcTransacted.
		/// </summary>
		/// <value>IcTransacted mapped to the IcTransactedUid column</value>		
		public virtual IcTransacted IcTransactedPreferred
		{
			get 
			{
				// Unlike IcTransacted, the lookup runs inside the read lock and prefers the
				// updated copy in the context over the loaded one.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row["IcTransactedUid"];
                    if (val != DBNull.Value)
                        return Context.GetObjectFromTable<IcTransacted>(val, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
			}
			set 
			{
				// Both setters write the same column, so assigning either property changes both.
				SetRelatedObject(value, "IcTransactedUid", "IcTransactedUid");
			}
		}
		


		// This method returns true if the object property associated with the propName 
		// is assigned a NULL value in the database.
		/// <summary>
		/// This method comes from EntityObject.IsDBNullValue
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names report false, not null.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {	
					
                    case "IcRelTransactedUid":
                    return (Row["IcRelTransactedUid"] == DBNull.Value);
					
                    case "IcTransactedUid":
                    return (Row["IcTransactedUid"] == DBNull.Value);
					
                    case "ForeignObjectUid":
                    return (Row["ForeignObjectUid"] == DBNull.Value);
					
                    case "ForeignObjectName":
                    return (Row["ForeignObjectName"] == DBNull.Value);

                    default:
                    return false;
                }
            });
		}
		
		/// <summary>
		/// This method comes from IEntityBase.IsComplete
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				// All four columns are required, so any null makes the object incomplete. Unlike
				// IsDBNullValue, this reads Row without taking the lock.
				return (
						Row["IcRelTransactedUid"] != DBNull.Value
 && 						Row["IcTransactedUid"] != DBNull.Value
 && 						Row["ForeignObjectUid"] != DBNull.Value
 && 						Row["ForeignObjectName"] != DBNull.Value
						);
			}
		}
	
		
		/// <summary>
		/// Method to get a specific property indirectly
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>value of the property</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "IcRelTransactedUid":
					return IcRelTransactedUid;
				case "IcTransactedUid":
					return IcTransactedUid;
				case "ForeignObjectUid":
					return ForeignObjectUid;
				case "ForeignObjectName":
					// A null name is returned as null before the typed getter is called.
					if (Row["ForeignObjectName"] == DBNull.Value)
					{
            					return null;        
					}
					return ForeignObjectName;
				case "IcTransacted":
					return IcTransacted;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Method to set a specific property indirectly
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <param name="value">Value of the property</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "IcRelTransactedUid":
					// A null Guid is stored as Guid.Empty rather than a database null, so
					// IsDBNullValue stays false but the key is all zeros.
					if (value == null)
					{
						IcRelTransactedUid = (System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
						break;
					}
					
    					IcRelTransactedUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "IcTransactedUid":
					if (value == null)
					{
						IcTransactedUid = (System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
						break;
					}
					
    					IcTransactedUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "ForeignObjectUid":
					if (value == null)
					{
						ForeignObjectUid = (System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
						break;
					}
					
    					ForeignObjectUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "ForeignObjectName":
					if (value == null)
					{
						// Only the string column can be set back to a database null. It is written
						// under the table's write lock.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            Row["ForeignObjectName"] = DBNull.Value;
                            return true;
                        });
						break;
					}
					
    					// Convert.ChangeType throws for values that have no conversion to string.
    					ForeignObjectName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				default:
					base.SetProperty(propName, value);
					break;
		}
		}
	}
}

/*
 * Wraps one System.Data row of the ListSecurity table as a typed entity, exposing each column as a
 * property that reads and writes the row through GetRowValue and SetRowValue. Direct row access is
 * guarded by the context's read or write lock, keyed by the table name. The constructor fills
 * defaults into a newly created row and registers the SecurityGroup relation, whose
 * SecurityGroupUid foreign key the two SecurityGroup properties resolve on demand. GetProperty,
 * SetProperty and IsDBNullValue dispatch on the property-name constants of ListSecurityMap,
 * translating between .NET null and DBNull for nullable columns. LastModifiedDate is held in UTC
 * in the row and returned in local time.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{    /// <summary>
    /// Auto-generated entity object base class for 'ListSecurity'.
    /// DO NOT MODIFY THIS FILE.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListSecurityBase : EntityObject<ListSecurity>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ListSecurityBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true, so rows loaded from storage keep
            // what they hold, DBNull included. All six checks run inside one write-lock section on
            // the table name.
            if (IsCreated) 
                Context.EntityObjectLock.PerformUsingWriteLock(
                    emap.TableName, 
                    delegate
                    {
                        // Each default is written only over DBNull, so a value the caller already
                        // put in the row, such as a chosen SecurityUid primary key, is kept.
                        if(Row[ListSecurityMap.SecurityUidColumn] == System.DBNull.Value)
                            Row[ListSecurityMap.SecurityUidColumn] = System.Guid.NewGuid();

                        if(Row[ListSecurityMap.InactiveColumn] == System.DBNull.Value)
                            Row[ListSecurityMap.InactiveColumn] = false;

                        if(Row[ListSecurityMap.UserDefinedColumn] == System.DBNull.Value)
                            Row[ListSecurityMap.UserDefinedColumn] = 1;

                        if(Row[ListSecurityMap.ObjectSecurityColumn] == System.DBNull.Value)
                            Row[ListSecurityMap.ObjectSecurityColumn] = false;

                        // ShowItem defaults to true, while Inactive and ObjectSecurity default to
                        // false and UserDefined to 1.
                        if(Row[ListSecurityMap.ShowItemColumn] == System.DBNull.Value)
                            Row[ListSecurityMap.ShowItemColumn] = true;

                        // The default is stored as UtcNow, and the LastModifiedDate getter
                        // converts it to local time on read. After this block a new row still has
                        // DBNull in Name and SecurityGroupUid, so IsComplete stays false until
                        // both are set.
                        if(Row[ListSecurityMap.LastModifiedDateColumn] == System.DBNull.Value)
                            Row[ListSecurityMap.LastModifiedDateColumn] = System.DateTime.UtcNow;
                    }
                    );

            // The SecurityGroup relation is registered for every instance, loaded or created,
            // using the RelationInfo the map builds for that relation name.
            AddRelation(ListSecurityMap.SecurityGroupRelation, EntityMap.GetRelationInfo(ListSecurityMap.SecurityGroupRelation));
        }

        				 /// <summary>
				 /// Gets or sets the SecurityUid.
				 /// </summary>
				 public virtual System.Guid SecurityUid
				 {
					 get { return GetRowValue<System.Guid>(ListSecurityMap.SecurityUidProp, false); }
					 set { SetRowValue<System.Guid>(ListSecurityMap.SecurityUidProp, value); }
				 }

				 /// <summary>
				 /// Gets or sets the ExternalID.
				 /// </summary>
				 public virtual string ExternalID
				 {
					 get { return GetRowValue<string>(ListSecurityMap.ExternalIDProp, false); }
					 set { SetRowValue<string>(ListSecurityMap.ExternalIDProp, value, false); }
				 }

				 /// <summary>
				 /// Gets or sets the Inactive.
				 /// </summary>
				 public virtual bool Inactive
				 {
					 get { return GetRowValue<bool>(ListSecurityMap.InactiveProp, true); }
					 set { SetRowValue<bool>(ListSecurityMap.InactiveProp, value); }
				 }

				 /// <summary>
				 /// Gets or sets the Name.
				 /// </summary>
				 public virtual string Name
				 {
					 get { return GetRowValue<string>(ListSecurityMap.NameProp, true); }
					 set { SetRowValue<string>(ListSecurityMap.NameProp, value); }
				 }
				 
				 /// <summary>
				 /// Gets or sets the Id.
				 /// </summary>
				 public virtual string Id
				 {
					 get { return GetRowValue<string>(ListSecurityMap.IdProp, false); }
					 set { SetRowValue<string>(ListSecurityMap.IdProp, value, false); }
				 }

				 /// <summary>
				 /// Gets or sets the SecurityGroupUid.
				 /// </summary>
				 public virtual System.Guid SecurityGroupUid
				 {
					 get { return GetRowValue<System.Guid>(ListSecurityMap.SecurityGroupUidProp, false); }
					 set { SetRowValue<System.Guid>(ListSecurityMap.SecurityGroupUidProp, value); }
				 }

				 /// <summary>
				 /// Gets or sets the Notes.
				 /// </summary>
				 public virtual string Notes
				 {
					 get { return GetRowValue<string>(ListSecurityMap.NotesProp, false); }
					 set { SetRowValue<string>(ListSecurityMap.NotesProp, value, false); }
				 }

				 /// <summary>
				 /// Gets or sets the UserDefined.
				 /// </summary>
				 public virtual short UserDefined
				 {
					 get { return GetRowValue<short>(ListSecurityMap.UserDefinedProp, true); }
					 set { SetRowValue<short>(ListSecurityMap.UserDefinedProp, value); }
				 }

				 /// <summary>
				 /// Gets or sets the ObjectSecurity.
				 /// </summary>
				 public virtual bool ObjectSecurity
				 {
					 get { return GetRowValue<bool>(ListSecurityMap.ObjectSecurityProp, true); }
					 set { SetRowValue<bool>(ListSecurityMap.ObjectSecurityProp, value); }
				 }

				 /// <summary>
				 /// Gets or sets the ShowItem.
				 /// </summary>
				 public virtual bool ShowItem
				 {
					 get { return GetRowValue<bool>(ListSecurityMap.ShowItemProp, true); }
					 set { SetRowValue<bool>(ListSecurityMap.ShowItemProp, value); }
				 }

				 /// <summary>
				 /// Gets or sets the LastModifiedByUid.
				 /// </summary>
				 public virtual System.Guid LastModifiedByUid
				 {
					 get { return GetRowValue<System.Guid>(ListSecurityMap.LastModifiedByUidProp, false); }
					 set { SetRowValue<System.Guid>(ListSecurityMap.LastModifiedByUidProp, value, false); }
				 }

				 /// <summary>
				 /// Gets or sets the LastModifiedDate.
				 /// </summary>
				 public virtual System.DateTime LastModifiedDate
				 {
					 get
					 {
						 // The row holds UTC. DateTime.MinValue is returned unchanged instead of
						 // being shifted by the local offset; every other value goes through
						 // ToLocalTime. Example: at UTC+2, a stored 10:00 reads as 12:00.
						 System.DateTime convertedUtc = GetRowValue<System.DateTime>(ListSecurityMap.LastModifiedDateProp, true);
			DateTime convertedValue = ((convertedUtc == System.DateTime.MinValue ? convertedUtc : convertedUtc.ToLocalTime()));
						 return convertedValue;
					 }
					 set
					 {
						 // This mirrors the getter: values other than MinValue pass through
						 // ToUniversalTime before storage, so assigning 12:00 local at UTC+2
						 // stores 10:00. A value whose Kind is already Utc is left as is, and an
						 // Unspecified one is treated as local.
						 System.DateTime convertedValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
			       SetRowValue<System.DateTime>(ListSecurityMap.LastModifiedDateProp, (convertedValue == System.DateTime.MinValue ? convertedValue : convertedValue.ToUniversalTime()));
		    			 }
				 }
			 				
				 /// <summary>
				 /// Gets the associated ListSecurityGroup. Returns null if none exists.
				 /// </summary>
				 public virtual ListSecurityGroup SecurityGroup
				 {
					 get
					 { 
						 // Only the raw foreign-key read happens under the read lock, and
						 // GetRelatedObject is called after it. A DBNull key yields null with no
						 // lookup.
						 object fkRowValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row[ListSecurityMap.SecurityGroupUidColumn]; });
						 return fkRowValue != System.DBNull.Value ? (ListSecurityGroup)GetRelatedObject("ListSecurityGroup", fkRowValue) : null;
					 }
					 set { SetRelatedObject(value, ListSecurityMap.SecurityGroupUidProp, ListSecurityMap.SecurityGroupUidProp); }
				 }

				 				 				 /// <summary>
                 /// Gets the associated ListSecurityGroup. Creates a new object if none exists.
                 /// </summary>
                 public virtual ListSecurityGroup SecurityGroupPreferred
				 {
					 get
					 {
						 // Unlike SecurityGroup, the lookup itself runs inside the read lock and
						 // goes through Context.GetObjectFromTable with LoadRules.Preferred
						 // instead of GetRelatedObject. A DBNull foreign key returns null without
						 // calling the context.
						 ListSecurityGroup relatedObj = Context.EntityObjectLock.PerformUsingReadLock<ListSecurityGroup>(emap.TableName, () => {
                         object fkRowValue = Row[ListSecurityMap.SecurityGroupUidColumn];
                         return fkRowValue != System.DBNull.Value ? Context.GetObjectFromTable<ListSecurityGroup>(fkRowValue, ObjectContext.LoadRules.Preferred) : null;
					 });
					 return relatedObj;
				 }
				 set
				 {
					 SetRelatedObject(value, ListSecurityMap.SecurityGroupUidProp, ListSecurityMap.SecurityGroupUidProp);
				 }
				 }
			 	 
				 /// <summary>
				 /// Determines if the property has a DBNull value.
				 /// </summary>
				 /// <param name="propName">The virtual property name.</param>
				 /// <returns>True if the virtual property has a DBNull value, false otherwise.</returns>
				 public override bool IsDBNullValue(string propName)
				 {
					 // The whole switch runs under one read lock on the table name.
					 return Context.EntityObjectLock.PerformUsingReadLock(
					 emap.TableName, 
					 delegate
					 {
    					 switch (propName)
    					 {
    						 case ListSecurityMap.SecurityUidProp:
    						 return Row[ListSecurityMap.SecurityUidColumn] == System.DBNull.Value;
    						 case ListSecurityMap.ExternalIDProp:
    						 return Row[ListSecurityMap.ExternalIDColumn] == System.DBNull.Value;
    						 case ListSecurityMap.InactiveProp:
    						 return Row[ListSecurityMap.InactiveColumn] == System.DBNull.Value;
    						 case ListSecurityMap.NameProp:
    						 return Row[ListSecurityMap.NameColumn] == System.DBNull.Value;
    						 case ListSecurityMap.IdProp:
    						 return Row[ListSecurityMap.IdColumn] == System.DBNull.Value;
    						 case ListSecurityMap.SecurityGroupUidProp:
    						 return Row[ListSecurityMap.SecurityGroupUidColumn] == System.DBNull.Value;
    						 case ListSecurityMap.NotesProp:
    						 return Row[ListSecurityMap.NotesColumn] == System.DBNull.Value;
    						 case ListSecurityMap.UserDefinedProp:
    						 return Row[ListSecurityMap.UserDefinedColumn] == System.DBNull.Value;
    						 case ListSecurityMap.ObjectSecurityProp:
    						 return Row[ListSecurityMap.ObjectSecurityColumn] == System.DBNull.Value;
    						 case ListSecurityMap.ShowItemProp:
    						 return Row[ListSecurityMap.ShowItemColumn] == System.DBNull.Value;
    						 case ListSecurityMap.LastModifiedByUidProp:
    						 return Row[ListSecurityMap.LastModifiedByUidColumn] == System.DBNull.Value;
    						 case ListSecurityMap.LastModifiedDateProp:
    						 return Row[ListSecurityMap.LastModifiedDateColumn] == System.DBNull.Value;
    						 
				 // Names with no case here, including SecurityGroupProp, return false rather than
				 // falling back to the base implementation.
				 default:
					 return false;
    					 }			
					 }
					 );
				 }
				 

				 /// <summary>
				 /// Determines if all of the required properties have values. 
				 /// Returns false if any are set to DBNull.
				 /// </summary>
				 public override bool IsComplete
				 {
					 get 
					 { 
					 	// Only seven columns are checked: SecurityUid, Inactive, Name,
					 	// SecurityGroupUid, UserDefined, ObjectSecurity and ShowItem. The object
					 	// still counts as complete when ExternalID, Id, Notes, LastModifiedByUid
					 	// or LastModifiedDate is DBNull.
					 	return (Row[ListSecurityMap.SecurityUidColumn] != System.DBNull.Value && Row[ListSecurityMap.InactiveColumn] != System.DBNull.Value && Row[ListSecurityMap.NameColumn] != System.DBNull.Value && Row[ListSecurityMap.SecurityGroupUidColumn] != System.DBNull.Value && Row[ListSecurityMap.UserDefinedColumn] != System.DBNull.Value && Row[ListSecurityMap.ObjectSecurityColumn] != System.DBNull.Value && Row[ListSecurityMap.ShowItemColumn] != System.DBNull.Value      
					 	);
					 }
				 }

		/// <summary>
		/// Get the value of a virtual property for this object
		/// </summary>
		/// <param name="propName">The name of the virtual property</param>
		/// <returns>The virtual property value</returns>
		public override object GetProperty(string propName)
		{
			// Nullable columns are checked for DBNull first and reported as null; otherwise the
			// typed getter supplies the boxed value, so LastModifiedDate comes back in local time.
			switch (propName)
			{
    			// The three Guid properties, SecurityUid, SecurityGroupUid and LastModifiedByUid,
    			// skip the DBNull check and always go through their typed getters.
    			case ListSecurityMap.SecurityUidProp:
    			return  SecurityUid;
    			case ListSecurityMap.ExternalIDProp:
    			return Row[ListSecurityMap.ExternalIDColumn] == System.DBNull.Value ? null : (object)ExternalID;
    			case ListSecurityMap.InactiveProp:
    			return Row[ListSecurityMap.InactiveColumn] == System.DBNull.Value ? null : (object)Inactive;
    			case ListSecurityMap.NameProp:
    			return Row[ListSecurityMap.NameColumn] == System.DBNull.Value ? null : (object)Name;
    			case ListSecurityMap.IdProp:
    			return Row[ListSecurityMap.IdColumn] == System.DBNull.Value ? null : (object)Id;
    			case ListSecurityMap.SecurityGroupUidProp:
    			return  SecurityGroupUid;
    			case ListSecurityMap.NotesProp:
    			return Row[ListSecurityMap.NotesColumn] == System.DBNull.Value ? null : (object)Notes;
    			case ListSecurityMap.UserDefinedProp:
    			return Row[ListSecurityMap.UserDefinedColumn] == System.DBNull.Value ? null : (object)UserDefined;
    			case ListSecurityMap.ObjectSecurityProp:
    			return Row[ListSecurityMap.ObjectSecurityColumn] == System.DBNull.Value ? null : (object)ObjectSecurity;
    			case ListSecurityMap.ShowItemProp:
    			return Row[ListSecurityMap.ShowItemColumn] == System.DBNull.Value ? null : (object)ShowItem;
    			case ListSecurityMap.LastModifiedByUidProp:
    			return  LastModifiedByUid;
    			case ListSecurityMap.LastModifiedDateProp:
    			return Row[ListSecurityMap.LastModifiedDateColumn] == System.DBNull.Value ? null : (object)LastModifiedDate;
    			// SecurityGroupProp is not a column: it returns the related ListSecurityGroup, or
    			// null when the foreign key is DBNull.
    			case ListSecurityMap.SecurityGroupProp:
    				return SecurityGroup;
    			
    			default:
    				// Any name not listed is handed to the base class.
    				return base.GetProperty(propName);
				}
			}


		/// <summary>
		/// Sets the value of a virtual property on this object.
		/// </summary>
		/// <param name="propName">The name of the virtual property.</param>
		/// <param name="value">The value for the virtual property.</param>
		public override void SetProperty(string propName, object value)
		{
			// For every nullable case, null writes DBNull straight into the row under the write
			// lock and bypasses the typed setter. Non-null values are converted with
			// Convert.ChangeType and assigned through the property, so setter logic such as the
			// UTC conversion applies only to them.
			switch(propName)
			{
    			 case ListSecurityMap.SecurityUidProp:
    			    // The Guid properties never receive DBNull here, because null becomes
    			    // Guid.Empty first. Convert.ChangeType accepts a value that is already a Guid,
    			    // but other types, including a string holding a Guid's text, throw
    			    // InvalidCastException.
    			    SecurityUid = (System.Guid)Convert.ChangeType((object)value == null ? (System.Guid)System.Guid.Empty : value, typeof(System.Guid));
    			    break;
    			 case ListSecurityMap.ExternalIDProp:
    			     if (value == null)
    			    {
    			    	Context.EntityObjectLock.PerformUsingWriteLock(
    			    	emap.TableName, 
    			    	delegate
			    	    {
    				          return Row[ListSecurityMap.ExternalIDColumn] = DBNull.Value;
                        }
                    );
    			    }
    			    else
    			    {
    			        ExternalID = (string)Convert.ChangeType(value, typeof(string));
    			    }
    			    break;
    			 case ListSecurityMap.InactiveProp:
    			     if (value == null)
    			    {
    			    	Context.EntityObjectLock.PerformUsingWriteLock(
    			    	emap.TableName, 
    			    	delegate
			    	    {
    				          return Row[ListSecurityMap.InactiveColumn] = DBNull.Value;
                        }
                    );
    			    }
    			    else
    			    {
    			        // Convert.ChangeType accepts the strings "True" or "false" in any case,
    			        // and numbers, where any non-zero value becomes true.
    			        Inactive = (bool)Convert.ChangeType(value, typeof(bool));
    			    }
    			    break;
    			 case ListSecurityMap.NameProp:
    			     if (value == null)
    			    {
    			    	Context.EntityObjectLock.PerformUsingWriteLock(
    			    	emap.TableName, 
    			    	delegate
			    	    {
    				          return Row[ListSecurityMap.NameColumn] = DBNull.Value;
                        }
                    );
    			    }
    			    else
    			    {
    			        Name = (string)Convert.ChangeType(value, typeof(string));
    			    }
    			    break;
    			 case ListSecurityMap.IdProp:
    			     if (value == null)
    			    {
    			    	Context.EntityObjectLock.PerformUsingWriteLock(
    			    	emap.TableName, 
    			    	delegate
			    	    {
    				          return Row[ListSecurityMap.IdColumn] = DBNull.Value;
                        }
                    );
    			    }
    			    else
    			    {
    			        Id = (string)Convert.ChangeType(value, typeof(string));
    			    }
    			    break;
    			 case ListSecurityMap.SecurityGroupUidProp:
    			    SecurityGroupUid = (System.Guid)Convert.ChangeType((object)value == null ? (System.Guid)System.Guid.Empty : value, typeof(System.Guid));
    			    break;
    			 case ListSecurityMap.NotesProp:
    			     if (value == null)
    			    {
    			    	Context.EntityObjectLock.PerformUsingWriteLock(
    			    	emap.TableName, 
    			    	delegate
			    	    {
    				          return Row[ListSecurityMap.NotesColumn] = DBNull.Value;
                        }
                    );
    			    }
    			    else
    			    {
    			        Notes = (string)Convert.ChangeType(value, typeof(string));
    			    }
    			    break;
    			 case ListSecurityMap.UserDefinedProp:
    			     if (value == null)
    			    {
    			    	Context.EntityObjectLock.PerformUsingWriteLock(
    			    	emap.TableName, 
    			    	delegate
			    	    {
    				          return Row[ListSecurityMap.UserDefinedColumn] = DBNull.Value;
                        }
                    );
    			    }
    			    else
    			    {
    			        // The narrowing to short is overflow-checked: an int 5 becomes 5, while
    			        // 40000 throws OverflowException and the row is left unchanged.
    			        UserDefined = (short)Convert.ChangeType(value, typeof(short));
    			    }
    			    break;
    			 case ListSecurityMap.ObjectSecurityProp:
    			     if (value == null)
    			    {
    			    	Context.EntityObjectLock.PerformUsingWriteLock(
    			    	emap.TableName, 
    			    	delegate
			    	    {
    				          return Row[ListSecurityMap.ObjectSecurityColumn] = DBNull.Value;
                        }
                    );
    			    }
    			    else
    			    {
    			        ObjectSecurity = (bool)Convert.ChangeType(value, typeof(bool));
    			    }
    			    break;
    			 case ListSecurityMap.ShowItemProp:
    			     if (value == null)
    			    {
    			    	Context.EntityObjectLock.PerformUsingWriteLock(
    			    	emap.TableName, 
    			    	delegate
			    	    {
    				          return Row[ListSecurityMap.ShowItemColumn] = DBNull.Value;
                        }
                    );
    			    }
    			    else
    			    {
    			        ShowItem = (bool)Convert.ChangeType(value, typeof(bool));
    			    }
    			    break;
    			 case ListSecurityMap.LastModifiedByUidProp:
    			    // The same null-to-Guid.Empty rule as SecurityUid applies, so SetProperty
    			    // cannot clear this column to DBNull.
    			    LastModifiedByUid = (System.Guid)Convert.ChangeType((object)value == null ? (System.Guid)System.Guid.Empty : value, typeof(System.Guid));
    			    break;
    			 case ListSecurityMap.LastModifiedDateProp:
    			     if (value == null)
    			    {
    			    	Context.EntityObjectLock.PerformUsingWriteLock(
    			    	emap.TableName, 
    			    	delegate
			    	    {
    				          return Row[ListSecurityMap.LastModifiedDateColumn] = DBNull.Value;
                        }
                    );
    			    }
    			    else
    			    {
                         // Non-null dates pass through the LastModifiedDate setter and are stored
                         // in UTC, whereas the null branch above writes DBNull with no conversion.
                         LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
    			    }
    			    break;
    			    default:
    				// Names with no case here, including SecurityGroupProp, go to the base
    				// implementation, which decides what to do with them.
    				base.SetProperty(propName, value);
    				break;
			}
		} 
    }
}

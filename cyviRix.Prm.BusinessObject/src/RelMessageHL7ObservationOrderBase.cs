using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Base implementation for object RelMessageHL7ObservationOrder
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public  partial class RelMessageHL7ObservationOrderBase :  EntityObject<RelMessageHL7ObservationOrder>
{
        /// <summary>
        /// Wraps one RelMessageHL7ObservationOrder row; both relations are registered on every
        /// construction, while defaults are filled only for newly created rows.
        /// </summary>
        public RelMessageHL7ObservationOrderBase (DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
        {
			if ( IsCreated )
			{
				// Defaults are written under the table write lock so concurrent readers of the
				// same table never see a half-initialised row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
				// Assign a value to the Pk property if it is a guid and the value is not provided 
				if (Row["RelMessageHL7ObservationOrderUid"] == DBNull.Value)
					Row["RelMessageHL7ObservationOrderUid"] = System.Guid.NewGuid();
				// set the default value 
				if (Row["LastModifiedDate"] == DBNull.Value)
					Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
						}
			// add the relations to this EntityObject


			AddRelation("Message",EntityMap.GetRelationInfo("Message"));
			// The relation names must match the keys built in the map's GetRelationInfos, or the
			// lookup fails.
			AddRelation("ObservationOrder",EntityMap.GetRelationInfo("ObservationOrder"));

        }

        ///
		/// RelMessageHL7ObservationOrderUid Guid:36
		///
		public virtual System.Guid  RelMessageHL7ObservationOrderUid
		{
			// Reads go through GetRowValue; a null row value comes back as the default Guid rather
			// than as a null.
			get { return GetRowValue<System.Guid> ("RelMessageHL7ObservationOrderUid", false); }
			set { SetRowValue<System.Guid>("RelMessageHL7ObservationOrderUid", (object)value, true); ; }
		}

		///
		/// MessageUid Guid:36
		///
		public virtual System.Guid  MessageUid
		{
			get { return GetRowValue<System.Guid> ("MessageUid", false); }
			set { SetRowValue<System.Guid>("MessageUid", (object)value, true); ; }
		}

		///
		/// ObservationOrderUid Guid:36
		///
		public virtual System.Guid  ObservationOrderUid
		{
			get { return GetRowValue<System.Guid> ("ObservationOrderUid", false); }
			set { SetRowValue<System.Guid>("ObservationOrderUid", (object)value, true); ; }
		}

		///
		/// LastModifiedByUid Guid:36
		///
		public virtual System.Guid  LastModifiedByUid
		{
			get { return GetRowValue<System.Guid> ("LastModifiedByUid", false); }
			// Unlike the other Guid setters this passes false, matching the map where
			// LastModifiedByUid is the only column not required.
			set { SetRowValue<System.Guid>("LastModifiedByUid", (object)value, false); ; }
		}

		///
		/// LastModifiedDate DateTime:22
		///
		public virtual System.DateTime  LastModifiedDate
		{
			get 
				{
				// The column holds UTC; DateTime.MinValue is kept unconverted so an unset date
				// does not shift by the local offset.
				System.DateTime dbvalue = GetRowValue<System.DateTime> ("LastModifiedDate", true);
				if (dbvalue == DateTime.MinValue)
					return dbvalue;
				return dbvalue.ToLocalTime();
				}
			set { 
				System.DateTime sysvalue = (System.DateTime)Convert.ChangeType(value, typeof (System.DateTime));
				// Converts back to UTC before storing, so a local 10:00 at UTC+2 is stored as
				// 08:00; MinValue again passes through unchanged.
				SetRowValue<System.DateTime>("LastModifiedDate", (object)( (sysvalue==DateTime.MinValue)?sysvalue:sysvalue.ToUniversalTime()), true); }
		}
		


#region Standard Relation accessors 


        ///
		/// MessageUid Guid:36
		/// Get the target of the Message Relation
		/// </summary>
		public virtual MessageHL7 Message
		{
			get 
				{	
					// Only the key read is locked; the related object is resolved after the lock
					// is released, and a null key yields null instead of a lookup.
					object vMessageUid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate() { return Row["MessageUid"]; } );
					if (vMessageUid != DBNull.Value)
					return (MessageHL7)GetRelatedObject("MessageHL7", vMessageUid);
					return null;
				}
			set 
				{
				SetRelatedObject(value, "MessageUid", "MessageUid");
				}
		}
		
		/// <summary>
		/// Dynamic FK accessor
		/// Get the target of the Message Relation
		/// </summary>
		public virtual MessageHL7 MessagePreferred
		{
			get 
				{
					// Here the whole lookup, including the cache-preferring load, runs inside the
					// read lock.
					return (MessageHL7)Context.EntityObjectLock.PerformUsingReadLock<MessageHL7>(emap.TableName, delegate { 
					object vMessageUid = Row["MessageUid"];
					if (vMessageUid != DBNull.Value)
						return Context.GetObjectFromTable<MessageHL7>(vMessageUid, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
					return null; } );
				}
			set 
				{
				SetRelatedObject( value, "MessageUid", "MessageUid" );
				}
		}
		
		///
		/// ObservationOrderUid Guid:36
		/// Get the target of the ObservationOrder Relation
		/// </summary>
		public virtual ObservationOrder ObservationOrder
		{
			get 
				{	
					object vObservationOrderUid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate() { return Row["ObservationOrderUid"]; } );
					if (vObservationOrderUid != DBNull.Value)
					return (ObservationOrder)GetRelatedObject("ObservationOrder", vObservationOrderUid);
					return null;
				}
			set 
				{
				SetRelatedObject(value, "ObservationOrderUid", "ObservationOrderUid");
				}
		}
		
		/// <summary>
		/// Dynamic FK accessor
		/// Get the target of the ObservationOrder Relation
		/// </summary>
		public virtual ObservationOrder ObservationOrderPreferred
		{
			get 
				{
					return (ObservationOrder)Context.EntityObjectLock.PerformUsingReadLock<ObservationOrder>(emap.TableName, delegate { 
					object vObservationOrderUid = Row["ObservationOrderUid"];
					if (vObservationOrderUid != DBNull.Value)
						return Context.GetObjectFromTable<ObservationOrder>(vObservationOrderUid, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
					return null; } );
				}
			set 
				{
				SetRelatedObject( value, "ObservationOrderUid", "ObservationOrderUid" );
				}
		}
		

#endregion

		/// <summary>
		/// This method will test if the value of the the given property has a database null value.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName)
			{
			// Unknown property names report false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate() { 
			switch (propName)
				{
                case "RelMessageHL7ObservationOrderUid" :  return (Row["RelMessageHL7ObservationOrderUid"] == System.DBNull.Value);
			
                case "MessageUid" :  return (Row["MessageUid"] == System.DBNull.Value);
			
                case "ObservationOrderUid" :  return (Row["ObservationOrderUid"] == System.DBNull.Value);
			
                case "LastModifiedByUid" :  return (Row["LastModifiedByUid"] == System.DBNull.Value);
			
                case "LastModifiedDate" :  return (Row["LastModifiedDate"] == System.DBNull.Value);
			
				default: return false;
				}
			} );
			}
			
		///
		/// Determines if all the required values from this object are set. 
		/// This will take into account dynamic requirements that are related to the current value of a RequiresValueFrom property
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
                // Only the key and both foreign keys are checked; LastModifiedDate is not, since
                // the constructor fills it for new rows.
                return (
                Row["RelMessageHL7ObservationOrderUid"] != System.DBNull.Value &&
                Row["MessageUid"] != System.DBNull.Value &&
                Row["ObservationOrderUid"] != System.DBNull.Value);
			}
		}
		
		
		/// <summary>
		/// This method accepts a property name as a string as the first argument. 
		/// It will return the value of the property if the datatype is not serializable. 
		/// Otherwise it will return the same base object. 
		/// This member provides an alternative method to the indexer property for performance critical situations.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>Returns the object value for the given property.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
				{
                case "RelMessageHL7ObservationOrderUid" :  return RelMessageHL7ObservationOrderUid ; 
				
                case "MessageUid" :  return MessageUid ; 
				
                case "ObservationOrderUid" :  return ObservationOrderUid ; 
				
                case "LastModifiedByUid" :  return LastModifiedByUid ; 
				
                // A null date is returned as null so callers are not handed DateTime.MinValue for
                // an unset value.
                case "LastModifiedDate" :  return Row["LastModifiedDate"]==DBNull.Value?null:(object)LastModifiedDate ; 
				
                case "Message" : return Message;			
							
                case "ObservationOrder" : return ObservationOrder;			
							
								
				// Names other than the columns and the two relations fall through to the base
				// implementation.
				default: return base.GetProperty (propName);
				}
		}
		
		/// <summary>
		/// This method allows you to pass in a generic object. As long as the datatype can be implicitly converted to the correct type this method will succeed. 
		/// This member provides an alternative method to the indexer property for performance critical situations.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="value">The new value for the given property.</param>
		/// <returns></returns>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
				{
                // A null value becomes Guid.Empty, so SetProperty never writes DBNull into a Guid
                // column.
                case "RelMessageHL7ObservationOrderUid" :    RelMessageHL7ObservationOrderUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value,  typeof(System.Guid)) ; 
				break;
				
                case "MessageUid" :    MessageUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value,  typeof(System.Guid)) ; 
				break;
				
                case "ObservationOrderUid" :    ObservationOrderUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value,  typeof(System.Guid)) ; 
				break;
				
                case "LastModifiedByUid" :    LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value,  typeof(System.Guid)) ; 
				break;
				
                case "LastModifiedDate" :
						// Null clears the column directly, bypassing the property setter, which
						// cannot take a null DateTime.
						if (value == null)
						{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["LastModifiedDate"]=DBNull.Value; } );
						return;
						}
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value,  typeof(System.DateTime)); 
				break;
				
				default : base.SetProperty (propName, value);
				break;
				}
		}
		
		
}
}

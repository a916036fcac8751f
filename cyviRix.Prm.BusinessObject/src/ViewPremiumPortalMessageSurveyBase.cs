using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class represents an view row in database, also known as an object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class ViewPremiumPortalMessageSurveyBase : EntityObject<ViewPremiumPortalMessageSurvey>
	{
		/// <summary>
		/// Instantiates new ViewPremiumPortalMessageSurvey object that is bound to the given DataRow, and is associated with given ObjectContext.
		/// </summary>
		public ViewPremiumPortalMessageSurveyBase(DataRow aRow, ObjectContext aContext) : base (aRow,  aContext)
		{
			// The value is read but never used; the constructor's real work is registering the
			// Message relation.
			bool tempIsSet = this.IsCreated;
			// The relation must be registered before the Message and MessagePreferred properties
			// can resolve it.
			AddRelation("Message", base.EntityMap.GetRelationInfo("Message"));
		}

		
		///<summary>
		/// The object's MessageUid property which is part of its Primary key.
		/// </summary>
		public virtual System.Guid MessageUid { get { return this.GetRowValue<System.Guid>("MessageUid", false); }}
	
	
		///<summary>
		/// The object's MessageXml property.
		/// </summary>
		public virtual System.String MessageXml { get { return this.GetRowValue<System.String>("MessageXml", false); }}
	
	
		///<summary>
		/// The object's CompleteHtml property.
		/// </summary>
		public virtual System.String CompleteHtml { get { return this.GetRowValue<System.String>("CompleteHtml", false); }}
	
	
		///<summary>
		/// The object's CompleteRequest property.
		/// </summary>
		public virtual System.Int16 CompleteRequest { get { return this.GetRowValue<System.Int16>("CompleteRequest", false); }}
	
		/// <summary>
		/// Returns null if the value is null.
		/// </summary>
		public virtual System.Nullable<System.Int16> CompleteRequestNull
		{
			get
			{
				// DBNull is checked under the table read lock so the null test and the typed read
				// see the same row state.
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<System.Int16>>(emap.TableName, () =>
				{

					object val = base.Row["CompleteRequest"];
					if (val == DBNull.Value)
						return default(Nullable<System.Int16>);
						
					return CompleteRequest;
				});

			} 
		}
	
		///<summary>
		/// The object's LastModifiedByUid property.
		/// </summary>
		public virtual System.Guid LastModifiedByUid { get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }}
	
	
		///<summary>
		/// The object's LastModifiedDate property.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{ 
				DateTime val = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is passed through unconverted so the "no value" marker survives; any
				// other value is converted to local time.
				if (val != DateTime.MinValue) return val.ToLocalTime();
				return val;
			}
		}
	
		///<summary>
		/// The object's LastReadByPortalDate property.
		/// </summary>
		public virtual System.DateTime LastReadByPortalDate
		{
			get 
			{ 
				DateTime val = this.GetRowValue<System.DateTime>("LastReadByPortalDate", false);
				if (val != DateTime.MinValue) return val.ToLocalTime();
				return val;
			}
		}
	
		/// <summary>
		/// Returns null if the value is null.
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastReadByPortalDateNull
		{
			get
			{
				// A DBNull date becomes null, while LastReadByPortalDate alone would give
				// DateTime.MinValue.
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<System.DateTime>>(emap.TableName, () =>
				{

					object val = base.Row["LastReadByPortalDate"];
					if (val == DBNull.Value)
						return default(Nullable<System.DateTime>);
						
					return LastReadByPortalDate;
				});

			} 
		}
	
		/// <summary>
		/// Many to one relation of ViewPremiumPortalMessageSurvey -> Message
		/// </summary>
		public virtual Message Message
		{
			get 
			{
				// Only the key read is locked; the related object is loaded after the lock is
				// released.
				object rel = Context.EntityObjectLock.PerformUsingReadLock<Object>(emap.TableName, () =>
				  {
					  return base.Row["MessageUid"];
				  });
				if (rel != DBNull.Value)
					return (Message) GetRelatedObject("Message", rel);
				else
					return null;
			}
			
			set
			{
				// Setting the relation writes the related object's MessageUid into this row's
				// MessageUid.
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}	
		
		
		/// <summary>
		/// Escapes lock semantics to our Row, which risks exposing duplicate object semantics [without ObjectContext.LoadOption].
		/// </summary>
		public virtual Message MessagePreferred {
			get { 
				// The whole lookup runs inside the read lock and asks the context for a Message
				// that exists in the database, excluding ones removed from the context.
				return Context.EntityObjectLock.PerformUsingReadLock<Message>(emap.TableName, () =>
				{
					object rel = base.Row["MessageUid"];
					
					if(rel != DBNull.Value)
						return Context.GetObjectFromTable<Message>(rel,
							ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			
			set {
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		
		}
		
		/// <summary>
		/// This method returns true if the designated row value is null in the underlying database.
		/// </summary>
		public override bool IsDBNullValue(String propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
												{
													// Names not listed return false, so an unknown
													// property is never reported as null.
													return
														propName == "MessageUid" ? base.Row["MessageUid"] == DBNull.Value :
														propName == "MessageXml" ? base.Row["MessageXml"] == DBNull.Value :
														propName == "CompleteHtml" ? base.Row["CompleteHtml"] == DBNull.Value :
														propName == "CompleteRequest" ? base.Row["CompleteRequest"] == DBNull.Value :
														propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == DBNull.Value :
														propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == DBNull.Value :
														propName == "LastReadByPortalDate" ? base.Row["LastReadByPortalDate"] == DBNull.Value : false;
												});
		}
		
		/// <summary>
		/// This property returns true if the object does not have any null required values (excluding autogenerated keys).
		/// </summary>
		public override bool IsComplete
		{
			// Only MessageUid is required for completeness; all other columns may be null.
			get{ return base.Row["MessageUid"] != DBNull.Value; }
		}
		
		/// <summary>
		/// Returns a boxed value of the specified property.
		/// </summary>
		public override object GetProperty(String propName)
		{
			switch(propName)
			{
				  case "MessageUid": return this.MessageUid;
				  case "MessageXml": return (base.Row["MessageXml"] == DBNull.Value) ? null : (System.String) MessageXml;
				  case "CompleteHtml": return (base.Row["CompleteHtml"] == DBNull.Value) ? null : (System.String) CompleteHtml;
				  case "CompleteRequest": return (base.Row["CompleteRequest"] == DBNull.Value) ? null : (System.Int16?) CompleteRequest;
				  // MessageUid and LastModifiedByUid are returned without a DBNull check.
				  case "LastModifiedByUid": return this.LastModifiedByUid;
				  case "LastModifiedDate": return (base.Row["LastModifiedDate"] == DBNull.Value) ? null : (System.DateTime?) LastModifiedDate;
				  case "LastReadByPortalDate": return (base.Row["LastReadByPortalDate"] == DBNull.Value) ? null : (System.DateTime?) LastReadByPortalDate;
				  case "Message": return this.Message;
			default: return base.GetProperty(propName); 
			}
		}
	} // end of class
	
	
}  // end of namespace

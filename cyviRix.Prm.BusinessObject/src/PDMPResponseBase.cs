/*
 * Wraps one DataRow of the PDMPResponse table as an entity. Typed properties read and write row
 * columns, and two foreign-key columns resolve to Message and Visit objects. GetProperty,
 * SetProperty and IsDBNullValue expose the same columns by name. Row access that bypasses the
 * GetRowValue and SetRowValue helpers is wrapped in the context's read or write lock, keyed by the
 * table name. Date columns are stored in UTC and returned in local time, and the Null-suffixed
 * date properties add DBNull handling on top of those conversions.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region Using Directives
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows.Forms;
	
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	#endregion
	
	#region PDMPResponseBase
	/// <summary>
	/// This base entity object is generated and should not be modified.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated Code")]
	[ExcludeFromCodeCoverage]
	public class PDMPResponseBase : EntityObject<PDMPResponse>
	{
		#region Constructors and Factory Methods
		// constructor used by ObjectStore to create a preexisting object.
		public PDMPResponseBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			// Only a newly created row gets a key here, and a row loaded from storage keeps its
			// stored PDMPResponseUid. Because the DBNull check runs inside the write lock, a key
			// already present in a new row is not overwritten.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{ 
					if (Row["PDMPResponseUid"] == DBNull.Value) { Row["PDMPResponseUid"] = Guid.NewGuid(); }				
				});
			}
				// Registers both relations by name, taking their definitions from the entity map.
				// These names must match the keys the map builds in GetRelationInfos and the names
				// passed to GetRelatedObject below.
				AddRelation("Message", EntityMap.GetRelationInfo("Message"));				AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));		
		}
		#endregion
		
		#region Persisted Properties
		public virtual Guid PDMPResponseUid
		{
			get { return GetRowValue<Guid>("PDMPResponseUid"); }
			set { SetRowValue<Guid>("PDMPResponseUid", value, true); }
		}
		public virtual Guid VisitUid
		{
			get { return GetRowValue<Guid>("VisitUid"); }
			set { SetRowValue<Guid>("VisitUid", value); }
		}
		public virtual string ReportID
		{
			get { return GetRowValue<string>("ReportID", true); }
			set { SetRowValue<string>("ReportID", value, true); }
		}
		/// <summary>
		/// Stored as UTC and read back as local time. DateTime.MinValue passes through unconverted
		/// in both directions, so that value is never shifted by a time-zone offset. For example,
		/// in a UTC+2 zone, setting 10:00 local stores 08:00, and reading it returns 10:00 again.
		/// </summary>
		public virtual DateTime CreatedDate
		{
			get {
				DateTime value = GetRowValue<DateTime>("CreatedDate");
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("CreatedDate", val == DateTime.MinValue ? val : val.ToUniversalTime());
			}
		}
		/// <summary>
		/// The getter reads the raw cell under the read lock and returns null for DBNull, otherwise
		/// the local-time value from CreatedDate. The setter writes DBNull for null; otherwise it
		/// goes through CreatedDate, so the UTC conversion still applies.
		/// </summary>
		public virtual DateTime? CreatedDateNull
		{
			get {
					object theValue = null;
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>  
	      		  	{
						theValue = Row["CreatedDate"];
						return theValue == DBNull.Value ? (DateTime?) null : 
							CreatedDate;				
					});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  
	      		  	{
					if (value == null) Row["CreatedDate"] = DBNull.Value;
					else { CreatedDate = value.Value; }
				});
			}
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid"); }
			set { SetRowValue<Guid>("LastModifiedByUid", value); }
		}
		/// <summary>
		/// Same UTC storage and local-time reading as CreatedDate, with DateTime.MinValue left
		/// unconverted.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get {
				DateTime value = GetRowValue<DateTime>("LastModifiedDate");
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime());
			}
		}
		/// <summary>
		/// Same null handling as CreatedDateNull, applied to LastModifiedDate.
		/// </summary>
		public virtual DateTime? LastModifiedDateNull
		{
			get {
					object theValue = null;
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>  
	      		  	{
						theValue = Row["LastModifiedDate"];
						return theValue == DBNull.Value ? (DateTime?) null : 
							LastModifiedDate;				
					});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  
	      		  	{
					if (value == null) Row["LastModifiedDate"] = DBNull.Value;
					else { LastModifiedDate = value.Value; }
				});
			}
		}
		public virtual string ServicedBy
		{
			get { return GetRowValue<string>("ServicedBy"); }
			set { SetRowValue<string>("ServicedBy", value); }
		}
		public virtual Guid MessageUid
		{
			get { return GetRowValue<Guid>("MessageUid"); }
			set { SetRowValue<Guid>("MessageUid", value); }
		}
		#endregion

		#region Related Properties

		#region Message
		/// <summary>
		/// Reads the foreign key under the read lock, then resolves the Message outside the lock
		/// through the relation registered in the constructor. A DBNull key yields null with no
		/// lookup. The setter passes the object to SetRelatedObject with MessageUid as the column
		/// on both sides.
		/// </summary>
		public virtual Message Message
		{
			get { 
				object key = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>  
				{
      				return Row["MessageUid"];
				});
      			return key == DBNull.Value ? null : (Message) GetRelatedObject("Message", key); 
      		}
			set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
		}
	  	/// <summary>
	  	/// Unlike Message, this resolves the key inside the read lock and loads straight from the
	  	/// context table with LoadRules.Preferred instead of going through the registered relation.
	  	/// </summary>
	  	public virtual Message MessagePreferred
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Message>(emap.TableName, () =>  
				{
					object key = Row["MessageUid"];

					return key == DBNull.Value ? 
						null :
						Context.GetObjectFromTable<Message>(key, ObjectContext.LoadRules.Preferred);
				});
			}
			set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
		}
		#endregion

		#region Visit
		/// <summary>
		/// Same pattern as Message, keyed on VisitUid.
		/// </summary>
		public virtual Visit Visit
		{
			get { 
				object key = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>  
				{
      				return Row["VisitUid"];
				});
      			return key == DBNull.Value ? null : (Visit) GetRelatedObject("Visit", key); 
      		}
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}
	  	/// <summary>
	  	/// Same pattern as MessagePreferred, keyed on VisitUid.
	  	/// </summary>
	  	public virtual Visit VisitPreferred
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName, () =>  
				{
					object key = Row["VisitUid"];

					return key == DBNull.Value ? 
						null :
						Context.GetObjectFromTable<Visit>(key, ObjectContext.LoadRules.Preferred);
				});
			}
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}
		#endregion

		#endregion
		#region Property Access Methods
		/// <summary>
		/// Checks the raw cell for each of the eight mapped columns. Any other name, including the
		/// relation names, reports false instead of failing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
			{
				bool dbNullValue;
				if      ( propName == "PDMPResponseUid") dbNullValue = Row["PDMPResponseUid"] == DBNull.Value;
				else if ( propName == "VisitUid") dbNullValue = Row["VisitUid"] == DBNull.Value;
				else if ( propName == "ReportID") dbNullValue = Row["ReportID"] == DBNull.Value;
				else if ( propName == "CreatedDate") dbNullValue = Row["CreatedDate"] == DBNull.Value;
				else if ( propName == "LastModifiedByUid") dbNullValue = Row["LastModifiedByUid"] == DBNull.Value;
				else if ( propName == "LastModifiedDate") dbNullValue = Row["LastModifiedDate"] == DBNull.Value;
				else if ( propName == "ServicedBy") dbNullValue = Row["ServicedBy"] == DBNull.Value;
				else if ( propName == "MessageUid") dbNullValue = Row["MessageUid"] == DBNull.Value;
				else dbNullValue = false;
				return dbNullValue;
			});
		}
		/// <summary>
		/// True only when both PDMPResponseUid and ReportID hold values, the two columns the map
		/// marks as required. The trailing true only closes the &amp;&amp; chain.
		/// </summary>
		public override bool IsComplete
		{
			get {
				return 
					Row["PDMPResponseUid"] != DBNull.Value && 
					Row["ReportID"] != DBNull.Value && 
				true;
			}
		}
		/// <summary>
		/// Guid columns return the typed property directly, while string and date columns return
		/// null when the cell is DBNull. The names Message and Visit return the related objects,
		/// and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			if      ( propName == "PDMPResponseUid") return PDMPResponseUid;
			else if ( propName == "VisitUid") return VisitUid;
			else if ( propName == "ReportID") return (Row["ReportID"] == DBNull.Value ? (string) null : ReportID);
				else if ( propName == "CreatedDate") return (Row["CreatedDate"] == DBNull.Value ? (DateTime?) null : CreatedDate);
			else if ( propName == "LastModifiedByUid") return LastModifiedByUid;
				else if ( propName == "LastModifiedDate") return (Row["LastModifiedDate"] == DBNull.Value ? (DateTime?) null : LastModifiedDate);
			else if ( propName == "ServicedBy") return (Row["ServicedBy"] == DBNull.Value ? (string) null : ServicedBy);
			else if ( propName == "MessageUid") return MessageUid;
			
			if ( propName == "Message") return Message;
            
            if ( propName == "Visit") return Visit;
            return base.GetProperty(propName);
		}
		/// <summary>
		/// A null for a Guid column becomes Guid.Empty before the setter runs, so it is passed on
		/// as a value rather than written as DBNull. A null for a string or date column writes
		/// DBNull under the write lock. Non-null values go through Convert.ChangeType, which does
		/// not parse a string into a Guid, so Guid columns need an actual Guid. Dates pass through
		/// the property setters and are therefore stored in UTC.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			if      ( propName == "PDMPResponseUid")   PDMPResponseUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
			else if ( propName == "VisitUid")   VisitUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
			else if ( propName == "ReportID")  {  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object theValue; return theValue = Row["ReportID"] = DBNull.Value; } ); else ReportID = (System.String) Convert.ChangeType(value, typeof(System.String));
	        }
			else if ( propName == "CreatedDate") { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object theValue; return theValue = Row["CreatedDate"] = DBNull.Value; } ); else CreatedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); }
			else if ( propName == "LastModifiedByUid")   LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
			else if ( propName == "LastModifiedDate") { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object theValue; return theValue = Row["LastModifiedDate"] = DBNull.Value; } ); else LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); }
			else if ( propName == "ServicedBy")  {  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object theValue; return theValue = Row["ServicedBy"] = DBNull.Value; } ); else ServicedBy = (System.String) Convert.ChangeType(value, typeof(System.String));
	        }
			else if ( propName == "MessageUid")   MessageUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
			else base.SetProperty(propName, value);
		}
		#endregion
	}
	#endregion
}

/*
 * Wraps one DataRow of a batch process table as a typed entity, built on
 * EntityObject<BatchProcess>. Each property reads or writes one column, either through GetRowValue
 * and SetRowValue or directly on Row inside the context's read or write lock keyed by
 * emap.TableName. When the row is newly created, the constructor fills in default values first and
 * then registers the detail, type and name-format relations. Date columns are held in UTC in the
 * row and shown in local time, except DateTime.MinValue, which passes unchanged both ways.
 * GetProperty, SetProperty and IsDBNullValue give name-based access to the same columns, mapping
 * DBNull to and from null for most of them.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The attribute keeps the whole class out of code-coverage reports. Every property is virtual,
    /// so a subclass can override any column accessor without changing the name-based methods that
    /// call them.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class BatchProcessBase : EntityObject<BatchProcess>
    {
		#region Enums
        /// <summary>
        /// Stored in the RunMode column as a short, and a new row gets 0, NotRunning. The numbers
        /// are not contiguous: 3 to 5 and 7 to 97 have no names. Casting such a number still yields
        /// a RunModes value, because enum casts do not check membership.
        /// </summary>
        public enum RunModes : short
        {
            NotRunning = 0,
            Summary = 1,
            Detail = 2,
            Staging = 6,
            Resetting = 98,
            Deleting = 99
        }

        /// <summary>
        /// Stored in the Status column as a short, and a new row starts at 0, NotStarted. Error is
        /// the only negative member (-1), and the numbering jumps to 99 and 100. Code that tests
        /// ranges instead of named members must allow for -1, 6, 99 and 100.
        /// </summary>
        public enum Statuss : short
        {
            NotStarted = 0,
            Summary = 1,
            Detail = 2,
            Transmitting = 3,
            Transmitted = 4,
            Error = -1,
            Processing = 5,
            Staging = 6,
            OnDemand = 99,
            Completed = 100
        }

        #endregion

        #region Private Members
        /// <summary>
        /// Created once in the constructor and never replaced. It holds the child
        /// BatchProcessDetail rows and is returned as-is by BatchProcessDetailBatchProcess.
        /// </summary>
        private readonly BatchProcessDetailRelation _BatchProcessDetailBatchProcess;
        #endregion
        #region Constructors
        /// <summary>
        /// Runs for both created and loaded rows. Defaults are written only when IsCreated is true,
        /// but the relations below are registered in every case, so each instance can reach its
        /// details, type and name format.
        /// </summary>
        public BatchProcessBase(global::System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext)
        {
			if(IsCreated)
			{
			
                    // PerformUsingWriteLock is used inside here so that parallel updates aren't
                    // performed. Parallel updates are mostly related to trying to update the
                    // object inside multi-threaded code, which leads to weirdness, since this is
                    // a side effect of creation, it should be handled loosely - i.e. all sets are threadsafe.
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                // Each default is written only while the column is still DBNull, so a value
                // already placed on the row before construction is kept over the default.
                if ( Row["BatchProcessUid"] == DBNull.Value )
				{
					// The key is generated here with Guid.NewGuid, so a new row has its identifier
					// before it is saved.
					Row["BatchProcessUid"] = Guid.NewGuid();
				}
				
				if ( Row["Status"] == DBNull.Value )
				{
					// 0 is Statuss.NotStarted. It is written as a short, the underlying type of
					// Statuss, rather than as the enum itself.
					Row["Status"] = (short)0;
				}
				
				if ( Row["Archive"] == DBNull.Value )
				{
					Row["Archive"] = false;
				}
				
				if ( Row["AutoStartDetail"] == DBNull.Value )
				{
					Row["AutoStartDetail"] = false;
				}
				
				if ( Row["RunMode"] == DBNull.Value )
				{
					// 0 is RunModes.NotRunning, written as a short in the same way as Status.
					Row["RunMode"] = (short)0;
				}
				
				if ( Row["CreatedDateTime"] == DBNull.Value )
				{
					// UtcNow is written straight into the row, which matches the UTC form the
					// CreatedDateTime setter stores. Reading it back through CreatedDateTime
					// converts it to local time.
					Row["CreatedDateTime"] = global::System.DateTime.UtcNow;
				}
				
				if ( Row["LastModifiedDate"] == DBNull.Value )
				{
					// This is a separate UtcNow call from the one for CreatedDateTime, so the two
					// timestamps can differ by a few ticks.
					Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
				}
				
				if ( Row["DisableParametersReset"] == DBNull.Value )
				{
					Row["DisableParametersReset"] = false;
				}
				
                    });
            }
			
			
            // The two System.Data.Rule arguments are None and Cascade. Which relation operation
            // each one governs is decided inside BatchProcessDetailRelation.
            _BatchProcessDetailBatchProcess = new BatchProcessDetailRelation(this, "BatchProcessDetailBatchProcess", global::System.Data.Rule.None, global::System.Data.Rule.Cascade);
            // Registers the same object held in the field, so a lookup by relation name and the
            // typed BatchProcessDetailBatchProcess property share one instance.
            AddRelation<BatchProcessDetail>( "BatchProcessDetailBatchProcess", EntityMap.GetRelationInfo("BatchProcessDetailBatchProcess"), _BatchProcessDetailBatchProcess);
			
			
            // Unlike the detail relation, this one and the NameFormat relation are registered from
            // the entity map's info alone, with no field holding them.
            AddRelation( "BatchProcessType", EntityMap.GetRelationInfo("BatchProcessType"));
			
            AddRelation( "NameFormat", EntityMap.GetRelationInfo("NameFormat") );
        }
        #endregion
        #region Public Properties
		
		/// <summary>
		/// Required by IsComplete. GetProperty returns it without a DBNull check, unlike most
		/// columns.
		/// </summary>
		public virtual global::System.Guid BatchProcessUid
		{
			get
			{
				return GetRowValue<global::System.Guid>( "BatchProcessUid", false );
			}
			set
			{
				SetRowValue<global::System.Guid>( "BatchProcessUid", value, true);
			}
		}
		
		public virtual global::System.Guid BatchProcessTypeUid
		{
			get
			{
				return GetRowValue<global::System.Guid>( "BatchProcessTypeUid", false );
			}
			set
			{
				SetRowValue<global::System.Guid>( "BatchProcessTypeUid", value, true);
			}
		}
		
		public virtual global::System.String Name
		{
			get
			{
				return GetRowValue<global::System.String>( "Name", true );
			}
			set
			{
				SetRowValue<global::System.String>( "Name", value, true);
			}
		}
		
		/// <summary>
		/// The getter turns the stored short back into Statuss through GetRowValue. SetProperty
		/// reaches this setter after converting its argument to Int16.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.BatchProcessBase.Statuss Status
		{
			get
			{
				return GetRowValue<global::cyviRix.Prm.BusinessObject.BatchProcessBase.Statuss>( "Status", true );
			}
			set
			{
				SetRowValue<global::cyviRix.Prm.BusinessObject.BatchProcessBase.Statuss>( "Status", value, true);
			}
		}
		
		public virtual global::System.String Parameters
		{
			get
			{
				return GetRowValue<global::System.String>( "Parameters", false );
			}
			set
			{
				SetRowValue<global::System.String>( "Parameters", value, false);
			}
		}
		
		public virtual global::System.String IntermediateXml
		{
			get
			{
				return GetRowValue<global::System.String>( "IntermediateXml", false );
			}
			set
			{
				SetRowValue<global::System.String>( "IntermediateXml", value, false);
			}
		}
		
		public virtual global::System.String SummaryXml
		{
			get
			{
				return GetRowValue<global::System.String>( "SummaryXml", false );
			}
			set
			{
				SetRowValue<global::System.String>( "SummaryXml", value, false);
			}
		}
		
		public virtual global::System.String ExportXml
		{
			get
			{
				return GetRowValue<global::System.String>( "ExportXml", false );
			}
			set
			{
				SetRowValue<global::System.String>( "ExportXml", value, false);
			}
		}
		
		public virtual global::System.String Error
		{
			get
			{
				return GetRowValue<global::System.String>( "Error", false );
			}
			set
			{
				SetRowValue<global::System.String>( "Error", value, false);
			}
		}
		
		public virtual global::System.Boolean Archive
		{
			get
			{
				return GetRowValue<global::System.Boolean>( "Archive", true );
			}
			set
			{
				SetRowValue<global::System.Boolean>( "Archive", value, true);
			}
		}
		
		public virtual global::System.Boolean AutoStartDetail
		{
			get
			{
				return GetRowValue<global::System.Boolean>( "AutoStartDetail", true );
			}
			set
			{
				SetRowValue<global::System.Boolean>( "AutoStartDetail", value, true);
			}
		}
		
		public virtual global::System.String RunApplicationServer
		{
			get
			{
				return GetRowValue<global::System.String>( "RunApplicationServer", false );
			}
			set
			{
				SetRowValue<global::System.String>( "RunApplicationServer", value, false);
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.BatchProcessBase.RunModes RunMode
		{
			get
			{
				return GetRowValue<global::cyviRix.Prm.BusinessObject.BatchProcessBase.RunModes>( "RunMode", true );
			}
			set
			{
				SetRowValue<global::cyviRix.Prm.BusinessObject.BatchProcessBase.RunModes>( "RunMode", value, true);
			}
		}
		
		/// <summary>
		/// Worked example: in a zone at UTC+2, setting 10:00 local stores 08:00, and the getter
		/// turns 08:00 back into 10:00 local. ToUniversalTime leaves a value of Kind Utc unchanged
		/// and treats Kind Unspecified as local.
		/// </summary>
		public virtual System.DateTime RunStartDateTime
		{
			get
			{
				DateTime dt = GetRowValue<global::System.DateTime>( "RunStartDateTime", false );
				
				// sets (DateTime.MinValue) to DateTime.MinValue because the TimeZone of SqlDevlopment does not allow minvalue >= DateTime >= maxvalue
				if (dt != DateTime.MinValue)
                    return dt.ToLocalTime();
				
				// Only the exact DateTime.MinValue skips conversion. A value one tick above it is
				// still converted.
				return dt;
			}
			set
			{
				// Convert.ChangeType on a DateTime returns the same value with its Kind intact,
				// and that Kind decides how ToUniversalTime shifts it.
				var lDateTime = (DateTime)Convert.ChangeType(value , typeof(DateTime));
				
				// sets (DateTime.MinValue) to DateTime.MinValue because the TimeZone of SqlDevlopment does not allow minvalue >= DateTime >= maxvalue
				SetRowValue<global::System.DateTime>( "RunStartDateTime", lDateTime == DateTime.MinValue? lDateTime : lDateTime.ToUniversalTime() , false);
			}
		}
		
		/// <summary>
		/// Nullable view of RunStartDateTime. A DBNull column reads as null and a null value writes
		/// DBNull. Any other value goes through the typed property, so it gets the same UTC and
		/// local conversion.
		/// </summary>
		public virtual Nullable<System.DateTime> RunStartDateTimeNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<System.DateTime>>( emap.TableName,
					() =>
			    	{
						var dt = Row["RunStartDateTime"];
						// Returns null before the typed getter runs, so DBNull never reaches
						// GetRowValue on this path.
						if( dt == DBNull.Value ) return null;
						return RunStartDateTime;
					});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
                        // Clearing writes DBNull directly to the row, because the typed setter
                        // accepts only a DateTime.
                        if( !value.HasValue )
							Row["RunStartDateTime"] = DBNull.Value;
						else
						RunStartDateTime = value.Value;
					});
			}
		}
		
		public virtual global::System.String RunStatus
		{
			get
			{
				return GetRowValue<global::System.String>( "RunStatus", false );
			}
			set
			{
				SetRowValue<global::System.String>( "RunStatus", value, false);
			}
		}
		
		public virtual global::System.Int32 RunCurrentItem
		{
			get
			{
				return GetRowValue<global::System.Int32>( "RunCurrentItem", false );
			}
			set
			{
				SetRowValue<global::System.Int32>( "RunCurrentItem", value, false);
			}
		}
		
		/// <summary>
		/// Same pattern as RunStartDateTimeNull for the current-item counter: null maps to DBNull,
		/// and any number goes through RunCurrentItem.
		/// </summary>
		public virtual Nullable<global::System.Int32> RunCurrentItemNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<global::System.Int32>>( emap.TableName,
					() =>
			    	{
						var dt = Row["RunCurrentItem"];
						if( dt == DBNull.Value ) return null;
						return RunCurrentItem;
					});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
                        if( !value.HasValue )
							Row["RunCurrentItem"] = DBNull.Value;
						else
						RunCurrentItem = value.Value;
					});
			}
		}
		
		public virtual global::System.Int32 RunTotalItems
		{
			get
			{
				return GetRowValue<global::System.Int32>( "RunTotalItems", false );
			}
			set
			{
				SetRowValue<global::System.Int32>( "RunTotalItems", value, false);
			}
		}
		
		/// <summary>
		/// Together with RunCurrentItemNull, this wrapper lets a caller tell an unset count (null)
		/// apart from a count of 0.
		/// </summary>
		public virtual Nullable<global::System.Int32> RunTotalItemsNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<global::System.Int32>>( emap.TableName,
					() =>
			    	{
						var dt = Row["RunTotalItems"];
						if( dt == DBNull.Value ) return null;
						return RunTotalItems;
					});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
                        if( !value.HasValue )
							Row["RunTotalItems"] = DBNull.Value;
						else
						RunTotalItems = value.Value;
					});
			}
		}
		
		/// <summary>
		/// Follows the same rule as RunStartDateTime: UTC in the row, local time out, and MinValue
		/// untouched. Unlike RunStartDateTime, this column is defaulted at creation and required by
		/// IsComplete.
		/// </summary>
		public virtual System.DateTime CreatedDateTime
		{
			get
			{
				DateTime dt = GetRowValue<global::System.DateTime>( "CreatedDateTime", true );
				
				// sets (DateTime.MinValue) to DateTime.MinValue because the TimeZone of SqlDevlopment does not allow minvalue >= DateTime >= maxvalue
				if (dt != DateTime.MinValue)
                    return dt.ToLocalTime();
				
				return dt;
			}
			set
			{
				var lDateTime = (DateTime)Convert.ChangeType(value , typeof(DateTime));
				
				// sets (DateTime.MinValue) to DateTime.MinValue because the TimeZone of SqlDevlopment does not allow minvalue >= DateTime >= maxvalue
				SetRowValue<global::System.DateTime>( "CreatedDateTime", lDateTime == DateTime.MinValue? lDateTime : lDateTime.ToUniversalTime() , true);
			}
		}
		
		/// <summary>
		/// Not defaulted by the constructor and not required by IsComplete. Like the other Guid
		/// columns, GetProperty returns it without a DBNull check.
		/// </summary>
		public virtual global::System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<global::System.Guid>( "LastModifiedByUid", false );
			}
			set
			{
				SetRowValue<global::System.Guid>( "LastModifiedByUid", value, false);
			}
		}
		
		/// <summary>
		/// Defaulted at creation but left out of IsComplete, so a row with this column cleared to
		/// DBNull still counts as complete.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<global::System.DateTime>( "LastModifiedDate", true );
				
				// sets (DateTime.MinValue) to DateTime.MinValue because the TimeZone of SqlDevlopment does not allow minvalue >= DateTime >= maxvalue
				if (dt != DateTime.MinValue)
                    return dt.ToLocalTime();
				
				return dt;
			}
			set
			{
				var lDateTime = (DateTime)Convert.ChangeType(value , typeof(DateTime));
				
				// sets (DateTime.MinValue) to DateTime.MinValue because the TimeZone of SqlDevlopment does not allow minvalue >= DateTime >= maxvalue
				SetRowValue<global::System.DateTime>( "LastModifiedDate", lDateTime == DateTime.MinValue? lDateTime : lDateTime.ToUniversalTime() , true);
			}
		}
		
		public virtual global::System.Boolean DisableParametersReset
		{
			get
			{
				return GetRowValue<global::System.Boolean>( "DisableParametersReset", true );
			}
			set
			{
				SetRowValue<global::System.Boolean>( "DisableParametersReset", value, true);
			}
		}
		
		/// <summary>
		/// Key column read by NameFormat and NameFormatPreferred. Both of their setters pass this
		/// column's name to SetRelatedObject.
		/// </summary>
		public virtual global::System.Guid NameFormatUid
		{
			get
			{
				return GetRowValue<global::System.Guid>( "NameFormatUid", false );
			}
			set
			{
				SetRowValue<global::System.Guid>( "NameFormatUid", value, false);
			}
		}
		
		public virtual global::System.String Stage
		{
			get
			{
				return GetRowValue<global::System.String>( "Stage", false );
			}
			set
			{
				SetRowValue<global::System.String>( "Stage", value, false);
			}
		}
		
		public virtual global::System.String StageHistory
		{
			get
			{
				return GetRowValue<global::System.String>( "StageHistory", false );
			}
			set
			{
				SetRowValue<global::System.String>( "StageHistory", value, false);
			}
		}
		
		/// <summary>
		/// Only the key read happens under the read lock. GetRelatedObject runs after the lock is
		/// released and looks up by the name ListBatchProcessType. A DBNull key returns null
		/// without any lookup.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListBatchProcessType BatchProcessType
		{
			get
			{
				var val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName,
					() => Row["BatchProcessTypeUid"] );
				if( val != DBNull.Value )
				{
					return (global::cyviRix.Prm.BusinessObject.ListBatchProcessType)GetRelatedObject("ListBatchProcessType", val);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "BatchProcessTypeUid", "BatchProcessTypeUid");
			}
		}
		
		/// <summary>
		/// Differs from BatchProcessType only in its getter. The setter is identical, and a DBNull
		/// key still returns null.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListBatchProcessType BatchProcessTypePreferred
		{
			get
			{
				// This resolves the type through LoadRules.Preferred, while the lock is still
				// held. The result depends on what that load rule finds.
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName,
					() =>
					{
						var value = Row["BatchProcessTypeUid"];
						if( value != DBNull.Value )
						{
							return Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.ListBatchProcessType>(value, ObjectContext.LoadRules.Preferred );
						}
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "BatchProcessTypeUid", "BatchProcessTypeUid");
			}
		}
		
		/// <summary>
		/// Same shape as BatchProcessType: the key is read under the lock, and the lookup by the
		/// name ListNameFormat runs outside it.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListNameFormat NameFormat
		{
			get
			{
				var val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName,
					() => Row["NameFormatUid"] );
				if( val != DBNull.Value )
				{
					return (global::cyviRix.Prm.BusinessObject.ListNameFormat)GetRelatedObject("ListNameFormat", val);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "NameFormatUid", "NameFormatUid");
			}
		}
		
		/// <summary>
		/// Differs from NameFormat only in its getter. The setter is identical, and a DBNull key
		/// returns null without a lookup.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListNameFormat NameFormatPreferred
		{
			get
			{
				// This resolves the name format through LoadRules.Preferred, while the lock is
				// still held. The result depends on what that load rule finds.
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName,
					() =>
					{
						var value = Row["NameFormatUid"];
						if( value != DBNull.Value )
						{
							return Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.ListNameFormat>(value, ObjectContext.LoadRules.Preferred );
						}
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "NameFormatUid", "NameFormatUid");
			}
		}
		
		/// <summary>
		/// Returns the single instance built in the constructor, so it is set for every constructed
		/// object.
		/// </summary>
		public BatchProcessDetailRelation BatchProcessDetailBatchProcess
		{
			get
			{
				return _BatchProcessDetailBatchProcess;
			}
		}
		
        
        #endregion
        #region Public Methods
        /// <summary>
        /// Checks one column under the table's read lock. A name that is not a column, including
        /// the relation names BatchProcessType and NameFormat, returns false here instead of going
        /// to the base class, unlike GetProperty and SetProperty.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName,
                 () =>
                 {
			switch(propName)
			{		
		case "BatchProcessUid":
		return (Row["BatchProcessUid"] == DBNull.Value) ;	
		case "BatchProcessTypeUid":
		return (Row["BatchProcessTypeUid"] == DBNull.Value) ;	
		case "Name":
		return (Row["Name"] == DBNull.Value) ;	
		case "Status":
		return (Row["Status"] == DBNull.Value) ;	
		case "Parameters":
		return (Row["Parameters"] == DBNull.Value) ;	
		case "IntermediateXml":
		return (Row["IntermediateXml"] == DBNull.Value) ;	
		case "SummaryXml":
		return (Row["SummaryXml"] == DBNull.Value) ;	
		case "ExportXml":
		return (Row["ExportXml"] == DBNull.Value) ;	
		case "Error":
		return (Row["Error"] == DBNull.Value) ;	
		case "Archive":
		return (Row["Archive"] == DBNull.Value) ;	
		case "AutoStartDetail":
		return (Row["AutoStartDetail"] == DBNull.Value) ;	
		case "RunApplicationServer":
		return (Row["RunApplicationServer"] == DBNull.Value) ;	
		case "RunMode":
		return (Row["RunMode"] == DBNull.Value) ;	
		case "RunStartDateTime":
		return (Row["RunStartDateTime"] == DBNull.Value) ;	
		case "RunStatus":
		return (Row["RunStatus"] == DBNull.Value) ;	
		case "RunCurrentItem":
		return (Row["RunCurrentItem"] == DBNull.Value) ;	
		case "RunTotalItems":
		return (Row["RunTotalItems"] == DBNull.Value) ;	
		case "CreatedDateTime":
		return (Row["CreatedDateTime"] == DBNull.Value) ;	
		case "LastModifiedByUid":
		return (Row["LastModifiedByUid"] == DBNull.Value) ;	
		case "LastModifiedDate":
		return (Row["LastModifiedDate"] == DBNull.Value) ;	
		case "DisableParametersReset":
		return (Row["DisableParametersReset"] == DBNull.Value) ;	
		case "NameFormatUid":
		return (Row["NameFormatUid"] == DBNull.Value) ;	
		case "Stage":
		return (Row["Stage"] == DBNull.Value) ;	
		case "StageHistory":
		return (Row["StageHistory"] == DBNull.Value) ;	
			}
            // Reached only for names that match no case. For example, IsDBNullValue("NameFormat")
            // is false even when NameFormatUid is DBNull.
            return false;
                 });
        }
		
        /// <summary>
        /// Requires nine columns to be non-DBNull. The constructor defaults seven of them on a
        /// created row, so a new instance becomes complete only once BatchProcessTypeUid and Name
        /// are also set. Unlike IsDBNullValue, this reads Row without taking the table lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return ( Row["BatchProcessUid"] != DBNull.Value &&
				 Row["BatchProcessTypeUid"] != DBNull.Value &&
				 Row["Name"] != DBNull.Value &&
				 Row["Status"] != DBNull.Value &&
				 Row["Archive"] != DBNull.Value &&
				 Row["AutoStartDetail"] != DBNull.Value &&
				 Row["RunMode"] != DBNull.Value &&
				 Row["CreatedDateTime"] != DBNull.Value &&
				 Row["DisableParametersReset"] != DBNull.Value );
            }
        }

        /// <summary>
        /// Name-based read. The four Guid columns (BatchProcessUid, BatchProcessTypeUid,
        /// LastModifiedByUid, NameFormatUid) come straight from their typed getters. Every other
        /// column returns null for DBNull before the typed getter runs, and those DBNull checks
        /// read Row without the table lock.
        /// </summary>
        public override object GetProperty(string propName)
        {
			switch(propName)
			{
				case "BatchProcessUid":
				return this.BatchProcessUid;
				case "BatchProcessTypeUid":
				return this.BatchProcessTypeUid;
				case "Name":
				// Testing for DBNull first makes a missing string read as null instead of whatever
				// GetRowValue would supply.
				if( Row["Name"] == DBNull.Value ) return null;
				return this.Name;
				case "Status":
				if( Row["Status"] == DBNull.Value ) return null;
				return this.Status;
				case "Parameters":
				if( Row["Parameters"] == DBNull.Value ) return null;
				return this.Parameters;
				case "IntermediateXml":
				if( Row["IntermediateXml"] == DBNull.Value ) return null;
				return this.IntermediateXml;
				case "SummaryXml":
				if( Row["SummaryXml"] == DBNull.Value ) return null;
				return this.SummaryXml;
				case "ExportXml":
				if( Row["ExportXml"] == DBNull.Value ) return null;
				return this.ExportXml;
				case "Error":
				if( Row["Error"] == DBNull.Value ) return null;
				return this.Error;
				case "Archive":
				if( Row["Archive"] == DBNull.Value ) return null;
				return this.Archive;
				case "AutoStartDetail":
				if( Row["AutoStartDetail"] == DBNull.Value ) return null;
				return this.AutoStartDetail;
				case "RunApplicationServer":
				if( Row["RunApplicationServer"] == DBNull.Value ) return null;
				return this.RunApplicationServer;
				case "RunMode":
				if( Row["RunMode"] == DBNull.Value ) return null;
				return this.RunMode;
				// Goes through the typed getter, so a stored UTC time comes back as local time and
				// MinValue comes back unchanged.
				case "RunStartDateTime":
				if( Row["RunStartDateTime"] == DBNull.Value ) return null;
				return this.RunStartDateTime;
				case "RunStatus":
				if( Row["RunStatus"] == DBNull.Value ) return null;
				return this.RunStatus;
				case "RunCurrentItem":
				if( Row["RunCurrentItem"] == DBNull.Value ) return null;
				return this.RunCurrentItem;
				case "RunTotalItems":
				if( Row["RunTotalItems"] == DBNull.Value ) return null;
				return this.RunTotalItems;
				case "CreatedDateTime":
				if( Row["CreatedDateTime"] == DBNull.Value ) return null;
				return this.CreatedDateTime;
				case "LastModifiedByUid":
				return this.LastModifiedByUid;
				case "LastModifiedDate":
				if( Row["LastModifiedDate"] == DBNull.Value ) return null;
				return this.LastModifiedDate;
				case "DisableParametersReset":
				if( Row["DisableParametersReset"] == DBNull.Value ) return null;
				return this.DisableParametersReset;
				case "NameFormatUid":
				return this.NameFormatUid;
				case "Stage":
				if( Row["Stage"] == DBNull.Value ) return null;
				return this.Stage;
				case "StageHistory":
				if( Row["StageHistory"] == DBNull.Value ) return null;
				return this.StageHistory;
				// Relation names return the related object, or null when the key column is DBNull.
				case "BatchProcessType":
				return this.BatchProcessType;
				case "NameFormat":
				return this.NameFormat;
            }

            // Names not listed above are handled by EntityObject.
            return base.GetProperty(propName);
        }
		
        /// <summary>
        /// Mirrors GetProperty. For most columns, null writes DBNull under the table's write lock,
        /// and any other value is converted with Convert.ChangeType and passed to the typed setter.
        /// The Guid columns instead turn null into Guid.Empty, so they can't be cleared to DBNull
        /// here.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
			{
				case "BatchProcessUid":
				// Null becomes Guid.Empty rather than DBNull. A Guid argument passes through
				// Convert.ChangeType unchanged.
				BatchProcessUid = (global::System.Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(global::System.Guid));
				break;
				case "BatchProcessTypeUid":
				BatchProcessTypeUid = (global::System.Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(global::System.Guid));
				break;
				case "Name":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["Name"] = DBNull.Value;
					});
				}
				else
				{
					Name = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
				}
				break;
				case "Status":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["Status"] = DBNull.Value;
					});
				}
				else
				{
					// Worked example: 4, or the string "4", converts to Int16 4 and casts to
					// Statuss.Transmitted. An enum argument such as Statuss.Completed converts to
					// 100. A number with no member, such as 7, still casts without error.
					Status = (global::cyviRix.Prm.BusinessObject.BatchProcessBase.Statuss)Convert.ChangeType(value, typeof(global::System.Int16));
				}
				break;
				case "Parameters":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["Parameters"] = DBNull.Value;
					});
				}
				else
				{
					Parameters = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
				}
				break;
				case "IntermediateXml":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["IntermediateXml"] = DBNull.Value;
					});
				}
				else
				{
					IntermediateXml = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
				}
				break;
				case "SummaryXml":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["SummaryXml"] = DBNull.Value;
					});
				}
				else
				{
					SummaryXml = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
				}
				break;
				case "ExportXml":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["ExportXml"] = DBNull.Value;
					});
				}
				else
				{
					ExportXml = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
				}
				break;
				case "Error":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["Error"] = DBNull.Value;
					});
				}
				else
				{
					Error = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
				}
				break;
				case "Archive":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["Archive"] = DBNull.Value;
					});
				}
				else
				{
					// Convert.ChangeType accepts a bool or a string such as "True", and it turns a
					// number into true whenever the number is nonzero.
					Archive = (global::System.Boolean)Convert.ChangeType(value, typeof(global::System.Boolean));
				}
				break;
				case "AutoStartDetail":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["AutoStartDetail"] = DBNull.Value;
					});
				}
				else
				{
					AutoStartDetail = (global::System.Boolean)Convert.ChangeType(value, typeof(global::System.Boolean));
				}
				break;
				case "RunApplicationServer":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["RunApplicationServer"] = DBNull.Value;
					});
				}
				else
				{
					RunApplicationServer = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
				}
				break;
				case "RunMode":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["RunMode"] = DBNull.Value;
					});
				}
				else
				{
					// Uses the same Int16 route as Status, so 99 becomes RunModes.Deleting.
					RunMode = (global::cyviRix.Prm.BusinessObject.BatchProcessBase.RunModes)Convert.ChangeType(value, typeof(global::System.Int16));
				}
				break;
				case "RunStartDateTime":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["RunStartDateTime"] = DBNull.Value;
					});
				}
				else
				{
					// Routed through the RunStartDateTime setter, so the Kind of the converted
					// value decides the UTC shift, and MinValue is stored as is.
					RunStartDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				}
				break;
				case "RunStatus":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["RunStatus"] = DBNull.Value;
					});
				}
				else
				{
					RunStatus = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
				}
				break;
				case "RunCurrentItem":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["RunCurrentItem"] = DBNull.Value;
					});
				}
				else
				{
					RunCurrentItem = (global::System.Int32)Convert.ChangeType(value, typeof(global::System.Int32));
				}
				break;
				case "RunTotalItems":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["RunTotalItems"] = DBNull.Value;
					});
				}
				else
				{
					RunTotalItems = (global::System.Int32)Convert.ChangeType(value, typeof(global::System.Int32));
				}
				break;
				case "CreatedDateTime":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["CreatedDateTime"] = DBNull.Value;
					});
				}
				else
				{
					CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				}
				break;
				case "LastModifiedByUid":
				// Follows the same null-to-Guid.Empty rule as the other Guid columns.
				LastModifiedByUid = (global::System.Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(global::System.Guid));
				break;
				case "LastModifiedDate":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["LastModifiedDate"] = DBNull.Value;
					});
				}
				else
				{
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				}
				break;
				case "DisableParametersReset":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["DisableParametersReset"] = DBNull.Value;
					});
				}
				else
				{
					DisableParametersReset = (global::System.Boolean)Convert.ChangeType(value, typeof(global::System.Boolean));
				}
				break;
				case "NameFormatUid":
				NameFormatUid = (global::System.Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(global::System.Guid));
				break;
				case "Stage":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["Stage"] = DBNull.Value;
					});
				}
				else
				{
					Stage = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
				}
				break;
				case "StageHistory":
				if( value == null ) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
					() =>
					{
						return Row["StageHistory"] = DBNull.Value;
					});
				}
				else
				{
					StageHistory = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
				}
				break;
				// Unmatched names go to EntityObject, including BatchProcessType,
				// BatchProcessTypePreferred, NameFormat and NameFormatPreferred, which this switch
				// does not handle.
				default:
				    base.SetProperty(propName, value);
				break;
			}
        }
        #endregion
    }
}

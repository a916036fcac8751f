/*
 * Wraps one DataRow of an intervention-history table as a typed entity, and supplies a relation
 * type that returns lists of such entities. The entity constructor fills defaults into a new row
 * and registers its relations. Typed properties then read and write row columns, with DateTime
 * columns stored in UTC and shown in local time. GetProperty, SetProperty and IsDBNullValue map
 * property names onto those same accessors and columns for callers that work by name. The
 * CompletedTimeFrame column holds serialized text behind a cached TimeFrame object, which Validate
 * writes back before base validation runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base for PatientCP_InterventionHistory rows, holding its typed columns, lookup
	/// relations and name-based access.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientCP_InterventionHistoryBase : EntityObject<PatientCP_InterventionHistory>, IHasCustomType
	{
		/// <summary>
		/// Relation holder created once in the constructor with Rule.None for both update and
		/// delete, and handed out unchanged by the matching public property.
		/// </summary>
		private readonly RelPatientCP_Goal_PatientCP_InterventionRelation _RelPatientCP_Goal_PatientCP_InterventionPatientCP_InterventionHistory;
		/// <summary>
		/// Cached TimeFrame for the CompletedTimeFrame column. The getter builds it lazily, the
		/// setter and ReloadProperties clear it, and Validate serializes it back into the row when
		/// it is not null.
		/// </summary>
		protected TimeFrame completedTimeFrame; 

		public PatientCP_InterventionHistoryBase(DataRow aRow, ObjectContext aContext)
		     : base(aRow, aContext)
		{
			// Defaults apply only to newly created rows, and only to columns still DBNull, so
			// values a caller placed in the row beforehand are kept; loaded rows are left as read.
			if(IsCreated)
			{
				// The null checks and default writes run together under the table's write lock, as
				// one step for every other user of that lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
				{
				  
				// A new row gets a fresh random GUID as its key unless one was already supplied.
				if( row["PatientCP_InterventionHistoryUid"] == System.DBNull.Value)
					row["PatientCP_InterventionHistoryUid"]=System.Guid.NewGuid();
			
				if( row["IsCurrentHistoryRow"] == System.DBNull.Value)
					row["IsCurrentHistoryRow"]=false;
			
				if( row["StatusUid"] == System.DBNull.Value)
					row["StatusUid"]=new System.Guid("821BA6C6-17CF-469D-A85D-62807714E99A");
			
				if( row["IsDelete"] == System.DBNull.Value)
					row["IsDelete"]=false;
			
				if( row["Inactive"] == System.DBNull.Value)
					row["Inactive"]=false;
			
				// CreatedDateTime, Sequence and LastModifiedDate each make their own
				// DateTime.UtcNow call, so they can differ by a few ticks. They are stored in UTC,
				// matching what the date property setters write.
				if( row["CreatedDateTime"] == System.DBNull.Value)
					row["CreatedDateTime"]=DateTime.UtcNow;
			
				if( row["Sequence"] == System.DBNull.Value)
					row["Sequence"]=DateTime.UtcNow;
			
				if( row["LastModifiedDate"] == System.DBNull.Value)
					row["LastModifiedDate"]=DateTime.UtcNow;
				});
			}			
			// The relation object must exist before the AddRelation call below, which passes it
			// together with the entity map's relation info under the same relation name.
			_RelPatientCP_Goal_PatientCP_InterventionPatientCP_InterventionHistory = new RelPatientCP_Goal_PatientCP_InterventionRelation(this, "RelPatientCP_Goal_PatientCP_InterventionPatientCP_InterventionHistory", Rule.None, Rule.None);
			AddRelation<RelPatientCP_Goal_PatientCP_Intervention>("RelPatientCP_Goal_PatientCP_InterventionPatientCP_InterventionHistory", this.EntityMap.GetRelationInfo("RelPatientCP_Goal_PatientCP_InterventionPatientCP_InterventionHistory"), this._RelPatientCP_Goal_PatientCP_InterventionPatientCP_InterventionHistory);
			
			// These lookup relations are registered on every construction, created or loaded, each
			// by the name used to fetch its relation info from the entity map.
			AddRelation("Status", this.EntityMap.GetRelationInfo("Status"));
			AddRelation("PatientCP_CarePlan", this.EntityMap.GetRelationInfo("PatientCP_CarePlan"));
			AddRelation("Visit", this.EntityMap.GetRelationInfo("Visit"));
		}

		
		#region Property PatientCP_InterventionHistoryUid - 
		/// <summary>
		/// PatientCP_InterventionHistoryUid :
		/// </summary>
		public virtual System.Guid PatientCP_InterventionHistoryUid
		{
			get{
				return GetRowValue<System.Guid>("PatientCP_InterventionHistoryUid", false);
			}
			set{
				// SetRowValue's third argument is true for the seven columns IsComplete requires
				// plus LastModifiedDate, and false for every other column in this class.
				SetRowValue<System.Guid>("PatientCP_InterventionHistoryUid",value, true);
			}
		}
		#endregion

		

		#region Property PatientCP_CarePlanUid - 
		/// <summary>
		/// PatientCP_CarePlanUid :
		/// </summary>
		public virtual System.Guid PatientCP_CarePlanUid
		{
			get{
				return GetRowValue<System.Guid>("PatientCP_CarePlanUid", false);
			}
			set{
				SetRowValue<System.Guid>("PatientCP_CarePlanUid",value, true);
			}
		}
		#endregion

			#region Property IsCurrentHistoryRow - 
		/// <summary>
		/// IsCurrentHistoryRow :
		/// </summary>
		public virtual bool IsCurrentHistoryRow
		{
			get{
				return GetRowValue<bool>("IsCurrentHistoryRow", true);
			}
			set{
				SetRowValue<bool>("IsCurrentHistoryRow",value, true);
			}
		}
		#endregion

			#region Property GroupingUid - 
		/// <summary>
		/// GroupingUid :
		/// </summary>
		public virtual System.Guid GroupingUid
		{
			get{
				return GetRowValue<System.Guid>("GroupingUid", false);
			}
			set{
				SetRowValue<System.Guid>("GroupingUid",value, false);
			}
		}
		#endregion

			#region Property VisitProcedureUid - 
		/// <summary>
		/// VisitProcedureUid :
		/// </summary>
		public virtual System.Guid VisitProcedureUid
		{
			get{
				return GetRowValue<System.Guid>("VisitProcedureUid", false);
			}
			set{
				SetRowValue<System.Guid>("VisitProcedureUid",value, false);
			}
		}
		#endregion

			#region Property Description - 
		/// <summary>
		/// Description :
		/// </summary>
		public virtual System.String Description
		{
			get{
				return GetRowValue<System.String>("Description", false);
			}
			set{
				SetRowValue<System.String>("Description",value, false);
			}
		}
		#endregion

	
		#region Property CompletedTimeFrame - 
		/// <summary>
		/// CompletedTimeFrame :
		/// </summary>
		public virtual TimeFrame CompletedTimeFrame
		{
			get
			{
				// The TimeFrame is built on first read and then reused, so edits made to the
				// returned object stay only in the cache until Validate serializes them into the
				// row.
				if ( ( completedTimeFrame ) == null ) 
					completedTimeFrame = new TimeFrame(this,"CompletedTimeFrame");
				return completedTimeFrame;
			}
			set
			{
				// Unhooking CustomTypePropertyChanged stops the replaced TimeFrame from raising
				// change notifications into this entity. Clearing the field means the next read
				// constructs a new TimeFrame instead of returning the assigned instance.
				if(completedTimeFrame != null) completedTimeFrame.PropertyChanged -= this.CustomTypePropertyChanged;
				completedTimeFrame = null;
		     	 string s;
      			// The type test picks the serializer: a TimeFrame that is an XmlProperty
      			// serializes itself, and otherwise SerializationLib.ToXml produces the text.
      			if(typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
        			 s = ((XmlProperty)(object)value).Serialize();
      			else
        			 s = SerializationLib.ToXml(CompletedTimeFrame);       
				// The column receives the serialized string, not the TimeFrame object.
				SetRowValue<TimeFrame>("CompletedTimeFrame", s, false);
			}
		}  
		#endregion

	
		#region Property CompletedDate - 
		/// <summary>
		/// CompletedDate :
		/// </summary>
		public virtual NeoDate CompletedDate
		{
			get{
				return GetRowValue<NeoDate>("CompletedDate", false);
			}
			set{
				// Only the wrapped DateTime of the NeoDate is stored, with no UTC conversion,
				// unlike the DateTime properties further down.
				SetRowValue<NeoDate>("CompletedDate",value.DateTime, false);
			}
		}
		#endregion

			#region Property StatusUid - 
		/// <summary>
		/// StatusUid :
		/// </summary>
		public virtual System.Guid StatusUid
		{
			get{
				return GetRowValue<System.Guid>("StatusUid", false);
			}
			set{
				SetRowValue<System.Guid>("StatusUid",value, true);
			}
		}
		#endregion

			#region Property VisitUid - 
		/// <summary>
		/// VisitUid :
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
			set{
				SetRowValue<System.Guid>("VisitUid",value, false);
			}
		}
		#endregion

			#region Property IsDelete - 
		/// <summary>
		/// IsDelete :
		/// </summary>
		public virtual System.Boolean IsDelete
		{
			get{
				return GetRowValue<System.Boolean>("IsDelete", true);
			}
			set{
				SetRowValue<System.Boolean>("IsDelete",value, true);
			}
		}
		#endregion

			#region Property Inactive - 
		/// <summary>
		/// Inactive :
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set{
				SetRowValue<System.Boolean>("Inactive",value, true);
			}
		}
		#endregion

			#region Property Notes - 
		/// <summary>
		/// Notes :
		/// </summary>
		public virtual System.String Notes
		{
			get{
				return GetRowValue<System.String>("Notes", false);
			}
			set{
				SetRowValue<System.String>("Notes",value, false);
			}
		}
		#endregion

	
		#region Property ActiveDate - 
		/// <summary>
		/// ActiveDate :
		/// </summary>
		public virtual NeoDate ActiveDate
		{
			get{
				return GetRowValue<NeoDate>("ActiveDate", false);
			}
			set{
				SetRowValue<NeoDate>("ActiveDate",value.DateTime, false);
			}
		}
		#endregion

	
		#region Property InactiveDate - 
		/// <summary>
		/// InactiveDate :
		/// </summary>
		public virtual NeoDate InactiveDate
		{
			get{
				return GetRowValue<NeoDate>("InactiveDate", false);
			}
			set{
				SetRowValue<NeoDate>("InactiveDate",value.DateTime, false);
			}
		}
		#endregion

			#region Property CreatedDateTime - 
		/// <summary>
		/// CreatedDateTime :
		/// </summary>
		public virtual System.DateTime CreatedDateTime
		{
			get{
			// The stored value is converted with ToLocalTime, while DateTime.MinValue, the empty
			// value, passes through unchanged. For example, 10:00 held as UTC reads as 12:00 on a
			// machine at UTC+2.
			var d = GetRowValue<System.DateTime>("CreatedDateTime", true);
			if (d != System.DateTime.MinValue)
				return d.ToLocalTime();
			else return d;   
			}
			set{
			
			// The setter mirrors the getter. 12:00 local at UTC+2 is written as 10:00 through
			// ToUniversalTime, and MinValue is written as is, so it reads back as MinValue.
			var d = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
			if (d != System.DateTime.MinValue)
				SetRowValue<System.DateTime>("CreatedDateTime", d.ToUniversalTime(), true);
			else
				SetRowValue<System.DateTime>("CreatedDateTime", d, true);   
			}
		}
		#endregion
	
		#region Property Sequence - 
		/// <summary>
		/// Sequence :
		/// </summary>
		public virtual System.DateTime Sequence
		{
			get{
			// Same UTC storage and MinValue rule as CreatedDateTime. Use SequenceNull to tell a
			// DBNull Sequence apart from a stored value.
			var d = GetRowValue<System.DateTime>("Sequence", false);
			if (d != System.DateTime.MinValue)
				return d.ToLocalTime();
			else return d;    
			}
			set{
			
			var d = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
			if (d != System.DateTime.MinValue)
				SetRowValue<System.DateTime>("Sequence", d.ToUniversalTime(), false);
			else
				SetRowValue<System.DateTime>("Sequence", d, false);    
			}
		}
		#endregion
		#region Property SequenceNull - 
		/// <summary>
		/// Sequence : if the underlying value has null value returns null, otherwise returns its value
		/// </summary>
		public virtual System.DateTime? SequenceNull
		{
			get{
			
			// The DBNull check and the read through the Sequence getter happen under one read
			// lock. A missing value comes back as null and a present one in local time.
			return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate	
			{
				object val = row["Sequence"];
				if (val == System.DBNull.Value)
					return null;
				return (System.DateTime?)this.Sequence;
			});
			}
			set{
			
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate	
			{
				// Null cannot pass through the DateTime Sequence setter, so DBNull is written
				// straight into the row. Any other value goes to Sequence, which stores it in UTC.
				if (value == null)
				{
					row["Sequence"] = System.DBNull.Value;
					return;
				}
				this.Sequence = value.Value;
			});
			}
		}
		#endregion

			#region Property LastModifiedByUid - 
		/// <summary>
		/// LastModifiedByUid :
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set{
				SetRowValue<System.Guid>("LastModifiedByUid",value, false);
			}
		}
		#endregion

	
		#region Property LastModifiedDate - 
		/// <summary>
		/// LastModifiedDate :
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get{
			var d = GetRowValue<System.DateTime>("LastModifiedDate", true);
			if (d != System.DateTime.MinValue)
				return d.ToLocalTime();
			else return d;   
			}
			set{
			
			var d = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
			if (d != System.DateTime.MinValue)
				SetRowValue<System.DateTime>("LastModifiedDate", d.ToUniversalTime(), true);
			else
				SetRowValue<System.DateTime>("LastModifiedDate", d, true);   
			}
		}
		#endregion

	
		#region Relation Status
		/// <summary>
		/// Returns Status
		/// </summary>		
		public virtual ListMisc Status{
			get
			{
				// Only the key is read under the lock; the ListMisc is resolved afterwards,
				// outside it, through GetRelatedObject. A DBNull StatusUid gives null.
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate	
				{
					return row["StatusUid"];
				});
				if (value != System.DBNull.Value)
				{
					return (ListMisc)GetRelatedObject("ListMisc", value);
				}
				return null;
			}
			//set the value
			set{SetRelatedObject(value, "StatusUid", "MiscUid");}
		}
		#endregion
		#region Relation StatusPreferred
		/// <summary>
		/// returns the value of property Status from the database rather from the preferred EntityContext, use this property when you are sure the value for this property does not exist is Preferred Context
		/// </summary>		
		public virtual ListMisc StatusPreferred{
			get
			{
				// Unlike Status, the ListMisc is resolved inside the read lock, by the context's
				// GetObjectFromTable with LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock<ListMisc>(emap.TableName, delegate	
				{
					object value = row["StatusUid"];
					if (value != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListMisc>(value, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			//set the value
			set{SetRelatedObject(value, "StatusUid", "MiscUid");}
		}
		#endregion
		#region Relation PatientCP_CarePlan
		/// <summary>
		/// Returns PatientCP_CarePlan
		/// </summary>		
		public virtual PatientCP_CarePlan PatientCP_CarePlan{
			get
			{
				// Same pattern as Status: a DBNull PatientCP_CarePlanUid gives null, and otherwise
				// the care plan is fetched by that key.
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate	
				{
					return row["PatientCP_CarePlanUid"];
				});
				if (value != System.DBNull.Value)
				{
					return (PatientCP_CarePlan)GetRelatedObject("PatientCP_CarePlan", value);
				}
				return null;
			}
			//set the value
			set{SetRelatedObject(value, "PatientCP_CarePlanUid", "PatientCP_CarePlanUid");}
		}
		#endregion
		#region Relation PatientCP_CarePlanPreferred
		/// <summary>
		/// returns the value of property PatientCP_CarePlan from the database rather from the preferred EntityContext, use this property when you are sure the value for this property does not exist is Preferred Context
		/// </summary>		
		public virtual PatientCP_CarePlan PatientCP_CarePlanPreferred{
			get
			{
				// Resolves inside the read lock with LoadRules.Preferred, as StatusPreferred does.
				return Context.EntityObjectLock.PerformUsingReadLock<PatientCP_CarePlan>(emap.TableName, delegate	
				{
					object value = row["PatientCP_CarePlanUid"];
					if (value != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<PatientCP_CarePlan>(value, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			//set the value
			set{SetRelatedObject(value, "PatientCP_CarePlanUid", "PatientCP_CarePlanUid");}
		}
		#endregion
		#region Relation Visit
		/// <summary>
		/// Returns Visit
		/// </summary>		
		public virtual Visit Visit{
			get
			{
				// Same pattern as Status, keyed on VisitUid.
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate	
				{
					return row["VisitUid"];
				});
				if (value != System.DBNull.Value)
				{
					return (Visit)GetRelatedObject("Visit", value);
				}
				return null;
			}
			//set the value
			set{SetRelatedObject(value, "VisitUid", "VisitUid");}
		}
		#endregion
		#region Relation VisitPreferred
		/// <summary>
		/// returns the value of property Visit from the database rather from the preferred EntityContext, use this property when you are sure the value for this property does not exist is Preferred Context
		/// </summary>		
		public virtual Visit VisitPreferred{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName, delegate	
				{
					object value = row["VisitUid"];
					if (value != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<Visit>(value, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			//set the value
			set{SetRelatedObject(value, "VisitUid", "VisitUid");}
		}
		#endregion

	    
		/// <summary>
		/// Returns the single relation instance built in the constructor, the same one for the life
		/// of the entity.
		/// </summary>
		public RelPatientCP_Goal_PatientCP_InterventionRelation RelPatientCP_Goal_PatientCP_InterventionPatientCP_InterventionHistory
		{
			get
			{
				return this._RelPatientCP_Goal_PatientCP_InterventionPatientCP_InterventionHistory;
			}
		}
	
	
	
    /// <summary>
     /// Checks whether the property of the given is null
     /// </summary>
     /// <param name="propName">The name of the property that needs to be checked</param>
     /// <returns>Returns true if the property is null</returns>
    public override bool IsDBNullValue(string propName)
    {
        // Answers from the raw row under a read lock, so DBNull is detected even for Guid and
        // Boolean columns, whose typed getters can never return null.
        return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate
        {
            switch (propName)
            {
            case "PatientCP_InterventionHistoryUid" : 
            { 
                return row["PatientCP_InterventionHistoryUid"] == System.DBNull.Value; 
            }

            case "PatientCP_CarePlanUid" : 
            { 
                return row["PatientCP_CarePlanUid"] == System.DBNull.Value; 
            }

            case "IsCurrentHistoryRow" : 
            { 
                return row["IsCurrentHistoryRow"] == System.DBNull.Value; 
            }

            case "GroupingUid" : 
            { 
                return row["GroupingUid"] == System.DBNull.Value; 
            }

            case "VisitProcedureUid" : 
            { 
                return row["VisitProcedureUid"] == System.DBNull.Value; 
            }

            case "Description" : 
            { 
                return row["Description"] == System.DBNull.Value; 
            }

            // CompletedTimeFrame is always reported as not null, whatever its column holds.
            case "CompletedTimeFrame" : 
            { 
                return false; 
            }

            case "CompletedDate" : 
            { 
                return row["CompletedDate"] == System.DBNull.Value; 
            }

            case "StatusUid" : 
            { 
                return row["StatusUid"] == System.DBNull.Value; 
            }

            case "VisitUid" : 
            { 
                return row["VisitUid"] == System.DBNull.Value; 
            }

            case "IsDelete" : 
            { 
                return row["IsDelete"] == System.DBNull.Value; 
            }

            case "Inactive" : 
            { 
                return row["Inactive"] == System.DBNull.Value; 
            }

            case "Notes" : 
            { 
                return row["Notes"] == System.DBNull.Value; 
            }

            case "ActiveDate" : 
            { 
                return row["ActiveDate"] == System.DBNull.Value; 
            }

            case "InactiveDate" : 
            { 
                return row["InactiveDate"] == System.DBNull.Value; 
            }

            case "CreatedDateTime" : 
            { 
                return row["CreatedDateTime"] == System.DBNull.Value; 
            }

            case "Sequence" : 
            { 
                return row["Sequence"] == System.DBNull.Value; 
            }

            case "LastModifiedByUid" : 
            { 
                return row["LastModifiedByUid"] == System.DBNull.Value; 
            }

            case "LastModifiedDate" : 
            { 
                return row["LastModifiedDate"] == System.DBNull.Value; 
            }

            // Unknown names return false here instead of going to the base class, unlike
            // GetProperty and SetProperty.
            default:
            {
                return false;
            }
            }
        });
    }

    /// <summary>
    /// Checks whether the properties marked with NotNull attribute are null
    /// </summary>
    public override bool	IsComplete
    {
        get
        {
		// The constructor defaults every column listed here except PatientCP_CarePlanUid. A
		// freshly created entity therefore stays incomplete until that key is set, unless the row
		// arrived with it.
		return row["PatientCP_InterventionHistoryUid"]!=System.DBNull.Value && row["PatientCP_CarePlanUid"]!=System.DBNull.Value && row["IsCurrentHistoryRow"]!=System.DBNull.Value && row["StatusUid"]!=System.DBNull.Value && row["IsDelete"]!=System.DBNull.Value && row["Inactive"]!=System.DBNull.Value && row["CreatedDateTime"]!=System.DBNull.Value;
        }
    }

     /// <summary>
     /// Gets the value of the property with the given name
     /// </summary>
     /// <param name="propName">The name of the property whose value has to be returned</param>
     /// <returns>Returns the value of the requested property</returns>
    public override object GetProperty(string propName)
        {
            // Columns that may be DBNull return null before their typed getter is called. Guid
            // columns return their getter's value directly, and relation names return the related
            // object.
            switch(propName)
            {
            
            case "PatientCP_InterventionHistoryUid":
            {
                return this.PatientCP_InterventionHistoryUid;
                
            }
            
            case "PatientCP_CarePlanUid":
            {
                return this.PatientCP_CarePlanUid;
                
            }
            
            case "IsCurrentHistoryRow":
            {
                if(row["IsCurrentHistoryRow"]==System.DBNull.Value)
					return null;
				return this.IsCurrentHistoryRow;
                
            }
            
            case "GroupingUid":
            {
                return this.GroupingUid;
                
            }
            
            case "VisitProcedureUid":
            {
                return this.VisitProcedureUid;
                
            }
            
            case "Description":
            {
                if(row["Description"]==System.DBNull.Value)
					return null;
				return this.Description;
                
            }
            
            case "CompletedTimeFrame":
            {
                return this.CompletedTimeFrame;
                
            }
      
            case "CompletedDate":
            {
                if(row["CompletedDate"]==System.DBNull.Value)
					return null;
				return this.CompletedDate;
                
            }
            
            case "StatusUid":
            {
                return this.StatusUid;
                
            }
            
            case "VisitUid":
            {
                return this.VisitUid;
                
            }
            
            case "IsDelete":
            {
                if(row["IsDelete"]==System.DBNull.Value)
					return null;
				return this.IsDelete;
                
            }
            
            case "Inactive":
            {
                if(row["Inactive"]==System.DBNull.Value)
					return null;
				return this.Inactive;
                
            }
            
            case "Notes":
            {
                if(row["Notes"]==System.DBNull.Value)
					return null;
				return this.Notes;
                
            }
      
            case "ActiveDate":
            {
                if(row["ActiveDate"]==System.DBNull.Value)
					return null;
				return this.ActiveDate;
                
            }
      
            case "InactiveDate":
            {
                if(row["InactiveDate"]==System.DBNull.Value)
					return null;
				return this.InactiveDate;
                
            }
      
            case "CreatedDateTime":
            {
                if(row["CreatedDateTime"]==System.DBNull.Value)
					return null;
				return this.CreatedDateTime;
                
            }
      
            case "Sequence":
            {
                if(row["Sequence"]==System.DBNull.Value)
					return null;
				return this.Sequence;
                
            }
            
            case "LastModifiedByUid":
            {
                return this.LastModifiedByUid;
                
            }
      
            case "LastModifiedDate":
            {
                if(row["LastModifiedDate"]==System.DBNull.Value)
					return null;
				return this.LastModifiedDate;
                
            }
      
            case "Status":
            {
				return this.Status;
            }
            
            case "PatientCP_CarePlan":
            {
				return this.PatientCP_CarePlan;
            }
            
            case "Visit":
            {
				return this.Visit;
            }
        
                default:
                    // Names not handled here, such as the Preferred relations and SequenceNull, go
                    // to the base GetProperty.
                    return base.GetProperty(propName);
            }
        }

     /// <summary>
     /// Sets the value for the property with the given name
     /// </summary>
     /// <param name="propName">The name of the property for which the value has to be set</param>
     /// <param name="value">The value that has to be set</param>
    public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
            
            case "PatientCP_InterventionHistoryUid":
            {
                // For every Guid column, null becomes Guid.Empty rather than DBNull. A non-null
                // value must already be a Guid, because Convert.ChangeType does not parse strings
                // into Guid and throws InvalidCastException.
                this.PatientCP_InterventionHistoryUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            }
            
            case "PatientCP_CarePlanUid":
            {
                this.PatientCP_CarePlanUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            }
            
            case "IsCurrentHistoryRow":
            {
                if(value==null)
                {
					// A Boolean property cannot hold null, so DBNull is written directly under the
					// write lock; the return ends the call just as break would.
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["IsCurrentHistoryRow"] = System.DBNull.Value; });
 					return;
				}
				
                this.IsCurrentHistoryRow = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                break;
            }
            
            case "GroupingUid":
            {
                this.GroupingUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            }
            
            case "VisitProcedureUid":
            {
                this.VisitProcedureUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            }
            
            case "Description":
            {
                if(value==null)
                {
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["Description"] = System.DBNull.Value; });
 					return;
				}
				
                this.Description = (System.String)Convert.ChangeType(value, typeof(System.String));
                break;
            }
            
            case "CompletedTimeFrame":
            {
                // The cast is direct, so anything other than a TimeFrame throws
                // InvalidCastException. The property setter then serializes the value into the
                // column.
                this.CompletedTimeFrame = (TimeFrame)value;
                break;
            }
      
            case "CompletedDate":
            {
                if(value==null)
                {
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["CompletedDate"] = System.DBNull.Value; });
 					return;
				}
				
                // The NeoDate is built from the raw object, and its setter stores the DateTime
                // without UTC conversion.
                this.CompletedDate = new NeoDate(value);
                break;
            }
            
            case "StatusUid":
            {
                this.StatusUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            }
            
            case "VisitUid":
            {
                this.VisitUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            }
            
            case "IsDelete":
            {
                if(value==null)
                {
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["IsDelete"] = System.DBNull.Value; });
 					return;
				}
				
                this.IsDelete = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                break;
            }
            
            case "Inactive":
            {
                if(value==null)
                {
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["Inactive"] = System.DBNull.Value; });
 					return;
				}
				
                this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                break;
            }
            
            case "Notes":
            {
                if(value==null)
                {
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["Notes"] = System.DBNull.Value; });
 					return;
				}
				
                this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                break;
            }
      
            case "ActiveDate":
            {
                if(value==null)
                {
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["ActiveDate"] = System.DBNull.Value; });
 					return;
				}
				
                this.ActiveDate = new NeoDate(value);
                break;
            }
      
            case "InactiveDate":
            {
                if(value==null)
                {
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["InactiveDate"] = System.DBNull.Value; });
 					return;
				}
				
                this.InactiveDate = new NeoDate(value);
                break;
            }
      
            case "CreatedDateTime":
            {
                if(value==null)
                {
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["CreatedDateTime"] = System.DBNull.Value; });
 					return;
				}
				
                // Goes through the CreatedDateTime setter, so the value is converted to UTC before
                // storage, unlike the NeoDate columns.
                this.CreatedDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                break;
            }
      
            case "Sequence":
            {
                if(value==null)
                {
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["Sequence"] = System.DBNull.Value; });
 					return;
				}
				
                this.Sequence = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                break;
            }
            
            case "LastModifiedByUid":
            {
                this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            }
      
            case "LastModifiedDate":
            {
                if(value==null)
                {
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["LastModifiedDate"] = System.DBNull.Value; });
 					return;
				}
				
                this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                break;
            }
      
                default:
                    // Names not handled here are passed to the base SetProperty.
                    base.SetProperty(propName, value);
                    break;
            }
        }


#region Object Property



	
    #region CompletedTimeFrame
	/// <summary>
	/// resets the TimeFrame of the CompletedTimeFrame property
	/// </summary>
	public virtual void ReloadProperties()
	{
		// Dropping the cache and unhooking its handler makes the next CompletedTimeFrame read
		// construct a new TimeFrame. Edits on the old cached object are lost, since Validate only
		// writes a non-null cache.
		if(this.completedTimeFrame != null)  {			
			 completedTimeFrame.PropertyChanged -= this.CustomTypePropertyChanged;	
			 completedTimeFrame = null;
		}
	}
    #endregion 

    #endregion

     /// <summary>
     /// Validates the EntityObject. Called before EntityObject is being written to database.
     /// </summary>
    public override void Validate()
    {
		
    // Edits made on the cached TimeFrame reach the row only here. They are written before
    // base.Validate so that base validation sees the serialized text. With no cache, the column
    // keeps its current value.
    if(this.completedTimeFrame  != null)  
    row["CompletedTimeFrame"] =  this.completedTimeFrame.Serialize();
      
      base.Validate();
    }
	}

	/// <summary>
	/// Typed relation over PatientCP_InterventionHistory entities. Each list method gets an empty
	/// list from the entity map factory and lets a base method fill it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientCP_InterventionHistoryRelation : ObjectRelationBase<PatientCP_InterventionHistory>
	{
		public PatientCP_InterventionHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public PatientCP_InterventionHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Converts this to work like a GetReadOnlyList so that it is accessible at design time (in the future there will be no such function this overload may be eliminated)
		/// </summary>
		/// <returns>a readonly list</returns>
		public IEntityObjectList<PatientCP_InterventionHistory> GetReadOnlyList()
		{
			// The factory supplies an empty typed list, which the base call fills from the
			// relation and makes read-only.
			IEntityObjectList<PatientCP_InterventionHistory> l = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_InterventionHistory>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}
		/// <summary>
		/// Creates a sorted list that is read-only
		/// </summary>
		/// <param name="propName">the name of the property to be sorted</param>
		/// <param name="dir">the direction ascending or descending</param>
		public IEntityObjectList<PatientCP_InterventionHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientCP_InterventionHistory> l = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_InterventionHistory>();
			// Same empty-list start, filled and ordered by the named property in the given
			// direction.
			CopyToListAndSort(l, propName, dir);
			return l;
		}
		/// <summary>
		/// Creates a sorted list that is read-only
		/// </summary>
		/// <param name="propertyNames">An array of propertyNames to be used for sorting</param>
		/// <param name="dir">the direction ascending or descending</param>
		/// <returns>a readonly sorted list</returns>
		public IEntityObjectList<PatientCP_InterventionHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientCP_InterventionHistory> l = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_InterventionHistory>();
			// Sorting uses the listed property names with one direction for all of them.
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}
		/// <summary>
		/// Creates a sorted list using the given comparer that is read-only
		/// </summary>
		/// <param name="comparer">the comparer to be used in sorting</param>
		/// <returns>readonly sorted list</returns>
		public IEntityObjectList<PatientCP_InterventionHistory> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<PatientCP_InterventionHistory> l = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_InterventionHistory>();
			// The caller's comparer decides the order.
			CopyToListAndSort(l, comparer);
			return l;
		}
		
		/// <summary>
		/// Returns a list after applying the qualifier.
		/// </summary>
		/// <param name="qualifierFormat">indicates the qualifier that should be applied to the list in case of SQL; linq expression in case of Linq to SQL</param>
		/// <param name="parameters">The arguments used when formatting</param>
		/// <returns>The IEntityObjectList which fits the qualifier</returns>
		public IEntityObjectList<PatientCP_InterventionHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns a general list, and this cast narrows it to the typed list
			// interface.
			return (IEntityObjectList<PatientCP_InterventionHistory>)base.Find(qualifierFormat, parameters);
		}
	}
}

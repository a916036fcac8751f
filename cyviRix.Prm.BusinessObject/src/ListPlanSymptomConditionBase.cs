/*
 * Gives typed access to one ListPlanSymptomCondition row held in a DataRow, reading and writing
 * its columns through the framework's GetRowValue and SetRowValue helpers. When the object is new,
 * the constructor fills defaults for its key and required columns. It also owns a relation object
 * for the VisitPlan rows that point at this condition. The name-based GetProperty and SetProperty
 * map DBNull to null and back and convert other values with Convert.ChangeType. Direct row access
 * for DBNull checks and null writes goes through the context's lock, keyed by table name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject{
    //
    // Entity Object Base
    //
	[ExcludeFromCodeCoverage()]
    public class ListPlanSymptomConditionBase : EntityObject<ListPlanSymptomCondition>
    {
		/// <summary>
		/// Created once in the constructor and returned by VisitPlanPlanSymptomCondition; it holds
		/// the VisitPlan rows that reference this condition.
		/// </summary>
		private readonly VisitPlanRelation _VisitPlanPlanSymptomCondition;

        public ListPlanSymptomConditionBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			// Defaults are filled only for a new object and only where the column is still DBNull,
			// so values already placed in the row survive and a loaded row is left untouched; the
			// writes run under this table's write lock.
			if(this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
					if( base.Row["PlanSymptomConditionUid"] == System.DBNull.Value ) base.Row["PlanSymptomConditionUid"] = System.Guid.NewGuid();
					if( base.Row["Inactive"] == System.DBNull.Value ) base.Row["Inactive"] = false;
					if( base.Row["UserDefined"] == System.DBNull.Value ) base.Row["UserDefined"] = (short)1;
					if( base.Row["LastModifiedDate"] == System.DBNull.Value ) base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}

#pragma warning disable 612
			// The relation carries the same rules as the map: no action on update, and on delete
			// the VisitPlan column is set to null. Warning 612, use of an obsolete member, is
			// silenced around these calls.
			this._VisitPlanPlanSymptomCondition = new VisitPlanRelation(this, "VisitPlanPlanSymptomCondition", global::System.Data.Rule.None, global::System.Data.Rule.SetNull);
			// The name passed here must match the key used in
			// ListPlanSymptomConditionMap.GetRelationInfos for the lookup to find the relation
			// info.
			this.AddRelation<VisitPlan>( "VisitPlanPlanSymptomCondition", this.EntityMap.GetRelationInfo("VisitPlanPlanSymptomCondition"), this._VisitPlanPlanSymptomCondition );
#pragma warning restore 612
		}
      
        // [PlanSymptomConditionUid]
		public virtual System.Guid PlanSymptomConditionUid
        {
            get{ return GetRowValue<System.Guid>("PlanSymptomConditionUid", false); }
            // The last argument to SetRowValue is true for exactly the five properties that
            // ListPlanSymptomConditionMap.IsRequired reports as required.
            set{ SetRowValue<System.Guid>("PlanSymptomConditionUid", value, true); }
        }
      
        // [ExternalID]
		public virtual System.String ExternalID
        {
            get{ return GetRowValue<System.String>("ExternalID", false); }
            set{ SetRowValue<System.String>("ExternalID", value, false); }
        }
      
        // [Name]
		public virtual System.String Name
        {
            get{ return GetRowValue<System.String>("Name", true); }
            set{ SetRowValue<System.String>("Name", value, true); }
        }
      
        // [Notes]
		public virtual System.String Notes
        {
            get{ return GetRowValue<System.String>("Notes", false); }
            set{ SetRowValue<System.String>("Notes", value, false); }
        }
      
        // [Inactive]
		public virtual System.Boolean Inactive
        {
            get{ return GetRowValue<System.Boolean>("Inactive", true); }
            set{ SetRowValue<System.Boolean>("Inactive", value, true); }
        }
      
        // [UserDefined]
		public virtual System.Int16 UserDefined
        {
            get{ return GetRowValue<System.Int16>("UserDefined", true); }
            set{ SetRowValue<System.Int16>("UserDefined", value, true); }
        }
      
        // [LastModifiedByUid]
		public virtual System.Guid LastModifiedByUid
        {
            get{ return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set{ SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
      
        // [LastModifiedDate]
		public virtual System.DateTime LastModifiedDate
        {
            // The column holds UTC and the getter returns local time: for example, 12:00 UTC reads
            // back as 14:00 on a machine at UTC+2. DateTime.MinValue is passed through
            // unconverted, so that value is not shifted.
            get{ var dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime(); 
            }
            set {
				// ToUniversalTime treats a value whose Kind is Local or Unspecified as local time,
				// so 14:00 set at UTC+2 is stored as 12:00; MinValue is stored as is.
				var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true); 
			}
        }

		public VisitPlanRelation VisitPlanPlanSymptomCondition
		{
			get { return this._VisitPlanPlanSymptomCondition; }
		}
      
		// override from EntityObject
		public override bool IsDBNullValue(string propName)
		{
			// Reads under the table's read lock; a name that is not a column returns false rather
			// than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				switch(propName)
				{
					case "PlanSymptomConditionUid": return base.Row["PlanSymptomConditionUid"] == System.DBNull.Value;
					case "ExternalID": return base.Row["ExternalID"] == System.DBNull.Value;
					case "Name": return base.Row["Name"] == System.DBNull.Value;
					case "Notes": return base.Row["Notes"] == System.DBNull.Value;
					case "Inactive": return base.Row["Inactive"] == System.DBNull.Value;
					case "UserDefined": return base.Row["UserDefined"] == System.DBNull.Value;
					case "LastModifiedByUid": return base.Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return base.Row["LastModifiedDate"] == System.DBNull.Value;
					default: return false;
				}
			});
		}
      
		public override bool IsComplete
		{
            get 
            {
				// True when the key, Name, Inactive and UserDefined all hold values.
				return (		( base.Row["PlanSymptomConditionUid"] != System.DBNull.Value )
					&&		( base.Row["Name"] != System.DBNull.Value )
					&&		( base.Row["Inactive"] != System.DBNull.Value )
					&&		( base.Row["UserDefined"] != System.DBNull.Value )		);
            }
		}
        
        // Overrides Neo.Framework.EntityObject.GetProperty
        [ExcludeFromCodeCoverage()]
		public override object GetProperty( string propName )
		{
            // Columns that can be DBNull come back as null, boxed as nullable types for the value
            // columns, so callers can tell a missing value from false, 0 or MinValue; the two Guid
            // columns are returned through their properties without a DBNull check.
            switch (propName)
            {
				case "PlanSymptomConditionUid": return this.PlanSymptomConditionUid;
				case "ExternalID": return (base.Row["ExternalID"] == System.DBNull.Value ? null : this.ExternalID);
				case "Name": return (base.Row["Name"] == System.DBNull.Value ? null : this.Name);
				case "Notes": return (base.Row["Notes"] == System.DBNull.Value ? null : this.Notes);
				case "Inactive": return (base.Row["Inactive"] == System.DBNull.Value ?(System.Boolean?)null: this.Inactive);
				case "UserDefined": return (base.Row["UserDefined"] == System.DBNull.Value ?(System.Int16?)null: this.UserDefined);
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return (base.Row["LastModifiedDate"] == System.DBNull.Value ?(System.DateTime?)null: this.LastModifiedDate);
				default: return base.GetProperty(propName);
			}
		}
        
        // Overrides Neo.Framework.EntityObject.SetProperty
        [ExcludeFromCodeCoverage()]
		public override void SetProperty( string propName, object value )
		{
            switch (propName)
            {
				// For a Guid column, null becomes Guid.Empty, not DBNull.
				case "PlanSymptomConditionUid" : this.PlanSymptomConditionUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// For the other columns, null writes DBNull straight into the row under the write
				// lock, bypassing the typed setter. Any other value goes through
				// Convert.ChangeType, so the string "1" for UserDefined becomes (short)1, while
				// "abc" throws FormatException.
				case "ExternalID" : if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ExternalID"] = System.DBNull.Value; }); break; } else this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Name" : if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["Name"] = System.DBNull.Value; }); break; } else this.Name = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Notes" : if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["Notes"] = System.DBNull.Value; }); break; } else this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Inactive" : if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["Inactive"] = System.DBNull.Value; }); break; } else this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "UserDefined" : if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["UserDefined"] = System.DBNull.Value; }); break; } else this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
				case "LastModifiedByUid" : this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// A non-null date goes through the LastModifiedDate setter and is therefore stored
				// in UTC.
				case "LastModifiedDate" : if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["LastModifiedDate"] = System.DBNull.Value; }); break; } else this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				// Names that are not columns of this entity are handed to the base class.
				default: base.SetProperty(propName, value); break; 
			}
		}
	}
}

/*
 * Wraps one DataRow of the diagnosis panel table as an entity object. Typed properties read and
 * write named columns through GetRowValue and SetRowValue, while GetProperty, SetProperty and
 * IsDBNullValue reach the same columns by string name and map DBNull to and from null. The
 * constructor fills defaults into a newly created row, then builds three to-many relation objects
 * and registers each with the base class under the name it is exposed by. Direct row access runs
 * inside the context's EntityObjectLock, keyed by the table name from emap: writes take the write
 * lock and null checks take the read lock. LastModifiedDate is kept in UTC in the row and handed
 * out in local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDiagnosisPanelBase : Neo.Framework.EntityObject<ListDiagnosisPanel>
	{
		/// <summary>
		/// Built once in the constructor and returned by the read-only relation properties below;
		/// each is also passed to AddRelation, so the base class and these getters share the same
		/// instance.
		/// </summary>
		private readonly RelChargeTicketDiagnosisRelation _RelChargeTicketDiagnosisDiagnosisPanel;
		private readonly RelDiagnosisPanelDiagnosisRelation _RelDiagnosisPanelDiagnosisDiagnosisPanel;
		private readonly VisitDiagnosisRelation _VisitDiagnosisDiagnosisPanel;

		#region Construction and Finalization
		public ListDiagnosisPanelBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to a newly created row, and only to columns that are still
			// DBNull, so a value already placed in the row is kept; a row loaded from storage is
			// left as read.
			if (this.IsCreated)
			{
				// The row is written under the table's write lock, the same lock SetProperty takes
				// when it writes DBNull.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
                    if (Row["DiagnosisPanelUid"] == DBNull.Value) Row["DiagnosisPanelUid"] = System.Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
                    // Stored as UtcNow because the LastModifiedDate setter keeps this column in
                    // UTC and the getter converts it back to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    // Name gets no default, so IsComplete stays false for a new panel until Name
                    // is set.
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
				});
			}

            // Each relation gets an update rule and a delete rule from System.Data.Rule. All three
            // use None on update. On delete, RelChargeTicketDiagnosis uses None,
            // RelDiagnosisPanelDiagnosis uses Cascade and VisitDiagnosis uses SetNull; in
            // System.Data terms, Cascade removes related rows and SetNull sets their key to
            // DBNull.
            _RelChargeTicketDiagnosisDiagnosisPanel = new RelChargeTicketDiagnosisRelation(this, "RelChargeTicketDiagnosisDiagnosisPanel", System.Data.Rule.None, System.Data.Rule.None);
            // The same string names the relation object, the EntityMap lookup and the public
            // property, so renaming one means renaming all three.
            this.AddRelation<RelChargeTicketDiagnosis>("RelChargeTicketDiagnosisDiagnosisPanel", this.EntityMap.GetRelationInfo("RelChargeTicketDiagnosisDiagnosisPanel"), _RelChargeTicketDiagnosisDiagnosisPanel);
            _RelDiagnosisPanelDiagnosisDiagnosisPanel = new RelDiagnosisPanelDiagnosisRelation(this, "RelDiagnosisPanelDiagnosisDiagnosisPanel", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<RelDiagnosisPanelDiagnosis>("RelDiagnosisPanelDiagnosisDiagnosisPanel", this.EntityMap.GetRelationInfo("RelDiagnosisPanelDiagnosisDiagnosisPanel"), _RelDiagnosisPanelDiagnosisDiagnosisPanel);
            _VisitDiagnosisDiagnosisPanel = new VisitDiagnosisRelation(this, "VisitDiagnosisDiagnosisPanel", System.Data.Rule.None, System.Data.Rule.SetNull);
            this.AddRelation<VisitDiagnosis>("VisitDiagnosisDiagnosisPanel", this.EntityMap.GetRelationInfo("VisitDiagnosisDiagnosisPanel"), _VisitDiagnosisDiagnosisPanel);
		}
		#endregion

		#region Public Properties

        public virtual System.Guid DiagnosisPanelUid
        {
		    get { return this.GetRowValue<System.Guid>("DiagnosisPanelUid", false); }
		    set { this.SetRowValue<System.Guid>("DiagnosisPanelUid", value, true); }
		}
        
        public virtual string ExternalID
        {
		    get { return this.GetRowValue<string>("ExternalID", false); }
		    set { this.SetRowValue<string>("ExternalID", value, false); }
		}
        
        public virtual string Name
        {
		    get { return this.GetRowValue<string>("Name", true); }
		    set { this.SetRowValue<string>("Name", value, true); }
		}
        
        public virtual string Notes
        {
		    get { return this.GetRowValue<string>("Notes", false); }
		    set { this.SetRowValue<string>("Notes", value, false); }
		}
        
        public virtual bool Inactive
        {
		    get { return this.GetRowValue<bool>("Inactive", true); }
		    set { this.SetRowValue<bool>("Inactive", value, true); }
		}
        
        public virtual short DisplayOrder
        {
		    get { return this.GetRowValue<short>("DisplayOrder", true); }
		    set { this.SetRowValue<short>("DisplayOrder", value, true); }
		}
        
        public virtual System.Guid LastModifiedByUid
        {
		    get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
		    set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
        
        public virtual System.DateTime LastModifiedDate
        {
		    get 
		    {
                // DateTime.MinValue is returned unchanged, so an empty value never shifts by the
                // local offset.
                System.DateTime _returnVal = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                
                if (_returnVal == System.DateTime.MinValue)
                    return _returnVal;
                
                // ToLocalTime treats the Unspecified and Utc kinds as UTC. For example, with the
                // machine at UTC+2, a stored 08:00 is returned as 10:00.
                return _returnVal.ToLocalTime();
            }
		    set 
		    { 
                System.DateTime _convertedValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // Apart from MinValue, which is stored as is, ToUniversalTime treats Local and
                // Unspecified values as local time. At UTC+2, setting 10:00 stores 08:00 and the
                // getter gives back 10:00; a value of kind Utc is stored unchanged.
                this.SetRowValue<System.DateTime>("LastModifiedDate", _convertedValue == System.DateTime.MinValue ? _convertedValue : _convertedValue.ToUniversalTime() , true); 
            }
		}
        
        public virtual short UserDefined
        {
		    get { return this.GetRowValue<short>("UserDefined", true); }
		    set { this.SetRowValue<short>("UserDefined", value, true); }
		}
	#endregion
	#region To-Many Relations
          
        	/// <summary>
        	/// Gets the [RelChargeTicketDiagnosisRelation] relation.
        	/// </summary> 
        	public RelChargeTicketDiagnosisRelation RelChargeTicketDiagnosisDiagnosisPanel
        	{
        		get { return _RelChargeTicketDiagnosisDiagnosisPanel; }
        	}
        	
        	/// <summary>
        	/// Gets the [RelDiagnosisPanelDiagnosisRelation] relation.
        	/// </summary> 
        	public RelDiagnosisPanelDiagnosisRelation RelDiagnosisPanelDiagnosisDiagnosisPanel
        	{
        		get { return _RelDiagnosisPanelDiagnosisDiagnosisPanel; }
        	}
        	
        	/// <summary>
        	/// Gets the [VisitDiagnosisRelation] relation.
        	/// </summary> 
        	public VisitDiagnosisRelation VisitDiagnosisDiagnosisPanel
        	{
        		get { return _VisitDiagnosisDiagnosisPanel; }
        	}
        #endregion

		/// <summary>
		/// Reports under the table's read lock whether the named column holds DBNull. A name
		/// outside the nine listed columns returns false rather than going to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
                                if (propName == "DiagnosisPanelUid") return (this.Row["DiagnosisPanelUid"] == DBNull.Value);
                                if (propName == "ExternalID") return (this.Row["ExternalID"] == DBNull.Value);
                                if (propName == "Name") return (this.Row["Name"] == DBNull.Value);
                                if (propName == "Notes") return (this.Row["Notes"] == DBNull.Value);
                                if (propName == "Inactive") return (this.Row["Inactive"] == DBNull.Value);
                                if (propName == "DisplayOrder") return (this.Row["DisplayOrder"] == DBNull.Value);
                                if (propName == "LastModifiedByUid") return (this.Row["LastModifiedByUid"] == DBNull.Value);
                                if (propName == "LastModifiedDate") return (this.Row["LastModifiedDate"] == DBNull.Value);
                                if (propName == "UserDefined") return (this.Row["UserDefined"] == DBNull.Value);
			    return false;
			});
		}

		/// <summary>
		/// Requires DiagnosisPanelUid, Name, Inactive, DisplayOrder and UserDefined to be non-null,
		/// while ExternalID, Notes, LastModifiedByUid and LastModifiedDate may stay DBNull. The
		/// constructor defaults cover every required column except Name.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
                                if (this.Row["DiagnosisPanelUid"] == DBNull.Value) return false;
                                if (this.Row["Name"] == DBNull.Value) return false;
                                if (this.Row["Inactive"] == DBNull.Value) return false;
                                if (this.Row["DisplayOrder"] == DBNull.Value) return false;
                                if (this.Row["UserDefined"] == DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// Returns a property by name as object, giving null for a DBNull column instead of the
		/// typed getter's result; unknown names go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
                                // The two Guid columns skip the DBNull check and go straight to
                                // the typed getter.
                                case "DiagnosisPanelUid" : return DiagnosisPanelUid;
                                case "ExternalID" : 
                                    if (this.Row["ExternalID"] == DBNull.Value) 
                                        return null;
                                    return ExternalID;
                                case "Name" : 
                                    if (this.Row["Name"] == DBNull.Value) 
                                        return null;
                                    return Name;
                                case "Notes" : 
                                    if (this.Row["Notes"] == DBNull.Value) 
                                        return null;
                                    return Notes;
                                case "Inactive" : 
                                    if (this.Row["Inactive"] == DBNull.Value) 
                                        return null;
                                    return Inactive;
                                case "DisplayOrder" : 
                                    if (this.Row["DisplayOrder"] == DBNull.Value) 
                                        return null;
                                    return DisplayOrder;
                                case "LastModifiedByUid" : return LastModifiedByUid;
                                case "LastModifiedDate" : 
                                    if (this.Row["LastModifiedDate"] == DBNull.Value) 
                                        return null;
                                    // Goes through the property, so the value comes back in local
                                    // time.
                                    return LastModifiedDate;
                                case "UserDefined" : 
                                    if (this.Row["UserDefined"] == DBNull.Value) 
                                        return null;
                                    return UserDefined;
				default : return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Non-null values are converted with Convert.ChangeType and pass through the typed setter.
		/// Null writes DBNull straight into the row under the write lock, skipping the setter.
		/// Unknown names go to base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
                                // For the two Guid columns, null is converted to Guid.Empty and
                                // set through the property rather than written as DBNull.
                                case "DiagnosisPanelUid" : DiagnosisPanelUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                                case "ExternalID" : 
                                    if (value == null) 
                                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                                    else
                                    	ExternalID = (string)Convert.ChangeType(value, typeof(string));
                                    break;
                                case "Name" : 
                                    if (value == null) 
                                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                                    else
                                    	Name = (string)Convert.ChangeType(value, typeof(string));
                                    break;
                                case "Notes" : 
                                    if (value == null) 
                                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                                    else
                                    	Notes = (string)Convert.ChangeType(value, typeof(string));
                                    break;
                                case "Inactive" : 
                                    if (value == null) 
                                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                                    else
                                    	Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                                    break;
                                case "DisplayOrder" : 
                                    if (value == null) 
                                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
                                    else
                                    	DisplayOrder = (short)Convert.ChangeType(value, typeof(short));
                                    break;
                                case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                                case "LastModifiedDate" : 
                                    if (value == null) 
                                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                                    else
                                    	LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                                    break;
                                case "UserDefined" : 
                                    if (value == null) 
                                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                                    else
                                    	UserDefined = (short)Convert.ChangeType(value, typeof(short));
                                    break;
				default : base.SetProperty(propName, value); break;
			}
		}
	}
}

/*
 * Wraps one DataRow of RelPatientProviderCDAFormatting data as an entity, with typed properties
 * for each column. It also exposes three related objects reached through Guid foreign keys. Row
 * access in the constructor, IsDBNullValue, the relation getters and SetProperty's null path goes
 * through the context's entity lock, keyed by the map's table name. The constructor fills in a key
 * and a timestamp for newly created rows and registers the relations from the entity map.
 * GetProperty and SetProperty give name-based access through the typed properties, converting
 * nulls and passing other names to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using Core = Neo.Core;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
	public class RelPatientProviderCDAFormattingBase : EntityObject<RelPatientProviderCDAFormatting>
    {
	    public RelPatientProviderCDAFormattingBase(DataRow aRow, Core.ObjectContext aContext) : base(aRow, aContext) 
	    {
            // Defaults are filled only for rows marked as created, and only where the column is
            // still DBNull, so a key or timestamp already in the row is kept. The timestamp is
            // stored as UTC, matching the LastModifiedDate getter, which converts it to local
            // time.
            if (IsCreated)
			    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new System.Action(() =>
                {
			    if (this.Row["RelPatientProviderCDAFormattingUid"] == System.DBNull.Value)
				    this.Row["RelPatientProviderCDAFormattingUid"] = System.Guid.NewGuid();
			    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
				    this.Row["LastModifiedDate"] = DateTime.UtcNow;
			    } ));
		    // These calls run for every row, new or loaded, and take their RelationInfo from the
		    // map by relation name.
		    AddRelation("CDASection", EntityMap.GetRelationInfo("CDASection"));
		    AddRelation("FormattingTemplate", EntityMap.GetRelationInfo("FormattingTemplate"));
		    AddRelation("PatientProviderRelationship", EntityMap.GetRelationInfo("PatientProviderRelationship"));
	    }

		/// <summary>
		/// This method will determine if the specified property has a value of DBNull.Value.
		/// If the property is invalid, this method returns false.
		/// </summary>
		/// <param name="propName">A string containing the name of the property to check for dbnull.</param>
		/// <returns>A Boolean value indicating whether the specified property is DBNull.Value.</returns>
		public override bool IsDBNullValue( string propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<bool>(() =>
            {
			// Each known column is compared by reference against the DBNull.Value singleton while
			// the read lock is held. Relation names such as CDASection are not columns and fall to
			// the default case.
			switch( propName )
			{
				case "RelPatientProviderCDAFormattingUid":
					return this.Row["RelPatientProviderCDAFormattingUid"] == (object) System.DBNull.Value;
				case "PatientProviderRelationshipUid":
					return this.Row["PatientProviderRelationshipUid"] == (object) System.DBNull.Value;
				case "FormattingTemplateUid":
					return this.Row["FormattingTemplateUid"] == (object) System.DBNull.Value;
				case "CDASectionUid":
					return this.Row["CDASectionUid"] == (object) System.DBNull.Value;
				case "LastModifiedDate":
					return this.Row["LastModifiedDate"] == (object) System.DBNull.Value;
				case "LastModifiedByUid":
					return this.Row["LastModifiedByUid"] == (object) System.DBNull.Value;
				default:
					return false;
			}} ));
		}


		// RelPatientProviderCDAFormattingUid
		public virtual System.Guid RelPatientProviderCDAFormattingUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelPatientProviderCDAFormattingUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelPatientProviderCDAFormattingUid", value, true);
			}
		}

		// PatientProviderRelationshipUid
		public virtual System.Guid PatientProviderRelationshipUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientProviderRelationshipUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientProviderRelationshipUid", value, true);
			}
		}

		// FormattingTemplateUid
		public virtual System.Guid FormattingTemplateUid
		{
			get
			{
				return GetRowValue<System.Guid>("FormattingTemplateUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("FormattingTemplateUid", value, false);
			}
		}

		// CDASectionUid
		public virtual System.Guid CDASectionUid
		{
			get
			{
				return GetRowValue<System.Guid>("CDASectionUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("CDASectionUid", value, false);
			}
		}

		// LastModifiedDate
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Stored values are treated as UTC and converted to local time on read. For
				// example, a stored 12:00 reads as 14:00 on a machine at UTC+2. DateTime.MinValue
				// is returned unconverted, so it reads back exactly as stored.
				System.DateTime aValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (aValue == DateTime.MinValue)
					return aValue;
				return aValue.ToLocalTime();
			}
			set
			{
				// Mirrors the getter: 14:00 local at UTC+2 is stored as 12:00. MinValue is written
				// unchanged, so a round trip gives MinValue again.
				DateTime convertedValue = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", convertedValue == DateTime.MinValue?convertedValue:convertedValue.ToUniversalTime(), true);
			}
		}

		// LastModifiedByUid
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual ListCDASection CDASection
		{
			get
			{
				// The foreign key is read under the read lock, but the GetRelatedObject lookup
				// runs after the lock is released. A DBNull key yields null.
				var keyVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<object>(() =>
                {
			    return this.Row["CDASectionUid"];} ));
				if (keyVal != System.DBNull.Value)
					return (ListCDASection) GetRelatedObject("ListCDASection", keyVal);
				return null;
			}
			set
			{
				SetRelatedObject(value, "CDASectionUid", "CDASectionUid" );
			}
		}			
		public virtual ListCDASection CDASectionPreferred
		{
			get
			{
				// Unlike CDASection, the whole lookup runs inside the read lock and loads through
				// the context with LoadRules.Preferred. The setter is identical to the plain
				// property's.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<ListCDASection>(() =>
				{
			    var keyval = this.Row["CDASectionUid"];
				if (keyval != System.DBNull.Value)
					return (ListCDASection) Context.GetObjectFromTable<ListCDASection>(keyval, Core.ObjectContext.LoadRules.Preferred);
				return null;} ));
			}
			set
			{
				SetRelatedObject(value, "CDASectionUid", "CDASectionUid" );
			}
		}		
		public virtual ListFormattingTemplate FormattingTemplate
		{
			get
			{
				// Same pattern as CDASection, on FormattingTemplateUid.
				var keyVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<object>(() =>
                {
			    return this.Row["FormattingTemplateUid"];} ));
				if (keyVal != System.DBNull.Value)
					return (ListFormattingTemplate) GetRelatedObject("ListFormattingTemplate", keyVal);
				return null;
			}
			set
			{
				SetRelatedObject(value, "FormattingTemplateUid", "FormattingTemplateUid" );
			}
		}			
		public virtual ListFormattingTemplate FormattingTemplatePreferred
		{
			get
			{
				// Same pattern as CDASectionPreferred, on FormattingTemplateUid.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<ListFormattingTemplate>(() =>
				{
			    var keyval = this.Row["FormattingTemplateUid"];
				if (keyval != System.DBNull.Value)
					return (ListFormattingTemplate) Context.GetObjectFromTable<ListFormattingTemplate>(keyval, Core.ObjectContext.LoadRules.Preferred);
				return null;} ));
			}
			set
			{
				SetRelatedObject(value, "FormattingTemplateUid", "FormattingTemplateUid" );
			}
		}		
		public virtual PatientProviderRelationship PatientProviderRelationship
		{
			get
			{
				// Same pattern as CDASection, on PatientProviderRelationshipUid.
				var keyVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<object>(() =>
                {
			    return this.Row["PatientProviderRelationshipUid"];} ));
				if (keyVal != System.DBNull.Value)
					return (PatientProviderRelationship) GetRelatedObject("PatientProviderRelationship", keyVal);
				return null;
			}
			set
			{
				SetRelatedObject(value, "PatientProviderRelationshipUid", "PatientProviderRelationshipUid" );
			}
		}			
		public virtual PatientProviderRelationship PatientProviderRelationshipPreferred
		{
			get
			{
				// Same pattern as CDASectionPreferred, on PatientProviderRelationshipUid.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<PatientProviderRelationship>(() =>
				{
			    var keyval = this.Row["PatientProviderRelationshipUid"];
				if (keyval != System.DBNull.Value)
					return (PatientProviderRelationship) Context.GetObjectFromTable<PatientProviderRelationship>(keyval, Core.ObjectContext.LoadRules.Preferred);
				return null;} ));
			}
			set
			{
				SetRelatedObject(value, "PatientProviderRelationshipUid", "PatientProviderRelationshipUid" );
			}
		}		
		public override bool IsComplete
		{
			get
			{
				// An object is complete once its own key and PatientProviderRelationshipUid are
				// both non-null. FormattingTemplateUid, CDASectionUid and the audit columns may
				// stay DBNull.
				return !(
		 			this.Row["RelPatientProviderCDAFormattingUid"] == System.DBNull.Value||
		 			this.Row["PatientProviderRelationshipUid"] == System.DBNull.Value)			 ;
			}
		}

        // PropertyGet
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelPatientProviderCDAFormattingUid":
					return this.RelPatientProviderCDAFormattingUid;
				case "PatientProviderRelationshipUid":
					return this.PatientProviderRelationshipUid;
				case "FormattingTemplateUid":
					return this.FormattingTemplateUid;
				case "CDASectionUid":
					return this.CDASectionUid;
				case "LastModifiedDate":
					// A DBNull timestamp is reported as null rather than going through the getter,
					// so callers can tell a missing value from a real date.
					if (this.Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return this.LastModifiedDate;
 				case "LastModifiedByUid":
					return this.LastModifiedByUid;
 				// Relation names return the related entity through the plain getters, so a DBNull
 				// key gives null.
 				case "CDASection":
					return this.CDASection;
 				case "FormattingTemplate":
					return this.FormattingTemplate;
 				case "PatientProviderRelationship":
					return this.PatientProviderRelationship;
				default:
					return base.GetProperty(propName);
			}
		}
		// PropertySet
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelPatientProviderCDAFormattingUid":
					// A null value becomes Guid.Empty before conversion, so clearing a Guid column
					// this way stores an empty Guid, not DBNull. A value of another type, such as
					// a string, makes Convert.ChangeType throw InvalidCastException.
					RelPatientProviderCDAFormattingUid = (System.Guid) Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid));
					return;
				case "PatientProviderRelationshipUid":
					PatientProviderRelationshipUid = (System.Guid) Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid));
					return;
				case "FormattingTemplateUid":
					FormattingTemplateUid = (System.Guid) Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid));
					return;
				case "CDASectionUid":
					CDASectionUid = (System.Guid) Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid));
					return;
				case "LastModifiedDate":
					// LastModifiedDate is the only property here that passing null resets to
					// DBNull; that write happens directly under the write lock. Other values go
					// through the property setter and are converted to UTC.
					if( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() =>
                        {
						return this.Row["LastModifiedDate"] = System.DBNull.Value;})); 
					else
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid));
					return;
				default:
					// Names not handled here, including the three relation names, go to the base
					// class.
					base.SetProperty(propName, value);
					return;
			}
		}
	}
}

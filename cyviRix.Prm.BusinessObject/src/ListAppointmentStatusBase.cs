/*
 * Wraps one DataRow of appointment-status data as a typed entity, and adds a relation wrapper and
 * a table factory for the same entity type. The constructor fills defaults into a newly created
 * row and then registers seven typed child relations and one parent relation. Typed properties
 * read and write row columns through GetRowValue and SetRowValue. GetProperty, SetProperty and
 * IsDBNullValue dispatch on a property-name string to the same columns, mapping null to DBNull for
 * most columns and to Guid.Empty for the three Guid columns. Row access in the constructor, the
 * status-type properties, IsDBNullValue and SetProperty runs inside Context.EntityObjectLock
 * delegates keyed by emap.TableName.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	// ----------------------------------------
	// ListAppointmentStatusBase
	// ----------------------------------------
	
	[ExcludeFromCodeCoverage]
    public class ListAppointmentStatusBase : EntityObject<ListAppointmentStatus>
    {
		/// <summary>
		/// Typed wrappers for the seven relations built in the constructor. Each is created and
		/// registered once there and is afterwards only handed out through the get-only properties
		/// further down, so every caller shares the same instance.
		/// </summary>
		private readonly AppointmentRelation _AppointmentAppointmentStatus;
		private readonly RelAppointmentHistoryRelation _RelAppointmentHistoryAppointmentStatus;
		private readonly RelGroupAppointmentPatientRelation _RelGroupAppointmentPatientAppointmentStatus;
		private readonly ViewAppointmentRelation _ViewAppointmentStatus;
		private readonly ViewAppointmentWithGroupRelation _ViewAppointmentWithGroupStatus;
		private readonly ViewMessageFilterRelation _ViewMessageFilterAppointmentStatus;
		private readonly ViewVisitFilterRelation _ViewVisitFilterAppointmentStatus;

		public ListAppointmentStatusBase(DataRow aRow, ObjectContext aContext) :
				base(aRow, aContext)
		{
			// IsCreated gates the defaults: a row built for a new object gets them, and any other
			// row keeps its contents, DBNull included. The relations below are registered in both
			// cases.
			if (IsCreated) 
			{
				// Each column is filled only while it is still DBNull, so values already placed in
				// the row survive. Name, AppointmentStatusTypeUid, ExternalID, Notes and
				// LastModifiedByUid get no default. Of these, only Name is checked by IsComplete,
				// so a new status stays incomplete until Name is set.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
	// A fresh Guid gives the new status its own key when the row does not already carry one.
	if (this.Row["AppointmentStatusUid"] == System.DBNull.Value)
		this.Row["AppointmentStatusUid"] = Guid.NewGuid();
	if (this.Row["Inactive"] == System.DBNull.Value)
		this.Row["Inactive"] = false;
	if (this.Row["DisplayOrder"] == System.DBNull.Value)
		this.Row["DisplayOrder"] = 0;
	if (this.Row["Color"] == System.DBNull.Value)
		this.Row["Color"] = 0;
	// The three Show flags are the only boolean columns defaulting to true; Inactive,
	// ChargeCancelationFee and IsCanceledStatus default to false.
	if (this.Row["ShowOnSchedule"] == System.DBNull.Value)
		this.Row["ShowOnSchedule"] = true;
	if (this.Row["ShowOnDesktop"] == System.DBNull.Value)
		this.Row["ShowOnDesktop"] = true;
	if (this.Row["ShowOnAppointmentQueue"] == System.DBNull.Value)
		this.Row["ShowOnAppointmentQueue"] = true;
	if (this.Row["ChargeCancelationFee"] == System.DBNull.Value)
		this.Row["ChargeCancelationFee"] = false;
	// Written straight into the row as DateTime.UtcNow, which is already the UTC form the
	// LastModifiedDate setter stores, so the getter later shows it in local time.
	if (this.Row["LastModifiedDate"] == System.DBNull.Value)
		this.Row["LastModifiedDate"] = DateTime.UtcNow;
	// The cast makes the stored default an Int16, matching the type the UserDefined property reads
	// with GetRowValue<Int16>.
	if (this.Row["UserDefined"] == System.DBNull.Value)
		this.Row["UserDefined"] = (System.Int16)(1);
	if (this.Row["IsCanceledStatus"] == System.DBNull.Value)
		this.Row["IsCanceledStatus"] = false;
				});
			}
			// Every typed relation is built with Rule.None for both the update and the delete
			// rule. Each relation name is then used three times: for the wrapper, for AddRelation
			// and for EntityMap.GetRelationInfo, and those three spellings match.
			_AppointmentAppointmentStatus = new AppointmentRelation(this, "AppointmentAppointmentStatus", Rule.None, Rule.None);
			AddRelation<Appointment>("AppointmentAppointmentStatus", this.EntityMap.GetRelationInfo("AppointmentAppointmentStatus"), _AppointmentAppointmentStatus);
			_RelAppointmentHistoryAppointmentStatus = new RelAppointmentHistoryRelation(this, "RelAppointmentHistoryAppointmentStatus", Rule.None, Rule.None);
			AddRelation<RelAppointmentHistory>("RelAppointmentHistoryAppointmentStatus", this.EntityMap.GetRelationInfo("RelAppointmentHistoryAppointmentStatus"), _RelAppointmentHistoryAppointmentStatus);
			_RelGroupAppointmentPatientAppointmentStatus = new RelGroupAppointmentPatientRelation(this, "RelGroupAppointmentPatientAppointmentStatus", Rule.None, Rule.None);
			AddRelation<RelGroupAppointmentPatient>("RelGroupAppointmentPatientAppointmentStatus", this.EntityMap.GetRelationInfo("RelGroupAppointmentPatientAppointmentStatus"), _RelGroupAppointmentPatientAppointmentStatus);
			_ViewAppointmentStatus = new ViewAppointmentRelation(this, "ViewAppointmentStatus", Rule.None, Rule.None);
			AddRelation<ViewAppointment>("ViewAppointmentStatus", this.EntityMap.GetRelationInfo("ViewAppointmentStatus"), _ViewAppointmentStatus);
			_ViewAppointmentWithGroupStatus = new ViewAppointmentWithGroupRelation(this, "ViewAppointmentWithGroupStatus", Rule.None, Rule.None);
			AddRelation<ViewAppointmentWithGroup>("ViewAppointmentWithGroupStatus", this.EntityMap.GetRelationInfo("ViewAppointmentWithGroupStatus"), _ViewAppointmentWithGroupStatus);
			_ViewMessageFilterAppointmentStatus = new ViewMessageFilterRelation(this, "ViewMessageFilterAppointmentStatus", Rule.None, Rule.None);
			AddRelation<ViewMessageFilter>("ViewMessageFilterAppointmentStatus", this.EntityMap.GetRelationInfo("ViewMessageFilterAppointmentStatus"), _ViewMessageFilterAppointmentStatus);
			_ViewVisitFilterAppointmentStatus = new ViewVisitFilterRelation(this, "ViewVisitFilterAppointmentStatus", Rule.None, Rule.None);
			AddRelation<ViewVisitFilter>("ViewVisitFilterAppointmentStatus", this.EntityMap.GetRelationInfo("ViewVisitFilterAppointmentStatus"), _ViewVisitFilterAppointmentStatus);

			// The parent relation to the status type is registered by name only, with no typed
			// wrapper field behind it.
			AddRelation("AppointmentStatusType", this.EntityMap.GetRelationInfo("AppointmentStatusType"));
		}

		//
		// AppointmentStatusUid 

		public virtual Guid AppointmentStatusUid 
		{
			get {
					return GetRowValue<Guid>("AppointmentStatusUid", false);
			}
			set {
					// The setter passes true as its flag while the getter above passes false; the
					// two sides of this key differ.
					SetRowValue<Guid>("AppointmentStatusUid", value, true);
			}
		}

		//
		// AppointmentStatusTypeUid 

		public virtual Guid AppointmentStatusTypeUid 
		{
			get {
					return GetRowValue<Guid>("AppointmentStatusTypeUid", false);
			}
			set {
					// Writing the raw key here goes through SetRowValue directly, not through
					// SetRelatedObject as the AppointmentStatusType setters do.
					SetRowValue<Guid>("AppointmentStatusTypeUid", value, false);
			}
		}

		//
		// ExternalID 

		public virtual String ExternalID 
		{
			get {
					return GetRowValue<String>("ExternalID", false);
			}
			set {
					SetRowValue<String>("ExternalID", value, false);
			}
		}

		//
		// Inactive 

		public virtual Boolean Inactive 
		{
			get {
					return GetRowValue<Boolean>("Inactive", true);
			}
			set {
					SetRowValue<Boolean>("Inactive", value, true);
			}
		}

		//
		// Name 

		public virtual String Name 
		{
			get {
					return GetRowValue<String>("Name", true);
			}
			set {
					SetRowValue<String>("Name", value, true);
			}
		}

		//
		// DisplayOrder 

		public virtual Int32 DisplayOrder 
		{
			get {
					return GetRowValue<Int32>("DisplayOrder", true);
			}
			set {
					SetRowValue<Int32>("DisplayOrder", value, true);
			}
		}

		//
		// Notes 

		public virtual String Notes 
		{
			get {
					return GetRowValue<String>("Notes", false);
			}
			set {
					SetRowValue<String>("Notes", value, false);
			}
		}

		//
		// Color 

		public virtual Int32 Color 
		{
			get {
					return GetRowValue<Int32>("Color", true);
			}
			set {
					SetRowValue<Int32>("Color", value, true);
			}
		}

		//
		// ShowOnSchedule 

		public virtual Boolean ShowOnSchedule 
		{
			get {
					return GetRowValue<Boolean>("ShowOnSchedule", true);
			}
			set {
					SetRowValue<Boolean>("ShowOnSchedule", value, true);
			}
		}

		//
		// ShowOnDesktop 

		public virtual Boolean ShowOnDesktop 
		{
			get {
					return GetRowValue<Boolean>("ShowOnDesktop", true);
			}
			set {
					SetRowValue<Boolean>("ShowOnDesktop", value, true);
			}
		}

		//
		// ShowOnAppointmentQueue 

		public virtual Boolean ShowOnAppointmentQueue 
		{
			get {
					return GetRowValue<Boolean>("ShowOnAppointmentQueue", true);
			}
			set {
					SetRowValue<Boolean>("ShowOnAppointmentQueue", value, true);
			}
		}

		//
		// ChargeCancelationFee 

		public virtual Boolean ChargeCancelationFee 
		{
			get {
					return GetRowValue<Boolean>("ChargeCancelationFee", true);
			}
			set {
					SetRowValue<Boolean>("ChargeCancelationFee", value, true);
			}
		}

		//
		// LastModifiedDate 

		public virtual DateTime LastModifiedDate 
		{
			get {
				    // The column holds UTC and is returned in local time. DateTime.MinValue is
				    // passed through untouched as the empty value, so it stays recognisable after
				    // a round trip. For a local zone of UTC+2, a stored 08:00 reads back as 10:00.
				    // ToLocalTime treats a value whose Kind is Unspecified as UTC.
				    DateTime aDateTime = GetRowValue<DateTime>("LastModifiedDate", true);

				    if (aDateTime == DateTime.MinValue)
				        return aDateTime;
				    return aDateTime.ToLocalTime();
			}
			set {
			        // Convert.ChangeType on a value that is already a DateTime returns it
			        // unchanged. With UTC+2, assigning 10:00 of Kind Local or Unspecified stores
			        // 08:00, a value of Kind Utc is stored as is, and MinValue is never converted.
			        DateTime aDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					SetRowValue<DateTime>("LastModifiedDate", aDateTime == DateTime.MinValue ? aDateTime : aDateTime.ToUniversalTime(), true);
			}
		}

		//
		// LastModifiedByUid 

		public virtual Guid LastModifiedByUid 
		{
			get {
					return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set {
					SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		//
		// UserDefined 

		public virtual Int16 UserDefined 
		{
			get {
					return GetRowValue<Int16>("UserDefined", true);
			}
			set {
					SetRowValue<Int16>("UserDefined", value, true);
			}
		}

		//
		// IsCanceledStatus 

		public virtual Boolean IsCanceledStatus 
		{
			get {
					return GetRowValue<Boolean>("IsCanceledStatus", true);
			}
			set {
					SetRowValue<Boolean>("IsCanceledStatus", value, true);
			}
		}
		public virtual ListAppointmentStatusType AppointmentStatusType 
		{
		    get {
		        // Only the key column is read inside the read-lock delegate. GetRelatedObject then
		        // runs after the lock call returns, and a DBNull key yields null without any
		        // lookup.
		        object referenceColumnValue = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return this.Row["AppointmentStatusTypeUid"]; } );
		        if (referenceColumnValue != DBNull.Value)
		            return (ListAppointmentStatusType)GetRelatedObject("ListAppointmentStatusType", referenceColumnValue);
		        return null;
		    }
		    set {
		        // This setter and the one on AppointmentStatusTypePreferred make the same
		        // SetRelatedObject call, with AppointmentStatusTypeUid given for both column
		        // arguments, so both write the same key.
		        SetRelatedObject(value, "AppointmentStatusTypeUid", "AppointmentStatusTypeUid");
		    }
		}
		    
		/// <summary>
		/// Differs from AppointmentStatusType: the whole lookup runs inside the read-lock delegate,
		/// through Context.GetObjectFromTable with ObjectContext.LoadRules.Preferred instead of
		/// GetRelatedObject. A DBNull key again gives null.
		/// </summary>
		public virtual ListAppointmentStatusType AppointmentStatusTypePreferred
		{
		    get {
		        return Context.EntityObjectLock.PerformUsingReadLock<ListAppointmentStatusType>(emap.TableName, delegate {
		            object referenceColumnValue = this.Row["AppointmentStatusTypeUid"];
		            if (referenceColumnValue != DBNull.Value)
		                return Context.GetObjectFromTable<ListAppointmentStatusType>(referenceColumnValue, ObjectContext.LoadRules.Preferred);
		            return null;
		        });
		    }
		    set {
		        SetRelatedObject(value, "AppointmentStatusTypeUid", "AppointmentStatusTypeUid");
		    }
		}

		public AppointmentRelation AppointmentAppointmentStatus
		{
			get {
				return _AppointmentAppointmentStatus;
			}
		}
		public RelAppointmentHistoryRelation RelAppointmentHistoryAppointmentStatus
		{
			get {
				return _RelAppointmentHistoryAppointmentStatus;
			}
		}
		public RelGroupAppointmentPatientRelation RelGroupAppointmentPatientAppointmentStatus
		{
			get {
				return _RelGroupAppointmentPatientAppointmentStatus;
			}
		}
		public ViewAppointmentRelation ViewAppointmentStatus
		{
			get {
				return _ViewAppointmentStatus;
			}
		}
		public ViewAppointmentWithGroupRelation ViewAppointmentWithGroupStatus
		{
			get {
				return _ViewAppointmentWithGroupStatus;
			}
		}
		public ViewMessageFilterRelation ViewMessageFilterAppointmentStatus
		{
			get {
				return _ViewMessageFilterAppointmentStatus;
			}
		}
		public ViewVisitFilterRelation ViewVisitFilterAppointmentStatus
		{
			get {
				return _ViewVisitFilterAppointmentStatus;
			}
		}

        /// <summary>
        /// Answers by property name inside the read lock. Only the sixteen column names are
        /// recognised; any other name, the relation name AppointmentStatusType included, returns
        /// false without consulting the base class.
        /// </summary>
        public override Boolean IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate {
                switch (propName) {
	                case "AppointmentStatusUid":
		                    return Row["AppointmentStatusUid"] == DBNull.Value;
	                case "AppointmentStatusTypeUid":
		                    return Row["AppointmentStatusTypeUid"] == DBNull.Value;
	                case "ExternalID":
		                    return Row["ExternalID"] == DBNull.Value;
	                case "Inactive":
		                    return Row["Inactive"] == DBNull.Value;
	                case "Name":
		                    return Row["Name"] == DBNull.Value;
	                case "DisplayOrder":
		                    return Row["DisplayOrder"] == DBNull.Value;
	                case "Notes":
		                    return Row["Notes"] == DBNull.Value;
	                case "Color":
		                    return Row["Color"] == DBNull.Value;
	                case "ShowOnSchedule":
		                    return Row["ShowOnSchedule"] == DBNull.Value;
	                case "ShowOnDesktop":
		                    return Row["ShowOnDesktop"] == DBNull.Value;
	                case "ShowOnAppointmentQueue":
		                    return Row["ShowOnAppointmentQueue"] == DBNull.Value;
	                case "ChargeCancelationFee":
		                    return Row["ChargeCancelationFee"] == DBNull.Value;
	                case "LastModifiedDate":
		                    return Row["LastModifiedDate"] == DBNull.Value;
	                case "LastModifiedByUid":
		                    return Row["LastModifiedByUid"] == DBNull.Value;
	                case "UserDefined":
		                    return Row["UserDefined"] == DBNull.Value;
	                case "IsCanceledStatus":
		                    return Row["IsCanceledStatus"] == DBNull.Value;
                }
                // Reached for every name outside the switch, so a misspelled property name reports
                // as not null.
                return false;
            } );
        }

        /// <summary>
        /// True only when all eleven listed columns hold a value. AppointmentStatusTypeUid,
        /// ExternalID, Notes, LastModifiedDate and LastModifiedByUid are not checked. Example: a
        /// freshly created row passes every check except Name, so this stays false until Name is
        /// assigned.
        /// </summary>
        public override Boolean IsComplete {
            get {
	                return !(Row["AppointmentStatusUid"]==DBNull.Value ||
		                 Row["Inactive"]==DBNull.Value ||
		                 Row["Name"]==DBNull.Value ||
		                 Row["DisplayOrder"]==DBNull.Value ||
		                 Row["Color"]==DBNull.Value ||
		                 Row["ShowOnSchedule"]==DBNull.Value ||
		                 Row["ShowOnDesktop"]==DBNull.Value ||
		                 Row["ShowOnAppointmentQueue"]==DBNull.Value ||
		                 Row["ChargeCancelationFee"]==DBNull.Value ||
		                 Row["UserDefined"]==DBNull.Value ||
		                 Row["IsCanceledStatus"]==DBNull.Value );
            }
        }

        /// <summary>
        /// Returns boxed values by name for callers working with strings. The three Guid columns
        /// come straight from their typed getters. Every other column is first checked for DBNull
        /// and gives null, so callers see null rather than a default such as 0 or false. Unknown
        /// names fall through to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
	            case "AppointmentStatusUid":
	                return AppointmentStatusUid;
	            case "AppointmentStatusTypeUid":
	                return AppointmentStatusTypeUid;
	            case "ExternalID":
	                    if (Row["ExternalID"] == DBNull.Value)
		                    return null;
	                    return ExternalID;
	            case "Inactive":
	                    if (Row["Inactive"] == DBNull.Value)
		                    return null;
	                    return Inactive;
	            case "Name":
	                    if (Row["Name"] == DBNull.Value)
		                    return null;
	                    return Name;
	            case "DisplayOrder":
	                    if (Row["DisplayOrder"] == DBNull.Value)
		                    return null;
	                    return DisplayOrder;
	            case "Notes":
	                    if (Row["Notes"] == DBNull.Value)
		                    return null;
	                    return Notes;
	            case "Color":
	                    if (Row["Color"] == DBNull.Value)
		                    return null;
	                    return Color;
	            case "ShowOnSchedule":
	                    if (Row["ShowOnSchedule"] == DBNull.Value)
		                    return null;
	                    return ShowOnSchedule;
	            case "ShowOnDesktop":
	                    if (Row["ShowOnDesktop"] == DBNull.Value)
		                    return null;
	                    return ShowOnDesktop;
	            case "ShowOnAppointmentQueue":
	                    if (Row["ShowOnAppointmentQueue"] == DBNull.Value)
		                    return null;
	                    return ShowOnAppointmentQueue;
	            case "ChargeCancelationFee":
	                    if (Row["ChargeCancelationFee"] == DBNull.Value)
		                    return null;
	                    return ChargeCancelationFee;
	            case "LastModifiedDate":
	                    if (Row["LastModifiedDate"] == DBNull.Value)
		                    return null;
	                    // Goes through the property, so the value comes back in local time. A
	                    // GetProperty then SetProperty round trip applies ToLocalTime and then
	                    // ToUniversalTime.
	                    return LastModifiedDate;
	            case "LastModifiedByUid":
	                return LastModifiedByUid;
	            case "UserDefined":
	                    if (Row["UserDefined"] == DBNull.Value)
		                    return null;
	                    return UserDefined;
	            case "IsCanceledStatus":
	                    if (Row["IsCanceledStatus"] == DBNull.Value)
		                    return null;
	                    return IsCanceledStatus;
	            case "AppointmentStatusType":
	                // The only relation name handled here: it returns the related status type, or
	                // null when the key column is DBNull.
	                return AppointmentStatusType;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Mirror of GetProperty. For the Guid columns, null becomes Guid.Empty, so SetProperty
        /// never resets them to DBNull. For every other column, null writes DBNull straight into
        /// the row under the write lock and bypasses the typed setter. A non-null value is
        /// converted with Convert.ChangeType and assigned through the typed property.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
	            case "AppointmentStatusUid":
	                // Convert.ChangeType passes a value that is already a Guid through. A Guid
	                // given as a string is not parsed by ChangeType and throws
	                // InvalidCastException.
	                AppointmentStatusUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
	                return;
	            case "AppointmentStatusTypeUid":
	                AppointmentStatusTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
	                return;
	            case "ExternalID":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["ExternalID"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    ExternalID = (String)Convert.ChangeType(value, typeof(String));
	                return;
	            case "Inactive":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["Inactive"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
	                return;
	            case "Name":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["Name"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    Name = (String)Convert.ChangeType(value, typeof(String));
	                return;
	            case "DisplayOrder":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["DisplayOrder"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    // Conversion example: the string "5" becomes 5, while "abc" throws
	                    // FormatException before anything is written.
	                    DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32));
	                return;
	            case "Notes":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["Notes"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    Notes = (String)Convert.ChangeType(value, typeof(String));
	                return;
	            case "Color":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["Color"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    Color = (Int32)Convert.ChangeType(value, typeof(Int32));
	                return;
	            case "ShowOnSchedule":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["ShowOnSchedule"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    ShowOnSchedule = (Boolean)Convert.ChangeType(value, typeof(Boolean));
	                return;
	            case "ShowOnDesktop":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["ShowOnDesktop"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    ShowOnDesktop = (Boolean)Convert.ChangeType(value, typeof(Boolean));
	                return;
	            case "ShowOnAppointmentQueue":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["ShowOnAppointmentQueue"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    ShowOnAppointmentQueue = (Boolean)Convert.ChangeType(value, typeof(Boolean));
	                return;
	            case "ChargeCancelationFee":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["ChargeCancelationFee"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    ChargeCancelationFee = (Boolean)Convert.ChangeType(value, typeof(Boolean));
	                return;
	            case "LastModifiedDate":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["LastModifiedDate"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    // The typed setter then converts to UTC, so a local value given here is
	                    // stored as UTC; DateTime.MinValue is stored unchanged.
	                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
	                return;
	            case "LastModifiedByUid":
	                LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
	                return;
	            case "UserDefined":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["UserDefined"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    // Convert.ChangeType checks the Int16 range: an Int32 of 300 stores 300,
	                    // while 40000 throws OverflowException and leaves the row as it was.
	                    UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
	                return;
	            case "IsCanceledStatus":
	                    if (value==null) {
		                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
		                    return Row["IsCanceledStatus"] = DBNull.Value;
		                    } );
		                    return;
	                    }
	                    IsCanceledStatus = (Boolean)Convert.ChangeType(value, typeof(Boolean));
	                return;
            }
            // Names not matched above, AppointmentStatusType included, are left to the base class.
            base.SetProperty(propName, value);
        }
    }
    
	// ----------------------------------------
	// ListAppointmentStatusRelation
	// ----------------------------------------
	
	[ExcludeFromCodeCoverage]
	public class ListAppointmentStatusRelation: ObjectRelationBase<ListAppointmentStatus>
	{
		/// <summary>
		/// Short constructor passing only the owning entity and the relation name; the longer
		/// overload below also passes update and delete rules, the form the entity constructor
		/// above uses with Rule.None.
		/// </summary>
		public ListAppointmentStatusRelation(IEntityObject eo, string aRelation):base(eo,aRelation)
		{
		}

		public ListAppointmentStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call builds a new list from ObjectContext.EntityMapFactory and fills it through
		/// CopyToListAndMakeReadOnly, so every caller gets its own list object.
		/// </summary>
		public IEntityObjectList<ListAppointmentStatus> GetReadOnlyList()
		{
		    IEntityObjectList<ListAppointmentStatus> aObjectList = ObjectContext.EntityMapFactory.CreateEntityList<ListAppointmentStatus>();
		    CopyToListAndMakeReadOnly(aObjectList);
			return aObjectList;
		}
		
		/// <summary>
		/// The sorted variants follow the same pattern: a fresh list filled and sorted by one
		/// property name here, by several names in the next overload, or by a caller-supplied
		/// IComparer in the last.
		/// </summary>
		public IEntityObjectList<ListAppointmentStatus> GetSortedList(string propName, SortDirection dir)
		{
		    IEntityObjectList<ListAppointmentStatus> aObjectList = ObjectContext.EntityMapFactory.CreateEntityList<ListAppointmentStatus>();
		    CopyToListAndSort(aObjectList, propName, dir);
		    return aObjectList;
		}
		
		public IEntityObjectList<ListAppointmentStatus> GetSortedList(string[] propertyNames, SortDirection dir)
		{
		    IEntityObjectList<ListAppointmentStatus> aObjectList = ObjectContext.EntityMapFactory.CreateEntityList<ListAppointmentStatus>();
		    CopyToListAndSort(aObjectList, propertyNames, dir);
            return aObjectList;
		}

		public IEntityObjectList<ListAppointmentStatus> GetSortedList(System.Collections.IComparer comparer)
		{
		    IEntityObjectList<ListAppointmentStatus> aObjectList = ObjectContext.EntityMapFactory.CreateEntityList<ListAppointmentStatus>();
		    CopyToListAndSort(aObjectList, comparer);
			return aObjectList;
		}
		
		/// <summary>
		/// Forwards the format string and parameters unchanged to the base Find and returns its
		/// result typed for ListAppointmentStatus.
		/// </summary>
		public IEntityObjectList<ListAppointmentStatus> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters);
		}
}
    
	// ----------------------------------------
	// ListAppointmentStatusFactory
	// ----------------------------------------
	
	[ExcludeFromCodeCoverage]
	public class ListAppointmentStatusFactory: ObjectFactoryTable<ListAppointmentStatus>
	{
		/// <summary>
		/// Factory for a table keyed by a single Guid; its Guid overloads wrap or box the key into
		/// the form the base methods take.
		/// </summary>
		public ListAppointmentStatusFactory(ObjectContext context) :
			base(context)
		{
		}
			
		public ListAppointmentStatus CreateObject(Guid pkvalue) 
		{
			// The key goes in a one-element object array, the form this base CreateObject call
			// takes for key values.
			return base.CreateObject(new object[] { pkvalue});
		}

		public ListAppointmentStatus ReplaceObject(Guid arg0) 
		{
			// Despite its name, this calls ReloadObject, again with the key in a one-element
			// array.
			return base.ReloadObject(new object[] { arg0});
		}
		
		public ListAppointmentStatus FindObject(Guid arg0)
		{
			// The Guid is boxed to object before the base lookup.
			return base.FindObject((object)arg0);
		}

		public IEntityObjectList<ListAppointmentStatus> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListAppointmentStatus> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier with Qualifier.Format from the format string and parameters,
			// then searches as Find(Qualifier) does.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListAppointmentStatus> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through the base FindStoredProcedure with the given
			// arguments.
			return base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListAppointmentStatus> FindAllObjects()
		{
			return base.FindAllObjects();
		}

		public IEntityObjectList<ListAppointmentStatus> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context.ReplaceEntityList instead of the base factory and casts its
			// result; a result of any other list type throws InvalidCastException at the cast.
			return (IEntityObjectList<ListAppointmentStatus>)Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<ListAppointmentStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Same qualifier building as Find, with limit passed along to the base FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, q);
		}
	}
}

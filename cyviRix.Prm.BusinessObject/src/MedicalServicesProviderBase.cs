namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Methods that include either column name or object relation names of Object:MedicalServicesProvider are part of auto generated object layer.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MedicalServicesProviderBase : EntityObject<MedicalServicesProvider>
    {
		/// <summary>
		/// Relations are registered after defaults so the new row already has its key before
		/// anything links to it.
		/// </summary>
		public MedicalServicesProviderBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// when a new object is created create default values for some of the columns (like PK)
			if (IsCreated) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				// Only newly created rows get defaults; rows loaded from the database keep their
				// stored nulls.
				if (Row["CorporationUid"] == DBNull.Value) Row["CorporationUid"] = Guid.NewGuid();
				if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
				// Stored in UTC; the LastModifiedDate getter converts it to local time.
				if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
			});

			// Deleting this provider cascades to its claim format values and direct mail users.
			_ClaimFormatValuzenmeRiaServicesProvider = new ClaimFormatValueRelation(this, "ClaimFormatValuzenmeRiaServicesProvider", Rule.None, Rule.Cascade);
			AddRelation("ClaimFormatValuzenmeRiaServicesProvider", EntityMap.GetRelationInfo("ClaimFormatValuzenmeRiaServicesProvider"), _ClaimFormatValuzenmeRiaServicesProvider);
			_DirectMailUserMedicalServicesProvider = new DirectMailUserRelation(this, "DirectMailUserMedicalServicesProvider", Rule.None, Rule.Cascade);
			AddRelation("DirectMailUserMedicalServicesProvider", EntityMap.GetRelationInfo("DirectMailUserMedicalServicesProvider"), _DirectMailUserMedicalServicesProvider);
			// Deleting this provider clears the link on list and superbill procedures instead of
			// deleting them.
			_ListProcedurzenmeRiaServicesProvider = new ListProcedureRelation(this, "ListProcedurzenmeRiaServicesProvider", Rule.None, Rule.SetNull);
			AddRelation("ListProcedurzenmeRiaServicesProvider", EntityMap.GetRelationInfo("ListProcedurzenmeRiaServicesProvider"), _ListProcedurzenmeRiaServicesProvider);
			// Rule.None on delete leaves care management and patient relationship rows untouched,
			// so they may point at a removed provider.
			_PatientCareManagementMedicalServicesProvider = new PatientCareManagementRelation(this, "PatientCareManagementMedicalServicesProvider", Rule.None, Rule.None);
			AddRelation("PatientCareManagementMedicalServicesProvider", EntityMap.GetRelationInfo("PatientCareManagementMedicalServicesProvider"), _PatientCareManagementMedicalServicesProvider);
			_PatientProviderRelationshipMedicalServicesProvider = new PatientProviderRelationshipRelation(this, "PatientProviderRelationshipMedicalServicesProvider", Rule.None, Rule.None);
			AddRelation("PatientProviderRelationshipMedicalServicesProvider", EntityMap.GetRelationInfo("PatientProviderRelationshipMedicalServicesProvider"), _PatientProviderRelationshipMedicalServicesProvider);
			_SuperbillProcedurzenmeRiaServicesProvider = new SuperbillProcedureRelation(this, "SuperbillProcedurzenmeRiaServicesProvider", Rule.None, Rule.SetNull);
			AddRelation("SuperbillProcedurzenmeRiaServicesProvider", EntityMap.GetRelationInfo("SuperbillProcedurzenmeRiaServicesProvider"), _SuperbillProcedurzenmeRiaServicesProvider);
			AddRelation("Corporation", EntityMap.GetRelationInfo("Corporation"), new ObjectRelationBase<Corporation>(this, "Corporation", Rule.None, Rule.None));
			// Registered without a relation object, unlike Corporation, so no update or delete
			// rule is given for it here.
			AddRelation("MedicalServicesType", EntityMap.GetRelationInfo("MedicalServicesType"));

		}

		/// <summary>
		/// 
		/// Reference column 'MedicalServicesPk': 
		/// MedicalServices primary key.
		/// 
		/// Reference name 'Corporation_GN': 
		/// Reference Corporation General Notes Object.
		/// 
		/// Reference column 'CorporationUid': 
		/// Corporation Unique Identifier.
		/// </summary>
		public virtual Guid CorporationUid
		{
			get
			{
				return GetRowValue<Guid>("CorporationUid");
			}
			set
			{
				// The third argument is also passed for Inactive and LastModifiedDate, the columns
				// given defaults in the constructor; its effect lies in SetRowValue.
				SetRowValue<Guid>("CorporationUid", value, true);
			}
		}

		/// <summary>
		/// 
		/// Reference column 'ExternalID': 
		/// External system ID if the MedicalServices is received from an external system.
		/// 
		/// Reference name 'MedicalServices_1378216484599': 
		/// MedicalServices.
		/// 
		/// Reference column 'ExternalID': 
		/// External system ID if the MedicalServices is received from an external system.
		/// </summary>
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID");
			}
			set
			{
				SetRowValue<string>("ExternalID", value);
			}
		}

		/// <summary>
		/// 
		/// Reference column 'Inactive': 
		/// Is the Rx no longer in use?.
		/// 
		/// Reference name 'MedicalServices_1458242087146': 
		/// MedicalServices.
		/// 
		/// Reference column 'Inactive': 
		/// Is the Rx no longer in use?.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				// The second argument is passed for the same columns; for a null Inactive the
				// getter's result is decided inside GetRowValue.
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}

		/// <summary>
		/// 
		/// Reference column 'MedicalServicesTypeUid': 
		/// Unique identifier for the MedicalServicesType.
		/// 
		/// Reference name 'MedicalServices_1458396120374': 
		/// MedicalServices.
		/// 
		/// Reference column 'MedicalServicesTypeUid': 
		/// Unique identifier for the MedicalServicesType.
		/// </summary>
		public virtual Guid MedicalServicesTypeUid
		{
			get
			{
				return GetRowValue<Guid>("MedicalServicesTypeUid");
			}
			set
			{
				SetRowValue<Guid>("MedicalServicesTypeUid", value);
			}
		}

		/// <summary>
		/// 
		/// Reference column 'Notes': 
		/// MedicalServices notes for the current Corporation.
		/// 
		/// Reference name 'MedicalServices_GN': 
		/// MedicalServices General Notes Object.
		/// 
		/// Reference column 'Notes': 
		/// MedicalServices notes for the current Corporation.
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes");
			}
			set
			{
				SetRowValue<string>("Notes", value);
			}
		}

		/// <summary>
		/// 
		/// Reference column 'LastModifiedByUID': 
		/// Unique identifier for the UserBase whose effort has last modified this MedicalServices.
		/// 
		/// Reference name 'MedicalServices_1378227810984': 
		/// MedicalServices.
		/// 
		/// Reference column 'LastModifiedByUID': 
		/// Unique identifier for the UserBase whose effort has last modified this MedicalServices.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid");
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value);
			}
		}

		/// <summary>
		/// 
		/// Reference column 'LastModifiedDate': 
		/// The UTC date of the most recent modification to the MedicalServices.
		/// 
		/// Reference name 'MedicalServices_1378227805739': 
		/// MedicalServices.
		/// 
		/// Reference column 'LastModifiedDate': 
		/// The UTC date of the most recent modification to the MedicalServices.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				// MinValue is passed through unconverted, so an unset date does not shift by the
				// local offset.
				return (value == DateTime.MinValue ? value : value.ToLocalTime());
			}
			set
			{
				DateTime s = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Stored as UTC; a Kind of Unspecified is treated as local by ToUniversalTime.
				SetRowValue<DateTime>("LastModifiedDate", (s == DateTime.MinValue ? s : s.ToUniversalTime()), true);
			}
		}

		/// <summary>
		/// A MedicalServices has one Corporation object associated with it.
		/// </summary>
		public virtual Corporation Corporation
		{
			get
			{
				// The key is read under the lock, but the related object is fetched after the lock
				// is released.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CorporationUid"]); return val == DBNull.Value ? null : (Corporation)GetRelatedObject("Corporation", val);
			}
			set
			{
				// Copies the Corporation's CorporationUid into this row's CorporationUid column.
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}
		public virtual Corporation CorporationPreferred
		{
			get
			{
				// PreferCache returns a cached Corporation when present instead of reloading it,
				// so it may be stale.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["CorporationUid"]; return val != DBNull.Value ? Context.GetObjectFromTable<Corporation>(val, ObjectContext.LoadRules.Preferred) : null; });
			}
			set
			{
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}

		/// <summary>
		/// A MedicalServices has one MedicalServicesType object associated with it.
		/// </summary>
		public virtual ListMedicalServicesType MedicalServicesType
		{
			get
			{
				// The lookup uses the name "ListMedicalServicesType", while the constructor
				// registered the relation as "MedicalServicesType".
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MedicalServicesTypeUid"]); return val == DBNull.Value ? null : (ListMedicalServicesType)GetRelatedObject("ListMedicalServicesType", val);
			}
			set
			{
				SetRelatedObject(value, "MedicalServicesTypeUid", "MedicalServicesTypeUid");
			}
		}
		public virtual ListMedicalServicesType MedicalServicesTypePreferred
		{
			get
			{
				// PreferCache may return an already loaded type rather than the latest copy.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["MedicalServicesTypeUid"]; return val != DBNull.Value ? Context.GetObjectFromTable<ListMedicalServicesType>(val, ObjectContext.LoadRules.Preferred) : null; });
			}
			set
			{
				SetRelatedObject(value, "MedicalServicesTypeUid", "MedicalServicesTypeUid");
			}
		}


		/// <summary>
		/// ClaimFormatValuzenmeRiaServicesProvider is part of MedicalServicesProviderBase since ClaimFormatValue is in a different database from MedicalServicesProvider.
		/// </summary>
		private readonly ClaimFormatValueRelation _ClaimFormatValuzenmeRiaServicesProvider;
		public ClaimFormatValueRelation ClaimFormatValuzenmeRiaServicesProvider
		{
			// Created once in the constructor, so every read returns the same relation object.
			get { return _ClaimFormatValuzenmeRiaServicesProvider; }
		}
		/// <summary>
		/// DirectMailUserMedicalServicesProvider is part of MedicalServicesProviderBase since DirectMailUser is in a different database from MedicalServicesProvider.
		/// </summary>
		private readonly DirectMailUserRelation _DirectMailUserMedicalServicesProvider;
		public DirectMailUserRelation DirectMailUserMedicalServicesProvider
		{
			get { return _DirectMailUserMedicalServicesProvider; }
		}
		/// <summary>
		/// ListProcedurzenmeRiaServicesProvider is part of MedicalServicesProviderBase since ListProcedure is in a different database from MedicalServicesProvider.
		/// </summary>
		private readonly ListProcedureRelation _ListProcedurzenmeRiaServicesProvider;
		public ListProcedureRelation ListProcedurzenmeRiaServicesProvider
		{
			get { return _ListProcedurzenmeRiaServicesProvider; }
		}
		/// <summary>
		/// PatientCareManagementMedicalServicesProvider is part of MedicalServicesProviderBase since PatientCareManagement is in a different database from MedicalServicesProvider.
		/// </summary>
		private readonly PatientCareManagementRelation _PatientCareManagementMedicalServicesProvider;
		public PatientCareManagementRelation PatientCareManagementMedicalServicesProvider
		{
			get { return _PatientCareManagementMedicalServicesProvider; }
		}
		/// <summary>
		/// PatientProviderRelationshipMedicalServicesProvider is part of MedicalServicesProviderBase since PatientProviderRelationship is in a different database from MedicalServicesProvider.
		/// </summary>
		private readonly PatientProviderRelationshipRelation _PatientProviderRelationshipMedicalServicesProvider;
		public PatientProviderRelationshipRelation PatientProviderRelationshipMedicalServicesProvider
		{
			get { return _PatientProviderRelationshipMedicalServicesProvider; }
		}
		/// <summary>
		/// SuperbillProcedurzenmeRiaServicesProvider is part of MedicalServicesProviderBase since SuperbillProcedure is in a different database from MedicalServicesProvider.
		/// </summary>
		private readonly SuperbillProcedureRelation _SuperbillProcedurzenmeRiaServicesProvider;
		public SuperbillProcedureRelation SuperbillProcedurzenmeRiaServicesProvider
		{
			get { return _SuperbillProcedurzenmeRiaServicesProvider; }
		}

		#region Base Methods
        public override bool IsDBNullValue(string propName)
		{
			// Returns false for any name not in this list, including relation names.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			 	 propName == "CorporationUid" ? Row["CorporationUid"] == DBNull.Value :
				 propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
				 propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
				 propName == "MedicalServicesTypeUid" ? Row["MedicalServicesTypeUid"] == DBNull.Value :
				 propName == "Notes" ? Row["Notes"] == DBNull.Value :
				 propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
				 propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
				 false); 
		}

		/// <summary>
		/// Returns true if this object has all required property values set. Complete
		///	object can be saved even if the values violate semantic rules enforced 
		///	through <see cref="Validate()"/> method. 
		/// </summary>
		/// <returns>
		/// True if this object has all required property values set.
		/// </returns>
		public override bool IsComplete
		{
			get
			{
				// Only the two columns defaulted for new rows are required, so a freshly created
				// object is complete right away.
				return
					   Row["CorporationUid"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value
					;
			}
		}

		/// <summary>
		/// Returns MedicalServices property value.
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Property value</returns>
		public override object GetProperty(string propName)
		{
		    switch(propName)
		    {
			case "CorporationUid":
				// Guid columns are returned as values, not null, even when the row holds DBNull.
				return CorporationUid;
			case "ExternalID":
				return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
			case "Inactive":
				// Boxed as nullable so a DBNull column comes back as null rather than false.
				return Row["Inactive"] == DBNull.Value ? (bool?)null : Inactive;
			case "MedicalServicesTypeUid":
				return MedicalServicesTypeUid;
			case "Notes":
				return Row["Notes"] == DBNull.Value ? null : Notes;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				// Returns the local time from the getter, not the stored UTC value.
				return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate;
			case "Corporation":
				return Corporation;
			case "MedicalServicesType":
				return MedicalServicesType;
		    }

		    // Unhandled names, such as the dependent relation names, fall through to the base
		    // class.
		    return base.GetProperty(propName);
		}

		/// <summary>
		/// Sets a named MedicalServices property value.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <param name="value">Property value.</param>
		public override void SetProperty(string propName, object value)
		{
		    switch(propName)
		    {
			case "CorporationUid":
			    // A null becomes Guid.Empty instead of DBNull, so Guid columns cannot be cleared
			    // through this method.
			    CorporationUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
			    break;
			case "ExternalID":
				// Writing DBNull directly skips the setter, so nullable columns can be cleared.
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); return; }
			    ExternalID = (String)Convert.ChangeType(value, typeof(String));
			    break;
			case "Inactive":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); return; }
			    Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
			    break;
			case "MedicalServicesTypeUid":
			    MedicalServicesTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
			    break;
			case "Notes":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); return; }
			    Notes = (String)Convert.ChangeType(value, typeof(String));
			    break;
			case "LastModifiedByUid":
			    LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
			    break;
			case "LastModifiedDate":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); return; }
			    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			    break;
			default:
		        base.SetProperty(propName, value);
		        break;
		    }
		}
		#endregion
	}
}

/*
 * Wraps one ListReferralTrackingStatus DataRow as a typed entity whose properties read and write
 * row columns through GetRowValue and SetRowValue. For a newly created row, the constructor first
 * fills missing defaults under the context's write lock. It then builds five relation helpers and
 * registers each with the entity map's relation info of the same name, and read-only properties
 * expose those helpers. GetProperty and SetProperty give access by column name and route values
 * through the typed properties. Both map null to DBNull for most columns and to Guid.Empty for the
 * two Guid columns, and both defer unknown names to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Strongly typed EntityObject class for ListReferralTrackingStatus objects
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListReferralTrackingStatusBase: Neo.Framework.EntityObject<ListReferralTrackingStatus> {

 
		/// <summary>
		/// Each relation field is assigned exactly once, in the constructor, and is handed out
		/// unchanged by the matching property in the relation helper region.
		/// </summary>
		private readonly PatientReferralRelation _PatientReferralReferralTrackingStatus;
 
		private readonly PatientReferralHistoryRelation _PatientReferralHistoryReferralTrackingStatus;
 
		private readonly ViewPatientOutboundReferralRelation _ViewPatientOutboundReferralReferralTrackingStatus;
 
		private readonly ViewActivePatientOutboundReferralRelation _ViewActivePatientOutboundReferralReferralTrackingStatus;
 
		private readonly ViewPatientOutboundReferralStatusHistoryRelation _ViewPatientOutboundReferralStatusHistoryReferralTrackingStatus;
 

		/// <summary>
		/// Creates the entity over the given row and sets up its relations
		/// </summary>
		public ListReferralTrackingStatusBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{

			// Defaults are filled in only for newly created rows and never overwrite a value
			// already set. The write lock guards the shared row data for this table.
			if (this.IsCreated)
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					// A key is generated only when the incoming row has none, so a row whose
					// ReferralTrackingStatusUid was set before construction keeps that key.
					if (Row["ReferralTrackingStatusUid"] == System.DBNull.Value)
						Row["ReferralTrackingStatusUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					// The default timestamp is taken in UTC because the LastModifiedDate setter
					// also stores UTC and the getter converts back to local time.
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					if (Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;

				});
			}
			// Every relation is built with Rule.None, so updating or deleting a status never
			// cascades to referrals, their history, or the views.
			_PatientReferralReferralTrackingStatus = new PatientReferralRelation(this, "PatientReferralReferralTrackingStatus", System.Data.Rule.None, System.Data.Rule.None);
			// The same string names the helper and is used to look up the map's relation info, so
			// the two must stay identical for AddRelation to get the right join description.
			AddRelation("PatientReferralReferralTrackingStatus", EntityMap.GetRelationInfo("PatientReferralReferralTrackingStatus"), _PatientReferralReferralTrackingStatus);
			_PatientReferralHistoryReferralTrackingStatus = new PatientReferralHistoryRelation(this, "PatientReferralHistoryReferralTrackingStatus", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("PatientReferralHistoryReferralTrackingStatus", EntityMap.GetRelationInfo("PatientReferralHistoryReferralTrackingStatus"), _PatientReferralHistoryReferralTrackingStatus);
			_ViewPatientOutboundReferralReferralTrackingStatus = new ViewPatientOutboundReferralRelation(this, "ViewPatientOutboundReferralReferralTrackingStatus", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("ViewPatientOutboundReferralReferralTrackingStatus", EntityMap.GetRelationInfo("ViewPatientOutboundReferralReferralTrackingStatus"), _ViewPatientOutboundReferralReferralTrackingStatus);
			_ViewActivePatientOutboundReferralReferralTrackingStatus = new ViewActivePatientOutboundReferralRelation(this, "ViewActivePatientOutboundReferralReferralTrackingStatus", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("ViewActivePatientOutboundReferralReferralTrackingStatus", EntityMap.GetRelationInfo("ViewActivePatientOutboundReferralReferralTrackingStatus"), _ViewActivePatientOutboundReferralReferralTrackingStatus);
			_ViewPatientOutboundReferralStatusHistoryReferralTrackingStatus = new ViewPatientOutboundReferralStatusHistoryRelation(this, "ViewPatientOutboundReferralStatusHistoryReferralTrackingStatus", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("ViewPatientOutboundReferralStatusHistoryReferralTrackingStatus", EntityMap.GetRelationInfo("ViewPatientOutboundReferralStatusHistoryReferralTrackingStatus"), _ViewPatientOutboundReferralStatusHistoryReferralTrackingStatus);
		}
 
		#region Type Safe Properties

 
		#region ReferralTrackingStatusUid
		/// <summary>
		/// A new row already holds a generated key from the constructor, and assigning this
		/// property replaces it.
		/// </summary>
		public virtual System.Guid ReferralTrackingStatusUid
		{
			get { return GetRowValue<System.Guid>("ReferralTrackingStatusUid", false); }
			set { SetRowValue<System.Guid>("ReferralTrackingStatusUid", value, true); }
		}
		#endregion
 
		#region ExternalID
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}
		#endregion
 
		#region Inactive
		/// <summary>
		/// New rows start as active, because the constructor stores false when the column is
		/// DBNull.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		#endregion
 
		#region Name
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}
		#endregion
 
		#region Notes
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}
		#endregion
 
		#region LastModifiedByUid
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		#endregion
 
		#region LastModifiedDate
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{ 
				// MinValue stands for an unset date and is returned unchanged, which also avoids a
				// local-time conversion falling below DateTime.MinValue.
				System.DateTime _LastModifiedDate = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (_LastModifiedDate == System.DateTime.MinValue)
					return _LastModifiedDate;
				else
					return _LastModifiedDate.ToLocalTime(); 
			}
			set 
			{
				// The value is converted to UTC before it is stored, apart from MinValue; a Local
				// 14:00 in a zone at UTC+2 is stored as 12:00.
				System.DateTime dt = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				// Values from the getter carry DateTimeKind.Local, so reading and then writing the
				// date round-trips; a Utc value is stored as it is, while an Unspecified one is
				// treated as local and shifted.
				SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true); 
			}
		}
		#endregion
 
		#region UserDefined
		/// <summary>
		/// New rows get 1 here from the constructor when no value was supplied.
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}
		#endregion

		#endregion
 
		#region Parent and Child Relation Helper Objects
 
		/// <summary>
		/// Each getter returns the instance built in the constructor, so repeated calls share one
		/// helper and its state.
		/// </summary>
		public PatientReferralRelation PatientReferralReferralTrackingStatus
		{
			get { return _PatientReferralReferralTrackingStatus; }
		}
 
 
		public PatientReferralHistoryRelation PatientReferralHistoryReferralTrackingStatus
		{
			get { return _PatientReferralHistoryReferralTrackingStatus; }
		}
 
 
		public ViewPatientOutboundReferralRelation ViewPatientOutboundReferralReferralTrackingStatus
		{
			get { return _ViewPatientOutboundReferralReferralTrackingStatus; }
		}
 
		public ViewActivePatientOutboundReferralRelation ViewActivePatientOutboundReferralReferralTrackingStatus
		{
			get { return _ViewActivePatientOutboundReferralReferralTrackingStatus; }
		}
 
		public ViewPatientOutboundReferralStatusHistoryRelation ViewPatientOutboundReferralStatusHistoryReferralTrackingStatus
		{
			get { return _ViewPatientOutboundReferralStatusHistoryReferralTrackingStatus; }
		}

		#endregion
 
		#region Property Helpers
 

		/// <summary>
		/// The read lock keeps the check consistent with the write-locked assignments in
		/// SetProperty. Unknown names report false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				// The eight cases cover every column written by the typed properties; each
				// compares the raw row cell, so no type conversion happens here.
				switch (propName)
				{
					case "ReferralTrackingStatusUid":
						return Row["ReferralTrackingStatusUid"] == System.DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == System.DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == System.DBNull.Value;
					case "Name":
						return Row["Name"] == System.DBNull.Value;
					case "Notes":
						return Row["Notes"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == System.DBNull.Value;
					default:
						return false;
				}

			});
		}


		/// <summary>
		/// LastModifiedDate is not part of this check, even though IsRequired-style defaults also
		/// fill it.
		/// </summary>
		public override bool IsComplete => Row["ReferralTrackingStatusUid"] != System.DBNull.Value && Row["Inactive"] != System.DBNull.Value && Row["Name"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value;
 
		/// <summary>
		/// Non-null values come through the typed getters, so LastModifiedDate is returned in local
		/// time here. A DBNull cell yields null, so an empty Notes column gives null rather than a
		/// string.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ReferralTrackingStatusUid":
					// The Guid properties return their value directly instead of null, unlike the
					// other cases, which map DBNull to null.
					return ReferralTrackingStatusUid;
				case "ExternalID":
					return Row["ExternalID"] == System.DBNull.Value ? null : (object)ExternalID;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive;
				case "Name":
					return Row["Name"] == System.DBNull.Value ? null : (object)Name;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value ? null : (object)Notes;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
				// Names that are not one of the eight columns go to the base class, which decides
				// how to resolve them.
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Non-null values are converted with Convert.ChangeType and then pass through the typed
		/// setters, so they pick up the same storage rules. A null value instead writes DBNull
		/// straight into the row under the table's write lock. A value that cannot be converted
		/// throws from ChangeType before anything is stored.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "ReferralTrackingStatusUid":
					// A null value becomes Guid.Empty here, not DBNull.
					ReferralTrackingStatusUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
					else
						ExternalID = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
					else
						Inactive = (bool)System.Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
					else
						Name = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
				case "Notes":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
					else
						Notes = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
				case "LastModifiedByUid":
					// LastModifiedByUid follows the same null rule as the key column, so a null
					// argument stores Guid.Empty through the typed setter.
					LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// A null value clears the column directly and so skips the setter's MinValue
					// check and UTC conversion; only a non-null value is shifted to UTC.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					else
						LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "UserDefined":
					// For example, the int 2 becomes short 2 and is stored, while 70000 makes
					// ChangeType throw an OverflowException and "abc" makes it throw a
					// FormatException.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
					else
						UserDefined = (short)System.Convert.ChangeType(value, typeof(short));
					break;
				default:
					// Unrecognized property names are passed on unchanged, so the base class
					// decides whether they are accepted or rejected.
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion

	}
}

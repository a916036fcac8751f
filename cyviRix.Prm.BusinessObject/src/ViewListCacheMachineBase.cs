using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base object for ViewListCacheMachine.
	/// </summary>
	/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
	/*===============================================================*\
	|| Do not change the contents of this file. Any changes made to  ||
	|| this file will be overwritten the next time the Entity Object  ||
	|| code is generated.                                            ||
	\*===============================================================*/
	[ExcludeFromCodeCoverage] 
	public class ViewListCacheMachineBase : EntityObject<ViewListCacheMachine>
	{
		/// <summary>
		/// Constructor.  Sets the internal DataRow and ObjectContext references.
		/// </summary>
		public ViewListCacheMachineBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			// The block is empty, so a newly created row gets no default values here; the view
			// exposes only getters.
			if( this.IsCreated ){
			}
		}

		/// <summary>
		/// Property for CacheMachineUid column.
		/// </summary>
		/// <returns>System.Guid</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual System.Guid CacheMachineUid {
			get {
				// The second argument to GetRowValue differs per column (true for required columns
				// such as Name, Inactive and ReplicationMode); its effect on a DBNull cell is
				// decided inside GetRowValue.
				return GetRowValue<System.Guid>("CacheMachineUid", false);
			}
		}

		/// <summary>
		/// Property for ID column.
		/// </summary>
		/// <returns>int</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual int ID {
			get {
				return GetRowValue<int>("ID", false);
			}
		}

		/// <summary>
		/// Nullable property for ID column.
		/// </summary>
		/// <returns>System.Nullable<<int>></returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual System.Nullable<int> IDNull {
			get {
				// The DBNull check and the typed read run under the context's read lock for this
				// table, so the cell cannot change between the two steps.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<int>>(this.Context.EntityObjectLock, emap.TableName, delegate() {
					object v = Row["ID"];
					// A DBNull cell maps to null here, whereas the plain ID property goes through
					// GetRowValue; callers that must tell "no value" from a real value should use
					// this property.
					if ( v == DBNull.Value ) {
						return null;
					}
					// Calls the typed getter rather than casting v, so any conversion rule in
					// GetRowValue also applies to this property.
					return (System.Nullable<int>) ID;
				});
			}
		}

		/// <summary>
		/// Property for ExternalID column.
		/// </summary>
		/// <returns>string</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual string ExternalID {
			get {
				return GetRowValue<string>("ExternalID", false);
			}
		}

		/// <summary>
		/// Property for Name column.
		/// </summary>
		/// <returns>string</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual string Name {
			get {
				return GetRowValue<string>("Name", true);
			}
		}

		/// <summary>
		/// Property for URL column.
		/// </summary>
		/// <returns>string</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual string URL {
			get {
				return GetRowValue<string>("URL", false);
			}
		}

		/// <summary>
		/// Property for Notes column.
		/// </summary>
		/// <returns>string</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual string Notes {
			get {
				return GetRowValue<string>("Notes", false);
			}
		}

		/// <summary>
		/// Property for Inactive column.
		/// </summary>
		/// <returns>bool</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual bool Inactive {
			get {
				return GetRowValue<bool>("Inactive", true);
			}
		}

		/// <summary>
		/// Property for ReplicationAppointmentHours column.
		/// </summary>
		/// <returns>int</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual int ReplicationAppointmentHours {
			get {
				return GetRowValue<int>("ReplicationAppointmentHours", false);
			}
		}

		/// <summary>
		/// Nullable property for ReplicationAppointmentHours column.
		/// </summary>
		/// <returns>System.Nullable<<int>></returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual System.Nullable<int> ReplicationAppointmentHoursNull {
			get {
				// Same pattern as IDNull: DBNull becomes null, otherwise the int getter's value is
				// boxed as a nullable.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<int>>(this.Context.EntityObjectLock, emap.TableName, delegate() {
					object v = Row["ReplicationAppointmentHours"];
					if ( v == DBNull.Value ) {
						return null;
					}
					return (System.Nullable<int>) ReplicationAppointmentHours;
				});
			}
		}

		/// <summary>
		/// Property for ReplicationAttachmentSizeKB column.
		/// </summary>
		/// <returns>int</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual int ReplicationAttachmentSizeKB {
			get {
				return GetRowValue<int>("ReplicationAttachmentSizeKB", false);
			}
		}

		/// <summary>
		/// Nullable property for ReplicationAttachmentSizeKB column.
		/// </summary>
		/// <returns>System.Nullable<<int>></returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual System.Nullable<int> ReplicationAttachmentSizeKBNull {
			get {
				// The value is in kilobytes, so 2048 here stands for 2 MB; null means no size is
				// stored in the view row.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<int>>(this.Context.EntityObjectLock, emap.TableName, delegate() {
					object v = Row["ReplicationAttachmentSizeKB"];
					if ( v == DBNull.Value ) {
						return null;
					}
					return (System.Nullable<int>) ReplicationAttachmentSizeKB;
				});
			}
		}

		/// <summary>
		/// Property for TriggerRemovePatientSeconds column.
		/// </summary>
		/// <returns>int</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual int TriggerRemovePatientSeconds {
			get {
				return GetRowValue<int>("TriggerRemovePatientSeconds", false);
			}
		}

		/// <summary>
		/// Nullable property for TriggerRemovePatientSeconds column.
		/// </summary>
		/// <returns>System.Nullable<<int>></returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual System.Nullable<int> TriggerRemovePatientSecondsNull {
			get {
				// The value is in seconds; a DBNull cell gives null rather than a number.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<int>>(this.Context.EntityObjectLock, emap.TableName, delegate() {
					object v = Row["TriggerRemovePatientSeconds"];
					if ( v == DBNull.Value ) {
						return null;
					}
					return (System.Nullable<int>) TriggerRemovePatientSeconds;
				});
			}
		}

		/// <summary>
		/// Property for ReplicationRemovePatientHours column.
		/// </summary>
		/// <returns>int</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual int ReplicationRemovePatientHours {
			get {
				return GetRowValue<int>("ReplicationRemovePatientHours", false);
			}
		}

		/// <summary>
		/// Nullable property for ReplicationRemovePatientHours column.
		/// </summary>
		/// <returns>System.Nullable<<int>></returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual System.Nullable<int> ReplicationRemovePatientHoursNull {
			get {
				// The value is in hours, as the name says; a DBNull cell gives null.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<int>>(this.Context.EntityObjectLock, emap.TableName, delegate() {
					object v = Row["ReplicationRemovePatientHours"];
					if ( v == DBNull.Value ) {
						return null;
					}
					return (System.Nullable<int>) ReplicationRemovePatientHours;
				});
			}
		}

		/// <summary>
		/// Property for TriggerReplicationSeconds column.
		/// </summary>
		/// <returns>int</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual int TriggerReplicationSeconds {
			get {
				return GetRowValue<int>("TriggerReplicationSeconds", false);
			}
		}

		/// <summary>
		/// Nullable property for TriggerReplicationSeconds column.
		/// </summary>
		/// <returns>System.Nullable<<int>></returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual System.Nullable<int> TriggerReplicationSecondsNull {
			get {
				// Seconds, like TriggerRemovePatientSeconds; a DBNull cell gives null.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<int>>(this.Context.EntityObjectLock, emap.TableName, delegate() {
					object v = Row["TriggerReplicationSeconds"];
					if ( v == DBNull.Value ) {
						return null;
					}
					return (System.Nullable<int>) TriggerReplicationSeconds;
				});
			}
		}

		/// <summary>
		/// Property for EnableLogging column.
		/// </summary>
		/// <returns>bool</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual bool EnableLogging {
			get {
				return GetRowValue<bool>("EnableLogging", true);
			}
		}

		/// <summary>
		/// Property for Status column.
		/// </summary>
		/// <returns>string</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual string Status {
			get {
				return GetRowValue<string>("Status", false);
			}
		}

		/// <summary>
		/// Property for ReplicateEverything column.
		/// </summary>
		/// <returns>bool</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual bool ReplicateEverything {
			get {
				return GetRowValue<bool>("ReplicateEverything", true);
			}
		}

		/// <summary>
		/// Property for ReplicationMode column.
		/// </summary>
		/// <returns>short</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual short ReplicationMode {
			get {
				return GetRowValue<short>("ReplicationMode", true);
			}
		}

		/// <summary>
		/// Property for LastModifiedByUid column.
		/// </summary>
		/// <returns>System.Guid</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
		}

		/// <summary>
		/// Property for LastModifiedDate column.
		/// </summary>
		/// <returns>System.DateTime</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public virtual System.DateTime LastModifiedDate {
			get {
				// DateTime.MinValue is the result when no usable value is read; it is returned
				// unchanged so it is never shifted by the local offset.
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if ( dt != DateTime.MinValue ) {
					// The stored value is converted with ToLocalTime, so a value with Kind
					// Unspecified is treated as UTC. For example, 10:00 stored becomes 11:00 on a
					// machine at UTC+1.
					return dt.ToLocalTime();
				}else{
					return dt;
				}
			}
		}

		/// <summary>
		/// Checks if the column has a DbNull value.
		/// </summary>
		/// <param name="propName">The property or column name.</param>
		/// <returns>true if the column has a DbNull value, else returns false.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs under the table read lock, matching the nullable getters.
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, delegate() {
				switch(propName){
					case "CacheMachineUid":
						return Row["CacheMachineUid"] == DBNull.Value;
					case "ID":
						return Row["ID"] == DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "URL":
						return Row["URL"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "ReplicationAppointmentHours":
						return Row["ReplicationAppointmentHours"] == DBNull.Value;
					case "ReplicationAttachmentSizeKB":
						return Row["ReplicationAttachmentSizeKB"] == DBNull.Value;
					case "TriggerRemovePatientSeconds":
						return Row["TriggerRemovePatientSeconds"] == DBNull.Value;
					case "ReplicationRemovePatientHours":
						return Row["ReplicationRemovePatientHours"] == DBNull.Value;
					case "TriggerReplicationSeconds":
						return Row["TriggerReplicationSeconds"] == DBNull.Value;
					case "EnableLogging":
						return Row["EnableLogging"] == DBNull.Value;
					case "Status":
						return Row["Status"] == DBNull.Value;
					case "ReplicateEverything":
						return Row["ReplicateEverything"] == DBNull.Value;
					case "ReplicationMode":
						return Row["ReplicationMode"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					default:
						// Unknown names report false rather than throwing, so a misspelled
						// property name looks like a column that holds a value.
						return false;
				}
			});
		}

		/// <summary>
		/// Checks if all the required properties have a value in the underlying database and checks if all the properties are not DbNull value.
		/// </summary>
		/// <returns>true if complete, else returns false.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public override bool IsComplete
		{
			get {
				// Only the six columns checked here are required for completeness.
				// LastModifiedDate is not among them even though the map's IsRequired returns true
				// for it. This getter reads Row directly without taking the read lock.
				return Row["CacheMachineUid"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["EnableLogging"] != DBNull.Value &&
					Row["ReplicateEverything"] != DBNull.Value &&
					Row["ReplicationMode"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Maps the attribute name to its corresponding property.
		/// </summary>
		/// <param name="propName">The property or column name.</param>
		/// <returns>The corresponding property of the attribute name.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public override object GetProperty(string propName)
		{
			// Nullable columns box to null on DBNull so reflection-style callers get null instead
			// of a default value.
			switch(propName){
				case "CacheMachineUid":
					return this.CacheMachineUid;
				case "ID":
					if ( Row["ID"] == DBNull.Value ) {
						return null;
					}else{
						return this.ID;
					}
				case "ExternalID":
					if ( Row["ExternalID"] == DBNull.Value ) {
						return null;
					}else{
						return this.ExternalID;
					}
				case "Name":
					if ( Row["Name"] == DBNull.Value ) {
						return null;
					}else{
						return this.Name;
					}
				case "URL":
					if ( Row["URL"] == DBNull.Value ) {
						return null;
					}else{
						return this.URL;
					}
				case "Notes":
					if ( Row["Notes"] == DBNull.Value ) {
						return null;
					}else{
						return this.Notes;
					}
				case "Inactive":
					if ( Row["Inactive"] == DBNull.Value ) {
						return null;
					}else{
						return this.Inactive;
					}
				case "ReplicationAppointmentHours":
					if ( Row["ReplicationAppointmentHours"] == DBNull.Value ) {
						return null;
					}else{
						return this.ReplicationAppointmentHours;
					}
				case "ReplicationAttachmentSizeKB":
					if ( Row["ReplicationAttachmentSizeKB"] == DBNull.Value ) {
						return null;
					}else{
						return this.ReplicationAttachmentSizeKB;
					}
				case "TriggerRemovePatientSeconds":
					if ( Row["TriggerRemovePatientSeconds"] == DBNull.Value ) {
						return null;
					}else{
						return this.TriggerRemovePatientSeconds;
					}
				case "ReplicationRemovePatientHours":
					if ( Row["ReplicationRemovePatientHours"] == DBNull.Value ) {
						return null;
					}else{
						return this.ReplicationRemovePatientHours;
					}
				case "TriggerReplicationSeconds":
					if ( Row["TriggerReplicationSeconds"] == DBNull.Value ) {
						return null;
					}else{
						return this.TriggerReplicationSeconds;
					}
				case "EnableLogging":
					if ( Row["EnableLogging"] == DBNull.Value ) {
						return null;
					}else{
						return this.EnableLogging;
					}
				case "Status":
					if ( Row["Status"] == DBNull.Value ) {
						return null;
					}else{
						return this.Status;
					}
				case "ReplicateEverything":
					if ( Row["ReplicateEverything"] == DBNull.Value ) {
						return null;
					}else{
						return this.ReplicateEverything;
					}
				case "ReplicationMode":
					if ( Row["ReplicationMode"] == DBNull.Value ) {
						return null;
					}else{
						return this.ReplicationMode;
					}
				case "LastModifiedByUid":
					// CacheMachineUid and LastModifiedByUid are returned without a DBNull check,
					// so their result depends on how GetRowValue handles a missing value.
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					if ( Row["LastModifiedDate"] == DBNull.Value ) {
						return null;
					}else{
						return this.LastModifiedDate;
					}
				default:
					// Names not listed here are resolved by the base EntityObject.
					return base.GetProperty(propName);
			}
		}
	}
}

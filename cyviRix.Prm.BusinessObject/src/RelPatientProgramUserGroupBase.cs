/*
 * Wraps one DataRow of the RelPatientProgramUserGroup table, which links a patient program to a
 * user group. Most reads and writes go through the row under the context's EntityObjectLock,
 * scoped by the table name. The constructor fills defaults for new rows and registers the
 * PatientProgram and UserGroup relations by name. LastModifiedDate is kept in UTC in the row and
 * shown in local time. GetProperty and SetProperty give name-based access, mapping null to DBNull
 * for the nullable columns.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;

using Neo.Framework;

using Neo.Core;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region RelPatientProgramUserGroupBase
	[ExcludeFromCodeCoverage]
	public class RelPatientProgramUserGroupBase : EntityObject<RelPatientProgramUserGroup>
	{
		/// <summary>
		/// For a newly created row, only columns still DBNull are filled, so values already present
		/// are kept: Inactive becomes false and LastModifiedDate the current UTC time. Relations
		/// are registered for new and loaded rows alike, and the map must know both names.
		/// </summary>
		public RelPatientProgramUserGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if ( IsCreated )
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
																   {
																	   if ( Row["Inactive"] == DBNull.Value )
																		   Row["Inactive"] = false;
																	   if ( Row["LastModifiedDate"] == DBNull.Value )
																		   Row["LastModifiedDate"] = DateTime.UtcNow;
																	   return;
																   }
									);
			}

			AddRelation("PatientProgram", EntityMap.GetRelationInfo("PatientProgram"));
			AddRelation("UserGroup", EntityMap.GetRelationInfo("UserGroup"));
		}

		#region Property Handlers

		public virtual System.Guid RelPatientProgramUserGroupUid
		{
			get { return GetRowValue<System.Guid>("RelPatientProgramUserGroupUid"); }
			set { SetRowValue("RelPatientProgramUserGroupUid", value); }
		}

		public virtual System.Guid PatientProgramUid
		{
			get { return GetRowValue<System.Guid>("PatientProgramUid"); }
			set { SetRowValue("PatientProgramUid", value); }
		}

		public virtual System.Guid UserGroupUid
		{
			get { return GetRowValue<System.Guid>("UserGroupUid"); }
			set { SetRowValue("UserGroupUid", value); }
		}

		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue("Inactive", value); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is returned untouched as the empty marker. Any other value is
				// converted to local time, so a value kept as UTC 12:00 reads back as 14:00 on a
				// machine at UTC+2.
				DateTime d = GetRowValue<System.DateTime>("LastModifiedDate"); 
				return (d == DateTime.MinValue ? d : d.ToLocalTime()); 
			}
			set 
			{ 
				// Mirrors the getter: MinValue is stored as is, and any other value is converted
				// to UTC before it reaches the row.
				DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime()), false); 
			}
		}

		/// <summary>
		/// Gives null when the column is DBNull, otherwise the local-time value from
		/// LastModifiedDate. Assigning null writes DBNull, and any other value goes through the
		/// UTC-converting setter.
		/// </summary>
		public virtual Nullable<System.DateTime> LastModifiedDateNull
		{
			get 
			{
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName,	
					new Func<Nullable<DateTime>>(() =>
													{
														var v = Row["LastModifiedDate"];
														return v == DBNull.Value ? default(Nullable<DateTime>) : LastModifiedDate;
													}
																		)
																   );
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName,	
									new Action( () =>
													{
														if (!value.HasValue)
															Row["LastModifiedDate"] = DBNull.Value;
														else
															LastModifiedDate = value.Value;
														return;
													}
						)
				);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid"); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}


		public virtual ListPatientProgram PatientProgram
		{
			get 
			{ 
				// Only the key read is done under the read lock; the related object is resolved
				// afterwards, and a DBNull key gives null. The setter copies the related object's
				// PatientProgramUid into this row.
				var v = EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName, () => Row["PatientProgramUid"]);
				return (v != DBNull.Value) ? (ListPatientProgram)GetRelatedObject("ListPatientProgram", v) : null;
			}
			set { SetRelatedObject(value, "PatientProgramUid", "PatientProgramUid"); }
		}

		public virtual ListPatientProgram PatientProgramPreferred
		{
			get 
			{ 
				// Unlike PatientProgram, the object is resolved through
				// Context.GetObjectFromTable, and inside the read lock.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName,
					new Func<ListPatientProgram>( () =>
													{
														var v = Row["PatientProgramUid"];
														return v != DBNull.Value ? 
															Context.GetObjectFromTable<ListPatientProgram>(v) : null;
													})
				       );
			}
			set { SetRelatedObject(value, "PatientProgramUid", "PatientProgramUid"); }
		}

		public virtual ListUserGroup UserGroup
		{
			get 
			{ 
				var v = EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName, () => Row["UserGroupUid"]);
				return (v != DBNull.Value) ? (ListUserGroup)GetRelatedObject("ListUserGroup", v) : null;
			}
			set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
		}

		public virtual ListUserGroup UserGroupPreferred
		{
			get 
			{ 
				// Same pattern as PatientProgramPreferred, applied to the UserGroupUid column.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName,
					new Func<ListUserGroup>( () =>
													{
														var v = Row["UserGroupUid"];
														return v != DBNull.Value ? 
															Context.GetObjectFromTable<ListUserGroup>(v) : null;
													})
				       );
			}
			set { SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
		}

		/// <summary>
		/// Reads the named column under the read lock; a name outside the six columns gives false
		/// rather than an error.
		/// </summary>
		public override Boolean IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(
				Context.EntityObjectLock, emap.TableName,
		         new Func<bool>(() =>
		           	(propName == "RelPatientProgramUserGroupUid") ? Row["RelPatientProgramUserGroupUid"] == DBNull.Value :
		           	(propName == "PatientProgramUid") ? Row["PatientProgramUid"] == DBNull.Value :
		           	(propName == "UserGroupUid") ? Row["UserGroupUid"] == DBNull.Value :
		           	(propName == "Inactive") ? Row["Inactive"] == DBNull.Value :
		           	(propName == "LastModifiedDate") ? Row["LastModifiedDate"] == DBNull.Value :
		           	(propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == DBNull.Value :
					false
		         )
		   );
		}

		/// <summary>
		/// Checks exactly the four columns the map treats as required; the LastModified columns may
		/// stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["RelPatientProgramUserGroupUid"] != DBNull.Value &&
					Row["PatientProgramUid"] != DBNull.Value &&
					Row["UserGroupUid"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value;
			}		
		}

		#endregion

		#region Get Property 

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelPatientProgramUserGroupUid": return RelPatientProgramUserGroupUid;
				case "PatientProgramUid": return PatientProgramUid;
				case "UserGroupUid": return UserGroupUid;
				// The two nullable columns return null for DBNull instead of a default value; the
				// Guid columns always return through their typed getters.
				case "Inactive": return (Row["Inactive"] == DBNull.Value) ? null : (object)Inactive;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "PatientProgram": return PatientProgram;
				case "UserGroup": return UserGroup;
				default: return base.GetProperty(propName);
			}
		}

		#endregion

		#region Set Property 

		/// <summary>
		/// For the Guid columns, null becomes Guid.Empty, and a value must already be a Guid
		/// because Convert.ChangeType does not turn strings into Guids. For Inactive and
		/// LastModifiedDate, null writes DBNull under the write lock, and other values are
		/// converted, so "true" sets Inactive. Names not listed go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelPatientProgramUserGroupUid":
					RelPatientProgramUserGroupUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "PatientProgramUid":
					PatientProgramUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserGroupUid":
					UserGroupUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "Inactive":
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(
							Context.EntityObjectLock, emap.TableName,
							() => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (System.Boolean)Convert.ChangeType((value == null) ? false : value, typeof(System.Boolean));
					break;
				case "LastModifiedDate":
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(
							Context.EntityObjectLock, emap.TableName,
							() => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion

	}
	#endregion
}

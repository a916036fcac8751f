/*
 * Wraps one DataRow of the RelDiagnosisDpn table as a typed entity: each property reads or writes
 * a named column, and direct Row access is done inside a read or write lock on the context's
 * EntityObjectLock, keyed by the map's table name. The constructor fills defaults into newly
 * created rows and registers the DpnGroup relation. GetProperty and SetProperty give access by
 * name and route each name to its typed property. On reads they turn DBNull into null, and on
 * writes they turn null into DBNull, or into Guid.Empty for the Guid columns. LastModifiedDate is
 * stored in UTC and shown in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region class RelDiagnosisDpnBase

	/// <summary>
	/// This is a generated base class to encapsulate the RelDiagnosisDpn table object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelDiagnosisDpnBase : EntityObject<RelDiagnosisDpn>
	{
		#region Constructor

		/// <summary>
		/// For a new row, the key, UserDefined and LastModifiedDate are filled in under a write
		/// lock, and only where they are still DBNull, so values already set on the row are kept.
		/// Rows that were loaded rather than created skip this step, but the relation is registered
		/// either way.
		/// </summary>
		public RelDiagnosisDpnBase(DataRow aRow, ObjectContext aContext) 
            : base(aRow, aContext)
		{
			if (IsCreated)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock,
					emap.TableName,
					() => 
					{
						if (Row["RelDiagnosisDpnUid"] == DBNull.Value) { Row["RelDiagnosisDpnUid"] = System.Guid.NewGuid(); }
						if (Row["UserDefined"] == DBNull.Value) { Row["UserDefined"] = 1; }
						if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
					});
			}
			// "DpnGroup" must match the key that the map's GetRelationInfos adds.
			AddRelation("DpnGroup", EntityMap.GetRelationInfo("DpnGroup"));
		}
		#endregion

		#region Virtual Class Properties

		#region ColumnName: RelDiagnosisDpnUid
		/// <summary>
		/// Gets or sets RelDiagnosisDpnUid using strong data types.
		/// </summary>
		/// <remarks>RelDiagnosisDpnUid</remarks>
		public virtual System.Guid RelDiagnosisDpnUid
		{
			get	{ return GetRowValue<System.Guid>("RelDiagnosisDpnUid", false); }
			set	{ SetRowValue<System.Guid>("RelDiagnosisDpnUid", value); }
		}

		#endregion

		#region ColumnName: DpnGroupUid
		/// <summary>
		/// Gets or sets DpnGroupUid using strong data types.
		/// </summary>
		/// <remarks>DpnGroupUid</remarks>
		public virtual System.Guid DpnGroupUid
		{
			get	{ return GetRowValue<System.Guid>("DpnGroupUid", false); }
			set	{ SetRowValue<System.Guid>("DpnGroupUid", value); }
		}

		#endregion

		#region ColumnName: DiagnosisSearchDefinition
		/// <summary>
		/// Gets or sets DiagnosisSearchDefinition using strong data types.
		/// </summary>
		/// <remarks>DiagnosisSearchDefinition</remarks>
		public virtual System.String DiagnosisSearchDefinition
		{
			get	{ return GetRowValue<System.String>("DiagnosisSearchDefinition", false); }
			set	{ SetRowValue<System.String>("DiagnosisSearchDefinition", value, false); }
		}

		#endregion

		#region ColumnName: UserDefined
		/// <summary>
		/// Gets or sets UserDefined using strong data types.
		/// </summary>
		/// <remarks>UserDefined</remarks>
		public virtual System.Int16 UserDefined
		{
			get	{ return GetRowValue<System.Int16>("UserDefined"); }
			set	{ SetRowValue<System.Int16>("UserDefined", value); }
		}

		#endregion

		#region ColumnName: Notes
		/// <summary>
		/// Gets or sets Notes using strong data types.
		/// </summary>
		/// <remarks>Notes</remarks>
		public virtual System.String Notes
		{
			get	{ return GetRowValue<System.String>("Notes", false); }
			set	{ SetRowValue<System.String>("Notes", value, false); }
		}

		#endregion

		#region ColumnName: LastModifiedByUid
		/// <summary>
		/// Gets or sets LastModifiedByUid using strong data types.
		/// </summary>
		/// <remarks>LastModifiedByUid</remarks>
		public virtual System.Guid LastModifiedByUid
		{
			get	{ return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set	{ SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		#endregion

		#region ColumnName: LastModifiedDate
		/// <summary>
		/// Gets or sets LastModifiedDate using strong data types.
		/// </summary>
		/// <remarks>LastModifiedDate</remarks>
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue is passed through unchanged in both directions, so an unset date
			// is not shifted by the local offset. For example, with the local zone at UTC+2, a
			// stored 12:00 reads back as 14:00, and setting 14:00 stores 12:00.
			get
			{
				var value = GetRowValue<System.DateTime>("LastModifiedDate");
				return value == System.DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime());
			}
		}

		#endregion
		#region Relationship Key: DpnGroupUid <==> ListDpnGroup.DpnGroupUid

		public virtual ListDpnGroup DpnGroup
		{
			get
			{
				// Only the foreign key read is inside the lock; the related object is looked up
				// after the lock is released, and a DBNull key gives null.
				object fk =
				EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName,
					() => Row["DpnGroupUid"]);
				return fk != DBNull.Value ? (ListDpnGroup)GetRelatedObject("ListDpnGroup", fk) : null;
			}
			set
			{
				SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");

			}
		}

		public virtual ListDpnGroup DpnGroupPreferred
		{
			get
			{
				// Unlike DpnGroup, the whole lookup runs inside the read lock and goes through
				// Context.GetObjectFromTable with LoadRules.Preferred. The setter is identical to
				// the one on DpnGroup.
				return
				EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName,
					() => 
					{
						object fk = Row["DpnGroupUid"];
						return fk != DBNull.Value ? Context.GetObjectFromTable<ListDpnGroup>(fk, ObjectContext.LoadRules.Preferred) : null;
					});
			}
			set
			{
				SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
			}
		}

		#endregion
		#endregion

		#region Implemented Abstract Methods

		#region IsDBNullValue
		public override Boolean IsDBNullValue(string propName)
		{
			// Names that are not listed, including the relation name "DpnGroup", return false
			// rather than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock(
				Context.EntityObjectLock,
				emap.TableName,
				() => 
				{
					switch (propName)
					{
							case "RelDiagnosisDpnUid": return Row["RelDiagnosisDpnUid"] == DBNull.Value;
							case "DpnGroupUid": return Row["DpnGroupUid"] == DBNull.Value;
							case "DiagnosisSearchDefinition": return Row["DiagnosisSearchDefinition"] == DBNull.Value;
							case "UserDefined": return Row["UserDefined"] == DBNull.Value;
							case "Notes": return Row["Notes"] == DBNull.Value;
							case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
							case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
					}
					return false;
				});
        }
        #endregion

        #region IsComplete
        /// <summary>
        /// Reads the row without taking the lock, and is true only when the key, DpnGroupUid and
        /// UserDefined are all non-null.
        /// </summary>
        public override Boolean IsComplete => Row["RelDiagnosisDpnUid"] != DBNull.Value && Row["DpnGroupUid"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;

        #endregion

        #region GetProperty
        public override Object GetProperty(String propName)
        {
					// The Guid columns return their typed values directly, the nullable columns
					// return null for DBNull, "DpnGroup" returns the related object, and any other
					// name goes to the base class.
					switch (propName)
					{
							case "RelDiagnosisDpnUid": return RelDiagnosisDpnUid;
							case "DpnGroupUid": return DpnGroupUid;
							case "DiagnosisSearchDefinition": return Row["DiagnosisSearchDefinition"] == DBNull.Value ? null : DiagnosisSearchDefinition;
							// The cast boxes the Int16 so that both branches of the conditional
							// have type object.
							case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
							case "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
							case "LastModifiedByUid": return LastModifiedByUid;
							case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
							case "DpnGroup": return DpnGroup;
					}
			return base.GetProperty(propName);
        }
        #endregion

        #region SetProperty
        public override void SetProperty(String propName, Object value)
        {
					// For example, SetProperty("UserDefined", "7") stores 7 after Convert parses
					// the string, while 40000 fails because it does not fit in Int16.
					switch (propName)
					{
							case "RelDiagnosisDpnUid":
								// A Guid value passes through Convert.ChangeType as it is, and
								// null becomes Guid.Empty rather than DBNull.
								RelDiagnosisDpnUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
								return;
							case "DpnGroupUid":
								DpnGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
								return;
							case "DiagnosisSearchDefinition":
								// Null writes DBNull straight into the row under the write lock;
								// any other value is converted to a string and set through the
								// typed property.
								if (value == null)
									EntityObjectLockExtension.PerformUsingWriteLock(
                                        Context.EntityObjectLock,
                                        emap.TableName,
                                        () => Row["DiagnosisSearchDefinition"] = DBNull.Value);
								else
								{
									DiagnosisSearchDefinition = (string)Convert.ChangeType(value, typeof(string));
								}
								return;
							case "UserDefined":
								if (value == null)
									EntityObjectLockExtension.PerformUsingWriteLock(
                                        Context.EntityObjectLock,
                                        emap.TableName,
                                        () => Row["UserDefined"] = DBNull.Value);
								else
								{
									UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
								}
								return;
							case "Notes":
								if (value == null)
									EntityObjectLockExtension.PerformUsingWriteLock(
                                        Context.EntityObjectLock,
                                        emap.TableName,
                                        () => Row["Notes"] = DBNull.Value);
								else
								{
									Notes = (string)Convert.ChangeType(value, typeof(string));
								}
								return;
							case "LastModifiedByUid":
								LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
								return;
							case "LastModifiedDate":
								if (value == null)
									EntityObjectLockExtension.PerformUsingWriteLock(
                                        Context.EntityObjectLock,
                                        emap.TableName,
                                        () => Row["LastModifiedDate"] = DBNull.Value);
								else
								{
									// A non-null value goes through the property setter, so it is
									// converted to UTC; a null value bypasses the setter and is
									// stored as DBNull.
									LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
								}
								return;
					}
					// There is no case for "DpnGroup", so setting the relation by name is handled
					// by the base class.
					base.SetProperty(propName, value);
        }
        #endregion

        #endregion
    }

    #endregion
}

using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row of the '<c>Lock</c>' table.
	/// <para>
	/// The following data members must be defined in table
	/// <c>Lock</c> before including in related queries or relations.
	/// <list type="bullet">
	/// <item><c>LockUid</c></item>
	/// <item><c>LockInstance</c></item>
	/// <item><c>LockedUid</c></item>
	/// <item><c>LockByUid</c></item>
	/// <item><c>LockDate</c></item>
	/// <item><c>LockType</c></item>
	/// <item><c>LockDateStart</c></item>
	/// <item><c>HostName</c></item>
	/// <item><c>IsLocked</c></item>
	/// </list>
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class LockBase : EntityObject<Lock>
	{

		/// <summary>
		/// Wraps one row of the Lock table; every column is read and written through the row, and
		/// direct row access is guarded by the context's per-table lock.
		/// </summary>
		public LockBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Set default values for required columns that have
			// no default value specified.
			if (IsCreated)
			{
				// Only rows created in this context get defaults; rows loaded from the database
				// keep whatever they hold.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
				()=>
				{
					// A new lock row starts out held, because IsLocked is required and has no
					// column default.
					if (Row["IsLocked"] == System.DBNull.Value)
                    {
						Row["IsLocked"] = true;
                    }
				});
			}
		}

		///<summary>
		/// Provides access to the value of the <c>LockUid</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual System.Guid LockUid 
		{
			get { return (System.Guid) GetRowValue<System.Guid>("LockUid", false); }
			set { SetRowValue<System.Guid>("LockUid", value, true); }
		}

		///<summary>
		/// Provides access to the value of the <c>LockInstance</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual System.Guid LockInstance 
		{
			get { return (System.Guid) GetRowValue<System.Guid>("LockInstance",
												false); }
			set { SetRowValue<System.Guid>("LockInstance", value, false); }
		}

		///<summary>
		/// Provides access to the value of the <c>LockedUid</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual System.Guid LockedUid 
		{
			get { return (System.Guid) GetRowValue<System.Guid>("LockedUid",
												false); }
			set { SetRowValue<System.Guid>("LockedUid", value, true); }
		}

		///<summary>
		/// Provides access to the value of the <c>LockByUid</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual System.Guid LockByUid 
		{
			get { return (System.Guid) GetRowValue<System.Guid>("LockByUid", false); }
			set { SetRowValue<System.Guid>("LockByUid", value, false); }
		}

		///<summary>
		/// Provides access to the value of the <c>LockDate</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual System.DateTime LockDate 
		{
			get 
			{
				System.DateTime aTemp = (System.DateTime) GetRowValue<System.DateTime>("LockDate", true);
				// Stored values are UTC and are shown in local time; DateTime.MinValue is passed
				// through unchanged so that an unset date stays recognisable rather than being
				// shifted by the offset.
				return aTemp == System.DateTime.MinValue ? aTemp : aTemp.ToLocalTime();
			}
			set 
			{
				System.DateTime aValue = 
					(System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
				// Converts to UTC before storing, keeping MinValue as is; for example, 14:00 local
				// at UTC+2 is stored as 12:00.
				SetRowValue<System.DateTime>("LockDate", aValue == System.DateTime.MinValue ? aValue : aValue.ToUniversalTime(), true);
			}
		}

		///<summary>
		/// Provides access to the value of the <c>LockType</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual string LockType 
		{
			get { return (string) GetRowValue<string>("LockType", false); }
			set { SetRowValue<string>("LockType", value, false); }
		}

		///<summary>
		/// Provides access to the value of the <c>LockDateStart</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual System.DateTime LockDateStart 
		{
			get 
			{
				System.DateTime aTemp = (System.DateTime) GetRowValue<System.DateTime>("LockDateStart", true);
				return aTemp == System.DateTime.MinValue ? aTemp : aTemp.ToLocalTime();
			}
			set 
			{
				System.DateTime aValue = 
					(System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
				// Applies the same UTC rule as LockDate, so both dates can be compared directly in
				// storage.
				SetRowValue<System.DateTime>("LockDateStart", aValue == System.DateTime.MinValue ? aValue : aValue.ToUniversalTime(), true);
			}
		}

		///<summary>
		/// Provides access to the value of the <c>HostName</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual string HostName 
		{
			get { return (string) GetRowValue<string>("HostName", false); }
			set { SetRowValue<string>("HostName", value, false); }
		}

		///<summary>
		/// Provides access to the value of the <c>IsLocked</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual bool IsLocked 
		{
			get { return (bool) GetRowValue<bool>("IsLocked", true); }
			set { SetRowValue<bool>("IsLocked", value, true); }
		}

		#region Object overrides

		/// <summary>
		/// Reports whether the column holds DBNull; an unknown property name gives false rather
		/// than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The read lock keeps the null test consistent with concurrent writers on the same
			// table.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			()=>
			{
				switch (propName)
				{
					case "LockUid":
						return Row["LockUid"] == System.DBNull.Value;

					case "LockInstance":
						return Row["LockInstance"] == System.DBNull.Value;

					case "LockedUid":
						return Row["LockedUid"] == System.DBNull.Value;

					case "LockByUid":
						return Row["LockByUid"] == System.DBNull.Value;

					case "LockDate":
						return Row["LockDate"] == System.DBNull.Value;

					case "LockType":
						return Row["LockType"] == System.DBNull.Value;

					case "LockDateStart":
						return Row["LockDateStart"] == System.DBNull.Value;

					case "HostName":
						return Row["HostName"] == System.DBNull.Value;

					case "IsLocked":
						return Row["IsLocked"] == System.DBNull.Value;
				}

            	return false;
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Lists the columns that IsRequired in LockMap treats as required; keep the two in
				// step when columns change.
				return Row["LockUid"] != System.DBNull.Value && Row["LockedUid"] != System.DBNull.Value && Row["LockDate"] != System.DBNull.Value && Row["LockDateStart"] != System.DBNull.Value && Row["IsLocked"] != System.DBNull.Value;
			}
		}

		public override object GetProperty(string propName) 
		{
			switch (propName) 
			{
				case "LockUid":
					return LockUid;

				case "LockInstance":
					return LockInstance;

				case "LockedUid":
					return LockedUid;

				case "LockByUid":
					return LockByUid;

				case "LockDate":
					// Nullable columns come back as null instead of a default value, so callers
					// can tell an unset column from a real value.
					return Row["LockDate"] == System.DBNull.Value ? null : (object) LockDate;

				case "LockType":
					return Row["LockType"] == System.DBNull.Value ? null : (object) LockType;

				case "LockDateStart":
					return Row["LockDateStart"] == System.DBNull.Value ? null : (object) LockDateStart;

				case "HostName":
					return Row["HostName"] == System.DBNull.Value ? null : (object) HostName;

				case "IsLocked":
					return Row["IsLocked"] == System.DBNull.Value ? null : (object) IsLocked;

			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Takes untyped values by property name. A null Guid becomes Guid.Empty rather than
		/// DBNull, while a null for a nullable column writes DBNull under the write lock.
		/// </summary>
		public override void SetProperty(string propName, object value) 
		{
			switch(propName) 
			{
				case "LockUid":
					// Convert.ChangeType throws if the value cannot be converted to a Guid.
					LockUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					return;

				case "LockInstance":
					LockInstance = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					return;

				case "LockedUid":
					LockedUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					return;

				case "LockByUid":
					LockByUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					return;

				case "LockDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						()=>
						{
							Row["LockDate"] = System.DBNull.Value;
							return System.DBNull.Value;
						});
						return;
					}
					LockDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "LockType":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						()=>
						{
							Row["LockType"] = System.DBNull.Value;
							return System.DBNull.Value;
						});
						return;
					}
					LockType = (string) System.Convert.ChangeType(value, typeof(string));
					return;
				case "LockDateStart":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						()=>
						{
							Row["LockDateStart"] = System.DBNull.Value;
							return System.DBNull.Value;
						});
						return;
					}
					LockDateStart = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "HostName":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						()=>
						{
							Row["HostName"] = System.DBNull.Value;
							return System.DBNull.Value;
						});
						return;
					}
					HostName = (string) System.Convert.ChangeType(value, typeof(string));
					return;
				case "IsLocked":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						()=>
						{
							Row["IsLocked"] = System.DBNull.Value;
							return System.DBNull.Value;
						});
						return;
					}
					IsLocked = (bool) System.Convert.ChangeType(value, typeof(bool));
					return;
			}
			// Names not handled above go to the base implementation.
			base.SetProperty(propName, value);
		}
		#endregion
	}

	/// <summary>
	/// Represents a row of the '<c>Lock</c>' table.
	/// <para>
	/// The following data members must be defined in table
	/// <c>Lock</c>
	/// before including in related queries.
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class LockRelation : ObjectRelationBase<Lock>
	{
		public LockRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed straight through to the base relation.
		/// </summary>
		public LockRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule) 
		{
		}

		/// <summary>
		/// Returns a new read-only list, so later changes to the relation do not show up in it.
		/// </summary>
		public IEntityObjectList<Lock> GetReadOnlyList() 
		{
			IEntityObjectList<Lock> aList = 
				ObjectContext.EntityMapFactory.CreateEntityList<Lock>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Returns a sorted copy; the relation itself stays in its current order.
		/// </summary>
		public IEntityObjectList<Lock> GetSortedList(
			string propName, SortDirection dir) 
		{
			IEntityObjectList<Lock> aList = 
				ObjectContext.EntityMapFactory.CreateEntityList<Lock>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		public IEntityObjectList<Lock> GetSortedList(
			string [] propertyNames, SortDirection dir) 
		{
			IEntityObjectList<Lock> aList = 
				ObjectContext.EntityMapFactory.CreateEntityList<Lock>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		public IEntityObjectList<Lock> GetSortedList(
			System.Collections.IComparer comparer) 
		{
			IEntityObjectList<Lock> aList = 
				ObjectContext.EntityMapFactory.CreateEntityList<Lock>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Hides the base Find only to give a typed result; the cast depends on the base returning
		/// a Lock list.
		/// </summary>
		public new IEntityObjectList<Lock> Find(string qualifierFormat, 
												   params object [] parameters) 
		{
			return (IEntityObjectList<Lock>) base.Find(
				qualifierFormat, parameters);
		}
	}
}

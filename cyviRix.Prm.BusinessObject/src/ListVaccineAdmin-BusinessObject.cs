/*
 * Wraps one DataRow of header and footer print settings as a typed entity. Typed properties read
 * and write the row's columns, and a newly created row gets default values. A relation object
 * links the row to the ListVaccineAdmin rows that reference it, with cascading deletes.
 * GetProperty and SetProperty reach the same columns by name and translate between null and
 * DBNull. ListVaccineAdminHeaderInfoRelation turns a relation into new typed lists that are
 * read-only, sorted or filtered, so callers can work on a copy rather than on the relation itself.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides Entity Object functionality for 'ListVaccineAdminHeaderInfo'.
	/// </summary>
	/// <remarks>
	/// This is a generated file and should not be modified!
	/// </remarks>

	[ExcludeFromCodeCoverage]
	public class ListVaccineAdminHeaderInfoBase : EntityObject<ListVaccineAdminHeaderInfo>
	{
		/// <summary>
		/// Built once in the constructor and only read afterwards through the
		/// ListVaccineAdminVaccineAdminHeaderInfo property, so every caller gets the same relation
		/// object for this entity.
		/// </summary>
		private readonly ListVaccineAdminRelation _ListVaccineAdminVaccineAdminHeaderInfo;

		#region Public Methods

		/// <summary>
		/// Should not be used directly in user code, used internally by the ORM.
		/// </summary>
		public ListVaccineAdminHeaderInfoBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only when IsCreated is true, and they are written while holding
			// the context's write lock for this table.
			if (IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default fills a column only while it is DBNull, so values already on
					// the row are kept; a row arriving with Inactive = true stays true.
					if (Row["VaccineAdminHeaderInfoUid"] == DBNull.Value)
						Row["VaccineAdminHeaderInfoUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					// The timestamp is taken in UTC, which matches how the LastModifiedDate
					// property stores values.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["CenterHeader"] == DBNull.Value)
						Row["CenterHeader"] = false;
					if (Row["CenterFooter"] == DBNull.Value)
						Row["CenterFooter"] = false;

				});
			}

			// Update rule None and delete rule Cascade match the rules
			// ListVaccineAdminMap.WriteRelations puts on the header-info-to-ListVaccineAdmin
			// DataSet relation.
			_ListVaccineAdminVaccineAdminHeaderInfo = new ListVaccineAdminRelation(this, "ListVaccineAdminVaccineAdminHeaderInfo", Rule.None, Rule.Cascade);
			// The relation is registered under the same name used to look up its RelationInfo in
			// the entity map.
			AddRelation("ListVaccineAdminVaccineAdminHeaderInfo", EntityMap.GetRelationInfo("ListVaccineAdminVaccineAdminHeaderInfo"), _ListVaccineAdminVaccineAdminHeaderInfo);
		}

		public virtual Guid VaccineAdminHeaderInfoUid
		{
			get { return GetRowValue<Guid>("VaccineAdminHeaderInfoUid", false); }
			set { SetRowValue<Guid>("VaccineAdminHeaderInfoUid", value, true); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name", false); }
			set { SetRowValue<string>("Name", value, false); }
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		public virtual string Header
		{
			get { return GetRowValue<string>("Header", false); }
			set { SetRowValue<string>("Header", value, false); }
		}

		public virtual string Footer
		{
			get { return GetRowValue<string>("Footer", false); }
			set { SetRowValue<string>("Footer", value, false); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		public virtual DateTime LastModifiedDate
		{
			// The row holds UTC and the getter returns local time, except that DateTime.MinValue
			// is returned as is; 12:00 stored, read in a UTC+2 zone, gives 14:00.
			get { var value = GetRowValue<DateTime>("LastModifiedDate", true); return value != DateTime.MinValue ? value.ToLocalTime() : value; }
			// The setter reverses the getter: a local 14:00 in a UTC+2 zone is written as 12:00,
			// and MinValue is written unchanged.
			set { DateTime dateTimeValue = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", dateTimeValue != DateTime.MinValue ? dateTimeValue.ToUniversalTime() : dateTimeValue, true); }
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		public virtual bool CenterHeader
		{
			get { return GetRowValue<bool>("CenterHeader", true); }
			set { SetRowValue<bool>("CenterHeader", value, true); }
		}

		public virtual bool CenterFooter
		{
			get { return GetRowValue<bool>("CenterFooter", true); }
			set { SetRowValue<bool>("CenterFooter", value, true); }
		}

		/// <summary>
		/// Object relation for the ListVaccineAdmin.
		/// </summary>
		public ListVaccineAdminRelation ListVaccineAdminVaccineAdminHeaderInfo
		{
			get { return _ListVaccineAdminVaccineAdminHeaderInfo; }
		}

		/// <summary>
		/// Checks the raw column for DBNull under the table's read lock; any name not in the switch
		/// returns false instead of falling back to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{

					case "VaccineAdminHeaderInfoUid":

						return Row["VaccineAdminHeaderInfoUid"] == DBNull.Value;

					case "Name":

						return Row["Name"] == DBNull.Value;

					case "ExternalID":

						return Row["ExternalID"] == DBNull.Value;

					case "Header":

						return Row["Header"] == DBNull.Value;

					case "Footer":

						return Row["Footer"] == DBNull.Value;

					case "Inactive":

						return Row["Inactive"] == DBNull.Value;

					case "Notes":

						return Row["Notes"] == DBNull.Value;

					case "LastModifiedDate":

						return Row["LastModifiedDate"] == DBNull.Value;

					case "LastModifiedByUid":

						return Row["LastModifiedByUid"] == DBNull.Value;

					case "UserDefined":

						return Row["UserDefined"] == DBNull.Value;

					case "CenterHeader":

						return Row["CenterHeader"] == DBNull.Value;

					case "CenterFooter":

						return Row["CenterFooter"] == DBNull.Value;

				}

				return false;
			});
		}

		/// <summary>
		/// Only the five columns the constructor defaults are checked, so a freshly created row is
		/// complete until SetProperty(name, null) clears one of them. Name and the other string
		/// columns may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{

				if (Row["VaccineAdminHeaderInfoUid"] == DBNull.Value)
					return false;
				if (Row["Inactive"] == DBNull.Value)
					return false;
				if (Row["UserDefined"] == DBNull.Value)
					return false;
				if (Row["CenterHeader"] == DBNull.Value)
					return false;
				if (Row["CenterFooter"] == DBNull.Value)
					return false;


				return true;
			}
		}

		/// <summary>
		/// Returns null for DBNull columns so callers see a missing value instead of a typed
		/// default. VaccineAdminHeaderInfoUid and LastModifiedByUid skip that check and go straight
		/// to their getters. Names not listed here go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{

				case "VaccineAdminHeaderInfoUid":

					return VaccineAdminHeaderInfoUid;

				case "Name":

					if (Row["Name"] == DBNull.Value)
						return null;

					return Name;

				case "ExternalID":

					if (Row["ExternalID"] == DBNull.Value)
						return null;

					return ExternalID;

				case "Header":

					if (Row["Header"] == DBNull.Value)
						return null;

					return Header;

				case "Footer":

					if (Row["Footer"] == DBNull.Value)
						return null;

					return Footer;

				case "Inactive":

					if (Row["Inactive"] == DBNull.Value)
						return null;

					return Inactive;

				case "Notes":

					if (Row["Notes"] == DBNull.Value)
						return null;

					return Notes;

				case "LastModifiedDate":

					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;

					// Goes through the property, so the value comes back in local time.
					return LastModifiedDate;

				case "LastModifiedByUid":

					return LastModifiedByUid;

				case "UserDefined":

					if (Row["UserDefined"] == DBNull.Value)
						return null;

					return UserDefined;

				case "CenterHeader":

					if (Row["CenterHeader"] == DBNull.Value)
						return null;

					return CenterHeader;

				case "CenterFooter":

					if (Row["CenterFooter"] == DBNull.Value)
						return null;

					return CenterFooter;

				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull to the row directly under the write lock, bypassing the typed
		/// setter. Any other value is converted with Convert.ChangeType, so "1" for UserDefined
		/// becomes (short)1 and "true" for Inactive becomes true. An unconvertible value throws
		/// from ChangeType before the row changes.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{

				case "VaccineAdminHeaderInfoUid":

					// Null becomes Guid.Empty rather than DBNull. Convert.ChangeType returns a
					// Guid argument unchanged, but throws InvalidCastException for a Guid given as
					// a string.
					VaccineAdminHeaderInfoUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;

				case "Name":

					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["Name"] = DBNull.Value;
						});
						break;
					}

					Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "ExternalID":

					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["ExternalID"] = DBNull.Value;
						});
						break;
					}

					ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "Header":

					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["Header"] = DBNull.Value;
						});
						break;
					}

					Header = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "Footer":

					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["Footer"] = DBNull.Value;
						});
						break;
					}

					Footer = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "Inactive":

					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["Inactive"] = DBNull.Value;
						});
						break;
					}

					Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;

				case "Notes":

					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["Notes"] = DBNull.Value;
						});
						break;
					}

					Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "LastModifiedDate":

					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
						break;
					}

					// Uses the property setter, so a local time is converted to UTC before it is
					// stored.
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;

				case "LastModifiedByUid":

					// Like VaccineAdminHeaderInfoUid, null is stored as Guid.Empty, not DBNull.
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;

				case "UserDefined":

					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["UserDefined"] = DBNull.Value;
						});
						break;
					}

					// Convert.ChangeType throws OverflowException for numbers outside the Int16
					// range, such as 40000.
					UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				case "CenterHeader":

					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["CenterHeader"] = DBNull.Value;
						});
						break;
					}

					CenterHeader = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;

				case "CenterFooter":

					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return Row["CenterFooter"] = DBNull.Value;
						});
						break;
					}

					CenterFooter = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;

				default:
					// Names not listed here are passed to the base class unchanged.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}

	/// <summary>
	/// Represents an object relation for the ListVaccineAdminHeaderInfo.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListVaccineAdminHeaderInfoRelation : ObjectRelationBase<ListVaccineAdminHeaderInfo>
	{
		#region Public Methods
		/// <summary>
		/// The two-argument form passes no update or delete rules to the base class; the
		/// four-argument form passes them through.
		/// </summary>
		public ListVaccineAdminHeaderInfoRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListVaccineAdminHeaderInfoRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Every call creates a fresh empty list from the entity map factory and copies the
		/// relation's entries into it as read-only, so separate calls return separate lists.
		/// </summary>
		public IEntityObjectList<ListVaccineAdminHeaderInfo> GetReadOnlyList()
		{
			IEntityObjectList<ListVaccineAdminHeaderInfo> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineAdminHeaderInfo>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on one property in the given direction and fills a new list; the overloads below
		/// take several property names or an IComparer instead.
		/// </summary>
		public IEntityObjectList<ListVaccineAdminHeaderInfo> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListVaccineAdminHeaderInfo> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineAdminHeaderInfo>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListVaccineAdminHeaderInfo> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListVaccineAdminHeaderInfo> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineAdminHeaderInfo>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListVaccineAdminHeaderInfo> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListVaccineAdminHeaderInfo> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineAdminHeaderInfo>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public Neo.Core.IEntityObjectList<ListVaccineAdminHeaderInfo> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find result is cast to the typed list, so callers get
			// ListVaccineAdminHeaderInfo items without casting each one.
			return (Neo.Core.IEntityObjectList<ListVaccineAdminHeaderInfo>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}

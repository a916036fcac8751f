/*
 * Backs a link entity between a form layout and a UI configuration with a DataRow owned by an
 * ObjectContext, guarding direct row access with the context's EntityObjectLock keyed on the table
 * name. The constructor fills defaults on newly created rows and registers the two relations from
 * the entity map. The typed properties read and write the row through GetRowValue and SetRowValue,
 * with LastModifiedDate converted between local time and UTC. GetProperty and SetProperty route
 * name-based access to those properties, mapping null to DBNull only for UserDefined and
 * LastModifiedDate.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelFormLayoutUIConfigurationBase : EntityObject<RelFormLayoutUIConfiguration>
	{
		public RelFormLayoutUIConfigurationBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults apply only to rows being created and only to columns still DBNull, so
			// values already in the row are kept: UserDefined becomes 1 and LastModifiedDate the
			// current UTC time.
			if (IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
				{
					if (this.Row["UserDefined"] == DBNull.Value) { this.Row["UserDefined"] = (Int16)1; }
					if (this.Row["LastModifiedDate"] == DBNull.Value) { this.Row["LastModifiedDate"] = DateTime.UtcNow; }
				});
			}

			AddRelation("FormLayout", base.EntityMap.GetRelationInfo("FormLayout"));
			AddRelation("UIConfiguration", base.EntityMap.GetRelationInfo("UIConfiguration"));
		}

		public virtual System.Guid RelFormLayoutUIConfigurationUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("RelFormLayoutUIConfigurationUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("RelFormLayoutUIConfigurationUid", value, true);
			}
		}

		public virtual System.Guid FormLayoutUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("FormLayoutUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("FormLayoutUid", value, true);
			}
		}

		public virtual System.Guid UIConfigurationUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("UIConfigurationUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("UIConfigurationUid", value, true);
			}
		}

		public virtual System.Int16 UserDefined
		{
			get
			{
				return this.GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				this.SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Stored in UTC and returned in local time. DateTime.MinValue passes through both ways
		/// unconverted, so an unset value stays MinValue instead of shifting by the offset. On a
		/// machine at UTC+2, for example, a local 10:00 is stored as 08:00 and read back as 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime result = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return result == DateTime.MinValue ? result : result.ToLocalTime();
			}
			set
			{
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}

		public virtual ListFormLayout FormLayout
		{
			get
			{
				// The key is read under the read lock, but the related object is resolved after
				// the lock is released, through GetRelatedObject with the ListFormLayout name; a
				// DBNull key gives null.
				object id = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
				{
					return this.Row["FormLayoutUid"];
				});

				if (id != DBNull.Value)
					return (ListFormLayout)this.GetRelatedObject("ListFormLayout", id);
				else
					return null;
			}
			set
			{
				this.SetRelatedObject(value, "FormLayoutUid", "FormLayoutUid");
			}
		}

		public virtual ListFormLayout FormLayoutPreferred
		{
			get
			{
				// Unlike FormLayout, the lookup runs inside the read lock and loads through the
				// context with Preferred load rules instead of GetRelatedObject; the setter is the
				// same.
				return Context.EntityObjectLock.PerformUsingReadLock<ListFormLayout>(emap.TableName, () =>
				{
					object id = this.Row["FormLayoutUid"];
					if (id != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListFormLayout>(id, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					else { return null; }
				});
			}
			set
			{
				this.SetRelatedObject(value, "FormLayoutUid", "FormLayoutUid");
			}
		}

		public virtual ListUIConfiguration UIConfiguration
		{
			get
			{
				// Same pattern as FormLayout, using UIConfigurationUid and the ListUIConfiguration
				// name.
				object id = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
				{
					return this.Row["UIConfigurationUid"];
				});

				if (id != DBNull.Value)
					return (ListUIConfiguration)this.GetRelatedObject("ListUIConfiguration", id);
				else
					return null;
			}
			set
			{
				this.SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid");
			}
		}

		public virtual ListUIConfiguration UIConfigurationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListUIConfiguration>(emap.TableName, () =>
				{
					object id = this.Row["UIConfigurationUid"];
					if (id != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListUIConfiguration>(id, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					else { return null; }
				});
			}
			set
			{
				this.SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid");
			}
		}

		/// <summary>
		/// Only the six column names are checked; any other name, including the relation names,
		/// reports false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				switch (propName)
				{
					case "RelFormLayoutUIConfigurationUid": return this.Row["RelFormLayoutUIConfigurationUid"] == DBNull.Value;
					case "FormLayoutUid": return this.Row["FormLayoutUid"] == DBNull.Value;
					case "UIConfigurationUid": return this.Row["UIConfigurationUid"] == DBNull.Value;
					case "UserDefined": return this.Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
				}
				return false;
			});
		}

		public override bool IsComplete
		{
			get
			{
				// A row counts as complete when the key, both foreign keys and UserDefined are
				// present; LastModifiedByUid and LastModifiedDate may still be DBNull.
				return true
					&& (this.Row["RelFormLayoutUIConfigurationUid"] != DBNull.Value)
					&& (this.Row["FormLayoutUid"] != DBNull.Value)
					&& (this.Row["UIConfigurationUid"] != DBNull.Value)
					&& (this.Row["UserDefined"] != DBNull.Value)
					&& (true == true);
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelFormLayoutUIConfigurationUid":
					return this.RelFormLayoutUIConfigurationUid;
				case "FormLayoutUid":
					return this.FormLayoutUid;
				case "UIConfigurationUid":
					return this.UIConfigurationUid;
				// These nullable columns map DBNull back to null, so callers can tell a missing
				// value from 0 or DateTime.MinValue; the Guid properties return their typed value
				// directly.
				case "UserDefined": return this.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "FormLayout":
					return this.FormLayout;
				case "UIConfiguration":
					return this.UIConfiguration;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelFormLayoutUIConfigurationUid":
					// Null becomes Guid.Empty rather than DBNull. A non-null value must already be
					// a Guid, because Convert.ChangeType cannot turn a string into a Guid and
					// throws InvalidCastException.
					this.RelFormLayoutUIConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "FormLayoutUid":
					this.FormLayoutUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "UIConfigurationUid":
					this.UIConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserDefined":
					// Null writes DBNull straight to the row under the write lock, bypassing the
					// typed setter. Other values are converted to Int16, so 1 becomes 1 and 40000
					// throws OverflowException.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object newVal = this.Row["UserDefined"] = DBNull.Value; return newVal; }); }
					else { this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); }
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// Same null handling as UserDefined; non-null values go through the
					// LastModifiedDate setter and are stored in UTC.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object newVal = this.Row["LastModifiedDate"] = DBNull.Value; return newVal; }); }
					else { this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); }
					break;
				default:
					// Names not mapped here, such as the relation names, go to the base entity.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}

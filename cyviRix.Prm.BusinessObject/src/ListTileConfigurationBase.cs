/*
 * Wraps one DataRow of the tile-configuration table as an entity, exposing each column as a typed
 * property and the TileType and UIConfiguration foreign keys as related objects. The constructor
 * fills defaults on newly created rows and registers the three relations. The relation getters,
 * IsDBNullValue and the null branches of SetProperty take the context's EntityObjectLock for
 * emap.TableName. GetProperty and SetProperty dispatch by column name to the typed properties, map
 * DBNull to null on reads and null to DBNull or Guid.Empty on writes, and hand unknown names to
 * the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated base for ListTileConfiguration: row-backed properties, defaults for new rows and
	/// relations.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class
	ListTileConfigurationBase : EntityObject<ListTileConfiguration>
	{
		/// <summary>
		/// The base constructor runs first, so Row, Context and IsCreated are already usable in
		/// this body.
		/// </summary>
		public ListTileConfigurationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{

			// Defaults apply only to newly created rows, under the table write lock, and never
			// overwrite a value already set.
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {

					if (Row["TileConfigurationUid"] == DBNull.Value)
					{
						// Each new row gets its own random key, so rows created together don't
						// share a TileConfigurationUid.
						Row["TileConfigurationUid"] = Guid.NewGuid();
					}
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						// Parsing the literal yields plain 0, so every new row starts at
						// DisplayOrder 0.
						Row["DisplayOrder"] = System.Int32.Parse("0");
					}
					if (Row["Inactive"] == DBNull.Value)
					{
						// New rows start active, with Inactive false.
						Row["Inactive"] = System.Boolean.Parse("false");
					}
					if (Row["UserDefined"] == DBNull.Value)
					{
						// New configurations default to UserDefined = 1.
						Row["UserDefined"] = System.Int16.Parse("1");
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// Stamped in UTC to match the setter, which converts to universal time
						// before storing; the getter converts it back to local.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// Deleting a configuration cascades to its UserTileConfiguration rows; updates do not.
			_UserTileConfigurationTileConfiguration = new UserTileConfigurationRelation(this, "UserTileConfigurationTileConfiguration", Rule.None, Rule.Cascade);
			// The relation object built above is registered under the same name as its emap
			// relation info; TileType and UIConfiguration get relation info only and are resolved
			// through GetRelatedObject in their getters.
			AddRelation("UserTileConfigurationTileConfiguration", emap.GetRelationInfo("UserTileConfigurationTileConfiguration"), _UserTileConfigurationTileConfiguration);
			AddRelation("TileType", emap.GetRelationInfo("TileType"));
			AddRelation("UIConfiguration", emap.GetRelationInfo("UIConfiguration"));
		}


		public virtual Guid TileConfigurationUid
		{
			get
			{
				return GetRowValue<Guid>("TileConfigurationUid", false);
			}
			set
			{
				SetRowValue<Guid>("TileConfigurationUid", value, true);
			}
		}

		public virtual Guid UIConfigurationUid
		{
			get
			{
				return GetRowValue<Guid>("UIConfigurationUid", false);
			}
			set
			{
				SetRowValue<Guid>("UIConfigurationUid", value, true);
			}
		}

		public virtual Guid TileTypeUid
		{
			get
			{
				return GetRowValue<Guid>("TileTypeUid", false);
			}
			set
			{
				SetRowValue<Guid>("TileTypeUid", value, true);
			}
		}

		public virtual string
			Data
		{
			get
			{
				return GetRowValue<string>("Data", false);
			}
			set
			{
				// Data and LastModifiedByUid are set as not required; the other columns pass true.
				SetRowValue<string>("Data", value, false);
			}
		}

		public virtual int DisplayOrder
		{
			get
			{
				return GetRowValue<int>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<int>("DisplayOrder", value, true);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}

		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual DateTime LastModifiedDate
		{
			get
			{
				// AkaStoreUTCProperty
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				// MinValue marks "unset" and is returned unconverted so it doesn't shift by the
				// local offset.
				if (value != DateTime.MinValue)
				{
					// ToLocalTime treats a value of Unspecified kind as UTC, so a stored 08:00
					// reads as 10:00 at UTC+2.
					return value.ToLocalTime();
				}
				else
				{
					return value;
				}
		}
			// ChangeType of a DateTime to DateTime returns the same value; ToUniversalTime treats
			// an Unspecified value as local time and leaves a Utc value unchanged.
			set
			{
				// AkaStoreUTCProperty
				DateTime dt = ((DateTime)Convert.ChangeType(value, typeof(DateTime)));
				// Example: a local 10:00 at UTC+2 is stored as 08:00; MinValue is stored
				// unchanged.
				SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
			}
		}

		/// <summary>
		/// Resolves the ListTileType for TileTypeUid through GetRelatedObject; the setter passes
		/// TileTypeUid as both column names to SetRelatedObject.
		/// </summary>
		public virtual ListTileType
			TileType
		{
			get
			{
				// Only the key read is locked; the related lookup runs after the lock is released.
				object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
				{
					return Row["TileTypeUid"];
				});
				if (fk != DBNull.Value)
				{
					// Null foreign key returns null instead of a lookup.
					return (ListTileType)base.GetRelatedObject("ListTileType", fk);
				}
				return null;
			}
			set
			{
				base.SetRelatedObject(value, "TileTypeUid", "TileTypeUid");
			}
		}

		public virtual ListTileType
			TileTypePreferred
		{
			get
			{
				// Unlike TileType, the whole lookup runs inside the read lock and uses the
				// Preferred load rule.
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListTileType>(emap.TableName, delegate()
				{
					object fk = Row["TileTypeUid"];
					if (fk != DBNull.Value)
					{
						return (ListTileType)Context.GetObjectFromTable<ListTileType>(fk, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			// Same write as the TileType setter, so both properties change the one TileTypeUid
			// column.
			set
			{
				base.SetRelatedObject(value, "TileTypeUid", "TileTypeUid");
			}
		}

		/// <summary>
		/// Same pattern as TileType, keyed by UIConfigurationUid and resolved under the name
		/// ListUIConfiguration.
		/// </summary>
		public virtual ListUIConfiguration
			UIConfiguration
		{
			get
			{
				object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
				{
					return Row["UIConfigurationUid"];
				});
				if (fk != DBNull.Value)
				{
					return (ListUIConfiguration)base.GetRelatedObject("ListUIConfiguration", fk);
				}
				return null;
			}
			set
			{
				base.SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid");
			}
		}

		/// <summary>
		/// Reads the same key as UIConfiguration but loads through GetObjectFromTable with the
		/// Preferred rule, inside the read lock.
		/// </summary>
		public virtual ListUIConfiguration
			UIConfigurationPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListUIConfiguration>(emap.TableName, delegate()
				{
					object fk = Row["UIConfigurationUid"];
					if (fk != DBNull.Value)
					{
						return (ListUIConfiguration)Context.GetObjectFromTable<ListUIConfiguration>(fk, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid");
			}
		}

		/// <summary>
		/// Returns the relation built in the constructor; the field is readonly, so this is the
		/// same instance for the object's whole life.
		/// </summary>
		public UserTileConfigurationRelation
			UserTileConfigurationTileConfiguration
		{
			get
			{
				return _UserTileConfigurationTileConfiguration;
			}
		}
		private readonly UserTileConfigurationRelation
			_UserTileConfigurationTileConfiguration;

		/// <summary>
		/// Tests the raw column under the read lock; unlike GetProperty, relation names such as
		/// TileType and any unknown name hit the default and return false instead of going to the
		/// base.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
			{
				switch (propName)
				{
					case "TileConfigurationUid": return Row["TileConfigurationUid"] == DBNull.Value;
					case "UIConfigurationUid": return Row["UIConfigurationUid"] == DBNull.Value;
					case "TileTypeUid": return Row["TileTypeUid"] == DBNull.Value;
					case "Data": return Row["Data"] == DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// A newly created row passes every check except UIConfigurationUid and TileTypeUid, which
		/// the constructor does not default, so it stays incomplete until both keys are set.
		/// </summary>
		public override bool
			IsComplete
		{
			get
			{
				// Data, LastModifiedByUid and LastModifiedDate may be null and still count as
				// complete.
				return
					Row["TileConfigurationUid"] != DBNull.Value &&
					Row["UIConfigurationUid"] != DBNull.Value &&
					Row["TileTypeUid"] != DBNull.Value &&
					Row["DisplayOrder"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Guid columns skip the DBNull check and return their getter value directly; TileType and
		/// UIConfiguration return related objects; any other name goes to the base.
		/// </summary>
		public override object
			GetProperty(string propName)
		{
			switch (propName)
			{
				case "TileConfigurationUid":
					return TileConfigurationUid;
				case "UIConfigurationUid":
					return UIConfigurationUid;
				case "TileTypeUid":
					return TileTypeUid;
				case "Data":
					// DBNull columns come back as null instead of a default value such as 0 or
					// false.
					return Row["Data"] == DBNull.Value ? null : Data as object;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value ? null : DisplayOrder as object;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : Inactive as object;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : UserDefined as object;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : LastModifiedDate as object;
				case "TileType":
					return TileType;
				case "UIConfiguration":
					return UIConfiguration;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Non-null values pass through Convert.ChangeType to the column's type before reaching the
		/// typed setter, so a string "5" becomes 5 for DisplayOrder, while an unconvertible value
		/// throws from Convert.
		/// </summary>
		public override void
			SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// ChangeType returns a Guid as is but cannot turn other types such as a string
				// into a Guid; those throw InvalidCastException.
				case "TileConfigurationUid":
					// Null becomes Guid.Empty rather than DBNull for the Guid columns.
					TileConfigurationUid = ((Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)));
					break;
				case "UIConfigurationUid":
					UIConfigurationUid = ((Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)));
					break;
				case "TileTypeUid":
					TileTypeUid = ((Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)));
					break;
				case "Data":
					if (value == null)
					{
						// Null clears the column to DBNull directly, skipping the typed setter.
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
						{
							return Row["Data"] = DBNull.Value;
						});
					}
					else
					{
						Data = ((string)Convert.ChangeType(value, typeof(string)));
					}
					break;
				case "DisplayOrder":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
						{
							return Row["DisplayOrder"] = DBNull.Value;
						});
					}
					else
					{
						DisplayOrder = ((int)Convert.ChangeType(value, typeof(int)));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
						{
							return Row["Inactive"] = DBNull.Value;
						});
					}
					else
					{
						// ChangeType to bool accepts a string "true" or a number such as 1, and
						// throws FormatException for a string like "yes".
						Inactive = ((bool)Convert.ChangeType(value, typeof(bool)));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
						{
							return Row["UserDefined"] = DBNull.Value;
						});
					}
					else
					{
						// A value outside -32768 to 32767, such as 40000, throws OverflowException
						// here before the row is touched.
						UserDefined = ((System.Int16)Convert.ChangeType(value, typeof(System.Int16)));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = ((Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					}
					else
					{
						// Goes through the LastModifiedDate setter, so the value is converted to
						// UTC before storing, whereas the null branch writes DBNull straight to
						// the row.
						LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime)));
					}
					break;

				// TileType and UIConfiguration have no case here, so setting them by name goes to
				// the base even though GetProperty handles them.
				default: base.SetProperty(propName, value);
					break;
			}
		}
	}

}

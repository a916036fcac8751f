/*
 * Maps one row of the ListKdbConfiguration table onto typed properties and keeps three child
 * relations to ListUserSetting, Provider and ProviderDefaultSIG rows. The constructor fills
 * defaults into a newly created row and then registers the relation objects by name. Typed
 * properties read and write the row through GetRowValue and SetRowValue. The string-keyed
 * IsDBNullValue, GetProperty and SetProperty route by column name to the same properties, so
 * generic code sees null where the row holds DBNull. Row writes and DBNull checks run inside the
 * context's table-wide write or read lock, keyed by the table name.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using Neo.Core;
	using Neo.Core.Qualifiers;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;


	#region Entity - ListKdbConfigurationBase

	[ExcludeFromCodeCoverage]
	public class ListKdbConfigurationBase : Neo.Framework.EntityObject<ListKdbConfiguration> {
		private readonly ListUserSettingRelation _ListUserSettingKdbConfiguration;
		private readonly ProviderRelation _ProviderKdbConfiguration;
		private readonly ProviderDefaultSIGRelation _ProviderDefaultSIGKdbConfiguration;

		public ListKdbConfigurationBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) :
				base(aRow, aContext)	{

			// Defaults apply only to new entities and only to columns still DBNull, so a key or
			// flag set before construction is kept. All four checks and writes share one write
			// lock, so no other lock holder on this table sees a half-initialised row.
			if (IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["KdbConfigurationUid"] == DBNull.Value)
						Row["KdbConfigurationUid"] = System.Guid.NewGuid();

					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;

					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;

					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;

				});
			}

			// Each relation name must match a key returned by
			// ListKdbConfigurationMap.GetRelationInfos, because EntityMap.GetRelationInfo looks
			// the info up by that string. The rules passed here repeat the update and delete rules
			// held in that relation info.
			_ListUserSettingKdbConfiguration = new ListUserSettingRelation(this, "ListUserSettingKdbConfiguration", Rule.None, Rule.SetNull);
			AddRelation<ListUserSetting>("ListUserSettingKdbConfiguration", EntityMap.GetRelationInfo("ListUserSettingKdbConfiguration"),
				_ListUserSettingKdbConfiguration);
			_ProviderKdbConfiguration = new ProviderRelation(this, "ProviderKdbConfiguration", Rule.None, Rule.SetNull);
			AddRelation<Provider>("ProviderKdbConfiguration", EntityMap.GetRelationInfo("ProviderKdbConfiguration"),
				_ProviderKdbConfiguration);
			// Unlike the two relations above, ProviderDefaultSIG uses Rule.None for delete as
			// well, so child rows are not set to null when a configuration is deleted.
			_ProviderDefaultSIGKdbConfiguration = new ProviderDefaultSIGRelation(this, "ProviderDefaultSIGKdbConfiguration", Rule.None, Rule.None);
			AddRelation<ProviderDefaultSIG>("ProviderDefaultSIGKdbConfiguration", EntityMap.GetRelationInfo("ProviderDefaultSIGKdbConfiguration"),
				_ProviderDefaultSIGKdbConfiguration);
		}


		//KdbConfigurationUid - UNIQUEIDENTIFIER
		public virtual System.Guid KdbConfigurationUid  {
			get { return GetRowValue<System.Guid>("KdbConfigurationUid", false); }
			set { this.SetRowValue<System.Guid>("KdbConfigurationUid", value, true); }
		}

		//ExternalID - VARCHAR
		[System.ComponentModel.DataAnnotations.StringLength(25)]
		public virtual string ExternalID  {
			get { return GetRowValue<string>("ExternalID", false); }
			set { this.SetRowValue<string>("ExternalID", value, false); }
		}

		//Name - VARCHAR
		[System.ComponentModel.DataAnnotations.Required]
		[System.ComponentModel.DataAnnotations.StringLength(100)]
		public virtual string Name  {
			get { return GetRowValue<string>("Name", true); }
			set { this.SetRowValue<string>("Name", value, true); }
		}

		//Notes - TEXT
		public virtual string Notes  {
			get { return GetRowValue<string>("Notes", false); }
			set { this.SetRowValue<string>("Notes", value, false); }
		}

		//Inactive - BIT
		[System.ComponentModel.DataAnnotations.Required]
		public virtual bool Inactive  {
			get { return GetRowValue<bool>("Inactive", true); }
			set { this.SetRowValue<bool>("Inactive", value, true); }
		}

		//UserDefined - TINYINT
		[System.ComponentModel.DataAnnotations.Required]
		public virtual short UserDefined  {
			get { return GetRowValue<short>("UserDefined", true); }
			set { this.SetRowValue<short>("UserDefined", value, true); }
		}

		//LastModifiedByUid - UNIQUEIDENTIFIER
		public virtual System.Guid LastModifiedByUid  {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		//LastModifiedDate - DATETIME
		[System.ComponentModel.DataAnnotations.Required]
		public virtual System.DateTime LastModifiedDate  {
			get {
				var __result = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// The stored value is UTC and is returned in local time. DateTime.MinValue is
				// passed through unconverted so an unset date stays equal to MinValue instead of
				// being shifted by the local offset.
				return __result == System.DateTime.MinValue ? __result : __result.ToLocalTime();
			}
			set {
				var __value = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				// Values are stored as UTC: in a UTC+2 zone, a local or unspecified 10:00 is
				// written as 08:00. MinValue is stored unchanged, matching the getter.
				this.SetRowValue<System.DateTime>("LastModifiedDate", __value == System.DateTime.MinValue ? __value : __value.ToUniversalTime(), true);
			}
		}


		public ListUserSettingRelation                ListUserSettingKdbConfiguration { get { return _ListUserSettingKdbConfiguration; } }

		public ProviderRelation                       ProviderKdbConfiguration { get { return _ProviderKdbConfiguration; } }

		public ProviderDefaultSIGRelation             ProviderDefaultSIGKdbConfiguration { get { return _ProviderDefaultSIGKdbConfiguration; } }

		public override bool IsDBNullValue(string propName) {
			// Unknown property names return false rather than throwing, so callers cannot tell an
			// unknown name from a non-null column.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName) {
					case "KdbConfigurationUid":
						return Row["KdbConfigurationUid"] == DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					default:
						return false;
				}
		});	}

		public override bool IsComplete {
			get {
				// Runs without taking the table lock, unlike IsDBNullValue.
				return Row["KdbConfigurationUid"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
		}	}

		/// <summary>
		/// Nullable columns are checked against DBNull first and reported as null. This spares the
		/// typed getter a DBNull value and lets callers tell empty from a default such as false or
		/// 0. Names not listed here fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "KdbConfigurationUid":
					return KdbConfigurationUid;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Name":
					return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "KdbConfigurationUid":
					// A null value becomes Guid.Empty instead of DBNull. The Guid columns are the
					// only ones handled this way; the other cases below write DBNull for null.
					KdbConfigurationUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "ExternalID":
					// A null value writes DBNull straight into the row under the write lock,
					// bypassing the typed setter. Any other value is converted first: the int 7
					// becomes the string "7".
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
						Name = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						Notes = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (short) Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	#endregion
}

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ListObservationViewOption Base 型
	/// </summary>
	#if !NEOBISSIM
	[ExcludeFromCodeCoverage]
	#endif // NEOBISSIM
	public class ListObservationViewOptionBase: Neo.Framework.EntityObject<ListObservationViewOption>
	{
		private readonly RelObservationViewOptionAttachmentTypeRelation _RelObservationViewOptionAttachmentTypeObservationViewOption;
		private readonly RelObservationViewOptionDefaultProviderRelation _RelObservationViewOptionDefaultProviderObservationViewOption;
		private readonly RelObservationViewOptionLaboratoryRelation _RelObservationViewOptionLaboratoryObservationViewOption;
		private readonly RelObservationViewOptionObservationRelation _RelObservationViewOptionObservationObservationViewOption;
		private readonly RelObservationViewOptionObservationGroupRelation _RelObservationViewOptionObservationGroupObservationViewOption;
		private readonly RelObservationViewOptionProviderRelation _RelObservationViewOptionProviderObservationViewOption;
		private readonly RelObservationViewOptionResultStatusRelation _RelObservationViewOptionResultStatusObservationViewOption;

		public ListObservationViewOptionBase(DataRow aRow, ObjectContext aContext)
		: base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (Row["ObservationViewOptionUid"] == DBNull.Value) { Row["ObservationViewOptionUid"] = Guid.NewGuid(); }
					if (Row["Inactive"] == DBNull.Value) { Row["Inactive"] = false; }
					if (Row["UserDefined"] == DBNull.Value) { Row["UserDefined"] = 1; }
					if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
				});
			}
			_RelObservationViewOptionAttachmentTypeObservationViewOption = new RelObservationViewOptionAttachmentTypeRelation(this, "RelObservationViewOptionAttachmentTypeObservationViewOption", Rule.None, Rule.Cascade);
			AddRelation("RelObservationViewOptionAttachmentTypeObservationViewOption", emap.GetRelationInfo("RelObservationViewOptionAttachmentTypeObservationViewOption"), _RelObservationViewOptionAttachmentTypeObservationViewOption);
			_RelObservationViewOptionDefaultProviderObservationViewOption = new RelObservationViewOptionDefaultProviderRelation(this, "RelObservationViewOptionDefaultProviderObservationViewOption", Rule.None, Rule.Cascade);
			AddRelation("RelObservationViewOptionDefaultProviderObservationViewOption", emap.GetRelationInfo("RelObservationViewOptionDefaultProviderObservationViewOption"), _RelObservationViewOptionDefaultProviderObservationViewOption);
			_RelObservationViewOptionLaboratoryObservationViewOption = new RelObservationViewOptionLaboratoryRelation(this, "RelObservationViewOptionLaboratoryObservationViewOption", Rule.None, Rule.Cascade);
			AddRelation("RelObservationViewOptionLaboratoryObservationViewOption", emap.GetRelationInfo("RelObservationViewOptionLaboratoryObservationViewOption"), _RelObservationViewOptionLaboratoryObservationViewOption);
			_RelObservationViewOptionObservationObservationViewOption = new RelObservationViewOptionObservationRelation(this, "RelObservationViewOptionObservationObservationViewOption", Rule.None, Rule.Cascade);
			AddRelation("RelObservationViewOptionObservationObservationViewOption", emap.GetRelationInfo("RelObservationViewOptionObservationObservationViewOption"), _RelObservationViewOptionObservationObservationViewOption);
			_RelObservationViewOptionObservationGroupObservationViewOption = new RelObservationViewOptionObservationGroupRelation(this, "RelObservationViewOptionObservationGroupObservationViewOption", Rule.None, Rule.Cascade);
			AddRelation("RelObservationViewOptionObservationGroupObservationViewOption", emap.GetRelationInfo("RelObservationViewOptionObservationGroupObservationViewOption"), _RelObservationViewOptionObservationGroupObservationViewOption);
			_RelObservationViewOptionProviderObservationViewOption = new RelObservationViewOptionProviderRelation(this, "RelObservationViewOptionProviderObservationViewOption", Rule.None, Rule.Cascade);
			AddRelation("RelObservationViewOptionProviderObservationViewOption", emap.GetRelationInfo("RelObservationViewOptionProviderObservationViewOption"), _RelObservationViewOptionProviderObservationViewOption);
			_RelObservationViewOptionResultStatusObservationViewOption = new RelObservationViewOptionResultStatusRelation(this, "RelObservationViewOptionResultStatusObservationViewOption", Rule.None, Rule.Cascade);
			AddRelation("RelObservationViewOptionResultStatusObservationViewOption", emap.GetRelationInfo("RelObservationViewOptionResultStatusObservationViewOption"), _RelObservationViewOptionResultStatusObservationViewOption);
		}

		/// <summary>
		/// ObservationViewOptionUid
		/// </summary>
		public virtual Guid ObservationViewOptionUid
		{
			get
			{
				return GetRowValue<Guid>("ObservationViewOptionUid", false);
			}
			set
			{
				SetRowValue<Guid>("ObservationViewOptionUid", value, true);
			}
		}
		/// <summary>
		/// ExternalID
		/// </summary>
		public virtual String ExternalID
		{
			get
			{
				return GetRowValue<String>("ExternalID", false);
			}
			set
			{
				SetRowValue<String>("ExternalID", value, false);
			}
		}
		/// <summary>
		/// Inactive
		/// </summary>
		public virtual Boolean Inactive
		{
			get
			{
				return GetRowValue<Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<Boolean>("Inactive", value, true);
			}
		}
		/// <summary>
		/// Name
		/// </summary>
		public virtual String Name
		{
			get
			{
				return GetRowValue<String>("Name", true);
			}
			set
			{
				SetRowValue<String>("Name", value, true);
			}
		}
		/// <summary>
		/// UrgentTypeID
		/// </summary>
		public virtual Int16 UrgentTypeID
		{
			get
			{
				return GetRowValue<Int16>("UrgentTypeID", false);
			}
			set
			{
				SetRowValue<Int16>("UrgentTypeID", value, false);
			}
		}

		public virtual Nullable<Int16> UrgentTypeIDNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int16>>(emap.TableName, delegate
				{
					object v = Row["UrgentTypeID"]; if (v == DBNull.Value) { return null; } else { return UrgentTypeID; }
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (value.HasValue) { UrgentTypeID = (Int16) value; } else { Row["UrgentTypeID"] = DBNull.Value; }
				});
			}
		}
		/// <summary>
		/// WithinNum
		/// </summary>
		public virtual Int32 WithinNum
		{
			get
			{
				return GetRowValue<Int32>("WithinNum", false);
			}
			set
			{
				SetRowValue<Int32>("WithinNum", value, false);
			}
		}

		public virtual Nullable<Int32> WithinNumNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, delegate
				{
					object v = Row["WithinNum"]; if (v == DBNull.Value) { return null; } else { return WithinNum; }
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (value.HasValue) { WithinNum = (Int32) value; } else { Row["WithinNum"] = DBNull.Value; }
				});
			}
		}
		/// <summary>
		/// WithinUnitID
		/// </summary>
		public virtual Int32 WithinUnitID
		{
			get
			{
				return GetRowValue<Int32>("WithinUnitID", false);
			}
			set
			{
				SetRowValue<Int32>("WithinUnitID", value, false);
			}
		}

		public virtual Nullable<Int32> WithinUnitIDNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, delegate
				{
					object v = Row["WithinUnitID"]; if (v == DBNull.Value) { return null; } else { return WithinUnitID; }
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (value.HasValue) { WithinUnitID = (Int32) value; } else { Row["WithinUnitID"] = DBNull.Value; }
				});
			}
		}
		/// <summary>
		/// LinkedWithinNum
		/// </summary>
		public virtual Int32 LinkedWithinNum
		{
			get
			{
				return GetRowValue<Int32>("LinkedWithinNum", false);
			}
			set
			{
				SetRowValue<Int32>("LinkedWithinNum", value, false);
			}
		}

		public virtual Nullable<Int32> LinkedWithinNumNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, delegate
				{
					object v = Row["LinkedWithinNum"]; if (v == DBNull.Value) { return null; } else { return LinkedWithinNum; }
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (value.HasValue) { LinkedWithinNum = (Int32) value; } else { Row["LinkedWithinNum"] = DBNull.Value; }
				});
			}
		}
		/// <summary>
		/// LinkedWithinUnitID
		/// </summary>
		public virtual Int32 LinkedWithinUnitID
		{
			get
			{
				return GetRowValue<Int32>("LinkedWithinUnitID", false);
			}
			set
			{
				SetRowValue<Int32>("LinkedWithinUnitID", value, false);
			}
		}

		public virtual Nullable<Int32> LinkedWithinUnitIDNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, delegate
				{
					object v = Row["LinkedWithinUnitID"]; if (v == DBNull.Value) { return null; } else { return LinkedWithinUnitID; }
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (value.HasValue) { LinkedWithinUnitID = (Int32) value; } else { Row["LinkedWithinUnitID"] = DBNull.Value; }
				});
			}
		}
		/// <summary>
		/// UserDefined
		/// </summary>
		public virtual Int16 UserDefined
		{
			get
			{
				return GetRowValue<Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<Int16>("UserDefined", value, true);
			}
		}
		/// <summary>
		/// LastModifiedByUid
		/// </summary>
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
				DateTime v = GetRowValue<DateTime>("LastModifiedDate", true); return v==DateTime.MinValue ? v : v.ToLocalTime();
			}
			set
			{
				DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", v == DateTime.MinValue ? v:v.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// One-to-many to <see cref="RelObservationViewOptionAttachmentType" />
		/// </summary>
		public RelObservationViewOptionAttachmentTypeRelation RelObservationViewOptionAttachmentTypeObservationViewOption
		{
			get { return _RelObservationViewOptionAttachmentTypeObservationViewOption; }
		}

		/// <summary>
		/// One-to-many to <see cref="RelObservationViewOptionDefaultProvider" />
		/// </summary>
		public RelObservationViewOptionDefaultProviderRelation RelObservationViewOptionDefaultProviderObservationViewOption
		{
			get { return _RelObservationViewOptionDefaultProviderObservationViewOption; }
		}

		/// <summary>
		/// One-to-many to <see cref="RelObservationViewOptionLaboratory" />
		/// </summary>
		public RelObservationViewOptionLaboratoryRelation RelObservationViewOptionLaboratoryObservationViewOption
		{
			get { return _RelObservationViewOptionLaboratoryObservationViewOption; }
		}

		/// <summary>
		/// One-to-many to <see cref="RelObservationViewOptionObservation" />
		/// </summary>
		public RelObservationViewOptionObservationRelation RelObservationViewOptionObservationObservationViewOption
		{
			get { return _RelObservationViewOptionObservationObservationViewOption; }
		}

		/// <summary>
		/// One-to-many to <see cref="RelObservationViewOptionObservationGroup" />
		/// </summary>
		public RelObservationViewOptionObservationGroupRelation RelObservationViewOptionObservationGroupObservationViewOption
		{
			get { return _RelObservationViewOptionObservationGroupObservationViewOption; }
		}

		/// <summary>
		/// One-to-many to <see cref="RelObservationViewOptionProvider" />
		/// </summary>
		public RelObservationViewOptionProviderRelation RelObservationViewOptionProviderObservationViewOption
		{
			get { return _RelObservationViewOptionProviderObservationViewOption; }
		}

		/// <summary>
		/// One-to-many to <see cref="RelObservationViewOptionResultStatus" />
		/// </summary>
		public RelObservationViewOptionResultStatusRelation RelObservationViewOptionResultStatusObservationViewOption
		{
			get { return _RelObservationViewOptionResultStatusObservationViewOption; }
		}

		/// <summary>
		/// Test for NULL value of a property
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>True if requested property is null, false otherwise.</returns>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				return
					(propName == "ObservationViewOptionUid") ? Row["ObservationViewOptionUid"] == DBNull.Value :
					(propName == "ExternalID") ? Row["ExternalID"] == DBNull.Value :
					(propName == "Inactive") ? Row["Inactive"] == DBNull.Value :
					(propName == "Name") ? Row["Name"] == DBNull.Value :
					(propName == "UrgentTypeID") ? Row["UrgentTypeID"] == DBNull.Value :
					(propName == "WithinNum") ? Row["WithinNum"] == DBNull.Value :
					(propName == "WithinUnitID") ? Row["WithinUnitID"] == DBNull.Value :
					(propName == "LinkedWithinNum") ? Row["LinkedWithinNum"] == DBNull.Value :
					(propName == "LinkedWithinUnitID") ? Row["LinkedWithinUnitID"] == DBNull.Value :
					(propName == "UserDefined") ? Row["UserDefined"] == DBNull.Value :
					(propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == DBNull.Value :
					(propName == "LastModifiedDate") && Row["LastModifiedDate"] == DBNull.Value;
			});
		}

		public override bool IsComplete
		{
			get
			{
				return
					Row["ObservationViewOptionUid"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Gets a property's value.
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Requested property's value, or null if the value is DBNull.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			case "ObservationViewOptionUid":
				return ObservationViewOptionUid;
			case "ExternalID":
				if (Row["ExternalID"] == DBNull.Value) { return null; } else { return ExternalID; }
			case "Inactive":
				if (Row["Inactive"] == DBNull.Value) { return null; } else { return Inactive; }
			case "Name":
				if (Row["Name"] == DBNull.Value) { return null; } else { return Name; }
			case "UrgentTypeID":
				if (Row["UrgentTypeID"] == DBNull.Value) { return null; } else { return UrgentTypeID; }
			case "WithinNum":
				if (Row["WithinNum"] == DBNull.Value) { return null; } else { return WithinNum; }
			case "WithinUnitID":
				if (Row["WithinUnitID"] == DBNull.Value) { return null; } else { return WithinUnitID; }
			case "LinkedWithinNum":
				if (Row["LinkedWithinNum"] == DBNull.Value) { return null; } else { return LinkedWithinNum; }
			case "LinkedWithinUnitID":
				if (Row["LinkedWithinUnitID"] == DBNull.Value) { return null; } else { return LinkedWithinUnitID; }
			case "UserDefined":
				if (Row["UserDefined"] == DBNull.Value) { return null; } else { return UserDefined; }
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				if (Row["LastModifiedDate"] == DBNull.Value) { return null; } else { return LastModifiedDate; }
			default:
				return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Sets a property value.
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <param name="value">Property value</param>
		/// <exception cref="Neo.Core.ValueOutOfRangeException"/>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			case "ObservationViewOptionUid":
				ObservationViewOptionUid = value == null? Guid.Empty: (Guid) Convert.ChangeType(value, typeof(Guid)); break;
			case "ExternalID":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); } else { ExternalID = (String) Convert.ChangeType(value, typeof(String)); } break;
			case "Inactive":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); } else { Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean)); } break;
			case "Name":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); } else { Name = (String) Convert.ChangeType(value, typeof(String)); } break;
			case "UrgentTypeID":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UrgentTypeID"] = DBNull.Value); } else { UrgentTypeID = (Int16) Convert.ChangeType(value, typeof(Int16)); } break;
			case "WithinNum":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["WithinNum"] = DBNull.Value); } else { WithinNum = (Int32) Convert.ChangeType(value, typeof(Int32)); } break;
			case "WithinUnitID":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["WithinUnitID"] = DBNull.Value); } else { WithinUnitID = (Int32) Convert.ChangeType(value, typeof(Int32)); } break;
			case "LinkedWithinNum":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LinkedWithinNum"] = DBNull.Value); } else { LinkedWithinNum = (Int32) Convert.ChangeType(value, typeof(Int32)); } break;
			case "LinkedWithinUnitID":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LinkedWithinUnitID"] = DBNull.Value); } else { LinkedWithinUnitID = (Int32) Convert.ChangeType(value, typeof(Int32)); } break;
			case "UserDefined":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); } else { UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16)); } break;
			case "LastModifiedByUid":
				LastModifiedByUid = value == null? Guid.Empty: (Guid) Convert.ChangeType(value, typeof(Guid)); break;
			case "LastModifiedDate":
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else { LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); } break;

			default:
				base.SetProperty(propName, value);
				break;
			}
		}
	}
}

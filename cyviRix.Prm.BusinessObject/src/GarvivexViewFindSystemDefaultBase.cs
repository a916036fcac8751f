/*
 * Exposes one row of the GarvivexViewFindSystemDefault view as a read-only entity: each property
 * reads its column from the underlying DataRow through GetRowValue, and no setters are defined.
 * IsDBNullValue and GetProperty look columns up by name, so their case labels must match the
 * column names in GarvivexViewFindSystemDefaultMap. IsDBNullValue does its check under the
 * context's read lock for this map's table. IsComplete and GetProperty read the row directly.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
	/// View Base
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewFindSystemDefaultBase : EntityObject<GarvivexViewFindSystemDefault>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public GarvivexViewFindSystemDefaultBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated) {}
		}

        #region IEntityObject Members

		/// <summary>
		/// The SystemDefaultUid property.
		/// </summary>
		public virtual	System.Guid SystemDefaultUid
		{
			get { return GetRowValue<System.Guid>("SystemDefaultUid", false); }
		}

		/// <summary>
		/// The ExternalID property.
		/// </summary>
		public virtual	string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
		}

		/// <summary>
		/// The Inactive property.
		/// </summary>
		public virtual	bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
		}

		/// <summary>
		/// The Name property.
		/// </summary>
		public virtual	string Name
		{
			get { return GetRowValue<string>("Name", true); }
		}

		/// <summary>
		/// The Notes property.
		/// </summary>
		public virtual	string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
		}

		/// <summary>
		/// The SFCorporationUid property.
		/// </summary>
		public virtual	System.Guid SFCorporationUid
		{
			get { return GetRowValue<System.Guid>("SFCorporationUid", false); }
		}

		/// <summary>
		/// The AllowInputOnNotFedQualified property.
		/// </summary>
		public virtual	bool AllowInputOnNotFedQualified
		{
			get { return GetRowValue<bool>("AllowInputOnNotFedQualified", true); }
		}

		/// <summary>
		/// The DefaultFirstSlidingFeeClass property.
		/// </summary>
		public virtual	bool DefaultFirstSlidingFeeClass
		{
			get { return GetRowValue<bool>("DefaultFirstSlidingFeeClass", true); }
		}

		/// <summary>
		/// The UserDefined property.
		/// </summary>
		public virtual	short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
		}

		/// <summary>
		/// The SFCarrierName property.
		/// </summary>
		public virtual	string SFCarrierName
		{
			get { return GetRowValue<string>("SFCarrierName", false); }
		}

		/// <summary>
		/// The LastModifiedDate property.
		/// </summary>
		public virtual	System.DateTime LastModifiedDate
		{
			// The stored value is converted with ToLocalTime before it is returned, and the map
			// gives this column UTC date-time behaviour. DateTime.MinValue is passed back
			// unchanged, so callers can still compare an empty date against DateTime.MinValue and
			// get a match.
			get { System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true); if (value != System.DateTime.MinValue) return value.ToLocalTime(); return value; }
		}

		/// <summary>
		/// The LastModifiedByUid property.
		/// </summary>
		public virtual	System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		}

		/// <summary>
		/// The LastModifiedBy property.
		/// </summary>
		public virtual	string LastModifiedBy
		{
			get { return GetRowValue<string>("LastModifiedBy", false); }
		}

		/// <summary>
		///		Returns true if the property is DBNull
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs inside a read lock taken on the context's EntityObjectLock,
			// keyed by this map's table name, and the lambda's result is passed straight back to
			// the caller. An unknown property name returns false rather than throwing, so a
			// misspelled name looks like a non-null column.
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.emap.TableName, () =>
			{
				switch (propName)
				{
				case "SystemDefaultUid":
					return (base.Row["SystemDefaultUid"] == DBNull.Value);
				case "ExternalID":
					return (base.Row["ExternalID"] == DBNull.Value);
				case "Inactive":
					return (base.Row["Inactive"] == DBNull.Value);
				case "Name":
					return (base.Row["Name"] == DBNull.Value);
				case "Notes":
					return (base.Row["Notes"] == DBNull.Value);
				case "SFCorporationUid":
					return (base.Row["SFCorporationUid"] == DBNull.Value);
				case "AllowInputOnNotFedQualified":
					return (base.Row["AllowInputOnNotFedQualified"] == DBNull.Value);
				case "DefaultFirstSlidingFeeClass":
					return (base.Row["DefaultFirstSlidingFeeClass"] == DBNull.Value);
				case "UserDefined":
					return (base.Row["UserDefined"] == DBNull.Value);
				case "SFCarrierName":
					return (base.Row["SFCarrierName"] == DBNull.Value);
				case "LastModifiedDate":
					return (base.Row["LastModifiedDate"] == DBNull.Value);
				case "LastModifiedByUid":
					return (base.Row["LastModifiedByUid"] == DBNull.Value);
				case "LastModifiedBy":
					return (base.Row["LastModifiedBy"] == DBNull.Value);
				default:
					return false;
				}
			} );
		}

		/// <summary>
		/// Returns true if none of the required properties is DBNull
		/// </summary>
		public override bool IsComplete {
			// True only when all six of these columns hold a value; the && chain stops at the
			// first column that is DBNull. Unlike IsDBNullValue, this check does not take the read
			// lock.
			get { 
			return
					(base.Row["SystemDefaultUid"] != DBNull.Value) &&
					(base.Row["Inactive"] != DBNull.Value) &&
					(base.Row["Name"] != DBNull.Value) &&
					(base.Row["AllowInputOnNotFedQualified"] != DBNull.Value) &&
					(base.Row["DefaultFirstSlidingFeeClass"] != DBNull.Value) &&
					(base.Row["UserDefined"] != DBNull.Value);

			}
		}

		/// <summary>
		/// Returns the value of the passed property.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Each value comes back boxed as object. Columns checked against DBNull first return
			// null instead of the typed getter's result. For example, a DBNull Inactive yields
			// null, which callers can tell apart from a stored false.
			switch (propName)
			{
				// SystemDefaultUid, SFCorporationUid and LastModifiedByUid skip the DBNull check
				// and always return whatever the typed getter yields.
				case "SystemDefaultUid":
					return this.SystemDefaultUid;
				case "ExternalID":
					if (base.Row["ExternalID"] == DBNull.Value) return null;
					return this.ExternalID;
				case "Inactive":
					if (base.Row["Inactive"] == DBNull.Value) return null;
					return this.Inactive;
				case "Name":
					if (base.Row["Name"] == DBNull.Value) return null;
					return this.Name;
				case "Notes":
					if (base.Row["Notes"] == DBNull.Value) return null;
					return this.Notes;
				case "SFCorporationUid":
					return this.SFCorporationUid;
				case "AllowInputOnNotFedQualified":
					if (base.Row["AllowInputOnNotFedQualified"] == DBNull.Value) return null;
					return this.AllowInputOnNotFedQualified;
				case "DefaultFirstSlidingFeeClass":
					if (base.Row["DefaultFirstSlidingFeeClass"] == DBNull.Value) return null;
					return this.DefaultFirstSlidingFeeClass;
				case "UserDefined":
					if (base.Row["UserDefined"] == DBNull.Value) return null;
					return this.UserDefined;
				case "SFCarrierName":
					if (base.Row["SFCarrierName"] == DBNull.Value) return null;
					return this.SFCarrierName;
				case "LastModifiedDate":
					if (base.Row["LastModifiedDate"] == DBNull.Value) return null;
					// This goes through the LastModifiedDate property, so the returned value has
					// already been converted to local time.
					return this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedBy":
					if (base.Row["LastModifiedBy"] == DBNull.Value) return null;
					return this.LastModifiedBy;
				default:
					// Names not matched here are handed to the base class; this switch does not
					// throw on them.
					return base.GetProperty(propName);
			}
		}
		#endregion

	}
}

using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Collections;
using Neo;
using Neo.Core;
using Neo.Framework;
using System.Data;
namespace cyviRix.Prm.BusinessObject
{
	#region Class GarvivexAccountResponsiblePartySFHistoryBase
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexAccountResponsiblePartySFHistoryBase : EntityObject<GarvivexAccountResponsiblePartySFHistory>
	{
		#region Constructor

		/// <summary>
		/// Construct a GarvivexAccountResponsiblePartySFHistory object.
		/// </summary>
		/// <param name="aRow">The aRow.</param>
		/// <param name="aContext">A context.</param>
		public GarvivexAccountResponsiblePartySFHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for a newly created row, so values loaded from the database
			// are never overwritten here. Each default applies only where the column is still
			// DBNull, so values the caller already put on the row are kept.
			if (this.IsCreated)
			{
				// The defaults are written under the table's write lock so other users of the same
				// context never see a half-initialised row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					// The primary key is generated here, so a created record always has an
					// identity before it is first saved.
					if (this.Row["AccountResponsiblePartySFHistoryUid"] == DBNull.Value)
						this.Row["AccountResponsiblePartySFHistoryUid"] = Guid.NewGuid();
					if (this.Row["FamilySize"] == DBNull.Value)
						this.Row["FamilySize"] = (short)0;
					if (this.Row["MonthlyIncome"] == DBNull.Value)
						this.Row["MonthlyIncome"] = 0m;
					// A new record starts as having no income, which matches the MonthlyIncome
					// default of 0 set just above.
					if (this.Row["NoIncome"] == DBNull.Value)
						this.Row["NoIncome"] = true;
					if (this.Row["NotFedSFQual"] == DBNull.Value)
						this.Row["NotFedSFQual"] = false;
					if (this.Row["RefusedFSMI"] == DBNull.Value)
						this.Row["RefusedFSMI"] = false;
					if (this.Row["UseSFClass"] == DBNull.Value)
						this.Row["UseSFClass"] = false;
					// The date is stored in UTC. The LastModifiedDate getter converts it back to
					// local time when it is read.
					if (this.Row["LastModifiedDate"] == DBNull.Value)
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// Setup relationships to root table and subtables.
			AddRelation("AccountResponsibleParty", base.EntityMap.GetRelationInfo("AccountResponsibleParty"));
			// These relation names must match the names the entity map knows. GetRelationInfo
			// looks them up by these strings.
			AddRelation("SFFormOfDeclaration", base.EntityMap.GetRelationInfo("SFFormOfDeclaration"));
			AddRelation("SFScheduleDetail", base.EntityMap.GetRelationInfo("SFScheduleDetail"));
			AddRelation("SFCorporation", base.EntityMap.GetRelationInfo("SFCorporation"));
		}
		#endregion
		#region Properties

		/// <summary>
		/// Gets or sets the account responsible pay SF hist UID.
		/// </summary>
		/// <value>The account responsible pay SF hist UID.</value>
		public virtual Guid AccountResponsiblePartySFHistoryUid
		{
			// The primary key is read through the row accessor like any other column. It is
			// assigned in the constructor when the record is created.
			get { return this.GetRowValue<Guid>("AccountResponsiblePartySFHistoryUid", false); }
			set { this.SetRowValue<Guid>("AccountResponsiblePartySFHistoryUid", value, true); }
		}
		/// <summary>
		/// Gets or sets the account responsible pay UID.
		/// </summary>
		/// <value>The account responsible pay UID.</value>
		public virtual Guid AccountResponsiblePartyUid
		{
			get { return this.GetRowValue<Guid>("AccountResponsiblePartyUid", false); }
			set { this.SetRowValue<Guid>("AccountResponsiblePartyUid", value, true); }
		}
		/// <summary>
		/// Gets or sets the family size.
		/// </summary>
		/// <value>The family size.</value>
		public virtual short FamilySize
		{
			get { return this.GetRowValue<short>("FamilySize", true); }
			set { this.SetRowValue<short>("FamilySize", value, true); }
		}
		/// <summary>
		/// Gets or sets the monthly income.
		/// </summary>
		/// <value>The monthly income.</value>
		public virtual decimal MonthlyIncome
		{
			get { return this.GetRowValue<decimal>("MonthlyIncome", true); }
			set { this.SetRowValue<decimal>("MonthlyIncome", value, true); }
		}
		/// <summary>
		/// Gets or sets the no income.
		/// </summary>
		/// <value>The no income.</value>
		public virtual bool NoIncome
		{
			get { return this.GetRowValue<bool>("NoIncome", true); }
			set { this.SetRowValue<bool>("NoIncome", value, true); }
		}
		/// <summary>
		/// Gets or sets the sf corporation UID.
		/// </summary>
		/// <value>The sf corporation UID.</value>
		public virtual Guid SFCorporationUid
		{
			// This foreign key is optional. SFCorporation and SFCorporationPreferred return null
			// when it is DBNull.
			get { return this.GetRowValue<Guid>("SFCorporationUid", false); }
			set { this.SetRowValue<Guid>("SFCorporationUid", value, false); }
		}
		/// <summary>
		/// Gets or sets the sf schedule detail UID.
		/// </summary>
		/// <value>The sf schedule detail UID.</value>
		public virtual Guid SFScheduleDetailUid
		{
			get { return this.GetRowValue<Guid>("SFScheduleDetailUid", false); }
			set { this.SetRowValue<Guid>("SFScheduleDetailUid", value, false); }
		}
		/// <summary>
		/// Gets or sets the sf form of declaration UID.
		/// </summary>
		/// <value>The sf form of declaration UID.</value>
		public virtual Guid SFFormOfDeclarationUid
		{
			get { return this.GetRowValue<Guid>("SFFormOfDeclarationUid", false); }
			set { this.SetRowValue<Guid>("SFFormOfDeclarationUid", value, false); }
		}
		/// <summary>
		/// Gets or sets the sf effective date.
		/// </summary>
		/// <value>The sf effective date.</value>
		public virtual NeoDate SFEffectiveDate
		{
			get { return this.GetRowValue<NeoDate>("SFEffectiveDate", false); }
			// Only the DateTime inside the NeoDate is written to the row.
			set { this.SetRowValue<NeoDate>("SFEffectiveDate", value.DateTime, false); }
		}
		/// <summary>
		/// Gets or sets the not fed sf qual.
		/// </summary>
		/// <value>The not fed sf qual.</value>
		public virtual bool NotFedSFQual
		{
			get { return this.GetRowValue<bool>("NotFedSFQual", true); }
			set { this.SetRowValue<bool>("NotFedSFQual", value, true); }
		}
		/// <summary>
		/// Gets or sets the refused FSMI.
		/// </summary>
		/// <value>The refused FSMI.</value>
		public virtual bool RefusedFSMI
		{
			get { return this.GetRowValue<bool>("RefusedFSMI", true); }
			set { this.SetRowValue<bool>("RefusedFSMI", value, true); }
		}
		/// <summary>
		/// Gets or sets the use sf class.
		/// </summary>
		/// <value>The use sf class.</value>
		public virtual bool UseSFClass
		{
			get { return this.GetRowValue<bool>("UseSFClass", true); }
			set { this.SetRowValue<bool>("UseSFClass", value, true); }
		}
		/// <summary>
		/// Gets or sets the sf note.
		/// </summary>
		/// <value>The sf note.</value>
		public virtual string SFNote
		{
			get { return this.GetRowValue<string>("SFNote", false); }
			set { this.SetRowValue<string>("SFNote", value, false); }
		}
		/// <summary>
		/// Gets or sets the pay frequency.
		/// </summary>
		/// <value>The pay frequency.</value>
		public virtual short PayFrequency
		{
			get { return this.GetRowValue<short>("PayFrequency", false); }
			set { this.SetRowValue<short>("PayFrequency", value, false); }
		}
		/// <summary>
		/// Gets or sets the (nullable) pay frequency.
		/// </summary>
		/// <value>The pay frequency.</value>
		public virtual short? PayFrequencyNull
		{
			get
			{
				// DBNull is reported as null here, whereas the PayFrequency property has no way to
				// express a missing value. Callers that need to tell "not set" from a real value
				// should use this wrapper.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object v = this.Row["PayFrequency"];
					if (v == DBNull.Value)
						return (short?)null;
					return this.PayFrequency;
				});
			}
			set
			{
				// Assigning null clears the column to DBNull. Any real value goes through
				// PayFrequency, so both paths write the same column.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					if (value.HasValue)
						this.PayFrequency = value.Value;
					else
						this.Row["PayFrequency"] = DBNull.Value;
				});
			}
		}
		/// <summary>
		/// Gets or sets the last modified by UID.
		/// </summary>
		/// <value>The last modified by UID.</value>
		public virtual Guid LastModifiedByUid
		{
			get { return this.GetRowValue<Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// Gets or sets the last modified date.
		/// </summary>
		/// <value>The last modified date.</value>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime value = this.GetRowValue<DateTime>("LastModifiedDate", false);
				// DateTime.MinValue is passed through unconverted. A local-time shift would move
				// it below the minimum or change the sentinel meaning "unset".
				if (value == DateTime.MinValue)
					return value;
				// The row holds UTC. For example, a stored 12:00 UTC is returned as 07:00 on a
				// machine at UTC-5.
				return value.ToLocalTime();
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The row always receives UTC, except for MinValue, which is stored as is so it
				// round-trips through the getter unchanged.
				this.SetRowValue<DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), false);
			}
		}
		/// <summary>
		/// Gets or sets the (nullable) last modified date.
		/// </summary>
		/// <value>The last modified date.</value>
		public virtual DateTime? LastModifiedDateNull
		{
			get
			{
				// The DBNull check and the read happen under the same read lock, so the column
				// cannot be cleared between the test and the read.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object v = this.Row["LastModifiedDate"];
					if (v == DBNull.Value)
						return (DateTime?)null;
					return this.LastModifiedDate;
				});
			}
			set
			{
				// A null value clears the column directly. Any other value goes through
				// LastModifiedDate, so the UTC conversion applies.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					if (value.HasValue)
						this.LastModifiedDate = value.Value;
					else
						this.Row["LastModifiedDate"] = DBNull.Value;
				});
			}
		}
		/// <summary>
		/// Gets the account responsible party.
		/// </summary>
		/// <value>The account responsible party.</value>
		public virtual AccountResponsibleParty AccountResponsibleParty
		{
			get
			{
				// Only the key is read under the lock. The related object is resolved after the
				// lock has been released.
				object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return this.Row["AccountResponsiblePartyUid"];
				});
				// A missing foreign key yields null instead of a lookup with DBNull.
				if (v != DBNull.Value)
					return (AccountResponsibleParty)GetRelatedObject("AccountResponsibleParty", v);
				return null;
			}
			set
			{
				SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}

        /// <summary>
        /// Gets the account responsible party.
        /// </summary>
        /// <value>The account responsible party.</value>
        public virtual AccountResponsibleParty AccountResponsiblePartyPreferred
        {
            get
            {
                // Unlike AccountResponsibleParty, this getter resolves the object inside the read
                // lock. It loads through the context table using the
                // PreferViewCachedMasterUpdateOnly rule instead of the named relation.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object v = this.Row["AccountResponsiblePartyUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<AccountResponsibleParty>(v, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                // The setter is identical to AccountResponsibleParty's. Both write the related key
                // into AccountResponsiblePartyUid.
                SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
            }
        }

        /// <summary>
        /// Gets the sf form of declaration.
        /// </summary>
        /// <value>The sf form of declaration.</value>
        public virtual GarvivexListSFFormOfDeclaration SFFormOfDeclaration
		{
			get
			{
				object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return this.Row["SFFormOfDeclarationUid"];
				});
				if (v != DBNull.Value)
					return (GarvivexListSFFormOfDeclaration)GetRelatedObject("GarvivexListSFFormOfDeclaration", v);
				return null;
			}
			set
			{
				SetRelatedObject(value, "SFFormOfDeclarationUid", "SFFormOfDeclarationUid");
			}
		}

        /// <summary>
        /// Gets the sf form of declaration.
        /// </summary>
        /// <value>The sf form of declaration.</value>
        public virtual GarvivexListSFFormOfDeclaration SFFormOfDeclarationPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object v = this.Row["SFFormOfDeclarationUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<GarvivexListSFFormOfDeclaration>(v, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "SFFormOfDeclarationUid", "SFFormOfDeclarationUid");
            }
        }

        /// <summary>
        /// Gets the sf schedule detail.
        /// </summary>
        /// <value>The sf schedule detail.</value>
        public virtual GarvivexListSFScheduleDetail SFScheduleDetail
		{
			get
			{
				object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return this.Row["SFScheduleDetailUid"];
				});
				if (v != DBNull.Value)
					return (GarvivexListSFScheduleDetail)GetRelatedObject("GarvivexListSFScheduleDetail", v);
				return null;
			}
			set
			{
				SetRelatedObject(value, "SFScheduleDetailUid", "SFScheduleDetailUid");
			}
		}

        /// <summary>
        /// Gets the sf schedule detail.
        /// </summary>
        /// <value>The sf schedule detail.</value>
        public virtual GarvivexListSFScheduleDetail SFScheduleDetailPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object v = this.Row["SFScheduleDetailUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<GarvivexListSFScheduleDetail>(v, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "SFScheduleDetailUid", "SFScheduleDetailUid");
            }
        }

        /// <summary>
        /// Gets the sf corporation.
        /// </summary>
        /// <value>The sf corporation.</value>
        public virtual InsuranceCarrier SFCorporation
		{
			get
			{
				object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return this.Row["SFCorporationUid"];
				});
				if (v != DBNull.Value)
					return (InsuranceCarrier)GetRelatedObject("InsuranceCarrier", v);
				return null;
			}
			set
			{
				// The key column on InsuranceCarrier is named CorporationUid, while this row holds
				// it as SFCorporationUid. Both names must be passed so the right values are
				// matched.
				SetRelatedObject(value, "SFCorporationUid", "CorporationUid");
			}
		}

        /// <summary>
        /// Gets the sf corporation.
        /// </summary>
        /// <value>The sf corporation.</value>
        public virtual InsuranceCarrier SFCorporationPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object v = this.Row["SFCorporationUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<InsuranceCarrier> (v, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                // Both SFCorporation setters use the same column pair, SFCorporationUid and
                // CorporationUid.
                SetRelatedObject(value, "SFCorporationUid", "CorporationUid");
            }
        }

        #endregion
        #region PolyMorph

        /// <summary>
        /// Determines whether a property is dB null value.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns>
        /// true if the specified prop name is DB null value; otherwise, false.
        /// </returns>
        public override bool IsDBNullValue(string propName)
		{
			// The whole lookup runs under one read lock so the answer reflects a single,
			// consistent state of the row.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch (propName)
				{
					case "AccountResponsiblePartySFHistoryUid": return this.Row["AccountResponsiblePartySFHistoryUid"] == DBNull.Value;
					case "AccountResponsiblePartyUid": return this.Row["AccountResponsiblePartyUid"] == DBNull.Value;
					case "FamilySize": return this.Row["FamilySize"] == DBNull.Value;
					case "MonthlyIncome": return this.Row["MonthlyIncome"] == DBNull.Value;
					case "NoIncome": return this.Row["NoIncome"] == DBNull.Value;
					case "SFCorporationUid": return this.Row["SFCorporationUid"] == DBNull.Value;
					case "SFScheduleDetailUid": return this.Row["SFScheduleDetailUid"] == DBNull.Value;
					case "SFFormOfDeclarationUid": return this.Row["SFFormOfDeclarationUid"] == DBNull.Value;
					case "SFEffectiveDate": return this.Row["SFEffectiveDate"] == DBNull.Value;
					case "NotFedSFQual": return this.Row["NotFedSFQual"] == DBNull.Value;
					case "RefusedFSMI": return this.Row["RefusedFSMI"] == DBNull.Value;
					case "UseSFClass": return this.Row["UseSFClass"] == DBNull.Value;
					case "SFNote": return this.Row["SFNote"] == DBNull.Value;
					case "PayFrequency": return this.Row["PayFrequency"] == DBNull.Value;
					case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
				}
				// A property name not listed above, including the relation properties, is reported
				// as not DBNull.
				return false;
			});
		}
		/// <summary>
		/// Gets a value indicating whether this instance is complete.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is complete; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>
		/// Since data may only be partially loaded from the database we need
		/// a way to determine if we have all the data.
		/// </remarks>
		public override bool IsComplete
		{
			get
			{
				// Only the columns that receive defaults on creation, plus the two keys, are
				// required here. The Uid links, dates, note and pay frequency may stay DBNull on a
				// complete record.
				return
					this.Row["AccountResponsiblePartySFHistoryUid"] != DBNull.Value &&
					this.Row["AccountResponsiblePartyUid"] != DBNull.Value &&
					this.Row["FamilySize"] != DBNull.Value &&
					this.Row["MonthlyIncome"] != DBNull.Value &&
					this.Row["NoIncome"] != DBNull.Value &&
					this.Row["NotFedSFQual"] != DBNull.Value &&
					this.Row["RefusedFSMI"] != DBNull.Value &&
					this.Row["UseSFClass"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override object GetProperty(string propName)
		{
			// Nullable columns come back as null when DBNull, so generic callers can tell a
			// missing value from 0 or false. Guid columns go straight through their typed
			// properties.
			switch (propName)
			{
				case "AccountResponsiblePartySFHistoryUid": return this.AccountResponsiblePartySFHistoryUid;
				case "AccountResponsiblePartyUid": return this.AccountResponsiblePartyUid;
				case "FamilySize": return this.Row["FamilySize"] == DBNull.Value ? null : (Object)this.FamilySize;
				case "MonthlyIncome": return this.Row["MonthlyIncome"] == DBNull.Value ? null : (Object)this.MonthlyIncome;
				case "NoIncome": return this.Row["NoIncome"] == DBNull.Value ? null : (Object)this.NoIncome;
				case "SFCorporationUid": return this.SFCorporationUid;
				case "SFScheduleDetailUid": return this.SFScheduleDetailUid;
				case "SFFormOfDeclarationUid": return this.SFFormOfDeclarationUid;
				case "SFEffectiveDate": return this.Row["SFEffectiveDate"] == DBNull.Value ? null : (Object)this.SFEffectiveDate;
				case "NotFedSFQual": return this.Row["NotFedSFQual"] == DBNull.Value ? null : (Object)this.NotFedSFQual;
				case "RefusedFSMI": return this.Row["RefusedFSMI"] == DBNull.Value ? null : (Object)this.RefusedFSMI;
				case "UseSFClass": return this.Row["UseSFClass"] == DBNull.Value ? null : (Object)this.UseSFClass;
				case "SFNote": return this.Row["SFNote"] == DBNull.Value ? null : (Object)this.SFNote;
				case "PayFrequency": return this.Row["PayFrequency"] == DBNull.Value ? null : (Object)this.PayFrequency;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? null : (Object)this.LastModifiedDate;
				// The relation properties return null when their foreign key is DBNull.
				case "AccountResponsibleParty": return this.AccountResponsibleParty;
				case "SFFormOfDeclaration": return this.SFFormOfDeclaration;
				case "SFScheduleDetail": return this.SFScheduleDetail;
				case "SFCorporation": return this.SFCorporation;

			}
			// Names not handled here fall through to the base class.
			return base.GetProperty(propName);
		}
		/// <summary>
		/// Sets the property.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <param name="value">The value.</param>
		public override void SetProperty(string propName, object value)
		{
			// A null value clears nullable columns to DBNull. For Guid columns, null is converted
			// to Guid.Empty instead, so the column gets a value rather than DBNull.
			switch (propName)
			{
				// Convert.ChangeType needs the boxed value to be convertible to the target type.
				// An incompatible value throws instead of being ignored.
				case "AccountResponsiblePartySFHistoryUid": this.AccountResponsiblePartySFHistoryUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "AccountResponsiblePartyUid": this.AccountResponsiblePartyUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				// The value is converted with Convert.ChangeType. For example, the string "5"
				// becomes (short)5, while 40000 overflows a short and throws OverflowException.
				case "FamilySize": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["FamilySize"] = DBNull.Value; }); } else { this.FamilySize = (short)Convert.ChangeType(value, typeof(short)); } break;
				case "MonthlyIncome": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["MonthlyIncome"] = DBNull.Value; }); } else { this.MonthlyIncome = (decimal)Convert.ChangeType(value, typeof(decimal)); } break;
				case "NoIncome": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["NoIncome"] = DBNull.Value; }); } else { this.NoIncome = (bool)Convert.ChangeType(value, typeof(bool)); } break;
				case "SFCorporationUid": this.SFCorporationUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "SFScheduleDetailUid": this.SFScheduleDetailUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "SFFormOfDeclarationUid": this.SFFormOfDeclarationUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				// The raw value is wrapped in a NeoDate, and the SFEffectiveDate setter then
				// stores its DateTime.
				case "SFEffectiveDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["SFEffectiveDate"] = DBNull.Value; }); } else { this.SFEffectiveDate = new NeoDate(value); } break;
				case "NotFedSFQual": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["NotFedSFQual"] = DBNull.Value; }); } else { this.NotFedSFQual = (bool)Convert.ChangeType(value, typeof(bool)); } break;
				case "RefusedFSMI": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["RefusedFSMI"] = DBNull.Value; }); } else { this.RefusedFSMI = (bool)Convert.ChangeType(value, typeof(bool)); } break;
				case "UseSFClass": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["UseSFClass"] = DBNull.Value; }); } else { this.UseSFClass = (bool)Convert.ChangeType(value, typeof(bool)); } break;
				case "SFNote": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["SFNote"] = DBNull.Value; }); } else { this.SFNote = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "PayFrequency": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["PayFrequency"] = DBNull.Value; }); } else { this.PayFrequency = (short)Convert.ChangeType(value, typeof(short)); } break;
				case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "LastModifiedDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["LastModifiedDate"] = DBNull.Value; }); } else { this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
				// Unknown names are handed to the base class, matching GetProperty.
				default: base.SetProperty(propName, value); break;
			}
		}

		#endregion
	}
	#endregion

	#region Class GarvivexAccountResponsiblePartySFHistoryRelation
	/// <summary>
	/// Type-safe enumeration of GarvivexAccountResponsiblePartySFHistory related to a container-like entity object.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexAccountResponsiblePartySFHistoryRelation : ObjectRelationBase<GarvivexAccountResponsiblePartySFHistory>
	{
		/// <summary>
		/// Constructs a GarvivexAccountResponsiblePartySFHistoryRelation object.
		/// </summary>
		/// <param name="eo">The container object that has the relation.</param>
		/// <param name="aRelation">The name of the relation on the container object.</param>
		public GarvivexAccountResponsiblePartySFHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Constructs a GarvivexAccountResponsiblePartySFHistoryRelation object.
		/// </summary>
		/// <param name="eo">The container object that has the relation.</param>
		/// <param name="aRelation">The name of the relation on the container object.</param>
		/// <param name="updateRule">The update rule.</param>
		/// <param name="deleteRule">The delete rule.</param>
		public GarvivexAccountResponsiblePartySFHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Gets a copy of this list that is read-only.
		/// </summary>
		public IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> GetReadOnlyList()
		{
			// The result is a new list filled from this relation and then made read-only. Changing
			// the relation afterwards does not alter a list already returned.
			IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexAccountResponsiblePartySFHistory>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Gets a sorted copy of this list using one property.
		/// </summary>
		/// <param name="propName">Sorting property.</param>
		/// <param name="dir">Sorting direction.</param>
		public IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> GetSortedList(string propName, SortDirection dir)
		{
			// Each sorted list is a separate copy. The relation's own order is left untouched.
			IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexAccountResponsiblePartySFHistory>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Gets a sorted copy of this list using mutiple properties.
		/// </summary>
		/// <param name="propertyNames">List of properties to sort.</param>
		/// <param name="dir">Sorting direction.</param>
		public IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexAccountResponsiblePartySFHistory>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Gets a sorted copy of this list using a custom comparer.
		/// </summary>
		/// <param name="comparer">A Comparer. Cannot be null.</param>
		public IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> GetSortedList(IComparer comparer)
		{
			// The comparer must not be null. It decides the order of the copy alone.
			IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexAccountResponsiblePartySFHistory>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Find GarvivexAccountResponsiblePartySFHistory related to the parent.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The qualifier parameters.</param>
		public IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is evaluated within the objects related to the parent, not across the
			// whole table.
			return (IEntityObjectList<GarvivexAccountResponsiblePartySFHistory>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region Class GarvivexAccountResponsiblePartySFHistoryFactory
	/// <summary>
	/// Factory class for GarvivexAccountResponsiblePartySFHistory
	///
	/// Defines the methods used to create, load and delete objects
	/// of type GarvivexAccountResponsiblePartySFHistory.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexAccountResponsiblePartySFHistoryFactory : ObjectFactoryTable<GarvivexAccountResponsiblePartySFHistory>
	{
		/// <summary>
		/// Construct factory
		/// </summary>
		/// <param name="context">Object Context</param>
		public GarvivexAccountResponsiblePartySFHistoryFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Creates an instance of a GarvivexAccountResponsiblePartySFHistory.
		/// </summary>
		/// <param name="pkvalue">The pkvalue.</param>
		/// <returns>
		/// A new entity object.
		/// </returns>
		public new GarvivexAccountResponsiblePartySFHistory CreateObject(Guid pkvalue)
		{
			// The pkvalue given becomes the key of the new object. The constructor fills a new
			// Guid only when the key is still DBNull.
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Replaces the GarvivexAccountResponsiblePartySFHistory.
		/// </summary>
		/// <param name="AccountResponsiblePartySFHistoryUid">The account responsible pay SF hist UID.</param>
		/// <returns>A GarvivexAccountResponsiblePartySFHistory.</returns>
		public new GarvivexAccountResponsiblePartySFHistory ReplaceObject(Guid AccountResponsiblePartySFHistoryUid)
		{
			// Replacing means reloading the object from the database by its key.
			return base.ReloadObject(AccountResponsiblePartySFHistoryUid);
		}
		/// <summary>
		/// Find one GarvivexAccountResponsiblePartySFHistory in the database using PK value.
		/// If needed, the context is searched first.
		/// </summary>
		/// <param name="AccountResponsiblePartySFHistoryUid">The account responsible pay SF hist UID.</param>
		public GarvivexAccountResponsiblePartySFHistory FindObject(Guid AccountResponsiblePartySFHistoryUid)
		{
			// The context is searched first, so an object already loaded is returned without a new
			// query.
			return base.FindObject(AccountResponsiblePartySFHistoryUid);
		}
		/// <summary>
		/// Find all GarvivexAccountResponsiblePartySFHistory in the database satisfying the qualifier.
		/// Result does not include those already in context, so result may not contain
		/// all objects to satisfy the qualifier.
		/// </summary>
		/// <param name="q">Qualifier. May be null to retrieve all.</param>
		public IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> Find(Qualifier q)
		{
			// A null qualifier retrieves every row. Objects already held in the context are not
			// included in the result.
			return (IEntityObjectList<GarvivexAccountResponsiblePartySFHistory>)base.Find(q);
		}
		/// <summary>
		/// Find all GarvivexAccountResponsiblePartySFHistory in the database satisfying the qualifier.
		/// Result does not include those already in context, so result may not contain
		/// all objects to satisfy the qualifier.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format. Cannot be null.</param>
		/// <param name="parameters">The parameters. May be null.</param>
		public IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are turned into a Qualifier before the query,
			// so malformed formats fail here rather than in the database.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexAccountResponsiblePartySFHistory>)base.Find(q);
		}
		/// <summary>
		/// Find all GarvivexAccountResponsiblePartySFHistory in the database with the stored procedure and arguments.
		/// Result does not include those already in context, so result may not contain
		/// all objects to satisfy the qualifier.
		/// </summary>
		/// <param name="sSPName">Name of storedprocedure. Cannot be null.</param>
		/// <param name="args">The args. May be null.</param>
		public IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result set must map to this entity's columns, because it is
			// cast to this entity's list.
			return (IEntityObjectList<GarvivexAccountResponsiblePartySFHistory>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Find all GarvivexAccountResponsiblePartySFHistory to satisfy the select statement and load into context.
		/// </summary>
		public IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> FindAllObjects()
		{
			// Every row of the table is loaded into the context.
			return (IEntityObjectList<GarvivexAccountResponsiblePartySFHistory>)base.FindAllObjects();
		}
		/// <summary>
		/// Like <see cref="ObjectContext.ReplaceEntityList"/> but executes a stored
		/// procedure instead of a regular query.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure. Cannot be null.</param>
		/// <param name="args">Optional arguments passed to the stored procedure.</param>
		/// <returns>
		/// List of entity objects related to the query.
		/// </returns>
		public IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The list is obtained from the context by running the named stored procedure with the
			// given arguments.
			return (IEntityObjectList<GarvivexAccountResponsiblePartySFHistory>)base.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Find all GarvivexAccountResponsiblePartySFHistory in the database satisfying the qualifier.
		/// Result does not include those already in context, so result may not contain
		/// all objects to satisfy the qualifier.
		/// </summary>
		/// <param name="limit">The limit for number of rows returned.</param>
		/// <param name="qualifierFormat">The qualifier format. Cannot be null.</param>
		/// <param name="parameters">The parameters. May be null.</param>
		public IEntityObjectList<GarvivexAccountResponsiblePartySFHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps the number of rows returned. The same qualifier formatting rules
			// apply as in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexAccountResponsiblePartySFHistory>)base.FindWithLimit(limit, q);
		}
	}
	#endregion

}

using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a RelHospitalRoundProvider.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelHospitalRoundProviderBase : EntityObject<RelHospitalRoundProvider>
	{
		/// <summary>Constructs a RelHospitalRoundProvider object from the given row.</summary>
		/// <param name="aRow">The data row.</param>
		/// <param name="aContext">The context.</param>
		public RelHospitalRoundProviderBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for a newly created row, and only where the column is still
			// DBNull, so a key or date already set by the caller is kept.
			if (IsCreated)
			{
				// The row is written under the table's write lock, so other readers of the same
				// table never see it half initialised.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
				delegate()
				{
					if (Row["RelHospitalRoundProviderUid"]  ==  DBNull.Value)
						Row["RelHospitalRoundProviderUid"] = System.Guid.NewGuid();
					if (Row["LastModifiedDate"]  ==  DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// The relation names registered here must match the keys returned by the map's
			// GetRelationInfos, or the lookup yields no relation info.
			AddRelation("HospitalRound", base.EntityMap.GetRelationInfo("HospitalRound"));
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
			AddRelation("ViewHospitalRound", base.EntityMap.GetRelationInfo("ViewHospitalRound"));
		}


		#region Public Properties
        /// <summary>
		/// Gets or sets the RelHospitalRoundProviderUid value.
		/// </summary>
        public virtual System.Guid RelHospitalRoundProviderUid
        {
            get { return GetRowValue<System.Guid>("RelHospitalRoundProviderUid", false);}
            set { SetRowValue<System.Guid>("RelHospitalRoundProviderUid", value, true);}
        }
        /// <summary>
		/// Gets or sets the ProviderUid value.
		/// </summary>
        public virtual System.Guid ProviderUid
        {
            get { return GetRowValue<System.Guid>("ProviderUid", false);}
            set { SetRowValue<System.Guid>("ProviderUid", value, true);}
        }
        /// <summary>
		/// Gets or sets the HospitalRoundUid value.
		/// </summary>
        public virtual System.Guid HospitalRoundUid
        {
            get { return GetRowValue<System.Guid>("HospitalRoundUid", false);}
            set { SetRowValue<System.Guid>("HospitalRoundUid", value, true);}
        }
        /// <summary>
		/// Gets or sets the LastModifiedDate value.
		/// </summary>
        public virtual DateTime LastModifiedDate
        {
            // The column is stored in UTC and shown in local time; DateTime.MinValue is passed
            // through unconverted so the unset marker never shifts by the time zone offset.
            get { DateTime newDateTime = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
                  return (newDateTime == DateTime.MinValue) ? newDateTime: newDateTime.ToLocalTime(); }
            set { DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                  // Setting converts to UTC before storing, so the column always holds UTC; a
                  // MinValue stays as it is, for the same reason as in the getter.
                  SetRowValue<DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true); }
        }
        /// <summary>
		/// Gets or sets the LastModifiedByUid value.
		/// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false);}
            // Unlike the other setters, this passes false as the third argument, matching the map
            // where LastModifiedByUid is the one column not marked required.
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
        }
        #endregion
        /// <summary>
		/// Gets or sets the related HospitalRound.
		/// </summary>
        public virtual HospitalRound HospitalRound
        {
            get
            { 
                // Only the raw key is read under the read lock; the related object is resolved
                // outside it.
                System.Object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
			        delegate()
			        {
                        return Row["HospitalRoundUid"]; 
			        }); 
                // A DBNull key yields null rather than a lookup with an empty key.
                return (obj != DBNull.Value) ? (HospitalRound) GetRelatedObject("HospitalRound", obj) : null;
            }
            set { SetRelatedObject(value, "HospitalRoundUid", "HospitalRoundUid"); }
        }
		/// <summary>
		/// If the related HospitalRound has been deleted then this will return null instead of an exception that <see cref="HospitalRound"/> would throw.
		/// </summary>
		public virtual HospitalRound HospitalRoundPreferred
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate()
					{
						Object obj = Row["HospitalRoundUid"];
						// Loading goes through the context with user load rules, so a deleted
						// round gives null here where HospitalRound would throw.
						return obj != DBNull.Value ? Context.GetObjectFromTable<HospitalRound>(obj, ObjectContext.LoadRules.Preferred) : null;
					});
			}
			set { SetRelatedObject(value, "HospitalRoundUid", "HospitalRoundUid"); }
		}
        /// <summary>
		/// Gets or sets the related Provider.
		/// </summary>
        public virtual Provider Provider
        {
            get
            { 
                System.Object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
			        delegate()
			        {
                        return Row["ProviderUid"]; 
			        }); 
                return (obj != DBNull.Value) ? (Provider) GetRelatedObject("Provider", obj) : null;
            }
            // The Provider side keys on PersonUid, not ProviderUid, so this link's ProviderUid is
            // matched to the provider's PersonUid.
            set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }
		/// <summary>
		/// If the related Provider has been deleted then this will return null instead of an exception that <see cref="Provider"/> would throw.
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate()
					{
						Object obj = Row["ProviderUid"];
						return obj != DBNull.Value ? Context.GetObjectFromTable<Provider>(obj, ObjectContext.LoadRules.Preferred) : null;
					});
			}
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}
        /// <summary>
		/// Gets or sets the related ViewHospitalRound.
		/// </summary>
        public virtual ViewHospitalRound ViewHospitalRound
        {
            get
            { 
                System.Object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
			        delegate()
			        {
                        return Row["HospitalRoundUid"]; 
			        }); 
                // ViewHospitalRound shares the HospitalRoundUid column with HospitalRound, so
                // setting either relation changes the key for both.
                return (obj != DBNull.Value) ? (ViewHospitalRound) GetRelatedObject("ViewHospitalRound", obj) : null;
            }
            set { SetRelatedObject(value, "HospitalRoundUid", "HospitalRoundUid"); }
        }
		/// <summary>
		/// If the related ViewHospitalRound has been deleted then this will return null instead of an exception that <see cref="ViewHospitalRound"/> would throw.
		/// </summary>
		public virtual ViewHospitalRound ViewHospitalRoundPreferred
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate()
					{
						Object obj = Row["HospitalRoundUid"];
						return obj != DBNull.Value ? Context.GetObjectFromTable<ViewHospitalRound>(obj, ObjectContext.LoadRules.Preferred) : null;
					});
			}
			set { SetRelatedObject(value, "HospitalRoundUid", "HospitalRoundUid"); }
		}
        /// <summary>
		/// Returns true if the properties value is DBNull.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			        delegate() 
                    { 
						// Names not listed here report false rather than throwing.
						if (propName == "RelHospitalRoundProviderUid")
							return Row["RelHospitalRoundProviderUid"] == DBNull.Value;
						if (propName == "ProviderUid")
							return Row["ProviderUid"] == DBNull.Value;
						if (propName == "HospitalRoundUid")
							return Row["HospitalRoundUid"] == DBNull.Value;
						if (propName == "LastModifiedDate")
							return Row["LastModifiedDate"] == DBNull.Value;
						if (propName == "LastModifiedByUid")
							return Row["LastModifiedByUid"] == DBNull.Value;
						return false;
			        });
        }
		/// <summary>
		/// Returns true if all required fields have been loaded.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only the key and the two link columns count; LastModifiedDate and
				// LastModifiedByUid may be DBNull and the record is still complete.
				return !(
						(Row["RelHospitalRoundProviderUid"] == DBNull.Value) || 
						(Row["ProviderUid"] == DBNull.Value) || 
						(Row["HospitalRoundUid"] == DBNull.Value));
			}
		}
        /// <summary>
		/// Returns the value of the specified property. 
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>the value of the property.</returns>
		public override object GetProperty(string propName)
		{
			switch(propName)
            {
				case "RelHospitalRoundProviderUid":
					return RelHospitalRoundProviderUid;
				case "ProviderUid":
					return ProviderUid;
				case "HospitalRoundUid":
					return HospitalRoundUid;
				case "LastModifiedDate":
                    // A DBNull date is returned as null instead of going through the getter, which
                    // would give DateTime.MinValue.
                    if(Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "HospitalRound":
					return HospitalRound;
				case "Provider":
					return Provider;
				case "ViewHospitalRound":
					return ViewHospitalRound;

			}

			return base.GetProperty(propName);
		}
		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <param name="value">The new value.</param>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
            {
				case "RelHospitalRoundProviderUid":
				  	// A null value stores Guid.Empty, not DBNull, so the column counts as set
				  	// afterwards.
				  	RelHospitalRoundProviderUid=(value!=null) ? (System.Guid) Convert.ChangeType(value, typeof(System.Guid)) : (System.Guid) Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
					return;
				case "ProviderUid":
				  	ProviderUid=(value!=null) ? (System.Guid) Convert.ChangeType(value, typeof(System.Guid)) : (System.Guid) Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
					return;
				case "HospitalRoundUid":
				  	HospitalRoundUid=(value!=null) ? (System.Guid) Convert.ChangeType(value, typeof(System.Guid)) : (System.Guid) Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
					return;
				case "LastModifiedDate":
                    // Null clears the column to DBNull under the write lock, bypassing the
                    // property setter's MinValue handling.
                    if(value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
			                delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
                        return;
                    }
				  	LastModifiedDate=(DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedByUid":
				  	LastModifiedByUid=(value!=null) ? (System.Guid) Convert.ChangeType(value, typeof(System.Guid)) : (System.Guid) Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
					return;
			}

            // Names not handled above fall through to the base class.
            base.SetProperty(propName, value);
		}
	}
}

/*
 * Wraps one DataRow of the RelProviderIntegrationPartner table as an entity whose typed properties
 * read and write columns through GetRowValue and SetRowValue. The constructor seeds a key and a
 * UTC date for a newly created row, then registers the IntegrationPartner and Provider relations
 * that the plain relation getters later pass to GetRelatedObject. Row access in the constructor,
 * the relation getters, IsDBNullValue and the null branch of SetProperty runs inside the context's
 * read or write lock for this table name. GetProperty and SetProperty dispatch by name and hand
 * any name they do not list to the base class.
 */
using System.Data;
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Xml.Serialization;
    using Newtonsoft.Json;


    /// <summary>
    /// Basic RelProviderIntegrationPartner.
    /// </summary>
    /// <remarks>
    /// Do not modify this file.
     /// </remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelProviderIntegrationPartnerBase : EntityObject<RelProviderIntegrationPartner>
	{
		//default constructor provided by class generator
		public RelProviderIntegrationPartnerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// New rows get a fresh key and a UTC timestamp under the write lock. Values that are
			// already set are kept.
			if(IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
				() =>{
					if(Row["RelProviderIntegrationPartnerUid"] == DBNull.Value) Row["RelProviderIntegrationPartnerUid"] = Guid.NewGuid();
					// DateTime.UtcNow is stored unconverted; the LastModifiedDate property turns
					// it into local time when read.
					if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// These names match the keys the map's GetRelationInfos adds, and the relation getters
			// below pass the same strings to GetRelatedObject.
			AddRelation("IntegrationPartner", EntityMap.GetRelationInfo("IntegrationPartner"));
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));

		}
		public virtual System.Guid RelProviderIntegrationPartnerUid { get { return GetRowValue<System.Guid>("RelProviderIntegrationPartnerUid", false); } set { SetRowValue<System.Guid>("RelProviderIntegrationPartnerUid", value, true); } }
		public virtual System.Guid ProviderUid { get { return GetRowValue<System.Guid>("ProviderUid", false); } set { SetRowValue<System.Guid>("ProviderUid", value, false); } }
		public virtual System.Guid IntegrationPartnerUid { get { return GetRowValue<System.Guid>("IntegrationPartnerUid", false); } set { SetRowValue<System.Guid>("IntegrationPartnerUid", value, false); } }
		/// <summary>
		/// Identifier is the only string column; the map limits it to 255 characters and allows
		/// DBNull for it.
		/// </summary>
		public virtual System.String Identifier { get { return GetRowValue<System.String>("Identifier", true); } set { SetRowValue<System.String>("Identifier", value, false); } }
		/// <summary>
		/// The schema allows DBNull here, yet the property is typed as a non-nullable Guid, so
		/// IsDBNullValue is the way to tell an unset value apart.
		/// </summary>
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
		/// <summary>
		/// Stored in UTC and read as local time. MinValue is passed through unconverted to stand
		/// for an empty date.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { get { var d = GetRowValue<System.DateTime>("LastModifiedDate", true); return d == DateTime.MinValue ? d : d.ToLocalTime(); } set { var d = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true); } }

    
        
        /// <summary>
        /// Only the key read is locked. A DBNull IntegrationPartnerUid gives null.
        /// </summary>
        public virtual ListIntegrationPartner IntegrationPartner
        {
			 get {
			    var o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> Row["IntegrationPartnerUid"]);
			    if(o!=DBNull.Value) {
			        // The cast relies on the IntegrationPartner relation resolving to a
			        // ListIntegrationPartner, as the map's relation info declares.
			        return (ListIntegrationPartner)GetRelatedObject("IntegrationPartner", o);
			    }
			    return null;
			 }
			 set
			 {
			    // The arguments are this row's column, then the related object's key; both are
			    // named IntegrationPartnerUid here, unlike the Provider setter.
			    SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
			 }
        }
        /// <summary>
        /// This loads through the context's preferred-context rules, with the whole lookup held
        /// under the read lock.
        /// </summary>
        public virtual ListIntegrationPartner IntegrationPartnerPreferred
        {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    ()=>{
                        var o = Row["IntegrationPartnerUid"];
			            if(o!=DBNull.Value) {
			                return Context.GetObjectFromTable<ListIntegrationPartner>(
			                    o, Neo.Core.ObjectContext.LoadRules.Preferred);
			            }
			            return null;
                    });
            }
            set
            {
                SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
            }
        }
        public virtual Provider Provider
        {
			 get {
			    // As with IntegrationPartner, only the ProviderUid read is locked, and the lookup
			    // through the Provider relation runs after the lock is released.
			    var o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> Row["ProviderUid"]);
			    if(o!=DBNull.Value) {
			        return (Provider)GetRelatedObject("Provider", o);
			    }
			    return null;
			 }
			 set
			 {
			    // ProviderUid on this row is filled from the Provider's PersonUid, matching the
			    // PersonUid-to-ProviderUid relation in the map.
			    SetRelatedObject(value, "ProviderUid", "PersonUid");
			 }
        }
        public virtual Provider ProviderPreferred
        {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    ()=>{
                        var o = Row["ProviderUid"];
			            if(o!=DBNull.Value) {
			                // Unlike Provider, this getter bypasses the registered relation and
			                // holds the read lock until the object has been loaded.
			                return Context.GetObjectFromTable<Provider>(
			                    o, Neo.Core.ObjectContext.LoadRules.Preferred);
			            }
			            return null;
                    });
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// ProviderUid has no case here, so it is answered by the base implementation.
        /// </summary>
        public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
            ()=>{
				switch(propName)
				{
                    case "RelProviderIntegrationPartnerUid": return Row["RelProviderIntegrationPartnerUid"] == DBNull.Value;
                    case "IntegrationPartnerUid": return Row["IntegrationPartnerUid"] == DBNull.Value;
                    case "Identifier": return Row["Identifier"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					default:return base.IsDBNullValue(propName);
				}
            });
		}
        /// <summary>
        /// This check is stricter than IsRequired: it also requires Identifier and
        /// LastModifiedByUid to be set.
        /// </summary>
        public override bool IsComplete {get {return !(
                Row["RelProviderIntegrationPartnerUid"] == DBNull.Value ||
                Row["ProviderUid"] == DBNull.Value ||
                Row["IntegrationPartnerUid"] == DBNull.Value ||
                Row["Identifier"] == DBNull.Value ||
                Row["LastModifiedByUid"] == DBNull.Value ||
                    false);}}
        public override object GetProperty(string propName)
		{
			switch(propName)
			{
                case "RelProviderIntegrationPartnerUid": return this.RelProviderIntegrationPartnerUid;
                case "ProviderUid": return this.ProviderUid;
                case "IntegrationPartnerUid": return this.IntegrationPartnerUid;
                case "Identifier": return this.Identifier;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "LastModifiedDate":
					 // Only LastModifiedDate checks the row for DBNull first, so an unset date
					 // comes back as null instead of going through the local-time conversion.
					 if(Row["LastModifiedDate"] == DBNull.Value) return null;
					 return this.LastModifiedDate;
				// Relation names are accepted too, so GetProperty can return a related entity as
				// well as a column value.
				case "IntegrationPartner": return this.IntegrationPartner;
				case "Provider": return this.Provider;

				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// For the Guid cases a null value is replaced by Guid.Empty before conversion, so
		/// SetProperty("ProviderUid", null) stores Guid.Empty rather than DBNull; any other value
		/// must already be a Guid, because Convert.ChangeType cannot turn a string into one.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
                case "RelProviderIntegrationPartnerUid": RelProviderIntegrationPartnerUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid)); break;
                case "ProviderUid": ProviderUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid)); break;
                case "IntegrationPartnerUid": IntegrationPartnerUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid)); break;
                // Unlike the Guid cases, null is passed straight to the conversion here rather
                // than being replaced with a default value first.
                case "Identifier": Identifier = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid)); break;
                case "LastModifiedDate":
					// A null date writes DBNull directly under the write lock, skipping the
					// setter's conversion.
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value;});
						break;
					}
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;

				// Relation names such as Provider are not handled here and go to the base class
				// along with any other unlisted name.
				default: base.SetProperty(propName, value); return;
			}
		}

		
    }
}

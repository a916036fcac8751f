/*
 * Represents one DataRow that links a Provider (ProviderUid to Provider.PersonUid) with a
 * ListIntegrationPartner (IntegrationPartnerUid), plus an Identifier and last-modified fields.
 * Typed properties read and write row columns. Most direct row access is wrapped in the context's
 * read or write lock, keyed by the map's table name. GetProperty and SetProperty give name-based
 * access that routes through the typed properties, and the nullable columns map between null and
 * DBNull there. LastModifiedDate is stored as UTC and exposed as local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelProviderIntegrationPartnerBase : EntityObject<RelProviderIntegrationPartner>
	{
		/// <summary>
		/// For a newly created row, fills the key with a new Guid and LastModifiedDate with the
		/// current UTC time, but only where the column is still DBNull, so values already supplied
		/// are kept. This runs under the write lock. Both relations are then registered from the
		/// entity map.
		/// </summary>
		public RelProviderIntegrationPartnerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{

			if (IsCreated)
			{
			    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			    {
			        if (Row["RelProviderIntegrationPartnerUid"] == DBNull.Value) Row["RelProviderIntegrationPartnerUid"] = Guid.NewGuid();
			        if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
			    });
			}

			AddRelation("IntegrationPartner", EntityMap.GetRelationInfo("IntegrationPartner"));
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
        }

        public virtual Guid RelProviderIntegrationPartnerUid
		{
			get { return GetRowValue<Guid>("RelProviderIntegrationPartnerUid", false); }
			set { SetRowValue("RelProviderIntegrationPartnerUid", value, true); }
		}

		public virtual Guid ProviderUid
		{
			get { return GetRowValue<Guid>("ProviderUid", false); }
			set { SetRowValue("ProviderUid", value, true); }
		}

		public virtual Guid IntegrationPartnerUid
		{
			get { return GetRowValue<Guid>("IntegrationPartnerUid", false); }
			set { SetRowValue("IntegrationPartnerUid", value, true); }
		}

		public virtual string Identifier
		{
			get { return GetRowValue<string>("Identifier", false); }
			set { SetRowValue("Identifier", value, false); }
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}

		public virtual DateTime LastModifiedDate
		{
			// DateTime.MinValue passes through unconverted both ways; other values are converted.
			// For example, in a UTC+2 zone, setting local 10:00 stores 08:00, and reading gives
			// 10:00 again.
			get { var d = GetRowValue<DateTime>("LastModifiedDate", true); return d == DateTime.MinValue ? d : d.ToLocalTime(); }
			set { var d = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true); }
		}

		public virtual ListIntegrationPartner IntegrationPartner
		{
			get
			{
			    // Only the foreign-key read happens under the lock. A DBNull key returns null
			    // without a lookup.
			    var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["IntegrationPartnerUid"]);
				return val == DBNull.Value ? null : (ListIntegrationPartner)GetRelatedObject("ListIntegrationPartner", val);
			}
			set { SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid"); }
		}

		public virtual ListIntegrationPartner IntegrationPartnerPreferred
		{
			get
			{
                // Unlike IntegrationPartner, the lookup uses LoadRules.Preferred and runs entirely
                // inside the read lock. The setter is identical.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["IntegrationPartnerUid"]; return val != DBNull.Value ? Context.GetObjectFromTable<ListIntegrationPartner>(val, ObjectContext.LoadRules.Preferred) : null; });
			}
			set { SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid"); }
		}

		public virtual Provider Provider
		{
			get
			{
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProviderUid"]);
				return val == DBNull.Value ? null : (Provider)GetRelatedObject("Provider", val);
			}
			// Links this row's ProviderUid to the Provider's PersonUid column.
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}

		public virtual Provider ProviderPreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["ProviderUid"]; return val != DBNull.Value ? Context.GetObjectFromTable<Provider>(val, ObjectContext.LoadRules.Preferred) : null; });
			}
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}

		public override bool IsDBNullValue(string propName)
		{
			// Unknown names, including the relation names, report false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    () => propName switch
                    {
                        "RelProviderIntegrationPartnerUid" => Row["RelProviderIntegrationPartnerUid"] == DBNull.Value,
                        "ProviderUid" => Row["ProviderUid"] == DBNull.Value,
                        "IntegrationPartnerUid" => Row["IntegrationPartnerUid"] == DBNull.Value,
                        "Identifier" => Row["Identifier"] == DBNull.Value,
                        "LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
                        "LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
                        _ => false,
                    });
		}

        public override bool IsComplete
        {
            // Only the key and both foreign keys must be set. Identifier, LastModifiedByUid and
            // LastModifiedDate may be DBNull.
            get { return Row["RelProviderIntegrationPartnerUid"] != DBNull.Value && Row["ProviderUid"] != DBNull.Value && Row["IntegrationPartnerUid"] != DBNull.Value; }
        }

        public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelProviderIntegrationPartnerUid":
					return RelProviderIntegrationPartnerUid;
				case "ProviderUid":
					return ProviderUid;
				case "IntegrationPartnerUid":
					return IntegrationPartnerUid;
				case "Identifier":
					// The nullable columns return null for DBNull rather than going through the
					// typed getter.
					return Row["Identifier"] == DBNull.Value ? null : (object)Identifier;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "IntegrationPartner":
					return IntegrationPartner;
				case "Provider":
					return Provider;
			}

			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelProviderIntegrationPartnerUid":
					// A null value becomes Guid.Empty before conversion, so Guid setters receive
					// Guid.Empty, never null.
					RelProviderIntegrationPartnerUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ProviderUid":
					ProviderUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "IntegrationPartnerUid":
					IntegrationPartnerUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "Identifier":
					// A null value writes DBNull directly under the write lock. Otherwise the
					// value is converted to a string, so 42 becomes "42".
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                            () => Row["Identifier"] = DBNull.Value);
					else
						Identifier = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                            () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
					break;
				default:
					// Names not handled here fall through to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}

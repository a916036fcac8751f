/*
 * Entity wrapper for one row of the service-site-type list table, keyed by ServiceSiteTypeUid,
 * which is also the column that links to a ListServiceSiteType object. The constructor gives a new
 * row its key and a UTC LastModifiedDate, then registers the ServiceSiteType relation. Two
 * related-object properties read that link through different loading paths. GetProperty and
 * SetProperty map column names to the typed properties, while IsDBNullValue and IsComplete test
 * the row directly.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class GarvivexListServiceSiteTypeBase : EntityObject<GarvivexListServiceSiteType>
	{
        public GarvivexListServiceSiteTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
        	// Only when IsCreated is true, and only for columns still DBNull: the key gets a fresh
        	// Guid and LastModifiedDate gets the current UTC time. That time is stored raw, in the
        	// same UTC form the LastModifiedDate setter writes.
        	if (IsCreated)
			{
            	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            	{
            	
					if (Row["ServiceSiteTypeUid"] == System.DBNull.Value)
					{
						Row["ServiceSiteTypeUid"] = System.Guid.NewGuid();
					}
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
            		
            	});
			}                        
            
            // The relation uses Rule.None for updates and Rule.Cascade for deletes, the same rules
            // the map gives this relation in GetRelationInfos and WriteRelations.
            AddRelation<ListServiceSiteType>("ServiceSiteType", this.EntityMap.GetRelationInfo("ServiceSiteType"), new ObjectRelationBase<ListServiceSiteType>(this, "ServiceSiteType", System.Data.Rule.None, System.Data.Rule.Cascade));           
        }

		public virtual System.Guid ServiceSiteTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("ServiceSiteTypeUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ServiceSiteTypeUid", value, true);
			}
		}

		public virtual string TypeOfBill
		{
			get
			{
				return GetRowValue<string>("TypeOfBill", false);
			}
			set
			{
				SetRowValue<string>("TypeOfBill", value, false);
			}
		}

        /// <summary>
        /// Kept in UTC in the row; converted to local time on read and back to UTC on write, with
        /// DateTime.MinValue passed through unchanged.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
		{
			get
			{
                System.DateTime d = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (d == System.DateTime.MinValue)
                {
                    return d;
                }
                else
                {
                    return d.ToLocalTime();
                }
			}
			set
			{
                System.DateTime d = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (d == System.DateTime.MinValue) ? d : d.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}        

        /// <summary>
        /// Reads the key under the read lock and releases the lock before GetRelatedObject resolves
        /// the object; a DBNull key yields null. The setter makes the same call as
        /// ServiceSiteTypePreferred's.
        /// </summary>
        public virtual ListServiceSiteType ServiceSiteType
        {
            get
            {
            	var relVal = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
            	{
	            	return Row["ServiceSiteTypeUid"];
	            });
	            if (relVal != System.DBNull.Value) return (ListServiceSiteType)GetRelatedObject("ListServiceSiteType", relVal); 
            	else return null;
            }
            set
            {
            	SetRelatedObject(value, "ServiceSiteTypeUid", "ServiceSiteTypeUid");
            }
        }

        /// <summary>
        /// Unlike ServiceSiteType, the whole lookup runs inside the read lock and resolves through
        /// GetObjectFromTable rather than GetRelatedObject; a DBNull key yields null.
        /// </summary>
        public virtual ListServiceSiteType ServiceSiteTypePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
                {
                    object relVal = Row["ServiceSiteTypeUid"]; 
                if (relVal != System.DBNull.Value)
                {
                    // User wants the lazy-loaded entity if it already exists in cache
                    // If not in cache, user wants only a readonly version in the ObjectContext
                    // and does not want to load the entire table into cache.
                    return Context.GetObjectFromTable<ListServiceSiteType>(relVal, Neo.Core.ObjectContext.LoadRules.Preferred );
                }
                return null;
                } );
                
            }
            set
            {
            	SetRelatedObject(value, "ServiceSiteTypeUid", "ServiceSiteTypeUid");
            }
        }
            			

		public override bool IsDBNullValue(string propName)
		{            
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
			{
				return (propName == "ServiceSiteTypeUid") ? Row["ServiceSiteTypeUid"] == System.DBNull.Value 
				: (propName == "TypeOfBill") ? Row["TypeOfBill"] == System.DBNull.Value 
				: (propName == "LastModifiedDate") ? Row["LastModifiedDate"] == System.DBNull.Value 
				: (propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == System.DBNull.Value 
				: false;
			});
		}

		/// <summary>
		/// Only the key is checked; TypeOfBill, LastModifiedDate and LastModifiedByUid may be
		/// DBNull and the row still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["ServiceSiteTypeUid"] != System.DBNull.Value 
				;
			}
		}

		/// <summary>
		/// Besides the four columns, the name ServiceSiteType returns the related object.
		/// SetProperty has no matching case, so setting that name goes to base.SetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			
			switch(propName)
			{
			
				case "ServiceSiteTypeUid":
					return ServiceSiteTypeUid;
			
				case "TypeOfBill":
					return (Row["TypeOfBill"] == System.DBNull.Value) ? null : (object)TypeOfBill;
			
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)LastModifiedDate;
			
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "ServiceSiteType":
					return ServiceSiteType;
																																													
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			
			switch(propName)
			{
			
				case "ServiceSiteTypeUid":
					// null becomes Guid.Empty, so this path never writes DBNull into the key
					// column.
					ServiceSiteTypeUid = (System.Guid)Convert.ChangeType( ((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
			
				case "TypeOfBill":
					if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["TypeOfBill"] = System.DBNull.Value; } ); }
					else { TypeOfBill = (string)Convert.ChangeType(value, typeof(string)); }
					break;
			
				case "LastModifiedDate":
					if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; } ); }
					else { LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); }
					break;
			
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType( ((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
																																													
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}

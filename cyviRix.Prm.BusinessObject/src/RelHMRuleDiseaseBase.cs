/*
 * Wraps one DataRow of the RelHMRuleDisease table as an entity object holding an HMRuleUid and a
 * DiseaseUid, with typed properties over its columns. The constructor fills defaults into a newly
 * created row and registers the Disease and HMRule relations. The typed properties read and write
 * through GetRowValue and SetRowValue, and the relation properties fetch the linked ListDisease
 * and ListHMRule objects from those Uid columns. GetProperty and SetProperty route name-based
 * access to the same properties, while direct row reads and writes are wrapped in the context's
 * entity lock keyed by the table name. LastModifiedDate is kept in UTC in the row and shown in
 * local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;	
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{		
	#region RelHMRuleDiseaseBase
	[ExcludeFromCodeCoverage]
	public class RelHMRuleDiseaseBase: EntityObject<RelHMRuleDisease>
	{
		public RelHMRuleDiseaseBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext )
		{
		// Defaults are written only for a newly created object and only into columns that are
		// still DBNull, so values already in the row survive. The write lock on the table name
		// covers all four checks and writes as one step.
		if(IsCreated)		
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					if (Row["RelHMRuleDiseaseUid"] == System.DBNull.Value)
                        Row["RelHMRuleDiseaseUid"] = Guid.NewGuid();
                    if (Row["DisplayOrder"] == System.DBNull.Value)
                        Row["DisplayOrder"] = 0;
                    if (Row["UserDefined"] == System.DBNull.Value)
                        Row["UserDefined"] = (short)1;
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
				
				});			
			}
			// Registered for every object, new or loaded, using the entity map's relation infos
			// under the names Disease and HMRule.
			AddRelation("Disease", EntityMap.GetRelationInfo("Disease" ));
			AddRelation("HMRule", EntityMap.GetRelationInfo("HMRule" ));
		}

		#region Simple properties

        public virtual System.Guid RelHMRuleDiseaseUid
        {
            get { return GetRowValue<System.Guid>("RelHMRuleDiseaseUid", false); }
            // The third argument is true here and for DisplayOrder, UserDefined and
            // LastModifiedDate, the four columns the constructor gives defaults, and false for the
            // rest.
            set { SetRowValue<System.Guid>("RelHMRuleDiseaseUid", value, true); }
        }

        public virtual System.Guid HMRuleUid
        {
            get { return GetRowValue<System.Guid>("HMRuleUid", false); }
            set { SetRowValue<System.Guid>("HMRuleUid", value, false); }
        }

        public virtual System.Guid DiseaseUid
        {
            get { return GetRowValue<System.Guid>("DiseaseUid", false); }
            set { SetRowValue<System.Guid>("DiseaseUid", value, false); }
        }

        public virtual string Name
        {
            get { return GetRowValue<string>("Name", false); }
            set { SetRowValue<string>("Name", value, false); }
        }

        public virtual int DisplayOrder
        {
            get { return GetRowValue<int>("DisplayOrder", true); }
            set { SetRowValue<int>("DisplayOrder", value, true); }
        }

        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime ret = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // Stored as UTC and returned as local time, with DateTime.MinValue passed through
                // unconverted. Example: a stored 08:00 UTC reads as 10:00 in a UTC+2 zone.
                return ret == DateTime.MinValue ? ret : ret.ToLocalTime();
            }
            set
            {
                DateTime dte = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Converted to UTC before storing: 10:00 local in a UTC+2 zone is stored as 08:00.
                // A value of Kind Unspecified is treated as local by ToUniversalTime, and MinValue
                // is stored unchanged.
                SetRowValue<System.DateTime>("LastModifiedDate", dte == DateTime.MinValue ? dte : dte.ToUniversalTime(), true);
            }
        }

		#endregion Simple properties

		#region Relation properties

        public virtual ListDisease Disease
        {
            get
            {
                // Only the Uid read is done under the read lock; the related object is looked up
                // afterwards, and a DBNull Uid yields null without a lookup.
                object prop = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return Row["DiseaseUid"];
                });
                return prop != System.DBNull.Value ? ( ListDisease )GetRelatedObject("ListDisease", prop ) : null;
            }
            // Same call as the DiseasePreferred setter, so the two properties differ only in how
            // they read.
            set { SetRelatedObject( value, "DiseaseUid", "DiseaseUid"); }
        }

		//Used when you want to unload the related object from memory so that on the next fetch,
		//it will reload a new version of that object.
		public virtual ListDisease DiseasePreferred
		{
            get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					var prop = Row["DiseaseUid"];
					// LoadRules.ForceReload fetches the ListDisease again instead of using the cached
					// object.
					return prop != System.DBNull.Value ? Context.GetObjectFromTable<ListDisease>(prop, ObjectContext.LoadRules.ForceReload) : null;

				});
			}
			set { SetRelatedObject( value, "DiseaseUid", "DiseaseUid"); }
		}

        public virtual ListHMRule HMRule
        {
            get
            {
                object prop = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return Row["HMRuleUid"];
                });
                // Looked up under the ListHMRule name; a DBNull HMRuleUid gives null without a
                // lookup.
                return prop != System.DBNull.Value ? ( ListHMRule )GetRelatedObject("ListHMRule", prop ) : null;
            }
            set { SetRelatedObject( value, "HMRuleUid", "HMRuleUid"); }
        }

		//Used when you want to unload the related object from memory so that on the next fetch,
		//it will reload a new version of that object.
		public virtual ListHMRule HMRulePreferred
		{
            get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					var prop = Row["HMRuleUid"];
					// ForceReload fetches the ListHMRule again on every read instead of using the
					// cached object, and the whole fetch runs inside the read lock.
					return prop != System.DBNull.Value ? Context.GetObjectFromTable<ListHMRule>(prop, ObjectContext.LoadRules.ForceReload) : null;

				});
			}
			set { SetRelatedObject( value, "HMRuleUid", "HMRuleUid"); }
		}

		#endregion Relations 

		#region Miscellaneous Methods

        public override bool IsDBNullValue(string propName)
        {
            // Names not in the switch, including the relation names Disease and HMRule, fall
            // through to false rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
                switch (propName)
                {
                    case "RelHMRuleDiseaseUid": return Row["RelHMRuleDiseaseUid"] == System.DBNull.Value;
                    case "HMRuleUid": return Row["HMRuleUid"] == System.DBNull.Value;
                    case "DiseaseUid": return Row["DiseaseUid"] == System.DBNull.Value;
                    case "Name": return Row["Name"] == System.DBNull.Value;
                    case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;

                }
                return false;

            });
        }

        public override bool IsComplete
        {
            get
            {
                // Only the key, DisplayOrder and UserDefined are checked, three of the four
                // columns the constructor fills. A new object is therefore complete until one of
                // them is set back to DBNull, for example by SetProperty("DisplayOrder", null).
                return (Row["RelHMRuleDiseaseUid"] != System.DBNull.Value
                    && Row["DisplayOrder"] != System.DBNull.Value
                    && Row["UserDefined"] != System.DBNull.Value
                        );
            }
        }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The Guid columns go straight through their properties, while the other columns
                // map DBNull to null first; LastModifiedDate comes back in local time through its
                // property.
                case "RelHMRuleDiseaseUid": return RelHMRuleDiseaseUid;
                case "HMRuleUid": return HMRuleUid;
                case "DiseaseUid": return DiseaseUid;
                case "Name": return Row["Name"] == System.DBNull.Value ? null : (object)Name;
                case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value ? null : (object)DisplayOrder;
                case "UserDefined": return Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
                case "Disease": return Disease;
                case "HMRule": return HMRule;

                default: return base.GetProperty(propName);
            }
        }
		
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{

                case "RelHMRuleDiseaseUid":
                    // For the Guid columns a null value becomes Guid.Empty rather than DBNull.
                    // Convert.ChangeType accepts a Guid, but a string such as a Guid's text form
                    // is not converted and throws InvalidCastException.
                    RelHMRuleDiseaseUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty,
                        typeof(System.Guid));
                    break;
                case "HMRuleUid":
                    HMRuleUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty,
                        typeof(System.Guid));
                    break;
                case "DiseaseUid":
                    DiseaseUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty,
                        typeof(System.Guid));
                    break;
                case "Name":
                    // For the other columns a null value writes DBNull straight to the row under
                    // the write lock, bypassing the property setter.
                    if (value != null)
                        Name = (string)Convert.ChangeType(value, typeof(string));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Name"] = System.DBNull.Value; });
                    break;
                case "DisplayOrder":
                    // Convert.ChangeType rounds to the nearest even number: 3.7 becomes 4, 2.5
                    // becomes 2 and "5" becomes 5. A value beyond the int range throws
                    // OverflowException.
                    if (value != null)
                        DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["DisplayOrder"] = System.DBNull.Value; });
                    break;
                case "UserDefined":
                    // The value must fit in a short: 40000 throws OverflowException, while 1.0
                    // becomes 1.
                    if (value != null)
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["UserDefined"] = System.DBNull.Value; });
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty,
                        typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    // A non-null value goes through the LastModifiedDate setter and so is
                    // converted to UTC; null clears the column instead.
                    if (value != null)
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    else
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = System.DBNull.Value; });
                    break;

				default:
					// Names not listed, such as Disease and HMRule, are handed to the base class.
					base.SetProperty(propName, value);
				break;
			}
		}

		#endregion Miscellaneous Methods

	}
	#endregion RelHMRuleDiseaseBase
}

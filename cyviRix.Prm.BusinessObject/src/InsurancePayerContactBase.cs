/*
 * Wraps one data row of insurance payer contact data as a typed entity: scalar columns are read
 * and written through GetRowValue and SetRowValue, and related Corporation, ListGender and
 * InsurancePlan objects are resolved from the row's Guid columns under the context's per-table
 * read lock. The constructor fills defaults on newly created rows and registers three relation
 * collections plus three single-object relations with the entity map. GetProperty, SetProperty and
 * IsDBNullValue give string-keyed access to the same columns, mapping DBNull to and from null.
 * Phone1 and Phone2 are cached objects that only reach their row columns through their setters or
 * when Validate serializes them. InsurancePayerContactRelation copies a relation's contacts into
 * new lists that are read-only or sorted, and offers a typed Find.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base over one DataRow. The phone1 and phone2 fields are lazy caches: they stay null
    /// until Phone1 or Phone2 is first read, are cleared by the phone setters and ReloadProperties,
    /// and are written back to the row by Validate.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class InsurancePayerContactBase : EntityObject<InsurancePayerContact>, IHasCustomType
    {
        // these are the members that are defined using data relations
        private readonly InsurancePayerPromiseRelation _InsurancePayerPromiseInsurancePayerContact;
        private readonly RelEmployerInsurancePlanRelation _RelEmployerInsurancePlanInsurancePayerContact;
        private readonly ViewSuperbillPromisePaymentRelation _ViewSuperbillPromisePaymentInsurancePayerContact;
        
        // these are the custom types, available only if they might be interesting to use
        protected Phone phone1;
        protected Phone phone2;

        /// <summary>
        /// The base constructor runs first, so Row, Context and the entity map are available here.
        /// Defaults are applied only to created rows, and the relations are registered for every
        /// instance.
        /// </summary>
        public InsurancePayerContactBase(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext)
        {
            // Only rows flagged as created get defaults. Rows loaded from storage keep whatever
            // values they already hold, DBNull included.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                    () =>
                        {
                            // Each default is written only when the column is DBNull, so a key,
                            // Inactive flag or timestamp set by the caller before construction is
                            // kept. All three writes happen inside one write lock on this entity's
                            // table.
                            if (aRow["InsurancePayerContactUid"] == System.DBNull.Value)
                               aRow["InsurancePayerContactUid"] = Guid.NewGuid();
                            if (aRow["Inactive"] == System.DBNull.Value)
                               aRow["Inactive"] = false;
                            // This stores the current UTC time directly in the row, matching the
                            // LastModifiedDate setter, which converts values to UTC before storing them.
                            if (aRow["LastModifiedDate"] == System.DBNull.Value)
                               aRow["LastModifiedDate"] = DateTime.UtcNow;
                        })                    ;
            }

            // initialize the relations
            _InsurancePayerPromiseInsurancePayerContact = new InsurancePayerPromiseRelation(this, "InsurancePayerPromiseInsurancePayerContact", System.Data.Rule.None, System.Data.Rule.None);
            // Each relation object is built with Rule.None for both update and delete and is
            // registered under the same name used to look up its relation info in the entity map.
            // The public relation properties return these same instances.
            this.AddRelation<InsurancePayerPromise>("InsurancePayerPromiseInsurancePayerContact", EntityMap.GetRelationInfo("InsurancePayerPromiseInsurancePayerContact"), _InsurancePayerPromiseInsurancePayerContact);

            _RelEmployerInsurancePlanInsurancePayerContact = new RelEmployerInsurancePlanRelation(this, "RelEmployerInsurancePlanInsurancePayerContact", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<RelEmployerInsurancePlan>("RelEmployerInsurancePlanInsurancePayerContact", EntityMap.GetRelationInfo("RelEmployerInsurancePlanInsurancePayerContact"), _RelEmployerInsurancePlanInsurancePayerContact);

            _ViewSuperbillPromisePaymentInsurancePayerContact = new ViewSuperbillPromisePaymentRelation(this, "ViewSuperbillPromisePaymentInsurancePayerContact", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<ViewSuperbillPromisePayment>("ViewSuperbillPromisePaymentInsurancePayerContact", EntityMap.GetRelationInfo("ViewSuperbillPromisePaymentInsurancePayerContact"), _ViewSuperbillPromisePaymentInsurancePayerContact);
          
            // These three relations get no collection object. The Corporation, Gender and
            // InsurancePlan getters resolve single related objects through GetRelatedObject
            // instead.
            AddRelation("Corporation", EntityMap.GetRelationInfo("Corporation"));
            AddRelation("Gender", EntityMap.GetRelationInfo("Gender"));
            AddRelation("InsurancePlan", EntityMap.GetRelationInfo("InsurancePlan"));
        }

        #region Properties

    	/// <summary>
    	/// The key column is written with the SetRowValue flag set to true. CorporationUid,
    	/// Inactive and LastModifiedDate are also written that way; every other column here passes
    	/// false.
    	/// </summary>
    	public virtual System.Guid InsurancePayerContactUid
    	{
    		get
    		{
    			return (base.GetRowValue< System.Guid >("InsurancePayerContactUid", false));
    		}
            set
            {
                base.SetRowValue< System.Guid >("InsurancePayerContactUid", value, true);
            }
    	}
    	/// <summary>
    	/// Plain string columns like this one map to the same-named column with the flag false.
    	/// GetProperty and SetProperty add the DBNull-to-null mapping on top of these accessors.
    	/// </summary>
    	public virtual string ExternalID
    	{
    		get
    		{
    			return (base.GetRowValue< System.String >("ExternalID", false));
    		}
            set
            {
                base.SetRowValue< System.String >("ExternalID", value, false);
            }
    	}
    	/// <summary>
    	/// This Guid column backs the InsurancePlan and InsurancePlanPreferred lookups. Changing it
    	/// changes which plan those getters resolve.
    	/// </summary>
    	public virtual System.Guid InsurancePlanUid
    	{
    		get
    		{
    			return (base.GetRowValue< System.Guid >("InsurancePlanUid", false));
    		}
            set
            {
                base.SetRowValue< System.Guid >("InsurancePlanUid", value, false);
            }
    	}
    	public virtual System.Guid CorporationUid
    	{
    		get
    		{
    			return (base.GetRowValue< System.Guid >("CorporationUid", false));
    		}
            set
            {
                base.SetRowValue< System.Guid >("CorporationUid", value, true);
            }
    	}
    	public virtual string Title
    	{
    		get
    		{
    			return (base.GetRowValue< System.String >("Title", false));
    		}
            set
            {
                base.SetRowValue< System.String >("Title", value, false);
            }
    	}
    	public virtual string FirstName
    	{
    		get
    		{
    			return (base.GetRowValue< System.String >("FirstName", false));
    		}
            set
            {
                base.SetRowValue< System.String >("FirstName", value, false);
            }
    	}
    	public virtual string MiddleName
    	{
    		get
    		{
    			return (base.GetRowValue< System.String >("MiddleName", false));
    		}
            set
            {
                base.SetRowValue< System.String >("MiddleName", value, false);
            }
    	}
    	public virtual string LastName
    	{
    		get
    		{
    			return (base.GetRowValue< System.String >("LastName", false));
    		}
            set
            {
                base.SetRowValue< System.String >("LastName", value, false);
            }
    	}
    	public virtual string Suffix
    	{
    		get
    		{
    			return (base.GetRowValue< System.String >("Suffix", false));
    		}
            set
            {
                base.SetRowValue< System.String >("Suffix", value, false);
            }
    	}
    	public virtual string Name
    	{
    		get
    		{
    			return (base.GetRowValue< System.String >("Name", false));
    		}
            set
            {
                base.SetRowValue< System.String >("Name", value, false);
            }
    	}
    	public virtual string AkaFirstName
    	{
    		get
    		{
    			return (base.GetRowValue< System.String >("AkaFirstName", false));
    		}
            set
            {
                base.SetRowValue< System.String >("AkaFirstName", value, false);
            }
    	}
    	public virtual string AkaLastName
    	{
    		get
    		{
    			return (base.GetRowValue< System.String >("AkaLastName", false));
    		}
            set
            {
                base.SetRowValue< System.String >("AkaLastName", value, false);
            }
    	}
    	public virtual System.Guid GenderUid
    	{
    		get
    		{
    			return (base.GetRowValue< System.Guid >("GenderUid", false));
    		}
            set
            {
                base.SetRowValue< System.Guid >("GenderUid", value, false);
            }
    	}
        /// <summary>
        /// Unlike the other columns, Phone1 is exposed as an object rather than a raw column value.
        /// Edits made to the returned instance reach the row only when Validate serializes it.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Phone Phone1
        {
            get
            {
                // The instance is built on first access with this entity and the column name, then
                // reused. Repeated reads return the same object until the setter or
                // ReloadProperties clears the cache.
                if (phone1 == null)
                {
                    phone1 = new cyviRix.Prm.BusinessObject.Phone(this, "Phone1");
                }

                return phone1;
            }
            set
            {
                // The CustomTypePropertyChanged handler is detached from the old cached instance
                // before that instance is dropped, so the discarded object stays unhooked from
                // this entity.
                if (phone1 != null)
                {
                    ((System.ComponentModel.INotifyPropertyChanged)phone1).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
                }

                // The cache is cleared instead of being set to the new value. The next read of
                // Phone1 builds a fresh Phone for this entity.
                phone1 = null;
                
				string val;
				// This check compares two fixed types, so the same branch is taken on every call.
				// In the first branch, a null value is stored as null and anything else as its
				// Serialize() output.
				if (typeof(XmlProperty).IsAssignableFrom(typeof(cyviRix.Prm.BusinessObject.Phone)))
				{
					val = value == null ? null : value.Serialize();
				}
				else
				{
                val = Neo.Core.Util.SerializationLib.ToXml(Phone1);
				}              
				// The serialized string is written, not the object, using the flag false like the
				// other non-key columns.
				this.SetRowValue< cyviRix.Prm.BusinessObject.Phone >("Phone1", val, false);		                    
            }
        }
        /// <summary>
        /// Mirrors Phone1 for the Phone2 column, using the phone2 cache and the same detach, clear
        /// and serialize steps.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Phone Phone2
        {
            get
            {
                if (phone2 == null)
                {
                    phone2 = new cyviRix.Prm.BusinessObject.Phone(this, "Phone2");
                }

                return phone2;
            }
            set
            {
                if (phone2 != null)
                {
                    ((System.ComponentModel.INotifyPropertyChanged)phone2).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
                }

                phone2 = null;
                
				string val;
				if (typeof(XmlProperty).IsAssignableFrom(typeof(cyviRix.Prm.BusinessObject.Phone)))
				{
					val = value == null ? null : value.Serialize();
				}
				else
				{
                val = Neo.Core.Util.SerializationLib.ToXml(Phone2);
				}              
				this.SetRowValue< cyviRix.Prm.BusinessObject.Phone >("Phone2", val, false);		                    
            }
        }
    	public virtual string Email1
    	{
    		get
    		{
    			return (base.GetRowValue< System.String >("Email1", false));
    		}
            set
            {
                base.SetRowValue< System.String >("Email1", value, false);
            }
    	}
    	public virtual string Email2
    	{
    		get
    		{
    			return (base.GetRowValue< System.String >("Email2", false));
    		}
            set
            {
                base.SetRowValue< System.String >("Email2", value, false);
            }
    	}
    	public virtual string Notes
    	{
    		get
    		{
    			return (base.GetRowValue< System.String >("Notes", false));
    		}
            set
            {
                base.SetRowValue< System.String >("Notes", value, false);
            }
    	}
    	/// <summary>
    	/// Both reading and writing pass the flag true. Created rows start at false because the
    	/// constructor fills that default when the column is DBNull.
    	/// </summary>
    	public virtual bool Inactive
    	{
    		get
    		{
    			return (base.GetRowValue< System.Boolean >("Inactive", true));
    		}
            set
            {
                base.SetRowValue< System.Boolean >("Inactive", value, true);
            }
    	}
    	/// <summary>
    	/// The row stores UTC, and this property converts at the boundary. Example: in a UTC+2
    	/// zone, setting 09:00 local stores 07:00, and reading returns 09:00 again.
    	/// </summary>
    	public virtual System.DateTime LastModifiedDate
    	{
    		get
    		{
    			var val = (base.GetRowValue< System.DateTime >("LastModifiedDate", true));
    			// DateTime.MinValue is returned unconverted, so an empty value reads back
    			// unchanged and no time-zone shift is applied to it. Any other stored value goes
    			// through ToLocalTime, which treats a DateTime of unspecified kind as UTC.
    			return val == DateTime.MinValue ? val : val.ToLocalTime();
    		}
            set
            {
                var val = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                // MinValue is stored unchanged for the same reason. For other values,
                // ToUniversalTime treats an unspecified kind as local time, while a value already
                // of UTC kind is kept as is.
                base.SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
    	}
    	public virtual System.Guid LastModifiedByUid
    	{
    		get
    		{
    			return (base.GetRowValue< System.Guid >("LastModifiedByUid", false));
    		}
            set
            {
                base.SetRowValue< System.Guid >("LastModifiedByUid", value, false);
            }
    	}
    	/// <summary>
    	/// Related corporation by the CorporationUid column. It returns null when that column is
    	/// DBNull.
    	/// </summary>
    	public virtual cyviRix.Prm.BusinessObject.Corporation Corporation
    	{
    		get
    		{
    			// Only the raw column read is done inside the table read lock. The object lookup
    			// that follows runs after the lock has been released.
    			var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
    				() =>
    				{
    					return Row["CorporationUid"];
    				})
    			;
    			if (val != System.DBNull.Value)
    			{
    				// The value passed here is the raw Guid from the row. Lookup goes through the
    				// "Corporation" relation registered in the constructor.
    				return (cyviRix.Prm.BusinessObject.Corporation)GetRelatedObject("Corporation", val);
    			}
    			else
    			{
    				return null;
    			}
    		}
            set
            {
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
            }
    	}
        /// <summary>
        /// Unlike Corporation, the whole lookup runs inside the read lock, and it goes through
        /// Context.GetObjectFromTable with LoadRules.Preferred instead of the relation.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Corporation CorporationPreferred
        {
        	get
        	{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
    				() =>
    				{
    					object uid = Row["CorporationUid"];
    					if (uid != System.DBNull.Value)
    					{
    						// The same uid as in Corporation is used, but the load rule decides
    						// how the object is obtained. A DBNull uid returns null without any
    						// lookup.
    						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Corporation>(uid, ObjectContext.LoadRules.Preferred);
    					}
    					else
    					{
    						return null;
                        }
                    });
        	}

            // Writes the same column as the Corporation setter, so either property can be used to
            // change the link.
            set
            {
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
            }
        }
        /// <summary>
        /// Follows the Corporation pattern for the GenderUid column: null on DBNull, otherwise a
        /// related-object lookup with the raw uid.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListGender Gender
    	{
    		get
    		{
    			var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
    				() =>
    				{
    					return Row["GenderUid"];
    				})
    			;
    			if (val != System.DBNull.Value)
    			{
    				return (cyviRix.Prm.BusinessObject.ListGender)GetRelatedObject("ListGender", val);
    			}
    			else
    			{
    				return null;
    			}
    		}
            set
            {
				SetRelatedObject(value, "GenderUid", "GenderUid");
            }
    	}
        /// <summary>
        /// Preferred variant for gender, with the whole lookup inside the read lock and
        /// LoadRules.Preferred, like CorporationPreferred.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListGender GenderPreferred
        {
        	get
        	{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
    				() =>
    				{
    					object uid = Row["GenderUid"];
    					if (uid != System.DBNull.Value)
    					{
    						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListGender>(uid, ObjectContext.LoadRules.Preferred);
    					}
    					else
    					{
    						return null;
                        }
                    });
        	}

            set
            {
				SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }
        /// <summary>
        /// Follows the Corporation pattern for InsurancePlanUid, and InsurancePlanPreferred below
        /// mirrors CorporationPreferred.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.InsurancePlan InsurancePlan
    	{
    		get
    		{
    			var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
    				() =>
    				{
    					return Row["InsurancePlanUid"];
    				})
    			;
    			if (val != System.DBNull.Value)
    			{
    				return (cyviRix.Prm.BusinessObject.InsurancePlan)GetRelatedObject("InsurancePlan", val);
    			}
    			else
    			{
    				return null;
    			}
    		}
            set
            {
				SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
            }
    	}
        public virtual cyviRix.Prm.BusinessObject.InsurancePlan InsurancePlanPreferred
        {
        	get
        	{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
    				() =>
    				{
    					object uid = Row["InsurancePlanUid"];
    					if (uid != System.DBNull.Value)
    					{
    						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.InsurancePlan>(uid, ObjectContext.LoadRules.Preferred);
    					}
    					else
    					{
    						return null;
                        }
                    });
        	}

            set
            {
				SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
            }
        }
    	/// <summary>
    	/// Returns the relation object created in the constructor, so every call yields the same
    	/// instance.
    	/// </summary>
    	public InsurancePayerPromiseRelation InsurancePayerPromiseInsurancePayerContact
    	{
    		get
    		{
    			return _InsurancePayerPromiseInsurancePayerContact;
    		}
    	}
    
    	public RelEmployerInsurancePlanRelation RelEmployerInsurancePlanInsurancePayerContact
    	{
    		get
    		{
    			return _RelEmployerInsurancePlanInsurancePayerContact;
    		}
    	}
    
    	public ViewSuperbillPromisePaymentRelation ViewSuperbillPromisePaymentInsurancePayerContact
    	{
    		get
    		{
    			return _ViewSuperbillPromisePaymentInsurancePayerContact;
    		}
    	}
    	#endregion // Properties

        /// <summary>
        /// Each known column is compared to DBNull while the table read lock is held. Names that
        /// match no case return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                () =>
                {
                    switch (propName)
			  	    {
					  case "InsurancePayerContactUid":
						  return Row["InsurancePayerContactUid"] == System.DBNull.Value;

					  case "ExternalID":
						  return Row["ExternalID"] == System.DBNull.Value;

					  case "InsurancePlanUid":
						  return Row["InsurancePlanUid"] == System.DBNull.Value;

					  case "CorporationUid":
						  return Row["CorporationUid"] == System.DBNull.Value;

					  case "Title":
						  return Row["Title"] == System.DBNull.Value;

					  case "FirstName":
						  return Row["FirstName"] == System.DBNull.Value;

					  case "MiddleName":
						  return Row["MiddleName"] == System.DBNull.Value;

					  case "LastName":
						  return Row["LastName"] == System.DBNull.Value;

					  case "Suffix":
						  return Row["Suffix"] == System.DBNull.Value;

					  case "Name":
						  return Row["Name"] == System.DBNull.Value;

					  case "AkaFirstName":
						  return Row["AkaFirstName"] == System.DBNull.Value;

					  case "AkaLastName":
						  return Row["AkaLastName"] == System.DBNull.Value;

					  case "GenderUid":
						  return Row["GenderUid"] == System.DBNull.Value;

					  // Phone1 falls through to the Phone2 case, so both phone names always report
					  // false here, even when their columns are DBNull.
					  case "Phone1":

					  case "Phone2":
						  return false;

					  case "Email1":
						  return Row["Email1"] == System.DBNull.Value;

					  case "Email2":
						  return Row["Email2"] == System.DBNull.Value;

					  case "Notes":
						  return Row["Notes"] == System.DBNull.Value;

					  case "Inactive":
						  return Row["Inactive"] == System.DBNull.Value;

					  case "LastModifiedDate":
						  return Row["LastModifiedDate"] == System.DBNull.Value;

					  case "LastModifiedByUid":
						  return Row["LastModifiedByUid"] == System.DBNull.Value;

					  // Related-object names such as "Corporation" land here and report false.
					  default:
						  return false;
				    }
                })
            ;
        }
        
        /// <summary>
        /// True only when the key, CorporationUid and Inactive are all non-null. For a newly
        /// created row, the constructor already fills the key and Inactive, so CorporationUid is
        /// the one column the caller must still set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (Row["InsurancePayerContactUid"] != System.DBNull.Value) && (Row["CorporationUid"] != System.DBNull.Value) && (Row["Inactive"] != System.DBNull.Value);
            }
        }

        /// <summary>
        /// String-keyed read used by generic code. Nullable columns yield null for DBNull, and Guid
        /// columns yield their typed getter result.
        /// </summary>
        public override object GetProperty(String propName)
        {
            switch (propName)
            {
                // Guid columns are returned through their getters with no DBNull check, so unlike
                // the string columns they never produce null here.
                case "InsurancePayerContactUid":
                     return InsurancePayerContactUid;

                case "ExternalID":
                     // The DBNull check reads Row directly and only calls the getter for non-null
                     // values. The same pattern repeats for every string, Inactive and
                     // LastModifiedDate case.
                     if (Row["ExternalID"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return ExternalID;
                     }

                case "InsurancePlanUid":
                     return InsurancePlanUid;

                case "CorporationUid":
                     return CorporationUid;

                case "Title":
                     if (Row["Title"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return Title;
                     }

                case "FirstName":
                     if (Row["FirstName"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return FirstName;
                     }

                case "MiddleName":
                     if (Row["MiddleName"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return MiddleName;
                     }

                case "LastName":
                     if (Row["LastName"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return LastName;
                     }

                case "Suffix":
                     if (Row["Suffix"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return Suffix;
                     }

                case "Name":
                     if (Row["Name"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return Name;
                     }

                case "AkaFirstName":
                     if (Row["AkaFirstName"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return AkaFirstName;
                     }

                case "AkaLastName":
                     if (Row["AkaLastName"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return AkaLastName;
                     }

                case "GenderUid":
                     return GenderUid;

                case "Phone1":
                     return Phone1;

                case "Phone2":
                     return Phone2;

                case "Email1":
                     if (Row["Email1"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return Email1;
                     }

                case "Email2":
                     if (Row["Email2"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return Email2;
                     }

                case "Notes":
                     if (Row["Notes"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return Notes;
                     }

                case "Inactive":
                     if (Row["Inactive"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return Inactive;
                     }

                case "LastModifiedDate":
                     if (Row["LastModifiedDate"] == System.DBNull.Value)
                     {
                     	 return null;
                     }
                     else
                     {
                         return LastModifiedDate;
                     }

                case "LastModifiedByUid":
                     return LastModifiedByUid;

                // Related-object names return the resolved object or null, using the non-preferred
                // getters.
                case "Corporation":
                     return Corporation;

                case "Gender":
                     return Gender;

                case "InsurancePlan":
                     return InsurancePlan;

                // Names not handled above, including "CorporationPreferred" and the relation
                // collections, are delegated to the base class.
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// String-keyed write used by generic code. Null becomes DBNull for nullable columns and
        /// Guid.Empty for Guid columns, and names not handled here are passed to the base class.
        /// </summary>
        public override void SetProperty(String propName, object value)
        {
            switch (propName)
            {
                case "InsurancePayerContactUid":
                    // A null value becomes Guid.Empty rather than DBNull. Convert.ChangeType
                    // returns a Guid argument as it is, but it does not parse strings or other
                    // types into a Guid; they throw instead.
                    InsurancePayerContactUid = (System.Guid)System.Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
                    break;

                case "ExternalID":
                    // Null writes DBNull directly under the write lock and bypasses the property
                    // setter. Non-null values are converted to string and go through the setter.
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["ExternalID"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        this.ExternalID = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    }
                    break;

                case "InsurancePlanUid":
                    InsurancePlanUid = (System.Guid)System.Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
                    break;

                case "CorporationUid":
                    CorporationUid = (System.Guid)System.Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
                    break;

                case "Title":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["Title"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        this.Title = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    }
                    break;

                case "FirstName":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["FirstName"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        this.FirstName = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    }
                    break;

                case "MiddleName":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["MiddleName"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        this.MiddleName = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    }
                    break;

                case "LastName":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["LastName"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        this.LastName = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    }
                    break;

                case "Suffix":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["Suffix"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        this.Suffix = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    }
                    break;

                case "Name":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["Name"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        this.Name = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    }
                    break;

                case "AkaFirstName":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["AkaFirstName"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        this.AkaFirstName = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    }
                    break;

                case "AkaLastName":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["AkaLastName"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        this.AkaLastName = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    }
                    break;

                case "GenderUid":
                    GenderUid = (System.Guid)System.Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
                    break;

                case "Phone1":
                    // A direct cast, so a value of another type throws InvalidCastException. A
                    // null value reaches the setter, which stores null for the column.
                    Phone1 = (cyviRix.Prm.BusinessObject.Phone)value;
                    break;

                case "Phone2":
                    Phone2 = (cyviRix.Prm.BusinessObject.Phone)value;
                    break;

                case "Email1":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["Email1"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        this.Email1 = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    }
                    break;

                case "Email2":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["Email2"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        this.Email2 = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    }
                    break;

                case "Notes":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["Notes"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        this.Notes = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    }
                    break;

                case "Inactive":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["Inactive"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        // Convert.ChangeType turns convertible input into a bool. Example: an int
                        // 0 stores false and 1 stores true, and the string "True" also stores
                        // true.
                        this.Inactive = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;

                case "LastModifiedDate":
                    if (value == null)
                    {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() =>
							{
							    return (Row["LastModifiedDate"] = System.DBNull.Value);
							})
						;
                    }
                    else
                    {
                        // A non-null value goes through the LastModifiedDate setter and is
                        // converted to UTC there. A null value skips that setter and stores
                        // DBNull.
                        this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;

                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)System.Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
                    break;

                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }

        /// <summary>
        /// Drops both phone caches after detaching their handlers, so the next Phone1 or Phone2
        /// read builds a new object for this entity. Edits made to a dropped instance are never
        /// serialized.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (phone1 != null)
            {
                ((System.ComponentModel.INotifyPropertyChanged)phone1).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
                phone1 = null;
            }
            if (phone2 != null)
            {
                ((System.ComponentModel.INotifyPropertyChanged)phone2).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
                phone2 = null;
            }
        }

        /// <summary>
        /// Serializes each cached phone into its column before the base validation runs, so the
        /// base sees current phone contents.
        /// </summary>
        public override void Validate()
        {
            if (phone1 != null)
            {
                // Runs only when Phone1 was read or built since the last reset. A phone that was
                // never accessed leaves its column as it is.
                Row["Phone1"] = phone1.Serialize();
            }
            if (phone2 != null)
            {
                Row["Phone2"] = phone2.Serialize();
            }
            base.Validate();
        }
    }

    /// <summary>
    /// Typed wrapper over a relation whose members are InsurancePayerContact objects. The
    /// constructors forward the owning entity, relation name and optional update and delete rules
    /// to the base.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class InsurancePayerContactRelation : ObjectRelationBase<InsurancePayerContact>
    {
        public InsurancePayerContactRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public InsurancePayerContactRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Creates a new list through the entity map factory and copies the relation's members into
        /// it as read-only. Each call returns a separate list.
        /// </summary>
        public IEntityObjectList<InsurancePayerContact> GetReadOnlyList()
        {
            IEntityObjectList<InsurancePayerContact> aList = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePayerContact>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        /// <summary>
        /// Each sort overload fills a new list by property name, by several property names, or by a
        /// comparer. The relation itself is left as it is.
        /// </summary>
        public IEntityObjectList<InsurancePayerContact> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<InsurancePayerContact> aList = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePayerContact>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        public IEntityObjectList<InsurancePayerContact> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<InsurancePayerContact> aList = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePayerContact>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        public IEntityObjectList<InsurancePayerContact> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<InsurancePayerContact> aList = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePayerContact>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        /// <summary>
        /// Forwards the qualifier format and parameters to the base Find and casts the result to
        /// the typed list interface.
        /// </summary>
        public IEntityObjectList<InsurancePayerContact> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<InsurancePayerContact>)base.Find(qualifierFormat, parameters);
        }
    }
}

/*
 * Wraps one DataRow as a typed entity that ties a Cpp record to a PE template, parent system,
 * system, symptom and description. Each column is a property, and each foreign key also has a
 * related-object property in two forms, a plain one and a Preferred one. Many direct reads and
 * writes of the row run inside the context's EntityObjectLock, taken per table name. For a newly
 * created entity, the constructor fills column defaults before it registers the six relations, so
 * only two keys are left to set before IsComplete holds. GetProperty, SetProperty and
 * IsDBNullValue give access by name and map null to DBNull and back for the nullable columns.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The whole class is left out of code coverage measurement, so none of its members count
    /// toward coverage figures.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CppPEDescriptionBase : Neo.Framework.EntityObject<CppPEDescription>
    {            
        /// <summary>
        /// Binds the entity to an existing DataRow and its ObjectContext through the base
        /// constructor. Relations are registered for every instance, but defaults are written only
        /// for newly created ones.
        /// </summary>
        public CppPEDescriptionBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            :
            base(aRow, aContext)
        {
            
            // Rows that already existed keep whatever they hold, DBNull included; only a created
            // entity is given defaults.
            if (IsCreated)
{
// All default writes happen inside one write lock on this table, so readers that take the same
// lock never see a half-filled row. Each column is written only while it is still DBNull, so a
// value placed in the row before construction is kept.
Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Action)delegate()
{
if (Row["CppPEDescriptionUid"] == System.DBNull.Value)
{
// A fresh Guid becomes the entity's key, so two entities created one after another never share a
// key.
Row["CppPEDescriptionUid"] = System.Guid.NewGuid();
}
// The three per-level display orders start at 0 unless the row already has a value.
if (Row["PEParentSystemDisplayOrder"] == System.DBNull.Value)
{
Row["PEParentSystemDisplayOrder"] = 0;
}
if (Row["PESystemDisplayOrder"] == System.DBNull.Value)
{
Row["PESystemDisplayOrder"] = 0;
}
if (Row["PESymptomDisplayOrder"] == System.DBNull.Value)
{
Row["PESymptomDisplayOrder"] = 0;
}
// The three bilateral flags start as false, which lets IsComplete pass for them without the caller
// touching them.
if (Row["IsPEParentSystemBilateral"] == System.DBNull.Value)
{
Row["IsPEParentSystemBilateral"] = false;
}
if (Row["IsPESystemBilateral"] == System.DBNull.Value)
{
Row["IsPESystemBilateral"] = false;
}
if (Row["IsPESymptomBilateral"] == System.DBNull.Value)
{
Row["IsPESymptomBilateral"] = false;
}
// The overall DisplayOrder also starts at 0 and is one of the columns IsComplete requires.
if (Row["DisplayOrder"] == System.DBNull.Value)
{
Row["DisplayOrder"] = 0;
}
// The timestamp is stored as UTC; the LastModifiedDate getter converts it back to local time for
// callers.
if (Row["LastModifiedDate"] == System.DBNull.Value)
{
Row["LastModifiedDate"] = System.DateTime.UtcNow;
}
if (Row["UserDefined"] == System.DBNull.Value)
{
// UserDefined starts at 1; the UserDefined property reads and writes this column as a short.
Row["UserDefined"] = 1;
}
});
}            
// Registers the six relations by name using the mapping's relation info, for every instance and
// not only created ones. These names match the relation cases that GetProperty answers.
AddRelation("Cpp", EntityMap.GetRelationInfo("Cpp"));            
AddRelation("PEDescription", EntityMap.GetRelationInfo("PEDescription"));            
AddRelation("PEParentSystem", EntityMap.GetRelationInfo("PEParentSystem"));            
AddRelation("PESymptom", EntityMap.GetRelationInfo("PESymptom"));            
AddRelation("PESystem", EntityMap.GetRelationInfo("PESystem"));            
AddRelation("PETemplate", EntityMap.GetRelationInfo("PETemplate"));
        }
        
        
        /// <summary>
        /// Entity key, filled with a new Guid by the constructor for created rows. Its setter
        /// passes true as the last argument, as do the setters of every column IsComplete requires
        /// and of LastModifiedDate; the other setters pass false.
        /// </summary>
        public virtual System.Guid CppPEDescriptionUid
        {
            get { return GetRowValue<System.Guid>("CppPEDescriptionUid", false);}
            set { SetRowValue<System.Guid>("CppPEDescriptionUid", value, true); }
        }
        
        /// <summary>
        /// Foreign key read by Cpp and CppPreferred. IsComplete requires it and the constructor
        /// gives it no default, so a new entity stays incomplete until it is set.
        /// </summary>
        public virtual System.Guid CppUid
        {
            get { return GetRowValue<System.Guid>("CppUid", false);}
            set { SetRowValue<System.Guid>("CppUid", value, true); }
        }
        
        /// <summary>
        /// Foreign key read by PETemplate and PETemplatePreferred. Like CppUid, it is required by
        /// IsComplete but has no default.
        /// </summary>
        public virtual System.Guid PETemplateUid
        {
            get { return GetRowValue<System.Guid>("PETemplateUid", false);}
            set { SetRowValue<System.Guid>("PETemplateUid", value, true); }
        }
        
        /// <summary>
        /// Optional link: IsComplete does not check this key, and the same holds for PESystemUid,
        /// PESymptomUid and PEDescriptionUid below.
        /// </summary>
        public virtual System.Guid PEParentSystemUid
        {
            get { return GetRowValue<System.Guid>("PEParentSystemUid", false);}
            set { SetRowValue<System.Guid>("PEParentSystemUid", value, false); }
        }
        
        public virtual System.Guid PESystemUid
        {
            get { return GetRowValue<System.Guid>("PESystemUid", false);}
            set { SetRowValue<System.Guid>("PESystemUid", value, false); }
        }
        
        public virtual System.Guid PESymptomUid
        {
            get { return GetRowValue<System.Guid>("PESymptomUid", false);}
            set { SetRowValue<System.Guid>("PESymptomUid", value, false); }
        }
        
        public virtual System.Guid PEDescriptionUid
        {
            get { return GetRowValue<System.Guid>("PEDescriptionUid", false);}
            set { SetRowValue<System.Guid>("PEDescriptionUid", value, false); }
        }
        
        /// <summary>
        /// Name columns have no default and are not required, so they may stay DBNull; GetProperty
        /// reports that case as null.
        /// </summary>
        public virtual string PETemplateName
        {
            get { return GetRowValue<string>("PETemplateName", false);}
            set { SetRowValue<string>("PETemplateName", value, false); }
        }
        
        public virtual string PEParentSystemName
        {
            get { return GetRowValue<string>("PEParentSystemName", false);}
            set { SetRowValue<string>("PEParentSystemName", value, false); }
        }
        
        /// <summary>
        /// Defaulted to 0 on creation and required by IsComplete, as are the other two display
        /// orders.
        /// </summary>
        public virtual int PEParentSystemDisplayOrder
        {
            get { return GetRowValue<int>("PEParentSystemDisplayOrder", true);}
            set { SetRowValue<int>("PEParentSystemDisplayOrder", value, true); }
        }
        
        public virtual string PESystemName
        {
            get { return GetRowValue<string>("PESystemName", false);}
            set { SetRowValue<string>("PESystemName", value, false); }
        }
        
        public virtual int PESystemDisplayOrder
        {
            get { return GetRowValue<int>("PESystemDisplayOrder", true);}
            set { SetRowValue<int>("PESystemDisplayOrder", value, true); }
        }
        
        public virtual string PESymptomName
        {
            get { return GetRowValue<string>("PESymptomName", false);}
            set { SetRowValue<string>("PESymptomName", value, false); }
        }
        
        public virtual int PESymptomDisplayOrder
        {
            get { return GetRowValue<int>("PESymptomDisplayOrder", true);}
            set { SetRowValue<int>("PESymptomDisplayOrder", value, true); }
        }
        
        public virtual string PEDescriptionName
        {
            get { return GetRowValue<string>("PEDescriptionName", false);}
            set { SetRowValue<string>("PEDescriptionName", value, false); }
        }
        
        /// <summary>
        /// Defaulted to false on creation and required by IsComplete, as are the other two
        /// bilateral flags.
        /// </summary>
        public virtual bool IsPEParentSystemBilateral
        {
            get { return GetRowValue<bool>("IsPEParentSystemBilateral", true);}
            set { SetRowValue<bool>("IsPEParentSystemBilateral", value, true); }
        }
        
        public virtual bool IsPESystemBilateral
        {
            get { return GetRowValue<bool>("IsPESystemBilateral", true);}
            set { SetRowValue<bool>("IsPESystemBilateral", value, true); }
        }
        
        public virtual bool IsPESymptomBilateral
        {
            get { return GetRowValue<bool>("IsPESymptomBilateral", true);}
            set { SetRowValue<bool>("IsPESymptomBilateral", value, true); }
        }
        
        /// <summary>
        /// Typed access to a column that may hold DBNull. To read it as null or to clear it, use
        /// BilateralityValueNull instead.
        /// </summary>
        public virtual short BilateralityValue
        {
            get { return GetRowValue<short>("BilateralityValue", false);}
            set { SetRowValue<short>("BilateralityValue", value, false); }
        }
        
        public virtual short? BilateralityValueNull
        {
            get 
            {
                // Checks the raw cell under a read lock first, so a DBNull cell yields null and
                // never reaches the typed getter. Any other cell returns the short from
                // BilateralityValue, so a stored 2 comes back as 2.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<short?>)delegate() 
                {
                    object val = Row["BilateralityValue"];
                    if(val == System.DBNull.Value)
return default(short?);
                    return BilateralityValue;
                });
            }
            
            set
            {
                // A null value writes DBNull straight into the row. Any other value goes through
                // the BilateralityValue setter, so the same write path applies as for a direct
                // assignment.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Action)delegate()
                {
                    if(value.HasValue == false)
                        Row["BilateralityValue"] = System.DBNull.Value;
else
                        BilateralityValue = value.Value;
                });
            }
        }
        
        /// <summary>
        /// Defaulted to 0 on creation and required by IsComplete.
        /// </summary>
        public virtual int DisplayOrder
        {
            get { return GetRowValue<int>("DisplayOrder", true);}
            set { SetRowValue<int>("DisplayOrder", value, true); }
        }
        
        /// <summary>
        /// Neither defaulted nor required. GetProperty returns it through this getter with no
        /// DBNull check, and SetProperty stores Guid.Empty when given null.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false);}
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        
        public virtual System.DateTime LastModifiedDate
        {
            get 
            {
            	// The stored value is UTC. MinValue is handed back unchanged as a sentinel, and
            	// any other value is converted to local time: 08:00 UTC reads as 10:00 on a
            	// machine at UTC+2.
            	System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
            	
            	if(dt != System.DateTime.MinValue)
            		return dt.ToLocalTime();
            	else
            		return dt;
            }
            
            set
            {
            	// Converts the incoming value to UTC before storing it, the reverse of the getter,
            	// so 10:00 local at UTC+2 is stored as 08:00. MinValue is stored as is, so it
            	// still equals MinValue after a round trip through the getter.
            	System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
            	
            	SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
            }
        }
        
        /// <summary>
        /// Defaulted to 1 on creation and required by IsComplete.
        /// </summary>
        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true);}
            set { SetRowValue<short>("UserDefined", value, true); }
        }
        
        public virtual cyviRix.Prm.BusinessObject.ListCpp Cpp
        {
            get 
            {
                // Only the read of the raw key happens under the read lock. The lookup by the type
                // name ListCpp runs after the lock is released, and a DBNull key returns null
                // without any lookup.
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>)delegate() 
                {
                    return Row["CppUid"];
                });
                    
	            if(val != System.DBNull.Value)            
    	            return (cyviRix.Prm.BusinessObject.ListCpp)GetRelatedObject("ListCpp", val);
	            else
	                return null;
            }

            // The plain and Preferred setters both pass the object to SetRelatedObject with CppUid
            // as both column names, so either one updates the same key.
            set
            {
				SetRelatedObject(value, "CppUid", "CppUid");
            }
        }

        public virtual cyviRix.Prm.BusinessObject.ListCpp CppPreferred
        {
            get 
            {
                // Unlike Cpp, the whole lookup runs inside the read lock. It goes to
                // Context.GetObjectFromTable with the Preferred load rule rather than to
                // GetRelatedObject, and it still returns null for a DBNull key.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<cyviRix.Prm.BusinessObject.ListCpp>)delegate() 
                {
                	var val = Row["CppUid"];
                	
                	if(val != System.DBNull.Value)
                    	return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListCpp>(val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
                	
                	return null;
                });
            }

            set
            {
				SetRelatedObject(value, "CppUid", "CppUid");
            }
        }

        /// <summary>
        /// Same pattern as Cpp but keyed by PEDescriptionUid. This key is optional, so null here is
        /// a normal result for a complete entity.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListPEDescription PEDescription
        {
            get 
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>)delegate() 
                {
                    return Row["PEDescriptionUid"];
                });
                    
	            if(val != System.DBNull.Value)            
    	            return (cyviRix.Prm.BusinessObject.ListPEDescription)GetRelatedObject("ListPEDescription", val);
	            else
	                return null;
            }

            set
            {
				SetRelatedObject(value, "PEDescriptionUid", "PEDescriptionUid");
            }
        }

        /// <summary>
        /// Preferred form of PEDescription: the key read and the context lookup both happen under
        /// one read lock.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListPEDescription PEDescriptionPreferred
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<cyviRix.Prm.BusinessObject.ListPEDescription>)delegate() 
                {
                	var val = Row["PEDescriptionUid"];
                	
                	if(val != System.DBNull.Value)
                    	return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListPEDescription>(val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
                	
                	return null;
                });
            }

            set
            {
				SetRelatedObject(value, "PEDescriptionUid", "PEDescriptionUid");
            }
        }

        /// <summary>
        /// Keyed by PEParentSystemUid, an optional column, and looked up by the type name
        /// ListPEParentSystem once the lock is released.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListPEParentSystem PEParentSystem
        {
            get 
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>)delegate() 
                {
                    return Row["PEParentSystemUid"];
                });
                    
	            if(val != System.DBNull.Value)            
    	            return (cyviRix.Prm.BusinessObject.ListPEParentSystem)GetRelatedObject("ListPEParentSystem", val);
	            else
	                return null;
            }

            set
            {
				SetRelatedObject(value, "PEParentSystemUid", "PEParentSystemUid");
            }
        }

        /// <summary>
        /// Preferred lookup of the parent system through Context.GetObjectFromTable; its setter
        /// writes the same PEParentSystemUid column as the plain one.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListPEParentSystem PEParentSystemPreferred
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<cyviRix.Prm.BusinessObject.ListPEParentSystem>)delegate() 
                {
                	var val = Row["PEParentSystemUid"];
                	
                	if(val != System.DBNull.Value)
                    	return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListPEParentSystem>(val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
                	
                	return null;
                });
            }

            set
            {
				SetRelatedObject(value, "PEParentSystemUid", "PEParentSystemUid");
            }
        }

        /// <summary>
        /// Keyed by PESymptomUid, an optional column. A DBNull key gives null rather than a lookup.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListPESymptom PESymptom
        {
            get 
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>)delegate() 
                {
                    return Row["PESymptomUid"];
                });
                    
	            if(val != System.DBNull.Value)            
    	            return (cyviRix.Prm.BusinessObject.ListPESymptom)GetRelatedObject("ListPESymptom", val);
	            else
	                return null;
            }

            set
            {
				SetRelatedObject(value, "PESymptomUid", "PESymptomUid");
            }
        }

        /// <summary>
        /// Preferred lookup of the symptom under the read lock, sharing its setter behavior with
        /// PESymptom.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListPESymptom PESymptomPreferred
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<cyviRix.Prm.BusinessObject.ListPESymptom>)delegate() 
                {
                	var val = Row["PESymptomUid"];
                	
                	if(val != System.DBNull.Value)
                    	return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListPESymptom>(val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
                	
                	return null;
                });
            }

            set
            {
				SetRelatedObject(value, "PESymptomUid", "PESymptomUid");
            }
        }

        /// <summary>
        /// Keyed by PESystemUid, an optional column, and looked up by the type name ListPESystem.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListPESystem PESystem
        {
            get 
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>)delegate() 
                {
                    return Row["PESystemUid"];
                });
                    
	            if(val != System.DBNull.Value)            
    	            return (cyviRix.Prm.BusinessObject.ListPESystem)GetRelatedObject("ListPESystem", val);
	            else
	                return null;
            }

            set
            {
				SetRelatedObject(value, "PESystemUid", "PESystemUid");
            }
        }

        /// <summary>
        /// Preferred lookup of the system under the read lock; it returns null when PESystemUid is
        /// DBNull.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListPESystem PESystemPreferred
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<cyviRix.Prm.BusinessObject.ListPESystem>)delegate() 
                {
                	var val = Row["PESystemUid"];
                	
                	if(val != System.DBNull.Value)
                    	return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListPESystem>(val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
                	
                	return null;
                });
            }

            set
            {
				SetRelatedObject(value, "PESystemUid", "PESystemUid");
            }
        }

        /// <summary>
        /// Keyed by PETemplateUid. IsComplete requires this key, so a complete entity always has a
        /// key for this lookup.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListPETemplate PETemplate
        {
            get 
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>)delegate() 
                {
                    return Row["PETemplateUid"];
                });
                    
	            if(val != System.DBNull.Value)            
    	            return (cyviRix.Prm.BusinessObject.ListPETemplate)GetRelatedObject("ListPETemplate", val);
	            else
	                return null;
            }

            set
            {
				SetRelatedObject(value, "PETemplateUid", "PETemplateUid");
            }
        }

        /// <summary>
        /// Preferred lookup of the template through Context.GetObjectFromTable; its setter updates
        /// PETemplateUid just like PETemplate does.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListPETemplate PETemplatePreferred
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<cyviRix.Prm.BusinessObject.ListPETemplate>)delegate() 
                {
                	var val = Row["PETemplateUid"];
                	
                	if(val != System.DBNull.Value)
                    	return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListPETemplate>(val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
                	
                	return null;
                });
            }

            set
            {
				SetRelatedObject(value, "PETemplateUid", "PETemplateUid");
            }
        }
        
        public override bool IsDBNullValue(string propName)
        {
        	// Answers under a read lock, by checking the raw cell for the named column.
        	return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<bool>)delegate() 
        	{
	            switch (propName)
	            {           
		            case "CppPEDescriptionUid": return Row["CppPEDescriptionUid"] == System.DBNull.Value; 
		            case "CppUid": return Row["CppUid"] == System.DBNull.Value; 
		            case "PETemplateUid": return Row["PETemplateUid"] == System.DBNull.Value; 
		            case "PEParentSystemUid": return Row["PEParentSystemUid"] == System.DBNull.Value; 
		            case "PESystemUid": return Row["PESystemUid"] == System.DBNull.Value; 
		            case "PESymptomUid": return Row["PESymptomUid"] == System.DBNull.Value; 
		            case "PEDescriptionUid": return Row["PEDescriptionUid"] == System.DBNull.Value; 
		            case "PETemplateName": return Row["PETemplateName"] == System.DBNull.Value; 
		            case "PEParentSystemName": return Row["PEParentSystemName"] == System.DBNull.Value; 
		            case "PEParentSystemDisplayOrder": return Row["PEParentSystemDisplayOrder"] == System.DBNull.Value; 
		            case "PESystemName": return Row["PESystemName"] == System.DBNull.Value; 
		            case "PESystemDisplayOrder": return Row["PESystemDisplayOrder"] == System.DBNull.Value; 
		            case "PESymptomName": return Row["PESymptomName"] == System.DBNull.Value; 
		            case "PESymptomDisplayOrder": return Row["PESymptomDisplayOrder"] == System.DBNull.Value; 
		            case "PEDescriptionName": return Row["PEDescriptionName"] == System.DBNull.Value; 
		            case "IsPEParentSystemBilateral": return Row["IsPEParentSystemBilateral"] == System.DBNull.Value; 
		            case "IsPESystemBilateral": return Row["IsPESystemBilateral"] == System.DBNull.Value; 
		            case "IsPESymptomBilateral": return Row["IsPESymptomBilateral"] == System.DBNull.Value; 
		            case "BilateralityValue": return Row["BilateralityValue"] == System.DBNull.Value; 
		            case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value; 
		            case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value; 
		            case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value; 
		            case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
	            }               
	
	            // Relation names such as Cpp and any unknown name fall through to false, so false
	            // does not prove that the name is a column.
	            return false;
			});
        }
        
        public override bool IsComplete 
        {
            get 
            { 
                // Requires the three key Guids plus every column the constructor defaults except
                // LastModifiedDate. After construction, a created entity therefore lacks only
                // CppUid and PETemplateUid. The optional keys, the names, BilateralityValue,
                // LastModifiedDate and LastModifiedByUid may all stay DBNull.
                return        
                     Row["CppPEDescriptionUid"] != System.DBNull.Value && 
                     Row["CppUid"] != System.DBNull.Value && 
                     Row["PETemplateUid"] != System.DBNull.Value && 
                     Row["PEParentSystemDisplayOrder"] != System.DBNull.Value && 
                     Row["PESystemDisplayOrder"] != System.DBNull.Value && 
                     Row["PESymptomDisplayOrder"] != System.DBNull.Value && 
                     Row["IsPEParentSystemBilateral"] != System.DBNull.Value && 
                     Row["IsPESystemBilateral"] != System.DBNull.Value && 
                     Row["IsPESymptomBilateral"] != System.DBNull.Value && 
                     Row["DisplayOrder"] != System.DBNull.Value && 
                     Row["UserDefined"] != System.DBNull.Value;
            }
        }        
            
        public override object GetProperty(string propName)
        {
            // Guid columns are returned through their typed getters with no DBNull check. Every
            // other column is checked against DBNull first and yields null in that case, so
            // callers see null rather than a default such as 0 or false.
            switch (propName)
            {
                case "CppPEDescriptionUid": return CppPEDescriptionUid; 
                case "CppUid": return CppUid; 
                case "PETemplateUid": return PETemplateUid; 
                case "PEParentSystemUid": return PEParentSystemUid; 
                case "PESystemUid": return PESystemUid; 
                case "PESymptomUid": return PESymptomUid; 
                case "PEDescriptionUid": return PEDescriptionUid; 
                case "PETemplateName": return Row["PETemplateName"] == System.DBNull.Value ? null : PETemplateName; 
                case "PEParentSystemName": return Row["PEParentSystemName"] == System.DBNull.Value ? null : PEParentSystemName; 
                case "PEParentSystemDisplayOrder": return Row["PEParentSystemDisplayOrder"] == System.DBNull.Value ? null : (object)PEParentSystemDisplayOrder; 
                case "PESystemName": return Row["PESystemName"] == System.DBNull.Value ? null : PESystemName; 
                case "PESystemDisplayOrder": return Row["PESystemDisplayOrder"] == System.DBNull.Value ? null : (object)PESystemDisplayOrder; 
                case "PESymptomName": return Row["PESymptomName"] == System.DBNull.Value ? null : PESymptomName; 
                case "PESymptomDisplayOrder": return Row["PESymptomDisplayOrder"] == System.DBNull.Value ? null : (object)PESymptomDisplayOrder; 
                case "PEDescriptionName": return Row["PEDescriptionName"] == System.DBNull.Value ? null : PEDescriptionName; 
                case "IsPEParentSystemBilateral": return Row["IsPEParentSystemBilateral"] == System.DBNull.Value ? null : (object)IsPEParentSystemBilateral; 
                case "IsPESystemBilateral": return Row["IsPESystemBilateral"] == System.DBNull.Value ? null : (object)IsPESystemBilateral; 
                case "IsPESymptomBilateral": return Row["IsPESymptomBilateral"] == System.DBNull.Value ? null : (object)IsPESymptomBilateral; 
                case "BilateralityValue": return Row["BilateralityValue"] == System.DBNull.Value ? null : (object)BilateralityValue; 
                case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value ? null : (object)DisplayOrder; 
                case "LastModifiedByUid": return LastModifiedByUid; 
                // This case goes through the LastModifiedDate getter, so the caller receives local
                // time, not the UTC value stored in the row.
                case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate; 
                case "UserDefined": return Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined; 
                // Relation names return the plain related objects, which are null when the key
                // column is DBNull.
                case "Cpp": return Cpp;
                case "PEDescription": return PEDescription;
                case "PEParentSystem": return PEParentSystem;
                case "PESymptom": return PESymptom;
                case "PESystem": return PESystem;
                case "PETemplate": return PETemplate;
                // Any name not listed above, including the Preferred relation names, is handed to
                // the base class.
                default: return base.GetProperty(propName);
            }
        }
        
        public override void SetProperty(string propName, object value)
        {
            // Conversion goes through Convert.ChangeType and then the typed setter, so conversion
            // errors surface as exceptions from that call.
            switch (propName)
            {
                // Guid columns never receive DBNull here, because null becomes Guid.Empty. A
                // non-null value must already be a Guid: Convert.ChangeType has no conversion from
                // a string to Guid and throws.
                case "CppPEDescriptionUid": CppPEDescriptionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
                case "CppUid": CppUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
                case "PETemplateUid": PETemplateUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
                case "PEParentSystemUid": PEParentSystemUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
                case "PESystemUid": PESystemUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
                case "PESymptomUid": PESymptomUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
                case "PEDescriptionUid": PEDescriptionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
                // For the other columns, null writes DBNull under a write lock and skips the typed
                // setter. Any other value is converted first, so the string "Knee" is kept as is,
                // while a number becomes its string form.
                case "PETemplateName": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["PETemplateName"] = System.DBNull.Value; }); else PETemplateName = (string)Convert.ChangeType(value, typeof(string)); return;
                case "PEParentSystemName": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["PEParentSystemName"] = System.DBNull.Value; }); else PEParentSystemName = (string)Convert.ChangeType(value, typeof(string)); return;
                // The string "5" converts to the int 5, while "abc" makes Convert.ChangeType throw
                // a FormatException before the row is touched.
                case "PEParentSystemDisplayOrder": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["PEParentSystemDisplayOrder"] = System.DBNull.Value; }); else PEParentSystemDisplayOrder = (int)Convert.ChangeType(value, typeof(int)); return;
                case "PESystemName": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["PESystemName"] = System.DBNull.Value; }); else PESystemName = (string)Convert.ChangeType(value, typeof(string)); return;
                case "PESystemDisplayOrder": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["PESystemDisplayOrder"] = System.DBNull.Value; }); else PESystemDisplayOrder = (int)Convert.ChangeType(value, typeof(int)); return;
                case "PESymptomName": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["PESymptomName"] = System.DBNull.Value; }); else PESymptomName = (string)Convert.ChangeType(value, typeof(string)); return;
                case "PESymptomDisplayOrder": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["PESymptomDisplayOrder"] = System.DBNull.Value; }); else PESymptomDisplayOrder = (int)Convert.ChangeType(value, typeof(int)); return;
                case "PEDescriptionName": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["PEDescriptionName"] = System.DBNull.Value; }); else PEDescriptionName = (string)Convert.ChangeType(value, typeof(string)); return;
                // Strings "true" and "false" convert to bool, while a non-zero number converts to
                // true.
                case "IsPEParentSystemBilateral": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["IsPEParentSystemBilateral"] = System.DBNull.Value; }); else IsPEParentSystemBilateral = (bool)Convert.ChangeType(value, typeof(bool)); return;
                case "IsPESystemBilateral": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["IsPESystemBilateral"] = System.DBNull.Value; }); else IsPESystemBilateral = (bool)Convert.ChangeType(value, typeof(bool)); return;
                case "IsPESymptomBilateral": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["IsPESymptomBilateral"] = System.DBNull.Value; }); else IsPESymptomBilateral = (bool)Convert.ChangeType(value, typeof(bool)); return;
                // The value must fit a short: 300 is stored as 300, but 40000 makes
                // Convert.ChangeType throw an OverflowException.
                case "BilateralityValue": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["BilateralityValue"] = System.DBNull.Value; }); else BilateralityValue = (short)Convert.ChangeType(value, typeof(short)); return;
                case "DisplayOrder": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["DisplayOrder"] = System.DBNull.Value; }); else DisplayOrder = (int)Convert.ChangeType(value, typeof(int)); return;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
                // A non-null value goes through the LastModifiedDate setter and is converted to
                // UTC, while null clears the column to DBNull.
                case "LastModifiedDate": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["LastModifiedDate"] = System.DBNull.Value; }); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); return;
                // UserDefined is converted to short like BilateralityValue, so the same range
                // limit applies.
                case "UserDefined": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)delegate() { return Row["UserDefined"] = System.DBNull.Value; }); else UserDefined = (short)Convert.ChangeType(value, typeof(short)); return;
                // Unknown names, and relation names such as Cpp, are not handled here and go to
                // the base class.
                default: base.SetProperty(propName, value); return;
            }
        }       
    }
}

/*
 * Wraps one row of the IMO_Fetch_Attribute data as a typed entity with five columns: a Guid key
 * plus four flag and text fields. The constructor gives a newly created row a Guid key, and the
 * typed getters read columns through GetRowValue. The paired Null getters, IsDBNullValue and
 * GetProperty check the raw Row for DBNull first, so callers can tell a missing value from false.
 * Row access in the constructor, the Null getters and IsDBNullValue runs inside a delegate handed
 * to Context.EntityObjectLock with emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using Neo.Core;
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    

    [ExcludeFromCodeCoverage]
    public class IMO_Fetch_AttributeBase : EntityObject<IMO_Fetch_Attribute>
    {
        public IMO_Fetch_AttributeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only rows the context reports as created get a key, and the DBNull check inside the
            // delegate means an existing key is never overwritten.
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                    if (Row["IMO_ProblemIT_AttributeUid"] == System.DBNull.Value)
                    {
                        Row["IMO_ProblemIT_AttributeUid"] = System.Guid.NewGuid();
                    }
                    
                }
                );
            }
        }
        
        public virtual System.Guid IMO_ProblemIT_AttributeUid
        {
            get
            {           
	            return GetRowValue<System.Guid>("IMO_ProblemIT_AttributeUid", false);
            }
        }
        
        public virtual bool IncludeInPatientDiagnosis
        {
            get
            {           
	            
	            return GetRowValue<bool>("IncludeInPatientDiagnosis", true);
            }
        }
        
        public virtual string DSMAxis
        {
            get
            {           
	            return GetRowValue<string>("DSMAxis", false);
            }
        }
        
        public virtual bool LifeLong
        {
            get
            {           
	            
	            return GetRowValue<bool>("LifeLong", false);
            }
        }
        
        /// <summary>
        /// Reads the raw cell first, so a DBNull cell yields null instead of going through
        /// GetRowValue; a non-null cell is returned through the LifeLong getter.
        /// </summary>
        public virtual bool? LifeLongNull
        {
            get
            {               
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () => 
                {
                    object v;
                    v = Row["LifeLong"];
                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {return LifeLong;
                    }
                    
                }
                );
            }
        }
        
        public virtual bool Sort2Bottom
        {
            get
            {           
	            
	            return GetRowValue<bool>("Sort2Bottom", false);
            }
        }
        
        /// <summary>
        /// Same pattern as LifeLongNull, applied to the Sort2Bottom column.
        /// </summary>
        public virtual bool? Sort2BottomNull
        {
            get
            {               
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () => 
                {
                    object v;
                    v = Row["Sort2Bottom"];
                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {return Sort2Bottom;
                    }
                    
                }
                );
            }
        }
        
        public override bool IsDBNullValue(string propName)
        {
            
            // Each clause pairs a name test with its own column, and && short-circuits, so only
            // the column named by propName is read. An unrecognised name matches no clause and
            // yields false rather than reaching the base class. Example: IsDBNullValue("DSMAxis")
            // on a row whose DSMAxis is DBNull returns true, while IsDBNullValue("Other") returns
            // false.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
                return (propName == "IMO_ProblemIT_AttributeUid" && Row["IMO_ProblemIT_AttributeUid"] == DBNull.Value) ||
                    (propName == "IncludeInPatientDiagnosis" && Row["IncludeInPatientDiagnosis"] == DBNull.Value) ||
                    (propName == "DSMAxis" && Row["DSMAxis"] == DBNull.Value) ||
                    (propName == "LifeLong" && Row["LifeLong"] == DBNull.Value) ||
                    (propName == "Sort2Bottom" && Row["Sort2Bottom"] == DBNull.Value);
            }
            );
        }
        
        /// <summary>
        /// Tests exactly the two columns that IsRequired in the map reports as required; the other
        /// three columns may stay DBNull and the entity still counts as complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return 
                    Row["IMO_ProblemIT_AttributeUid"] != DBNull.Value &&
                    Row["IncludeInPatientDiagnosis"] != DBNull.Value;
            } 
        }

        public override object GetProperty(string propName)
        {
            // For nullable columns a DBNull cell returns null instead of calling the typed getter,
            // so a missing LifeLong comes back as null rather than a boxed false. The key has no
            // such check and is always read through its getter. Names outside these five fall
            // through to the base class.
            switch (propName)
            {
                case "IMO_ProblemIT_AttributeUid":
                    return IMO_ProblemIT_AttributeUid;
                case "IncludeInPatientDiagnosis":
                    if (Row["IncludeInPatientDiagnosis"] == DBNull.Value) return null;
                    return IncludeInPatientDiagnosis;
                case "DSMAxis":
                    if (Row["DSMAxis"] == DBNull.Value) return null;
                    return DSMAxis;
                case "LifeLong":
                    if (Row["LifeLong"] == DBNull.Value) return null;
                    return LifeLong;
                case "Sort2Bottom":
                    if (Row["Sort2Bottom"] == DBNull.Value) return null;
                    return Sort2Bottom;
                default:
                    return base.GetProperty(propName);
            }
        }
    }
}

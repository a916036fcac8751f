/*
 * Wraps one DataRow of the ListMedicationUnit table as a typed entity, with one property per
 * column that reads and writes the row through GetRowValue and SetRowValue. When the entity is
 * newly created, the constructor fills defaults into NOT NULL columns that are still empty, then
 * registers the DefaultMedicationUnitMedicationUnit relation. IsDBNullValue, GetProperty and
 * SetProperty give access by column name. On read they turn DBNull into null, and on write they
 * turn null into DBNull, or into Guid.Empty for the two Guid columns. The constructor defaults,
 * IsDBNullValue and the null paths of SetProperty touch the row inside the context's
 * EntityObjectLock, keyed by the table name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListMedicationUnitBase : Neo.Framework.EntityObject<cyviRix.Prm.BusinessObject.ListMedicationUnit>
	{

        /// <summary>
        /// Created once in the constructor and handed out unchanged by the
        /// DefaultMedicationUnitMedicationUnit property.
        /// </summary>
        private readonly DefaultMedicationUnitRelation _DefaultMedicationUnitMedicationUnit;
        /// <summary>
        /// Defaults are assigned before the relation is built, so the relation is attached to an
        /// entity whose required columns, except Name, already hold values.
        /// </summary>
        public ListMedicationUnitBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            //
            // if this is new, then assign default values to all required fields
            //
            if (IsCreated)
            {
                // Runs only for newly created entities. The write lock on the table name keeps
                // these assignments from interleaving with other row access that goes through the
                // same lock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
                {
                    //
                    // default NOT NULL values
                    //
                    if (aRow["MedicationUnitUid"] == DBNull.Value) 
                    {                    
                        // Only columns still holding DBNull get a default, so a value the caller
                        // put in the row before construction is kept. Otherwise a fresh random
                        // Guid is assigned for each new unit.
                        Row["MedicationUnitUid"] = Guid.NewGuid();
                    }

                    if (aRow["Inactive"] == DBNull.Value) 
                    {                    
                        // New units start with Inactive set to false.
                        Row["Inactive"] = (bool) false;
                    }

                    if (aRow["DisplayOrder"] == DBNull.Value) 
                    {                    
                        // New units start at display position 0 unless the row already carries an
                        // order.
                        Row["DisplayOrder"] = (int) 0;
                    }

                    if (aRow["LastModifiedDate"] == DBNull.Value) 
                    {                    
                        // Stored in UTC to match the LastModifiedDate setter, which converts to
                        // universal time before writing; the getter turns it back to local time.
                        Row["LastModifiedDate"] = (DateTime) DateTime.UtcNow;
                    }

                    if (aRow["UserDefined"] == DBNull.Value) 
                    {                    
                        // New rows get UserDefined 1; rows that arrive with a value keep it.
                        Row["UserDefined"] = (short) 1;
                    }
                });
            }


           
            // Rule.None for both the update and the delete rule means changes to this unit are not
            // cascaded to related rows through this relation.
            _DefaultMedicationUnitMedicationUnit = new DefaultMedicationUnitRelation(this, "DefaultMedicationUnitMedicationUnit", Rule.None, Rule.None);
            // Registers the relation under the same name used to look up its mapping, so the
            // string must match the relation entry in the entity map.
            this.AddRelation("DefaultMedicationUnitMedicationUnit", EntityMap.GetRelationInfo("DefaultMedicationUnitMedicationUnit"), _DefaultMedicationUnitMedicationUnit);
            
        }
        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.MedicationUnitUid
        //
        //--------------------------------------------------
        
        public virtual System.Guid MedicationUnitUid
        {
            
            get 
            {
				return GetRowValue<System.Guid>("MedicationUnitUid",false);
            }
            set 
            {
                SetRowValue<System.Guid>("MedicationUnitUid", value, true);
            }
        }

        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.ExternalID
        //
        //--------------------------------------------------
        
        public virtual string ExternalID
        {
            
            get 
            {
				return GetRowValue<string>("ExternalID",false);
            }
            set 
            {
                SetRowValue<string>("ExternalID", value, false);
            }
        }

        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.Inactive
        //
        //--------------------------------------------------
        
        public virtual System.Boolean Inactive
        {
            
            get 
            {
				return GetRowValue<System.Boolean>("Inactive",true);
            }
            set 
            {
                SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }

        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.Name
        //
        //--------------------------------------------------
        
        public virtual string Name
        {
            
            get 
            {
				// Name is one of the columns IsComplete requires, yet the constructor gives it no
				// default, so every new unit needs Name set before it counts as complete.
				return GetRowValue<string>("Name",true);
            }
            set 
            {
                SetRowValue<string>("Name", value, true);
            }
        }

        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.Notes
        //
        //--------------------------------------------------
        
        public virtual string Notes
        {
            
            get 
            {
				return GetRowValue<string>("Notes",false);
            }
            set 
            {
                SetRowValue<string>("Notes", value, false);
            }
        }

        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.ProfessionalInstructions
        //
        //--------------------------------------------------
        
        public virtual string ProfessionalInstructions
        {
            
            get 
            {
				return GetRowValue<string>("ProfessionalInstructions",false);
            }
            set 
            {
                SetRowValue<string>("ProfessionalInstructions", value, false);
            }
        }

        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.PatientInstructions
        //
        //--------------------------------------------------
        
        public virtual string PatientInstructions
        {
            
            get 
            {
				return GetRowValue<string>("PatientInstructions",false);
            }
            set 
            {
                SetRowValue<string>("PatientInstructions", value, false);
            }
        }

        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.PrescriptionText
        //
        //--------------------------------------------------
        
        public virtual string PrescriptionText
        {
            
            get 
            {
				return GetRowValue<string>("PrescriptionText",false);
            }
            set 
            {
                SetRowValue<string>("PrescriptionText", value, false);
            }
        }

        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.DisplayOrder
        //
        //--------------------------------------------------
        
        public virtual int DisplayOrder
        {
            
            get 
            {
				return GetRowValue<int>("DisplayOrder",true);
            }
            set 
            {
                SetRowValue<int>("DisplayOrder", value, true);
            }
        }

        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.LastModifiedByUid
        //
        //--------------------------------------------------
        
        public virtual System.Guid LastModifiedByUid
        {
            
            get 
            {
				return GetRowValue<System.Guid>("LastModifiedByUid",false);
            }
            set 
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.LastModifiedDate
        //
        //--------------------------------------------------
        
        public virtual System.DateTime LastModifiedDate
        {
            
            get 
            {
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate",true);
				// DateTime.MinValue passes through untouched as the unset value. Any other stored
				// UTC value is shown in local time, e.g. 08:00 UTC reads as 10:00 on a UTC+2
				// machine.
				return val == DateTime.MinValue ? val : val.ToLocalTime();
            }
            set 
            {
                // The value is already a DateTime, so ChangeType returns it as it is.
                System.DateTime valueConverted=(DateTime) Convert.ChangeType(value, typeof(DateTime));
                // Converts to UTC before storing and leaves MinValue alone. ToUniversalTime treats
                // a value of Kind Unspecified as local, so 10:00 Unspecified on a UTC+2 machine is
                // stored as 08:00.
                SetRowValue<System.DateTime>("LastModifiedDate", (valueConverted == DateTime.MinValue ? valueConverted : valueConverted.ToUniversalTime()), true);
            }
        }

        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.UserDefined
        //
        //--------------------------------------------------
        
        public virtual System.Int16 UserDefined
        {
            
            get 
            {
				return GetRowValue<System.Int16>("UserDefined",true);
            }
            set 
            {
                SetRowValue<System.Int16>("UserDefined", value, true);
            }
        }

        //--------------------------------------------------
        //
        // properties by database column ListMedicationUnit.NCItCode
        //
        //--------------------------------------------------
        
        public virtual string NCItCode
        {
            
            get 
            {
				return GetRowValue<string>("NCItCode",false);
            }
            set 
            {
                SetRowValue<string>("NCItCode", value, false);
            }
        }
        
        /// <summary>
        /// DefaultMedicationUnit
        /// </summary>
        public DefaultMedicationUnitRelation DefaultMedicationUnitMedicationUnit
        {
            get 
            {
              
                // Always the same instance created in the constructor; no lookup happens here.
                return _DefaultMedicationUnitMedicationUnit;
            }
        }

        //
        //utility methods
        //
        public override bool IsDBNullValue(string propName)
        {
            // Reads under the table's read lock. Names that are not columns of this table return
            // false instead of going to the base class.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate 
                {
                    switch (propName) 
                    {
                        case "MedicationUnitUid": return Row["MedicationUnitUid"] == DBNull.Value;
                        case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                        case "Inactive": return Row["Inactive"] == DBNull.Value;
                        case "Name": return Row["Name"] == DBNull.Value;
                        case "Notes": return Row["Notes"] == DBNull.Value;
                        case "ProfessionalInstructions": return Row["ProfessionalInstructions"] == DBNull.Value;
                        case "PatientInstructions": return Row["PatientInstructions"] == DBNull.Value;
                        case "PrescriptionText": return Row["PrescriptionText"] == DBNull.Value;
                        case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
                        case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                        case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                        case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                        case "NCItCode": return Row["NCItCode"] == DBNull.Value;
                        // An unknown or misspelled name reports not-null, so a caller cannot tell
                        // it apart from a column that holds a value.
                        default: return false; 
                     }
                });
            
        }

        //
        // returns true only if no required value is null
        //
        public override bool IsComplete
        {
            get 
            {
				// Only the five required columns are checked. A new entity gets defaults for four
				// of them but not Name, so it stays incomplete until Name is set; LastModifiedDate
				// is defaulted yet not required here.
				return
				    Row["MedicationUnitUid"] != DBNull.Value &&
				    Row["Inactive"] != DBNull.Value &&
				    Row["Name"] != DBNull.Value &&
				    Row["DisplayOrder"] != DBNull.Value &&
				    Row["UserDefined"] != DBNull.Value;
            }
        }
        
        /// <summary>
        /// Read by name: nullable columns return null for DBNull instead of calling the typed
        /// getter, and unknown names are handed to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName) 
            {
                                
                // The two Guid columns skip the DBNull check and return the boxed result of the
                // typed getter, so this method never yields null for them.
                case "MedicationUnitUid": return MedicationUnitUid;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object)(ExternalID);
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)(Inactive);
                case "Name": return Row["Name"] == DBNull.Value ? null : (object)(Name);
                case "Notes": return Row["Notes"] == DBNull.Value ? null : (object)(Notes);
                case "ProfessionalInstructions": return Row["ProfessionalInstructions"] == DBNull.Value ? null : (object)(ProfessionalInstructions);
                case "PatientInstructions": return Row["PatientInstructions"] == DBNull.Value ? null : (object)(PatientInstructions);
                case "PrescriptionText": return Row["PrescriptionText"] == DBNull.Value ? null : (object)(PrescriptionText);
                case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (object)(DisplayOrder);
                case "LastModifiedByUid": return LastModifiedByUid;
                // Goes through the property, so the caller gets local time rather than the stored
                // UTC value.
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)(LastModifiedDate);
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)(UserDefined);
                case "NCItCode": return Row["NCItCode"] == DBNull.Value ? null : (object)(NCItCode);

                // Names outside this table, such as relation names, are resolved by the base
                // class.
                default: return base.GetProperty(propName);
                
             }
        }
                
        /// <summary>
        /// Write by name: a non-null value is converted with Convert.ChangeType and sent through
        /// the typed setter. A string "7" for DisplayOrder becomes 7, while an unconvertible value
        /// throws, e.g. FormatException for "abc" or OverflowException for 70000 as UserDefined.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName) 
            {
                
                case "MedicationUnitUid": 
                    // Null becomes Guid.Empty rather than DBNull. A non-null value must already be
                    // a Guid, because Convert.ChangeType throws InvalidCastException for a string
                    // or any other type.
                    MedicationUnitUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "ExternalID": 
                
                    // Null writes DBNull straight into the row under the write lock, bypassing the
                    // typed setter; the other nullable columns below follow the same pattern.
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["ExternalID"] = DBNull.Value);}
                    else 
                    {
                        ExternalID = (string) Convert.ChangeType(value, typeof(string));
                    }
                    break;
                
                case "Inactive": 
                
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["Inactive"] = DBNull.Value);}
                    else 
                    {
                        // Strings convert only if they read as a boolean, so "true" gives true and
                        // "yes" throws FormatException.
                        Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                
                case "Name": 
                
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["Name"] = DBNull.Value);}
                    else 
                    {
                        Name = (string) Convert.ChangeType(value, typeof(string));
                    }
                    break;
                
                case "Notes": 
                
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["Notes"] = DBNull.Value);}
                    else 
                    {
                        Notes = (string) Convert.ChangeType(value, typeof(string));
                    }
                    break;
                
                case "ProfessionalInstructions": 
                
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["ProfessionalInstructions"] = DBNull.Value);}
                    else 
                    {
                        ProfessionalInstructions = (string) Convert.ChangeType(value, typeof(string));
                    }
                    break;
                
                case "PatientInstructions": 
                
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["PatientInstructions"] = DBNull.Value);}
                    else 
                    {
                        PatientInstructions = (string) Convert.ChangeType(value, typeof(string));
                    }
                    break;
                
                case "PrescriptionText": 
                
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["PrescriptionText"] = DBNull.Value);}
                    else 
                    {
                        PrescriptionText = (string) Convert.ChangeType(value, typeof(string));
                    }
                    break;
                
                case "DisplayOrder": 
                
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["DisplayOrder"] = DBNull.Value);}
                    else 
                    {
                        DisplayOrder = (int) Convert.ChangeType(value, typeof(int));
                    }
                    break;
                
                case "LastModifiedByUid": 
                    // Same null-to-Guid.Empty handling and Guid-only input as MedicationUnitUid.
                    LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "LastModifiedDate": 
                
                    // Null clears the column without the UTC conversion done by the setter; any
                    // other value goes through the setter and is stored as UTC.
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["LastModifiedDate"] = DBNull.Value);}
                    else 
                    {
                        LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;
                
                case "UserDefined": 
                
                    // Clearing this or any other required column with null leaves IsComplete false
                    // until a value is set again.
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["UserDefined"] = DBNull.Value);}
                    else 
                    {
                        UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
                    }
                    break;
                
                case "NCItCode": 
                
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["NCItCode"] = DBNull.Value);}
                    else 
                    {
                        NCItCode = (string) Convert.ChangeType(value, typeof(string));
                    }
                    break;

                // Unknown names go to the base class, which decides whether they are valid.
                default: base.SetProperty(propName, value); break;
             }
        }

	}

}

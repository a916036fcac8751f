/*
 * Maps one row of a medication-frequency table onto a typed entity for the Neo object framework,
 * and adds a relation wrapper and a factory that load such entities. The entity reads and writes
 * columns through GetRowValue and SetRowValue. Direct DataRow access is mostly wrapped in the
 * context's per-table read or write lock. The Null-suffixed wrappers translate between DBNull and
 * C# null. A newly created row gets defaults for six columns before the Description relation is
 * registered. GetProperty, SetProperty and IsDBNullValue give access by name over the same
 * columns, while the relation and factory classes mostly cast inherited query results to the typed
 * list interface.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region POCO Class
	
	
	
	
	/// <summary>
	/// Entity base for one medication-frequency row: typed properties over DataRow columns, two
	/// views of the related SNOMED description, and name-based property access used by generic
	/// framework code.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ListMedicationFrequencyBase : EntityObject<ListMedicationFrequency>
	{
		#region Constructors
		
		/// <summary>
		/// Wraps the given DataRow in the given context; only when the base reports the object as
		/// created are missing column values filled in, so rows loaded from storage keep whatever
		/// they hold.
		/// </summary>
		public ListMedicationFrequencyBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// All six defaults are written under one write lock keyed by this table's name, so
				// other code taking that table's lock sees either none or all of them.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				    // Each default applies only while the column is still DBNull, so a value
				    // already in the new row is kept; for example, a row created with a chosen key
				    // keeps that key, while its null Inactive becomes false.
				    if(Row["MedicationFrequencyUid"] == System.DBNull.Value)
				{
					Row["MedicationFrequencyUid"] = System.Guid.NewGuid();
				}
				    if(Row["Inactive"] == System.DBNull.Value)
				{
					Row["Inactive"] = false;
				}
				    if(Row["DisplayOrder"] == System.DBNull.Value)
				{
					Row["DisplayOrder"] = 0;
				}
				    if(Row["LastModifiedDate"] == System.DBNull.Value)
				{
					// Stored in UTC; the LastModifiedDate getter converts it to local time on
					// read.
					Row["LastModifiedDate"] = System.DateTime.UtcNow;
				}
				    if(Row["UserDefined"] == System.DBNull.Value)
				{
					// UserDefined defaults to 1, while DisplayOrder and InstructionsType default
					// to 0; for InstructionsType, 0 is InstructionsTypes.None.
					Row["UserDefined"] = 1;
				}
				    if(Row["InstructionsType"] == System.DBNull.Value)
				{
					Row["InstructionsType"] = 0;
				}
				});
			}
			
			// Runs for new and loaded rows alike; the relation info comes from the entity map
			// under the name "Description".
			AddRelation("Description", EntityMap.GetRelationInfo("Description"));
		}
		
		#endregion

		#region Properties

        /// <summary>
        /// PK for Database table
		/// </summary>
		public virtual System.Guid MedicationFrequencyUid
		{
			get { return GetRowValue<System.Guid>("MedicationFrequencyUid", false); }
			set { SetRowValue<System.Guid>("MedicationFrequencyUid", value, true); }
		}
		
		
		
		
		/// <summary>
		/// Unique identifier for Database table
		/// </summary>
		public virtual String ExternalID
		{
			get { return GetRowValue<String>("ExternalID", false); }
			set { SetRowValue<String>("ExternalID", value, false); }
		}
		
		
		
		
		/// <summary>
		/// Inactive
		/// </summary>
		public virtual Boolean Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue<Boolean>("Inactive", value, true); }
		}
		
		
		
		
		/// <summary>
		/// Name
		/// </summary>
		public virtual String Name
		{
			get { return GetRowValue<String>("Name", true); }
			set { SetRowValue<String>("Name", value, true); }
		}
		
		
		
		
		/// <summary>
		/// Notes
		/// </summary>
		public virtual String Notes
		{
			get { return GetRowValue<String>("Notes", false); }
			set { SetRowValue<String>("Notes", value, false); }
		}
		
		
		
		
        /// <summary>
        /// ProfessionalInstructions
		/// </summary>
		public virtual String ProfessionalInstructions
		{
			get { return GetRowValue<String>("ProfessionalInstructions", false); }
			set { SetRowValue<String>("ProfessionalInstructions", value, false); }
		}
		
		
		
		
        /// <summary>
        /// PatientInstructions
		/// </summary>
		public virtual String PatientInstructions
		{
			get { return GetRowValue<String>("PatientInstructions", false); }
			set { SetRowValue<String>("PatientInstructions", value, false); }
		}
		
		
		
		
        /// <summary>
        /// PrescriptionText
		/// </summary>
		public virtual String PrescriptionText
		{
			get { return GetRowValue<String>("PrescriptionText", false); }
			set { SetRowValue<String>("PrescriptionText", value, false); }
		}
		
		
		
		
        /// <summary>
        /// DisplayOrder
		/// </summary>
		public virtual Int32 DisplayOrder
		{
			get { return GetRowValue<Int32>("DisplayOrder", true); }
			set { SetRowValue<Int32>("DisplayOrder", value, true); }
		}
		
		
		
		
        /// <summary>
        /// DosesPerDay
		/// </summary>
		public virtual System.Decimal DosesPerDay
		{
			get { return GetRowValue<System.Decimal>("DosesPerDay", false); }
			set { SetRowValue<System.Decimal>("DosesPerDay", value, false); }
		}
		
		/// <summary>
		/// DosesPerDay Nullable
		/// </summary>
		public virtual System.Decimal? DosesPerDayNull
		{
			// Reads the raw column under the table read lock and returns null for DBNull,
			// otherwise the DosesPerDay value; this lets callers tell an empty column apart from a
			// stored value, which the non-nullable DosesPerDay cannot show.
			get 
			{
				object objValue;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					objValue = Row["DosesPerDay"];
					if (objValue == DBNull.Value)
					{
						return (System.Decimal?) null;
					}
					
					return DosesPerDay;
				});
			}
			set
			{
				// Null writes DBNull straight into the row; any other value goes through the
				// DosesPerDay setter, and so through SetRowValue. Setting 2.5m stores 2.5, and
				// setting null clears the column.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						if (value == null)
						{
							Row["DosesPerDay"] = DBNull.Value;
							return;
						}
						DosesPerDay = (System.Decimal) value;
					});
			}
		}
		
		
		
		
		/// <summary>
		/// Last Modified By
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		
		
		
		/// <summary>
		/// Last Modified
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// Converts the stored UTC value to local time, except DateTime.MinValue, which is
			// returned as is so it still compares equal to MinValue and is not shifted by the
			// time-zone offset.
			get {
				System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true); 
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set { 
				value = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Stores the value in UTC with MinValue left unchanged. A Local or Unspecified
				// value of 10:00 in a UTC+2 zone is stored as 08:00, while a value whose Kind is
				// already Utc is stored unchanged.
				SetRowValue<System.DateTime>("LastModifiedDate", value == DateTime.MinValue ? value : value.ToUniversalTime(), true); 
			}
		}
		
		
		
		
        /// <summary>
        /// Type of medication frequency.
		/// </summary>
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}
		
		
		
		
        /// <summary>
        /// Numeric value of the Medication Frequency.
		/// </summary>
		public virtual Int32 NumericValue
		{
			get { return GetRowValue<Int32>("NumericValue", false); }
			set { SetRowValue<Int32>("NumericValue", value, false); }
		}
		
		/// <summary>
		/// Numeric value of the Medication Frequency. Nullable
		/// </summary>
		public virtual Int32? NumericValueNull
		{
			// Same DBNull-to-null pattern as DosesPerDayNull, for NumericValue: the raw column is
			// checked under the read lock before the typed getter is used.
			get 
			{
				object objValue;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					objValue = Row["NumericValue"];
					if (objValue == DBNull.Value)
					{
						return (Int32?) null;
					}
					
					return NumericValue;
				});
			}
			set
			{
				// Null clears the column to DBNull; a value is routed through the NumericValue
				// setter.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						if (value == null)
						{
							Row["NumericValue"] = DBNull.Value;
							return;
						}
						NumericValue = (Int32) value;
					});
			}
		}
		
        /// <summary>
        /// 5680961000168105 - administration timing for medications: Indicates the administration timing for medication instructions expressed using an administration timing clinical finding.
		/// </summary>
		public virtual System.String SnomedConceptID
		{
			get { return GetRowValue<System.String>("SnomedConceptID", false); }
			set { SetRowValue<System.String>("SnomedConceptID", value, false); }
		}
		
		
		
		
		/// <summary>
		/// Typed over the short-backed InstructionsTypes enum, so the column holds values 0 to 4 as
		/// defined below.
		/// </summary>
		public virtual ListMedicationFrequencyBase.InstructionsTypes InstructionsType
		{
			get { return GetRowValue<ListMedicationFrequencyBase.InstructionsTypes>("InstructionsType", true); }
			set { SetRowValue<ListMedicationFrequencyBase.InstructionsTypes>("InstructionsType", value, true); }
		}
		
		
		
		
		/// <summary>
		/// Foreign key read by both Description and DescriptionPreferred, and written by their
		/// setters through SetRelatedObject.
		/// </summary>
		public virtual System.Guid DescriptionUid
		{
			get { return GetRowValue<System.Guid>("DescriptionUid", false); }
			set { SetRowValue<System.Guid>("DescriptionUid", value, false); }
		}
		
		
		
		
        /// <summary>
        /// RangeMinValue
		/// </summary>
		public virtual Int32 RangeMinValue
		{
			get { return GetRowValue<Int32>("RangeMinValue", false); }
			set { SetRowValue<Int32>("RangeMinValue", value, false); }
		}
		
		/// <summary>
		/// RangeMinValue Nullable
		/// </summary>
		public virtual Int32? RangeMinValueNull
		{
			// Same DBNull-to-null pattern as the other nullable wrappers, applied to
			// RangeMinValue.
			get 
			{
				object objValue;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					objValue = Row["RangeMinValue"];
					if (objValue == DBNull.Value)
					{
						return (Int32?) null;
					}
					
					return RangeMinValue;
				});
			}
			set
			{
				// Null writes DBNull; otherwise the value goes through RangeMinValue, so a range
				// minimum can be cleared as well as set.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						if (value == null)
						{
							Row["RangeMinValue"] = DBNull.Value;
							return;
						}
						RangeMinValue = (Int32) value;
					});
			}
		}
		
		
		
		
        /// <summary>
        /// RangeMaxValue
		/// </summary>
		public virtual Int32 RangeMaxValue
		{
			get { return GetRowValue<Int32>("RangeMaxValue", false); }
			set { SetRowValue<Int32>("RangeMaxValue", value, false); }
		}
		
		/// <summary>
		/// RangeMaxValue Nullable
		/// </summary>
		public virtual Int32? RangeMaxValueNull
		{
			get 
			{
				object objValue;
				// Same DBNull-to-null pattern, applied to RangeMaxValue.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					objValue = Row["RangeMaxValue"];
					if (objValue == DBNull.Value)
					{
						return (Int32?) null;
					}
					
					return RangeMaxValue;
				});
			}
			set
			{
				// Null writes DBNull; otherwise the value goes through RangeMaxValue.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						if (value == null)
						{
							Row["RangeMaxValue"] = DBNull.Value;
							return;
						}
						RangeMaxValue = (Int32) value;
					});
			}
		}
		#endregion
		
		#region Relations
		public virtual MasterSnomedDescription Description
		{
			get 
			{
				// Only the key read is done under the read lock; the lock is released before
				// GetRelatedObject resolves the key, and a DBNull key returns null without any
				// lookup.
				object objValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DescriptionUid"]);
				if (objValue != DBNull.Value)
				    return (MasterSnomedDescription) GetRelatedObject("MasterSnomedDescription", objValue);

				return null;
			}
			set 
			{
				// Passes DescriptionUid as both column names, so the key written here is the same
				// column both getters read.
				SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}
		
		public virtual MasterSnomedDescription DescriptionPreferred
		{
			 // Use fetch rule to ensure we load from the database if needed
			get 
			{
				// Unlike Description, the whole lookup, including GetObjectFromTable with
				// LoadRules.Preferred, runs while the table read lock is held; a DBNull key
				// returns null.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object objValue = Row["DescriptionUid"];
					if (objValue != DBNull.Value)
						return Context.GetObjectFromTable<MasterSnomedDescription>(objValue, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}
		
		#endregion
		
		#region Utility Methods
		
		/// <summary>
		/// Determines whether the value of the specified property is DBNull
		/// </summary>
		/// <param name="propName">name of the property to check</param>
		/// <returns>true for DBNull</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Checks the raw column under the read lock; names not listed, including
			// "Description", return false here instead of being passed to the base class as
			// GetProperty and SetProperty do.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					
					case "MedicationFrequencyUid": return Row["MedicationFrequencyUid"] == DBNull.Value;
					
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					
					case "Name": return Row["Name"] == DBNull.Value;
					
					case "Notes": return Row["Notes"] == DBNull.Value;
					
					case "ProfessionalInstructions": return Row["ProfessionalInstructions"] == DBNull.Value;
					
					case "PatientInstructions": return Row["PatientInstructions"] == DBNull.Value;
					
					case "PrescriptionText": return Row["PrescriptionText"] == DBNull.Value;
					
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					
					case "DosesPerDay": return Row["DosesPerDay"] == DBNull.Value;
					
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					
					case "NumericValue": return Row["NumericValue"] == DBNull.Value;
					
					case "SnomedConceptID": return Row["SnomedConceptID"] == DBNull.Value;
					
					case "InstructionsType": return Row["InstructionsType"] == DBNull.Value;
					
					case "DescriptionUid": return Row["DescriptionUid"] == DBNull.Value;
					
					case "RangeMinValue": return Row["RangeMinValue"] == DBNull.Value;
					
					case "RangeMaxValue": return Row["RangeMaxValue"] == DBNull.Value;
					
					default: return false;
				}
			});
		}
		
		/// <summary>
		/// Returns true if the object data has been completely loaded from database
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// True only when all six listed columns are non-null. A new row has five of them
				// set by the constructor defaults but not Name, so it reports incomplete until
				// Name is set. LastModifiedDate is defaulted but is not required here.
				return 
				 (Row["MedicationFrequencyUid"] != DBNull.Value) 
				 && (Row["Inactive"] != DBNull.Value) 
				 && (Row["Name"] != DBNull.Value) 
				 && (Row["DisplayOrder"] != DBNull.Value) 
				 && (Row["UserDefined"] != DBNull.Value) 
				 && (Row["InstructionsType"] != DBNull.Value) 
				;
			}
		}
		
		/// <summary>
		/// Gets the value of a property given its name
		/// </summary>
		/// <param name="propName">name of the property value to fetch</param>
		/// <returns>property value or null for DBNull</returns>
		public override object GetProperty(string propName)
		{
			// Most columns map DBNull to null before the typed getter is used. The three Guid
			// columns (MedicationFrequencyUid, LastModifiedByUid, DescriptionUid) return the typed
			// getter without that check. "Description" returns the related object, and any other
			// name goes to the base class.
			switch (propName)
			{
				
				case "MedicationFrequencyUid":  return this.MedicationFrequencyUid;
				
				// The DBNull test comes first so the typed getter is reached only when the column
				// holds a value.
				case "ExternalID":  return this.Row["ExternalID"] == DBNull.Value ? null : (object) this.ExternalID;
				
				case "Inactive":  return this.Row["Inactive"] == DBNull.Value ? null : (object) this.Inactive;
				
				case "Name":  return this.Row["Name"] == DBNull.Value ? null : (object) this.Name;
				
				case "Notes":  return this.Row["Notes"] == DBNull.Value ? null : (object) this.Notes;
				
				case "ProfessionalInstructions":  return this.Row["ProfessionalInstructions"] == DBNull.Value ? null : (object) this.ProfessionalInstructions;
				
				case "PatientInstructions":  return this.Row["PatientInstructions"] == DBNull.Value ? null : (object) this.PatientInstructions;
				
				case "PrescriptionText":  return this.Row["PrescriptionText"] == DBNull.Value ? null : (object) this.PrescriptionText;
				
				case "DisplayOrder":  return this.Row["DisplayOrder"] == DBNull.Value ? null : (object) this.DisplayOrder;
				
				case "DosesPerDay":  return this.Row["DosesPerDay"] == DBNull.Value ? null : (object) this.DosesPerDay;
				
				case "LastModifiedByUid":  return this.LastModifiedByUid;
				
				case "LastModifiedDate":  return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object) this.LastModifiedDate;
				
				case "UserDefined":  return this.Row["UserDefined"] == DBNull.Value ? null : (object) this.UserDefined;
				
				case "NumericValue":  return this.Row["NumericValue"] == DBNull.Value ? null : (object) this.NumericValue;
				
				case "SnomedConceptID":  return this.Row["SnomedConceptID"] == DBNull.Value ? null : (object) this.SnomedConceptID;
				
				case "InstructionsType":  return this.Row["InstructionsType"] == DBNull.Value ? null : (object) this.InstructionsType;
				
				case "DescriptionUid":  return this.DescriptionUid;
				
				case "RangeMinValue":  return this.Row["RangeMinValue"] == DBNull.Value ? null : (object) this.RangeMinValue;
				
				case "RangeMaxValue":  return this.Row["RangeMaxValue"] == DBNull.Value ? null : (object) this.RangeMaxValue;
				
				// Resolved through the Description relation property, so it returns null when
				// DescriptionUid is DBNull.
				case "Description": return Description;
				
                default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Sets the property of an object given the property name and a value
		/// </summary>
		/// <param name="propName">name of the property to set</param>
		/// <param name="value">value to assign the property</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				
				// For the three Guid columns, null becomes Guid.Empty instead of DBNull.
				// Convert.ChangeType returns a Guid value as is, but a string such as a Guid in
				// text form throws InvalidCastException.
				case "MedicationFrequencyUid": MedicationFrequencyUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				
				case "ExternalID": 
					// The pattern for the non-Guid columns: null writes DBNull under the table
					// write lock, and any other value is converted with Convert.ChangeType and
					// assigned through the typed property. For example, "12" for DisplayOrder
					// becomes 12, and "true" for Inactive becomes true.
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String)); 
					break;
				
				case "Inactive": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); 
					break;
				
				case "Name": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
						Name = (System.String) Convert.ChangeType(value, typeof(System.String)); 
					break;
				
				case "Notes": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						Notes = (System.String) Convert.ChangeType(value, typeof(System.String)); 
					break;
				
				case "ProfessionalInstructions": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProfessionalInstructions"] = DBNull.Value);
					else
						ProfessionalInstructions = (System.String) Convert.ChangeType(value, typeof(System.String)); 
					break;
				
				case "PatientInstructions": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PatientInstructions"] = DBNull.Value);
					else
						PatientInstructions = (System.String) Convert.ChangeType(value, typeof(System.String)); 
					break;
				
				case "PrescriptionText": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PrescriptionText"] = DBNull.Value);
					else
						PrescriptionText = (System.String) Convert.ChangeType(value, typeof(System.String)); 
					break;
				
				case "DisplayOrder": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					else
						DisplayOrder = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); 
					// An input that cannot be converted throws from Convert.ChangeType before the
					// property is touched, so the row keeps its old value.
					break;
				
				case "DosesPerDay": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DosesPerDay"] = DBNull.Value);
					else
						DosesPerDay = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); 
					break;
				
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				
				case "LastModifiedDate": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); 
					break;
				
				case "UserDefined": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); 
					break;
				
				case "NumericValue": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumericValue"] = DBNull.Value);
					else
						NumericValue = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); 
					break;
				
				case "SnomedConceptID": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedConceptID"] = DBNull.Value);
					else
						SnomedConceptID = (System.String) Convert.ChangeType(value, typeof(System.String)); 
					break;
				
				case "InstructionsType": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InstructionsType"] = DBNull.Value);
					else
						InstructionsType = (ListMedicationFrequencyBase.InstructionsTypes) Convert.ChangeType(value, typeof(System.Int16)); 
					break;
				
				case "DescriptionUid": DescriptionUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				
				case "RangeMinValue": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RangeMinValue"] = DBNull.Value);
					else
						RangeMinValue = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); 
					break;
				
				case "RangeMaxValue": 
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RangeMaxValue"] = DBNull.Value);
					else
						RangeMaxValue = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); 
					break;
				
				// Unknown names are handed to the base class instead of being ignored.
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion

		#region Enums

		/// <summary>
		/// Backed by short to match the Int16 InstructionsType column; None (0) is the default the
		/// constructor writes for a new row.
		/// </summary>
		public enum InstructionsTypes : short
		{
			None = 0,
			Frequency = 1,
			Interval = 2,
			RangeInterval = 3,
			TimingEvent = 4,
		}

		#endregion
	}
	#endregion
	
	#region Relation Class
	/// <summary>
	/// Summary description for ListMedicationFrequencyRelation.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ListMedicationFrequencyRelation : ObjectRelationBase<ListMedicationFrequency>
	{
		/// <summary>
		/// Typed wrapper over a named relation of the given entity object; both constructors only
		/// forward to ObjectRelationBase.
		/// </summary>
		public ListMedicationFrequencyRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Also forwards the update and delete rules that the base applies to this relation.
		/// </summary>
		public ListMedicationFrequencyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Loads a list of ReadOnlyListMedicationFrequency
		/// </summary>
		/// <returns>EntityObject list of ReadOnlyListMedicationFrequency</returns>
		public IEntityObjectList<ListMedicationFrequency> GetReadOnlyList()
		{
			// Builds a fresh typed list from the entity map factory on each call and has the base
			// copy the related objects into it and make it read-only, so callers never share a
			// list.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationFrequency>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

        /// <summary>
        /// Copies the related objects into a new list and sorts it by one property name in the
        /// given direction.
        /// </summary>
        public IEntityObjectList<ListMedicationFrequency> GetSortedList(string propName, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationFrequency>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Same as the single-property overload, but sorts on several property names in the order
        /// given.
        /// </summary>
        public IEntityObjectList<ListMedicationFrequency> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationFrequency>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

	    /// <summary>
	    /// Sorts with a caller-supplied non-generic IComparer instead of property names.
	    /// </summary>
	    public IEntityObjectList<ListMedicationFrequency> GetSortedList(System.Collections.IComparer comparer)
	    {
	        var list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationFrequency>();
	        CopyToListAndSort(list, comparer);
	        return list;
	    }
	    
        ///<summary>
        /// Executes a parameterized query given a PropertyValueCollection and a Format string.
        /// The format string should contain property names and not column names.
        /// Build the PropertyValueCollection for parameter values and the query format string.
        /// At least one of the property name has to be a foreign key property.
        /// The relation between two tables gets derived based on the foreign key property.
        ///</summary>
        /// <param name="qualifierFormat">The Qualifer format string.</param>
        /// <param name="parameters">Parameters to the query.</param>
        /// <returns>Nested/Hierarchical EntityObjectList</returns>
		public IEntityObjectList<ListMedicationFrequency> Find(string qualifierFormat, params Object[] parameters)
		{
			// Delegates to the base Find and casts the result to the typed list interface; a
			// result of another type throws InvalidCastException.
			return (IEntityObjectList<ListMedicationFrequency>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region Factory Class
	/// <summary>
	/// Typed facade over ObjectFactoryTable: each method delegates to the base class or the context
	/// and returns ListMedicationFrequency results.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ListMedicationFrequencyFactory : ObjectFactoryTable<ListMedicationFrequency>
	{
		public ListMedicationFrequencyFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// Creates a new entity for the given primary key through the base factory.
		/// </summary>
		public ListMedicationFrequency CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		
		public ListMedicationFrequency ReplaceObject(System.Guid arg0)
		{
			// Named ReplaceObject, but it delegates to the base ReloadObject with the given key.
			return base.ReloadObject(arg0);
		}
		public ListMedicationFrequency FindObject(System.Guid arg0)
		{
			// Looks up the entity by primary key through the base factory.
			return base.FindObject(arg0);
		}
		
		public IEntityObjectList<ListMedicationFrequency> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<ListMedicationFrequency> Find(string qualifierFormat, params Object[] parameters)
		{
            // Builds a Qualifier from the format string and arguments, then follows the same path
            // as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
        ///<summary>
        /// This method executes the SPName stored procedure and
        /// returns an EntityList with objects constructed from the rows returned by executing the SPName stored procedure.
        ///
        ///</summary>
        /// 
        ///<params name="args">
        /// Arguments to be passed to the SPName, This is an object array.
        ///</params>
        /// 
        /// <returns>EntityObjectList</returns>

        public IEntityObjectList<ListMedicationFrequency> FetchEntityList(string sSPName, params Object[] args)
		{
			// Runs the named stored procedure with the given arguments through FindStoredProcedure
			// and casts the returned list to the typed interface.
			return (IEntityObjectList<ListMedicationFrequency>) FindStoredProcedure(sSPName, args);
		}

        /// Returns an EntityList with all the objects constructed from rows in the associated table
        /// Considerations / Notes: 
        ///      This method is more efficient than find(Qualifier q) and should be
        ///      used in situations where you wish to retrieve all records from the
        ///      associated table. 
        /// <returns>EntityObjectList</returns>
        public IEntityObjectList<ListMedicationFrequency> FindAllObjects()
		{
			// Delegates to the base FindAllObjects and casts the result to the typed list.
			return (IEntityObjectList<ListMedicationFrequency>) base.FindAllObjects();
		}
        ///<summary>
        /// This method executes the SPName stored procedure, 
        /// replaces existing objects with new objects constructed from the
        /// rows returned by executing the SPName stored procedure, 
        /// and returns those objects in an EntityObjectList.
        ///</summary>
        /// 
        ///<params name="args">
        /// Arguments to be passed to the SPName, This is an object array.
        ///</params>
        /// 
        /// <returns>EntityObjectList</returns>
		public IEntityObjectList<ListMedicationFrequency> ReplaceEntityList(string sSPName, params Object[] args)
		{
			// Delegates to the context's ReplaceEntityList, not to the factory base, and casts its
			// result to the typed list.
			return (IEntityObjectList<ListMedicationFrequency>) Context.ReplaceEntityList(sSPName, args);
		}
        /// <summary>
        /// Finds at most the given number of Entity Objects matching the query criteria.
        /// </summary>
        /// <param name="limit">The maximum number of objects to return</param>
        /// <param name="qualifierFormat">The Qualifier format string</param>
        /// <param name="parameters">Parameters to the query</param>
        /// <returns>EntityList</returns>
		public IEntityObjectList<ListMedicationFrequency> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
		{
            // Builds the Qualifier first and passes it to the FindWithLimit overload that takes
            // one, with the limit unchanged.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListMedicationFrequency>) FindWithLimit(limit, q);
		}
	}
	#endregion
}

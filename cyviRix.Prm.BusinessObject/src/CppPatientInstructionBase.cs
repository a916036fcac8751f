/*
 * Entity object for one CppPatientInstruction row, exposing its columns as typed properties and
 * its two parent links, Cpp (a ListCpp) and UserNotes (a ListGeneralNote), as related objects.
 * Direct row access that bypasses GetRowValue and SetRowValue is wrapped in the context's
 * EntityObjectLock, keyed by the entity map's table name, with read locks for lookups and write
 * locks for changes. The constructor fills defaults for a new row but not CppUid or UserNotesUid,
 * which IsComplete requires. GetProperty and SetProperty route string names to the typed members,
 * turning null into DBNull for the int and date columns and into Guid.Empty for the Guid columns.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for CppPatientInstructionBase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CppPatientInstructionBase : EntityObject<CppPatientInstruction>
    {
		/// <summary>
		/// Defaults are written only for a newly created object and only into columns that are
		/// still DBNull, so values already in aRow are kept. Relations are registered for both
		/// loaded and new objects.
		/// </summary>
		public CppPatientInstructionBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			if (IsCreated)
			{
				
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					

					// now initialize default values
					if (Row["CppPatientInstructionUid"] == DBNull.Value)
						Row["CppPatientInstructionUid"] = Guid.NewGuid();
					if (Row["RecordTypeID"] == DBNull.Value)
						Row["RecordTypeID"] = (short)0;
					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0;
					// The default is stored in UTC, the same form the LastModifiedDate setter
					// writes.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
					
				});
			}
			
			
			// Registers both parent relations under the names the entity map knows them by.
			AddRelation("Cpp", base.EntityMap.GetRelationInfo("Cpp"));
			AddRelation("UserNotes", base.EntityMap.GetRelationInfo("UserNotes"));
		}

        public virtual Guid CppPatientInstructionUid
        {
            get { return GetRowValue<Guid>("CppPatientInstructionUid", false); }
            set { SetRowValue("CppPatientInstructionUid", value, true); }
        }
        
        public virtual Guid CppUid
        {
            get { return GetRowValue<Guid>("CppUid", false); }
            set { SetRowValue("CppUid", value, true); }
        }
        
        public virtual Guid UserNotesUid
        {
            get { return GetRowValue<Guid>("UserNotesUid", false); }
            set { SetRowValue("UserNotesUid", value, true); }
        }
        
        public virtual Int16 RecordTypeID
        {
            get { return GetRowValue<Int16>("RecordTypeID", false); }
            set { SetRowValue("RecordTypeID", value, false); }
        }

        /// <summary>
        /// Nullable view of RecordTypeID: DBNull reads as null, and setting null writes DBNull
        /// directly, while a non-null value goes through the RecordTypeID setter.
        /// </summary>
        public virtual Int16? RecordTypeIDNull
        {
            get 
            {
                
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					

					object v = Row["RecordTypeID"];
					return v == DBNull.Value ? null : new Int16?(RecordTypeID);
					
				});
            }
            set 
            {
                
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					

					if (value == null)
						Row["RecordTypeID"] = DBNull.Value;
					else
						RecordTypeID = (Int16)value;
					
				});
            }
        }
        
        public virtual Int32 DisplayOrder
        {
            get { return GetRowValue<Int32>("DisplayOrder", true); }
            set { SetRowValue("DisplayOrder", value, true); }
        }
        
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Stored in UTC and returned in local time; DateTime.MinValue passes through both ways
        /// unchanged, so it round-trips without a time-zone shift. For example, at UTC+2 setting
        /// 14:00 local stores 12:00, and reading it back gives 14:00.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get 
            {
                DateTime retVal = GetRowValue<DateTime>("LastModifiedDate", true);
                if (retVal == DateTime.MinValue)
                    return retVal;
                return retVal.ToLocalTime();
            }
            set 
            {
                DateTime value2 = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue("LastModifiedDate",  value2 == DateTime.MinValue? value2 : value2.ToUniversalTime(), true);
            }
        }

		/// <summary>
		/// Reads CppUid under the read lock, then resolves the ListCpp outside the lock, returning
		/// null when the key is DBNull. The setter links through SetRelatedObject with CppUid on
		/// both sides.
		/// </summary>
		public virtual ListCpp Cpp
		{
			get { 
					
						object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
						{
							

								return Row["CppUid"];
							
						});
					
				if (v != DBNull.Value)
					return (ListCpp) GetRelatedObject("ListCpp", v);
				return null;
			}
			set
			{
				SetRelatedObject(value, "CppUid", "CppUid");
			}
		}
		
		
		/// <summary>
		/// Unlike Cpp, this looks the parent up inside the read lock through GetObjectFromTable
		/// with the LocalOnly and Preferred load rules combined; the setter is the same as Cpp's.
		/// </summary>
		public virtual ListCpp CppPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					

					object v = Row["CppUid"];
					if (v != DBNull.Value)
						return Context.GetObjectFromTable<ListCpp>(v, ObjectContext.LoadRules.LocalOnly | ObjectContext.LoadRules.Preferred);
					return null;
					
				});
			}
			set
			{
				SetRelatedObject(value, "CppUid", "CppUid");
			}
		}

		/// <summary>
		/// Same pattern as Cpp, but the local UserNotesUid column pairs with GeneralNoteUid on
		/// ListGeneralNote.
		/// </summary>
		public virtual ListGeneralNote UserNotes
		{
			get { 
					
						object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
						{
							

								return Row["UserNotesUid"];
							
						});
					
				if (v != DBNull.Value)
					return (ListGeneralNote) GetRelatedObject("ListGeneralNote", v);
				return null;
			}
			set
			{
				SetRelatedObject(value, "UserNotesUid", "GeneralNoteUid");
			}
		}
		
		
		/// <summary>
		/// UserNotes counterpart of CppPreferred, with the same load rules.
		/// </summary>
		public virtual ListGeneralNote UserNotesPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					

					object v = Row["UserNotesUid"];
					if (v != DBNull.Value)
						return Context.GetObjectFromTable<ListGeneralNote>(v, ObjectContext.LoadRules.LocalOnly | ObjectContext.LoadRules.Preferred);
					return null;
					
				});
			}
			set
			{
				SetRelatedObject(value, "UserNotesUid", "GeneralNoteUid");
			}
		}

        /// <summary>
        /// Checks the raw row under the read lock for the seven columns; any other name, including
        /// the relation names, returns false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return  Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				 
			
			switch (propName)
			{
				
				case "CppPatientInstructionUid":
					return Row["CppPatientInstructionUid"] == DBNull.Value;
					
				case "CppUid":
					return Row["CppUid"] == DBNull.Value;
					
				case "UserNotesUid":
					return Row["UserNotesUid"] == DBNull.Value;
					
				case "RecordTypeID":
					return Row["RecordTypeID"] == DBNull.Value;
					
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value;
					
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
					
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				
				default:
					 return false;
			}
			});
        }

        /// <summary>
        /// Requires the key, both parent keys and DisplayOrder; RecordTypeID, LastModifiedByUid and
        /// LastModifiedDate may be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get 
            {
                
                return Row["CppPatientInstructionUid"] != DBNull.Value && Row["CppUid"] != DBNull.Value && Row["UserNotesUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value;
            }
        }

        /// <summary>
        /// RecordTypeID, DisplayOrder and LastModifiedDate return null for DBNull and otherwise box
        /// the typed value. The Guid properties are returned through their getters without that
        /// check, Cpp and UserNotes return the related objects, and any other name goes to the base
        /// class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                
              	case "CppPatientInstructionUid":
					return CppPatientInstructionUid;
					
				case "CppUid":
					return CppUid;
					
				case "UserNotesUid":
					return UserNotesUid;
					
				case "RecordTypeID":
					return Row["RecordTypeID"] == DBNull.Value ? null : (object) RecordTypeID;
					
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value ? null : (object) DisplayOrder;
					
				case "LastModifiedByUid":
					return LastModifiedByUid;
					
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				
				case "Cpp":
					return Cpp;
					
				case "UserNotes":
					return UserNotes;
					
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Guid properties turn null into Guid.Empty rather than DBNull. RecordTypeID, DisplayOrder
        /// and LastModifiedDate write DBNull for null under the write lock and otherwise convert
        /// the value, for example the string "7" to Int16 7. Convert.ChangeType throws for values
        /// it cannot convert or that are out of range, such as 40000 for Int16.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                
              	case "CppPatientInstructionUid":
					CppPatientInstructionUid = (Guid)Convert.ChangeType(value == null?Guid.Empty:value, typeof(Guid));
					break;
					
				case "CppUid":
					CppUid = (Guid)Convert.ChangeType(value == null?Guid.Empty:value, typeof(Guid));
					break;
					
				case "UserNotesUid":
					UserNotesUid = (Guid)Convert.ChangeType(value == null?Guid.Empty:value, typeof(Guid));
					break;
					
				case "RecordTypeID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RecordTypeID"] = DBNull.Value);
					else
						RecordTypeID = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
					
				case "DisplayOrder":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					else
						DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32));
					break;
					
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null?Guid.Empty:value, typeof(Guid));
					break;
					
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}

/*
 * Wraps one row of the ListFaxCoverSheetGroup table as a typed entity on top of EntityObject. For
 * a newly created row, the constructor fills in defaults under the context's write lock. It then
 * registers two child relations keyed on FaxCoverSheetGroupUid. The typed properties read and
 * write the columns through GetRowValue and SetRowValue; LastModifiedDate is stored in UTC and
 * returned in local time. GetProperty, SetProperty and IsDBNullValue give access by property name,
 * translating DBNull to null and back.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Data object class for the ListFaxCoverSheetGroup table.
	/// This class should not be used directly but instead be inherited
	/// by a class of the same name under the cyviRix.Prm.BusinessObject namespace.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListFaxCoverSheetGroupBase : EntityObject<ListFaxCoverSheetGroup>
	{		
		//***********************
		//Instance variables.
		//***********************
		private readonly FaxCoverSheetItemRelation _FaxCoverSheetItemFaxCoverSheetGroup;
		/// <summary>
		/// Both relation fields are readonly and assigned once in the constructor, and the public
		/// relation properties below return these same instances for the life of the object.
		/// </summary>
		private readonly RelServiceSiteFaxCoverSheetGroupRelation _RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup;

		public ListFaxCoverSheetGroupBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only when IsCreated is true, so a row loaded from storage keeps
			// its stored values, DBNull included. Each default is written only where the column is
			// still DBNull, so a value already placed in the row survives. The writes run inside
			// the context's write lock for this table name.
			if ( this.IsCreated )
			  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
			  {
				// A new Guid key is generated only if none has been set. For example, a row built
				// with a caller-supplied key keeps that key.
				if (Row["FaxCoverSheetGroupUid"] == System.DBNull.Value)
					Row["FaxCoverSheetGroupUid"] = Guid.NewGuid();
				if (Row["Inactive"] == System.DBNull.Value)
					Row["Inactive"] = false;
				// New rows default to UserDefined 1 and Inactive false, so the columns that
				// IsComplete checks are filled apart from Name.
				if (Row["UserDefined"] == System.DBNull.Value)
					Row["UserDefined"] = 1;
                // The default is taken in UTC to match the setter below, which converts every
                // non-minimum date to UTC before storing it.
                if (Row["LastModifiedDate"] == System.DBNull.Value)
                    Row["LastModifiedDate"] = DateTime.UtcNow;
			  }
			  );

			// The relation name is the key that EntityMap.GetRelationInfo looks up, and it is also
			// registered in ListFaxCoverSheetGroupMap.GetRelationInfos. The update rule is None
			// and the delete rule is Cascade, the same rules the map gives the matching
			// DataRelation.
			_FaxCoverSheetItemFaxCoverSheetGroup = new FaxCoverSheetItemRelation(this, "FaxCoverSheetItemFaxCoverSheetGroup", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<FaxCoverSheetItem>("FaxCoverSheetItemFaxCoverSheetGroup", EntityMap.GetRelationInfo("FaxCoverSheetItemFaxCoverSheetGroup"), _FaxCoverSheetItemFaxCoverSheetGroup);
			
			_RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup = new RelServiceSiteFaxCoverSheetGroupRelation(this, "RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<RelServiceSiteFaxCoverSheetGroup>("RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup", EntityMap.GetRelationInfo("RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup"), _RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup);
        }
		
		//***********************
		//Properties
		//***********************
		public virtual Guid FaxCoverSheetGroupUid
        { 
               get { return GetRowValue<Guid>("FaxCoverSheetGroupUid", false);  }
               set { SetRowValue<Guid>("FaxCoverSheetGroupUid", value, true);}
        }

		public virtual String ExternalID
        { 
               get { return GetRowValue<String>("ExternalID", false);  }
               set { SetRowValue<String>("ExternalID", value, false);}
        }

		public virtual Boolean Inactive
        { 
               get { return GetRowValue<Boolean>("Inactive", true);  }
               set { SetRowValue<Boolean>("Inactive", value, true);}
        }

		public virtual String Name
        { 
               get { return GetRowValue<String>("Name", true);  }
               set { SetRowValue<String>("Name", value, true);}
        }

		public virtual String Notes
        { 
               get { return GetRowValue<String>("Notes", false);  }
               set { SetRowValue<String>("Notes", value, false);}
        }

		public virtual Int16 UserDefined
        { 
               get { return GetRowValue<Int16>("UserDefined", true);  }
               set { SetRowValue<Int16>("UserDefined", value, true);}
        }

		public virtual Guid LastModifiedByUid
        { 
               get { return GetRowValue<Guid>("LastModifiedByUid", false);  }
               set { SetRowValue<Guid>("LastModifiedByUid", value, false);}
        }

		public virtual DateTime LastModifiedDate
        { 
               get
               {
                   // DateTime.MinValue is passed through unchanged so that an unset date is not
                   // shifted by the local offset. Any other stored value is treated as UTC and
                   // converted; for example, 12:00 stored reads back as 14:00 on a machine at
                   // UTC+2.
                   var value = GetRowValue<DateTime>("LastModifiedDate", true);
                   return value == DateTime.MinValue ? value : value.ToLocalTime();
               }
               set 
               {
                   var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                   // The value is converted to UTC before storage unless it is DateTime.MinValue.
                   // For example, 14:00 local time at UTC+2 is stored as 12:00. A value whose Kind
                   // is already Utc is left unchanged by ToUniversalTime.
                   SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
               }
        }
                         
        //***********************
        //Relations
        //***********************
		public FaxCoverSheetItemRelation FaxCoverSheetItemFaxCoverSheetGroup
		{
			  get { return _FaxCoverSheetItemFaxCoverSheetGroup; }
		}

		public RelServiceSiteFaxCoverSheetGroupRelation RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup
		{
			  get { return _RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup; }
		}

		
		
		//***********************
        //Utility methods. 
        //***********************
        public override bool IsDBNullValue(string propName)
        {
            // Runs under the table's read lock. Only the eight mapped columns are checked. Any
            // other name returns false rather than being passed to the base class.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate 
            {
				
				switch (propName)
				{
					case "FaxCoverSheetGroupUid" : return Row["FaxCoverSheetGroupUid"] == System.DBNull.Value;
					case "ExternalID" : return Row["ExternalID"] == System.DBNull.Value;
					case "Inactive" : return Row["Inactive"] == System.DBNull.Value;
					case "Name" : return Row["Name"] == System.DBNull.Value;
					case "Notes" : return Row["Notes"] == System.DBNull.Value;
					case "UserDefined" : return Row["UserDefined"] == System.DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value;
				}
				
				return false; 
			});
        }

		public override bool IsComplete
		{
			get 
			{
				// The row counts as complete when the key, Inactive, Name and UserDefined are all
				// non-DBNull. Name has no constructor default, so a new object stays incomplete
				// until Name is set.
				return	(Row["FaxCoverSheetGroupUid"] != System.DBNull.Value) &&
				(Row["Inactive"] != System.DBNull.Value) &&
				(Row["Name"] != System.DBNull.Value) &&
				(Row["UserDefined"] != System.DBNull.Value);
			}
		}

		/// <summary>
		/// For most columns, a DBNull value is returned as null instead of going through the typed
		/// getter. The typed getter would otherwise yield a value-type result, such as false for
		/// Inactive. Names not listed here fall through to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
        {
			
			switch (propName)
			{
				// The key has no DBNull check and is always returned through the typed getter.
				case "FaxCoverSheetGroupUid" : 
					return FaxCoverSheetGroupUid;
				case "ExternalID" : 
					if (Row["ExternalID"] == System.DBNull.Value)
						return null;
						
					return ExternalID;
				case "Inactive" : 
					if (Row["Inactive"] == System.DBNull.Value)
						return null;
						
					return Inactive;
				case "Name" : 
					if (Row["Name"] == System.DBNull.Value)
						return null;
						
					return Name;
				case "Notes" : 
					if (Row["Notes"] == System.DBNull.Value)
						return null;
						
					return Notes;
				case "UserDefined" : 
					if (Row["UserDefined"] == System.DBNull.Value)
						return null;
						
					return UserDefined;
				// Unlike the other nullable columns, LastModifiedByUid is returned through its
				// typed getter without first checking for DBNull.
				case "LastModifiedByUid" : 
					return LastModifiedByUid;
				case "LastModifiedDate" : 
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						return null;
						
					// The property returns local time, so callers of GetProperty see the same
					// converted value as callers of LastModifiedDate.
					return LastModifiedDate;
			}
			return base.GetProperty(propName); 
        }

        /// <summary>
        /// A null value writes DBNull straight into the row under the write lock, bypassing the
        /// typed setter. A non-null value is converted with Convert.ChangeType and then passed to
        /// the typed setter. Values that cannot be converted make Convert.ChangeType throw.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {                
           switch (propName)
			{
				case "FaxCoverSheetGroupUid" :
					// A null here becomes Guid.Empty instead of DBNull. Convert.ChangeType returns
					// a Guid argument as is, because the value already has the target type.
					FaxCoverSheetGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "ExternalID" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
						return;
					}
					ExternalID = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "Inactive" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
						return;
					}
					Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					return;
				case "Name" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Name"] = System.DBNull.Value);
						return;
					}
					Name = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "Notes" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
						return;
					}
					Notes = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "UserDefined" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
						return;
					}
					// Convert.ChangeType narrows to Int16. For example, an int 1 becomes (short)1,
					// and 40000 throws OverflowException.
					UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					return;
				case "LastModifiedByUid" :
					// As with the key, a null becomes Guid.Empty rather than DBNull.
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "LastModifiedDate" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
						return;
					}
					// Routing through the property setter means the value is converted to UTC
					// before it is stored.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				default :
					base.SetProperty(propName, value);
					return;
			}
        }
	}
}

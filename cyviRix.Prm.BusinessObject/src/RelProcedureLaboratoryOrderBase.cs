using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlClient;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class has been programmatically generated. Do not modify this file directly.
    /// Instead extend by modifying RelProcedureLaboratoryOrder.cs.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class RelProcedureLaboratoryOrderBase : EntityObject<RelProcedureLaboratoryOrder>
    {
        /// <summary>
        /// Initialises a new instance of the RelProcedureLaboratoryOrder class.
        /// </summary>
        /// <param name="aRow"></param>
        /// <param name="aContext"></param> 
		public RelProcedureLaboratoryOrderBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
        {            
         
          // Defaults are filled only for newly created rows, under the table's write lock. Rows
          // loaded from the database keep their stored values.
          if (this.IsCreated)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
            {
            				// The value is stored in UTC. The LastModifiedDate getter converts it
            				// to local time.
            				if (Row["LastModifiedDate"] == DBNull.Value)
				Row["LastModifiedDate"] = DateTime.UtcNow;
			if (Row["DisplayOrder"] == DBNull.Value)
				Row["DisplayOrder"] = (System.Int16)0;
});
          }
            
			// These names must match relation keys known to the entity map.
			AddRelation("LaboratoryOrder", EntityMap.GetRelationInfo("LaboratoryOrder"));
			AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
        }

		/// <summary>
		/// Gets or sets the RelProcedureLaboratoryOrderUid property.
		/// </summary>
		        public virtual System.Guid RelProcedureLaboratoryOrderUid
		        {
		          get
		          {
			                return GetRowValue<System.Guid>("RelProcedureLaboratoryOrderUid", false);
		          }
		          set
		          {
			                SetRowValue<System.Guid>("RelProcedureLaboratoryOrderUid", value, true);
		          }
		        }

		/// <summary>
		/// Gets or sets the ProcedureUid property.
		/// </summary>
		        public virtual System.Guid ProcedureUid
		        {
		          get
		          {
			                return GetRowValue<System.Guid>("ProcedureUid", false);
		          }
		          set
		          {
			                SetRowValue<System.Guid>("ProcedureUid", value, true);
		          }
		        }

		/// <summary>
		/// Gets or sets the LaboratoryOrderUid property.
		/// </summary>
		        public virtual System.Guid LaboratoryOrderUid
		        {
		          get
		          {
			                return GetRowValue<System.Guid>("LaboratoryOrderUid", false);
		          }
		          set
		          {
			                SetRowValue<System.Guid>("LaboratoryOrderUid", value, true);
		          }
		        }

		/// <summary>
		/// Gets or sets the LastModifiedByUid property.
		/// </summary>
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
		/// Gets or sets the LastModifiedDate property.
		/// </summary>
		        public virtual System.DateTime LastModifiedDate
		        {
		          get
		          {
		                System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
			                // DateTime.MinValue is returned unconverted, so an unset date is not
			                // shifted by the local offset.
			                return val == DateTime.MinValue ? val : val.ToLocalTime();
		          }
		          set
		          {
		                System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));				
			                // The value is stored in UTC. For example, a local 10:00 at UTC+2 is
			                // stored as 08:00.
			                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
		          }
		        }

		/// <summary>
		/// Gets or sets the OrderDefaults property.
		/// </summary>
		        public virtual string OrderDefaults
		        {
		          get
		          {
			                return GetRowValue<string>("OrderDefaults", false);
		          }
		          set
		          {
			                SetRowValue<string>("OrderDefaults", value, false);
		          }
		        }

		/// <summary>
		/// Gets or sets the DisplayOrder property.
		/// </summary>
		        public virtual System.Int16 DisplayOrder
		        {
		          get
		          {
			                return GetRowValue<System.Int16>("DisplayOrder", true);
		          }
		          set
		          {
			                SetRowValue<System.Int16>("DisplayOrder", value, true);
		          }
		        }

		
        /// <summary>
        /// Gets or sets the LaboratoryOrder property.
		///Returns ListLaboratoryOrder.
        /// </summary>
        public virtual ListLaboratoryOrder LaboratoryOrder
        {
            get
            {
            // Only the key read is done under the lock. The related object lookup runs outside it.
            object foreignKey = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate 
            	{            	
					return  Row["LaboratoryOrderUid"];
				});
                // A DBNull key means no related object, so the property returns null.
                if ( foreignKey != DBNull.Value)
                    return (ListLaboratoryOrder)GetRelatedObject("ListLaboratoryOrder", foreignKey);  
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "LaboratoryOrderUid", "LaboratoryOrderUid");
            }
        }
		
        /// <summary>
        /// This is a preferred version of LaboratoryOrder, alternate table access should be used instead.
		///Returns ListLaboratoryOrder.
        /// </summary>
        public virtual ListLaboratoryOrder LaboratoryOrderPreferred
        {
            get
            {
			      // Unlike LaboratoryOrder, the whole lookup runs inside the read lock and goes
			      // through the table with the given load rules.
			      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				   {	
					var foreignKey = Row["LaboratoryOrderUid"];     	
					 if (foreignKey != DBNull.Value )
						return Context.GetObjectFromTable<ListLaboratoryOrder>(foreignKey, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.LocalOnly);
					 else
						return null;				
				   });
            }
            set
            {
                SetRelatedObject(value, "LaboratoryOrderUid", "LaboratoryOrderUid");
            }
        }

        /// <summary>
        /// Gets or sets the Procedure property.
		///Returns ListProcedure.
        /// </summary>
        public virtual ListProcedure Procedure
        {
            get
            {
            object foreignKey = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate 
            	{            	
					return  Row["ProcedureUid"];
				});
                if ( foreignKey != DBNull.Value)
                    return (ListProcedure)GetRelatedObject("ListProcedure", foreignKey);  
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }
		
        /// <summary>
        /// This is a preferred version of Procedure, alternate table access should be used instead.
		///Returns ListProcedure.
        /// </summary>
        public virtual ListProcedure ProcedurePreferred
        {
            get
            {
			      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				   {	
					var foreignKey = Row["ProcedureUid"];     	
					 if (foreignKey != DBNull.Value )
						return Context.GetObjectFromTable<ListProcedure>(foreignKey, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.LocalOnly);
					 else
						return null;				
				   });
            }
            set
            {
                SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }

        
        /// <summary>
        /// Returns whether or not the EntityObject's property contains DBNull value.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>		
        public override bool IsDBNullValue(String propName)
		{
		  // Unknown property names report false rather than throwing.
		  return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			   {
				switch (propName)
				{
				case "RelProcedureLaboratoryOrderUid":
					return Row["RelProcedureLaboratoryOrderUid"] == DBNull.Value;
				case "ProcedureUid":
					return Row["ProcedureUid"] == DBNull.Value;
				case "LaboratoryOrderUid":
					return Row["LaboratoryOrderUid"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				case "OrderDefaults":
					return Row["OrderDefaults"] == DBNull.Value;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value;
				default:
					return false;
				}			   
			   }
			 );
		}

        /// <summary>
        /// Gets if the entity object is complete for a save operation.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // The row is read without taking the lock. LastModifiedByUid, LastModifiedDate and
                // OrderDefaults are not needed for a save.
                return 
				Row["RelProcedureLaboratoryOrderUid"] != DBNull.Value &&
				Row["ProcedureUid"] != DBNull.Value &&
				Row["LaboratoryOrderUid"] != DBNull.Value &&
				Row["DisplayOrder"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Get a property from the entity object by name.
        /// This method is required for doing dynamic regime driven persistence.
        /// You use property name using strings e.g. GetProperty("MyClassProperty")
        /// instead of calling obj.MyClassProperty.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns> 
        public override Object GetProperty(String propName)
        {
          switch (propName)
          {
          case "RelProcedureLaboratoryOrderUid":
            return (object)RelProcedureLaboratoryOrderUid;
          case "ProcedureUid":
            return (object)ProcedureUid;
          case "LaboratoryOrderUid":
            return (object)LaboratoryOrderUid;
          case "LastModifiedByUid":
            return (object)LastModifiedByUid;
          case "LastModifiedDate":
            // A DBNull column comes back as null rather than as the type's default value.
            return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
          case "OrderDefaults":
            return (Row["OrderDefaults"] == DBNull.Value) ? null : (object)OrderDefaults;
          case "DisplayOrder":
            return (Row["DisplayOrder"] == DBNull.Value) ? null : (object)DisplayOrder;
          case "LaboratoryOrder":
            return (object)LaboratoryOrder;
          case "Procedure":
            return (object)Procedure;
          default:
            return base.GetProperty(propName);
          }
        }

        /// <summary>
        /// Sets a value to a property of the entity object.
        /// This method is required for doing dynamic regime driven persistence.
        /// You use property name using strings e.g. SetProperty("MyClassProperty")
        /// instead of calling obj.MyClassProperty = value .
        /// </summary>
        /// <param name="propName"></param>
        /// <param name="value"></param> 
        public override void SetProperty(String propName, Object value)
        {
          switch (propName)
          {
          case "RelProcedureLaboratoryOrderUid":
            // A null value becomes Guid.Empty here, not DBNull, for all four Guid columns.
            RelProcedureLaboratoryOrderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
            break;
          case "ProcedureUid":
            ProcedureUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
            break;
          case "LaboratoryOrderUid":
            LaboratoryOrderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
            break;
          case "LastModifiedByUid":
            LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
            break;
          case "LastModifiedDate":
            // A null value writes DBNull straight to the row under the write lock, bypassing the
            // property setter.
            if (value == null)
              this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
              { return Row["LastModifiedDate"] = DBNull.Value; });
            else
              LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
            break;
          case "OrderDefaults":
            if (value == null)
              this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
              { return Row["OrderDefaults"] = DBNull.Value; });
            else
              OrderDefaults = (string)Convert.ChangeType(value, typeof(string));
            break;
          case "DisplayOrder":
            if (value == null)
              this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
              { return Row["DisplayOrder"] = DBNull.Value; });
            else
              DisplayOrder = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
            break;
          default:
            base.SetProperty(propName, value);
            break;
          }
        }
	}
}

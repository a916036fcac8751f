namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using Neo.Core;
    using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// Object representation of RelChargeTicketCategorySP.
    /// </summary>
	/// <remarks>
    /// To extend or customize, inherit directly from this class.
    /// </remarks>
    [ExcludeFromCodeCoverage]
	public class RelChargeTicketCategorySPBase : EntityObject<RelChargeTicketCategorySP>
	{
        /// <summary>
        /// Created once in the constructor and returned by the
        /// RelChargeTicketSPRelChargeTicketCategorySP property.
        /// </summary>
        private readonly RelChargeTicketSPRelation _RelChargeTicketSPRelChargeTicketCategorySP;

	    /// <summary>
	    /// Applies defaults only to newly created rows. Rows loaded from the database keep their
	    /// stored values, including nulls.
	    /// </summary>
	    public RelChargeTicketCategorySPBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // default property assignments based on schema definition
			if (this.IsCreated)
			{
                // Defaults are written under the table's write lock so concurrent readers never
                // see a half-initialised row.
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,
                    emap.TableName,
                    () => { 
					// Each default fills a column only while it is still DBNull, so values the
					// caller set before this point are kept.
					if (Row["RelChargeTicketCategorySPUid"] == DBNull.Value)
					{
						Row["RelChargeTicketCategorySPUid"] = System.Guid.NewGuid();
					}
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						Row["DisplayOrder"] = (short) 0;
					}
					if (Row["UserDefined"] == DBNull.Value)
					{
						// A new row is flagged as user-defined, with value 1, unless a value was
						// already supplied.
						Row["UserDefined"] = (short) 1;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// Stored in UTC, which the LastModifiedDate getter converts back to local
						// time.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
                    });
			}
			// The relation object is built before AddRelation registers it under the same name
			// that EntityMap uses.
			_RelChargeTicketSPRelChargeTicketCategorySP = new RelChargeTicketSPRelation(this, "RelChargeTicketSPRelChargeTicketCategorySP", Rule.Cascade, Rule.Cascade);
			AddRelation("RelChargeTicketSPRelChargeTicketCategorySP", EntityMap.GetRelationInfo("RelChargeTicketSPRelChargeTicketCategorySP"), _RelChargeTicketSPRelChargeTicketCategorySP);
			AddRelation("ChargeTicketSP", EntityMap.GetRelationInfo("ChargeTicketSP"));
			AddRelation("ProcedureCategory", EntityMap.GetRelationInfo("ProcedureCategory"));
		}

		/// <summary>
		/// Strongly typed wrapper around the database values. All of the Base accessors for non-boolean value types are
		/// generated as virtual properties, so subclasses can implement their own custom property wrappers which call
		/// the Base or Core wrappers.
		/// </summary>
		public virtual System.Guid RelChargeTicketCategorySPUid
		{
            get { return GetRowValue<System.Guid>("RelChargeTicketCategorySPUid", false); }
			set { SetRowValue<System.Guid>("RelChargeTicketCategorySPUid", value, true); }
		}

		/// <summary>
		/// Strongly typed wrapper around the database values. All of the Base accessors for non-boolean value types are
		/// generated as virtual properties, so subclasses can implement their own custom property wrappers which call
		/// the Base or Core wrappers.
		/// </summary>
		public virtual System.Guid ChargeTicketSPUid
		{
            get { return GetRowValue<System.Guid>("ChargeTicketSPUid", false); }
			set { SetRowValue<System.Guid>("ChargeTicketSPUid", value, false); }
		}

		/// <summary>
		/// Strongly typed wrapper around the database values. All of the Base accessors for non-boolean value types are
		/// generated as virtual properties, so subclasses can implement their own custom property wrappers which call
		/// the Base or Core wrappers.
		/// </summary>
		public virtual System.Guid ProcedureCategoryUid
		{
            get { return GetRowValue<System.Guid>("ProcedureCategoryUid", false); }
			set { SetRowValue<System.Guid>("ProcedureCategoryUid", value, false); }
		}

		/// <summary>
		/// Strongly typed wrapper around the database values. All of the Base accessors for non-boolean value types are
		/// generated as virtual properties, so subclasses can implement their own custom property wrappers which call
		/// the Base or Core wrappers.
		/// </summary>
		public virtual System.Int16 DisplayOrder
		{
            get { return GetRowValue<System.Int16>("DisplayOrder", true); }
			set { SetRowValue<System.Int16>("DisplayOrder", value, true); }
		}

		/// <summary>
		/// Strongly typed wrapper around the database values. All of the Base accessors for non-boolean value types are
		/// generated as virtual properties, so subclasses can implement their own custom property wrappers which call
		/// the Base or Core wrappers.
		/// </summary>
		public virtual System.Int32 Color
		{
            get { return GetRowValue<System.Int32>("Color", false); }
			set { SetRowValue<System.Int32>("Color", value, false); }
		}

		/// <summary>
		/// Nullable wrapper around the Color column.
		/// </summary>
		public virtual System.Nullable<Int32> ColorNull
		{
			get
			{
			    object o;
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,
                    emap.TableName,
                    () => {
				o = Row["Color"];
				// Color is read inside the same read lock, so the DBNull check and the value come
				// from one consistent view of the row.
				return (o == System.DBNull.Value) ? null : (System.Nullable<Int32>) Color;
                    });
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,
				    emap.TableName,
				    () => { if(value == null) Row["Color"] = System.DBNull.Value; else Color = (System.Int32) value; });
			}
		}

		/// <summary>
		/// Strongly typed wrapper around the database values. All of the Base accessors for non-boolean value types are
		/// generated as virtual properties, so subclasses can implement their own custom property wrappers which call
		/// the Base or Core wrappers.
		/// </summary>
		public virtual System.String Font
		{
            get { return GetRowValue<System.String>("Font", false); }
			set { SetRowValue<System.String>("Font", value, false); }
		}

		/// <summary>
		/// Strongly typed wrapper around the database values. All of the Base accessors for non-boolean value types are
		/// generated as virtual properties, so subclasses can implement their own custom property wrappers which call
		/// the Base or Core wrappers.
		/// </summary>
		public virtual System.Double Size
		{
            get { return GetRowValue<System.Double>("Size", false); }
			set { SetRowValue<System.Double>("Size", value, false); }
		}

		/// <summary>
		/// Nullable wrapper around the Size column.
		/// </summary>
		public virtual System.Nullable<Double> SizeNull
		{
			get
			{
			    object o;
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,
                    emap.TableName,
                    () => {
				o = Row["Size"];
				return (o == System.DBNull.Value) ? null : (System.Nullable<Double>) Size;
                    });
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,
				    emap.TableName,
				    () => { if(value == null) Row["Size"] = System.DBNull.Value; else Size = (System.Double) value; });
			}
		}

		/// <summary>
		/// Strongly typed wrapper around the database values. All of the Base accessors for non-boolean value types are
		/// generated as virtual properties, so subclasses can implement their own custom property wrappers which call
		/// the Base or Core wrappers.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
            get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		/// <summary>
		/// Strongly typed wrapper around the database values. All of the Base accessors for non-boolean value types are
		/// generated as virtual properties, so subclasses can implement their own custom property wrappers which call
		/// the Base or Core wrappers.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Last modification time, stored as UTC and returned as local time.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				// DateTime.MinValue is passed through unconverted so the empty value stays
				// recognisable. Any other value is shifted from stored UTC to local time.
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true); 
				return (dt == DateTime.MinValue ? dt : dt.ToLocalTime()); 
			}
			set 
			{ 
				// Non-MinValue values are converted to UTC before storage. For example, 10:00
				// local at UTC+2 is stored as 08:00.
				DateTime  v = (System.DateTime)Convert.ChangeType(value, typeof( System.DateTime)); 
			    SetRowValue<System.DateTime>("LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime()), true); 
			}
		}

		/// <summary>
		/// A strongly typed wrapper for the ChargeTicketSP relationship.
		/// </summary>
		public virtual ListChargeTicketSP ChargeTicketSP 
		{
			get 
            {
			    // Only the key is read under the lock. The related object is resolved afterwards,
			    // and a DBNull key yields null.
			    object o = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,
			                                                     emap.TableName,
		                                                             () => Row["ChargeTicketSPUid"]);
			    return o != DBNull.Value ? (ListChargeTicketSP) GetRelatedObject("ListChargeTicketSP", o) : null; }
			set { SetRelatedObject(value, "ChargeTicketSPUid", "ChargeTicketSPUid"); }
		}

		/// <summary>
		/// A strongly typed wrapper for the ChargeTicketSP relationship which uses a ObjectContext with preferred loading rules.
		/// </summary>
		public virtual ListChargeTicketSP ChargeTicketSPPreferred 
		{
			get 
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,
                    emap.TableName,
                    () =>
                        {
                            object o = Row["ChargeTicketSPUid"];
                            // The key read and the Preferred-rule lookup both run inside the read
                            // lock.
                            return (o != DBNull.Value) ? Context.GetObjectFromTable<ListChargeTicketSP>(o, ObjectContext.LoadRules.Preferred) : null;
                        });
			}
			set { SetRelatedObject(value, "ChargeTicketSPUid", "ChargeTicketSPUid"); }
		}

		/// <summary>
		/// A strongly typed wrapper for the ProcedureCategory relationship.
		/// </summary>
		public virtual ListProcedureCategory ProcedureCategory 
		{
			get 
            {
			    object o = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,
			                                                     emap.TableName,
		                                                             () => Row["ProcedureCategoryUid"]);
			    return o != DBNull.Value ? (ListProcedureCategory) GetRelatedObject("ListProcedureCategory", o) : null; }
			set { SetRelatedObject(value, "ProcedureCategoryUid", "ProcedureCategoryUid"); }
		}

		/// <summary>
		/// A strongly typed wrapper for the ProcedureCategory relationship which uses a ObjectContext with preferred loading rules.
		/// </summary>
		public virtual ListProcedureCategory ProcedureCategoryPreferred 
		{
			get 
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,
                    emap.TableName,
                    () =>
                        {
                            object o = Row["ProcedureCategoryUid"];
                            return (o != DBNull.Value) ? Context.GetObjectFromTable<ListProcedureCategory>(o, ObjectContext.LoadRules.Preferred) : null;
                        });
			}
			set { SetRelatedObject(value, "ProcedureCategoryUid", "ProcedureCategoryUid"); }
		}

		/// <summary>
		/// Provides a strong-type return for the Relation collection of the same name
		/// </summary>
		public RelChargeTicketSPRelation RelChargeTicketSPRelChargeTicketCategorySP 
		{
			get
			{
				return _RelChargeTicketSPRelChargeTicketCategorySP;
			}
		}


		public override bool IsDBNullValue(string propName)
		{
		    // The whole switch runs under one read lock. Names that are not columns return false.
		    return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,
		                                                 emap.TableName,
                                                             () =>
            {
			switch(propName)
			{
				case "RelChargeTicketCategorySPUid":
					return Row["RelChargeTicketCategorySPUid"] == DBNull.Value;
				case "ChargeTicketSPUid":
					return Row["ChargeTicketSPUid"] == DBNull.Value;
				case "ProcedureCategoryUid":
					return Row["ProcedureCategoryUid"] == DBNull.Value;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value;
				case "Color":
					return Row["Color"] == DBNull.Value;
				case "Font":
					return Row["Font"] == DBNull.Value;
				case "Size":
					return Row["Size"] == DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
			}
			return false;
            });
		}

	    /// <summary>
        /// Returns true if this entity can be saved. Checks the properties to verify that all NOT NULL columns are set.
        /// </summary>
		/// <returns>True if the entity is complete.</returns>
		public override bool IsComplete
		{
            get
            {
				// Only the key, DisplayOrder and UserDefined are checked here.
				if (Row["RelChargeTicketCategorySPUid"] == DBNull.Value)
				{
					return false;
				}
				if (Row["DisplayOrder"] == DBNull.Value)
				{
					return false;
				}
				if (Row["UserDefined"] == DBNull.Value)
				{
					return false;
				}
				return true;
            }
		}

		// Generated property accessor that automatically selects the correct database type.
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelChargeTicketCategorySPUid":
					return RelChargeTicketCategorySPUid;
				case "ChargeTicketSPUid":
					return ChargeTicketSPUid;
				case "ProcedureCategoryUid":
					return ProcedureCategoryUid;
				case "DisplayOrder":
					// Nullable columns return null for DBNull rather than a default value. The
					// Guid columns above go straight through their accessors.
					return ((Row["DisplayOrder"] == DBNull.Value) ? null : (object) DisplayOrder);
				case "Color":
					return ((Row["Color"] == DBNull.Value) ? null : (object) Color);
				case "Font":
					return ((Row["Font"] == DBNull.Value) ? null : (object) Font);
				case "Size":
					return ((Row["Size"] == DBNull.Value) ? null : (object) Size);
				case "UserDefined":
					return ((Row["UserDefined"] == DBNull.Value) ? null : (object) UserDefined);
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return ((Row["LastModifiedDate"] == DBNull.Value) ? null : (object) LastModifiedDate);
				case "ChargeTicketSP":
					return ChargeTicketSP;
				case "ProcedureCategory":
					return ProcedureCategory;
				default:
					return base.GetProperty(propName);
			}
		}

		// Generated property setting that automatically selects the correct database type.
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelChargeTicketCategorySPUid":
					// A null Guid value becomes Guid.Empty rather than DBNull.
					RelChargeTicketCategorySPUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
				case "ChargeTicketSPUid":
					ChargeTicketSPUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); return;
				case "ProcedureCategoryUid":
					ProcedureCategoryUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); return;
				case "DisplayOrder":
					// A null clears the column under the write lock. Otherwise the value is
					// converted to Int16, which throws if it is out of range.
					if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); return; }
					DisplayOrder = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); return;
				case "Color":
					if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Color"] = DBNull.Value); return; }
					Color = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); return;
				case "Font":
					if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Font"] = DBNull.Value); return; }
					Font = (System.String) Convert.ChangeType(value, typeof(System.String)); return;
				case "Size":
					if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Size"] = DBNull.Value); return; }
					Size = (System.Double) Convert.ChangeType(value, typeof(System.Double)); return;
				case "UserDefined":
					if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value); return; }
					UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); return;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); return;
				case "LastModifiedDate":
					if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); return; }
					LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); return;
				default:
					base.SetProperty(propName, value); return;
			}
		}

	} // end of RelChargeTicketCategorySPBase class
}

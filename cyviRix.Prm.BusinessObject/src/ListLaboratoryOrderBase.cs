using System;
using System.Data;
using System.Diagnostics.Contracts;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the properties and methods of a ListLaboratoryOrder.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListLaboratoryOrderBase : EntityObject<ListLaboratoryOrder>
    {
         private readonly ListObservationRelation _ListObservationLaboratoryOrder;
         private readonly ListProcedurePanelRelation _ListProcedurePanelLaboratoryOrder;
         private readonly ObservationOrderRelation _ObservationOrderLaboratoryOrder;
         private readonly RelProcedureLaboratoryOrderRelation _RelProcedureLaboratoryOrderLaboratoryOrder;
         
        public ListLaboratoryOrderBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
        {
            // Defaults apply only to newly created rows. Rows loaded from the database keep
            // whatever they hold, including DBNull.
            if (IsCreated)
            {
                // Defaults are written under the table write lock so other readers of this table
                // never see a half-initialised new row. Only columns still DBNull are filled, so
                // values the caller put in the row before construction are kept.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                    // A new row gets a fresh key so it is unique before its first save. IsComplete
                    // depends on this column being set.
                    if (aRow["LaboratoryOrderUid"] == System.DBNull.Value)
                            aRow["LaboratoryOrderUid"] =  System.Guid.NewGuid();
                
                    if (aRow["Inactive"] == System.DBNull.Value)
                            aRow["Inactive"] = false;
                
                    // UserDefined is a short column, and 1 is boxed as an int here. The DataRow
                    // converts it to the column type on assignment.
                    if (aRow["UserDefined"] == System.DBNull.Value)
                            aRow["UserDefined"] = 1;
                
                    // Stored as UTC to match the LastModifiedDate setter, which always writes UTC
                    // apart from MinValue.
                    if (aRow["LastModifiedDate"] == System.DBNull.Value)
                            aRow["LastModifiedDate"] = DateTime.UtcNow;
                
                });
            }
            // The four child relations use Rule.None for both update and delete. Changing this
            // order or these names would break the lookups by relation name done through
            // emap.GetRelationInfo.
            _ListObservationLaboratoryOrder = new ListObservationRelation(this, "ListObservationLaboratoryOrder", Rule.None, Rule.None);
            AddRelation("ListObservationLaboratoryOrder", emap.GetRelationInfo("ListObservationLaboratoryOrder"), _ListObservationLaboratoryOrder);
            _ListProcedurePanelLaboratoryOrder = new ListProcedurePanelRelation(this, "ListProcedurePanelLaboratoryOrder", Rule.None, Rule.None);
            AddRelation("ListProcedurePanelLaboratoryOrder", emap.GetRelationInfo("ListProcedurePanelLaboratoryOrder"), _ListProcedurePanelLaboratoryOrder);
            _ObservationOrderLaboratoryOrder = new ObservationOrderRelation(this, "ObservationOrderLaboratoryOrder", Rule.None, Rule.None);
            AddRelation("ObservationOrderLaboratoryOrder", emap.GetRelationInfo("ObservationOrderLaboratoryOrder"), _ObservationOrderLaboratoryOrder);
            _RelProcedureLaboratoryOrderLaboratoryOrder = new RelProcedureLaboratoryOrderRelation(this, "RelProcedureLaboratoryOrderLaboratoryOrder", Rule.None, Rule.None);
            AddRelation("RelProcedureLaboratoryOrderLaboratoryOrder", emap.GetRelationInfo("RelProcedureLaboratoryOrderLaboratoryOrder"), _RelProcedureLaboratoryOrderLaboratoryOrder);
            // Parent lookups are registered without a relation object. Their typed access goes
            // through the properties below and GetRelatedObject.
            AddRelation("AttachmentType", emap.GetRelationInfo("AttachmentType"));
            AddRelation("Laboratory", emap.GetRelationInfo("Laboratory"));
            AddRelation("LaboratoryOrderForm", emap.GetRelationInfo("LaboratoryOrderForm"));
        }

    /// <summary>
    /// Gets or sets the value of LaboratoryOrderUid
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
	/// Gets or sets the value of LaboratoryUid
	/// </summary>
	public virtual System.Guid LaboratoryUid
	{
		get
		{
			return GetRowValue<System.Guid>("LaboratoryUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("LaboratoryUid", value, true);
		}
	}

	/// <summary>
	/// Gets or sets the value of ExternalID
	/// </summary>
	public virtual string ExternalID
	{
		get
		{
			return GetRowValue<string>("ExternalID", false);
		}
		set
		{
			SetRowValue<string>("ExternalID", value, false);
		}
	}

	/// <summary>
	/// Gets or sets the value of Inactive
	/// </summary>
	public virtual bool Inactive
	{
		get
		{
			return GetRowValue<bool>("Inactive", true);
		}
		set
		{
			SetRowValue<bool>("Inactive", value, true);
		}
	}

	/// <summary>
	/// Gets or sets the value of Name
	/// </summary>
	public virtual string Name
	{
		get
		{
			return GetRowValue<string>("Name", true);
		}
		set
		{
			SetRowValue<string>("Name", value, true);
		}
	}

	/// <summary>
	/// Gets or sets the value of Notes
	/// </summary>
	public virtual string Notes
	{
		get
		{
			return GetRowValue<string>("Notes", false);
		}
		set
		{
			SetRowValue<string>("Notes", value, false);
		}
	}

	/// <summary>
	/// Gets or sets the value of LabOrderCode
	/// </summary>
	public virtual string LabOrderCode
	{
		get
		{
			return GetRowValue<string>("LabOrderCode", false);
		}
		set
		{
			SetRowValue<string>("LabOrderCode", value, false);
		}
	}

	/// <summary>
	/// Gets or sets the value of UserDefined
	/// </summary>
	public virtual short UserDefined
	{
		get
		{
			return GetRowValue<short>("UserDefined", true);
		}
		set
		{
			SetRowValue<short>("UserDefined", value, true);
		}
	}

	/// <summary>
	/// Gets or sets the value of CPTList
	/// </summary>
	public virtual string CPTList
	{
		get
		{
			return GetRowValue<string>("CPTList", false);
		}
		set
		{
			SetRowValue<string>("CPTList", value, false);
		}
	}

	/// <summary>
	/// Gets or sets the value of Instructions
	/// </summary>
	public virtual string Instructions
	{
		get
		{
			return GetRowValue<string>("Instructions", false);
		}
		set
		{
			SetRowValue<string>("Instructions", value, false);
		}
	}

	/// <summary>
	/// Gets or sets the value of LaboratoryDataXml
	/// </summary>
	public virtual string LaboratoryDataXml
	{
		get
		{
			return GetRowValue<string>("LaboratoryDataXml", false);
		}
		set
		{
			SetRowValue<string>("LaboratoryDataXml", value, false);
		}
	}

	/// <summary>
	/// Gets or sets the value of AutoSendOrder
	/// </summary>
	public virtual bool AutoSendOrder
	{
		get
		{
			return GetRowValue<bool>("AutoSendOrder", false);
		}
		set
		{
			SetRowValue<bool>("AutoSendOrder", value, false);
		}
	}

	/// <summary>
	/// Gets or sets the value of AutoSendOrder for setting/getting a Nullable value
	/// </summary>
	public virtual System.Nullable<bool> AutoSendOrderNull
	{
		// This property exposes the DBNull state that the plain AutoSendOrder property cannot
		// show. A null read means the column is DBNull, not false.
		get
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				object 
					v = this.Row["AutoSendOrder"];
				if (v == System.DBNull.Value)
					return default(System.Nullable<bool>);
				// This calls the non-nullable getter while the read lock is already held, so the
				// lock must allow re-entry from the same thread.
				return AutoSendOrder;
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				// Assigning null clears the column to DBNull directly; it is not the same as
				// writing false.
				if (value == null)
				{
					this.Row["AutoSendOrder"] = System.DBNull.Value;
				}
				else
				{
					// This goes through the ordinary setter inside the write lock, so the nested
					// SetRowValue also takes the lock re-entrantly.
					AutoSendOrder = (bool)value;
				}
			});
		}
	}

	/// <summary>
	/// Gets or sets the value of LastModifiedByUid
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
	/// Gets or sets the value of LastModifiedDate
	/// </summary>
	public virtual System.DateTime LastModifiedDate
	{
		get
        {
			DateTime
				v = GetRowValue<DateTime>("LastModifiedDate", true);
            // The row holds UTC and callers get local time back. MinValue is passed through
            // unconverted so an unset date still compares equal to DateTime.MinValue after
            // reading.
            if (v != DateTime.MinValue)
                return v.ToLocalTime();
            return v;
		}
		set
        {
			// Convert.ChangeType on a DateTime returns the same value. It throws
			// InvalidCastException only if the parameter type is ever widened to object.
			DateTime
				dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			// MinValue is stored untouched so the "unset" sentinel survives the round trip; any
			// other value is converted to UTC before it reaches the row, so the column always
			// holds UTC for real dates.
			SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
		}
	}

	/// <summary>
	/// Gets or sets the value of AttachmentTypeUid
	/// </summary>
	public virtual System.Guid AttachmentTypeUid
	{
		get
		{
			return GetRowValue<System.Guid>("AttachmentTypeUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("AttachmentTypeUid", value, false);
		}
	}

	/// <summary>
	/// Gets or sets the value of LaboratoryOrderFormUid
	/// </summary>
	public virtual System.Guid LaboratoryOrderFormUid
	{
		get
		{
			return GetRowValue<System.Guid>("LaboratoryOrderFormUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("LaboratoryOrderFormUid", value, false);
		}
	}

	/// <summary>
	/// Gets or sets the value of AttachmentType
	/// </summary>
	public virtual ListAttachmentType AttachmentType
	{
		get
		{
			// Only the raw key is read under the lock. The related-object lookup happens after the
			// lock is released.
			object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return this.Row["AttachmentTypeUid"];
			});
			// A DBNull key yields null. A key that is set but refers to no object is left to
			// GetRelatedObject to handle.
			if (v != System.DBNull.Value)
				return (ListAttachmentType)GetRelatedObject("ListAttachmentType", v);

			return null;
		}
		set
		{
			SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
		}
	}

	/// <summary>
	/// Gets and Sets the preferred value of AttachmentType
	/// </summary>
	public virtual ListAttachmentType AttachmentTypePreferred
	{
		get
		{
            // Unlike AttachmentType, the whole lookup runs inside the read lock. It checks the
            // cache first and then falls back to the database, so this getter can hit the database
            // while holding the table lock.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                object 
                    fk = this.Row["AttachmentTypeUid"];
                if (fk != System.DBNull.Value)
                    return this.Context.GetObjectFromTable<ListAttachmentType>(fk, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
                else
                    return default(ListAttachmentType);
		    });
        }
		set
		{
			SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
		}
	}

	/// <summary>
	/// Gets or sets the value of Laboratory
	/// </summary>
	public virtual ListLaboratory Laboratory
	{
		get
		{
			object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return this.Row["LaboratoryUid"];
			});
			if (v != System.DBNull.Value)
				return (ListLaboratory)GetRelatedObject("ListLaboratory", v);

			return null;
		}
		set
		{
			SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid");
		}
	}

	/// <summary>
	/// Gets and Sets the preferred value of Laboratory
	/// </summary>
	public virtual ListLaboratory LaboratoryPreferred
	{
		get
		{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                object 
                    fk = this.Row["LaboratoryUid"];
                if (fk != System.DBNull.Value)
                    return this.Context.GetObjectFromTable<ListLaboratory>(fk, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
                else
                    return default(ListLaboratory);
		    });
        }
		set
		{
			SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid");
		}
	}

	/// <summary>
	/// Gets or sets the value of LaboratoryOrderForm
	/// </summary>
	public virtual ListFormLayout LaboratoryOrderForm
	{
		get
		{
			object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return this.Row["LaboratoryOrderFormUid"];
			});
			if (v != System.DBNull.Value)
				return (ListFormLayout)GetRelatedObject("ListFormLayout", v);

			return null;
		}
		set
		{
			// The foreign key column here is LaboratoryOrderFormUid, but the matching key on
			// ListFormLayout is FormLayoutUid, so the two names differ on purpose.
			SetRelatedObject(value, "LaboratoryOrderFormUid", "FormLayoutUid");
		}
	}

	/// <summary>
	/// Gets and Sets the preferred value of LaboratoryOrderForm
	/// </summary>
	public virtual ListFormLayout LaboratoryOrderFormPreferred
	{
		get
		{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                object 
                    fk = this.Row["LaboratoryOrderFormUid"];
                if (fk != System.DBNull.Value)
                    return this.Context.GetObjectFromTable<ListFormLayout>(fk, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
                else
                    return default(ListFormLayout);
		    });
        }
		set
		{
			// This must use the same column pair as the LaboratoryOrderForm setter.
			SetRelatedObject(value, "LaboratoryOrderFormUid", "FormLayoutUid");
		}
	}

	/// <summary>
	/// LaboratoryOrder to ListObservationLaboratoryOrder relation
	/// </summary>
	public ListObservationRelation ListObservationLaboratoryOrder
	{
		get
		{
                return _ListObservationLaboratoryOrder;
        }
	}

	/// <summary>
	/// LaboratoryOrder to ListProcedurePanelLaboratoryOrder relation
	/// </summary>
	public ListProcedurePanelRelation ListProcedurePanelLaboratoryOrder
	{
		get
		{
                return _ListProcedurePanelLaboratoryOrder;
        }
	}

	/// <summary>
	/// LaboratoryOrder to ObservationOrderLaboratoryOrder relation
	/// </summary>
	public ObservationOrderRelation ObservationOrderLaboratoryOrder
	{
		get
		{
                return _ObservationOrderLaboratoryOrder;
        }
	}

	/// <summary>
	/// LaboratoryOrder to RelProcedureLaboratoryOrderLaboratoryOrder relation
	/// </summary>
	public RelProcedureLaboratoryOrderRelation RelProcedureLaboratoryOrderLaboratoryOrder
	{
		get
		{
                return _RelProcedureLaboratoryOrderLaboratoryOrder;
        }
	}
    #region Mandatory override methods

		/// <summary>
		/// Checks if the Database value is null
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names return false rather than throwing, so a misspelt name reads
			// as "not null".
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
					switch( propName) 
					{
						case "LaboratoryOrderUid" : return Row["LaboratoryOrderUid"] == System.DBNull.Value;
				 		case "LaboratoryUid" : return Row["LaboratoryUid"] == System.DBNull.Value;
				 		case "ExternalID" : return Row["ExternalID"] == System.DBNull.Value;
				 		case "Inactive" : return Row["Inactive"] == System.DBNull.Value;
				 		case "Name" : return Row["Name"] == System.DBNull.Value;
				 		case "Notes" : return Row["Notes"] == System.DBNull.Value;
				 		case "LabOrderCode" : return Row["LabOrderCode"] == System.DBNull.Value;
				 		case "UserDefined" : return Row["UserDefined"] == System.DBNull.Value;
				 		case "CPTList" : return Row["CPTList"] == System.DBNull.Value;
				 		case "Instructions" : return Row["Instructions"] == System.DBNull.Value;
				 		case "LaboratoryDataXml" : return Row["LaboratoryDataXml"] == System.DBNull.Value;
				 		case "AutoSendOrder" : return Row["AutoSendOrder"] == System.DBNull.Value;
				 		case "LastModifiedByUid" : return Row["LastModifiedByUid"] == System.DBNull.Value;
				 		case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value;
				 		case "AttachmentTypeUid" : return Row["AttachmentTypeUid"] == System.DBNull.Value;
				 		case "LaboratoryOrderFormUid" : return Row["LaboratoryOrderFormUid"] == System.DBNull.Value;
				 	}
				return false;
            });
		}

	/// <summary>
	/// Checks if the object is complete. All required fields are not null
	/// </summary>
	public override bool IsComplete
	{
		get
		{
			// The required columns are LaboratoryOrderUid, LaboratoryUid, Inactive, Name and
			// UserDefined. The constructor fills every one of these for new rows except
			// LaboratoryUid and Name, so a new order becomes complete only after those two are
			// set.
			return !(Row["LaboratoryOrderUid"] == System.DBNull.Value || Row["LaboratoryUid"] == System.DBNull.Value || Row["Inactive"] == System.DBNull.Value || Row["Name"] == System.DBNull.Value || Row["UserDefined"] == System.DBNull.Value); 
		}
	}

		/// <summary>
		/// This method allows you to get the value of any property as an object.
		/// </summary>
		/// <param name="propName">Name of property to get value of</param>
		/// <returns>Value of the property requested. Returns null if DBNull is the actual value.</returns>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// Guid properties are returned as their value even when the column is DBNull.
				// Whatever GetRowValue yields for DBNull comes back instead of null, unlike the
				// other cases.
				case "LaboratoryOrderUid":
					return LaboratoryOrderUid;
				case "LaboratoryUid":
					return LaboratoryUid;
				case "ExternalID":
					return Row["ExternalID"] == System.DBNull.Value ? null : (object)ExternalID;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive;
				case "Name":
					return Row["Name"] == System.DBNull.Value ? null : (object)Name;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value ? null : (object)Notes;
				case "LabOrderCode":
					return Row["LabOrderCode"] == System.DBNull.Value ? null : (object)LabOrderCode;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
				case "CPTList":
					return Row["CPTList"] == System.DBNull.Value ? null : (object)CPTList;
				case "Instructions":
					return Row["Instructions"] == System.DBNull.Value ? null : (object)Instructions;
				case "LaboratoryDataXml":
					return Row["LaboratoryDataXml"] == System.DBNull.Value ? null : (object)LaboratoryDataXml;
				case "AutoSendOrder":
					return Row["AutoSendOrder"] == System.DBNull.Value ? null : (object)AutoSendOrder;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					// A non-null result is the local-time value produced by the LastModifiedDate
					// getter.
					return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
				case "AttachmentTypeUid":
					return AttachmentTypeUid;
				case "LaboratoryOrderFormUid":
					return LaboratoryOrderFormUid;
				case "AttachmentType":
					return AttachmentType;
				case "Laboratory":
					return Laboratory;
				case "LaboratoryOrderForm":
					return LaboratoryOrderForm;
				// Names that match no case, including relation names, fall through to the base
				// class.
				default: return base.GetProperty(propName);					
			}
		}

		/// <summary>
		/// This method allows you to set the value of a property based on the property name and the value as an object
		/// </summary>
		/// <param name="propName">Name of property to set value of</param>
		/// <param name="value">Value to set. Assign a null to set DBNull value</param>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "LaboratoryOrderUid":
					// A null Guid is turned into Guid.Empty rather than DBNull. The setter
					// therefore stores an empty key instead of clearing the column.
					LaboratoryOrderUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "LaboratoryUid":
					LaboratoryUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "ExternalID":
					// For nullable columns, null writes DBNull straight to the row under the write
					// lock. This bypasses the typed setter.
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
						Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LabOrderCode":
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LabOrderCode"] = DBNull.Value);
					else
						LabOrderCode = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "UserDefined":
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "CPTList":
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CPTList"] = DBNull.Value);
					else
						CPTList = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Instructions":
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Instructions"] = DBNull.Value);
					else
						Instructions = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LaboratoryDataXml":
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LaboratoryDataXml"] = DBNull.Value);
					else
						LaboratoryDataXml = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "AutoSendOrder":
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AutoSendOrder"] = DBNull.Value);
					else
						AutoSendOrder = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "LastModifiedDate":
					// A null value clears the date to DBNull. This is different from assigning
					// DateTime.MinValue through the property, which stores MinValue itself.
					if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "AttachmentTypeUid":
					AttachmentTypeUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "LaboratoryOrderFormUid":
					LaboratoryOrderFormUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				// Unknown names are delegated to the base class. They are not ignored here.
				default: base.SetProperty(propName, value);
					break;
			}
		}

	#endregion // Mandatory override methods
		
    }
    /// <summary>
    /// Class supporting ListLaboratoryOrder relations
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListLaboratoryOrderRelation : ObjectRelationBase<ListLaboratoryOrder> 
    {
        /// <summary>
        /// This relation constructor passes no update or delete rule.
        /// </summary>
        public ListLaboratoryOrderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        
        public ListLaboratoryOrderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        
        /// <summary>
        /// Gets a readonly list of the relations
        /// </summary>
        public IEntityObjectList<ListLaboratoryOrder> GetReadOnlyList()
        {
			// Each call builds a new list. Changes made to the relation afterwards do not appear
			// in a list that was returned earlier.
			IEntityObjectList<ListLaboratoryOrder> 
				list = ObjectContext.EntityMapFactory.CreateEntityList<ListLaboratoryOrder>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Gets a sorted list of the relations
        /// </summary>
        /// <param name="propName">Property name to sort the list on</param>
        /// <param name="dir">Sorting Direction</param>
        public IEntityObjectList<ListLaboratoryOrder> GetSortedList(string propName, SortDirection dir)
        {
         	IEntityObjectList<ListLaboratoryOrder> 
				list = ObjectContext.EntityMapFactory.CreateEntityList<ListLaboratoryOrder>();
            // The result is a sorted copy, and the relation itself keeps its own order.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

		/// <summary>
		/// Gets a sorted list of the relations
		/// </summary>
		/// <param name="propertyNames">Array of Property names to sort the list on</param>
		/// <param name="dir">Sorting Direction</param>
		public IEntityObjectList<ListLaboratoryOrder> GetSortedList(string[] propertyNames, SortDirection dir)
        {
         	IEntityObjectList<ListLaboratoryOrder> 
				list = ObjectContext.EntityMapFactory.CreateEntityList<ListLaboratoryOrder>();
            // The property names are taken in order, each one breaking ties left by the one before
            // it. All of them share a single direction.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

		/// <summary>
		/// Gets a sorted list of the relations
		/// </summary>
		/// <param name="comparer">Comparer to use to sort on</param>
         public IEntityObjectList<ListLaboratoryOrder> GetSortedList(System.Collections.IComparer comparer)
        {
         	IEntityObjectList<ListLaboratoryOrder> 
				list = ObjectContext.EntityMapFactory.CreateEntityList<ListLaboratoryOrder>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Find objects related to the parent object given a filter qualifier
        /// </summary>
        /// <param name="qualifierFormat">Qualifier format to select the objects</param>
		/// <param name="parameters">Parameters to use to build the qualifier</param>
		public IEntityObjectList<ListLaboratoryOrder> Find(string qualifierFormat, params object[] parameters)
        {
			// The base result is cast to the typed list interface. The cast fails at run time if
			// the base returns a different list type.
			return (IEntityObjectList<ListLaboratoryOrder>)base.Find(qualifierFormat, parameters);
        }
    }
    /// <summary>
    /// Class to support ListLaboratoryOrder objects and queries.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListLaboratoryOrderFactory : ObjectFactoryTable<ListLaboratoryOrder>
    {
		public ListLaboratoryOrderFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates a new ListLaboratoryOrder given a primary key
		/// </summary>
		public ListLaboratoryOrder CreateObject(System.Guid pkvalue)
		{
			// The primary key is the single Guid LaboratoryOrderUid, wrapped as a one-element key
			// array.
			return base.CreateObject(new object[]{pkvalue});
		}
		
		/// <summary>
		/// Reload an ListLaboratoryOrder given an PK replace arguments
		/// </summary>
		public ListLaboratoryOrder ReplaceObject(System.Guid arg0)
		{
			// This calls ReloadObject, so the cached object for this key is refreshed from the
			// store instead of being returned as it is.
			return base.ReloadObject(new object[]{arg0});
		}
		
		/// <summary>
		/// Find an ListLaboratoryOrder given an PK
		/// </summary>
		public ListLaboratoryOrder FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
        /// <summary>
        /// Find objects related using a qualifier
        /// </summary>
        /// <param name="q">Qualifier for the query</param>
		public IEntityObjectList<ListLaboratoryOrder> Find(Qualifier q)
		{
			return base.Find(q);
		}

        /// <summary>
        /// Find objects related to the parent object given a filter qualifier
        /// </summary>
        /// <param name="qualifierFormat">Qualifier format to select the objects</param>
		/// <param name="parameters">Parameters to use to build the qualifier</param>
         public IEntityObjectList<ListLaboratoryOrder> Find(string qualifierFormat, params object[] parameters)
        {
			Qualifier 
			    q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
        }

		/// <summary>
		/// Find a list of objects using a store procedure
		/// </summary>
		public IEntityObjectList<ListLaboratoryOrder> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return rows shaped like this table for the cast and the
			// mapping to succeed.
			return (IEntityObjectList<ListLaboratoryOrder>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Gets a list of all objects
		/// </summary>
		public IEntityObjectList<ListLaboratoryOrder> FindAllObjects()
		{
			return (IEntityObjectList<ListLaboratoryOrder>)base.FindAllObjects();
		}

		public IEntityObjectList<ListLaboratoryOrder> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context, not the factory base, so whatever reloads the rows
			// applies across the whole context.
			return (IEntityObjectList<ListLaboratoryOrder>)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Returns a list of ListLaboratoryOrders. It is limited to the selection criteria and upto a maximum of limit objects. 
		/// If there are more objects that match the selection criteria the return list has the first name breaker element at the end
		/// Use this method to find a list using a wild card that might result in too many rows
		/// </summary>
		/// <param name="limit">Maximum number of objects to be returned</param>
		/// <param name="qualifierFormat">The qualifier to use to filter the objects</param>
		/// <param name="parameters">Parameters to build the Qualifier</param>
		public IEntityObjectList<ListLaboratoryOrder> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built the same way as in Find, and only the row cap is added.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// When more rows match than the limit allows, the returned list carries an extra
			// breaker element at its end. Callers must check for it before treating the count as
			// the true number of matches.
			return (IEntityObjectList<ListLaboratoryOrder>)base.FindWithLimit(limit, q);
		}

	}
}

/*
 * Wraps one row of the FaxCoverSheetItem table as a typed entity: each property reads or writes a
 * named column through the base class's GetRowValue and SetRowValue. The two relation properties
 * resolve the linked cover sheet and cover sheet group from the foreign-key Guid stored in the
 * row. On a newly created row the constructor fills column defaults under the context's write lock
 * for this table. GetProperty, SetProperty and IsDBNullValue give access to the same columns by
 * name, turning DBNull into null for the value-type columns and null back into DBNull.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	#region FaxCoverSheetItemBase
	[ExcludeFromCodeCoverage]
	public class FaxCoverSheetItemBase: EntityObject<FaxCoverSheetItem>
	{
		#region Constructor
		/// <summary>
		/// Defaults are applied only when IsCreated is true, and each column is filled only while
		/// it still holds DBNull, so values already put in the row are kept. For example, a new row
		/// with only DisplayOrder = 5 set keeps 5, and gets UserDefined = 1 and DefaultCoverSheet =
		/// false.
		/// </summary>
		public FaxCoverSheetItemBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// The lock is keyed by the table name, so these writes are serialized with other
				// reads and writes of FaxCoverSheetItem rows that go through the same context
				// lock.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Action)(() =>
				{
					if (Row["FaxCoverSheetItemUid"] == DBNull.Value)
					{
						Row["FaxCoverSheetItemUid"] = Guid.NewGuid();
					}
					if (Row["DefaultCoverSheet"] == DBNull.Value)
					{
						Row["DefaultCoverSheet"] = false;
					}
					if (Row["Inactive"] == DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						Row["DisplayOrder"] = 0;
					}
					if (Row["UserDefined"] == DBNull.Value)
					{
						Row["UserDefined"] = 1;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// The default is stored in UTC, matching the LastModifiedDate setter,
						// which converts local time to UTC before storing.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				}));
			}
			// The relations are registered for both new and loaded rows. The names match the keys
			// built in FaxCoverSheetItemMap.GetRelationInfos.
			AddRelation("FaxCoverSheet", this.EntityMap.GetRelationInfo("FaxCoverSheet"));
			AddRelation("FaxCoverSheetGroup", this.EntityMap.GetRelationInfo("FaxCoverSheetGroup"));
		}
		#endregion //Constructor

		#region Properties

		/// <summary>
		/// This is the primary key; on new rows the constructor has already given it a fresh Guid.
		/// </summary>
		public virtual Guid FaxCoverSheetItemUid
		{
			get
			{
				return GetRowValue<System.Guid>("FaxCoverSheetItemUid", false);;
			}
			set 
			{
				SetRowValue<System.Guid>("FaxCoverSheetItemUid", value);
			}
		}

		/// <summary>
		/// This foreign key to ListFaxCoverSheetGroup is a nullable column; the FaxCoverSheetGroup
		/// properties resolve their object from this same column.
		/// </summary>
		public virtual Guid FaxCoverSheetGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("FaxCoverSheetGroupUid", false);;
			}
			set 
			{
				SetRowValue<System.Guid>("FaxCoverSheetGroupUid", value, false);
			}
		}

		/// <summary>
		/// This foreign key to ListFaxCoverSheet is a nullable column; the FaxCoverSheet properties
		/// resolve their object from this same column.
		/// </summary>
		public virtual Guid FaxCoverSheetUid
		{
			get
			{
				return GetRowValue<System.Guid>("FaxCoverSheetUid", false);;
			}
			set 
			{
				SetRowValue<System.Guid>("FaxCoverSheetUid", value, false);
			}
		}

		public virtual bool DefaultCoverSheet
		{
			get
			{
				return GetRowValue<System.Boolean>("DefaultCoverSheet");;
			}
			set 
			{
				SetRowValue<System.Boolean>("DefaultCoverSheet", value);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive");;
			}
			set 
			{
				SetRowValue<System.Boolean>("Inactive", value);
			}
		}

		public virtual int DisplayOrder
		{
			get
			{
				return GetRowValue<System.Int32>("DisplayOrder");;
			}
			set 
			{
				SetRowValue<System.Int32>("DisplayOrder", value);
			}
		}

		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined");;
			}
			set 
			{
				SetRowValue<System.Int16>("UserDefined", value);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);;
			}
			set 
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// The row holds UTC, and callers see local time. DateTime.MinValue passes through
		/// unconverted both ways so an unset date stays MinValue. For example, in a UTC+2 zone,
		/// setting 12:00 local stores 10:00, and reading it back returns 12:00.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime dateToUtc = GetRowValue<System.DateTime>("LastModifiedDate");
				return (dateToUtc == DateTime.MinValue) ? dateToUtc : dateToUtc.ToLocalTime();;
			}
			set 
			{
				var dateFromLocal = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (dateFromLocal == DateTime.MinValue) ? dateFromLocal : dateFromLocal.ToUniversalTime());
			}
		}

		public virtual ListFaxCoverSheet FaxCoverSheet
		{
			get
			{
				// Only the read of the key column is done under the read lock. The related object
				// is then resolved outside it, and the getter yields null when the column is
				// DBNull.
				object obj = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>)(() => Row["FaxCoverSheetUid"]));
				if (obj != DBNull.Value)
					return ((ListFaxCoverSheet)GetRelatedObject(@"ListFaxCoverSheet", obj));
				return null;
			}
			set
			{
				// SetRelatedObject links the given cover sheet through the FaxCoverSheetUid column
				// on both sides.
				this.SetRelatedObject(value, "FaxCoverSheetUid", "FaxCoverSheetUid");
			}
		}

		/// <summary>
		/// This getter returns the same link as FaxCoverSheet, but fetches it from the context with
		/// LoadRules.Preferred, entirely inside the read lock, instead of through GetRelatedObject.
		/// </summary>
		public virtual ListFaxCoverSheet FaxCoverSheetPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<ListFaxCoverSheet>)(() => 
				{
					object obj = Row["FaxCoverSheetUid"];
					if (obj != DBNull.Value)
						return this.Context.GetObjectFromTable<ListFaxCoverSheet>(obj, ObjectContext.LoadRules.Preferred);
					return null;
				}));
			}
			set
			{
				this.SetRelatedObject(value, "FaxCoverSheetUid", "FaxCoverSheetUid");
			}
		}
		public virtual ListFaxCoverSheetGroup FaxCoverSheetGroup
		{
			get
			{
				// The group getter follows the FaxCoverSheet pattern: it reads the key under the
				// lock, resolves the object outside it, and returns null when the key is DBNull.
				object obj = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>)(() => Row["FaxCoverSheetGroupUid"]));
				if (obj != DBNull.Value)
					return ((ListFaxCoverSheetGroup)GetRelatedObject(@"ListFaxCoverSheetGroup", obj));
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "FaxCoverSheetGroupUid", "FaxCoverSheetGroupUid");
			}
		}

		public virtual ListFaxCoverSheetGroup FaxCoverSheetGroupPreferred
		{
			get
			{
				// The group is loaded with LoadRules.Preferred while the read lock is held, as in
				// FaxCoverSheetPreferred.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<ListFaxCoverSheetGroup>)(() => 
				{
					object obj = Row["FaxCoverSheetGroupUid"];
					if (obj != DBNull.Value)
						return this.Context.GetObjectFromTable<ListFaxCoverSheetGroup>(obj, ObjectContext.LoadRules.Preferred);
					return null;
				}));
			}
			set
			{
				this.SetRelatedObject(value, "FaxCoverSheetGroupUid", "FaxCoverSheetGroupUid");
			}
		}
		#endregion //Properties

		#region ObjectMap
		//FaxCoverSheetItem
		public override bool IsDBNullValue(String propName) 
		{ 
			// The method returns true only for one of the nine column names whose cell holds
			// DBNull. Any other name, including the relation names, gives false rather than an
			// exception.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<bool>)(() => 
			{ 
			    switch (propName)
			    {
			        case "FaxCoverSheetItemUid":
			        {
			            return Row["FaxCoverSheetItemUid"] == DBNull.Value;
			        }
			        case "FaxCoverSheetGroupUid":
			        {
			            return Row["FaxCoverSheetGroupUid"] == DBNull.Value;
			        }
			        case "FaxCoverSheetUid":
			        {
			            return Row["FaxCoverSheetUid"] == DBNull.Value;
			        }
			        case "DefaultCoverSheet":
			        {
			            return Row["DefaultCoverSheet"] == DBNull.Value;
			        }
			        case "Inactive":
			        {
			            return Row["Inactive"] == DBNull.Value;
			        }
			        case "DisplayOrder":
			        {
			            return Row["DisplayOrder"] == DBNull.Value;
			        }
			        case "UserDefined":
			        {
			            return Row["UserDefined"] == DBNull.Value;
			        }
			        case "LastModifiedByUid":
			        {
			            return Row["LastModifiedByUid"] == DBNull.Value;
			        }
			        case "LastModifiedDate":
			        {
			            return Row["LastModifiedDate"] == DBNull.Value;
			        }
			        default:
			            return false;
			    }
			})); 
		}
	
		/// <summary>
		/// The property is true once the key and the four columns the constructor defaults on new
		/// rows all hold values. The three Guid link columns and LastModifiedDate are not checked
		/// here.
		/// </summary>
		public override bool IsComplete { get { return 	Row["FaxCoverSheetItemUid"] != DBNull.Value
		 && Row["DefaultCoverSheet"] != DBNull.Value
		 && Row["Inactive"] != DBNull.Value
		 && Row["DisplayOrder"] != DBNull.Value
		 && Row["UserDefined"] != DBNull.Value; } }

		
	
		/// <summary>
		/// Value-type columns return null when their cell is DBNull, so callers can tell "unset"
		/// from false or 0. The Guid columns go straight to their typed getters, the relation names
		/// return the related object, and unknown names go to the base class.
		/// </summary>
		public override object GetProperty(String propName) 
        {
		    switch (propName)
		    {
		        case "FaxCoverSheetItemUid":
		        {
		            return this.FaxCoverSheetItemUid;
		        }
		        case "FaxCoverSheetGroupUid":
		        {
		            return this.FaxCoverSheetGroupUid;
		        }
		        case "FaxCoverSheetUid":
		        {
		            return this.FaxCoverSheetUid;
		        }
		        case "DefaultCoverSheet":
		        {
		            return Row["DefaultCoverSheet"] == DBNull.Value ? (object)null : this.DefaultCoverSheet;
		        }
		        case "Inactive":
		        {
		            return Row["Inactive"] == DBNull.Value ? (object)null : this.Inactive;
		        }
		        case "DisplayOrder":
		        {
		            return Row["DisplayOrder"] == DBNull.Value ? (object)null : this.DisplayOrder;
		        }
		        case "UserDefined":
		        {
		            return Row["UserDefined"] == DBNull.Value ? (object)null : this.UserDefined;
		        }
		        case "LastModifiedByUid":
		        {
		            return this.LastModifiedByUid;
		        }
		        case "LastModifiedDate":
		        {
		            return Row["LastModifiedDate"] == DBNull.Value ? (object)null : this.LastModifiedDate;
		        }
		        case "FaxCoverSheet":
		        {
		            return FaxCoverSheet;
		        }
		        case "FaxCoverSheetGroup":
		        {
		            return FaxCoverSheetGroup;
		        }
		        default:
		            return base.GetProperty(propName);
		    }
		}
		
	
		/// <summary>
		/// A null for a Guid column becomes Guid.Empty, not DBNull. A null for any other column
		/// writes DBNull directly. Non-null values are converted with Convert.ChangeType, so
		/// out-of-range input throws. For example, UserDefined given 40000 raises OverflowException
		/// because it exceeds Int16's 32767.
		/// </summary>
		public override void SetProperty(String propName, object value)
        {
		    switch (propName)
		    {
		        case "FaxCoverSheetItemUid":
		        {
		            // Convert.ChangeType returns a boxed Guid as it is, but Guid is not
		            // IConvertible, so a Guid passed as a string throws InvalidCastException
		            // instead of being parsed.
		            this.FaxCoverSheetItemUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
		            break;
		        }
		        case "FaxCoverSheetGroupUid":
		        {
		            this.FaxCoverSheetGroupUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
		            break;
		        }
		        case "FaxCoverSheetUid":
		        {
		            this.FaxCoverSheetUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
		            break;
		        }
		        case "DefaultCoverSheet":
		        {
		            if (value == null)
		            {
		                // DBNull is written to the row under the write lock because the typed
		                // setter cannot take a null.
		                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)(() => Row["DefaultCoverSheet"] = DBNull.Value));
		            }
		            else
		            {
		                this.DefaultCoverSheet = (Boolean)Convert.ChangeType(value, typeof(bool));
		            }
		            break;
		        }
		        case "Inactive":
		        {
		            if (value == null)
		            {
		                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)(() => Row["Inactive"] = DBNull.Value));
		            }
		            else
		            {
		                this.Inactive = (Boolean)Convert.ChangeType(value, typeof(bool));
		            }
		            break;
		        }
		        case "DisplayOrder":
		        {
		            if (value == null)
		            {
		                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)(() => Row["DisplayOrder"] = DBNull.Value));
		            }
		            else
		            {
		                this.DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32));
		            }
		            break;
		        }
		        case "UserDefined":
		        {
		            if (value == null)
		            {
		                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)(() => Row["UserDefined"] = DBNull.Value));
		            }
		            else
		            {
		                this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
		            }
		            break;
		        }
		        case "LastModifiedByUid":
		        {
		            this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
		            break;
		        }
		        case "LastModifiedDate":
		        {
		            if (value == null)
		            {
		                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)(() => Row["LastModifiedDate"] = DBNull.Value));
		            }
		            else
		            {
		                // Going through the property setter means a local time given here is
		                // stored as UTC.
		                this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
		            }
		            break;
		        }
		        default:
		            base.SetProperty(propName, value);
		            break;
		    }
		}
		
		#endregion //ObjectMap
	}
	#endregion //FaxCoverSheetItemBase
}

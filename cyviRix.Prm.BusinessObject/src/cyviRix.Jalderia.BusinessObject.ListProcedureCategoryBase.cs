/*
 * Wraps one DataRow of a procedure-category table as a typed entity, reading and writing each
 * column through base-class row helpers and, in several places, a context lock keyed by the table
 * name. New rows get defaults for their key, flags and timestamp; existing rows are left as
 * loaded. Four relation accessors and a UIControl lookup are registered once in the constructor.
 * String-keyed GetProperty, SetProperty and IsDBNullValue mirror the typed properties so generic
 * callers can work with the row by column name.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using log4net;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Every column accessor reads Row, so a maintainer adding a column must update the typed
    /// property, IsDBNullValue, GetProperty, SetProperty and, if required, IsComplete together.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListProcedureCategoryBase : EntityObject<ListProcedureCategory>
    {
		/// <summary>
		/// Master method for initializing all child object
		/// </summary>
		public ListProcedureCategoryBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// perform automatic initialization for created objects
			if (IsCreated)
			{
				// Defaults are written only for a created object, and only into columns still
				// DBNull, so values the caller already placed in the row survive; a loaded row is
				// never touched here.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
				// auto-initialize all the properties
				if (Row["ProcedureCategoryUid"] == System.DBNull.Value) Row["ProcedureCategoryUid"] = Guid.NewGuid();
				// A new category starts active (Inactive = false) unless the caller set it first.
				if (Row["Inactive"] == System.DBNull.Value) Row["Inactive"] = false;
				// The cast keeps the stored value an Int16, matching the UserDefined property
				// type, so a new category gets UserDefined = 1.
				if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = (short)1;
				// The timestamp is stored in UTC; the LastModifiedDate getter converts it back to
				// local time for callers.
				if(Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// initialize the relationship accessor properties
			_RelChargeTicketCategorySOProcedureCategory = new RelChargeTicketCategorySORelation(this, "RelChargeTicketCategorySOProcedureCategory", Rule.Cascade, Rule.None);
			// Each relation object is built with the same name that is used to fetch its relation
			// info from emap and to register it, so the three strings must stay identical or the
			// lookup would use a different relation.
			AddRelation("RelChargeTicketCategorySOProcedureCategory", emap.GetRelationInfo("RelChargeTicketCategorySOProcedureCategory"), _RelChargeTicketCategorySOProcedureCategory);
			_RelChargeTicketCategorySPProcedureCategory = new RelChargeTicketCategorySPRelation(this, "RelChargeTicketCategorySPProcedureCategory", Rule.Cascade, Rule.None);
			// Built with the same Rule.Cascade and Rule.None arguments as the SO relation above.
			AddRelation("RelChargeTicketCategorySPProcedureCategory", emap.GetRelationInfo("RelChargeTicketCategorySPProcedureCategory"), _RelChargeTicketCategorySPProcedureCategory);
			_RelProcedureCategoryProcedureCategory = new RelProcedureCategoryRelation(this, "RelProcedureCategoryProcedureCategory", Rule.None, Rule.None);
			// Unlike the two charge-ticket relations, this one and the next pass Rule.None for
			// both rule arguments.
			AddRelation("RelProcedureCategoryProcedureCategory", emap.GetRelationInfo("RelProcedureCategoryProcedureCategory"), _RelProcedureCategoryProcedureCategory);
			_VisitProcedureProcedureCategory = new VisitProcedureRelation(this, "VisitProcedureProcedureCategory", Rule.None, Rule.None);
			AddRelation("VisitProcedureProcedureCategory", emap.GetRelationInfo("VisitProcedureProcedureCategory"), _VisitProcedureProcedureCategory);

			// initialize the loaded relations for properties
			AddRelation("UIControl", emap.GetRelationInfo("UIControl"));


		}

        #region Table Column Properties

		/// <summary>
		/// ProcedureCategoryUid property accessor.
		/// </summary>
		public virtual System.Guid ProcedureCategoryUid
		{
			// The getter passes false as the flag while the setter passes true; across this class,
			// the setter passes true for exactly the four columns IsComplete checks plus
			// LastModifiedDate.
			get { return GetRowValue<System.Guid>("ProcedureCategoryUid", false); }
			set { SetRowValue<System.Guid>("ProcedureCategoryUid", value, true); }
		}

		/// <summary>
		/// ExternalID property accessor.
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		/// <summary>
		/// Name property accessor.
		/// </summary>
		public virtual string Name
		{
			// Name is the one IsComplete column the constructor does not default, so a newly
			// created category stays incomplete until a name is assigned.
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}

		/// <summary>
		/// AQN property accessor.
		/// </summary>
		public virtual string AQN
		{
			get { return GetRowValue<string>("AQN", false); }
			set { SetRowValue<string>("AQN", value, false); }
		}

		/// <summary>
		/// Notes property accessor.
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <summary>
		/// Inactive property accessor.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		/// <summary>
		/// UserDefined property accessor.
		/// </summary>
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}

		/// <summary>
		/// DisplayOrder property accessor.
		/// </summary>
		public virtual Int16 DisplayOrder
		{
			// Reading this for a DBNull column goes through GetRowValue; callers that need to tell
			// "no order" apart from a value should use DisplayOrderNull.
			get { return GetRowValue<Int16>("DisplayOrder", false); }
			set { SetRowValue<Int16>("DisplayOrder", value, false); }
		}

		/// <summary>
		/// Exposes DisplayOrder as a nullable value: a DBNull column reads as null, and assigning
		/// null writes DBNull back instead of a number.
		/// </summary>
		public virtual Int16? DisplayOrderNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Int16?>(emap.TableName, delegate()
				{
					// The raw row value is checked before the typed getter is called, so DBNull
					// never reaches the Int16 conversion.
					var original = Row["DisplayOrder"];
					return (original == System.DBNull.Value) ? (Int16?)null : DisplayOrder;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					// Example: DisplayOrderNull = 3 goes through the DisplayOrder setter and
					// stores 3; DisplayOrderNull = null clears the column to DBNull.
					if (!value.HasValue) Row["DisplayOrder"] = System.DBNull.Value; else DisplayOrder = value.Value;
				});
			}
		}

		/// <summary>
		/// UIControlUid property accessor.
		/// </summary>
		public virtual System.Guid UIControlUid
		{
			// No DBNull check here; GetProperty returns this value directly, and SetProperty turns
			// null into Guid.Empty rather than DBNull.
			get { return GetRowValue<System.Guid>("UIControlUid", false); }
			set { SetRowValue<System.Guid>("UIControlUid", value, false); }
		}

		/// <summary>
		/// UIControlData property accessor.
		/// </summary>
		public virtual string UIControlData
		{
			get { return GetRowValue<string>("UIControlData", false); }
			set { SetRowValue<string>("UIControlData", value, false); }
		}

		/// <summary>
		/// LastModifiedByUid property accessor.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// LastModifiedDate property accessor.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			// DateTime.MinValue is passed through unconverted, so an unset value never shifts by
			// the local offset; any other stored value is treated as UTC and shown in local time.
			get { var val = GetRowValue<DateTime>("LastModifiedDate", true); return (val == DateTime.MinValue) ? val : val.ToLocalTime(); }
			// The setter mirrors the getter: a local 10:00 becomes 10:00 minus the local offset in
			// UTC before storage, while MinValue is stored as is. Per standard DateTime behaviour,
			// an Unspecified-kind value is treated as local by ToUniversalTime.
			set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true); }
		}

	    #endregion

        #region Relation Properties

		/// <summary>
		/// RelChargeTicketCategorySOProcedureCategory property accessor.
		/// </summary>
	    public RelChargeTicketCategorySORelation RelChargeTicketCategorySOProcedureCategory
	    {
		    get { return _RelChargeTicketCategorySOProcedureCategory; }
	    }
        /// <summary>
        /// Assigned once in the constructor; the property only hands out this same instance.
        /// </summary>
        private readonly RelChargeTicketCategorySORelation _RelChargeTicketCategorySOProcedureCategory;

		/// <summary>
		/// RelChargeTicketCategorySPProcedureCategory property accessor.
		/// </summary>
	    public RelChargeTicketCategorySPRelation RelChargeTicketCategorySPProcedureCategory
	    {
		    get { return _RelChargeTicketCategorySPProcedureCategory; }
	    }
        private readonly RelChargeTicketCategorySPRelation _RelChargeTicketCategorySPProcedureCategory;

		/// <summary>
		/// RelProcedureCategoryProcedureCategory property accessor.
		/// </summary>
	    public RelProcedureCategoryRelation RelProcedureCategoryProcedureCategory
	    {
		    get { return _RelProcedureCategoryProcedureCategory; }
	    }
        private readonly RelProcedureCategoryRelation _RelProcedureCategoryProcedureCategory;

		/// <summary>
		/// VisitProcedureProcedureCategory property accessor.
		/// </summary>
	    public VisitProcedureRelation VisitProcedureProcedureCategory
	    {
		    get { return _VisitProcedureProcedureCategory; }
	    }
        /// <summary>
        /// Same pattern as the other readonly relation fields: created and registered in the
        /// constructor.
        /// </summary>
        private readonly VisitProcedureRelation _VisitProcedureProcedureCategory;

		/// <summary>
		/// UIControl property accessor.
		/// </summary>
	    public virtual ListUIControl UIControl
	    {
		    get
			{ 
				// Only the key read happens under the read lock; the related-object lookup below
				// runs after the lock call returns.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["UIControlUid"];
				});
				// A DBNull key yields null without any lookup; otherwise the raw key is resolved
				// through GetRelatedObject under the name "ListUIControl".
				return (val == System.DBNull.Value) ? null : (ListUIControl) GetRelatedObject("ListUIControl", val);
			}
			// Both setters hand SetRelatedObject the same column name twice, binding the related
			// object's UIControlUid to this row's UIControlUid.
			set { SetRelatedObject(value, "UIControlUid", "UIControlUid"); }
	    }

		/// <summary>
		/// UIControlPreferred property accessor.
		/// </summary>
	    public virtual ListUIControl UIControlPreferred
	    {
		    // Differs from UIControl in two ways: the whole lookup runs inside the read lock, and
		    // it asks the context directly with LoadRules.Preferred instead of going through
		    // GetRelatedObject.
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object val = Row["UIControlUid"];
			        return (val == System.DBNull.Value) ? null : Context.GetObjectFromTable<ListUIControl>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set { SetRelatedObject(value, "UIControlUid", "UIControlUid"); }
	    }


        #endregion
        #region EntityObject Properties and Behavior

		/// <summary>
		/// This overridden function lets you check for null values in a strongly typed way, but
		/// using the column name to access the value rather than the property accessor. The
		/// return value indicates whether the current value of the column in this data object
		/// instance is the DBNull.Value, which can be helpful to test for before getting the
		/// actual value using ColumnName and attempting to cast to a strong type.
		/// </summary>
		/// <returns>true if the column has a DBNull.Value, false otherwise</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names, including "UIControl", return false rather than reaching the
			// base class, so false does not prove the name is a column of this entity.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch (propName)
				{
				case "ProcedureCategoryUid": return Row["ProcedureCategoryUid"] == System.DBNull.Value;
				case "ExternalID": return Row["ExternalID"] == System.DBNull.Value;
				case "Name": return Row["Name"] == System.DBNull.Value;
				case "AQN": return Row["AQN"] == System.DBNull.Value;
				case "Notes": return Row["Notes"] == System.DBNull.Value;
				case "Inactive": return Row["Inactive"] == System.DBNull.Value;
				case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
				case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value;
				case "UIControlUid": return Row["UIControlUid"] == System.DBNull.Value;
				case "UIControlData": return Row["UIControlData"] == System.DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
				default: return false;
				}
			});
		}

		/// <summary>
		/// Checked without the entity lock, unlike the other row reads in this region; it only
		/// requires that the four listed columns are not DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get {
				return true
				&& Row["ProcedureCategoryUid"] != System.DBNull.Value
				&& Row["Name"] != System.DBNull.Value
				&& Row["Inactive"] != System.DBNull.Value
				&& Row["UserDefined"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// This overridden function lets you get values from any properties on this entity in a read-only manner.
		/// It intercepts only the properties on this entity, and all other gets are passed to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			// The Guid columns and the UIControl relation are returned through their typed
			// accessors without a DBNull check; every other column returns null when the row holds
			// DBNull.
			case "ProcedureCategoryUid": return ProcedureCategoryUid;
			case "ExternalID": return Row["ExternalID"] == System.DBNull.Value ? null : (object) ExternalID;
			case "Name": return Row["Name"] == System.DBNull.Value ? null : (object) Name;
			case "AQN": return Row["AQN"] == System.DBNull.Value ? null : (object) AQN;
			case "Notes": return Row["Notes"] == System.DBNull.Value ? null : (object) Notes;
			case "Inactive": return Row["Inactive"] == System.DBNull.Value ? null : (object) Inactive;
			case "UserDefined": return Row["UserDefined"] == System.DBNull.Value ? null : (object) UserDefined;
			case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value ? null : (object) DisplayOrder;
			case "UIControlUid": return UIControlUid;
			case "UIControlData": return Row["UIControlData"] == System.DBNull.Value ? null : (object) UIControlData;
			case "LastModifiedByUid": return LastModifiedByUid;
			// Goes through the LastModifiedDate property, so generic callers also receive local
			// time rather than the stored UTC value.
			case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) LastModifiedDate;
			case "UIControl": return UIControl;
			// Names not handled here, such as the four relation accessors, fall through to the
			// base implementation.
			default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// This overridden function lets you set values on any properties on this entity.
		/// It intercepts only the properties on this entity, and all other sets are passed to the base.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			// Guid columns never receive DBNull from this method: null is converted to Guid.Empty
			// and stored through the typed setter.
			case "ProcedureCategoryUid": ProcedureCategoryUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
			// For nullable columns, null writes DBNull directly under the write lock, bypassing
			// the property setter. Any other value is converted with Convert.ChangeType first.
			case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["ExternalID"] = System.DBNull.Value; }); else ExternalID = (string) Convert.ChangeType(value, typeof(string)); break;
			case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Name"] = System.DBNull.Value; }); else Name = (string) Convert.ChangeType(value, typeof(string)); break;
			case "AQN": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["AQN"] = System.DBNull.Value; }); else AQN = (string) Convert.ChangeType(value, typeof(string)); break;
			case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Notes"] = System.DBNull.Value; }); else Notes = (string) Convert.ChangeType(value, typeof(string)); break;
			case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Inactive"] = System.DBNull.Value; }); else Inactive = (bool) Convert.ChangeType(value, typeof(bool)); break;
			// Convert.ChangeType to Int16 turns "5" into 5 but throws OverflowException for 40000,
			// and throws FormatException for non-numeric text.
			case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["UserDefined"] = System.DBNull.Value; }); else UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16)); break;
			case "DisplayOrder": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["DisplayOrder"] = System.DBNull.Value; }); else DisplayOrder = (Int16) Convert.ChangeType(value, typeof(Int16)); break;
			case "UIControlUid": UIControlUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "UIControlData": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["UIControlData"] = System.DBNull.Value; }); else UIControlData = (string) Convert.ChangeType(value, typeof(string)); break;
			case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
			// A non-null value goes through the LastModifiedDate property, so it is converted to
			// UTC before storage, exactly as a typed assignment would be.
			case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = System.DBNull.Value; }); else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
			// Unhandled names are passed unchanged to the base SetProperty.
			default: base.SetProperty(propName, value); break;
			}
		}

        #endregion
    }
}

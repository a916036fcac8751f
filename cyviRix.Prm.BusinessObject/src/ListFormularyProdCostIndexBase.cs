/*
 * Wraps one DataRow as a typed formulary product cost index entity. When the object is newly
 * created, the constructor fills empty columns with defaults under the table's write lock, then
 * registers two typed relations and a vendor relation. Typed properties read and write row
 * columns, and LastModifiedDate is stored as UTC but returned as local time. IsDBNullValue,
 * GetProperty and SetProperty give access by property name, turning DBNull into null on reads and
 * null into DBNull on most writes, and pass unknown names to the base class.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base over EntityObject; the two relation fields are assigned once in the constructor
	/// and exposed unchanged by the relation properties.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListFormularyProdCostIndexBase : EntityObject<ListFormularyProdCostIndex>
	{
		readonly FormularyOrgRelation _FormularyOrgRelativeCostLimitFormularyStatus;
		readonly FormularyProductNDCRelation _FormularyProductNDCFormularyProdCostIndex;
		/// <summary>
		/// The row and context go to the base first, so Row, Context, IsCreated and EntityMap are
		/// usable in the body.
		/// </summary>
		public ListFormularyProdCostIndexBase(DataRow aRow, ObjectContext aContext)
			:base(aRow, aContext)
		{
            // Defaults are applied only to newly created objects; a row that is not new keeps its
            // DBNull columns as they are.
            if (this.IsCreated)
            {
                
                // All default checks and writes happen inside one write lock keyed by the table
                // name, so no other holder of that lock sees the row half-filled.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each default is written only when the column is DBNull, so values already
                    // placed in the row before construction are kept.
                    if (Row["FormularyProdCostIndexUid"] == System.DBNull.Value)
                    {
                        // A fresh Guid becomes the primary key when none was supplied.
                        Row["FormularyProdCostIndexUid"] = System.Guid.NewGuid();
                    }
                    if (Row["Inactive"] == System.DBNull.Value)
                    {
                        Row["Inactive"] = false;
                    }
                    if (Row["FormularyVendorUid"] == System.DBNull.Value)
                    {
                        // A fixed Guid is the default vendor key, so FormularyVendorUid is never
                        // DBNull on a new object and the FormularyVendor property can resolve it.
                        Row["FormularyVendorUid"] = new System.Guid("00000000-0000-0000-0000-000000000001");
                    }
                    if (Row["RelativeCostSort"] == System.DBNull.Value)
                    {
                        Row["RelativeCostSort"] = 0;
                    }
                    if (Row["UserDefined"] == System.DBNull.Value)
                    {
                        Row["UserDefined"] = 1;
                    }
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // Stored in UTC, which matches what the LastModifiedDate setter writes.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
            // Relations are built after the defaults; System.Data.Rule.None for both the update
            // and delete rules means changes to this row are not cascaded to related rows.
            _FormularyOrgRelativeCostLimitFormularyStatus = new FormularyOrgRelation(this, "FormularyOrgRelativeCostLimitFormularyStatus", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation("FormularyOrgRelativeCostLimitFormularyStatus", this.EntityMap.GetRelationInfo("FormularyOrgRelativeCostLimitFormularyStatus"), _FormularyOrgRelativeCostLimitFormularyStatus);
			_FormularyProductNDCFormularyProdCostIndex = new FormularyProductNDCRelation(this, "FormularyProductNDCFormularyProdCostIndex", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation("FormularyProductNDCFormularyProdCostIndex", this.EntityMap.GetRelationInfo("FormularyProductNDCFormularyProdCostIndex"), _FormularyProductNDCFormularyProdCostIndex);
			// The vendor relation is registered without a typed relation object; callers reach it
			// through FormularyVendor instead.
			AddRelation("FormularyVendor", this.EntityMap.GetRelationInfo("FormularyVendor"));
		}
		
		#region Properties
		public virtual System.Guid FormularyProdCostIndexUid
		{
			get { return GetRowValue<System.Guid>("FormularyProdCostIndexUid", false); }
			set { SetRowValue<System.Guid>("FormularyProdCostIndexUid", value, true); }
		}
		
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}
		
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}
		
		public virtual System.Guid FormularyVendorUid
		{
			get { return GetRowValue<System.Guid>("FormularyVendorUid", false); }
			set { SetRowValue<System.Guid>("FormularyVendorUid", value, true); }
		}
		
		public virtual System.String RelativeCost
		{
			get { return GetRowValue<System.String>("RelativeCost", false); }
			set { SetRowValue<System.String>("RelativeCost", value, false); }
		}
		
		public virtual System.Int32 RelativeCostSort
		{
			get { return GetRowValue<System.Int32>("RelativeCostSort", true); }
			set { SetRowValue<System.Int32>("RelativeCostSort", value, true); }
		}
		
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// Converts between the stored UTC value and local time; DateTime.MinValue passes through
		/// both ways unchanged as the unset value.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get {
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// ToLocalTime treats a value of unspecified kind as UTC; for example 12:00 stored
				// reads as 14:00 on a machine at UTC+2.
				return (dt != DateTime.MinValue) ? dt.ToLocalTime() : dt;
			}
			set {
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Local input is converted to UTC before storing, so the getter's ToLocalTime
				// gives back the same instant; MinValue is stored as is rather than being shifted
				// by the offset.
				SetRowValue<System.DateTime>("LastModifiedDate", (val != DateTime.MinValue) ? val.ToUniversalTime() : val, true);
			}
		}
		
		/// <summary>
		/// The foreign key is read under the read lock, and the lookup through GetRelatedObject
		/// runs after the lock is released; a DBNull key gives null.
		/// </summary>
		public virtual ListFormularyVendor FormularyVendor
		{
			get
			{
                var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FormularyVendorUid"]);
                if (val != System.DBNull.Value)
                {
                    return (ListFormularyVendor)GetRelatedObject("ListFormularyVendor", val);
                }
                return null;
			}
			set
			{
				SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid");
			}
		}
		
		/// <summary>
		/// Unlike FormularyVendor, the lookup by key through Context.GetObjectFromTable runs inside
		/// the read lock; DBNull gives null, and the setter is the same as FormularyVendor's.
		/// </summary>
		public virtual ListFormularyVendor FormularyVendorPreferred
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val0 = Row["FormularyVendorUid"];
					if (val0 != System.DBNull.Value)
					{
						return Context.GetObjectFromTable<ListFormularyVendor>(val0);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid");
			}
		}
		#endregion
		
		#region Relation Properties
		public FormularyOrgRelation FormularyOrgRelativeCostLimitFormularyStatus
		{
			get
			{
				return _FormularyOrgRelativeCostLimitFormularyStatus;
			}
		}
		
		public FormularyProductNDCRelation FormularyProductNDCFormularyProdCostIndex
		{
			get
			{
				return _FormularyProductNDCFormularyProdCostIndex;
			}
		}
		
		#endregion
		
		/// <summary>
		/// Reports whether the named column holds DBNull, reading under the table read lock; any
		/// name not listed, relation names included, returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "FormularyProdCostIndexUid" : return Row["FormularyProdCostIndexUid"] == System.DBNull.Value;
					case "ExternalID" : return Row["ExternalID"] == System.DBNull.Value;
					case "Inactive" : return Row["Inactive"] == System.DBNull.Value;
					case "Name" : return Row["Name"] == System.DBNull.Value;
					case "FormularyVendorUid" : return Row["FormularyVendorUid"] == System.DBNull.Value;
					case "RelativeCost" : return Row["RelativeCost"] == System.DBNull.Value;
					case "RelativeCostSort" : return Row["RelativeCostSort"] == System.DBNull.Value;
					case "UserDefined" : return Row["UserDefined"] == System.DBNull.Value;
					case "Notes" : return Row["Notes"] == System.DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value;
				}
				return false;
			});
		}
		
		/// <summary>
		/// True only when the six required columns are filled; ExternalID, RelativeCost, Notes,
		/// LastModifiedByUid and LastModifiedDate may still be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get { return Row["FormularyProdCostIndexUid"] != System.DBNull.Value && Row["Inactive"] != System.DBNull.Value && Row["Name"] != System.DBNull.Value && Row["FormularyVendorUid"] != System.DBNull.Value && Row["RelativeCostSort"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value; }
		}
		
		/// <summary>
		/// Boxes nullable columns as null when they hold DBNull; the three Guid columns return
		/// their typed getter with no DBNull check, and FormularyVendor returns the related object.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "FormularyProdCostIndexUid" : return FormularyProdCostIndexUid;
				case "ExternalID" : return (Row["ExternalID"] == System.DBNull.Value) ? null : (object)ExternalID;
				case "Inactive" : return (Row["Inactive"] == System.DBNull.Value) ? null : (object)Inactive;
				case "Name" : return (Row["Name"] == System.DBNull.Value) ? null : (object)Name;
				case "FormularyVendorUid" : return FormularyVendorUid;
				case "RelativeCost" : return (Row["RelativeCost"] == System.DBNull.Value) ? null : (object)RelativeCost;
				case "RelativeCostSort" : return (Row["RelativeCostSort"] == System.DBNull.Value) ? null : (object)RelativeCostSort;
				case "UserDefined" : return (Row["UserDefined"] == System.DBNull.Value) ? null : (object)UserDefined;
				case "Notes" : return (Row["Notes"] == System.DBNull.Value) ? null : (object)Notes;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)LastModifiedDate;
				case "FormularyVendor" : return FormularyVendor;
			}
			// Names not handled here, such as relation names, fall through to the base lookup.
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// Non-null values go through Convert.ChangeType and then the typed setter, so "5" for
		/// RelativeCostSort stores 5, while an unconvertible value throws, and 40000 for
		/// UserDefined throws OverflowException because it exceeds Int16.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// For the Guid columns null becomes Guid.Empty instead of DBNull.
				case "FormularyProdCostIndexUid" : FormularyProdCostIndexUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// A null value writes DBNull straight into the row under the write lock, bypassing
				// the typed setter.
				case "ExternalID" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value); else ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Inactive" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value); else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "Name" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value); else Name = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "FormularyVendorUid" : FormularyVendorUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "RelativeCost" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RelativeCost"] = System.DBNull.Value); else RelativeCost = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "RelativeCostSort" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RelativeCostSort"] = System.DBNull.Value); else RelativeCostSort = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break;
				case "UserDefined" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value); else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
				case "Notes" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value); else Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// A non-null date goes through the LastModifiedDate property, so the UTC
				// conversion applies.
				case "LastModifiedDate" : if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}

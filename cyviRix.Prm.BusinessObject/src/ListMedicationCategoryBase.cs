using System;
using Neo.Core;
using Neo.Framework;
using System.Data;

#pragma warning disable CS1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// <para>
	/// 	<para>Represents an Object whose data is mapped to table "ListMedicationCategory".</para>
	/// 	<para>The fields/columns in the database table are as follows:</para>
	/// 	<para>Column Name : MedicationCategoryUid, Column Type: UNIQUEIDENTIFIER</para>
	/// 	<para>Column Name : ExternalID, Column Type: VARCHAR</para>
	/// 	<para>Column Name : Inactive, Column Type: BIT</para>
	/// 	<para>Column Name : Name, Column Type: VARCHAR</para>
	/// 	<para>Column Name : Notes, Column Type: TEXT</para>
	/// 	<para>Column Name : DisplayOrder, Column Type: INTEGER</para>
	/// 	<para>Column Name : LastModifiedByUid, Column Type: UNIQUEIDENTIFIER</para>
	/// 	<para>Column Name : LastModifiedDate, Column Type: DATETIME</para>
	/// 	<para>Column Name : UserDefined, Column Type: TINYINT</para>
	/// </para>
	/// <para>
	/// 	<para>Use ListMedicationCategoryFactory to create concrete ListMedicationCategory objects.</para>
	/// 	<para>Use ListMedicationCategoryRelation to navigate or obtain references to ListMedicationCategory objects in relation with provided parent object.</para>
	/// 	<para>Use ListMedicationCategoryMap to obtain metadata related to ListMedicationCategory objects.</para>
	/// </para>
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMedicationCategoryBase : Neo.Framework.EntityObject<ListMedicationCategory>
	{
		/// <summary>
		/// Holds the one relation object for dosage instructions; it is built once in the
		/// constructor and returned by the property, so every caller shares the same instance.
		/// </summary>
		private readonly MedicationSIGRelation _MedicationSIGMedicationCategory;
		/// <summary>
		/// <para>Instantiates an instance of ListMedicationCategory.</para>
		/// </summary>
		/// <param name="aRow">A DataRow object (Optional). A row is a collection of values for each column. A row defines a single instance of ListMedicationCategory.</param>
		/// <param name="aContext">Represents the ObjectContext object that will be used to retrieve, persist or manipulate ListMedicationCategory (should be unique for an ObjectContext).</param>
		public ListMedicationCategoryBase(DataRow aRow, Neo.Core.ObjectContext aContext): base (aRow, aContext)
		{
			// Defaults are filled only for rows created in memory, never for rows loaded from the
			// database, so stored values are not overwritten.
			if(IsCreated)
			{
				// Writes happen under the context's write lock for this table, so other readers of
				// the same context never see a row half-filled with defaults.
				global::Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate()
				{
					// Each default is applied only where the column is still DBNull, so values the
					// caller already placed in the row are kept.
					if(base.Row["MedicationCategoryUid"] == DBNull.Value) 
					{
						base.Row["MedicationCategoryUid"] = Guid.NewGuid();
					}
					if(base.Row["Inactive"] == DBNull.Value) 
					{
						base.Row["Inactive"] = false;
					}
					if(base.Row["DisplayOrder"] == DBNull.Value) 
					{
						base.Row["DisplayOrder"] = 0;
					}
					if(base.Row["LastModifiedDate"] == DBNull.Value) 
					{
						// The default is stored in UTC, which matches the StoreAsUTC behavior in
						// the map and the UTC conversion in the property setter.
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					if(base.Row["UserDefined"] == DBNull.Value) 
					{
						// New rows default to UserDefined = 1; the defaults here cover every
						// required column except Name, which the caller must still set before
						// IsComplete is true.
						base.Row["UserDefined"] = 1;
					}
				});
			}
			// The relation is built after the defaults so it sees the generated key. Rule.None on
			// update and delete means changing or deleting a category does not cascade to the
			// linked dosage instructions.
			_MedicationSIGMedicationCategory = new MedicationSIGRelation(this, "MedicationSIGMedicationCategory", global::System.Data.Rule.None, global::System.Data.Rule.None);
			// The name must match the key used in the map's GetRelationInfos; if it does not,
			// GetRelationInfo cannot find the metadata for this relation.
			AddRelation<MedicationSIG>("MedicationSIGMedicationCategory", base.EntityMap.GetRelationInfo("MedicationSIGMedicationCategory"), _MedicationSIGMedicationCategory);
		}
		
		/// <summary>
		/// <para>Holds the value of the "MedicationCategoryUid" field. To get meta-data information about this field, use the EntityMap from this instance.</para>
		/// </summary>
		public virtual global::System.Guid MedicationCategoryUid
		{
			get{return this.GetRowValue<global::System.Guid>("MedicationCategoryUid", false);}
			set{this.SetRowValue<global::System.Guid>("MedicationCategoryUid", value, true);}
		}
		
		/// <summary>
		/// <para>Holds the value of the "ExternalID" field. To get meta-data information about this field, use the EntityMap from this instance.</para>
		/// </summary>
		public virtual string ExternalID
		{
			get{return this.GetRowValue<string>("ExternalID", false);}
			set{this.SetRowValue<string>("ExternalID", value, false);}
		}
		
		/// <summary>
		/// <para>Holds the value of the "Inactive" field. To get meta-data information about this field, use the EntityMap from this instance.</para>
		/// </summary>
		public virtual bool Inactive
		{
			get{return this.GetRowValue<bool>("Inactive", true);}
			set{this.SetRowValue<bool>("Inactive", value, true);}
		}
		
		/// <summary>
		/// <para>Holds the value of the "Name" field. To get meta-data information about this field, use the EntityMap from this instance.</para>
		/// </summary>
		public virtual string Name
		{
			get{return this.GetRowValue<string>("Name", true);}
			set{this.SetRowValue<string>("Name", value, true);}
		}
		
		/// <summary>
		/// <para>Holds the value of the "Notes" field. To get meta-data information about this field, use the EntityMap from this instance.</para>
		/// </summary>
		public virtual string Notes
		{
			get{return this.GetRowValue<string>("Notes", false);}
			set{this.SetRowValue<string>("Notes", value, false);}
		}
		
		/// <summary>
		/// <para>Holds the value of the "DisplayOrder" field. To get meta-data information about this field, use the EntityMap from this instance.</para>
		/// </summary>
		public virtual int DisplayOrder
		{
			get{return this.GetRowValue<int>("DisplayOrder", true);}
			set{this.SetRowValue<int>("DisplayOrder", value, true);}
		}

		/// <summary>
		/// <para>Holds the value of the "LastModifiedByUid" field. To get meta-data information about this field, use the EntityMap from this instance.</para>
		/// </summary>
		public virtual global::System.Guid LastModifiedByUid
		{
			get{return this.GetRowValue<global::System.Guid>("LastModifiedByUid", false);}
			set{this.SetRowValue<global::System.Guid>("LastModifiedByUid", value, false);}
		}
		
		/// <summary>
		/// <para>Holds the value of the "LastModifiedDate" field. To get meta-data information about this field, use the EntityMap from this instance.</para>
		/// </summary>
		public virtual global::System.DateTime LastModifiedDate
		{
			// The value is stored as UTC and returned in local time. DateTime.MinValue passes
			// through unchanged, because converting it could shift it below the smallest date that
			// can be represented.
			get{var date = this.GetRowValue<global::System.DateTime>("LastModifiedDate", true);if (date == global::System.DateTime.MinValue) return date; else return date.ToLocalTime();}
			// Setting the value reverses the getter: a local time is converted to UTC before
			// storage, and MinValue is kept as it is. Example: 10:00 local at UTC+2 is stored as
			// 08:00.
			set{var date = (global::System.DateTime) Convert.ChangeType(value, typeof(DateTime));this.SetRowValue<global::System.DateTime>("LastModifiedDate", date == global::System.DateTime.MinValue ? date : date.ToUniversalTime(), true);}
		}

		/// <summary>
		/// <para>Holds the value of the "UserDefined" field. To get meta-data information about this field, use the EntityMap from this instance.</para>
		/// </summary>
		public virtual short UserDefined
		{
			get{return this.GetRowValue<short>("UserDefined", true);}
			set{this.SetRowValue<short>("UserDefined", value, true);}
		}
		
		/// <summary>
		/// <para>Holds the relationship "MedicationSIGMedicationCategory" for this object.</para>
		/// </summary>
		public MedicationSIGRelation  MedicationSIGMedicationCategory
		{
			get{return _MedicationSIGMedicationCategory;}
		}
		
		/// <summary>
		/// <para>Checks whether the underlying data in this object for a given property is DBNull.</para>
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>true if the underlying type of the value is DBNull, false otherwise.</returns>
		public override bool IsDBNullValue(string propName)
		{
			return global::Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate()
			{
				// Names not listed here return false instead of throwing, so an unknown property
				// is reported as not DBNull.
				return propName == "MedicationCategoryUid" ? base.Row["MedicationCategoryUid"] == DBNull.Value :
				propName == "ExternalID" ? base.Row["ExternalID"] == DBNull.Value :
				propName == "Inactive" ? base.Row["Inactive"] == DBNull.Value :
				propName == "Name" ? base.Row["Name"] == DBNull.Value :
				propName == "Notes" ? base.Row["Notes"] == DBNull.Value :
				propName == "DisplayOrder" ? base.Row["DisplayOrder"] == DBNull.Value :
				propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == DBNull.Value :
				propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == DBNull.Value :
				propName == "UserDefined" ? base.Row["UserDefined"] == DBNull.Value :
				false;
			});
		}

		/// <summary>
		/// <para>Returns true if this entity object contains all the required fields, false otherwise.</para>
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate is required in the map's IsRequired but is not checked here; it
				// is always filled on creation anyway.
				return
					base.Row["MedicationCategoryUid"] != DBNull.Value &&
					base.Row["Inactive"] != DBNull.Value &&
					base.Row["Name"] != DBNull.Value &&
					base.Row["DisplayOrder"] != DBNull.Value &&
					base.Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// <para>Gets  the value of a given property of this EntityObject.</para>
		/// <para>If the property is defined by code generation (as is for all VARCHAR columns), the value is returned from there, otherwise the property is resolved using an UDF.</para>
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>An object that represents the value of the property.</returns>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The Guid cases return the property directly, with no DBNull check, unlike the
				// other cases, which return null when the column is DBNull.
				case "MedicationCategoryUid":
					return MedicationCategoryUid;
				case "ExternalID":
					if(base.Row["ExternalID"] == DBNull.Value) return null; 
					else return ExternalID;
				case "Inactive":
					if(base.Row["Inactive"] == DBNull.Value) return null; 
					else return Inactive;
				case "Name":
					if(base.Row["Name"] == DBNull.Value) return null; 
					else return Name;
				case "Notes":
					if(base.Row["Notes"] == DBNull.Value) return null; 
					else return Notes;
				case "DisplayOrder":
					if(base.Row["DisplayOrder"] == DBNull.Value) return null; 
					else return DisplayOrder;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if(base.Row["LastModifiedDate"] == DBNull.Value) return null; 
					else return LastModifiedDate;
				case "UserDefined":
					if(base.Row["UserDefined"] == DBNull.Value) return null; 
					else return UserDefined;
				default:
					// Any name not listed falls to the base class, which resolves dynamic or UDF
					// properties.
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// <para>Sets the value of a given property of this EntityObject.</para>
		/// <para>If the property is defined by code generation (as is for all VARCHAR columns), the value is set there, otherwise the property is resolved using an UDF.</para>
		/// </summary>
		/// <param name="propName">Name of the property. The property can be a dynamic property added in the UDF.</param>
		/// <param name="value">An object representing the value that is to be set.</param>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "MedicationCategoryUid":
					// A null value becomes Guid.Empty rather than DBNull, so the key column is
					// never cleared through this path.
					MedicationCategoryUid = (Guid) Convert.ChangeType( (value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "ExternalID":
					// A null value writes DBNull straight into the row under the write lock,
					// skipping the typed setter, which cannot hold null.
					if(value == null) { global::Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return base.Row["ExternalID"] = DBNull.Value; });}
					else ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if(value == null) { global::Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return base.Row["Inactive"] = DBNull.Value; });}
					else Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if(value == null) { global::Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return base.Row["Name"] = DBNull.Value; });}
					else Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if(value == null) { global::Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return base.Row["Notes"] = DBNull.Value; });}
					else Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DisplayOrder":
					if(value == null) { global::Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return base.Row["DisplayOrder"] = DBNull.Value; });}
					else DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid) Convert.ChangeType( (value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "LastModifiedDate":
					if(value == null) { global::Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return base.Row["LastModifiedDate"] = DBNull.Value; });}
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "UserDefined":
					if(value == null) { global::Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return base.Row["UserDefined"] = DBNull.Value; });}
					else UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}

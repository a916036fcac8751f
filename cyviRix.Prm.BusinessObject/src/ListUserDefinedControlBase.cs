/*
 * Wraps one DataRow of the ListUserDefinedControl table as a typed object inside an ObjectContext.
 * Scalar properties go through GetRowValue and SetRowValue, and code that touches Row directly is
 * wrapped in EntityObjectLock read or write locks keyed on the table name. The constructor fills
 * defaults into newly created rows and registers the ControlType and UserDefinedControlGroup
 * relations. The navigation properties then resolve those related objects from the Guid foreign
 * key columns. GetProperty, SetProperty and IsDBNullValue give access by property name,
 * translating between null and DBNull.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class  ListUserDefinedControlBase : EntityObject<BusinessObject.ListUserDefinedControl>
	{

		public ListUserDefinedControlBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults apply only to newly created rows, and only to columns still DBNull, so
			// values already in the row are kept.
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

					if (Row["UserDefinedControlUid"] == DBNull.Value) { Row["UserDefinedControlUid"] = System.Guid.NewGuid(); }
					if (Row["Inactive"] == DBNull.Value) { Row["Inactive"] = false; }
					if (Row["SortOrder"] == DBNull.Value) { Row["SortOrder"] = 0; }
					// Cast to Int16 so the stored value has the same type as the UserDefined
					// property.
					if (Row["UserDefined"] == DBNull.Value) { Row["UserDefined"] = (System.Int16)1; }
					if (Row["RDLDesigner"] == DBNull.Value) { Row["RDLDesigner"] = false; }
					// Stored in UTC, the same form the LastModifiedDate setter writes.
					if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
				});

			}
			// Runs for new and loaded rows alike; both names must be known to the entity map's
			// GetRelationInfo.
			AddRelation("ControlType", base.EntityMap.GetRelationInfo("ControlType"));
			AddRelation("UserDefinedControlGroup", base.EntityMap.GetRelationInfo("UserDefinedControlGroup"));
		}



		public virtual System.Guid UserDefinedControlUid
		{
			get { return GetRowValue<System.Guid>("UserDefinedControlUid", false); }
			set { SetRowValue<System.Guid>("UserDefinedControlUid", value, true); }
		}

		public virtual String Name
		{
			get { return GetRowValue<String>("Name", true); }
			set { SetRowValue<String>("Name", value, true); }
		}

		public virtual String ExternalID
		{
			get { return GetRowValue<String>("ExternalID", false); }
			set { SetRowValue<String>("ExternalID", value, false); }
		}

		public virtual String Notes
		{
			get { return GetRowValue<String>("Notes", false); }
			set { SetRowValue<String>("Notes", value, false); }
		}

		public virtual Boolean Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue<Boolean>("Inactive", value, true); }
		}

		public virtual String Label
		{
			get { return GetRowValue<String>("Label", true); }
			set { SetRowValue<String>("Label", value, true); }
		}

		public virtual System.Guid ControlTypeUid
		{
			get { return GetRowValue<System.Guid>("ControlTypeUid", false); }
			set { SetRowValue<System.Guid>("ControlTypeUid", value, false); }
		}

		public virtual String ControlProperties
		{
			get { return GetRowValue<String>("ControlProperties", false); }
			set { SetRowValue<String>("ControlProperties", value, false); }
		}

		public virtual System.Guid UserDefinedControlGroupUid
		{
			get { return GetRowValue<System.Guid>("UserDefinedControlGroupUid", false); }
			set { SetRowValue<System.Guid>("UserDefinedControlGroupUid", value, false); }
		}

		public virtual Int32 SortOrder
		{
			get { return GetRowValue<Int32>("SortOrder", false); }
			set { SetRowValue<Int32>("SortOrder", value, false); }
		}

		/// <summary>
		/// Exposes a DBNull SortOrder as null. Assigning 5 goes through the SortOrder setter, while
		/// assigning null writes DBNull to the row directly.
		/// </summary>
		public virtual Nullable<Int32> SortOrderNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, () =>
				{
					Object v = Row["SortOrder"];
					if (v == DBNull.Value) { return null; } else { return SortOrder; }
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue) { Row["SortOrder"] = DBNull.Value; } else { SortOrder = value.Value; }

				});
			}
		}
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}

		public virtual Boolean RDLDesigner
		{
			get { return GetRowValue<Boolean>("RDLDesigner", true); }
			set { SetRowValue<Boolean>("RDLDesigner", value, true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual DateTime LastModifiedDate
		{
			// Stored in UTC and returned in local time; DateTime.MinValue passes through unchanged
			// both ways. For example, in a UTC+2 zone, setting 10:00 local stores 08:00 and reads
			// back as 10:00.
			get { DateTime t = GetRowValue<DateTime>("LastModifiedDate", true); if (t == DateTime.MinValue) return t; else return t.ToLocalTime(); }
			set { DateTime t = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", t == DateTime.MinValue ? t : t.ToUniversalTime(), true); }
		}




		/// <summary>
		/// The raw key is read under the read lock and resolved afterwards through
		/// GetRelatedObject. A DBNull ControlTypeUid yields null.
		/// </summary>
		public virtual ListControlType ControlType
		{
			get
			{
				Object o = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ControlTypeUid"]; });

				if (o != DBNull.Value)
				{
					return (BusinessObject.ListControlType)GetRelatedObject("ListControlType", o);
				}

				return null;
			}
			set
			{
				SetRelatedObject(value, "ControlTypeUid", "ControlTypeUid");
			}
		}

		/// <summary>
		/// Unlike ControlType, this loads through Context.GetObjectFromTable with
		/// LoadRules.Preferred, with the read lock held for the whole lookup.
		/// </summary>
		public virtual ListControlType ControlTypePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object o = Row["ControlTypeUid"];

					if (o != DBNull.Value)
					{
						return Context.GetObjectFromTable<BusinessObject.ListControlType>(o, ObjectContext.LoadRules.Preferred);
					}

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ControlTypeUid", "ControlTypeUid");
			}
		}

		/// <summary>
		/// Resolves the group the same way ControlType resolves its type, keyed on
		/// UserDefinedControlGroupUid.
		/// </summary>
		public virtual ListUserDefinedControlGroup UserDefinedControlGroup
		{
			get
			{
				Object o = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["UserDefinedControlGroupUid"]; });

				if (o != DBNull.Value)
				{
					return (BusinessObject.ListUserDefinedControlGroup)GetRelatedObject("ListUserDefinedControlGroup", o);
				}

				return null;
			}
			set
			{
				SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
			}
		}

		public virtual ListUserDefinedControlGroup UserDefinedControlGroupPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object o = Row["UserDefinedControlGroupUid"];

					if (o != DBNull.Value)
					{
						return Context.GetObjectFromTable<BusinessObject.ListUserDefinedControlGroup>(o, ObjectContext.LoadRules.Preferred);
					}

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
			}
		}


		/// <summary>
		/// Reads under the read lock; names it does not list, including the two relation names,
		/// return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "UserDefinedControlUid": return Row["UserDefinedControlUid"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "Label": return Row["Label"] == DBNull.Value;
					case "ControlTypeUid": return Row["ControlTypeUid"] == DBNull.Value;
					case "ControlProperties": return Row["ControlProperties"] == DBNull.Value;
					case "UserDefinedControlGroupUid": return Row["UserDefinedControlGroupUid"] == DBNull.Value;
					case "SortOrder": return Row["SortOrder"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "RDLDesigner": return Row["RDLDesigner"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// Checks six columns only. A new object gets defaults for the others, but it stays
		/// incomplete until Name and Label are set, while a DBNull ControlTypeUid, SortOrder or
		/// LastModifiedDate does not affect the result.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				{
					if (Row["UserDefinedControlUid"] == DBNull.Value) { return false; }
					if (Row["Name"] == DBNull.Value) { return false; }
					if (Row["Inactive"] == DBNull.Value) { return false; }
					if (Row["Label"] == DBNull.Value) { return false; }
					if (Row["UserDefined"] == DBNull.Value) { return false; }
					if (Row["RDLDesigner"] == DBNull.Value) { return false; }
				}
				return true;
			}
		}


		/// <summary>
		/// The four Guid columns skip the DBNull check and go straight to the typed getter; every
		/// other column returns null for DBNull. Names not listed here go to the base class.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			switch (propName)
			{
				case "UserDefinedControlUid": return UserDefinedControlUid;
				case "Name": if (Row["Name"] == DBNull.Value) { return null; } else { return Name; }
				case "ExternalID": if (Row["ExternalID"] == DBNull.Value) { return null; } else { return ExternalID; }
				case "Notes": if (Row["Notes"] == DBNull.Value) { return null; } else { return Notes; }
				case "Inactive": if (Row["Inactive"] == DBNull.Value) { return null; } else { return Inactive; }
				case "Label": if (Row["Label"] == DBNull.Value) { return null; } else { return Label; }
				case "ControlTypeUid": return ControlTypeUid;
				case "ControlProperties": if (Row["ControlProperties"] == DBNull.Value) { return null; } else { return ControlProperties; }
				case "UserDefinedControlGroupUid": return UserDefinedControlGroupUid;
				case "SortOrder": if (Row["SortOrder"] == DBNull.Value) { return null; } else { return SortOrder; }
				case "UserDefined": if (Row["UserDefined"] == DBNull.Value) { return null; } else { return UserDefined; }
				case "RDLDesigner": if (Row["RDLDesigner"] == DBNull.Value) { return null; } else { return RDLDesigner; }
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) { return null; } else { return LastModifiedDate; }
				case "ControlType": return ControlType;
				case "UserDefinedControlGroup": return UserDefinedControlGroup;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// For the four Guid columns, null becomes Guid.Empty rather than DBNull. For the other
		/// columns, null writes DBNull under the write lock and skips the typed setter. Non-null
		/// values pass through Convert.ChangeType, so SetProperty("SortOrder", "7") stores 7, while
		/// a value that cannot be converted throws. The two relation names are not listed here and
		/// fall through to the base class.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			switch (propName)
			{
				case "UserDefinedControlUid": UserDefinedControlUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
				case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; }); } else { Name = (String)Convert.ChangeType(value, typeof(String)); } return;
				case "ExternalID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; }); } else { ExternalID = (String)Convert.ChangeType(value, typeof(String)); } return;
				case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); } else { Notes = (String)Convert.ChangeType(value, typeof(String)); } return;
				case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); } else { Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean)); } return;
				case "Label": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Label"] = DBNull.Value; }); } else { Label = (String)Convert.ChangeType(value, typeof(String)); } return;
				case "ControlTypeUid": ControlTypeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
				case "ControlProperties": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ControlProperties"] = DBNull.Value; }); } else { ControlProperties = (String)Convert.ChangeType(value, typeof(String)); } return;
				case "UserDefinedControlGroupUid": UserDefinedControlGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
				case "SortOrder": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SortOrder"] = DBNull.Value; }); } else { SortOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); } return;
				case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); } else { UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); } return;
				case "RDLDesigner": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RDLDesigner"] = DBNull.Value; }); } else { RDLDesigner = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); } return;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); return;
				case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); } else { LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } return;
			}
			base.SetProperty(propName, value);
		}




	}
}

/*
 * Wraps one row of the ListDiseaseGroup DataTable as an entity object and exposes its eight
 * columns as typed properties and through name-keyed lookups. The constructor fills defaults into
 * a newly created row, then registers the one relation to RelDiseaseGroupDisease rows. Direct row
 * access is done inside a read or write lock from Context.EntityObjectLock, keyed by the table
 * name. LastModifiedDate is held in UTC in the row and converted to local time when read, so every
 * write path that reaches the property setter converts back to UTC.
 */
#pragma warning disable 1573, 1591
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListDiseaseGroupBase : EntityObject<ListDiseaseGroup>
	{
		/// <summary>
		/// Built once in the constructor and returned unchanged by the
		/// RelDiseaseGroupDiseaseDiseaseGroup accessor, so every caller sees the same relation
		/// object.
		/// </summary>
		private readonly RelDiseaseGroupDiseaseRelation _RelDiseaseGroupDiseaseDiseaseGroup;

		public ListDiseaseGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only to rows created in this context, and only to columns still
			// holding DBNull, so values already placed in the row are kept.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (Row["DiseaseGroupUid"] == DBNull.Value) Row["DiseaseGroupUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					// Stored as a short because the UserDefined column is declared as Int16 in the
					// map's schema.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
					// Stored as UtcNow because the LastModifiedDate getter treats the row value as
					// UTC and converts it to local time.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// The name passed here must match the key used in
			// ListDiseaseGroupMap.GetRelationInfos, and Rule.None for update and delete matches
			// the rules declared there.
			_RelDiseaseGroupDiseaseDiseaseGroup = new RelDiseaseGroupDiseaseRelation(this, "RelDiseaseGroupDiseaseDiseaseGroup", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("RelDiseaseGroupDiseaseDiseaseGroup", EntityMap.GetRelationInfo("RelDiseaseGroupDiseaseDiseaseGroup"), _RelDiseaseGroupDiseaseDiseaseGroup);
		}

		#region Properties
		public virtual System.Guid DiseaseGroupUid { get { return this.GetRowValue<System.Guid>("DiseaseGroupUid", false); } set { this.SetRowValue<System.Guid>("DiseaseGroupUid", value,true); } }
		public virtual System.String ExternalID { get { return this.GetRowValue<System.String>("ExternalID",false); } set { this.SetRowValue<System.String>("ExternalID", value,false); } }
		public virtual System.String Name { get { return this.GetRowValue<System.String>("Name",true); } set { this.SetRowValue<System.String>("Name", value,true); } }
		public virtual System.String Notes { get { return this.GetRowValue<System.String>("Notes",false); } set { this.SetRowValue<System.String>("Notes", value,false); } }
		public virtual bool Inactive { get { return this.GetRowValue<bool>("Inactive",true); } set { this.SetRowValue<System.Boolean>("Inactive", value,true); } }
		public virtual System.Int16 UserDefined { get { return this.GetRowValue<System.Int16>("UserDefined",true); } set { this.SetRowValue<System.Int16>("UserDefined", value,true); } }
		public virtual System.Guid LastModifiedByUid { get { return this.GetRowValue<System.Guid>("LastModifiedByUid",false); } set { this.SetRowValue<System.Guid>("LastModifiedByUid", value,false); } }
		/// <summary>
		/// DateTime.MinValue passes through both ways unconverted; any other value is shifted, e.g.
		/// a stored 12:00 reads back as 14:00 in a UTC+2 zone, and setting 14:00 local writes
		/// 12:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { get { var value = this.GetRowValue<DateTime>("LastModifiedDate",true); return (value == DateTime.MinValue ? value : value.ToLocalTime()); } set { var dtval= (DateTime) Convert.ChangeType(value, typeof(DateTime)); this.SetRowValue<DateTime>("LastModifiedDate", (dtval == DateTime.MinValue ? dtval : dtval.ToUniversalTime()),true); } }
		#endregion

		#region Relation Accessors
		public RelDiseaseGroupDiseaseRelation RelDiseaseGroupDiseaseDiseaseGroup { get { return _RelDiseaseGroupDiseaseDiseaseGroup; } }
		#endregion

		/// <summary>
		/// Returns false for any name that is not one of the eight columns, rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return (
				propName == "DiseaseGroupUid" ? Row["DiseaseGroupUid"] == DBNull.Value :
				propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
				propName == "Name" ? Row["Name"] == DBNull.Value :
				propName == "Notes" ? Row["Notes"] == DBNull.Value :
				propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
				propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : false
			); } );
		}

		/// <summary>
		/// Checks only DiseaseGroupUid, Name, Inactive and UserDefined; the other four columns may
		/// be DBNull on a complete object.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (
					Row["DiseaseGroupUid"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value &&
					true );
			}
		}

		/// <summary>
		/// For the nullable-checked columns, DBNull maps to null instead of the property's value;
		/// the two Guid columns always go through their typed properties. Unknown names are passed
		/// to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "DiseaseGroupUid" : return DiseaseGroupUid;
				case "ExternalID" : return (Row["ExternalID"] == DBNull.Value ? null : ExternalID);
				case "Name" : return (Row["Name"] == DBNull.Value ? null : Name);
				case "Notes" : return (Row["Notes"] == DBNull.Value ? null : Notes);
				case "Inactive" : return (Row["Inactive"] == DBNull.Value ? null : (object)Inactive);
				case "UserDefined" : return (Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined);
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
				default: break;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock, skipping the
		/// typed setter, except for the two Guid columns, where null becomes Guid.Empty. Other
		/// values go through Convert.ChangeType, so "5" for UserDefined becomes (short)5, and a
		/// value that cannot convert throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "DiseaseGroupUid" : DiseaseGroupUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ExternalID" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = DBNull.Value; } ); } else { ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String)); }; break;
				case "Name" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; } ); } else { Name = (System.String) Convert.ChangeType(value, typeof(System.String)); }; break;
				case "Notes" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; } ); } else { Notes = (System.String) Convert.ChangeType(value, typeof(System.String)); }; break;
				case "Inactive" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; } ); } else { Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); }; break;
				case "UserDefined" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; } ); } else { UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); }; break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedDate":
						if (value == null)
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; });
						}
						else
						{
							// Goes through the property setter so the value is converted to UTC
							// before it is stored.
							LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
						}
						break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
#pragma warning restore 1591

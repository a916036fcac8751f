/*
 * Wraps one ListSymptom DataRow and exposes its columns as typed properties, plus eight relation
 * collections to tables that reference the symptom. The constructor fills defaults into a newly
 * created row under the context's write lock. It then registers each relation object with the base
 * class, using the RelationInfo that the entity map holds under the same name. GetProperty and
 * SetProperty give name-based access to the same columns, translating between DBNull and null and
 * converting incoming values with Convert.ChangeType. IsDBNullValue reads columns under the read
 * lock.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    using System;
    using System.Data;
    using System.Security.Permissions;
    using System.Diagnostics.CodeAnalysis;
	using cyviRix.Prm.BusinessObject;

	/// <summary>
	/// The base class for <see cref="ListSymptom"/> that is
	/// mapped to the 'ListSymptom' table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSymptomBase : EntityObject<ListSymptom>
	{
		/// <summary>
		/// One relation object per referencing table; each is created once in the constructor and
		/// only read afterwards.
		/// </summary>
		private readonly CppCCRelation _CppCCCCSymptom;
		private readonly CppHpiRelation _CppHpiCCSymptom;
		private readonly CppRosRelation _CppRosRosSymptom;
		private readonly RelCCSystemSymptomRelation _RelCCSystemSymptomCCSymptom;
		private readonly RelRosSystemSymptomRelation _RelRosSystemSymptomRosSymptom;
		private readonly VisitCCRelation _VisitCCCCSymptom;
		private readonly VisitHpiRelation _VisitHpiCCSymptom;
		private readonly VisitRosRelation _VisitRosRosSymptom;

		public ListSymptomBase(DataRow aRow,ObjectContext aContext) 
			: base(aRow, aContext)
		{
			// Defaults are written only for a freshly created row and only into columns still
			// holding DBNull, so values already placed in the row are kept. A row loaded from the
			// database is left as it is.
			if (IsCreated)
			{
				// The writes happen inside the lock keyed by the entity map's table name, the same
				// lock SetProperty takes when it writes DBNull for a null value.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => {
						if (Row["SymptomUid"] == System.DBNull.Value) 
							Row["SymptomUid"] = System.Guid.NewGuid();
						if (Row["Inactive"] == System.DBNull.Value) 
							Row["Inactive"] = false;
						if (Row["UserDefined"] == System.DBNull.Value) 
							Row["UserDefined"] = 1;
						// Stored as UTC; the LastModifiedDate getter converts it back to local
						// time.
						if (Row["LastModifiedDate"] == System.DBNull.Value) 
							Row["LastModifiedDate"] = System.DateTime.UtcNow;
					});
			}

			// Every one of the eight relations uses None for both rules. The name passed to the
			// relation object, to AddRelation and to GetRelationInfo must be identical, so
			// renaming one means renaming all three.
			_CppCCCCSymptom = new CppCCRelation(this, "CppCCCCSymptom", Rule.None, Rule.None);
			AddRelation<CppCC>("CppCCCCSymptom", EntityMap.GetRelationInfo("CppCCCCSymptom"), _CppCCCCSymptom);
			_CppHpiCCSymptom = new CppHpiRelation(this, "CppHpiCCSymptom", Rule.None, Rule.None);
			AddRelation<CppHpi>("CppHpiCCSymptom", EntityMap.GetRelationInfo("CppHpiCCSymptom"), _CppHpiCCSymptom);
			_CppRosRosSymptom = new CppRosRelation(this, "CppRosRosSymptom", Rule.None, Rule.None);
			AddRelation<CppRos>("CppRosRosSymptom", EntityMap.GetRelationInfo("CppRosRosSymptom"), _CppRosRosSymptom);
			_RelCCSystemSymptomCCSymptom = new RelCCSystemSymptomRelation(this, "RelCCSystemSymptomCCSymptom", Rule.None, Rule.None);
			AddRelation<RelCCSystemSymptom>("RelCCSystemSymptomCCSymptom", EntityMap.GetRelationInfo("RelCCSystemSymptomCCSymptom"), _RelCCSystemSymptomCCSymptom);
			_RelRosSystemSymptomRosSymptom = new RelRosSystemSymptomRelation(this, "RelRosSystemSymptomRosSymptom", Rule.None, Rule.None);
			AddRelation<RelRosSystemSymptom>("RelRosSystemSymptomRosSymptom", EntityMap.GetRelationInfo("RelRosSystemSymptomRosSymptom"), _RelRosSystemSymptomRosSymptom);
			_VisitCCCCSymptom = new VisitCCRelation(this, "VisitCCCCSymptom", Rule.None, Rule.None);
			AddRelation<VisitCC>("VisitCCCCSymptom", EntityMap.GetRelationInfo("VisitCCCCSymptom"), _VisitCCCCSymptom);
			_VisitHpiCCSymptom = new VisitHpiRelation(this, "VisitHpiCCSymptom", Rule.None, Rule.None);
			AddRelation<VisitHpi>("VisitHpiCCSymptom", EntityMap.GetRelationInfo("VisitHpiCCSymptom"), _VisitHpiCCSymptom);
			_VisitRosRosSymptom = new VisitRosRelation(this, "VisitRosRosSymptom", Rule.None, Rule.None);
			AddRelation<VisitRos>("VisitRosRosSymptom", EntityMap.GetRelationInfo("VisitRosRosSymptom"), _VisitRosRosSymptom);
		}
		public virtual System.Guid SymptomUid
		{
			get { return GetRowValue<System.Guid>("SymptomUid",false); }
			set { SetRowValue<System.Guid>("SymptomUid",value,true); }
		}

		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID",false); }
			set { SetRowValue<System.String>("ExternalID",value,false); }
		}

		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive",true); }
			set { SetRowValue<System.Boolean>("Inactive",value,true); }
		}

		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name",true); }
			set { SetRowValue<System.String>("Name",value,true); }
		}

		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined",true); }
			set { SetRowValue<System.Int16>("UserDefined",value,true); }
		}
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes",false); }
			set { SetRowValue<System.String>("Notes",value,false); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid",value,false); }
		}

		/// <summary>
		/// The row holds UTC and the property exposes local time. DateTime.MinValue passes through
		/// unconverted in both directions, so an unset date stays MinValue rather than shifting by
		/// the UTC offset. Example: at UTC+2, setting 10:00 local stores 08:00, and reading 08:00
		/// back returns 10:00. A value whose Kind is Utc is stored without shifting, while an
		/// Unspecified one is treated as local.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { var dateValue = GetRowValue<System.DateTime>("LastModifiedDate",true); return dateValue == DateTime.MinValue ? dateValue : dateValue.ToLocalTime(); }
			set { var dateValue = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))); SetRowValue<System.DateTime>("LastModifiedDate",dateValue == DateTime.MinValue ? dateValue : dateValue.ToUniversalTime(),true); }
		}


		/// <summary>
		/// Each relation property returns the object built in the constructor, which never changes
		/// afterwards.
		/// </summary>
		public CppCCRelation CppCCCCSymptom
		{
			get
			{
				return _CppCCCCSymptom;
			}
		}

		public CppHpiRelation CppHpiCCSymptom
		{
			get
			{
				return _CppHpiCCSymptom;
			}
		}

		public CppRosRelation CppRosRosSymptom
		{
			get
			{
				return _CppRosRosSymptom;
			}
		}

		public RelCCSystemSymptomRelation RelCCSystemSymptomCCSymptom
		{
			get
			{
				return _RelCCSystemSymptomCCSymptom;
			}
		}

		public RelRosSystemSymptomRelation RelRosSystemSymptomRosSymptom
		{
			get
			{
				return _RelRosSystemSymptomRosSymptom;
			}
		}

		public VisitCCRelation VisitCCCCSymptom
		{
			get
			{
				return _VisitCCCCSymptom;
			}
		}

		public VisitHpiRelation VisitHpiCCSymptom
		{
			get
			{
				return _VisitHpiCCSymptom;
			}
		}

		public VisitRosRelation VisitRosRosSymptom
		{
			get
			{
				return _VisitRosRosSymptom;
			}
		}

		/// <summary>
		/// Runs the check under the read lock; names outside the eight columns report false rather
		/// than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () => {
		            switch(propName)
		            {
		                case "SymptomUid":
		                    return Row["SymptomUid"] == System.DBNull.Value;
		                case "ExternalID":
		                    return Row["ExternalID"] == System.DBNull.Value;
		                case "Inactive":
		                    return Row["Inactive"] == System.DBNull.Value;
		                case "Name":
		                    return Row["Name"] == System.DBNull.Value;
		                case "UserDefined":
		                    return Row["UserDefined"] == System.DBNull.Value;
		                case "Notes":
		                    return Row["Notes"] == System.DBNull.Value;
		                case "LastModifiedByUid":
		                    return Row["LastModifiedByUid"] == System.DBNull.Value;
		                case "LastModifiedDate":
		                    return Row["LastModifiedDate"] == System.DBNull.Value;
					}
		            return false;
		        });
		}
		/// <summary>
		/// True once SymptomUid, Inactive, Name and UserDefined are all non-null; LastModifiedDate
		/// and the optional columns are not checked.
		/// </summary>
		public override bool IsComplete
		{
		    get{ return Row["SymptomUid"] != System.DBNull.Value &&  Row["Inactive"] != System.DBNull.Value &&  Row["Name"] != System.DBNull.Value &&  Row["UserDefined"] != System.DBNull.Value&& true;}
		}	

		/// <summary>
		/// For nullable columns a DBNull becomes null instead of going through the typed getter.
		/// SymptomUid and LastModifiedByUid always go through their getters. LastModifiedDate comes
		/// back in local time, and unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch(propName)
			{
				case "SymptomUid":
					return SymptomUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value)
						return null;
					return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value)
						return null;
					return Inactive;
				case "Name":
					if (Row["Name"] == System.DBNull.Value)
						return null;
					return Name;
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value)
						return null;
					return UserDefined;
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value)
						return null;
					return Notes;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						return null;
					return LastModifiedDate;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock and bypasses the
		/// typed setter, so a null LastModifiedDate skips the UTC conversion. Other values go
		/// through Convert.ChangeType: an int 5 becomes Int16 5 for UserDefined, while 40000 throws
		/// OverflowException. Unknown names go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value) 
		{
			switch(propName)
			{
				case "SymptomUid":
					// Here a null becomes Guid.Empty rather than DBNull; LastModifiedByUid is
					// handled the same way.
					SymptomUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "ExternalID":
					if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value); return;}
					ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "Inactive":
					if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value); return;}
					Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					return;
				case "Name":
					if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value); return;}
					Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "UserDefined":
					if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value); return;}
					UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					return;
				case "Notes":
					if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value); return;}
					Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "LastModifiedDate":
					if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value); return;}
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					return;
			}
			base.SetProperty(propName, value);  
		}
	}
}

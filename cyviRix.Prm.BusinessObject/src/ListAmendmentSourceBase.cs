/*
 * Wraps one DataRow as a ListAmendmentSource entity with typed properties, and gives typed list
 * views over related ListAmendmentSource objects. Defaults in the constructor, null checks in
 * IsDBNullValue, and null writes in SetProperty touch the row under the context's
 * EntityObjectLock, keyed by table name. Typed accessors go through GetRowValue and SetRowValue.
 * GetProperty and SetProperty let callers work by property name, turning DBNull into null and back
 * for most properties. LastModifiedDate is stored in UTC and returned in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region ListAmendmentSourceBase
	/// <summary>
	/// ListAmendmentSource EntityObject.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAmendmentSourceBase : Neo.Framework.EntityObject<ListAmendmentSource>
	{
		/// <summary>
		/// In the constructor we should set the default values for the properties that have them.
		/// If a property has a default value in the database, we do not need to set that here.
		/// </summary>
		public ListAmendmentSourceBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
			// Defaults apply only to newly created objects and only to columns still DBNull, so a
			// value already in the row is kept; a row that arrives with Inactive true stays true.
			if (this.IsCreated) {
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
					if(Row["AmendmentSourceUid"] == System.DBNull.Value)
						Row["AmendmentSourceUid"] = System.Guid.NewGuid();
					if(Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					// New rows default UserDefined to 1.
					if(Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;
					// Stamped in UTC, which matches the getter's conversion from UTC to local
					// time.
					if(Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
		}
		#region Class Property Declarations
		public virtual System.Guid AmendmentSourceUid {
			get { return GetRowValue<System.Guid>("AmendmentSourceUid", false);}
			set { SetRowValue<System.Guid>("AmendmentSourceUid", value, true);}
		}
		public virtual System.String ExternalID {
			get { return GetRowValue<System.String>("ExternalID", false);}
			set { SetRowValue<System.String>("ExternalID", value, false);}
		}
		public virtual System.Boolean Inactive {
			get { return GetRowValue<System.Boolean>("Inactive", true);}
			set { SetRowValue<System.Boolean>("Inactive", value, true);}
		}
		public virtual System.String Name {
			get { return GetRowValue<System.String>("Name", true);}
			set { SetRowValue<System.String>("Name", value, true);}
		}
		public virtual System.Int16 UserDefined {
			get { return GetRowValue<System.Int16>("UserDefined", true);}
			set { SetRowValue<System.Int16>("UserDefined", value, true);}
		}
		public virtual System.String Notes {
			get { return GetRowValue<System.String>("Notes", false);}
			set { SetRowValue<System.String>("Notes", value, false);}
		}
		public virtual System.Guid LastModifiedByUid {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false);}
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
		}
		/// <summary>
		/// DateTime.MinValue passes through unconverted in both directions. Any other value is
		/// stored in UTC and read back local: setting 10:00 at UTC+2 stores 08:00 and reads back
		/// 10:00. ToUniversalTime treats a value of Unspecified kind as local time.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (dt == System.DateTime.MinValue)
				    return dt;
                else
				    return dt.ToLocalTime();
			}
			set {
				System.DateTime dt;
				dt = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                if (dt == System.DateTime.MinValue)
				    SetRowValue<System.DateTime>("LastModifiedDate", dt, true);
                else
				    SetRowValue<System.DateTime>("LastModifiedDate", dt.ToUniversalTime(), true);
			}
		}
		#endregion Class Property Declarations
		#region Implementation of Abstract DataRowObject Methods

		/// <summary>
		/// Unknown property names return false instead of throwing, and the row is read under the
		/// read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
				switch(propName) {
					case "AmendmentSourceUid":	// AK,M,UQ
						return Row["AmendmentSourceUid"] == System.DBNull.Value;
					case "ExternalID":	// AK
						return Row["ExternalID"] == System.DBNull.Value;
					case "Inactive":	// AK,M
						return Row["Inactive"] == System.DBNull.Value;
					case "Name":	// AK,M
						return Row["Name"] == System.DBNull.Value;
					case "UserDefined":	// AK,M
						return Row["UserDefined"] == System.DBNull.Value;
					case "Notes":	// AK
						return Row["Notes"] == System.DBNull.Value;
					case "LastModifiedByUid":	// AK
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate":	// AK,M
						return Row["LastModifiedDate"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True once the key, Inactive, Name and UserDefined all hold values. The constructor fills
		/// three of these on creation, so a new object needs only Name to become complete.
		/// </summary>
		public override bool IsComplete
		{
			get {
				return Row["AmendmentSourceUid"] != System.DBNull.Value
 && Row["Inactive"] != System.DBNull.Value
 && Row["Name"] != System.DBNull.Value
 && Row["UserDefined"] != System.DBNull.Value;}
		}

		/// <summary>
		/// DBNull columns come back as null, not as a default value. AmendmentSourceUid and
		/// LastModifiedByUid skip that check and return whatever the typed getter yields.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) {
				case "AmendmentSourceUid":
		            return AmendmentSourceUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value) return null;
		            return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value) return null;
		            return Inactive;
				case "Name":
					if (Row["Name"] == System.DBNull.Value) return null;
		            return Name;
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value) return null;
		            return UserDefined;
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value) return null;
		            return Notes;
				case "LastModifiedByUid":
		            return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
		            return LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock, bypassing the
		/// typed setter. The two Guid properties instead turn null into Guid.Empty and store that.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch(propName) {
				case "AmendmentSourceUid":
					AmendmentSourceUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
		            break;
				case "ExternalID":
					if (value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
					} else {
		                ExternalID = (System.String) System.Convert.ChangeType(value, typeof(System.String));
					}
		            break;
				case "Inactive":
					if (value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
					} else {
		                Inactive = (System.Boolean) System.Convert.ChangeType(value, typeof(System.Boolean));
					}
		            break;
				case "Name":
					if (value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Name"] = System.DBNull.Value);
					} else {
		                Name = (System.String) System.Convert.ChangeType(value, typeof(System.String));
					}
		            break;
				case "UserDefined":
					if (value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
					} else {
		                // Convert.ChangeType throws OverflowException for numbers outside Int16,
		                // for example 40000.
		                UserDefined = (System.Int16) System.Convert.ChangeType(value, typeof(System.Int16));
					}
		            break;
				case "Notes":
					if (value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Notes"] = System.DBNull.Value);
					} else {
		                Notes = (System.String) System.Convert.ChangeType(value, typeof(System.String));
					}
		            break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
		            break;
				case "LastModifiedDate":
					if (value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					} else {
		                // Goes through the LastModifiedDate setter, so a non-MinValue time is
		                // converted to UTC before storage.
		                LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
					}
		            break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion Implementation of Abstract DataRowObject Methods
	}
	#endregion ListAmendmentSourceBase

	#region ListAmendmentSourceRelation
	/// <summary>
	/// Typed wrapper over a relation's members. Each Get method below fills a new list, so changes
	/// to a returned list do not alter the relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAmendmentSourceRelation : Neo.Framework.ObjectRelationBase<ListAmendmentSource>
	{
		#region Construction
		public ListAmendmentSourceRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ListAmendmentSourceRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
        #endregion

		/// <summary>
		/// The copy is made read-only, so callers cannot add to or remove from the snapshot.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListAmendmentSource> GetReadOnlyList()
		{
			var ret = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAmendmentSource>();
			this.CopyToListAndMakeReadOnly(ret);
			return ret;
		}

		public Neo.Core.IEntityObjectList<ListAmendmentSource> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			var ret = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAmendmentSource>();
			this.CopyToListAndSort(ret, propName, dir);
			return ret;
		}

		public Neo.Core.IEntityObjectList<ListAmendmentSource> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var ret = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAmendmentSource>();
			this.CopyToListAndSort(ret, propertyNames, dir);
			return ret;
		}

		public Neo.Core.IEntityObjectList<ListAmendmentSource> GetSortedList(System.Collections.IComparer comparer)
		{
			var ret = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAmendmentSource>();
			this.CopyToListAndSort(ret, comparer);
			return ret;
		}

		/// <summary>
		/// Hides the base Find and casts its result. The cast throws InvalidCastException if the
		/// base returns a list not typed to ListAmendmentSource.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ListAmendmentSource> Find(string qualifierFormat, params object[] parameters)
		{
            return (Neo.Core.IEntityObjectList<ListAmendmentSource>)base.Find(qualifierFormat, parameters);
		}

	}
	#endregion ListAmendmentSourceRelation
}// namespace cyviRix.Prm.BusinessObject

/*
 * Binds one database table of named body-area records to DataRow-backed entity objects. The entity
 * class exposes typed properties and reads and writes its row through GetRowValue and SetRowValue.
 * Where it touches the row directly, it takes the context's per-table lock, keyed by the table
 * name. The map supplies column lists, SQL type names, size limits, and the DataSet schema and
 * relation that the entity and its child link rows rely on. The factory and relation classes wrap
 * base query calls and cast their results to typed lists of ListEMSystemBodyArea.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base for one row. Its typed properties map one-to-one onto the eight columns listed
	/// in the map, and GetProperty/SetProperty expose the same columns by string name, translating
	/// DBNull to and from null.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListEMSystemBodyAreaBase: EntityObject<ListEMSystemBodyArea>
	{
		public ListEMSystemBodyAreaBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only a newly created object gets defaults, and only into columns that are still
			// DBNull, so values a caller already put in the row are kept and a loaded row is left
			// untouched.
			if(IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// A fresh Guid fills the primary key so a new row has a key before anyone
					// assigns one by hand.
					if(this.Row["EMSystemBodyAreaUid"] is DBNull) this.Row["EMSystemBodyAreaUid"] = System.Guid.NewGuid();
					if(this.Row["Inactive"] is DBNull) this.Row["Inactive"] = false;
					if(this.Row["LastModifiedDate"] is DBNull) this.Row["LastModifiedDate"] = DateTime.UtcNow;
					if(this.Row["UserDefined"] is DBNull) this.Row["UserDefined"] = ((int)1);
				});
			}

			// The relation is registered under the same name as the map's relation entry, so base
			// code can find it through that RelationInfo; the child link rows join on
			// EMSystemBodyAreaUid.
			_RelEMKeyComponentBulletEMSystemBodyArea = new RelEMKeyComponentBulletRelation(this, "RelEMKeyComponentBulletEMSystemBodyArea", Rule.None, Rule.None);
			this.AddRelation("RelEMKeyComponentBulletEMSystemBodyArea", EntityMap.GetRelationInfo("RelEMKeyComponentBulletEMSystemBodyArea"), _RelEMKeyComponentBulletEMSystemBodyArea);
		}

		public virtual System.Guid EMSystemBodyAreaUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("EMSystemBodyAreaUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("EMSystemBodyAreaUid", value, true);
			}
		}
		public virtual string ExternalID
		{
			get
			{
				return (System.String)GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value);
			}
		}
		public virtual bool Inactive
		{
			get
			{
				return (System.Boolean)GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}
		public virtual string Name
		{
			get
			{
				return (System.String)GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}
		public virtual string Notes
		{
			get
			{
				return (System.String)GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value);
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value);
			}
		}
		/// <summary>
		/// LastModifiedDate is stored in UTC (the map reports DateTimeBehavior.Utc) and shown in
		/// local time. DateTime.MinValue passes through unconverted in both directions, so an unset
		/// value is not shifted by the time-zone offset and stays recognisable.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
                System.DateTime utc = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
                return utc == DateTime.MinValue ? utc : utc.ToLocalTime();
			}
			set
			{
                // Convert.ChangeType returns the DateTime unchanged here. ToUniversalTime treats a
                // value of Unspecified kind as local, so 10:00 entered in a UTC+2 zone is stored
                // as 08:00.
                System.DateTime utc = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", utc == DateTime.MinValue ? utc: utc.ToUniversalTime(), true);
			}
		}
		public virtual System.Int16 UserDefined
		{
			get
			{
				return (System.Int16)GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		/// <summary>
		/// Created once in the constructor and never reassigned, so every read of the property
		/// returns the same relation instance.
		/// </summary>
		readonly RelEMKeyComponentBulletRelation _RelEMKeyComponentBulletEMSystemBodyArea;
		public RelEMKeyComponentBulletRelation RelEMKeyComponentBulletEMSystemBodyArea
		{
			get
			{
				return _RelEMKeyComponentBulletEMSystemBodyArea;
			}
		}
		/// <summary>
		/// Runs under the table's read lock so the check does not overlap a locked write. Unknown
		/// property names report false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "EMSystemBodyAreaUid" : return base.Row["EMSystemBodyAreaUid"] == DBNull.Value;
					case "ExternalID" : return base.Row["ExternalID"] == DBNull.Value;
					case "Inactive" : return base.Row["Inactive"] == DBNull.Value;
					case "Name" : return base.Row["Name"] == DBNull.Value;
					case "Notes" : return base.Row["Notes"] == DBNull.Value;
					case "LastModifiedByUid" : return base.Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate" : return base.Row["LastModifiedDate"] == DBNull.Value;
					case "UserDefined" : return base.Row["UserDefined"] == DBNull.Value;
					default : return false;
				}
			});
		}
		/// <summary>
		/// True when EMSystemBodyAreaUid, Inactive, Name and UserDefined all hold values;
		/// ExternalID, Notes, LastModifiedByUid and LastModifiedDate may still be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (
						(Row["EMSystemBodyAreaUid"] != DBNull.Value) &&
						(Row["Inactive"] != DBNull.Value) &&
						(Row["Name"] != DBNull.Value) &&
						(Row["UserDefined"] != DBNull.Value)
					   );
			}
		}
		/// <summary>
		/// Nullable columns come back as null when DBNull, so value types such as Inactive are
		/// boxed only when present. The two Guid columns go straight to their typed getters without
		/// that check, and unknown names defer to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "EMSystemBodyAreaUid" : return EMSystemBodyAreaUid;
				case "ExternalID" : return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
				case "Inactive" : return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Name" : return Row["Name"] == DBNull.Value ? null : Name;
				case "Notes" : return Row["Notes"] == DBNull.Value ? null : Notes;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "UserDefined" : return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				default : return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock, bypassing the
		/// typed setter. For the two Guid properties, null becomes Guid.Empty instead, so they
		/// never become DBNull through this path. Other values go through Convert.ChangeType: the
		/// string "true" becomes Boolean true for Inactive, the int 5 becomes Int16 5 for
		/// UserDefined, and an int above 32767 throws OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "EMSystemBodyAreaUid" : EMSystemBodyAreaUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "ExternalID" : 
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {  return this.Row["ExternalID"] = DBNull.Value; }); }
					else ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "Inactive" : 
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {  return this.Row["Inactive"] = DBNull.Value; }); }
					else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
					break;
				case "Name" : 
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {  return this.Row["Name"] = DBNull.Value; }); }
					else Name = (System.String)Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "Notes" : 
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {  return this.Row["Notes"] = DBNull.Value; }); }
					else Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate" : 
					// A non-null value goes through the LastModifiedDate property setter, so it is
					// converted to UTC before storage, just as a direct property assignment would
					// be.
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {  return this.Row["LastModifiedDate"] = DBNull.Value; }); }
					else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
					break;
				case "UserDefined" : 
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {  return this.Row["UserDefined"] = DBNull.Value; }); }
					else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); 
					break;
				default : base.SetProperty(propName, value); break;
			}
		}
	}

	/// <summary>
	/// Typed view over the related objects of one relation. Each list-returning method asks the
	/// factory for a new list and has the base class copy the related objects into it, so every
	/// call returns a separate list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListEMSystemBodyAreaRelation : ObjectRelationBase<ListEMSystemBodyArea>
	{
		public ListEMSystemBodyAreaRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListEMSystemBodyAreaRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// The base helper makes the copied list read-only before it is returned.
		/// </summary>
		public IEntityObjectList<ListEMSystemBodyArea> GetReadOnlyList()
		{
			IEntityObjectList<ListEMSystemBodyArea> r = ObjectContext.EntityMapFactory.CreateEntityList<ListEMSystemBodyArea>();
			CopyToListAndMakeReadOnly(r);
			return r;
		}
		/// <summary>
		/// The sort overloads differ only in how the key is given: one property name, several
		/// names, or a comparer.
		/// </summary>
		public IEntityObjectList<ListEMSystemBodyArea> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListEMSystemBodyArea> r = ObjectContext.EntityMapFactory.CreateEntityList<ListEMSystemBodyArea>();
			CopyToListAndSort(r, propName, dir);
			return r;
		}
		public IEntityObjectList<ListEMSystemBodyArea> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListEMSystemBodyArea> r = ObjectContext.EntityMapFactory.CreateEntityList<ListEMSystemBodyArea>();
			CopyToListAndSort(r, propertyNames, dir);
			return r;
		}
		public IEntityObjectList<ListEMSystemBodyArea> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListEMSystemBodyArea> r = ObjectContext.EntityMapFactory.CreateEntityList<ListEMSystemBodyArea>();
			CopyToListAndSort(r, comparer);
			return r;
		}
		/// <summary>
		/// Hides the base Find so callers get the typed list; the cast expects the base result to
		/// be that list type.
		/// </summary>
		public new IEntityObjectList<ListEMSystemBodyArea> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListEMSystemBodyArea>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed entry point for loading and querying rows of this table. Each method forwards to
	/// ObjectFactoryTable or the context and returns or casts the typed result.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListEMSystemBodyAreaFactory : ObjectFactoryTable<ListEMSystemBodyArea>
	{
		public ListEMSystemBodyAreaFactory(ObjectContext context) : base(context)
		{
		}
		public ListEMSystemBodyArea CreateObject (System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Despite its name, this forwards to ReloadObject with the primary key value.
		/// </summary>
		public ListEMSystemBodyArea ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		public new ListEMSystemBodyArea FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		public new IEntityObjectList<ListEMSystemBodyArea> Find (Qualifier q)
		{
			return base.Find (q);
		}
		/// <summary>
		/// Builds the Qualifier from the format string and arguments, then runs the same base query
		/// as the Qualifier overload.
		/// </summary>
		public new IEntityObjectList<ListEMSystemBodyArea> Find (string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format (qualifierFormat, parameters);
			return base.Find (q);
		}
		/// <summary>
		/// Runs the named stored procedure with args and casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ListEMSystemBodyArea> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListEMSystemBodyArea>) base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListEMSystemBodyArea> FindAllObjects()
		{
			return (IEntityObjectList<ListEMSystemBodyArea>) base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the context rather than the factory base, then casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ListEMSystemBodyArea> ReplaceEntityList(string sSPName, params object[] args) 
		{
			return (IEntityObjectList<ListEMSystemBodyArea>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Builds the qualifier the same way as Find and passes the limit through to
		/// base.FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListEMSystemBodyArea> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListEMSystemBodyArea>)base.FindWithLimit(limit,q);
		}
	}

	/// <summary>
	/// Static description of the table: primary key, columns, relations and per-property metadata.
	/// All of its arrays are shared static instances that the properties return directly.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListEMSystemBodyAreaMap : EntityMap
	{
		static readonly string[] pkcolumns = new string[] {
			"EMSystemBodyAreaUid"};

		/// <summary>
		/// Column names double as property names, which HasColumn, IsDBNullValue and GetProperty
		/// rely on.
		/// </summary>
		static readonly string[] columns = new string[] {
			"EMSystemBodyAreaUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"};

		static readonly string[] attributes = new string[] {
			"EMSystemBodyAreaUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"};

		static readonly string[] relations = new string[] {
			"RelEMKeyComponentBulletEMSystemBodyArea"};

		static readonly string[] uniqueindexes = new string[] {};
        static readonly string[] largeProperties = new string[] { };
        static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		static readonly IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// A null input yields an empty typed list instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
           EntityObjectList<ListEMSystemBodyArea>  element = new EntityObjectList<ListEMSystemBodyArea>();
            if(list != null)
                element.AddRange(list);
            return element;
        }

		public override System.Type ObjectType { get { return typeof(ListEMSystemBodyArea); } }

		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListEMSystemBodyArea>); } }

		public override string TableName { get { return "ListEMSystemBodyArea"; } }

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// No unique indexes are declared, so there are no index columns to return.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Declares one relation, from the parent's EMSystemBodyAreaUid to the same-named column in
		/// RelEMKeyComponentBullet, with Rule.None for both update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			Hashtable relationInfos = new Hashtable(1);
			relationInfos.Add("RelEMKeyComponentBulletEMSystemBodyArea", new RelationInfo(Factory, typeof(ListEMSystemBodyArea), typeof(RelEMKeyComponentBullet), "EMSystemBodyAreaUid", "EMSystemBodyAreaUid", Rule.None, Rule.None));
			return relationInfos;
		}
		
		/// <summary>
		/// New rows get a fresh Guid primary key, matching the default set in the entity
		/// constructor.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns left without an explicit AllowDBNull keep the DataColumn default of true.
		/// Setting PrimaryKey at the end makes EMSystemBodyAreaUid unique and non-null regardless
		/// of those settings.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("EMSystemBodyAreaUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Inactive", typeof(System.Boolean));

			column = table.Columns.Add("Name", typeof(System.String));

			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			column = table.Columns.Add("UserDefined", typeof(System.Int16));

			table.PrimaryKey = new DataColumn[] {
					table.Columns["EMSystemBodyAreaUid"]};
		}
		/// <summary>
		/// The relation is added only when no relation of that name exists yet and the child table
		/// is in the DataSet. This matters because DataRelationCollection rejects a duplicate name,
		/// and the child column must exist before it can be linked.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{			
			if(table.DataSet.Relations["ListEMSystemBodyArea*RelEMKeyComponentBullet.EMSystemBodyAreaUid"] == null && table.DataSet.Tables.Contains("RelEMKeyComponentBullet"))
			{
				DataRelation dr = table.DataSet.Relations.Add("ListEMSystemBodyArea*RelEMKeyComponentBullet.EMSystemBodyAreaUid", 
					table.DataSet.Tables["ListEMSystemBodyArea"].Columns["EMSystemBodyAreaUid"],
					table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["EMSystemBodyAreaUid"]
					);
				// With Rule.None, changing or deleting a parent row takes no action on its child
				// rows.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}		
		}

		/// <summary>
		/// Linear, case-sensitive scan of the column list: "Name" returns true, while "name"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
				if(col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Five properties are required; ExternalID, Notes and LastModifiedByUid are optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "EMSystemBodyAreaUid" : return true;
				case "Inactive" : return true;
				case "Name" : return true;
				case "LastModifiedDate" : return true;
				case "UserDefined" : return true;
				default : return false;
			}
		}

		public override bool IsHidden(string propName) 
		{	
			switch(propName)
			{
				default : return false;
			}
		}
 
		public override bool IsLargeProperty(string propName) 
		{ 
			switch(propName)
			{
				default : return false;
			} 
		} 

		/// <summary>
		/// Only the two VARCHAR columns report a size, 25 for ExternalID and 255 for Name; every
		/// other property reports -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID" : return 25;
				case "Name" : return 255;
				default : return -1;
			}
		}
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {

                default: return -1;
            }
        }
        /// <summary>
        /// UserDefined reports precision 3; every other property reports -1, and GetPropertyScale
        /// reports -1 for every property.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined": return 3;

                default: return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is Utc, matching the conversion in its entity property; every
        /// other property reports Local.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.Utc;

                default: return DateTimeBehavior.Local;
            }
        }

		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "EMSystemBodyAreaUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Inactive" : return "BIT";
				case "Name" : return "VARCHAR";
				case "Notes" : return "TEXT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "UserDefined" : return "TINYINT";
				default : throw new System.ApplicationException("Unable to find property " + propName); 
			}
		}
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
				case "EMSystemBodyAreaUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(System.String);
				case "Inactive" : return typeof(System.Boolean);
				case "Name" : return typeof(System.String);
				case "Notes" : return typeof(System.String);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "UserDefined" : return typeof(System.Int16);
				default : return base.GetPropertyType(propName); 
            }
        }

		/// <summary>
		/// Always returns null; no property maps to a relation.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Every call throws, whatever the property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}

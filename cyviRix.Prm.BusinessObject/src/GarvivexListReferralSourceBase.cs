/*
 * Gives the GarvivexListReferralSource table typed access and lookup.
 * GarvivexListReferralSourceBase wraps one DataRow as typed properties. It fills defaults into
 * newly created rows and owns the relation to GarvivexPatient rows that reference the source. Row
 * reads and writes that bypass the typed accessors go through Context.EntityObjectLock, keyed by
 * the table name. GarvivexListReferralSourceRelation copies a related set into fresh typed lists,
 * and GarvivexListReferralSourceFactory creates, finds and reloads entities by key, qualifier or
 * stored procedure. GarvivexListReferralSourceMap describes the table's columns, key, relation and
 * per-property metadata. LastModifiedDate is held in UTC in the row but exposed in local time.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper over one GarvivexListReferralSource row. Each property delegates to
    /// GetRowValue or SetRowValue with a flag that is true for the columns the map lists as
    /// required, except the ReferralSourceUid getter, which passes false.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexListReferralSourceBase : EntityObject<GarvivexListReferralSource>
    {
        /// <summary>
        /// Created once per entity in the constructor; the GarvivexPatientReferralSource property
        /// returns this same instance every time.
        /// </summary>
        private readonly GarvivexPatientRelation _GarvivexPatientReferralSource;
        public GarvivexListReferralSourceBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Runs only for newly created rows. It fills the four required columns under the
            // table's write lock, and only where they are still DBNull, so values already placed
            // in the row are kept.
            if(this.IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(
					emap.TableName,
					()=>{
						if(Row["ReferralSourceUid"] == DBNull.Value)
							Row["ReferralSourceUid"] = System.Guid.NewGuid();
						if(Row["Inactive"] == DBNull.Value)
							Row["Inactive"] = false;
						// UserDefined defaults to 1 and Inactive to false.
						if(Row["UserDefined"] == DBNull.Value)
							Row["UserDefined"] = ((int)1);
						if(Row["LastModifiedDate"] == DBNull.Value)
							Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				);
			}
            // Both rules are None, matching the map. The name passed to AddRelation and to
            // GetRelationInfo must equal the map's relation key "GarvivexPatientReferralSource" so
            // the lookup finds the RelationInfo built in GetRelationInfos.
            _GarvivexPatientReferralSource = new GarvivexPatientRelation(this, "GarvivexPatientReferralSource", Rule.None, Rule.None);;
            AddRelation("GarvivexPatientReferralSource", EntityMap.GetRelationInfo("GarvivexPatientReferralSource"), _GarvivexPatientReferralSource);
        }

		public virtual System.Guid ReferralSourceUid
		{
			// The key column is read with the flag set to false but written with it set to true.
			get { return GetRowValue<System.Guid>("ReferralSourceUid", false); }
			set { SetRowValue<System.Guid>("ReferralSourceUid", value, true); }
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// Returns the stored UTC value in local time. In a UTC+2 zone, a stored 12:00 is read
			// as 14:00. DateTime.MinValue is returned unchanged instead of being shifted.
			get
			{
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return val == System.DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				// ToUniversalTime treats a value of Unspecified kind as local, so writing 14:00 in
				// a UTC+2 zone stores 12:00. MinValue is stored unchanged, mirroring the getter.
				System.DateTime val = Convert.ToDateTime(value);
				SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}


        /// <summary>
        /// Exposes the relation to GarvivexPatient rows whose ReferralSourceUid equals this
        /// entity's key.
        /// </summary>
        public GarvivexPatientRelation GarvivexPatientReferralSource
        {
            get { return _GarvivexPatientReferralSource; }
        }

		public override bool IsDBNullValue(string propName)
		{
			// Reads the row under the table's read lock. A name that is not one of the eight
			// columns returns false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(
				emap.TableName, 
				()=> {
					switch(propName)
					{
						case "ReferralSourceUid":
						return Row["ReferralSourceUid"] == DBNull.Value;
						case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
						case "Inactive":
						return Row["Inactive"] == DBNull.Value;
						case "Name":
						return Row["Name"] == DBNull.Value;
						case "Notes":
						return Row["Notes"] == DBNull.Value;
						case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
						case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					}
					return false;
				}
			);
		}
		public override bool IsComplete
		{
			get
			{
				// True only when the key, Inactive, Name and UserDefined all hold values; the
				// other columns may be DBNull.
				return !(
					Row["ReferralSourceUid"] == DBNull.Value || 
					Row["Inactive"] == DBNull.Value || 
					Row["Name"] == DBNull.Value || 
					Row["UserDefined"] == DBNull.Value);
			}
		}


        public override object GetProperty(string propName)
        {
            // Returns null for a DBNull column instead of going through the typed getter, and
            // boxes value types. ReferralSourceUid and LastModifiedByUid go straight to their
            // typed getters without that check. Unknown names go to the base class.
            switch (propName)
            {
                case "ReferralSourceUid": return ReferralSourceUid;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "Name": return Row["Name"] == DBNull.Value ? null : Name;
                case "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
            }
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object value)
        {
            // For most columns, null writes DBNull straight into the row under the write lock,
            // bypassing the typed setter. Other values are converted with Convert.ChangeType, so
            // the string "7" becomes the short 7, while "abc" makes Convert throw FormatException.
            switch (propName)
            {
                // The Guid columns never receive DBNull here: null becomes Guid.Empty before
                // conversion.
                case "ReferralSourceUid": ReferralSourceUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value , typeof(System.Guid)); break;
                case "ExternalID": 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>{return Row["ExternalID"] = System.DBNull.Value;});
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case "Inactive": 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>{return Row["Inactive"] = System.DBNull.Value;});
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool)); 
					break;
				case "Name": 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>{return Row["Name"] = System.DBNull.Value;});
					else
						Name = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case "Notes": 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>{return Row["Notes"] = System.DBNull.Value;});
					else
						Notes = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case "UserDefined": 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>{return Row["UserDefined"] = System.DBNull.Value;});
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short)); 
					break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value , typeof(System.Guid)); break;
                // A non-null value passes through the LastModifiedDate setter, so it is converted
                // to UTC before storage; null skips that and writes DBNull. Both branches reach
                // the break.
                case "LastModifiedDate": 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>{return Row["LastModifiedDate"] = System.DBNull.Value;});
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
                // Names outside the eight columns are handled by the base class.
                default: base.SetProperty(propName, value); break;
            }
        }

    }
	/// <summary>
	/// Typed view of a set of referral sources reached through a relation from another entity. Each
	/// list method asks EntityMapFactory for a new empty typed list and fills it, so every call
	/// returns a separate list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListReferralSourceRelation : ObjectRelationBase<GarvivexListReferralSource>
	{
		public GarvivexListReferralSourceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{			
		}

		public GarvivexListReferralSourceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{			
		}

		/// <summary>
		/// The copy is made read-only; changing the returned list does not go back into the
		/// relation.
		/// </summary>
		public IEntityObjectList<GarvivexListReferralSource> GetReadOnlyList()
		{
			IEntityObjectList<GarvivexListReferralSource> list = (IEntityObjectList<GarvivexListReferralSource>)ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListReferralSource>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by one property in the given direction.
		/// </summary>
		public IEntityObjectList<GarvivexListReferralSource> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<GarvivexListReferralSource> list = (IEntityObjectList<GarvivexListReferralSource>)ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListReferralSource>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several properties at once, all in the same direction.
		/// </summary>
		public IEntityObjectList<GarvivexListReferralSource> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexListReferralSource> list = (IEntityObjectList<GarvivexListReferralSource>)ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListReferralSource>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<GarvivexListReferralSource> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<GarvivexListReferralSource> list = (IEntityObjectList<GarvivexListReferralSource>)ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListReferralSource>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<GarvivexListReferralSource> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the base result to the typed list interface.
			return (IEntityObjectList<GarvivexListReferralSource>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Entry point for loading and creating referral sources within one ObjectContext. Key-based
	/// methods wrap the single Guid in an object array, matching the one-column primary key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListReferralSourceFactory : ObjectFactoryTable<GarvivexListReferralSource>
	{
		public GarvivexListReferralSourceFactory(ObjectContext context) : base (context)
		{
		}

		public GarvivexListReferralSource CreateObject(System.Guid pkvalue)
		{
			// Creates a new entity with the given key value.
			return base.CreateObject(new object[] { pkvalue });
		}
		
        public GarvivexListReferralSource ReplaceObject(System.Guid arg0)
        {
            // Despite its name, this calls ReloadObject on the base factory.
            return base.ReloadObject(new object[] { arg0 });
        }

        public GarvivexListReferralSource FindObject(System.Guid arg0)
        {
            // Looks up one entity by key through the base FindObject.
            return base.FindObject(new object[] { arg0 });
        }

		public IEntityObjectList<GarvivexListReferralSource> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<GarvivexListReferralSource> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier from a format string and its arguments, then runs the same
			// search as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<GarvivexListReferralSource> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure and casts its rows to the typed list.
			return (IEntityObjectList<GarvivexListReferralSource>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<GarvivexListReferralSource> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexListReferralSource>)base.FindAllObjects();
		}

		public IEntityObjectList<GarvivexListReferralSource> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context's ReplaceEntityList rather than the base factory.
			return (IEntityObjectList<GarvivexListReferralSource>)Context.ReplaceEntityList(sSPName, args);
		}				

		public IEntityObjectList<GarvivexListReferralSource> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Same qualifier building as Find, with the result limited to the given count.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexListReferralSource>)base.FindWithLimit(limit, q);
		}

	}

    /// <summary>
    /// Maps the GarvivexListReferralSource table; its schema and property metadata mirror the
    /// modifier-type map above.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexListReferralSourceMap : EntityMap
    {
        /// <summary>
        /// Besides being the key, this name is also the child column in GarvivexPatient that the
        /// relation joins on.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "ReferralSourceUid" };
        private static readonly string[] columns = new string[] {
                                                               "ReferralSourceUid",
                                                               "ExternalID",
                                                               "Inactive",
                                                               "Name",
                                                               "Notes",
                                                               "UserDefined",
                                                               "LastModifiedByUid",
                                                               "LastModifiedDate" 
                                                           };
        private static readonly string[] attributes = new string[] {
                                                                      "ReferralSourceUid",
                                                                      "ExternalID",
                                                                      "Inactive",
                                                                      "Name",
                                                                      "Notes",
                                                                      "UserDefined",
                                                                      "LastModifiedByUid",
                                                                      "LastModifiedDate" 
                                                                  };
        /// <summary>
        /// This name is shared with the base class constructor, which looks it up with
        /// EntityMap.GetRelationInfo.
        /// </summary>
        private static readonly string[] relations = new string[] {
                                                            "GarvivexPatientReferralSource",
                                                        };
        private static readonly  string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null list produces an empty typed list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<GarvivexListReferralSource> entityList = new EntityObjectList<GarvivexListReferralSource>();
            if (list != null) entityList.AddRange(list);
            return entityList;
        }
        public override Type ObjectType { get { return typeof(GarvivexListReferralSource); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<GarvivexListReferralSource>); } }
        public override string TableName { get { return "GarvivexListReferralSource"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties;}}

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity 1 for the single relation to GarvivexPatient.
            System.Collections.IDictionary info = new System.Collections.Hashtable(1);
            // Links a source to the GarvivexPatient rows whose ReferralSourceUid points to it, with no
            // cascade on update or delete.
            info.Add("GarvivexPatientReferralSource", new RelationInfo(Factory, typeof(GarvivexListReferralSource), typeof(GarvivexPatient), "ReferralSourceUid", "ReferralSourceUid", Rule.None, Rule.None));
            return info; 
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer(); ;
        }

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ReferralSourceUid", typeof(System.Guid));
			// Unique at once; table.PrimaryKey below also makes the column reject DBNull.
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			// Only ExternalID, Notes and LastModifiedByUid set AllowDBNull explicitly; the other
			// columns still accept DBNull by ADO.NET default until code such as IsRequired or
			// IsComplete checks them.
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["ReferralSourceUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// Added once per DataSet and only when GarvivexPatient is loaded, so a repeated table load
			// does not fail on a duplicate relation name.
			if(table.DataSet.Relations["GarvivexListReferralSource*GarvivexPatient.ReferralSourceUid"] == null 
           && table.DataSet.Tables.Contains("GarvivexPatient"))
			{
				// Adding the relation creates a unique constraint on the parent column and a
				// foreign-key constraint on GarvivexPatient.ReferralSourceUid.
				DataRelation r = table.DataSet.Relations.Add("GarvivexListReferralSource*GarvivexPatient.ReferralSourceUid",
				                                             table.DataSet.Tables["GarvivexListReferralSource"].Columns["ReferralSourceUid"],
				                                             table.DataSet.Tables["GarvivexPatient"].Columns["ReferralSourceUid"]);
				// None for update and delete, matching the rules given to RelationInfo and to the
				// relation object in the base class.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Ordinal, case-sensitive match against columns; "referralsourceuid" returns false.
			foreach(string s in columns)
			{
				if(s == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// LastModifiedDate is required here, but IsComplete in the base class does not test
			// it.
			switch(propName)
			{
				case "ReferralSourceUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Lengths 25 and 50 apply to the VARCHAR columns; everything else returns -1.
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// Precision 3 for the TINYINT column, whose largest value is 255.
			if(propName == "UserDefined")
				return 3;
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Pairs with the UTC conversion done by the LastModifiedDate getter and setter in the
			// base class.
			if(propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ReferralSourceUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			// Unknown names throw here, whereas GetPropertyType falls back to the base class.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ReferralSourceUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Null for every property name.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, known columns included.
			throw new ApplicationException("Unable to find property " + propName);
		}

    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Xml.Serialization;



namespace cyviRix.Prm.BusinessObject
{
	#pragma warning disable 618
	#pragma warning disable 612
	#pragma warning disable 1591
	#pragma warning restore 618
	#pragma warning restore 612
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelEduFormProcedureBase : EntityObject<RelEduFormProcedure>
	{
		public RelEduFormProcedureBase (System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
		:base(aRow, aContext)

		{
			// Defaults are filled only for newly created rows. Rows loaded from the database keep
			// their stored values.
			if (IsCreated)
			{
							// initialize primary key
			this.Context.EntityObjectLock.PerformUsingWriteLock(
				emap.TableName, () =>
				{
			// Each default is written only when the column is still DBNull, so a key or value
			// already supplied on creation is never overwritten.
			if (Row["RelEduFormProcedureUid"] == DBNull.Value) { Row["RelEduFormProcedureUid"] = System.Guid.NewGuid(); }

			// initialize userdefined colummns
						if (Row["UserDefined"] == DBNull.Value)
			{
				Row["UserDefined"] = (short)1;
			}


			if (Row["LastModifiedDate"] == DBNull.Value)
			{
				// The timestamp is stored in UTC, matching the UtcTime behavior that the map
				// reports for this column.
				Row["LastModifiedDate"] = DateTime.UtcNow;
			}

				});
		}

			// The relations are registered for both new and loaded rows, so the navigation
			// properties work whichever way the object was obtained.
			AddRelation( "Procedure", EntityMap.GetRelationInfo("Procedure"));

			AddRelation( "RelEduFormAssociation", EntityMap.GetRelationInfo("RelEduFormAssociation"));

		}
		/// <summary>
		/// Primary key. On creation it is filled with a new Guid unless a value is already present.
		/// </summary>
		public virtual Guid RelEduFormProcedureUid
		{
			get
			{
				return GetRowValue<Guid>("RelEduFormProcedureUid", false);
			}
			set
			{
				SetRowValue<Guid>("RelEduFormProcedureUid", value, true);
			}
		}
		public virtual Guid RelEduFormAssociationUid
		{
			get
			{
				return GetRowValue<Guid>("RelEduFormAssociationUid", false);
			}
			set
			{
				SetRowValue<Guid>("RelEduFormAssociationUid", value, true);
			}
		}
		public virtual Guid ProcedureUid
		{
			get
			{
				return GetRowValue<Guid>("ProcedureUid", false);
			}
			set
			{
				SetRowValue<Guid>("ProcedureUid", value, true);
			}
		}
		/// <summary>
		/// This column is set to 1 on creation when no value is given. The map reports a TINYINT
		/// column with precision 3, held here as a short.
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}
		/// <summary>
		/// This is the only column the schema marks AllowDBNull, and IsRequired returns false for
		/// it.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime d = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is passed through unconverted so an unset date stays MinValue instead
				// of shifting by the local offset; any other value is stored in UTC and shown in
				// local time.
				return d == DateTime.MinValue ? d : d.ToLocalTime();
			}
			set
			{
				DateTime d = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// The setter stores UTC, mirroring the getter: a local 10:00 in a zone at UTC+2 is
				// written as 08:00 and read back as 10:00. MinValue is kept as is, because
				// converting it could fall below the DateTime range.
				SetRowValue<System.DateTime>("LastModifiedDate",  d == DateTime.MinValue ? d : d.ToUniversalTime(), true);
			}
		}
		public virtual cyviRix.Prm.BusinessObject.ListProcedure  Procedure
		{
			get
			{
				// Only the key read is done under the read lock. The related object is resolved
				// after the lock is released, and a DBNull key yields null instead of a lookup.
				object proxyKey = this.Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, () => Row["ProcedureUid"]);
				if (proxyKey != DBNull.Value)
				{
					return (cyviRix.Prm.BusinessObject.ListProcedure)GetRelatedObject("ListProcedure", proxyKey);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value,"ProcedureUid","ProcedureUid");
			}
		}
		public virtual cyviRix.Prm.BusinessObject.ListProcedure  ProcedurePreferred
		{
			get
			{
				// Unlike Procedure, the whole lookup runs inside the read lock and uses the
				// WeakPreferred load rule.
				return this.Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, () =>
					{
						object pkvalue = Row["ProcedureUid"];
						if (pkvalue != DBNull.Value)
						{
							return (cyviRix.Prm.BusinessObject.ListProcedure)this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListProcedure>(pkvalue,
								Neo.Core.ObjectContext.LoadRules.Preferred);
						}

						return null;
					});
			}
			set
			{
				SetRelatedObject(value,"ProcedureUid","ProcedureUid");
			}
		}
		public virtual cyviRix.Prm.BusinessObject.RelEduFormAssociation  RelEduFormAssociation
		{
			get
			{
				// Only the key read is done under the read lock. A DBNull key yields null without
				// calling GetRelatedObject.
				object proxyKey = this.Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, () => Row["RelEduFormAssociationUid"]);
				if (proxyKey != DBNull.Value)
				{
					return (cyviRix.Prm.BusinessObject.RelEduFormAssociation)GetRelatedObject("RelEduFormAssociation", proxyKey);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value,"RelEduFormAssociationUid","RelEduFormAssociationUid");
			}
		}
		public virtual cyviRix.Prm.BusinessObject.RelEduFormAssociation  RelEduFormAssociationPreferred
		{
			get
			{
				// The whole lookup runs inside the read lock and uses the WeakPreferred load rule,
				// as ProcedurePreferred does.
				return this.Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, () =>
					{
						object pkvalue = Row["RelEduFormAssociationUid"];
						if (pkvalue != DBNull.Value)
						{
							return (cyviRix.Prm.BusinessObject.RelEduFormAssociation)this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.RelEduFormAssociation>(pkvalue,
								Neo.Core.ObjectContext.LoadRules.Preferred);
						}

						return null;
					});
			}
			set
			{
				SetRelatedObject(value,"RelEduFormAssociationUid","RelEduFormAssociationUid");
			}
		}

		/// <summary>
		/// Only the six mapped columns are checked. Any other name returns false instead of
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue (string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => propName == "RelEduFormProcedureUid" ? Row["RelEduFormProcedureUid"] == DBNull.Value 		: propName == "RelEduFormAssociationUid" ? Row["RelEduFormAssociationUid"] == DBNull.Value 		: propName == "ProcedureUid" ? Row["ProcedureUid"] == DBNull.Value 		: propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value 		: propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value 		: propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value		 : false);
		}

		/// <summary>
		/// LastModifiedDate is not checked here, although IsRequired reports it as required, so a
		/// row can count as complete with that column null.
		/// </summary>
		public override bool IsComplete
		{
			// These columns are read without taking the table lock, unlike IsDBNullValue.
			get { return  Row["RelEduFormProcedureUid"] != DBNull.Value 				&&  Row["RelEduFormAssociationUid"] != DBNull.Value 				&&  Row["ProcedureUid"] != DBNull.Value 				&&  Row["UserDefined"] != DBNull.Value;  }
		}

		public override Object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelEduFormProcedureUid":
					return this.RelEduFormProcedureUid;
				case "RelEduFormAssociationUid":
					return this.RelEduFormAssociationUid;
				case "ProcedureUid":
					return this.ProcedureUid;
				case "UserDefined":
					// Null is returned for a DBNull column so callers can tell a missing value
					// from 0, which the typed getter would return.
					if (Row["UserDefined"] == DBNull.Value) return null;
					return this.UserDefined;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					// Null is returned for DBNull here for the same reason, since the typed getter
					// would give MinValue instead.
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return this.LastModifiedDate;
				case "Procedure":
					return this.Procedure;
				case "RelEduFormAssociation":
					return this.RelEduFormAssociation;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(String propName, Object value)
		{
			switch(propName)
			{
				case "RelEduFormProcedureUid":
					// A null value becomes Guid.Empty rather than DBNull, so clearing a key
					// through SetProperty leaves an empty Guid in the row, not a null.
					this.RelEduFormProcedureUid = (Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof (Guid));
					break;
				case "RelEduFormAssociationUid":
					this.RelEduFormAssociationUid = (Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof (Guid));
					break;
				case "ProcedureUid":
					this.ProcedureUid = (Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof (Guid));
					break;
				case "UserDefined":
					// Null writes DBNull straight into the row under the table write lock, because
					// the short property has no way to express a missing value.
					if (value ==  null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);} else this.UserDefined = (System.Int16) Convert.ChangeType(value, typeof (System.Int16));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof (Guid));
					break;
				case "LastModifiedDate":
					if (value ==  null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);} else this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof (DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

	}

   	/// <summary>
	/// ObjectRelation for RelEduFormProcedure
	/// </summary>
	#pragma warning disable 618
	#pragma warning disable 612
	#pragma warning disable 1591
	#pragma warning restore 618
	#pragma warning restore 612
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelEduFormProcedureRelation : ObjectRelationBase<RelEduFormProcedure>
	{
		public RelEduFormProcedureRelation( IEntityObject eo, string aRelation)
		: base( eo, aRelation )
		{
		}

		public RelEduFormProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base( eo, aRelation, updateRule, deleteRule )
		{
		}
		/// <summary>
		/// Returns an IEntityObjectList that contains all related objects.
		/// </summary>
		/// <remarks>The returned list is read-only</remarks>
		public IEntityObjectList<RelEduFormProcedure>  GetReadOnlyList()
		{
			IEntityObjectList<RelEduFormProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormProcedure>();
			// Copying into the list and marking it read-only keeps callers from changing the
			// relation through the returned list.
			CopyToListAndMakeReadOnly(list);	// ensures readonly behavior as promised by the doc
			return  list;
		}
		public IEntityObjectList<RelEduFormProcedure>  GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelEduFormProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormProcedure>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Return an IEntityObjectList containing RelEduFormProcedure objects relateded to eo, sorted by sorted by propertyNames, with direction specified
		/// </summary>
		/// <param name="sortbyPropName">
		/// The propertyNames to sort the list by, in the order given
		/// </param>
		/// <param name="dir">
		/// The sort direction (ascending or descending) to be used
		/// </param>
		/// <returns></returns>
		public IEntityObjectList<RelEduFormProcedure>  GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelEduFormProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormProcedure>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Returns an IEntityObjectList that contains all related objects, sorted according to the Comparer
		/// </summary>
		/// <remarks>The returned list is read-only</remarks>
		public IEntityObjectList<RelEduFormProcedure>  GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelEduFormProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormProcedure>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		public new IEntityObjectList<RelEduFormProcedure>  Find(string qualifierFormat, params object[] parameters)
		{
			// This narrows the base result to the typed list. The cast relies on the base
			// returning a list of RelEduFormProcedure.
			return (IEntityObjectList<RelEduFormProcedure>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// ObjectFactory for RelEduFormProcedure
	/// </summary>
	#pragma warning disable 618
	#pragma warning disable 612
	#pragma warning disable 1591
	#pragma warning restore 618
	#pragma warning restore 612
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelEduFormProcedureFactory : ObjectFactoryTable<RelEduFormProcedure>
	{

		/// <summary>
		/// /// Constructor with ObjectContext parameter. This must be the ObjectContext that will be used to create the objects.
		/// </summary>
		/// <param name="context"></param>
		public RelEduFormProcedureFactory(ObjectContext context):base(context)
		{
		}

		/// <summary>
		/// Creates a RelEduFormProcedure with a new unique primary key value.
		/// </summary>
		/// <remarks>
		/// The table row underlying the RelEduFormProcedure is initialized with default values.
		/// The IsCreated flags is set. Creating a row includes the generation of a new unique
		/// primary key value.
		/// <para>
		/// Important: The row is added to the table constraining the RelEduFormProcedure object. It might be temporarily invalid with respect to
		/// database constraints. For example, if properties that don't have a valid default are marked NOT NULL, references an invalid ForeignKey,
		/// or doesn't have a PrimaryKey value yet, the record in the table is invalid. In most cases, if this record stays around after the completion
		/// of a task, you'll start running into errors. This is especially the case with one-to-many relationships. Please make sure to set all properties
		/// on this object to initialize it to valid values.
		/// </para>
		/// </remarks>
		public cyviRix.Prm.BusinessObject.RelEduFormProcedure  CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in an object array because the base method takes composite keys.
			// This table has a single Guid key.
			return base.CreateObject(new object[] { pkvalue });
		}
		/// <summary>
		/// Replaces the row in the table underlying the RelEduFormProcedure object from the database, and creates a RelEduFormProcedure object.
		/// </summary>
		/// <returns>
		/// The RelEduFormProcedure object loaded. Returns null if the row could not be loaded.
		/// </returns>
		/// <remarks>
		/// Since the underlying row is refreshed with the row from the database, all unsaved information for the object is lost.
		/// </remarks>
		public cyviRix.Prm.BusinessObject.RelEduFormProcedure ReplaceObject(Guid arg0)
		{
			// Reloading from the database discards any unsaved changes held in the in-memory row.
			return ReloadObject(new object[] { arg0 });
		}

		public cyviRix.Prm.BusinessObject.RelEduFormProcedure FindObject(Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		/// <summary>
		/// Use the Qualifier API to build custom queries to find record from database
		/// and build objects from the record.
		/// <example>
		/// employees = Find( Qualifier.Format("EmployeeId=? or EmployeeId=?",
		/// new object[] { 10, 20} ) );
		/// </example>
		/// </summary>
		/// <returns>An IEntityObjectList of the objects that were built</returns>
		public new IEntityObjectList<cyviRix.Prm.BusinessObject.RelEduFormProcedure>  Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Use the Qualifier API to build custom queries to find record from database
		/// and build objects from the record.
		/// <example>
		/// employees = Find( Qualifier.Format("EmployeeId=? or EmployeeId=?",
		/// new object[] { 10, 20} ) );
		/// </example>
		/// </summary>
		/// <returns>An IEntityObjectList of the objects that were built</returns>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.RelEduFormProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are bound by Qualifier.Format to the placeholders in the format string,
			// not concatenated into it.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return base.Find(q);
		}
		/// <summary>
		/// Anyway to execute a Stored Procedure in a database that returns one
		/// or more rows.
		/// <example>
		/// employees = _context.Find(new Qualifier());
		/// </example>
		/// </summary>
		/// <returns>An IEntityObjectList of the objects that were built</returns>
		public new IEntityObjectList<cyviRix.Prm.BusinessObject.RelEduFormProcedure> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.RelEduFormProcedure>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Use the Qualifier API to build custom queries to find record from database
		/// and build objects from the record.
		/// <example>
		/// employees = FindAllObjects());
		/// </example>
		/// </summary>
		/// <returns>An EntityObjectList of all RelEduFormProcedure objects </returns>
		public new IEntityObjectList<cyviRix.Prm.BusinessObject.RelEduFormProcedure>  FindAllObjects()
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.RelEduFormProcedure>)base.FindAllObjects();
		}
		public new IEntityObjectList<cyviRix.Prm.BusinessObject.RelEduFormProcedure> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.RelEduFormProcedure>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<cyviRix.Prm.BusinessObject.RelEduFormProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			// The limit is passed unchanged to the base query. How zero or a negative limit is
			// handled is left to the base class.
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.RelEduFormProcedure>)base.FindWithLimit(limit, q);
        }
    }

	/// <summary>
	/// EntityMap for the RelEduFormProcedure entity/table.
	/// </summary>
	#pragma warning disable 618
	#pragma warning disable 612
	#pragma warning disable 1591
	#pragma warning restore 618
	#pragma warning restore 612
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelEduFormProcedureMap : EntityMap
	{
		//primary key
		static readonly string[] pkcolumns = new string[]
			{
				"RelEduFormProcedureUid"
			};
		static readonly string[] columns = new string []
		{
			"RelEduFormProcedureUid",
			"RelEduFormAssociationUid",
			"ProcedureUid",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		static readonly string[] attributes = new string []
		{
			"RelEduFormProcedureUid",
			"RelEduFormAssociationUid",
			"ProcedureUid",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		static readonly string[] relations = new string []
		{
			"Procedure",
			"RelEduFormAssociation"
		};
		static readonly string[] uniqueindexes = new string []
		{
			"IX_RelEduFormProcedure"
		};
		static readonly string[] largeProperties = new string []
		{
		};
		static readonly StringDictionary extendedProperties = new StringDictionary();
		#pragma warning disable 618
		/// <summary>
		/// Null means no subclass mapping exists. This agrees with ClassMapColumn returning null.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
		#pragma warning restore 618

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelEduFormProcedure> eol = new EntityObjectList<RelEduFormProcedure>();
			// A null input gives an empty list instead of an exception.
			if (list != null)
				eol.AddRange(list);
			return eol;
		}

		public override Type ObjectType
		{
			get { return typeof(RelEduFormProcedure); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelEduFormProcedure>); }
		}

		/// <summary>
		/// Table name RelEduFormProcedure is mapped to.
		/// </summary>
		public override string TableName
		{
			get { return "RelEduFormProcedure"; }
		}
		/// <summary>
		/// Primary key column(s)
		/// </summary>
		/// <returns>
		/// RelEduFormProcedureUid 
		/// </returns>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		public override string[] Columns { get {return columns;} }
		public override string[] Attributes { get {return attributes;} }
		public override string[] Relations { get {return relations;} }
		public override string[] LargeProperties { get {return largeProperties;} }

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		public override bool IsView {get { return false;}}
		public override bool IsUDFView {get { return false;}}
				public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		public override string ClassMapColumn
		{
			get { return null; }
		}
				public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Unknown index names return null, not an empty array, so callers must check for null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				// The unique index covers the pair of association and procedure, so the same
				// procedure can be linked only once to a given form association.
				case "IX_RelEduFormProcedure": return new string[] { "RelEduFormAssociationUid"   , "ProcedureUid"  };
				default: return null;
			}
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The relation keys must match the names passed to AddRelation in the entity
			// constructor and the strings in the relations array.
			System.Collections.IDictionary map = new System.Collections.Hashtable(2);
			map.Add("Procedure", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListProcedure), typeof(cyviRix.Prm.BusinessObject.RelEduFormProcedure), "ProcedureUid", "ProcedureUid"));
			map.Add("RelEduFormAssociation", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.RelEduFormAssociation), typeof(cyviRix.Prm.BusinessObject.RelEduFormProcedure), "RelEduFormAssociationUid", "RelEduFormAssociationUid"));

			return map;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
		// Only the key column is marked Unique. The association and procedure pair is enforced
		// through the unique index metadata and not by this DataTable.
		column = table.Columns.Add( "RelEduFormProcedureUid", typeof (System.Guid) );
		column.Unique = true;
		column = table.Columns.Add( "RelEduFormAssociationUid", typeof (System.Guid) );
		column = table.Columns.Add( "ProcedureUid", typeof (System.Guid) );
		column = table.Columns.Add( "UserDefined", typeof (System.Int16) );
		column = table.Columns.Add( "LastModifiedByUid", typeof (System.Guid) );
		// AllowDBNull applies only to LastModifiedByUid. The other columns are left at the
		// DataColumn default.
		column.AllowDBNull = true;
		column = table.Columns.Add( "LastModifiedDate", typeof (System.DateTime) );
			table.PrimaryKey = new DataColumn[]{table.Columns["RelEduFormProcedureUid"]};

		// WriteBasicSchema

		}

		protected override void WriteRelations(DataTable table)
		{
			// A relation is added only when it does not exist yet and the parent table is already
			// loaded in the DataSet. If the parent table is loaded later, no relation exists until
			// this method runs again.
			if (table.DataSet.Relations["ListProcedure*RelEduFormProcedure.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure") )
			{
			{
				DataRelation relation = table.DataSet.Relations.Add("ListProcedure*RelEduFormProcedure.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["RelEduFormProcedure"].Columns["ProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a parent row in the DataSet also deletes its link rows here. Changes to
				// a parent key are not propagated.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			}
			if (table.DataSet.Relations["RelEduFormAssociation*RelEduFormProcedure.RelEduFormAssociationUid"] == null && table.DataSet.Tables.Contains("RelEduFormAssociation") )
			{
			{
				DataRelation relation = table.DataSet.Relations.Add("RelEduFormAssociation*RelEduFormProcedure.RelEduFormAssociationUid", table.DataSet.Tables["RelEduFormAssociation"].Columns["RelEduFormAssociationUid"], table.DataSet.Tables["RelEduFormProcedure"].Columns["RelEduFormAssociationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade delete applies here as well, so removing an association row removes its
				// procedure links in memory.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			}
		} // WriteRelations

		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName)
				return true;
			}

			return false;
		}
        public override bool IsRequired(string propName)
        {
  // This matches the schema: only LastModifiedByUid is optional.
  switch (propName)
            {
				case "RelEduFormProcedureUid":
					return true;
				case "RelEduFormAssociationUid":
					return true;
				case "ProcedureUid":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
            default:
                return false;
            }
        }

		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false; ;
		}
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
				case "UserDefined":
					// The precision of 3 matches the TINYINT type reported for this column.
					return 3;
            default:
                return -1;
            }
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
				case "LastModifiedDate":
					// The map reports UTC storage, which is why the property converts values to
					// local time on read and back to UTC on write.
					return DateTimeBehavior.Utc;
            default:
                return DateTimeBehavior.None;
            }
        }

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelEduFormProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "RelEduFormAssociationUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unknown names throw here, while GetPropertyType falls back to the base class
					// for them. Callers of each method must expect different behavior.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

    	public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelEduFormProcedureUid":
					return typeof(Guid);
				case "RelEduFormAssociationUid":
					return typeof(Guid);
				case "ProcedureUid":
					return typeof(Guid);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}

		}

	public override RelationInfo GetPropertyRelationInfo (string propName)
	{
			switch (propName)
			{
				case "ProcedureUid":
					// This builds the same RelationInfo as GetRelationInfos, but creates a new
					// instance on every call.
					return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListProcedure), typeof(cyviRix.Prm.BusinessObject.RelEduFormProcedure), "ProcedureUid", "ProcedureUid");
				case "RelEduFormAssociationUid":
					return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.RelEduFormAssociation), typeof(cyviRix.Prm.BusinessObject.RelEduFormProcedure), "RelEduFormAssociationUid", "RelEduFormAssociationUid");
				default:
					return null;
			}
	}

		public override string GetXmlPropertyRootName(string propName)
		{
			// This always throws, so no property has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	} // RelEduFormProcedureMap
}

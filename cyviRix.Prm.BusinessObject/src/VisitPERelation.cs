namespace cyviRix.Prm.BusinessObject
{
	#region Using Directives
	
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;

	#endregion

	#region VisitPERelation Class
	
	/// <summary>
	/// Class that manages the relations defined in the object model for the
	/// VisitPE container. It provides methods to create, retrieve,
	/// and modify relations for the VisitPE container. This class
	/// should be used through the VisitPE.XXXRelation container,
	/// which allows to navigate to and from related relations.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitPERelation : ObjectRelationBase<VisitPE>
	{
		#region Constructors

		///	<summary>
		///	Constructor. Initializes the object using the given entity object and relation name.
		///	</summary>
		///	<param name="eo">An <see cref="IEntityObject" /> instance representing the relation owner.</param>
		///	<param name="aRelation">The name of the relation managed by this instance.</param>
		///	<returns>A new instance of this class.</returns>
		public VisitPERelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		///	<summary>
		///	Constructor. Initializes the object using the given entity object, relation name and rules.
		///	</summary>
		///	<param name="eo">An <see cref="IEntityObject" /> instance representing the relation owner.</param>
		///	<param name="aRelation">The name of the relation managed by this instance.</param>
		///	<param name="updateRule">An update rule.</param>
		///	<param name="deleteRule">A delete rule.</param>
		///	<returns>A new instance of this class.</returns>
		public VisitPERelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		#endregion

		#region List Retrieval Methods

		///	<summary>
		///	Returns the list of related objects in read-only mode.
		///	</summary>
		///	<returns>A read-only list of related objects.</returns>
		public IEntityObjectList<VisitPE> GetReadOnlyList() 
		{
			IEntityObjectList<VisitPE> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitPE>();
			// The returned list cannot be changed, so adding to it or removing from it does not
			// touch the relation.
			CopyToListAndMakeReadOnly(list);

			return list;
		}
		/// <summary>
		///    Returns the list of related objects sorted by the given property name.
		/// </summary>
		/// <param name="propName">
		///    Property name of the property to use as key in the sort.
		/// </param>
		/// <param name="dir">Sort direction.</param>
		public IEntityObjectList<VisitPE> GetSortedList(string propName, SortDirection dir) 
		{
			IEntityObjectList<VisitPE> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitPE>();
			// This sorts a new list. The order of the relation itself is unchanged.
			CopyToListAndSort(list, propName, dir);

			return list;
		}
		/// <summary>
		///    Returns the list of related objects sorted by the given property name (s).
		/// </summary>
		/// <param name="propertyNames">
		///    Property names of the properties to use as keys in the sort.
		/// </param>
		/// <param name="dir">Sort direction.</param>
		/// <returns>
		///    List of objects sorted by the given property name (s).
		/// </returns>
		public IEntityObjectList<VisitPE> GetSortedList(string[] propertyNames, SortDirection dir) 
		{
			IEntityObjectList<VisitPE> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitPE>();
			// The properties act as sort keys in the order given, and all of them use the same
			// direction.
			CopyToListAndSort(list, propertyNames, dir);

			return list;
		}
		/// <summary>
		///    Returns the list of related objects sorted by the given comparer.
		/// </summary>    
		public IEntityObjectList<VisitPE> GetSortedList(IComparer comparer) 
		{
			// Create list of appropriate type
			IEntityObjectList<VisitPE> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitPE>();

			// Populate list with sorted objects
			CopyToListAndSort(list, comparer);

			return list;
		}
		/// <summary>
		///    Returns the list of related objects that match the given search expression.
		/// </summary>
		/// <param name="qualifierFormat">
		///    Search expression. Example: 
		///    <b>IntegerProperty = 1 AND StringProperty LIKE 'SomeString%'</b>
		/// </param>
		/// <param name="parameters">
		///    Optional list of parameters.
		/// </param>
		public IEntityObjectList<VisitPE> Find(string qualifierFormat, params object[] parameters)
		{
			// This filters only the objects in this relation, not the whole table.
			return (IEntityObjectList<VisitPE>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
	#endregion

	#region VisitPEFactory Class
	
	/// <summary>
	/// Factory class for VisitPE objects. This class provides
	/// methods for the creation and retrieval of VisitPE objects based on
	/// various criteria.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitPEFactory : ObjectFactoryTable<VisitPE>
	{
		#region Constructors

		/// <summary>
		/// Constructor. Initializes the factory object using the given object context.
		/// </summary>
		public VisitPEFactory(ObjectContext context) : base(context) {}
		#endregion
	
		#region Factory Methods

		/// <summary>
		/// Creates a new VisitPE using the primary keys supplied. This function is used by the framework to create an object. DO NOT USE this method directly.
		/// </summary>
		/// <param name="pkvalue">VisitPEUid.</param>
		/// <returns>The new VisitPE object.</returns>
		public VisitPE CreateObject(System.Guid pkvalue) 
		{
			// The key passed in is wrapped as a one-element array, following the single-column
			// primary key.
			return (VisitPE)base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Returns a reloaded instance of VisitPE.
		/// </summary>
		/// <param name="arg0">VisitPEUid.</param>
		/// <returns>VisitPE object.</returns>
		public VisitPE ReplaceObject(System.Guid arg0) 
		{
			// This reloads the object with the given key from the store, replacing the cached
			// copy.
			return (VisitPE)base.ReloadObject(new object[]{arg0});
		}
		/// <summary>
		/// Returns a single instance of a VisitPE object using the given primary keys. Null if not found.
		/// </summary>
		/// <param name="arg0">VisitPEUid</param>
		/// <returns>A single instance of type VisitPE</returns>
		public VisitPE FindObject(System.Guid arg0)
		{
			// This returns null when no object has the key.
			return (VisitPE)FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Returns a collection of VisitPEs using the specified qualifier.
		/// </summary>
		/// <param name="q">Search Qualifier.</param>
		/// <returns>Collection of VisitPE objects that match the specified qualifier. Empty collection if none was found.</returns>
		public IEntityObjectList<VisitPE> Find(Qualifier q) 
		{
			return (IEntityObjectList<VisitPE>)base.Find(q);
		}
		/// <summary>
		/// Returns a collection of VisitPEs using the specified search expression and optional parameters.
		/// Example: 
		///    <b>IntegerProperty = 1 AND StringProperty LIKE 'SomeString%'</b>
		/// </summary>
		/// <param name="qualifierFormat">Format or search expression.</param>
		/// <returns>Collection of VisitPE objects that match the specified criteria. Empty collection if none was found.</returns>
		public IEntityObjectList<VisitPE> Find(string qualifierFormat, params object[] parameters) 
		{
			// Parameters are bound into the qualifier rather than concatenated by the caller. For
			// example, "VisitUid = {0}" with a Guid passed as a parameter.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<VisitPE>)base.Find(q);
		}

		/// <summary>
		/// Returns a collection of VisitPE entities using the specified stored procedure. The stored procedure MUST return all the table columns.
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name.</param>
		/// <param name="args">Parameter list</param>
		/// <returns>Collection of VisitPE objects. Empty collection if none was found.</returns>
		public IEntityObjectList<VisitPE> FetchEntityList(string sSPName, params object[] args) 
		{
			// The procedure must return every mapped column, or the rows cannot fill the entity.
			return (IEntityObjectList<VisitPE>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns a collection with all the VisitPE.
		/// </summary>
		/// <returns>Collection with all VisitPE objects.</returns>
		public IEntityObjectList<VisitPE> FindAllObjects() 
		{
			return (IEntityObjectList<VisitPE>)base.FindAllObjects();
		}

		/// <summary>
		/// Returns a collection of VisitPE entities using the specified stored procedure.
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name.</param>
		/// <param name="args">Parameter list</param>
		/// <returns>Collection of VisitPE objects. Empty collection if none was found.</returns>
		public IEntityObjectList<VisitPE> ReplaceEntityList(string sSPName, params object[] args) 
		{
			// Unlike FetchEntityList, this goes through the context to replace any cached entities
			// with the freshly returned rows.
			return (IEntityObjectList<VisitPE>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Returns a collection of VisitPEs using the specified qualifier and limit.
		/// </summary>
		/// <param name="limit">Limit of rows to be returned.</param>
		/// <param name="qualifierFormat">Format or search expression.</param>
		/// <returns>Collection of VisitPE objects that match the specified criteria. Empty collection if none was found.</returns>
		public IEntityObjectList<VisitPE> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps the number of rows returned. For example, 10 returns at most ten
			// findings.
			return (IEntityObjectList<VisitPE>)base.FindWithLimit(limit, q);
		}

		#endregion
	}
	#endregion

	#region VisitPEMap Class

	/// <summary>
	/// Class that manages the table/entity mapping for VisitPE container.
	/// This class is used by the framework and should not be used directly.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitPEMap : EntityMap
	{
		#region Public Factory Method

		/// <summary>
		/// Creates a typed property container using a list of VisitPE entity objects. DO NOT USE.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<VisitPE> eoList = new EntityObjectList<VisitPE>();
			// A null input gives an empty list instead of an exception.
			if(list != null) eoList.AddRange(list);
			return eoList;
		}
		#endregion

		#region Map Properties

		/// <summary>
		/// Returns the type of the editable entity object.
		/// </summary>
		public override Type ObjectType 
		{
			get { return typeof(VisitPE); }
		}
		/// <summary>
		/// Returns the type of the typed list container.
		/// </summary>
		public override Type ObjectTypeList
		{
			get	{ return typeof(EntityObjectList<VisitPE>);}
		}
		/// <summary>
		/// Returns the name of the database table mapped to this entity class.
		/// </summary>
		public override string TableName { get { return "VisitPE";} }
		/// <summary>
		/// Returns a list of primary key columns mapped to this entity class.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns;} }
		/// <summary>
		/// Returns a list of columns mapped to this entity class.
		/// </summary>
		public override string[] Columns { get { return columns;} }
		/// <summary>
		/// Returns a list of attributes (properties) mapped to this entity class.
		/// </summary>
		public override string[] Attributes { get { return attributes;} }
		/// <summary>
		/// Returns a list of navigation properties mapped  to this entity class.
		/// </summary>
		public override string[] Relations { get { return relations;} }

		/// <summary>
		/// Returns a list of large read-only columns mapped to this entity class.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties;} }
		
		/// <summary>
		/// Returns a dictionary with class mapping information.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps;} }

		/// <summary>
		/// Determines whether this table is a view. Currently this always returns false, views are not yet supported.
		/// </summary>
		public override bool IsView { get { return false; } }
		/// <summary>
		/// Determines whether this table is a user defined function view. 
		/// </summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// Determines whether or not the update command should be replaced by a SP call.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		/// <summary>
		/// Determines whether or not the insert command should be replaced by a SP call.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
		/// <summary>
		/// Determines whether or not the delete command should be replaced by a SP call.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// Returns a database suffix to be concatenated to the table/parameterized view name.
		/// This property is intended to be used in a "MultiDatabase" environment, 
		/// otherwise it should return an empty string.
		/// </summary>
		public override string DatabaseSuffix { get { return "";}}

		/// <summary>
		/// Returns the class mapping discriminator column name.
		/// </summary>
		public override string ClassMapColumn
		{
			// A null value means all rows map to the single VisitPE type.
			get	{ return null; }
		}
		/// <summary>
		/// Returns a list of unique indexes mapped to this entity class.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns a list of columns that match the requested unique index.
		/// </summary>
		/// <param name="uniqueIndex">The requested unique index.</param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared, so any index name yields null rather than an empty
			// array.
			return null;
		}
			
		/// <summary>
		/// Returns extended properties for this entity.
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#endregion

		#region Protected Methods

		/// <summary>
		/// Called by the framework. Typically, users of this class should call the GetRelationInfo() method in ObjectMap. 
		/// Subclasses should override this method to provide relation information. Returns a dictionary of all the relation information in this map.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// There are seven relations, so the table is sized at 7. The keys must match the names
			// in the relations array below.
			IDictionary relations = new System.Collections.Hashtable(7);

			relations.Add("PEDescription", new RelationInfo(Factory, typeof(ListPEDescription), typeof(VisitPE),
				new String[]    //Current ClassAttributes
				{
					"PEDescriptionUid"
				},
				new String[]    //Target ClassAttributes
				{
					"PEDescriptionUid"
				})
			);
			relations.Add("PEParentSystem", new RelationInfo(Factory, typeof(ListPEParentSystem), typeof(VisitPE),
				new String[]    //Current ClassAttributes
				{
					"PEParentSystemUid"
				},
				new String[]    //Target ClassAttributes
				{
					"PEParentSystemUid"
				})
			);
			relations.Add("PESymptom", new RelationInfo(Factory, typeof(ListPESymptom), typeof(VisitPE),
				new String[]    //Current ClassAttributes
				{
					"PESymptomUid"
				},
				new String[]    //Target ClassAttributes
				{
					"PESymptomUid"
				})
			);
			relations.Add("PESystem", new RelationInfo(Factory, typeof(ListPESystem), typeof(VisitPE),
				new String[]    //Current ClassAttributes
				{
					"PESystemUid"
				},
				new String[]    //Target ClassAttributes
				{
					"PESystemUid"
				})
			);
			relations.Add("PETemplate", new RelationInfo(Factory, typeof(ListPETemplate), typeof(VisitPE),
				new String[]    //Current ClassAttributes
				{
					"PETemplateUid"
				},
				new String[]    //Target ClassAttributes
				{
					"PETemplateUid"
				})
			);
			relations.Add("RelEMKeyComponentBullet", new RelationInfo(Factory, typeof(RelEMKeyComponentBullet), typeof(VisitPE),
				new String[]    //Current ClassAttributes
				{
					"RelEMKeyComponentBulletUid"
				},
				new String[]    //Target ClassAttributes
				{
					"RelEMKeyComponentBulletUid"
				})
			);
			// This link makes each finding belong to a visit through VisitUid, which is a required
			// column.
			relations.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(VisitPE),
				new String[]    //Current ClassAttributes
				{
					"VisitUid"
				},
				new String[]    //Target ClassAttributes
				{
					"VisitUid"
				})
			);
			return relations;
		}

		/// <summary>
		/// Returns the PkInitializer object.
		/// </summary>
		/// <returns>Returns the PkInitializer object.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new VisitPE gets a new Guid as its key, so callers need not supply one before
			// saving.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the basic schema for DataSet.
		/// </summary>
		/// <param name="table">Corresponding Table.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;

			dc = table.Columns.Add("VisitPEUid", typeof(System.Guid)); 
			// Besides being the primary key, the column is marked unique so that two rows with the
			// same VisitPEUid are rejected in the DataSet before any save.
			dc.Unique = true;

			dc = table.Columns.Add("VisitUid", typeof(System.Guid)); 

			dc = table.Columns.Add("PETemplateUid", typeof(System.Guid)); 

			dc = table.Columns.Add("PEParentSystemUid", typeof(System.Guid)); 

			dc = table.Columns.Add("PESystemUid", typeof(System.Guid)); 

			dc = table.Columns.Add("PESymptomUid", typeof(System.Guid)); 

			dc = table.Columns.Add("PEDescriptionUid", typeof(System.Guid)); 

			// This is the only nullable key column, so a finding may have no linked bullet. The
			// other foreign keys are required, as IsRequired confirms.
			dc = table.Columns.Add("RelEMKeyComponentBulletUid", typeof(System.Guid)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("PETemplateName", typeof(string)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("PEParentSystemName", typeof(string)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("PESystemName", typeof(string)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("PESymptomName", typeof(string)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("PEDescriptionName", typeof(string)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("IsPEParentSystemBilateral", typeof(bool)); 

			dc = table.Columns.Add("IsPESystemBilateral", typeof(bool)); 

			dc = table.Columns.Add("IsPESymptomBilateral", typeof(bool)); 

			dc = table.Columns.Add("PESystemColorID", typeof(short)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("NormalFlag", typeof(bool)); 

			dc = table.Columns.Add("FollowupFlag", typeof(short)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("PEParentSystemDisplayOrder", typeof(int)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("PESystemDisplayOrder", typeof(int)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("PESymptomDisplayOrder", typeof(int)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("PEDescriptionDisplayOrder", typeof(int)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("BilateralityValue", typeof(short)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("CountAsBullet", typeof(bool)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("LifeLong", typeof(bool)); 

			dc = table.Columns.Add("Notes", typeof(string)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("AddendumNotes", typeof(string)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("IsDelete", typeof(bool)); 

			dc = table.Columns.Add("IsAddendum", typeof(bool)); 

			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); 
			dc.AllowDBNull = true; // represented by nullable=Y in scheme

			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime)); 

			// The primary key must name a column added above. FindObject and CreateObject pass
			// exactly one Guid, matching this single-column key.
			table.PrimaryKey = new DataColumn[]{ 
					
				table.Columns["VisitPEUid"]
			};
		}
		/// <summary>
		/// Writes the relations for DataSet.
		/// </summary>
		/// <param name="table">Corresponding Table</param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			// SetUp BusinessRule for ListPEDescription*VisitPE_NR1
			if (table.DataSet.Relations["ListPEDescription*VisitPE.PEDescriptionUid"] == null
				&& table.DataSet.Tables.Contains("ListPEDescription")){
				relation = table.DataSet.Relations.Add(
					"ListPEDescription*VisitPE.PEDescriptionUid",
					table.DataSet.Tables["ListPEDescription"].Columns["PEDescriptionUid"],
					table.DataSet.Tables["VisitPE"].Columns["PEDescriptionUid"]);

				// With Rule.None, changing or deleting a lookup row does not alter the findings
				// that point to it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// SetUp BusinessRule for ListPEParentSystem*VisitPE_NR1
			if (table.DataSet.Relations["ListPEParentSystem*VisitPE.PEParentSystemUid"] == null
				&& table.DataSet.Tables.Contains("ListPEParentSystem")){
				relation = table.DataSet.Relations.Add(
					"ListPEParentSystem*VisitPE.PEParentSystemUid",
					table.DataSet.Tables["ListPEParentSystem"].Columns["PEParentSystemUid"],
					table.DataSet.Tables["VisitPE"].Columns["PEParentSystemUid"]);

				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// SetUp BusinessRule for ListPESymptom*VisitPE_NR1
			if (table.DataSet.Relations["ListPESymptom*VisitPE.PESymptomUid"] == null
				&& table.DataSet.Tables.Contains("ListPESymptom")){
				relation = table.DataSet.Relations.Add(
					"ListPESymptom*VisitPE.PESymptomUid",
					table.DataSet.Tables["ListPESymptom"].Columns["PESymptomUid"],
					table.DataSet.Tables["VisitPE"].Columns["PESymptomUid"]);

				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// SetUp BusinessRule for ListPESystem*VisitPE_NR1
			if (table.DataSet.Relations["ListPESystem*VisitPE.PESystemUid"] == null
				&& table.DataSet.Tables.Contains("ListPESystem")){
				relation = table.DataSet.Relations.Add(
					"ListPESystem*VisitPE.PESystemUid",
					table.DataSet.Tables["ListPESystem"].Columns["PESystemUid"],
					table.DataSet.Tables["VisitPE"].Columns["PESystemUid"]);

				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// SetUp BusinessRule for ListPETemplate*VisitPE_NR1
			if (table.DataSet.Relations["ListPETemplate*VisitPE.PETemplateUid"] == null
				&& table.DataSet.Tables.Contains("ListPETemplate")){
				relation = table.DataSet.Relations.Add(
					"ListPETemplate*VisitPE.PETemplateUid",
					table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"],
					table.DataSet.Tables["VisitPE"].Columns["PETemplateUid"]);

				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// SetUp BusinessRule for RelEMKeyComponentBullet*VisitPE_NR1
			if (table.DataSet.Relations["RelEMKeyComponentBullet*VisitPE.RelEMKeyComponentBulletUid"] == null
				&& table.DataSet.Tables.Contains("RelEMKeyComponentBullet")){
				relation = table.DataSet.Relations.Add(
					"RelEMKeyComponentBullet*VisitPE.RelEMKeyComponentBulletUid",
					table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["RelEMKeyComponentBulletUid"],
					table.DataSet.Tables["VisitPE"].Columns["RelEMKeyComponentBulletUid"]);

				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// SetUp BusinessRule for Visit*VisitPE_NR1
			if (table.DataSet.Relations["Visit*VisitPE.VisitUid"] == null
				&& table.DataSet.Tables.Contains("Visit")){
				relation = table.DataSet.Relations.Add(
					"Visit*VisitPE.VisitUid",
					table.DataSet.Tables["Visit"].Columns["VisitUid"],
					table.DataSet.Tables["VisitPE"].Columns["VisitUid"]);

				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a Visit row in the DataSet cascades to its VisitPE rows, so findings go
				// with their visit. The lookup links above use Rule.None and leave child rows
				// untouched when a parent row changes or is removed.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Determines whether the given property is mapped to a column.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>True if mapped, false otherwise.</returns>
		public override bool HasColumn(String propName)
		{
			// This is a linear search over 32 names. It is case-sensitive, so "notes" does not
			// match "Notes".
			foreach(string c in columns)
				if(c == propName) return true;
			return false;	
		}
			
		#endregion

		#region Property Methods

		/// <summary>
		/// Returns whether the underlying column is required (not nullable).
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>True if required, false otherwise.</returns>
		public override bool IsRequired(string propName)
		{
			// This list must match the columns that WriteBasicSchema adds without AllowDBNull. If
			// a column is added there as not nullable, add it here as well, or validation and the
			// schema will disagree.
			switch(propName)
			{
				case "VisitPEUid" : return true;
				case "VisitUid" : return true;
				case "PETemplateUid" : return true;
				case "PEParentSystemUid" : return true;
				case "PESystemUid" : return true;
				case "PESymptomUid" : return true;
				case "PEDescriptionUid" : return true;
				case "IsPEParentSystemBilateral" : return true;
				case "IsPESystemBilateral" : return true;
				case "IsPESymptomBilateral" : return true;
				case "NormalFlag" : return true;
				case "LifeLong" : return true;
				case "IsDelete" : return true;
				case "IsAddendum" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
			}
		}
		/// <summary>
		///  Returns whether the specified property is hidden.
		/// </summary> 
		public override bool IsHidden(string propName)
		{
			// No property is hidden.
			return false;	
		}
		/// <summary>
		///  Determines if the property is a large search (base64) string.. Large properties are not loaded into Neo.
		/// </summary> 
		public override bool IsLargeProperty(string propName)
		{
			// No property is treated as large, which is consistent with the empty largeProperties
			// array.
			return false;
		}

		/// <summary>
		/// Returns the max size of a varchar like property.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>Max size of the underlying column.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// The limits are the VARCHAR widths. Four names allow 100 characters and
			// PEDescriptionName allows 255. The value -1 means no size limit applies, which
			// includes the TEXT columns Notes and AddendumNotes.
			switch(propName)
			{
				case "PETemplateName" : return 100;
				case "PEParentSystemName" : return 100;
				case "PESystemName" : return 100;
				case "PESymptomName" : return 100;
				case "PEDescriptionName" : return 255;
				default : return -1;
			}
		}

		/// <summary>
		/// Returns the scale of a numeric like property.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>Scale of the underlying column.</returns>
		public override int GetPropertyScale(string propName)
		{
			// No column has a numeric scale.
			return -1;
		}
		/// <summary>
		/// Returns the precision of a numeric like property.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>Precision of the underlying column.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			// Precision is the number of decimal digits of the SQL type. SMALLINT gives 5 and
			// INTEGER gives 10. Every other property, including bits, Guids and text, returns -1.
			switch(propName)
			{
				case "PESystemColorID" : return 5;
				case "FollowupFlag" : return 5;
				case "PEParentSystemDisplayOrder" : return 10;
				case "PESystemDisplayOrder" : return 10;
				case "PESymptomDisplayOrder" : return 10;
				case "PEDescriptionDisplayOrder" : return 10;
				case "BilateralityValue" : return 5;
				default : return -1;
			}
		}

		/// <summary>
		/// Returns the DateTimeBehavior of a given DateTime property
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>DateTimeBehavior of the property</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// LastModifiedDate is flagged as the last-modified column, so the framework sets
				// it rather than the caller. It is required and has no default here.
				case "LastModifiedDate" : return DateTimeBehavior.None;
				default : return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database type name of a given property.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>Database type name of the property.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			// An unknown property throws here, while GetPropertyType falls back to the base class.
			// When adding a column, update both switches, the columns array and the attributes
			// array together.
			switch(propName)
			{
				case "VisitPEUid" : return "UNIQUEIDENTIFIER";
				case "VisitUid" : return "UNIQUEIDENTIFIER";
				case "PETemplateUid" : return "UNIQUEIDENTIFIER";
				case "PEParentSystemUid" : return "UNIQUEIDENTIFIER";
				case "PESystemUid" : return "UNIQUEIDENTIFIER";
				case "PESymptomUid" : return "UNIQUEIDENTIFIER";
				case "PEDescriptionUid" : return "UNIQUEIDENTIFIER";
				case "RelEMKeyComponentBulletUid" : return "UNIQUEIDENTIFIER";
				case "PETemplateName" : return "VARCHAR";
				case "PEParentSystemName" : return "VARCHAR";
				case "PESystemName" : return "VARCHAR";
				case "PESymptomName" : return "VARCHAR";
				case "PEDescriptionName" : return "VARCHAR";
				case "IsPEParentSystemBilateral" : return "BIT";
				case "IsPESystemBilateral" : return "BIT";
				case "IsPESymptomBilateral" : return "BIT";
				case "PESystemColorID" : return "SMALLINT";
				case "NormalFlag" : return "BIT";
				case "FollowupFlag" : return "SMALLINT";
				case "PEParentSystemDisplayOrder" : return "INTEGER";
				case "PESystemDisplayOrder" : return "INTEGER";
				case "PESymptomDisplayOrder" : return "INTEGER";
				case "PEDescriptionDisplayOrder" : return "INTEGER";
				case "BilateralityValue" : return "SMALLINT";
				case "CountAsBullet" : return "BIT";
				case "LifeLong" : return "BIT";
				case "Notes" : return "TEXT";
				case "AddendumNotes" : return "TEXT";
				case "IsDelete" : return "BIT";
				case "IsAddendum" : return "BIT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				// The message carries the property name, so a misspelled name passed by a caller
				// shows up in the error.
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the type of a given property.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>Type of the given property.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "VisitPEUid" : return typeof(System.Guid);
				case "VisitUid" : return typeof(System.Guid);
				case "PETemplateUid" : return typeof(System.Guid);
				case "PEParentSystemUid" : return typeof(System.Guid);
				case "PESystemUid" : return typeof(System.Guid);
				case "PESymptomUid" : return typeof(System.Guid);
				case "PEDescriptionUid" : return typeof(System.Guid);
				case "RelEMKeyComponentBulletUid" : return typeof(System.Guid);
				case "PETemplateName" : return typeof(string);
				case "PEParentSystemName" : return typeof(string);
				case "PESystemName" : return typeof(string);
				case "PESymptomName" : return typeof(string);
				case "PEDescriptionName" : return typeof(string);
				case "IsPEParentSystemBilateral" : return typeof(bool);
				case "IsPESystemBilateral" : return typeof(bool);
				case "IsPESymptomBilateral" : return typeof(bool);
				case "PESystemColorID" : return typeof(short);
				case "NormalFlag" : return typeof(bool);
				case "FollowupFlag" : return typeof(short);
				case "PEParentSystemDisplayOrder" : return typeof(int);
				case "PESystemDisplayOrder" : return typeof(int);
				case "PESymptomDisplayOrder" : return typeof(int);
				case "PEDescriptionDisplayOrder" : return typeof(int);
				case "BilateralityValue" : return typeof(short);
				case "CountAsBullet" : return typeof(bool);
				case "LifeLong" : return typeof(bool);
				case "Notes" : return typeof(string);
				case "AddendumNotes" : return typeof(string);
				case "IsDelete" : return typeof(bool);
				case "IsAddendum" : return typeof(bool);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				// Names not listed above are passed to the base map rather than rejected.
				default : return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns the relation information for the given foreign key property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// Each case here must stay consistent with the entry of the same name in
				// GetRelationInfos.
				case "PEDescriptionUid" : return new RelationInfo(Factory, typeof(ListPEDescription), typeof(VisitPE),
  				new String[]    //Current ClassAttributes
				{
					"PEDescriptionUid"
				},
				new String[]    //Target ClassAttributes
				{
					"PEDescriptionUid"
				});
				case "PEParentSystemUid" : return new RelationInfo(Factory, typeof(ListPEParentSystem), typeof(VisitPE),
  				new String[]    //Current ClassAttributes
				{
					"PEParentSystemUid"
				},
				new String[]    //Target ClassAttributes
				{
					"PEParentSystemUid"
				});
				case "PESymptomUid" : return new RelationInfo(Factory, typeof(ListPESymptom), typeof(VisitPE),
  				new String[]    //Current ClassAttributes
				{
					"PESymptomUid"
				},
				new String[]    //Target ClassAttributes
				{
					"PESymptomUid"
				});
				case "PESystemUid" : return new RelationInfo(Factory, typeof(ListPESystem), typeof(VisitPE),
  				new String[]    //Current ClassAttributes
				{
					"PESystemUid"
				},
				new String[]    //Target ClassAttributes
				{
					"PESystemUid"
				});
				case "PETemplateUid" : return new RelationInfo(Factory, typeof(ListPETemplate), typeof(VisitPE),
  				new String[]    //Current ClassAttributes
				{
					"PETemplateUid"
				},
				new String[]    //Target ClassAttributes
				{
					"PETemplateUid"
				});
				case "RelEMKeyComponentBulletUid" : return new RelationInfo(Factory, typeof(RelEMKeyComponentBullet), typeof(VisitPE),
  				new String[]    //Current ClassAttributes
				{
					"RelEMKeyComponentBulletUid"
				},
				new String[]    //Target ClassAttributes
				{
					"RelEMKeyComponentBulletUid"
				});
				case "VisitUid" : return new RelationInfo(Factory, typeof(Visit), typeof(VisitPE),
  				new String[]    //Current ClassAttributes
				{
					"VisitUid"
				},
				new String[]    //Target ClassAttributes
				{
					"VisitUid"
				});

				// Only the seven foreign-key properties carry relation info. Every other property
				// returns null.
				default : return null;
			}
		}

		/// <summary>
		/// Returns the root XML name for this class, if this property is to be converted to XML. 
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>Root XML name.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion

		#region Private Variables

		/// <summary>
		/// These arrays are static and shared by every map instance. Callers get the arrays
		/// themselves, not copies, so the contents must not be changed.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
		
			"VisitPEUid"
		};
		/// <summary>
		/// The order and names here must match WriteBasicSchema and the switches below. The
		/// attributes array repeats this list one for one because property names equal column
		/// names.
		/// </summary>
		private static readonly string[] columns =  new string[] {
		
			"VisitPEUid",
			"VisitUid",
			"PETemplateUid",
			"PEParentSystemUid",
			"PESystemUid",
			"PESymptomUid",
			"PEDescriptionUid",
			"RelEMKeyComponentBulletUid",
			"PETemplateName",
			"PEParentSystemName",
			"PESystemName",
			"PESymptomName",
			"PEDescriptionName",
			"IsPEParentSystemBilateral",
			"IsPESystemBilateral",
			"IsPESymptomBilateral",
			"PESystemColorID",
			"NormalFlag",
			"FollowupFlag",
			"PEParentSystemDisplayOrder",
			"PESystemDisplayOrder",
			"PESymptomDisplayOrder",
			"PEDescriptionDisplayOrder",
			"BilateralityValue",
			"CountAsBullet",
			"LifeLong",
			"Notes",
			"AddendumNotes",
			"IsDelete",
			"IsAddendum",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		private static readonly string[] attributes =  new string[] {
		
			"VisitPEUid",
			"VisitUid",
			"PETemplateUid",
			"PEParentSystemUid",
			"PESystemUid",
			"PESymptomUid",
			"PEDescriptionUid",
			"RelEMKeyComponentBulletUid",
			"PETemplateName",
			"PEParentSystemName",
			"PESystemName",
			"PESymptomName",
			"PEDescriptionName",
			"IsPEParentSystemBilateral",
			"IsPESystemBilateral",
			"IsPESymptomBilateral",
			"PESystemColorID",
			"NormalFlag",
			"FollowupFlag",
			"PEParentSystemDisplayOrder",
			"PESystemDisplayOrder",
			"PESymptomDisplayOrder",
			"PEDescriptionDisplayOrder",
			"BilateralityValue",
			"CountAsBullet",
			"LifeLong",
			"Notes",
			"AddendumNotes",
			"IsDelete",
			"IsAddendum",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		/// <summary>
		/// These names are the keys used in GetRelationInfos. Renaming one breaks navigation
		/// through VisitPE relations.
		/// </summary>
		private static readonly string[] relations =  new string[] {
		
			"PEDescription",
			"PEParentSystem",
			"PESymptom",
			"PESystem",
			"PETemplate",
			"RelEMKeyComponentBullet",
			"Visit"
		};
		/// <summary>
		/// This array is empty, which is consistent with GetUniqueIndexColumns returning null.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{
			};

		private static readonly string[] largeProperties =  new string[] {
		};
		/// <summary>
		/// The dictionary is empty but not null, so callers can read from it without a null check.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();	
		/// <summary>
		/// The map has no class discriminator, which is consistent with ClassMapColumn returning
		/// null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
	#endregion
}

/*
 * Defines persistence plumbing for the ListUserDefinedControlGroup entity on top of the Neo object
 * framework, in three cooperating classes. The map class holds the table's static metadata: its
 * ten columns with their CLR and SQL types, sizes and required flags, its single Guid primary key,
 * and eight parent-to-child relations keyed on UserDefinedControlGroupUid. It also builds the
 * matching DataTable schema and DataSet relations. The factory turns typed calls (a Guid key, a
 * qualifier string, a stored procedure name) into the untyped base calls and casts the results
 * back to typed lists. The relation class does the same for the entities reached through one named
 * relation.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    using BOLib = cyviRix.Prm.BusinessObject;
    
    /// <summary>
    /// Typed wrapper over one relation of an entity: each list method creates an empty typed list
    /// through the context's map factory and hands it to a base copy routine, so callers get
    /// IEntityObjectList&lt;ListUserDefinedControlGroup&gt; without casting.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListUserDefinedControlGroupRelation : ObjectRelationBase<ListUserDefinedControlGroup>
    {
        /// <summary>
        /// Passes the owning entity and the relation name straight to the base; no update or delete
        /// rule is given here.
        /// </summary>
        public ListUserDefinedControlGroupRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation) {}
        
        /// <summary>
        /// Same as the two-argument form, but also forwards the update and delete rules to the base
        /// along with the owner and relation name.
        /// </summary>
        public ListUserDefinedControlGroupRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule) {}
            
        /// <summary>
        /// Returns a read-only list of ListUserDefinedControlGroup entities
        /// </summary>
        public IEntityObjectList<ListUserDefinedControlGroup> GetReadOnlyList()		
        {
            // The list starts empty; CopyToListAndMakeReadOnly fills it from the relation and
            // marks it read-only, so the caller receives a separate list object.
            IEntityObjectList<ListUserDefinedControlGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUserDefinedControlGroup>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Returns a sorted list of ListUserDefinedControlGroup entities
        /// </summary>
        /// <param name="propName">property to sort by</param>
        /// <param name="dir">Sort direction (descending or ascending)</param>
        public IEntityObjectList<ListUserDefinedControlGroup> GetSortedList(string propName, SortDirection dir)		
        {
            IEntityObjectList<ListUserDefinedControlGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUserDefinedControlGroup>();
            // Sorting is done by the base copy routine on the freshly created list, by the single
            // property name and direction given.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
 
		/// <summary>
		/// Returns a sorted list of ListUserDefinedControlGroup entities
		/// </summary>
        /// <param name="propertyNames">An array of properties to sort by</param>
        /// <param name="dir">Sort direction (descending or ascending)</param>
        public IEntityObjectList<ListUserDefinedControlGroup> GetSortedList(string[] propertyNames, SortDirection dir)		
        {
            IEntityObjectList<ListUserDefinedControlGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUserDefinedControlGroup>();
            // Same as the single-name overload, but passes the whole array of property names to
            // the base sort.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

		/// <summary>
		/// Returns a sorted list of ListUserDefinedControlGroup entities
		/// </summary>
        /// <param name="comparer">A comparer implemenation to use for sorting</param>
        public IEntityObjectList<ListUserDefinedControlGroup> GetSortedList(System.Collections.IComparer comparer)		
        {
            IEntityObjectList<ListUserDefinedControlGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUserDefinedControlGroup>();
            // Here the order comes entirely from the supplied IComparer rather than from property
            // names.
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Hides the base Find with 'new' so callers get a typed list; only callers holding this
        /// type see this overload.
        /// </summary>
        public new IEntityObjectList<ListUserDefinedControlGroup> Find(string qualifierFormat, params object[] parameters)
        {
            // The explicit cast throws InvalidCastException if the base result does not implement
            // the typed list interface.
            return (IEntityObjectList<ListUserDefinedControlGroup>)base.Find(qualifierFormat, parameters);
        }
    }
    
    
    /// <summary>
    /// Typed entry point for creating, loading and querying ListUserDefinedControlGroup rows; every
    /// key-based method wraps its single Guid in a one-element object array, matching the single
    /// column in pkcolumns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListUserDefinedControlGroupFactory : ObjectFactoryTable<ListUserDefinedControlGroup>
    {
        public ListUserDefinedControlGroupFactory(ObjectContext context)
            : base(context)
        {
        }

		/// <summary>
		/// Returns a new instance of ListUserDefinedControlGroup
		/// with the given primary key value.
		/// </summary>
        public ListUserDefinedControlGroup CreateObject(System.Guid pkvalue)
        {
            // The Guid becomes the whole key array, since the table's primary key has exactly one
            // column.
            return base.CreateObject(new object[] { pkvalue });
        }

		/// <summary>
		/// Returns a new instance of ListUserDefinedControlGroup
		/// with the given primary key value or a previously created transient object
        /// in the current Context.
		/// </summary>
        public ListUserDefinedControlGroup ReplaceObject(System.Guid arg0)
        {
            // Forwards to base ReloadObject, not to a method named ReplaceObject, with the key in
            // a one-element array.
            return base.ReloadObject(new object[] { arg0 });
        }

		/// <summary>
		/// Returns the instance of the ListUserDefinedControlGroup
		/// with the given primary key value or null if none is found.
		/// </summary>
        public ListUserDefinedControlGroup FindObject(System.Guid arg0)
        {
            // Per the summary, the result is null when no instance with this key is found, so
            // callers must check before use.
            return base.FindObject(new object[] { arg0 });
        }
        
        /// <summary>
        /// Takes an already built Qualifier and passes it to the base unchanged.
        /// </summary>
        public IEntityObjectList<ListUserDefinedControlGroup> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        public IEntityObjectList<ListUserDefinedControlGroup> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format combines the format string with the params values; the base Find
            // then runs the built qualifier.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            
            return base.Find(q);
        }

        public IEntityObjectList<ListUserDefinedControlGroup> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the stored procedure named by sSPName with args through FindStoredProcedure and
            // casts the untyped result to the typed list.
            return (IEntityObjectList<ListUserDefinedControlGroup>)this.FindStoredProcedure(sSPName, args);
        }
		/// <summary>
		/// Returns all the instances in the ListUserDefinedControlGroup table
		/// </summary>
        public IEntityObjectList<ListUserDefinedControlGroup> FindAllObjects()
        {
            // The cast narrows the base untyped result to the typed list interface.
            return (IEntityObjectList<ListUserDefinedControlGroup>)base.FindAllObjects();
        }

        public IEntityObjectList<ListUserDefinedControlGroup> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the shared Context rather than the
            // factory's own stored-procedure call.
            return (IEntityObjectList<ListUserDefinedControlGroup>)Context.ReplaceEntityList(sSPName, args);
        }
     
        public IEntityObjectList<ListUserDefinedControlGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier exactly as the two-argument Find does; limit is passed through
            // unchanged to FindWithLimit.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListUserDefinedControlGroup>)base.FindWithLimit(limit, q);
        }
    }
    
    
    /// <summary>
    /// Static description of the ListUserDefinedControlGroup table: returns type objects, column
    /// and relation lists, per-property metadata, and writes the DataTable schema and DataSet
    /// relations.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListUserDefinedControlGroupMap : EntityMap
    {
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            // The list is always created, so a null input gives an empty list rather than null.
            EntityObjectList<ListUserDefinedControlGroup> entlist = new EntityObjectList<ListUserDefinedControlGroup>();
            
            if (list != null)
            {
                // AddRange copies every entity from the enumerable in order, with no filtering
                // here.
                entlist.AddRange(list);
            }
            
            return entlist;
        }

        public override System.Type ObjectType
        {
            get { return typeof(BOLib.ListUserDefinedControlGroup); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListUserDefinedControlGroup>); }
        }

        public override string TableName
        {
            // Used both as the DataTable name and as the parent table name looked up in
            // WriteRelations.
            get { return "ListUserDefinedControlGroup"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
            get { return attributes; }
        }

        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// The five flags below are all false, so this entity is treated as a plain table with
        /// standard insert, update and delete commands.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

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
			// An empty string, so no suffix is added for this table.
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			// Null here goes with classMaps being null: no column selects a subclass type.
			get { return null; }
		}
		
		public override string[] UniqueIndexes
        {
            get
            {
				// Always an empty array, since no unique indexes are declared beyond the primary
				// key.
				return uniqueindexes;
            }
        }
        
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
			// Returns null for any index name, consistent with uniqueindexes being empty.
			return null;
        }
        
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                // Shared static dictionary holding the single entry CanTranslate set to false.
                return extendedProperties;
            }
        }

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity 8 matches the eight relations added below; Hashtable.Add throws
            // ArgumentException if a key is repeated.
            System.Collections.IDictionary RelationInfos = new System.Collections.Hashtable(8);
			
            // Each entry uses one of the names in the relations array as its key and links this
            // type as parent to a child type through the same UserDefinedControlGroupUid column on
            // both sides; the two rules are update and delete.
            RelationInfos.Add("ListCaseModuleUserDefinedControlGroup", 
                new Neo.Core.Util.RelationInfo(Factory, typeof(BOLib.ListUserDefinedControlGroup), typeof(BOLib.ListCaseModule), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid", System.Data.Rule.None, System.Data.Rule.None));
																						
            RelationInfos.Add("ListPrmActionUserDefinedControlGroup", 
                new Neo.Core.Util.RelationInfo(Factory, typeof(BOLib.ListUserDefinedControlGroup), typeof(BOLib.ListPrmAction), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid", System.Data.Rule.None, System.Data.Rule.None));
																						
            RelationInfos.Add("ListPrmConditionUserDefinedControlGroup", 
                new Neo.Core.Util.RelationInfo(Factory, typeof(BOLib.ListUserDefinedControlGroup), typeof(BOLib.ListPrmCondition), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid", System.Data.Rule.None, System.Data.Rule.None));
																						
            RelationInfos.Add("ListReportUserDefinedControlGroup", 
                new Neo.Core.Util.RelationInfo(Factory, typeof(BOLib.ListUserDefinedControlGroup), typeof(BOLib.ListReport), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid", System.Data.Rule.None, System.Data.Rule.None));
																						
            // This is the only relation with a Cascade delete rule, matching the DataSet relation
            // built for ListUserDefinedControl in WriteRelations.
            RelationInfos.Add("ListUserDefinedControlUserDefinedControlGroup", 
                new Neo.Core.Util.RelationInfo(Factory, typeof(BOLib.ListUserDefinedControlGroup), typeof(BOLib.ListUserDefinedControl), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid", System.Data.Rule.None, System.Data.Rule.Cascade));
																						
            RelationInfos.Add("ListUserDefinedTemplateUserDefinedControlGroup", 
                new Neo.Core.Util.RelationInfo(Factory, typeof(BOLib.ListUserDefinedControlGroup), typeof(BOLib.ListUserDefinedTemplate), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid", System.Data.Rule.None, System.Data.Rule.None));
																						
            RelationInfos.Add("RelUserDefinedControlGroupUIConfigurationUserDefinedControlGroup", 
                new Neo.Core.Util.RelationInfo(Factory, typeof(BOLib.ListUserDefinedControlGroup), typeof(BOLib.RelUserDefinedControlGroupUIConfiguration), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid", System.Data.Rule.None, System.Data.Rule.None));
																						
            RelationInfos.Add("ViewReportDefinitionUserDefinedControlGroup", 
                new Neo.Core.Util.RelationInfo(Factory, typeof(BOLib.ListUserDefinedControlGroup), typeof(BOLib.ViewReportDefinition), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid", System.Data.Rule.None, System.Data.Rule.None));
            
            return RelationInfos;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // A new initializer object is returned on each call; it pairs with the Guid primary
            // key column.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // Columns are added in the same order as the columns array, with CLR types matching
            // GetPropertyType.
            System.Data.DataColumn column = table.Columns.Add("UserDefinedControlGroupUid", typeof(System.Guid));
            column.Unique = true;
            
            column = table.Columns.Add("ExternalID", typeof(string));
            // ExternalID, Notes and LastModifiedByUid are the three columns set to allow nulls
            // here; they are also exactly the columns IsRequired reports as not required.
            column.AllowDBNull = true;
            
            column = table.Columns.Add("Name", typeof(string));
			
			column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            
            column = table.Columns.Add("Immunization", typeof(bool));
            
            column = table.Columns.Add("Inactive", typeof(bool));
            
            // UserDefined is held as a CLR short, while GetPropertyTypeName reports the SQL type
            // TINYINT with precision 3.
            column = table.Columns.Add("UserDefined", typeof(short));
            
            column = table.Columns.Add("RDLDesigner", typeof(bool));
            
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            
            // Setting PrimaryKey also makes the key column unique and non-nullable in the
            // DataTable.
            table.PrimaryKey = new System.Data.DataColumn[] { 
						table.Columns["UserDefinedControlGroupUid"]
										};
			
        }

        protected override void WriteRelations(System.Data.DataTable table)
        {
			// Each block below adds a relation only if a relation with that name does not already
			// exist and the child table is already in the DataSet. This means the method can run
			// more than once and works when only some child tables have been loaded.
			System.Data.DataRelation relation = null;

			if ((table.DataSet.Relations["ListUserDefinedControlGroup*ListCaseModule.UserDefinedControlGroupUid"] == null) && table.DataSet.Tables.Contains("ListCaseModule"))
			{
				// Relation names follow the pattern Parent*Child.Column, and the parent and child
				// columns are both UserDefinedControlGroupUid. Relations.Add creates a foreign key
				// constraint on the child table, which is why ChildKeyConstraint can be set next.
				relation = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ListCaseModule.UserDefinedControlGroupUid",
							table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"],
							table.DataSet.Tables["ListCaseModule"].Columns["UserDefinedControlGroupUid"]);
				// With Rule.None, no action is taken on child rows when a parent key changes or a
				// parent row is deleted.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;				
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;				
			}

			if ((table.DataSet.Relations["ListUserDefinedControlGroup*ListPrmAction.UserDefinedControlGroupUid"] == null) && table.DataSet.Tables.Contains("ListPrmAction"))
			{
				relation = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ListPrmAction.UserDefinedControlGroupUid",
							table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"],
							table.DataSet.Tables["ListPrmAction"].Columns["UserDefinedControlGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;				
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;				
			}

			if ((table.DataSet.Relations["ListUserDefinedControlGroup*ListPrmCondition.UserDefinedControlGroupUid"] == null) && table.DataSet.Tables.Contains("ListPrmCondition"))
			{
				relation = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ListPrmCondition.UserDefinedControlGroupUid",
							table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"],
							table.DataSet.Tables["ListPrmCondition"].Columns["UserDefinedControlGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;				
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;				
			}

			if ((table.DataSet.Relations["ListUserDefinedControlGroup*ListReport.UserDefinedControlGroupUid"] == null) && table.DataSet.Tables.Contains("ListReport"))
			{
				relation = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ListReport.UserDefinedControlGroupUid",
							table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"],
							table.DataSet.Tables["ListReport"].Columns["UserDefinedControlGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;				
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;				
			}

			if ((table.DataSet.Relations["ListUserDefinedControlGroup*ListUserDefinedControl.UserDefinedControlGroupUid"] == null) && table.DataSet.Tables.Contains("ListUserDefinedControl"))
			{
				relation = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ListUserDefinedControl.UserDefinedControlGroupUid",
							table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"],
							table.DataSet.Tables["ListUserDefinedControl"].Columns["UserDefinedControlGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;				
				// Cascade here means deleting a group row in the DataSet also deletes its
				// ListUserDefinedControl rows. This matches the Cascade delete rule in
				// GetRelationInfos.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;				
			}

			if ((table.DataSet.Relations["ListUserDefinedControlGroup*ListUserDefinedTemplate.UserDefinedControlGroupUid"] == null) && table.DataSet.Tables.Contains("ListUserDefinedTemplate"))
			{
				relation = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ListUserDefinedTemplate.UserDefinedControlGroupUid",
							table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"],
							table.DataSet.Tables["ListUserDefinedTemplate"].Columns["UserDefinedControlGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;				
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;				
			}

			if ((table.DataSet.Relations["ListUserDefinedControlGroup*RelUserDefinedControlGroupUIConfiguration.UserDefinedControlGroupUid"] == null) && table.DataSet.Tables.Contains("RelUserDefinedControlGroupUIConfiguration"))
			{
				relation = table.DataSet.Relations.Add("ListUserDefinedControlGroup*RelUserDefinedControlGroupUIConfiguration.UserDefinedControlGroupUid",
							table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"],
							table.DataSet.Tables["RelUserDefinedControlGroupUIConfiguration"].Columns["UserDefinedControlGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;				
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;				
			}

			if ((table.DataSet.Relations["ListUserDefinedControlGroup*ViewReportDefinition.UserDefinedControlGroupUid"] == null) && table.DataSet.Tables.Contains("ViewReportDefinition"))
			{
				relation = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ViewReportDefinition.UserDefinedControlGroupUid",
							table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"],
							table.DataSet.Tables["ViewReportDefinition"].Columns["UserDefinedControlGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;				
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;				
			}

        }
        
        public override bool HasColumn(string propName)
        {
			// Linear scan using ordinal, case-sensitive string equality, so "name" returns false
			// while "Name" returns true.
			foreach (string col in columns)
            {
                if (col == propName)
                {
                    return true;
                }
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
		    // Returns true for seven names: the key, Name, the three bool columns, UserDefined and
		    // LastModifiedDate. Any other name, including unknown ones, gives false.
		    switch (propName)
            {
				case "UserDefinedControlGroupUid":
					return true;
				case "Name":
					return true;
				case "Immunization":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "RDLDesigner":
					return true;
				case "LastModifiedDate":
					return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            // No property is hidden, whatever name is passed.
            return false;
        }
        
        public override bool IsLargeProperty(string propName)
        {
            // Always false, consistent with the empty largeProperties array.
            return false;
        }
        
        public override int GetPropertyMaxSize(string propName)
        {
            // Only the two VARCHAR columns have sizes: ExternalID 25 and Name 100. Every other
            // name, known or not, gets -1.
            switch(propName)
            {
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				default:
					return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            // The switch has only a default, so every property gets -1.
            switch(propName)
            {
				default:
					return -1;
            }
        }
        
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
				// UserDefined is the only property with a precision (3). Everything else returns
				// -1.
				case "UserDefined":
				    return 3;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// LastModifiedDate is stamped with the current time (DateTimeBehavior.None). All other
        /// properties get no automatic date handling.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Both branches return DateTimeBehavior.None, so no property name gives a different
            // result.
            switch(propName)
            {
				case "LastModifiedDate":
			    {
                    return DateTimeBehavior.None;
				}
                default:
                    return DateTimeBehavior.None;
            }
        }

		public override string GetPropertyTypeName(string propName)
        {
			// Gives the SQL type name for each of the ten columns, for example UNIQUEIDENTIFIER
			// for the two Guid columns and TEXT for Notes.
			switch(propName)
			{
				case "UserDefinedControlGroupUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Immunization":
					return "BIT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "RDLDesigner":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// An unknown name throws ApplicationException, unlike GetPropertyType, which
					// passes unknown names to the base.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
        }
	
		public override System.Type GetPropertyType(string propName)
        {
			switch(propName)
			{
				case "UserDefinedControlGroupUid": 
					return typeof(System.Guid);
				case "ExternalID": 
					return typeof(string);
				case "Name": 
					return typeof(string);
				case "Notes": 
					return typeof(string);
				case "Immunization": 
					return typeof(bool);
				case "Inactive": 
					return typeof(bool);
				case "UserDefined": 
					return typeof(short);
				case "RDLDesigner": 
					return typeof(bool);
				case "LastModifiedByUid": 
					return typeof(System.Guid);
				case "LastModifiedDate": 
					return typeof(System.DateTime);
			  default:
						// Names outside the ten columns are resolved by the base class rather than
						// throwing here.
						return base.GetPropertyType(propName);
			}
        }
        
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {

			// Returns null for every name, so no single property is mapped to a relation here.
			return null;
        }

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws ApplicationException for every name, including valid columns, since no
			// property has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	
        
        /// <summary>
        /// The single key column, returned by PrimaryKeyColumns and matched by the DataTable
        /// PrimaryKey set in WriteBasicSchema.
        /// </summary>
        static readonly string[] pkcolumns = new string[] { 
						"UserDefinedControlGroupUid"
									};

		/// <summary>
		/// Order matches the column order in WriteBasicSchema; HasColumn scans this array.
		/// </summary>
		static readonly string[] columns = new string[] { 
						"UserDefinedControlGroupUid"
						,"ExternalID"
						,"Name"
						,"Notes"
						,"Immunization"
						,"Inactive"
						,"UserDefined"
						,"RDLDesigner"
						,"LastModifiedByUid"
						,"LastModifiedDate"
						 };

        /// <summary>
        /// Same ten names in the same order as columns, exposed separately through Attributes.
        /// </summary>
        static readonly string[] attributes = new string[] {
						"UserDefinedControlGroupUid"
						,"ExternalID"
						,"Name"
						,"Notes"
						,"Immunization"
						,"Inactive"
						,"UserDefined"
						,"RDLDesigner"
						,"LastModifiedByUid"
						,"LastModifiedDate"						
						 };

        /// <summary>
        /// These eight names must match the keys added in GetRelationInfos, since both describe the
        /// same relations.
        /// </summary>
        static readonly string[] relations = new string[] { 
						"ListCaseModuleUserDefinedControlGroup"
						,"ListPrmActionUserDefinedControlGroup"
						,"ListPrmConditionUserDefinedControlGroup"
						,"ListReportUserDefinedControlGroup"
						,"ListUserDefinedControlUserDefinedControlGroup"
						,"ListUserDefinedTemplateUserDefinedControlGroup"
						,"RelUserDefinedControlGroupUIConfigurationUserDefinedControlGroup"
						,"ViewReportDefinitionUserDefinedControlGroup"
										};
		
		/// <summary>
		/// Empty, which is why GetUniqueIndexColumns can return null for any index.
		/// </summary>
		static readonly string[] uniqueindexes = new string[] {
										};
		/// <summary>
		/// Empty, matching IsLargeProperty returning false for every name.
		/// </summary>
		static readonly string[] largeProperties = new string[] {
        };
		/// <summary>
		/// StringDictionary keys are case-insensitive, so a lookup of "cantranslate" also finds
		/// this entry.
		/// </summary>
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary() {{"CanTranslate", "false"}};
		/// <summary>
		/// Null rather than an empty dictionary, so callers of ClassMaps receive null.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;}
}

using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity Relation wrapper class
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListEduFormAssociationRelation : ObjectRelationBase<ListEduFormAssociation>
    {
        /// <summary>
        /// Entity Relation Constructor
        /// </summary>
        /// <param name="eo">Parent Entity</param>
        /// <param name="aRelation">Related Entity Collection</param>
        public ListEduFormAssociationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

        /// <summary>
        /// Entity Relation Constructor
        /// </summary>
        /// <param name="eo">Parent Entity</param>
        /// <param name="aRelation">Related Entity Collection</param>
        /// <param name="updateRule">Update role for table relation</param>
        /// <param name="deleteRule">Delete role for table relation</param>
        public ListEduFormAssociationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}


		/// <summary>
		/// Returns the list of ListEduFormAssociation set to a ReadOnly state
		/// </summary>
        /// <returns>The list of ListEduFormAssociation set to a ReadOnly state</returns>
		public IEntityObjectList<ListEduFormAssociation> GetReadOnlyList()
		{
			// Each call builds a new list, so changes to the returned list do not affect the
			// relation itself.
			IEntityObjectList<ListEduFormAssociation> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListEduFormAssociation>();		
			CopyToListAndMakeReadOnly(theList);		
			return theList;
		}

		/// <summary>
		/// Returns the list of ListEduFormAssociation sorted by the property name in the set direction
		/// </summary>
		/// <param name="propName">The property to sort on</param>
		/// <param name="dir">The sort direction</param>
        /// <returns>A sorted list of ListEduFormAssociation objects</returns>
		public IEntityObjectList<ListEduFormAssociation> GetSortedList(string propName, SortDirection dir)
		{
			// The sort goes to a new list; the relation's own order is unchanged.
			IEntityObjectList<ListEduFormAssociation> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListEduFormAssociation>();		
			CopyToListAndSort(theList, propName, dir);		
			return theList;
		}


		/// <summary>
		/// Returns the list of ListEduFormAssociation sorted by the property name in the set direction
		/// </summary>
		/// <param name="propertyNames">The set of property names to sort on</param>
		/// <param name="dir">The sort direction</param>
        /// <returns>A sorted list of ListEduFormAssociation objects</returns>
		public IEntityObjectList<ListEduFormAssociation> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListEduFormAssociation> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListEduFormAssociation>();		
			CopyToListAndSort(theList, propertyNames, dir);		
			return theList;
		}

		/// <summary>
		/// Returns the list of ListEduFormAssociation sorted by the set comparer
		/// </summary>
		/// <param name="comparer">The comparer which is used to sorting</param>
        /// <returns>A sorted list of ListEduFormAssociation objects</returns>
		public IEntityObjectList<ListEduFormAssociation> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListEduFormAssociation> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListEduFormAssociation>();		
			CopyToListAndSort(theList, comparer);
			return theList;
		}
	
        /// <summary>
        /// Find the collection of ListEduFormAssociation objects using a parameterized format string for LLBLGen v1.21 or a native LLBLGen v2.0 predicate
        /// </summary>
        /// <param name="qualifierFormat">
        /// LLBLGen v1 qualifier format string
        /// </param>
        /// <param name="parameters">
        /// LLBLGen v1 qualifier parameters
        /// </param>
        /// <returns>Collection of ListEduFormAssociation objects that satisfy the qualifier format string</returns>
        public new IEntityObjectList<ListEduFormAssociation> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListEduFormAssociation>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// The object factory for ListEduFormAssociation instances.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListEduFormAssociationFactory : ObjectFactoryTable<ListEduFormAssociation>
    {
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="context">The ObjectContext from which the object factory was constructed.</param>
        public ListEduFormAssociationFactory(ObjectContext context) : base(context)
        {
        }
	
        /// <summary>
        /// Creates a new object using the specified primary key value.
        /// </summary>
        /// <param name="pkvalue">Primary key value for the new ListEduFormAssociation</param>
        /// <returns>ListEduFormAssociation</returns>
        public ListEduFormAssociation CreateObject(Guid pkvalue) 
        {
            // The key is wrapped in a one-element array because the table has a single primary key
            // column.
            return (ListEduFormAssociation)base.CreateObject(new Object[]{pkvalue});
        }


        /// <summary>
        /// Reloads the ListEduFormAssociation object using the primary key.
        /// </summary>
        /// <param name="arg0">pkvalue</param>
        /// <returns>The reloaded ListEduFormAssociation object.</returns>
        public ListEduFormAssociation ReplaceObject(Guid arg0)
        {
            // Unlike FindObject, this reloads the object from the database using the key.
            return (ListEduFormAssociation)base.ReloadObject(new Object[]{arg0});
        }

		
        /// <summary>
        /// Finds the ListEduFormAssociation using the primary key.
        /// </summary>
        /// <param name="arg0">pkvalue</param>
        /// <returns>null if the object is not found.</returns>
        public ListEduFormAssociation FindObject(Guid arg0)
        {
            // Returns null when no row has this key.
            return (ListEduFormAssociation)base.FindObject(new Object[]{arg0});
        }

		
        /// <summary>
        /// Finds ListEduFormAssociation objects using an LLBLGen v2.0 Predicate.
        /// </summary>
        /// <param name="q">Qualifier/Predicate</param>
        /// <returns> EntityObjectList  of ListEduFormAssociation objects</returns>
        public new IEntityObjectList<ListEduFormAssociation> Find(Neo.Core.Qualifier q)
        {
            return (IEntityObjectList<ListEduFormAssociation>)base.Find(q);
        }

        /// <summary>
        /// Find the collection of ListEduFormAssociation objects using a parameterized format string for LLBLGen v1.21 or a native LLBLGen v2.0 predicate
        /// </summary> 
        /// <param name="qualifierFormat">
        /// LLBLGen v1 qualifier format string
        /// </param>
        /// <param name="parameters">
        /// LLBLGen v1 qualifier parameters
        /// </param>
        /// <returns>
        /// Strongly-typed collection of ListEduFormAssociation objects that satisfy the qualifier format string
        /// </returns>
        public new IEntityObjectList<ListEduFormAssociation> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string is turned into a Qualifier first, then the Qualifier overload runs
            // the query.
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListEduFormAssociation>)Find(q);
        }

        /// <summary>
        /// Execute a stored procedure that returns Entity objects.
        /// </summary>
        /// <param name="sSPName">
        /// The name of the stored procedure.
        /// </param> 
        /// <param name="args">
        /// Optional: Any number of arguments to the stored procedure. The parameter names will be queried from the stored procedure definition. 
        /// </param>
        /// <returns>
        /// A list of ListEduFormAssociation entities.
        /// </returns>
        public new IEntityObjectList<ListEduFormAssociation> FetchEntityList(string sSPName, params object[] args)
        {
            // Parameter names are read from the stored procedure's definition, so args must be
            // given in the procedure's parameter order.
            return (IEntityObjectList<ListEduFormAssociation>)this.FindStoredProcedure(sSPName, args);
        }


        /// <summary>
        /// Finds all objects in the database
        /// </summary>
        /// <returns></returns>
        public new IEntityObjectList<ListEduFormAssociation> FindAllObjects()
        {
            return (IEntityObjectList<ListEduFormAssociation>) base.FindAllObjects();
		}

        /// <summary>
        /// Execute a stored procedure that returns Entity objects.
        /// </summary>
        /// <param name="sSPName">
        /// The name of the stored procedure.
        /// </param> 
        /// <param name="args">
        /// Optional: Any number of arguments to the stored procedure. The parameter names will be queried from the stored procedure definition. 
        /// </param>
        /// <returns>
        /// A list of ListEduFormAssociation entities.
        /// </returns>
        public IEntityObjectList<ListEduFormAssociation> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Runs through the context rather than the factory's own FindStoredProcedure, which
            // FetchEntityList uses.
            return (IEntityObjectList<ListEduFormAssociation>)this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds ListEduFormAssociation objects using a parameterized format string for LLBLGen v1.21 or a native LLBLGen v2.0 predicate  with a 
        /// limited number of objects found.
        /// This function should be used if the database returns a large number of objects although only a subset is
        /// relevant for the application.
        /// </summary>
        /// <param name="limit">Max number of objects to return</param>
        /// <param name="qualifierFormat">
        /// LLBLGen v1 qualifier format string
        /// </param>
        /// <param name="parameters">
        /// LLBLGen v1 qualifier parameters
        /// </param>
        /// <returns>Collection with at most limit objects that satisfy the qualifier</returns>
        public new IEntityObjectList<ListEduFormAssociation> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // At most limit objects are returned, even when more rows match.
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListEduFormAssociation>)base.FindWithLimit(limit, q);
        }
	}
	
    /// <summary>
    /// The entity map for ListEduFormAssociation.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListEduFormAssociationMap : EntityMap
    {
        /// <summary>
        /// The single primary key column; CreateObject, FindObject and ReplaceObject each pass one
        /// Guid for it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "EduFormAssociationUid"
        };

        /// <summary>
        /// Columns and attributes hold the same names in the same order; add or remove a property
        /// in both, and in WriteBasicSchema and the per-property switches below.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "EduFormAssociationUid",
            "ExternalID",
            "Inactive",
            "Name",
            "Notes",
            "LastModifiedByUid",
            "LastModifiedDate",
            "UserDefined"
        };

        private static readonly string[] attributes = new string[] {
            "EduFormAssociationUid",
            "ExternalID",
            "Inactive",
            "Name",
            "Notes",
            "LastModifiedByUid",
            "LastModifiedDate",
            "UserDefined"
        };

        /// <summary>
        /// Each name here must have a matching entry in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {
            "ProviderEduFormAssociation",
            "RelEduFormAssociationEduFormAssociation"
        };          



        private static readonly string[] uniqueindexes = new string[] {
            };

        private static readonly string[] largeProperties = new string[]{

        };

		private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Null because the entity has no subtype mapping; ClassMapColumn is null for the same
        /// reason.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;


        /// <summary>
        /// Create a new empty EntityObjectList of Type ListEduFormAssociation
        /// </summary>
        /// <param name="list">Any initial items to place in list</param>
        /// <returns>ListEduFormAssociation Entity list</returns>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListEduFormAssociation> newList = new EntityObjectList<ListEduFormAssociation>();
            // A null list gives an empty typed list instead of failing.
            if (list != null)
            {
                newList.AddRange(list);
            }
            return (IEntityObjectList)newList;
        }

        /// <summary>
        /// Gets the entity type mapped to table using this map.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ListEduFormAssociation); }
        }
	
        /// <summary>
        /// Gets the entity list type for this entity.
        /// </summary>
        public override Type ObjectTypeList
        {
            get {
                return typeof(EntityObjectList<ListEduFormAssociation>); 
            }
        }

        /// <summary>
        /// Gets the name of the table the ListEduFormAssociation is mapped to.
        /// </summary>
        public override string TableName
        {
            get { return "ListEduFormAssociation"; }
        }

        /// <summary>
        /// Gets the primary key columns.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Gets the columns of ListEduFormAssociation.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Gets the attributes of ListEduFormAssociation.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Gets the relations of ListEduFormAssociation.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

		/// <summary>
		/// Gets the large properties of ListEduFormAssociation.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

        /// <summary>
        /// Gets the class maps of ListEduFormAssociation.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Gets a value indicating whether id is a view.
        /// </summary>
        public override bool IsView
        {
            get { return false ; }
        }

        /// <summary>
        /// Gets a value indicating whether id is a UDF view.
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether to use a custom update command.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether to use a custom insert command.
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether to use a custom delete command.
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the database suffix for this entity. Same as DB Specific Code entity property.
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// Gets the name of the dataColumn that used to contain the name of the
        /// corresponding SubType Entity. (Class Per Table Maping)
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null ; }
        }
		
		/// <summary>
		/// Gets the unique indexes names
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets the unique index columns for the specified index name
		/// </summary>
		/// <param name="uniqueIndex">The name of the unique index</param>
		/// <returns>unqiue index columns</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

        /// <summary>
        /// Gets the extended properties.
        /// </summary>
        public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

        /// <summary>
        /// Gets the IDictionary containing RelationInfo objects used for deep fetching.
        /// </summary>
        /// <returns>IDictionary</returns>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // The capacity of 2 matches the two names in the relations array.
            System.Collections.IDictionary d = new Hashtable(2);
            // Provider and RelEduFormAssociation both join on EduFormAssociationUid; the keys and
            // rules here must stay in step with WriteRelations and the relations array.
            d.Add("ProviderEduFormAssociation", new RelationInfo(Factory, typeof(ListEduFormAssociation), typeof(Provider), "EduFormAssociationUid", "EduFormAssociationUid", Rule.None, Rule.None));
            d.Add("RelEduFormAssociationEduFormAssociation", new RelationInfo(Factory, typeof(ListEduFormAssociation), typeof(RelEduFormAssociation), "EduFormAssociationUid", "EduFormAssociationUid", Rule.None, Rule.Cascade));
            return d;
        }


        /// <summary>
        /// Gets the pk initializer object for this entity.
        /// </summary>
        /// <returns>IPkInitializer</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // New rows get a freshly generated Guid as primary key, so callers need not supply
            // one.
            return new NewGuidPkInitializer();
        }



        /// <summary>
        /// Schema cache method to build a DataTable schema of all the columns for ListEduFormAssociation objects.
        /// </summary>
        /// <param name="table">The DataTable to build as ListEduFormAssociation objects.</param>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

            //EduFormAssociationUid
            col = table.Columns.Add("EduFormAssociationUid", typeof(System.Guid));
            // The primary key column must be unique; table.PrimaryKey is set on the same column at
            // the end of this method.
            col.Unique = true;

            //ExternalID
            col = table.Columns.Add("ExternalID", typeof(System.String));
			// ExternalID, Notes and LastModifiedByUid are the only nullable columns, and none of
			// them appears in IsRequired.
			col.AllowDBNull = true;
           
            //Inactive
            col = table.Columns.Add("Inactive", typeof(System.Boolean));

            //Name
            col = table.Columns.Add("Name", typeof(System.String));

            //Notes
            col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
           
            //LastModifiedByUid
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            
            //LastModifiedDate
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            //UserDefined
            col = table.Columns.Add("UserDefined", typeof(System.Int16));

            // The primary key is set after every column is added, so DataRows can be found by
            // EduFormAssociationUid.
            table.PrimaryKey = new DataColumn[] { table.Columns["EduFormAssociationUid"] };
        }

        /// <summary>
        /// Schema cache method to build a DataTable relation tree of all the columns for ListEduFormAssociation objects.
        /// </summary>
        /// <param name="table">The DataTable to build as ListEduFormAssociation objects.</param>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;

 			// The relation is added only once per DataSet and only when the Provider table is
 			// already loaded into it; WriteRelations may run again for the same DataSet, and
 			// adding a relation under an existing name would throw.
 			if (table.DataSet.Relations["ListEduFormAssociation*Provider.EduFormAssociationUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                rel = table.DataSet.Relations.Add("ListEduFormAssociation*Provider.EduFormAssociationUid",
                    table.DataSet.Tables["ListEduFormAssociation"].Columns["EduFormAssociationUid"],
                    table.DataSet.Tables["Provider"].Columns["EduFormAssociationUid"]
                );

                // Provider rows are left untouched when an association row is updated or deleted,
                // matching Rule.None for this relation in GetRelationInfos.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }

 			// As with Provider, the relation is added only when RelEduFormAssociation is in the
 			// DataSet and no relation of this name exists yet.
 			if (table.DataSet.Relations["ListEduFormAssociation*RelEduFormAssociation.EduFormAssociationUid"] == null && table.DataSet.Tables.Contains("RelEduFormAssociation"))
            {
                rel = table.DataSet.Relations.Add("ListEduFormAssociation*RelEduFormAssociation.EduFormAssociationUid",
                    table.DataSet.Tables["ListEduFormAssociation"].Columns["EduFormAssociationUid"],
                    table.DataSet.Tables["RelEduFormAssociation"].Columns["EduFormAssociationUid"]
                );

                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting an association row in the DataSet also deletes its
                // RelEduFormAssociation child rows, matching Rule.Cascade in GetRelationInfos,
                // unlike Provider rows, which are kept.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
		}


        /// <summary>
        /// Checks whether or not ListEduFormAssociation has a column by the name provided..
        /// </summary>
		public override bool HasColumn(string propName)
		{
            // Matching is exact and case-sensitive; a null or unknown name returns false.
            for (int i = 0; i < columns.Length; i++)
            {
                if (columns[i] == propName)
                {
                    return true;
                }
            }
		    return false;
		}


		/// <summary>
		/// Required properties are exactly the columns that WriteBasicSchema leaves non-nullable.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "EduFormAssociationUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			{
				return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			{
				return false;
			}
		}


		/// <summary>
		/// Only the two VARCHAR properties have a size limit: ExternalID up to 25 characters and
		/// Name up to 50; -1 means no limit.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				default:
					return -1;
			}
		}


		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}


		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// UserDefined is a TINYINT in the database, so precision 3 covers values up to
				// 255, although it is held as Int16 in .NET.
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate is set by the system; every other property, including the non-date
		/// ones, reports User.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown property name throws here, while GetPropertyType hands it to the base class
		/// instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "EduFormAssociationUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					// Stored as TINYINT but typed as Int16 in GetPropertyType and the schema, so
					// values must stay within 0 to 255 to save.
					return "TINYINT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "EduFormAssociationUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}


        
		/// <summary>
		/// No property has an XML root name, so every call throws, whatever name is passed.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
    }
}

using System;

using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindDrugNameBase : EntityObject<ViewFindDrugName>
    {
        public ViewFindDrugNameBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // ensure each subclass constructor calls ViewFindDrugname.IsCreated before using the model
            if (IsCreated) { }
        }
        // ***========================================================================***
        // *** GENERIC PROPERTIES SECTION
        // ***========================================================================***
        /// <summary>
        ///	drughhh unique id.  Primary key.
        /// </summary>
        public virtual System.Guid DrugNameUid
        {
            get
            {
                return GetRowValue<System.Guid>("DrugNameUid", false);
            }
        }

        /// <summary>
        ///	UID of the class.  This field is NULL for non-drug drugs.
        /// </summary>
        public virtual System.Guid ClassUid
        {
            get
            {
                return GetRowValue<System.Guid>("ClassUid", false);
            }
        }

        /// <summary>
        ///	drug name
        /// </summary>
        public virtual int MNID
        {
            get
            {
                return GetRowValue<int>("MNID", false);
            }
        }

        /// <summary>
        ///  Returns the value for MNID, or null if the MNID field is null.
        /// </summary>
        public virtual System.Nullable<int> MNIDNull
        {
            get
            {
				// MNID is read only after the row holds a value, because reading the non-nullable
				// getter on a DBNull cell would not give null; the raw cell is checked under the
				// same read lock as the value.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["MNID"]; return v == DBNull.Value ? null : new System.Nullable<int>(MNID); });
            }
        }

        /// <summary>
        ///	user firendly drug name
        /// </summary>
        public virtual string DescDisplay
        {
            get
            {
                return GetRowValue<string>("DescDisplay", false);
            }
        }

        /// <summary>
        ///	drug name used for searching
        /// </summary>
        public virtual string DescSearch
        {
            get
            {
                return GetRowValue<string>("DescSearch", false);
            }
        }

        /// <summary>
        ///	drug name type
        /// </summary>
        public virtual string NameTypeCode
        {
            get
            {
                return GetRowValue<string>("NameTypeCode", false);
            }
        }

        /// <summary>
        ///	drug status
        /// </summary>
        public virtual string StatusCode
        {
            get
            {
                return GetRowValue<string>("StatusCode", false);
            }
        }

        /// <summary>
        ///	Date the drug name was obsolete by the vendor
        /// </summary>
        public virtual string ObsoleteDate
        {
            get
            {
                return GetRowValue<string>("ObsoleteDate", false);
            }
        }

        /// <summary>
        ///	id of the associated generic if any.
        /// </summary>
        public virtual int GenericDrugNameID
        {
            get
            {
                return GetRowValue<int>("GenericDrugNameID", false);
            }
        }

        /// <summary>
        ///  Returns the value for GenericDrugNameID, or null if the GenericDrugNameID field is null.
        /// </summary>
        public virtual System.Nullable<int> GenericDrugNameIDNull
        {
            get
            {
				// Same null test as MNIDNull: the raw cell is checked first so a missing generic
				// link yields null rather than the getter's value for an empty cell.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["GenericDrugNameID"]; return v == DBNull.Value ? null : new System.Nullable<int>(GenericDrugNameID); });
            }
        }

        /// <summary>
        ///	The name of the Generic if any.
        /// </summary>
        public virtual string GenericDrugName
        {
            get
            {
                return GetRowValue<string>("GenericDrugName", false);
            }
        }

        /// <summary>
        ///	drug description + class desc
        /// </summary>
        public virtual string ClassDescription
        {
            get
            {
                return GetRowValue<string>("ClassDescription", false);
            }
        }

        /// <summary>
        ///	classification and classification sort order.
        /// </summary>
        public virtual int ClassID
        {
            get
            {
                return GetRowValue<int>("ClassID", false);
            }
        }

        /// <summary>
        ///  Returns the value for ClassID, or null if the ClassID field is null.
        /// </summary>
        public virtual System.Nullable<int> ClassIDNull
        {
            get
            {
				// ClassID is nullable in the schema, so callers that must tell "no class" from a
				// real ID should use this property rather than ClassID.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["ClassID"]; return v == DBNull.Value ? null : new System.Nullable<int>(ClassID); });
            }
        }

        /// <summary>
        ///	External ID
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
        }

        /// <summary>
        ///	Inactive drug names
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
        }

        /// <summary>
        ///	UserDefined is a bit on a row to define this as user defined.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", false);
            }
        }

        /// <summary>
        ///  Returns the value for UserDefined, or null if the UserDefined field is null.
        /// </summary>
        public virtual System.Nullable<short> UserDefinedNull
        {
            get
            {
				// UserDefined is stored as a short even though it is described as a bit; a null
				// cell gives null here, any stored number is passed through as is.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["UserDefined"]; return v == DBNull.Value ? null : new System.Nullable<short>(UserDefined); });
            }
        }

        /// <summary>
        ///	Medispan HICL sequence code
        /// </summary>
        public virtual int HICL
        {
            get
            {
                return GetRowValue<int>("HICL", false);
            }
        }

        /// <summary>
        ///  Returns the value for HICL, or null if the HICL field is null.
        /// </summary>
        public virtual System.Nullable<int> HICLNull
        {
            get
            {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["HICL"]; return v == DBNull.Value ? null : new System.Nullable<int>(HICL); });
            }
        }

        /// <summary>
        /// Field to indicate if a medication is a medical device.
        /// </summary>
        public virtual bool IsMedicalDevice
        {
            get
            {
                return GetRowValue<bool>("IsMedicalDevice", false);
            }
        }

        /// <summary>
        ///  Returns the value for IsMedicalDevice, or null if the IsMedicalDevice field is null.
        /// </summary>
        public virtual System.Nullable<bool> IsMedicalDeviceNull
        {
            get
            {
				// IsMedicalDevice allows nulls, so this tells "unknown" apart from false, which
				// the plain bool getter cannot.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["IsMedicalDevice"]; return v == DBNull.Value ? null : new System.Nullable<bool>(IsMedicalDevice); });
            }
        }

        /// <summary>
        /// Overrides IsDBNullValue method from EntityObject.  Will return true if the indicated property has a value of DBNull.Value in the database.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>True if the property has a database value of DBNull.Value.</returns>
        public override bool IsDBNullValue(string propName)
        {
			// The whole switch runs under the table's read lock so every column test sees the row
			// in one consistent state.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
	            // Only the names listed here are checked; any other name, including a misspelled
	            // one, reports false rather than throwing.
	            return propName switch { 
	            	 "DrugNameUid" => Row["DrugNameUid"] == DBNull.Value,
	            	 "ClassUid" => Row["ClassUid"] == DBNull.Value,
	            	 "MNID" => Row["MNID"] == DBNull.Value,
	            	 "DescDisplay" => Row["DescDisplay"] == DBNull.Value,
	            	 "DescSearch" => Row["DescSearch"] == DBNull.Value,
	            	 "NameTypeCode" => Row["NameTypeCode"] == DBNull.Value,
	            	 "StatusCode" => Row["StatusCode"] == DBNull.Value,
	            	 "ObsoleteDate" => Row["ObsoleteDate"] == DBNull.Value,
	            	 "GenericDrugNameID" => Row["GenericDrugNameID"] == DBNull.Value,
	            	 "GenericDrugName" => Row["GenericDrugName"] == DBNull.Value,
	            	 "ClassDescription" => Row["ClassDescription"] == DBNull.Value,
	            	 "ClassID" => Row["ClassID"] == DBNull.Value,
	            	 "ExternalID" => Row["ExternalID"] == DBNull.Value,
	            	 "Inactive" => Row["Inactive"] == DBNull.Value,
	            	 "UserDefined" => Row["UserDefined"] == DBNull.Value,
	            	 "HICL" => Row["HICL"] == DBNull.Value,
	            	 "IsMedicalDevice" => Row["IsMedicalDevice"] == DBNull.Value,
	
	                _ => false
	            };
	        });
        }

        /// <summary>
        /// Tells whether enough information has been filled in to save the entity to the database.  When false, Save will throw an exception.
        /// </summary>
        public override bool IsComplete
        {
			// Inactive is the only column the schema marks as not allowing nulls, and IsRequired
			// names only Inactive, so this is the only completeness test.
			get { return (Row["Inactive"] != DBNull.Value); }
        }

        /// <summary>
        /// Generic accessor, gets the value for any property.
        /// </summary>
        /// <param name="propName">The name of property to retrieve.</param>
        /// <returns>The property value.</returns>
        public override object GetProperty(string propName)
        {
            // DrugNameUid and ClassUid are returned straight from their getters with no DBNull
            // test, so a null ClassUid comes back as whatever the getter gives for an empty cell,
            // not as null.
            return propName switch
            {
                 "DrugNameUid" => DrugNameUid,
                 "ClassUid" => ClassUid,
                 "MNID" => Row["MNID"] == DBNull.Value ? null : (object)MNID ,
                 "DescDisplay" => Row["DescDisplay"] == DBNull.Value ? null : (object)DescDisplay ,
                 "DescSearch" => Row["DescSearch"] == DBNull.Value ? null : (object)DescSearch ,
                 "NameTypeCode" => Row["NameTypeCode"] == DBNull.Value ? null : (object)NameTypeCode ,
                 "StatusCode" => Row["StatusCode"] == DBNull.Value ? null : (object)StatusCode ,
                 "ObsoleteDate" => Row["ObsoleteDate"] == DBNull.Value ? null : (object)ObsoleteDate ,
                 "GenericDrugNameID" => Row["GenericDrugNameID"] == DBNull.Value ? null : (object)GenericDrugNameID ,
                 "GenericDrugName" => Row["GenericDrugName"] == DBNull.Value ? null : (object)GenericDrugName ,
                 "ClassDescription" => Row["ClassDescription"] == DBNull.Value ? null : (object)ClassDescription ,
                 "ClassID" => Row["ClassID"] == DBNull.Value ? null : (object)ClassID ,
                 "ExternalID" => Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID ,
                 "Inactive" => Row["Inactive"] == DBNull.Value ? null : (object)Inactive ,
                 "UserDefined" => Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined ,
                 "HICL" => Row["HICL"] == DBNull.Value ? null : (object)HICL ,
                 "IsMedicalDevice" => Row["IsMedicalDevice"] == DBNull.Value ? null : (object)IsMedicalDevice ,

                 _ => base.GetProperty(propName),
            };
        }

        // ***========================================================================***
        // *** RELATIONS SECTION
        // ***========================================================================***


    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindDrugNameRelation : ObjectRelationBase<ViewFindDrugName>
    {
        public ViewFindDrugNameRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public ViewFindDrugNameRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns a (thread-safe) instance of the specified relation, sorted and readonly.
        /// </summary>
        /// <returns>An EntityObjectList of ViewFindDrugName objects.</returns>
        public IEntityObjectList<ViewFindDrugName> GetReadOnlyList()
        {
            IEntityObjectList<ViewFindDrugName> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDrugName>();
            // The copy is made read-only, so callers cannot add to or remove from the list they
            // get back.
            CopyToListAndMakeReadOnly(list);

            return list;
        }

        /// <summary>
        /// Returns a sorted list of ViewFindDrugName referred to by this relation.
        /// </summary>
        /// <param name="propName">Property to sort by.</param>
        /// <param name="dir">Direction of sort (SortDirection.Ascending or SortDirection.Descending).</param>
        /// <returns>An IEntityObjectList of ViewFindDrugName objects.</returns>
        public IEntityObjectList<ViewFindDrugName> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFindDrugName> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDrugName>();
            // The list is a new copy, so sorting it does not change the order of the relation
            // itself.
            CopyToListAndSort(list, propName, dir);

            return list;
        }

        /// <summary>
        /// Returns a sorted list of ViewFindDrugName referred to by this relation.
        /// </summary>
        /// <param name="propertyNames">An array of Properties to sort by, in order.</param>
        /// <param name="dir">Direction of sort (SortDirection.Ascending or SortDirection.Descending).</param>
        /// <returns>An IEntityObjectList of ViewFindDrugName objects.</returns>
        public IEntityObjectList<ViewFindDrugName> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFindDrugName> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDrugName>();
            CopyToListAndSort(list, propertyNames, dir);

            return list;
        }

        /// <summary>
        /// Returns a sorted list of ViewFindDrugName referred to by this relation.
        /// </summary>
        /// <param name="comparer">An instance of an IComparer to use to sort.</param>
        /// <returns>An IEntityObjectList of ViewFindDrugName objects.</returns>
        public IEntityObjectList<ViewFindDrugName> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewFindDrugName> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDrugName>();
            CopyToListAndSort(list, comparer);

            return list;
        }

        /// <summary>
        /// Finds a subset of entities in this relation.
        /// </summary>
        /// <param name="qualifierFormat">a string in the format of a qualifier (for example: "Field1 = &gt; {0} AND Field2 like %{1} AND Field3={2}")</param>
        /// <param name="parameters">the parameters to the format string </param>
        /// <returns>An IEntityObjectList of ViewFindDrugName in this relation that match the qualifier.</returns>
        public IEntityObjectList<ViewFindDrugName> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast holds because this map's CreateEntityList always builds an EntityObjectList
            // of ViewFindDrugName.
            return (IEntityObjectList<ViewFindDrugName>)base.Find(qualifierFormat, parameters);
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindDrugNameFactory : ObjectFactoryUDFView<ViewFindDrugName>
    {
        public ViewFindDrugNameFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Replaces the row in this context with a new row.
        /// </summary>
        /// <param name="eMapArgs">Map to update.</param>
        /// <param name="DrugNameUid">DrugNameUid of the row to refetch</param>
        /// <returns>A new ViewFindDrugName based on the new row.</returns>
        public ViewFindDrugName ReplaceObject(object[] eMapArgs, System.Guid arg0)
        {
            // The key is wrapped in a one-element array because the primary key has exactly one
            // column, DrugNameUid.
            return (ViewFindDrugName)ReloadObject(eMapArgs, new object[] { arg0 });
        }

		/// <summary>
        /// Fetches a single ViewFindDrugName based on the values of the primary key.
		/// </summary>
		/// <param name="DrugNameUid"> of the entity to fetch</param>
        /// <returns>A ViewFindDrugName entity.</returns>
        public ViewFindDrugName FindObject(System.Guid arg0)
        {
            // Same single-column key as ReplaceObject; the array order must match pkcolumns.
            return FindObject(new object[] { arg0 });
        }
        
        /// <summary>
        /// Fetches all objects of this type that match the qualifier from the database.
        /// </summary>
        /// <param name="q">Qualifier to match.</param>
        /// <returns>An IEntityObjectList of ViewFindDrugName entities.</returns>
        public IEntityObjectList<ViewFindDrugName> Find(Qualifier q)
        {
            return (IEntityObjectList<ViewFindDrugName>)base.Find(q);
        }

        /// <summary>
        /// Fetches all objects of this type that match the qualifierformat from the database.
        /// </summary>
        /// <param name="qualifierFormat">Format string used to build the qualifier to match.</param>
        /// <param name="parameter">Format parameters.</param>
        /// <returns>An IEntityObjectList of ViewFindDrugName entities.</returns>
        public IEntityObjectList<ViewFindDrugName> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string is turned into a Qualifier here, so the parameters fill its
            // placeholders rather than being pasted into the text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ViewFindDrugName>)base.Find(q);
        }

        /// <summary>
        /// Fetches the result of a stored procedure.
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure to execute.</param>
        /// <param name="args">Arguements to the stored procedure.</param>
        /// <returns>An EntityObjectList of ViewFindDrugName objects.</returns>
        public IEntityObjectList<ViewFindDrugName> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewFindDrugName>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Fetches all objects of this type from the database.
        /// </summary>
        /// <returns>An IEntityObjectList of ViewFindDrugName entities.</returns>
        public IEntityObjectList<ViewFindDrugName> FindAllObjects()
        {
            return (IEntityObjectList<ViewFindDrugName>)base.FindAllObjects();
        }

		/// <summary>
        /// Executes the specified stored procedure and updates entities based on the rows in the result set.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure to execute.</param>
        /// <param name="args">Arguments to the stored procedure.</param>
        /// <returns>An IEntityObjectList with entities replaced with new values based on the result of the stored procedure.</returns>
        public IEntityObjectList<ViewFindDrugName> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context rather than the factory, so rows already loaded in the
            // context are replaced by the result set.
            return (IEntityObjectList<ViewFindDrugName>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindDrugNameMap : EntityMap
    {
        // ***========================================================================***
        // EntityMap Members
        // ***========================================================================***

        /// <summary>
        /// Create an EntityObjectList containing EntityObjects of the correct type mapped to the subqualifier table.
        /// </summary>
        /// <param name="list">List of entities (optional).</param>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewFindDrugName> aList = new EntityObjectList<ViewFindDrugName>();

            // A null list gives an empty typed list rather than an error.
            if (list != null)
                aList.AddRange(list);

            return aList;
        }

        /// <summary>
        /// Must stay in step with table.PrimaryKey in WriteBasicSchema and with the one-argument
        /// FindObject and ReplaceObject.
        /// </summary>
        static readonly string[] pkcolumns = new string[] {
            "DrugNameUid",
        };

        public override System.Type ObjectType
        {
            get { return typeof(ViewFindDrugName); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewFindDrugName>); }
        }

        public override string TableName
        {
            get { return "ViewFindDrugName"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Order and names must match the DataTable built in WriteBasicSchema and the names used by
        /// the property getters.
        /// </summary>
        static readonly string[] columns = new string[] {
            "DrugNameUid",
            "ClassUid",
            "MNID",
            "DescDisplay",
            "DescSearch",
            "NameTypeCode",
            "StatusCode",
            "ObsoleteDate",
            "GenericDrugNameID",
            "GenericDrugName",
            "ClassDescription",
            "ClassID",
            "ExternalID",
            "Inactive",
            "UserDefined",
            "HICL",
            "IsMedicalDevice",
        };

        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Same entries as columns, since every column here is exposed as a property with the same
        /// name.
        /// </summary>
        static readonly string[] attributes = new string[] {
            "DrugNameUid",
            "ClassUid",
            "MNID",
            "DescDisplay",
            "DescSearch",
            "NameTypeCode",
            "StatusCode",
            "ObsoleteDate",
            "GenericDrugNameID",
            "GenericDrugName",
            "ClassDescription",
            "ClassID",
            "ExternalID",
            "Inactive",
            "UserDefined",
            "HICL",
            "IsMedicalDevice",
        };

        public override string[] Attributes
        {
            get { return attributes; }
        }

		static readonly string[] relations = new string[]{
        };
        
        public override string[] Relations
        {
            get { return relations; }
        }

        static readonly string[] uniqueindexes = new string[] {
	};
	
        static readonly string[] largeProperties = new string[] {
	};

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Null means there are no specialized subclasses; this view has no class map column.
        /// </summary>
        static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Mapping to specialized entities. {"ClassName", Type}
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView
        {
            get { return true; }
        }

        /// <summary>
        /// Marks the map as a user-defined-function view; this matches the IsUDFView entry in
        /// extendedProperties and the ObjectFactoryUDFView base of the factory.
        /// </summary>
        public override bool IsUDFView
        {
            get { return true; }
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
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
			get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // There are no unique indexes, so there are never any columns to return.
            return null;
        }

        static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary()
        {
        { "IsUDFView", "true" },
        };

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        // ***========================================================================***
        // ObjectMap Members
        // ***========================================================================***
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);

            return relationInfos;
        }

        /// <summary>
        /// Returns a new instance of a PkInitializer used to initialize the primary key for entities of this type.
        /// </summary>
        /// <returns>A new IPkInitializer instance.</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // A new Guid is made for each new key, which fits the Guid type of DrugNameUid.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;

            c = table.Columns.Add("DrugNameUid", typeof(System.Guid)); 
            // Unique is set so duplicate DrugNameUid values in the loaded table are rejected.
            c.Unique = true; 
            c.AllowDBNull = true;
            c = table.Columns.Add("ClassUid", typeof(System.Guid)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("MNID", typeof(int)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("DescDisplay", typeof(string)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("DescSearch", typeof(string)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("NameTypeCode", typeof(string)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("StatusCode", typeof(string)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("ObsoleteDate", typeof(string)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("GenericDrugNameID", typeof(int)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("GenericDrugName", typeof(string)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("ClassDescription", typeof(string)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("ClassID", typeof(int)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("ExternalID", typeof(string)); 
            c.AllowDBNull = true;
            // Inactive is the only column left without AllowDBNull, so DataColumn's default of
            // allowing nulls applies; the not-null rule is kept by IsRequired and IsComplete
            // instead.
            c = table.Columns.Add("Inactive", typeof(bool));
            c = table.Columns.Add("UserDefined", typeof(short)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("HICL", typeof(int)); 
            c.AllowDBNull = true;
            c = table.Columns.Add("IsMedicalDevice", typeof(bool)); 
            c.AllowDBNull = true;

            // Setting the primary key makes the DataTable forbid nulls in that column.
            table.PrimaryKey = new DataColumn[] { table.Columns["DrugNameUid"] };
            // Nulls are allowed again after the key is set; this line has to come after the
            // PrimaryKey assignment or the key would switch it back off.
            table.Columns["DrugNameUid"].AllowDBNull = true;
        }

        /// <summary>
        /// Determine whether a column exists in the ViewFindDrugName map schema.
        /// </summary>
        /// <param name="propName">The name of the property to check.</param>
        /// <returns>True if the property exists in ViewFindDrugName, otherwise false.</returns>
        public override bool HasColumn(string propName)
        {
			// A linear scan over 17 names; the comparison is ordinal and case-sensitive, so "mnid"
			// does not match.
			foreach (string column in columns)
			{
				if (column == propName)
					return true;
			}
			
			return false;
        }

        /// <summary>
        /// Determine whether a property is required and should throw an exception when set to null or not set.  Format of the required column is "Inactive{0}" where {0} = optional message.  For instance: "HomeNumber|You must enter either business or home number".
        /// </summary>
        /// <param name="propName">Name of the property to check.</param>
        /// <returns>String containing the error message if the field is required or null if it is not required.</returns>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
				case "Inactive":
					return true;
                default:
                    return false;
            };
        }

        /// <summary>
        /// Determine whether a property is hidden and should prompt the user when being changed.
        /// </summary>
        /// <param name="propName">Name of the property to check.</param>
        /// <returns>True if the property is hidden, false otherwise.</returns>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            };
        }

        /// <summary>
        /// Determine whether a property is referenced externally (such as an XmlBlob) and therefore should not be loaded along with the entity.
        /// </summary>
        /// <param name="propName">Name of the property to check</param>
        /// <returns>True if the property is Large, false otherwise.</returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
				default:
					return false;
            };
        }

        /// <summary>
        /// Determines the declared size of properties.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>The declared precision of the property, or -1 if not declared.</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
				case "DescDisplay":
					// Maximum string length in characters; for example ClassDescription allows 70,
					// twice the 35 of DescDisplay.
					return 35;
				case "DescSearch":
					return 35;
				case "NameTypeCode":
					return 1;
				case "StatusCode":
					return 1;
				case "ObsoleteDate":
					return 8;
				case "GenericDrugName":
					return 35;
				case "ClassDescription":
					return 70;
				case "ExternalID":
					return 25;
                default:
                    return -1;
            };
        }

        /// <summary>
        /// Determines the declared scale of properties.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>The declared scale of the property, or -1 if not declared.</returns>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            };
        }

        /// <summary>
        /// Determines the declared precision of properties.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>The declared precision of the property, or -1 if not declared.</returns>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
				case "MNID":
					// Precision 10 is the digit count of a 32-bit integer, up to 2,147,483,647.
					return 10;
				case "GenericDrugNameID":
					return 10;
				case "ClassID":
					return 10;
				case "HICL":
					return 10;
                default:
                    return -1;
            };
        }

		/// <summary>
		/// Determines if a column has associated date time behaviors.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			return Neo.Core.DateTimeBehavior.None;
		}

        /// <summary>
        /// Determines type name of a property based on the table schema.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A InfoString of the type.</returns>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
				case "DrugNameUid":
					return "UNIQUEIDENTIFIER";
				case "ClassUid":
					return "UNIQUEIDENTIFIER";
				case "MNID":
					return "INTEGER";
				case "DescDisplay":
					return "VARCHAR";
				case "DescSearch":
					return "VARCHAR";
				case "NameTypeCode":
					return "VARCHAR";
				case "StatusCode":
					return "VARCHAR";
				case "ObsoleteDate":
					return "VARCHAR";
				case "GenericDrugNameID":
					return "INTEGER";
				case "GenericDrugName":
					return "VARCHAR";
				case "ClassDescription":
					return "VARCHAR";
				case "ClassID":
					return "INTEGER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					// UserDefined is TINYINT in the database but read as short in GetPropertyType,
					// so it always fits.
					return "TINYINT";
				case "HICL":
					return "INTEGER";
				case "IsMedicalDevice":
					return "BIT";

                default:
                    // Unlike GetPropertyType, an unknown name throws here instead of falling back
                    // to the base class.
                    throw new System.ApplicationException("Unable to find property " + propName);
            };
        }

        /// <summary>
        /// Determines the type name of a property.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A Type for the property.</returns>
        public override Type GetPropertyType(string propName) {
            switch (propName)
            {
				case "DrugNameUid":
					return typeof(System.Guid);
				case "ClassUid":
					return typeof(System.Guid);
				case "MNID":
					return typeof(int);
				case "DescDisplay":
					return typeof(string);
				case "DescSearch":
					return typeof(string);
				case "NameTypeCode":
					return typeof(string);
				case "StatusCode":
					return typeof(string);
				case "ObsoleteDate":
					return typeof(string);
				case "GenericDrugNameID":
					return typeof(int);
				case "GenericDrugName":
					return typeof(string);
				case "ClassDescription":
					return typeof(string);
				case "ClassID":
					return typeof(int);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				case "HICL":
					return typeof(int);
				case "IsMedicalDevice":
					return typeof(bool);

                default:
                    return base.GetPropertyType(propName);
            };
        }

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

        /// <summary>
        /// Gets the root xml entity name from the property's relation info.
        /// </summary>
        /// <param name="propName">The property to get the root for.</param>
        /// <returns>The root entity name.</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // This view has no XML properties, so every name throws.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}

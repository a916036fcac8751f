using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Framework=Neo.Framework;
using Core = Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListHpiBase : Neo.Framework.EntityObject<ListHpi>
	{
	
		private readonly Prm.BusinessObject.CppHpiRelation _CppHpiHpi;
		private readonly Prm.BusinessObject.RelCCSymptomHpiRelation _RelCCSymptomHpiHpi;
		private readonly Prm.BusinessObject.VisitHpiRelation _VisitHpiHpi;
		/// <summary>
		///		This is the one of two constructors required by EntityObject. Called when
		///		rows are loaded from the database. Will add relations for this EntityObject.
		/// </summary>
		/// <param name="aRow">Row to be contained in this EntityObject</param>
		/// <param name="aContext">ObjectContext that connects to the database</param>
		public ListHpiBase(DataRow aRow, Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// Defaults are filled under the table write lock so that no other thread sees a
				// created row with its required columns still null.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is written only when the column is DBNull, so a value already
					// placed on a new row is kept.
					if(Row["HpiUid"]==DBNull.Value)
						Row["HpiUid"]=System.Guid.NewGuid();
					if(Row["Inactive"]==DBNull.Value)
						Row["Inactive"]=false;
					// The new row is stored as user defined (1), not as a catalog entry shipped
					// with the data.
					if(Row["UserDefined"]==DBNull.Value)
						Row["UserDefined"]=(short)1;
					// The row stores UTC; the LastModifiedDate property turns it into local time
					// when read.
					if(Row["LastModifiedDate"]==DBNull.Value)
						Row["LastModifiedDate"]=DateTime.UtcNow;
				});
			}
			// The relations are built after the defaults, so the HpiUid they join on is already
			// set on a new row.
			_CppHpiHpi = new Prm.BusinessObject.CppHpiRelation((Core.IEntityObject)this, "CppHpiHpi", Rule.None, Rule.None);
			AddRelation<Prm.BusinessObject.CppHpi>("CppHpiHpi", EntityMap.GetRelationInfo("CppHpiHpi"), _CppHpiHpi);
			_RelCCSymptomHpiHpi = new Prm.BusinessObject.RelCCSymptomHpiRelation((Core.IEntityObject)this, "RelCCSymptomHpiHpi", Rule.None, Rule.None);
			AddRelation<Prm.BusinessObject.RelCCSymptomHpi>("RelCCSymptomHpiHpi", EntityMap.GetRelationInfo("RelCCSymptomHpiHpi"), _RelCCSymptomHpiHpi);
			_VisitHpiHpi = new Prm.BusinessObject.VisitHpiRelation((Core.IEntityObject)this, "VisitHpiHpi", Rule.None, Rule.None);
			AddRelation<Prm.BusinessObject.VisitHpi>("VisitHpiHpi", EntityMap.GetRelationInfo("VisitHpiHpi"), _VisitHpiHpi);
		}

		/// <summary>
		/// Gets or sets the HpiUid.  
		/// </summary>
		public virtual System.Guid HpiUid 
		{
			get { return GetRowValue<System.Guid>("HpiUid", false); }
			set { SetRowValue<System.Guid>("HpiUid", value, true); }
		}
				

		///<summary>
		///This property is mapped to the database column ExternalID
		///Allowed to be null
		/// </summary>
		public virtual System.String ExternalID
		{
			get{ return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false);}
		}


		/// <summary>
		/// Gets or sets the Inactive.  
		/// </summary>
		public virtual System.Boolean Inactive 
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
				

		///<summary>
		///This property is mapped to the database column Name
		///NOT Allowed to be null
		///Maximum Length is 100
		/// </summary>
		public virtual System.String Name
		{
			get{ return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true);}
		}


		/// <summary>
		/// Gets or sets the UserDefined.  
		/// </summary>
		public virtual System.Int16 UserDefined 
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
				

		///<summary>
		///This property is mapped to the database column Notes
		///Allowed to be null
		/// </summary>
		public virtual System.String Notes
		{
			get{ return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false);}
		}


		/// <summary>
		/// Gets or sets the LastModifiedByUid.  
		/// </summary>
		public virtual System.Guid LastModifiedByUid 
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
				

		///<summary>
		///This property is mapped to the database column LastModifiedDate
		///Getting or Setting Time is expressed in Local time of where the Context was created
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				// DateTime.MinValue is returned as it is, so an unset date is not shifted by the
				// local offset and stays comparable to MinValue.
				System.DateTime lastModifiedDate = GetRowValue<System.DateTime>("LastModifiedDate", true);if (lastModifiedDate==DateTime.MinValue) return lastModifiedDate; else return lastModifiedDate.ToLocalTime();
			}
			set 
			{
				// Setting the value goes back to UTC, the mirror of the getter. For example, 10:00
				// local at UTC+2 is stored as 08:00.
				value = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// MinValue is kept unchanged, because converting it could move it out of range or
				// away from the "unset" marker.
				value = value == DateTime.MinValue ? value : value.ToUniversalTime();
				SetRowValue<System.DateTime>("LastModifiedDate", value, true);
			}
		}


		public Prm.BusinessObject.CppHpiRelation CppHpiHpi
		{
		   get { return this._CppHpiHpi; }
		}
		public Prm.BusinessObject.RelCCSymptomHpiRelation RelCCSymptomHpiHpi
		{
		   get { return this._RelCCSymptomHpiHpi; }
		}
		public Prm.BusinessObject.VisitHpiRelation VisitHpiHpi
		{
		   get { return this._VisitHpiHpi; }
		}


		/// <summary>
		/// This will return true if the given field is a Null.
		/// </summary>
		/// <returns>True/False</returns>
		public override bool IsDBNullValue(string propName)
		{
			// The whole check runs under the table read lock, so the row cannot change between the
			// name test and the DBNull test.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
			// This gives true only for a listed column that holds DBNull. Any other name,
			// including one unknown here, gives false.
			return 
				(propName == "HpiUid" && Row["HpiUid"] == DBNull.Value)||
				(propName == "ExternalID" && Row["ExternalID"] == DBNull.Value)||
				(propName == "Inactive" && Row["Inactive"] == DBNull.Value)||
				(propName == "Name" && Row["Name"] == DBNull.Value)||
				(propName == "UserDefined" && Row["UserDefined"] == DBNull.Value)||
				(propName == "Notes" && Row["Notes"] == DBNull.Value)||
				(propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value)||
				(propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value);
			} ); //all columns
 		}

		/// <summary>
		/// This property indicates if all columns that are NOTNULL are populated.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				// LastModifiedDate is left out of this check, although IsRequired marks it as
				// required.
				return (Row["HpiUid"] != DBNull.Value)
				       &&
				       (Row["Inactive"] != DBNull.Value)
				       &&
				       (Row["Name"] != DBNull.Value)
				       &&
				       (Row["UserDefined"] != DBNull.Value)
				       ;
			}
		}

		/// <summary>
		/// This will get the value of a property via NAME not individual datatype 
		/// </summary>
		/// <param name="propName">a string representing the property name</param>
		/// <returns>The property value</returns>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// HpiUid and LastModifiedByUid are read with no DBNull check, so a null column
				// comes back through GetRowValue and not as null.
				case "HpiUid" :
					return HpiUid;
				case "ExternalID" :
					// A DBNull column comes back as null here, so a caller can tell a missing
					// value from a default such as false or 0.
					if (Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
				case "Inactive" :
					if (Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "Name" :
					if (Row["Name"] == DBNull.Value) return null;
					return Name;
				case "UserDefined" :
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "Notes" :
					if (Row["Notes"] == DBNull.Value) return null;
					return Notes;
				case "LastModifiedByUid" :
					return LastModifiedByUid;
				case "LastModifiedDate" :
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// This will set the value of a property via NAME not individual datatype   
		/// </summary>
		/// <param name="propName">a string representing the property name</param>
		/// <param name="value">the value to set</param>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "HpiUid" :
					// A null value becomes Guid.Empty and is set through the property; the column
					// is never set to DBNull.
					HpiUid = (System.Guid)Convert.ChangeType( value==null ? System.Guid.Empty : value, typeof(System.Guid) );
					break;
				case "ExternalID" :
					// Null writes DBNull straight to the row under the write lock and skips the
					// typed setter.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else ExternalID = (System.String)Convert.ChangeType( value, typeof(System.String) );
					break;
				case "Inactive" :
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else Inactive = (System.Boolean)Convert.ChangeType( value, typeof(System.Boolean) );
					break;
				case "Name" :
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else Name = (System.String)Convert.ChangeType( value, typeof(System.String) );
					break;
				case "UserDefined" :
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else UserDefined = (System.Int16)Convert.ChangeType( value, typeof(System.Int16) );
					break;
				case "Notes" :
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else Notes = (System.String)Convert.ChangeType( value, typeof(System.String) );
					break;
				case "LastModifiedByUid" :
					LastModifiedByUid = (System.Guid)Convert.ChangeType( value==null ? System.Guid.Empty : value, typeof(System.Guid) );
					break;
				case "LastModifiedDate" :
					if (value == null)   Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else LastModifiedDate = (System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) );
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	
	/// <summary>
	/// A typed view of one relation of ListHpi, which gives copies that are read-only or sorted.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListHpiRelation : Neo.Framework.ObjectRelationBase<ListHpi>
	{
	
		// Constructor
		public ListHpiRelation(Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		public ListHpiRelation(Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// The list is a new copy, so changes made through it are not made to the relation.
		/// </summary>
		public Core.IEntityObjectList<ListHpi> GetReadOnlyList()
		{
			var list = Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHpi>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}


		public Core.IEntityObjectList<ListHpi> GetSortedList(string propName, Core.SortDirection dir)
		{
			var list = Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHpi>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}


		public Core.IEntityObjectList<ListHpi> GetSortedList(string[] propertyNames, Core.SortDirection dir)
		{
			var list = Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHpi>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}


		public Core.IEntityObjectList<ListHpi> GetSortedList(IComparer comparer)
		{
			var list = Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHpi>();
			CopyToListAndSort(list, comparer);
			return list;
		}


		/// <summary>
		/// This hides the base Find only to cast the result to a typed list.
		/// </summary>
		public new Core.IEntityObjectList<ListHpi> Find(string qualifierFormat, params object[] parameters)
		{
			return (Core.IEntityObjectList<ListHpi>) base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// Typed factory for ListHpi, which only casts the results of the base lookups.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListHpiFactory : Neo.Framework.ObjectFactoryTable<ListHpi>
    {
        /// <summary>
        /// Factory method for creating new objects.
        /// </summary>
        public ListHpiFactory(Core.ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Creates a new object with the given primary key value.
        /// </summary>
        public ListHpi CreateObject(System.Guid pkvalue) {
            return (ListHpi)base.CreateObject(pkvalue);
        }

		///<summary>
		///Replaces the current object.
		///</summary>
		///<param name="arg0">PrimaryKey column type System.Guid</param>
        public ListHpi ReplaceObject(System.Guid arg0) 
		{
			// The object is reloaded from the store, so any unsaved change to it in memory is
			// replaced.
			return (ListHpi)ReloadObject(arg0);
        }

        public new ListHpi FindObject( System.Guid arg0)
        {
			return (ListHpi)base.FindObject(arg0);
        }


		/// <summary>
		/// This method returns a generic EntityObjectList that can be cast to the appropriate list.
		/// </summary>
        public new Core.IEntityObjectList<ListHpi> Find( Core.Qualifier q)
        {
			return (Core.IEntityObjectList<ListHpi>)base.Find(q);
        }

        public new Core.IEntityObjectList<ListHpi> Find( string qualifierFormat, params object[] parameters)
        {
	        Core.Qualifier q = Core.Qualifier.Format( qualifierFormat, parameters );
		// This calls the typed Find(Qualifier) above and not the base string overload.
		return (Core.IEntityObjectList<ListHpi>)Find(q);
        }


        /// <summary>
        /// This method returns a entity object list of type ListHpi based on what query
        /// is in the passed in stored procedure (sSPName).  This will run the stored procedure
        /// to get the dataset and then convert the tables within that dataset into a entity 
        /// object
        /// </summary>
        public Core.IEntityObjectList<ListHpi> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure must return rows shaped like the ListHpi table, or they cannot
            // be turned into ListHpi objects.
            return (Core.IEntityObjectList<ListHpi>) base.FindStoredProcedure(sSPName,args);
        }


        /// <summary>
        /// Finds all objects of type ListHpi from the database. 
        /// </summary>
        public new Core.IEntityObjectList<ListHpi> FindAllObjects()
        {
			return (Core.IEntityObjectList<ListHpi>)base.FindAllObjects();
        }
        
        /// <summary>
        /// This method will replace the domain objs with the objects returned by the given stored procedure.
        /// </summary>
        public Core.IEntityObjectList<ListHpi> ReplaceEntityList(string sSPName, params object[] args)
        {
			// This goes to the context and not the factory base, so objects already loaded are
			// replaced by the procedure's rows.
			return (Core.IEntityObjectList<ListHpi>)Context.ReplaceEntityList(sSPName,args);
        }

		
		/// <summary>
		/// This method returns a generic EntityObjectList that can be cast to the appropriate list.
		/// This method allows you to pass in the count of rows you want returned
		/// </summary>
        public new Core.IEntityObjectList<ListHpi> FindWithLimit( int limit, string qualifierFormat, params object[] parameters)
        {
            Core.Qualifier q = Core.Qualifier.Format( qualifierFormat, parameters );
			// The limit caps the number of rows returned for the formatted qualifier.
			return (Core.IEntityObjectList<ListHpi>)base.FindWithLimit(limit, q);
        }
    }

	/// <summary>
	/// Schema and metadata description of the ListHpi table that the framework uses.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListHpiMap : Neo.Framework.EntityMap
	{
		
		/// <summary>
		/// Create an EntityObjectList
		/// </summary>
		public override Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Core.IEntityObject> list)
		{
			var list2 = new Neo.Framework.EntityObjectList<ListHpi>();
			// A null source gives an empty typed list, not null.
			if( list != null ) list2.AddRange( list );
			return list2;
		}
		
		/// <summary>
		/// This protected method returns the object type.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ListHpi); }
		}
		
		/// <summary>
		/// This protected method returns the object list type.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ListHpi>); }
		}
		
		public override string TableName { get {return tablename;} }
		
		/// <summary>
		/// This returns the primary keys for this table
		/// </summary>
		public override string[] PrimaryKeyColumns { get {return pkcolumns;} }
		
		/// <summary>
		/// Each element in this array is a column of the table.  These
		/// are all the columns of the table, except those that are defined
		/// as extensions at the database level (UDF).
		/// </summary>
		/// <value></value>
		public override string[] Columns { get {return columns;} }
		
		/// <summary>
		///Each element in this array is an attribute (column name) 
		///used for persisting a persistent object. Depending on the 
		///OX mapping type, this could be names of XML elements or
		///attributes of an XML element matching the columns.
		/// </summary>
		/// <value></value>
		public override string[] Attributes { get {return attributes;} }

		/// <summary>
		/// Each element in this array is a relation to another table
		/// </summary>
		public override string[] Relations { get {return relations;} }

		/// <summary>
		///Each element in this array is the name of a column that is a large
		///property.  In Oracle, this is a LONG data type.
		///This allows properties to be set up such that they are not fatched
		///from the database by default and must be expicitly requested.
		/// </summary>
		public override string[] LargeProperties { get {return largeProperties;} }
		
		/// <summary>
		/// Each element in this array is a KeyValue for a ClassMap
		/// </summary>
		public override IDictionary<object,Type> ClassMaps { get {return classMaps;} }
		
		/// <summary>
		/// This property indicates whether the table is based on an actual table, a database view, 
		/// or a select view based on a single table.
		/// If false, updates, inserts and deletes are allowed.
		/// This property applies to all properties show by 
		/// the Columns, StringColumns, Attributes and StringAttributes above.
		/// </summary>
		public override bool IsView { get {return false;} }
		
		/// <summary>
		/// This property indicates whether the table is based on a database view
		/// created on a table (by calling creating a view to get the User Defined Fields), or not.
		/// If false, updates, inserts and deletes are allowed.
		/// If true, updates, inserts and deletes are NOT allowed for Columns,
		/// StringColumns, Attributes, StringAttributes properties.
		/// </summary>
		public override bool IsUDFView { get {return false;} }
		
		
		
		/// <summary>
		/// This property indicates if we are providing a custom update command
		/// </summary>
		public override bool CustomUpdateCommand { get{return false;} }

		/// <summary>
		/// This property indicates if we are providing a custom insert command
		/// </summary>
		public override bool CustomInsertCommand { get{return false;} }

		/// <summary>
		/// This property indicates if we are providing a custom delete command
		/// </summary>
		public override bool CustomDeleteCommand { get{return false;} }
		
		/// <summary>
		/// This property indicates if the table has database specific suffix
		/// </summary>
		public override string DatabaseSuffix { get{return "";} }
		
		public override string ClassMapColumn { get {return null;} }
		
		/// <summary>
		/// This protected field is the list of unique indexes associated with this table
		/// </summary>
		public override string[] UniqueIndexes { get {return uniqueindexes;} }
		
		
		/// <summary>
		/// This protected method returns the unique index columns for a given index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared, so every name gives null.
			return null;
		}
		
			
		/// <summary>
		/// Each element in this array is a Extended Proprty for this table as a name-value pair
		/// indexed with the Extended Property name
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get {return extendedProperties;} }
		
			
		/// <summary>
		/// This protected method returns the relation infos keyed by relation name.
		/// </summary>
		/// <returns></returns>
        protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The capacity of 3 matches the three relations listed in the relations array.
			var dict = new System.Collections.Hashtable(3);
			// Each relation joins ListHpi.HpiUid to the child's HpiUid. With Rule.None, updates
			// and deletes do not cascade to children.
			dict.Add("CppHpiHpi",new Core.Util.RelationInfo(Factory, typeof(Prm.BusinessObject.ListHpi), typeof(Prm.BusinessObject.CppHpi),
				"HpiUid", "HpiUid", Rule.None, Rule.None));
			dict.Add("RelCCSymptomHpiHpi",new Core.Util.RelationInfo(Factory, typeof(Prm.BusinessObject.ListHpi), typeof(Prm.BusinessObject.RelCCSymptomHpi),
				"HpiUid", "HpiUid", Rule.None, Rule.None));
			dict.Add("VisitHpiHpi",new Core.Util.RelationInfo(Factory, typeof(Prm.BusinessObject.ListHpi), typeof(Prm.BusinessObject.VisitHpi),
				"HpiUid", "HpiUid", Rule.None, Rule.None));
			return dict;
		}


		/// <summary>
		/// This method returns a EntityObject initializer
		/// </summary>
		public override Core.IPkInitializer GetPkInitializer()
		{
			// The primary key of a new object comes from a new Guid.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// This protected method writes the table schema to a DataTable
		/// </summary>
		/// <param name="table"></param>
        protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			// Unique is set for HpiUid here, and further down it is also made the primary key.
			c = table.Columns.Add("HpiUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("ExternalID", typeof(System.String));
			c.AllowDBNull = true;
			// Columns with no AllowDBNull setting keep the DataColumn default, which allows
			// DBNull; "required" is enforced by IsRequired and IsComplete, not by this schema.
			c = table.Columns.Add("Inactive", typeof(System.Boolean));
			c = table.Columns.Add("Name", typeof(System.String));
			c = table.Columns.Add("UserDefined", typeof(System.Int16));
			c = table.Columns.Add("Notes", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[]{table.Columns["HpiUid"]}; // primary keys
		}

		/// <summary>
		/// This protected method writes the relations to a DataTable
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// A relation is added only when the child table is already in the DataSet and the
			// relation is not there yet. This makes the call safe to repeat and lets the tables
			// load in any order.
			if( table.DataSet.Relations["ListHpi*CppHpi.HpiUid"] == null && table.DataSet.Tables.Contains("CppHpi"))
			{
				rel = table.DataSet.Relations.Add("ListHpi*CppHpi.HpiUid",
					table.DataSet.Tables["ListHpi"].Columns["HpiUid"], table.DataSet.Tables["CppHpi"].Columns["HpiUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListHpi*RelCCSymptomHpi.HpiUid"] == null && table.DataSet.Tables.Contains("RelCCSymptomHpi"))
			{
				rel = table.DataSet.Relations.Add("ListHpi*RelCCSymptomHpi.HpiUid",
					table.DataSet.Tables["ListHpi"].Columns["HpiUid"], table.DataSet.Tables["RelCCSymptomHpi"].Columns["HpiUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListHpi*VisitHpi.HpiUid"] == null && table.DataSet.Tables.Contains("VisitHpi"))
			{
				rel = table.DataSet.Relations.Add("ListHpi*VisitHpi.HpiUid",
					table.DataSet.Tables["ListHpi"].Columns["HpiUid"], table.DataSet.Tables["VisitHpi"].Columns["HpiUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}


		#region "Support Methods"
		/// <summary>
		/// This method returns true or false if the property has a matching column name in the table
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// This is a linear, case-sensitive match against the columns array.
			foreach( string s in columns){ if( s == propName ) return true; }
			return false;
		}
		
		/// <summary>
		/// This method returns true or false if the property has
		/// been tagged as being required.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			switch(propName) {
				case "HpiUid" : return true;
				case "Inactive" : return true;
				case "Name" : return true;
				case "UserDefined" : return true;
				// LastModifiedDate counts as required here, but IsComplete does not check it.
				case "LastModifiedDate" : return true;
				default: return false;
			}
		}
		
		/// <summary>
		/// This method returns true or false if the property has
		/// been tagged as being hidden.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// This method returns true or false if the property has
		/// been tagged as being a large property type.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// This method returns the maximum size (length) of the property.
		/// Only works if the property is a string type
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName) {
				// The sizes are lengths in characters for VARCHAR columns. -1 means there is no
				// limit declared here.
				case "ExternalID" : return 25;
				case "Name" : return 100;
				default: return -1;
			}
		}
		
		/// <summary>
		/// This method returns the scale (decimal places if the property is numeric)
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			switch(propName) {
				default: return -1;
			}
		}

		/// <summary>
		/// This method returns the precision (total digits if the property is numeric)
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) {
				// TINYINT holds 0 to 255, but the property type is Int16, so values outside that
				// range only fail at the database.
				case "UserDefined" : return 3;
				default: return -1;
			}
		}
		
		/// <summary>
		/// This method returns the Date Time Behavior of the property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) {
				case "LastModifiedDate" : return Core.DateTimeBehavior.None;
				default: return Core.DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// This method returns the database type name (SQL Server) of the given property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName) {
				case "HpiUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Inactive" : return "BIT";
				case "Name" : return "VARCHAR";
				case "UserDefined" : return "TINYINT";
				case "Notes" : return "TEXT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				// An unknown name throws here, unlike GetPropertyType, which hands it to the base
				// class.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// This method returns the data type of the csharp object used for the get and setter methods of the given property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Type GetPropertyType(string propName)
		{
			switch(propName) {
				case "HpiUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(System.String);
				case "Inactive" : return typeof(System.Boolean);
				case "Name" : return typeof(System.String);
				case "UserDefined" : return typeof(System.Int16);
				case "Notes" : return typeof(System.String);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// This method returns the relation information for a given property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) {
			default: return null;
			}
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
		
		/// This static fields contains the primary key column names
		private static readonly string[] pkcolumns = new string[]{"HpiUid"};
		/// This constant contains the name of the underlying database table.
		private const string tablename = "ListHpi";
		/// This static field contains a list of all the object columns names.
		private static readonly string[] columns = new string[]{"HpiUid","ExternalID","Inactive","Name","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"};
		/// This static field contains attributes of the persistent object.
		private static readonly string[] attributes =
			new string[]{"HpiUid","ExternalID","Inactive","Name","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"};
		/// This static field contains a list of all relations
		private static readonly string[] relations = new string[]
		{
			"CppHpiHpi","RelCCSymptomHpiHpi","VisitHpiHpi"
		};
		/// This static field contains a list of the unique indexes for the objects in this table.
		private static readonly string[] uniqueindexes = new string[0];
		/// This static field contains a list of the large properties for the objects in this table.
		private static readonly string[] largeProperties = new string[0];
			
		/// This static field contains the element/value pairs of extendedproperties
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		/// This static field contains the element/value pairs of the class maps
		// Primitives would be wrapped into a typeof primitive class, i.e. int would be typeof(Int32)
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
}

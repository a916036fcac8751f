using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region Object Classes

	/// <summary>
	/// Represents the base class for the ViewFindUserUserGroupFacilityPortalPersonWeb business object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindUserUserGroupFacilityPortalPersonWebBase : EntityObject<ViewFindUserUserGroupFacilityPortalPersonWeb>
	{
		/// <summary>
		/// Create a ViewFindUserUserGroupFacilityPortalPersonWeb business object using existing DataRow and ObjectContext.
		/// </summary>
		/// <param name="aRow">Data Row</param>
		/// <param name="aContext">ObjectContext that this object belongs to</param>
		public ViewFindUserUserGroupFacilityPortalPersonWebBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		
		#region General Methods
		
		/// <summary>
		/// Checks NULL value for specified attribute property
		/// </summary>
		/// <param name="propName">Property name to check for NULL value</param>
		/// <returns>True/False</returns>
		public override bool IsDBNullValue(string propName)
		{
            // The whole null check runs under the context's read lock for this entity's table, so
            // it does not race writers using the same lock.
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
			{
                switch (propName)
		        {
			        // Every column compares against DBNull, including UId. This does not depend on
			        // whether the DataTable allows nulls.
			        case "UId":
                        return base.Row["UId"] == System.DBNull.Value;
			        case "ExternalID":
                        return base.Row["ExternalID"] == System.DBNull.Value;
			        case "LoginID":
                        return base.Row["LoginID"] == System.DBNull.Value;
			        case "Inactive":
                        return base.Row["Inactive"] == System.DBNull.Value;
			        case "Name":
                        return base.Row["Name"] == System.DBNull.Value;
			        case "LastName":
                        return base.Row["LastName"] == System.DBNull.Value;
			        case "FirstName":
                        return base.Row["FirstName"] == System.DBNull.Value;
			        case "MiddleName":
                        return base.Row["MiddleName"] == System.DBNull.Value;
			        case "AkaFirstName":
                        return base.Row["AkaFirstName"] == System.DBNull.Value;
			        case "AkaLastName":
                        return base.Row["AkaLastName"] == System.DBNull.Value;
			        case "Notes":
                        return base.Row["Notes"] == System.DBNull.Value;
			        case "ForeignKeyIndex":
                        return base.Row["ForeignKeyIndex"] == System.DBNull.Value;
			        case "UserGroupType":
                        return base.Row["UserGroupType"] == System.DBNull.Value;
			        case "IsCareTeamGroupOrProvider":
                        return base.Row["IsCareTeamGroupOrProvider"] == System.DBNull.Value;
			        default:
				        // Unknown names report false (not null) rather than throwing.
				        return false;
		        }
            });			
		}
		
		/// <summary>
		/// Overrides the base method.  Evaluates whether or not the business 
		/// object itself is fully defined.  
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				// Complete means all six columns listed by IsRequired hold a value. A row missing
				// any one of them, such as a null LastName, is incomplete.
				return base.Row["UId"] != System.DBNull.Value && base.Row["Inactive"] != System.DBNull.Value && base.Row["LastName"] != System.DBNull.Value && base.Row["ForeignKeyIndex"] != System.DBNull.Value && base.Row["UserGroupType"] != System.DBNull.Value && base.Row["IsCareTeamGroupOrProvider"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Overrides the base method.  Gets a specific property value.  
		/// </summary>
        /// <param name="propName">Name of the attribute property</param>
        /// <returns>The value of the column</returns>
        public override object GetProperty(string propName)
		{
            switch (propName)
			{
				// UId is returned without a DBNull check, unlike every other column here.
				case "UId":
                    return this.UId;
				case "ExternalID":
                    // DBNull is turned into a plain null before the typed getter runs, so boxed
                    // bool and int columns come back as null rather than a default value.
                    if (base.Row["ExternalID"] == System.DBNull.Value) return null;
					return this.ExternalID;
				case "LoginID":
                    if (base.Row["LoginID"] == System.DBNull.Value) return null;
					return this.LoginID;
				case "Inactive":
                    if (base.Row["Inactive"] == System.DBNull.Value) return null;
					return this.Inactive;
				case "Name":
                    if (base.Row["Name"] == System.DBNull.Value) return null;
					return this.Name;
				case "LastName":
                    if (base.Row["LastName"] == System.DBNull.Value) return null;
					return this.LastName;
				case "FirstName":
                    if (base.Row["FirstName"] == System.DBNull.Value) return null;
					return this.FirstName;
				case "MiddleName":
                    if (base.Row["MiddleName"] == System.DBNull.Value) return null;
					return this.MiddleName;
				case "AkaFirstName":
                    if (base.Row["AkaFirstName"] == System.DBNull.Value) return null;
					return this.AkaFirstName;
				case "AkaLastName":
                    if (base.Row["AkaLastName"] == System.DBNull.Value) return null;
					return this.AkaLastName;
				case "Notes":
                    if (base.Row["Notes"] == System.DBNull.Value) return null;
					return this.Notes;
				case "ForeignKeyIndex":
                    if (base.Row["ForeignKeyIndex"] == System.DBNull.Value) return null;
					return this.ForeignKeyIndex;
				case "UserGroupType":
                    if (base.Row["UserGroupType"] == System.DBNull.Value) return null;
					return this.UserGroupType;
				case "IsCareTeamGroupOrProvider":
                    if (base.Row["IsCareTeamGroupOrProvider"] == System.DBNull.Value) return null;
					return this.IsCareTeamGroupOrProvider;
				default:
					// Names that are not columns of this view are delegated to the base class.
					return base.GetProperty(propName);
			}
            
		}
		
		#endregion
						
		#region Property Methods

		/// <summary>
		/// Represents the UId	This is the primary key for the table.
		/// </summary>
        /// <returns>The value of the UId attribute</returns>
		public virtual Guid UId
		{
			get
			{
				// The second argument is false here and true only for the six columns that
				// IsRequired marks as required.
				return this.GetRowValue<System.Guid>("UId", false);
			}			
		}
		
		/// <summary>
		/// Represents the ExternalID
		/// </summary>
        /// <returns>The value of the ExternalID attribute</returns>
		public virtual string ExternalID
		{
			get
			{
				return this.GetRowValue<System.String>("ExternalID", false);
			}			
		}
		
		/// <summary>
		/// Represents the LoginID
		/// </summary>
        /// <returns>The value of the LoginID attribute</returns>
		public virtual string LoginID
		{
			get
			{
				return this.GetRowValue<System.String>("LoginID", false);
			}			
		}
		
		/// <summary>
		/// Represents the Inactive
		/// </summary>
        /// <returns>The value of the Inactive attribute</returns>
		public virtual bool Inactive
		{
			get
			{
				// Required bit column; its second argument is true, as for all required columns.
				return this.GetRowValue<System.Boolean>("Inactive", true);
			}			
		}
		
		/// <summary>
		/// Represents the Name
		/// </summary>
        /// <returns>The value of the Name attribute</returns>
		public virtual string Name
		{
			get
			{
				return this.GetRowValue<System.String>("Name", false);
			}			
		}
		
		/// <summary>
		/// Represents the LastName
		/// </summary>
        /// <returns>The value of the LastName attribute</returns>
		public virtual string LastName
		{
			get
			{
				// Required string column; its second argument is true, even though the type is a
				// reference type.
				return this.GetRowValue<System.String>("LastName", true);
			}			
		}
		
		/// <summary>
		/// Represents the FirstName
		/// </summary>
        /// <returns>The value of the FirstName attribute</returns>
		public virtual string FirstName
		{
			get
			{
				return this.GetRowValue<System.String>("FirstName", false);
			}			
		}
		
		/// <summary>
		/// Represents the MiddleName
		/// </summary>
        /// <returns>The value of the MiddleName attribute</returns>
		public virtual string MiddleName
		{
			get
			{
				return this.GetRowValue<System.String>("MiddleName", false);
			}			
		}
		
		/// <summary>
		/// Represents the AkaFirstName
		/// </summary>
        /// <returns>The value of the AkaFirstName attribute</returns>
		public virtual string AkaFirstName
		{
			get
			{
				return this.GetRowValue<System.String>("AkaFirstName", false);
			}			
		}
		
		/// <summary>
		/// Represents the AkaLastName
		/// </summary>
        /// <returns>The value of the AkaLastName attribute</returns>
		public virtual string AkaLastName
		{
			get
			{
				return this.GetRowValue<System.String>("AkaLastName", false);
			}			
		}
		
		/// <summary>
		/// Represents the Notes
		/// </summary>
        /// <returns>The value of the Notes attribute</returns>
		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<System.String>("Notes", false);
			}			
		}
		
		/// <summary>
		/// Represents the ForeignKeyIndex
		/// </summary>
        /// <returns>The value of the ForeignKeyIndex attribute</returns>
		public virtual int ForeignKeyIndex
		{
			get
			{
				// Required int column; see IsComplete for the full set of required values.
				return this.GetRowValue<System.Int32>("ForeignKeyIndex", true);
			}			
		}
		
		/// <summary>
		/// Represents the UserGroupType
		/// </summary>
        /// <returns>The value of the UserGroupType attribute</returns>
		public virtual string UserGroupType
		{
			get
			{
				// Required, with a maximum of 15 characters per the map.
				return this.GetRowValue<System.String>("UserGroupType", true);
			}			
		}
		
		/// <summary>
		/// Represents the IsCareTeamGroupOrProvider
		/// </summary>
        /// <returns>The value of the IsCareTeamGroupOrProvider attribute</returns>
		public virtual int IsCareTeamGroupOrProvider
		{
			get
			{
				// Stored as INTEGER, not BIT, so callers receive an int rather than a bool.
				return this.GetRowValue<System.Int32>("IsCareTeamGroupOrProvider", true);
			}			
		}
		
		#endregion
	}
	
	/// <summary>
	/// Represents the Relational operations that are performed on the ViewFindUserUserGroupFacilityPortalPersonWeb business object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindUserUserGroupFacilityPortalPersonWebRelation : ObjectRelationBase<ViewFindUserUserGroupFacilityPortalPersonWeb>
	{
		/// <summary>
		/// Both constructors pass straight through. The update and delete rules are kept by the
		/// base class.
		/// </summary>
		public ViewFindUserUserGroupFacilityPortalPersonWebRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		public ViewFindUserUserGroupFacilityPortalPersonWebRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}

		/// <summary>
		/// Gets related ViewFindUserUserGroupFacilityPortalPersonWeb creating a new read-only list.
		/// </summary>
		/// <returns>A new EntityList that contains the read-only ViewFindUserUserGroupFacilityPortalPersonWeb object references</returns>
		public Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> GetReadOnlyList()
		{   
			// Each call builds a fresh list from the map factory. Changes to the returned list do
			// not affect the relation's own collection.
			Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> aNewList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserUserGroupFacilityPortalPersonWeb>();
			base.CopyToListAndMakeReadOnly(aNewList);
			return aNewList;
		}
		
	    /// <summary>
		///  Copies related ViewFindUserUserGroupFacilityPortalPersonWeb, ordering the results by the specified property name.
		/// </summary>
		/// <param name="propName">The name of the property to sort by.</param>
		/// <param name="dir">Sorting direction</param>
        /// <returns>A new EntityList that contains the sorted ViewFindUserUserGroupFacilityPortalPersonWeb object references</returns>		
		public Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> GetSortedList(string propName, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> aNewList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserUserGroupFacilityPortalPersonWeb>();
			// propName must name a property of this entity. The base class does the sorting and
			// copying.
			base.CopyToListAndSort(aNewList, propName, dir);
			return aNewList;
		}
		
	    /// <summary>
		/// Copies related ViewFindUserUserGroupFacilityPortalPersonWeb, ordering the results by the specified list of property names.  This can be used to create a sorted 
		/// list in a desired order (i.e. first by "City", second by "Louisville").  If only one
		/// sort order is desired the other GetSortedList methods are more efficient.
		/// </summary>
		/// <param name="propertyNames">An ordered list of property names to sort by.</param>
		/// <param name="dir">Sorting direction</param>
        /// <returns>A new EntityList that contains the sorted ViewFindUserUserGroupFacilityPortalPersonWeb object references</returns>
		public Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> aNewList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserUserGroupFacilityPortalPersonWeb>();
			// propertyNames is applied in array order, so the first entry has the highest
			// priority.
			base.CopyToListAndSort(aNewList, propertyNames, dir);
			return aNewList;
		}
		
	    /// <summary>
		/// Copies related ViewFindUserUserGroupFacilityPortalPersonWeb, ordering the results by using the specified comparer.
		/// </summary>
		/// <param name="comparer">Comparer to use while sorting</param>
        /// <returns>A new EntityList that contains the sorted ViewFindUserUserGroupFacilityPortalPersonWeb object references</returns>
		public Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> aNewList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserUserGroupFacilityPortalPersonWeb>();
			base.CopyToListAndSort(aNewList, comparer);
			return aNewList;
		}

		/// <summary>
		/// Get related ViewFindUserUserGroupFacilityPortalPersonWeb using the specified qualifier.
		/// </summary>
		/// <param name="qualifierFormat">A string representing the format of the qualifier.</param>
		/// <param name="parameters">Any parameters to substitute in the format string.</param>
		/// <returns>A new EntityList that contains the matching ViewFindUserUserGroupFacilityPortalPersonWeb object references</returns>		
		public Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> Find(string qualifierFormat, params object[] parameters)
		{            
            // The cast assumes the base Find returns a list typed for this entity.
            return (Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb>)(base.Find(qualifierFormat, parameters));
		}

	}

	#endregion

	#region Factory Classes

	/// <summary>
	/// Extends the ViewFindUserUserGroupFacilityPortalPersonWeb business object factory class with Active fetch methods.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindUserUserGroupFacilityPortalPersonWebFactory : ObjectFactoryView<ViewFindUserUserGroupFacilityPortalPersonWeb>
	{
            /// <param name="context">The associated  context for this factory</param>
		public ViewFindUserUserGroupFacilityPortalPersonWebFactory(Neo.Core.ObjectContext context) : base(context) {}
        #region Replace Methods
        
		/// <summary>
		/// Retrieves the ViewFindUserUserGroupFacilityPortalPersonWeb business object from the database with the specified parameters.
		/// </summary>
		public ViewFindUserUserGroupFacilityPortalPersonWeb ReplaceObject(System.Guid arg0)
		{
			// Reloads from the database by primary key. The one-element array matches the single
			// UId key column.
			return base.ReloadObject(new Object[] {arg0});	
		}
		#endregion
		#region Retrieve Methods
		         
		/// <summary>
		/// Used to perform a Find for an ViewFindUserUserGroupFacilityPortalPersonWeb object in this objectFactory.
		/// </summary>
		/// <param name="arg0">Primary Key</param>
		/// <returns>ViewFindUserUserGroupFacilityPortalPersonWeb object if found in objectFactory</returns>
		public ViewFindUserUserGroupFacilityPortalPersonWeb FindObject(System.Guid arg0)		
		{
			// Looks the object up by its single Guid key. The summary says this searches the
			// factory.
			return base.FindObject(new Object[] {arg0});
		}
			
		/// <summary>
		/// Returns all ViewFindUserUserGroupFacilityPortalPersonWeb business object objects that match a specified qualifier.
		/// </summary>
		/// <param name="q">An Qualifier object that represents the query for this factory.</param>
		public Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> Find(Neo.Core.Qualifier q)
		{
            return base.Find(q);
		}
		
		/// <summary>
		/// Returns all ViewFindUserUserGroupFacilityPortalPersonWeb business object objects that match the specified qualifier.
		/// </summary>
		///	<param name="qualifierFormat">The format expression for this qualifier, see the Qualifier class for more detailed information.</param>
		///	<param name="parameters">Parameters for the format expression.</param>
		public Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> Find(string qualifierFormat, params object[] parameters )
		{
            // parameters are substituted into the format by Qualifier.Format. The number of
            // parameters must match the placeholders in the format string.
            Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
		}
		
		/// <summary>
		/// Retrieves a list of ViewFindUserUserGroupFacilityPortalPersonWeb business object objects from the database with the specified parameters.
		/// </summary>
		/// <param name="sSPName">The Stored Procedure's Fixed Name</param>
        /// <param name="args">An array of Procedure arguments</param>
		/// <returns>A list of objects</returns>
		public Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> FetchEntityList(string sSPName, params object[] args)
		{
			 // The stored procedure's result columns are read as rows of this view. The cast
			 // assumes the base call returns this entity's list type.
			 return (Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb>)(base.FindStoredProcedure(sSPName, args));
		}

        /// <summary>
		/// Returns all ViewFindUserUserGroupFacilityPortalPersonWeb business object objects.
		/// </summary>
		/// <returns>A read-only list that contains all ViewFindUserUserGroupFacilityPortalPersonWeb business object objects.</returns>
		public Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> FindAllObjects()
		{
			// The summary states the list returned here is read-only.
			return (Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb>)(base.FindAllObjects());
		}

		/// <summary>
		/// Retrieves a list of ViewFindUserUserGroupFacilityPortalPersonWeb business object objects from the database with the specified parameters.
		/// </summary>
		/// <param name="sSPName">The Stored Procedure's Fixed Name</param>
        /// <param name="args">An array of Procedure arguments</param>
		/// <returns>A list of objects</returns>
		public Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> ReplaceEntityList(string sSPName, params object[] args)
		{
            // Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather
            // than the factory's own procedure lookup.
            return (Neo.Core.IEntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb>)(base.Context.ReplaceEntityList(sSPName, args));
		}

	
		#endregion

	}
	
	/// <summary>
	/// Provides the EntityMap method and property implementations and schema definition for the ViewFindUserUserGroupFacilityPortalPersonWeb business object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindUserUserGroupFacilityPortalPersonWebMap : EntityMap
	{
        /// <summary>
        /// The single key column. The factory's Guid lookups build their key arrays in this shape.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"UId"};
        /// <summary>
        /// The same column set as the other view's map. HasColumn searches this list, so a schema
        /// column left out here is reported as absent.
        /// </summary>
        private static readonly string[] columns = new string[]{"UId", "ExternalID", "LoginID", "Inactive", "Name", "LastName", "FirstName", "MiddleName", "AkaFirstName", "AkaLastName", "Notes", "ForeignKeyIndex", "UserGroupType", "IsCareTeamGroupOrProvider"};
        private static readonly string[] attributes = new string[]{"UId", "ExternalID", "LoginID", "Inactive", "Name", "LastName", "FirstName", "MiddleName", "AkaFirstName", "AkaLastName", "Notes", "ForeignKeyIndex", "UserGroupType", "IsCareTeamGroupOrProvider"};
        /// <summary>
        /// No relations. This agrees with the empty GetRelationInfos table and the null relation
        /// info.
        /// </summary>
        private static readonly string[] relations = new string[0];
       private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null because no inheritance mapping is used. ClassMapColumn is null and DatabaseSuffix
        /// is empty to match.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;


		/// <summary>
		/// Creates an IEntityObjectList of the specific type from the supplied IEntityObject collection
		/// </summary>
		/// <param name="list">IEntityObject collection</param>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb> eol = new EntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb>();

			// A null input gives an empty typed list.
			if( null != list )
				eol.AddRange(list);

			return eol;
		}
		
		/// <summary>
		/// The reflection type of the IEntityObject 
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ViewFindUserUserGroupFacilityPortalPersonWeb); }
		}

		/// <summary>
		/// The reflection type of the IEntityObjectList 
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFindUserUserGroupFacilityPortalPersonWeb>); }
		}

		/// <summary>
		/// The name of the entity's table or view
		/// </summary>
		public override string TableName
		{
			get { return "ViewFindUserUserGroupFacilityPortalPersonWeb"; }
		}

		/// <summary>
		/// The primary key columns
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get 
			{ 
			    return pkcolumns;
            }
		}

		/// <summary>
		/// The persisted columns that are defined in the table
		/// </summary>
		public override string[] Columns
		{
			get 
			{
                return columns;
			}
		}

       /// <summary>
		/// All the entity's attributes that are defined in the table or generated in the view
		/// </summary>
		public override string[] Attributes
		{
			get 
			{
                return attributes;
			}
		}

		/// <summary>
		/// The relations defined for the entity
		/// </summary>
		public override string[] Relations
		{
			get 
			{
                return relations;
			}
		}

		/// <summary>
		/// The entity's large properties
		/// </summary>
		public override string[] LargeProperties
		{
			get 
			{
                return largeProperties;
			}
		}

		/// <summary>
		/// In table inheritance, the class map pairs
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Determines if the entity is implemented by a database table
		/// </summary>
		public override bool IsView
		{
			// True, so reads go through the view named in TableName.
			get { return true; }
		}
        
        /// <summary>
		/// Indicated user defined functions need also to be included in the view
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

        /// <summary>
		/// True if this object has the custom update command defined
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// True if this object has the custom insert commmand defined
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// True if this object has the custom delete command defined
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// In table inheritance, the postfix string to append on the end of each table in the hierarchy
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// In table inheritance, the class map column
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		/// <summary>
		/// The unique indexes
		/// </summary>
		public override string[] UniqueIndexes
		{
			get 
			{				
                return uniqueindexes; 
			}
		}

		/// <summary>
		/// Gets the columns for the supplied unique index name
		/// </summary>
		/// <param name="uniqueIndex">the unique index name</param>
		/// <returns>string array of columns</returns>
		public override string[] GetUniqueIndexColumns(String uniqueIndex)
		{
			// Always null, since UniqueIndexes is empty.
			return null;
		}

		/// <summary>
		/// A list of optional name/value settings
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Initializes the relation definitions
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new Hashtable(0);

			return relInfos;
		}
        
        /// <summary>
		/// Gets the pk Initializer
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{				
			// New objects get a fresh Guid as UId, matching the UNIQUEIDENTIFIER key.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes off schema information and builds the table schema
		/// </summary>
		/// <param name="table"></param>			
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// AllowDBNull is already true by default in ADO.NET. Only the primary key assignment
			// below makes UId non-nullable at the DataTable level.
			column = table.Columns.Add("UId", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LoginID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastName", typeof(string));
			column = table.Columns.Add("FirstName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MiddleName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AkaFirstName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AkaLastName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ForeignKeyIndex", typeof(int));
			column = table.Columns.Add("UserGroupType", typeof(string));
			column = table.Columns.Add("IsCareTeamGroupOrProvider", typeof(int));

			// Making UId the key also forces it to be unique and non-null in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["UId"] };		
		}


		/// <summary>
		/// Indicates the entity has the specified column
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			foreach( string col in Columns )
			{
				// The comparison is ordinal and case-sensitive, so "lastname" does not match
				// "LastName".
				if( col == propName ) 
					return true;
			}

			return false;
		}

		/// <summary>
		/// Indicates a value for the specified property is required
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// These are the columns added without an AllowDBNull line. IsComplete in the base
				// class checks the same six.
				case "UId":
                    return true;
				case "Inactive":
                    return true;
				case "LastName":
                    return true;
				case "ForeignKeyIndex":
                    return true;
				case "UserGroupType":
                    return true;
				case "IsCareTeamGroupOrProvider":
                    return true;                    
				default:
					return false;
			}		
		}

		/// <summary>
		/// Indicates if the persisted property in data store / class property is hidden 
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override bool IsHidden(string propName)
		{
			// Nothing is hidden; every name returns false.
			switch (propName)
			{				
				default:
					return false;
			}		
		}

		/// <summary>
		/// Indicates if the persisted property in data store / class property is a large property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}


		/// <summary>
		/// Gets the max size allowed for the persisted property in data store / class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// -1 means no size is recorded. That covers UId, Inactive, Notes (TEXT), the two int
			// columns and unknown names.
			switch (propName)
			{
				case "ExternalID":
                    return 25;
				case "LoginID":
                    return 50;
				case "Name":
                    return 250;
				case "LastName":
                    return 50;
				case "FirstName":
                    return 50;
				case "MiddleName":
                    return 50;
				case "AkaFirstName":
                    return 50;
				case "AkaLastName":
                    return 50;
				case "UserGroupType":
                    return 15;
				default:
					return -1;
			}				
		}

		/// <summary>
		/// Gets the scale of the persisted property in data store / class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{				
				default:
					return -1;
			}	
		}

		/// <summary>
		/// Gets the precision of the persisted property in data store / class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// The int columns report 10 digits, the width of 2147483647.
				case "ForeignKeyIndex":
                    return 10;
				case "IsCareTeamGroupOrProvider":
                    return 10;
				default:
					return -1;
			}	 
		}

		/// <summary>
		/// Gets the datetime behavior of the persisted property in data store /class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
            switch (propName)
			{				
				default:
					// There are no date columns here, so every name gets Real.
					return DateTimeBehavior.None;
			}	
		}

		/// <summary>
		/// Gets the database type name of the persisted property in data store / class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw, whereas GetPropertyType defers to the base class.
			switch (propName)
			{
				case "UId":
                    return "UNIQUEIDENTIFIER";
				case "ExternalID":
                    return "VARCHAR";
				case "LoginID":
                    return "VARCHAR";
				case "Inactive":
                    return "BIT";
				case "Name":
                    return "VARCHAR";
				case "LastName":
                    return "VARCHAR";
				case "FirstName":
                    return "VARCHAR";
				case "MiddleName":
                    return "VARCHAR";
				case "AkaFirstName":
                    return "VARCHAR";
				case "AkaLastName":
                    return "VARCHAR";
				case "Notes":
                    return "TEXT";
				case "ForeignKeyIndex":
                    return "INTEGER";
				case "UserGroupType":
                    return "VARCHAR";
				case "IsCareTeamGroupOrProvider":
                    return "INTEGER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}	
 
		}

		/// <summary>
		/// Gets the type of the persisted property in data store / class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override Type GetPropertyType(string propName)
		{
			// Must agree with the column types in WriteBasicSchema and with the typed getters in
			// the base object class.
			switch (propName)
			{
				case "UId":
                    return typeof(System.Guid);
				case "ExternalID":
                    return typeof(string);
				case "LoginID":
                    return typeof(string);
				case "Inactive":
                    return typeof(bool);
				case "Name":
                    return typeof(string);
				case "LastName":
                    return typeof(string);
				case "FirstName":
                    return typeof(string);
				case "MiddleName":
                    return typeof(string);
				case "AkaFirstName":
                    return typeof(string);
				case "AkaLastName":
                    return typeof(string);
				case "Notes":
                    return typeof(string);
				case "ForeignKeyIndex":
                    return typeof(int);
				case "UserGroupType":
                    return typeof(string);
				case "IsCareTeamGroupOrProvider":
                    return typeof(int);
				default:
					return base.GetPropertyType(propName);
			}	

		}

		/// <summary>
		/// Gets the related entity information
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns> 
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{				
				default:
					return null;
			}
		}

		/// <summary>
		/// Gets the xml property root name of the persisted property in data store / class property
		/// </summary>
		/// <param name="propName">the name of the persisted property in data store / class property</param>
		/// <returns></returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, since no XML root names are defined.
			throw new ApplicationException("Unable to find property " + propName);
		}
    }

	#endregion
}

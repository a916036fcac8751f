using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityMap


	#endregion // ClassMap

	#region ViewReportDefinitionBase


	/// <summary>
	/// Read-only entity over one ViewReportDefinition row. Each relation property has a plain
	/// getter, which uses GetRelatedObject, and a Preferred getter, which loads the object from its
	/// table with LoadRules.Preferred.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    	public class ViewReportDefinitionBase : Neo.Framework.EntityObject<ViewReportDefinition>
	{
		// properties

        /// <summary>
		/// primary key
		/// </summary>
		public virtual System.Guid ReportUid
		{
			get { return GetRowValue<System.Guid>("ReportUid", false); }		}


		public virtual string ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }		}


		public virtual string Name
		{
			get { return GetRowValue<System.String>("Name", false); }		}


		public virtual string Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }		}


		public virtual bool Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }		}


		public virtual short UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }		}


		/// <summary>
		/// foreign key to ListReportFolder
		/// </summary>
		public virtual System.Guid ReportFolderUid
		{
			get { return GetRowValue<System.Guid>("ReportFolderUid", false); }		}


		/// <summary>
		/// foreign key to ListUserDefinedControlGroup
		/// </summary>
		public virtual System.Guid UserDefinedControlGroupUid
		{
			get { return GetRowValue<System.Guid>("UserDefinedControlGroupUid", false); }		}


		public virtual bool ContextReport
		{
			get { return GetRowValue<System.Boolean>("ContextReport", true); }		}


		/// <summary>
		/// foreign key to UserPRM
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }		}


		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is returned unchanged. Any other value goes through
				// ToLocalTime, which treats an Unspecified kind as UTC.
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (dt != DateTime.MinValue)
                    return dt.ToLocalTime();
                return dt;
			}		}


		public virtual bool IsModified
		{
			get { return GetRowValue<System.Boolean>("IsModified", false); }		}


		/// <summary>
		/// Nullable form of IsModified. It gives null when the column is DBNull, which IsModified
		/// alone cannot show.
		/// </summary>
		public virtual System.Nullable<bool> IsModifiedNull
		{
			get { 
			object o;
			// The DBNull test and the read of IsModified happen inside one read lock, so both see
			// the same row state.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				o = Row["IsModified"];
				if (o == DBNull.Value) return (System.Nullable<bool>) null;
				return (System.Nullable<bool>) this.IsModified;
			});
			}
		}


		public virtual string ReportFileName
		{
			get { return GetRowValue<System.String>("ReportFileName", true); }		}


		public virtual string ReportDefinition
		{
			get { return GetRowValue<System.String>("ReportDefinition", false); }		}


		public virtual System.Guid UIConfigurationUid
		{
			get { return GetRowValue<System.Guid>("UIConfigurationUid", false); }		}


		///Table: ListReportFolder
		///FK Column: ReportFolderUid
		///PK Column: ReportFolderUid
		/// This relationship can return a <b>null</b> value.
		public virtual ListReportFolder ReportFolder
		{
			get
			{ object folderUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return Row["ReportFolderUid"];
			});
			 // A DBNull key gives null. Otherwise the folder is looked up by its key.
			 if (folderUid != DBNull.Value) return (ListReportFolder)GetRelatedObject("ListReportFolder", folderUid); return (ListReportFolder)null;
			}
			// Writes the related folder's ReportFolderUid into this row's ReportFolderUid column.
			set { SetRelatedObject(value, "ReportFolderUid", "ReportFolderUid"); }
		}
		
		public virtual ListReportFolder ReportFolderPreferred
		{
			get {
				// Unlike ReportFolder, the lookup here happens inside the read lock and loads from
				// the table with LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				object folderUid = Row["ReportFolderUid"];
				if(folderUid != DBNull.Value) return Context.GetObjectFromTable<ListReportFolder>(folderUid, ObjectContext.LoadRules.Preferred);
				return null;
			});
			}
			set { SetRelatedObject(value, "ReportFolderUid", "ReportFolderUid");}
		}
		///Table: UserPRM
		///FK Column: LastModifiedByUid
		///PK Column: PersonUid
		/// This relationship can return a <b>null</b> value.
		public virtual UserPRM LastModifiedBy
		{
			get
			{ object folderUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return Row["LastModifiedByUid"];
			});
			 if (folderUid != DBNull.Value) return (UserPRM)GetRelatedObject("UserPRM", folderUid); return (UserPRM)null;
			}
			// The foreign key LastModifiedByUid points at UserPRM's PersonUid, not at a column of
			// the same name.
			set { SetRelatedObject(value, "LastModifiedByUid", "PersonUid"); }
		}
		
		public virtual UserPRM LastModifiedByPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				object folderUid = Row["LastModifiedByUid"];
				// Loads the user by PersonUid inside the read lock. A DBNull key gives null.
				if(folderUid != DBNull.Value) return Context.GetObjectFromTable<UserPRM>(folderUid, ObjectContext.LoadRules.Preferred);
				return null;
			});
			}
			set { SetRelatedObject(value, "LastModifiedByUid", "PersonUid");}
		}
		///Table: ListUserDefinedControlGroup
		///FK Column: UserDefinedControlGroupUid
		///PK Column: UserDefinedControlGroupUid
		/// This relationship can return a <b>null</b> value.
		public virtual ListUserDefinedControlGroup UserDefinedControlGroup
		{
			get
			{ object folderUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return Row["UserDefinedControlGroupUid"];
			});
			 if (folderUid != DBNull.Value) return (ListUserDefinedControlGroup)GetRelatedObject("ListUserDefinedControlGroup", folderUid); return (ListUserDefinedControlGroup)null;
			}
			// Writes the related group's UserDefinedControlGroupUid into the column of the same
			// name.
			set { SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"); }
		}
		
		public virtual ListUserDefinedControlGroup UserDefinedControlGroupPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				object folderUid = Row["UserDefinedControlGroupUid"];
				if(folderUid != DBNull.Value) return Context.GetObjectFromTable<ListUserDefinedControlGroup>(folderUid, ObjectContext.LoadRules.Preferred);
				return null;
			});
			}
			set { SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");}
		}

		/// <summary>
		/// Returns an <b>PrintSetDetail</b> collection of PrintSetDetails with matching ReportUID.
		/// </summary>
		/// This relationship can return a null collection or an empty collection.
		public PrintSetDetailRelation PrintSetDetailReport { get { return _PrintSetDetailReport; } }
		/// <summary>
		/// Returns an <b>ListUserDefinedFilter</b> collection of ListUserDefinedFilters with matching ReportUID.
		/// </summary>
		/// This relationship can return a null collection or an empty collection.
		public ListUserDefinedFilterRelation ListUserDefinedFilterReport { get { return _ListUserDefinedFilterReport; } }

	/// <summary>
	/// Set once in the constructor and never replaced, so callers may keep a reference to the
	/// relation.
	/// </summary>
	private readonly PrintSetDetailRelation _PrintSetDetailReport;
	private readonly ListUserDefinedFilterRelation _ListUserDefinedFilterReport;
	// constructor
		public ViewReportDefinitionBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base( aRow, aContext )
		{
			// IsCreated is read for its side effect. The local variable is never used.
			bool dummy = IsCreated; // Force New objects to have instance data - define this as bool to make compiler happy

		// The relation object is created before AddRelation registers it. The relation name passed
		// in must match an entry in the map's Relations.
		_PrintSetDetailReport = new PrintSetDetailRelation(this, "PrintSetDetailReport", Rule.None, Rule.None);
			AddRelation("PrintSetDetailReport", EntityMap.GetRelationInfo("PrintSetDetailReport"), _PrintSetDetailReport);

		_ListUserDefinedFilterReport = new ListUserDefinedFilterRelation(this, "ListUserDefinedFilterReport", Rule.None, Rule.None);
			AddRelation("ListUserDefinedFilterReport", EntityMap.GetRelationInfo("ListUserDefinedFilterReport"), _ListUserDefinedFilterReport);


			// To-one relations are registered without a relation object. They are read through the
			// foreign key properties instead.
			AddRelation("ReportFolder", EntityMap.GetRelationInfo("ReportFolder"));
			AddRelation("LastModifiedBy", EntityMap.GetRelationInfo("LastModifiedBy"));
			AddRelation("UserDefinedControlGroup", EntityMap.GetRelationInfo("UserDefinedControlGroup"));
		}
	

		/// returns <b>false</b> if value is non-null; otherwise returns <b>true</b>.
		public override bool IsDBNullValue(string propName)
		{
			// Reads happen inside the context's read lock, keyed by the table name.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
                    case "ReportUid":
                        return (Row["ReportUid"] == DBNull.Value);
					case "ExternalID":
						return (Row["ExternalID"] == DBNull.Value);
					case "Name":
						return (Row["Name"] == DBNull.Value);
					case "Notes":
						return (Row["Notes"] == DBNull.Value);
					case "Inactive":
						return (Row["Inactive"] == DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == DBNull.Value);
					case "ReportFolderUid":
						return (Row["ReportFolderUid"] == DBNull.Value);
					case "UserDefinedControlGroupUid":
						return (Row["UserDefinedControlGroupUid"] == DBNull.Value);
					case "ContextReport":
						return (Row["ContextReport"] == DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);
					case "IsModified":
						return (Row["IsModified"] == DBNull.Value);
					case "ReportFileName":
						return (Row["ReportFileName"] == DBNull.Value);
					case "ReportDefinition":
						return (Row["ReportDefinition"] == DBNull.Value);
					case "UIConfigurationUid":
						return (Row["UIConfigurationUid"] == DBNull.Value);
					default:
						// An unknown name returns false here, where the replication status view
						// throws instead.
						return false;
				}
			});
		}

		/// <summary>
		/// Checks whether row has been complete (all not-null DB entries have values in row).
		/// Handy after row has been created, but before comitting to database.
		/// </summary>
		/// <returns><b>true</b> if row is considered complete; otherwise returns <b>false</b>.</returns>
		public override bool IsComplete
		{
			get
			{
				// These five columns match IsRequired. Every other column may be DBNull on a
				// complete row.
				return Row["ReportUid"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value
					&& Row["UserDefined"] != DBNull.Value
					&& Row["ContextReport"] != DBNull.Value
					&& Row["ReportFileName"] != DBNull.Value;
			}
		}

		/// <summary> Retrieves the value of the designated column. </summary>
		/// propertyname <b>string</b> of property. Caller will cast to appropriate type.
		/// Note this returns null when Db value is null; otherwise it calls the typed property.
		public override object GetProperty(string propName)
		{
			// A DBNull column returns null rather than the typed getter's default, except for the
			// Guid columns, which go straight to their getters.
			switch (propName)
			{
                case "ReportUid":
                    return ReportUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value)
                        return null;
					return ExternalID;

				case "Name":
					if (Row["Name"] == DBNull.Value)
                        return null;
					return Name;

				case "Notes":
					if (Row["Notes"] == DBNull.Value)
                        return null;
					return Notes;

				case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
                        return null;
					return Inactive;

				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
                        return null;
					return UserDefined;

				case "ReportFolderUid":
					return ReportFolderUid;
				case "UserDefinedControlGroupUid":
					return UserDefinedControlGroupUid;
				case "ContextReport":
					if (Row["ContextReport"] == DBNull.Value)
                        return null;
					return ContextReport;

				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
					return LastModifiedDate;

				case "IsModified":
					if (Row["IsModified"] == DBNull.Value)
                        return null;
					return IsModified;

				case "ReportFileName":
					if (Row["ReportFileName"] == DBNull.Value)
                        return null;
					return ReportFileName;

				case "ReportDefinition":
					if (Row["ReportDefinition"] == DBNull.Value)
                        return null;
					return ReportDefinition;

				case "UIConfigurationUid":
					return UIConfigurationUid;
				// Relation names can also be read through GetProperty. Each gives null when its
				// foreign key is DBNull.
				case "ReportFolder":
					return ReportFolder;
				case "LastModifiedBy":
					return LastModifiedBy;
				case "UserDefinedControlGroup":
					return UserDefinedControlGroup;

			default:
				// Names not handled above go to the base class.
				return base.GetProperty(propName);
			}
		}
	}
	#endregion // ViewReportDefinitionBase

	#region Relationship Classes

	/// <summary>
	/// Relation wrapper typed to ViewReportDefinition. Each list method fills a new list, so the
	/// relation itself is not reordered.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    	public class ViewReportDefinitionRelation : Neo.Framework.ObjectRelationBase<ViewReportDefinition>
	{
		#region Constructors
		public ViewReportDefinitionRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) { }

		public ViewReportDefinitionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }
		#endregion // Constructors

		#region Related List Methods

		/// <summary>
		/// Returns an <b>ViewReportDefinition</b> collection that represents all the objects currently contained
		/// within this relationship, with this object's primary key set to read-only.
		/// </summary>
		/// <returns>An <b>ViewReportDefinition</b> that represents all the objects currently contained within this relationship,
		/// with this object's primary key set to read-only.</returns>
		public IEntityObjectList<ViewReportDefinition> GetReadOnlyList()
		{
			// The "as" cast yields null if the factory returns a list of a different type.
			IEntityObjectList<ViewReportDefinition> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewReportDefinition>() as IEntityObjectList<ViewReportDefinition>;
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}

		/// <summary>
		/// Returns a sorted <b>ViewReportDefinition</b> collection that represents all the objects currently contained within this relationship.
		/// </summary>
		/// <param name="propName">Property name - a property within the <b>ViewReportDefinition</b> object.</param>
		/// <param name="dir">Sort direction.</param>
		/// <returns>A sorted <b>ViewReportDefinition</b> collection that represents all the objects currently contained within this relationship.</returns>
		public IEntityObjectList<ViewReportDefinition> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ViewReportDefinition> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewReportDefinition>() as IEntityObjectList<ViewReportDefinition>;
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		/// <summary>
		/// Returns a sorted <b>ViewReportDefinition</b> collection that represents all the objects currently contained within this relationship.
		/// </summary>
		/// <param name="propertyNames">An array of <b>ViewReportDefinition</b> property names. In a multi-key sort, the sort keys to be used in the order
		/// in which they are to be applied.</param>
		/// <param name="dir">Sort direction applied to all properties specified in the <b>propertyNames</b> array.</param>
		/// <returns>A sorted <b>ViewReportDefinition</b> collection that represents all the objects currently contained within this relationship.</returns>
		public IEntityObjectList<ViewReportDefinition> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewReportDefinition> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewReportDefinition>() as IEntityObjectList<ViewReportDefinition>;
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}

		/// <summary>
		/// Returns a sorted <b>ViewReportDefinition</b> collection that represents all the objects currently contained within this relationship.
		/// </summary>
		/// <param name="comparer">An IComparer object that defines the sort criteria.</param>
		/// <returns>A sorted <b>ViewReportDefinition</b> collection that represents all the objects currently contained within this relationship.</returns>
		public IEntityObjectList<ViewReportDefinition> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewReportDefinition> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewReportDefinition>() as IEntityObjectList<ViewReportDefinition>;
			CopyToListAndSort(newList, comparer);
			return newList;
		}

		#endregion

		#region Finder methods

		/// <summary>
		/// Returns an <b>ViewReportDefinition</b> collection of related <b>ViewReportDefinition</b>s.
		/// </summary>
		/// <param name="qualifierFormat">Format string with '?' place holders for parameters</param>
		/// <param name="parameters">Parameters for the format string</param>
		/// <returns>An <b>ViewReportDefinition</b> Collection of matching entities</returns>
		public IEntityObjectList<ViewReportDefinition> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<ViewReportDefinition>;
		}
		#endregion
	}
	#endregion // Relationship Classes

	#region Factories

	/// <summary>
	/// Factory for the view. Lookups use the single Guid key ReportUid.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    	public class ViewReportDefinitionFactory : Neo.Framework.ObjectFactoryView<ViewReportDefinition>
	{
		public ViewReportDefinitionFactory (Neo.Core.ObjectContext context) : base(context) {}

        public ViewReportDefinition ReplaceObject(System.Guid arg0)
        {
            // Delegates to ReloadObject, not FindObject.
            return base.ReloadObject(arg0);
        }	
        
		public ViewReportDefinition FindObject(System.Guid arg0)
        {
		    return base.FindObject(arg0);
        }
		
		public IEntityObjectList<ViewReportDefinition> Find(Qualifier q) { return base.Find(q) as IEntityObjectList<ViewReportDefinition>; }

		public IEntityObjectList<ViewReportDefinition> Find(string qualifierFormat, params object[] parameters)
		{
			// Each '?' in the format string is filled from parameters in order.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<ViewReportDefinition>;
		}

		public IEntityObjectList<ViewReportDefinition> FetchEntityList(string sSPName, params object[] args) { 
			// Runs the named stored procedure. The result is null if it is not a list of this
			// type.
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewReportDefinition>;  
		}
		/// <summary>
		/// Hides the base method with "new". A call through the base type gets the untyped result.
		/// </summary>
		public new IEntityObjectList<ViewReportDefinition> FindAllObjects() { return base.FindAllObjects() as IEntityObjectList<ViewReportDefinition>;  }

		/// <summary>
		/// Goes through the context rather than the factory base.
		/// </summary>
		public IEntityObjectList<ViewReportDefinition> ReplaceEntityList(string sSPName, params object[] args) { return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewReportDefinition>;  }
	}
	#endregion // Factories

}

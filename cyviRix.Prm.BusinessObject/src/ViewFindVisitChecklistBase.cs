using System;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ViewFindVisitChecklistBase : EntityObject<ViewFindVisitChecklist>
	{
		#region Constructor
		public ViewFindVisitChecklistBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// no-op to touch property to force local variable caching before threading
			}
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// Specifies the UIConfigurationUid property for this instance of an ViewFindVisitChecklist.
		/// </summary>     
		public virtual System.Guid UIConfigurationUid => GetRowValue<System.Guid>("UIConfigurationUid");

		/// <summary>
		/// Specifies the UIConfigurationDataTypeUid property for this instance of an ViewFindVisitChecklist.
		/// </summary>     
		public virtual System.Guid UIConfigurationDataTypeUid => GetRowValue<System.Guid>("UIConfigurationDataTypeUid");

		/// <summary>
		/// Specifies the ExternalID property for this instance of an ViewFindVisitChecklist.
		/// </summary>     
		public virtual System.String ExternalID => GetRowValue<System.String>("ExternalID");

		/// <summary>
		/// Specifies the Name property for this instance of an ViewFindVisitChecklist.
		/// </summary>     
		public virtual System.String Name => GetRowValue<System.String>("Name");

		/// <summary>
		/// Specifies the Notes property for this instance of an ViewFindVisitChecklist.
		/// </summary>     
		public virtual System.String Notes => GetRowValue<System.String>("Notes");

		/// <summary>
		/// Specifies the Data property for this instance of an ViewFindVisitChecklist.
		/// </summary>     
		public virtual System.String Data => GetRowValue<System.String>("Data");

		/// <summary>
		/// Specifies the Inactive property for this instance of an ViewFindVisitChecklist.
		/// </summary>     
		public virtual System.Boolean Inactive => GetRowValue<System.Boolean>("Inactive", true);

		/// <summary>
		/// Specifies the UserDefined property for this instance of an ViewFindVisitChecklist.
		/// </summary>     
		public virtual System.Int16 UserDefined => GetRowValue<System.Int16>("UserDefined", true);

		/// <summary>
		/// Specifies the LastModifiedByUid property for this instance of an ViewFindVisitChecklist.
		/// </summary>     
		public virtual System.Guid LastModifiedByUid => GetRowValue<System.Guid>("LastModifiedByUid");

		/// <summary>
		/// Specifies the LastModifiedDate property for this instance of an ViewFindVisitChecklist.
		/// </summary>     
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime t = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (t != System.DateTime.MinValue)
				{
					return t.ToLocalTime();
				}
				else
				{
					return t;
				}
			}
		}

		#endregion Properties

		#region Methods
	  
		/// <summary>
		/// Implementation of EntityObject.IsDBNullValue method.
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		/// <returns>
		/// True if the db column specified by propName is null.
		/// </returns>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch(propName)
				{
				case "UIConfigurationUid":
				   return (base.Row["UIConfigurationUid"] == System.DBNull.Value);
				case "UIConfigurationDataTypeUid":
				   return (base.Row["UIConfigurationDataTypeUid"] == System.DBNull.Value);
				case "ExternalID":
				   return (base.Row["ExternalID"] == System.DBNull.Value);
				case "Name":
				   return (base.Row["Name"] == System.DBNull.Value);
				case "Notes":
				   return (base.Row["Notes"] == System.DBNull.Value);
				case "Data":
				   return (base.Row["Data"] == System.DBNull.Value);
				case "Inactive":
				   return (base.Row["Inactive"] == System.DBNull.Value);
				case "UserDefined":
				   return (base.Row["UserDefined"] == System.DBNull.Value);
				case "LastModifiedByUid":
				   return (base.Row["LastModifiedByUid"] == System.DBNull.Value);
				case "LastModifiedDate":
				   return (base.Row["LastModifiedDate"] == System.DBNull.Value);
				default:
				   return false;
				}
		});
		}
      
		/// <summary>
		/// Implementation of EntityObject.IsComplete property. This property 
		/// indicates whether all required properties are set with non-default
		/// database values (i.e. not null).
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// evaluate required properties
				return ( base.Row["UIConfigurationUid"] != System.DBNull.Value &&
					 base.Row["Inactive"] != System.DBNull.Value &&
					 base.Row["UserDefined"] != System.DBNull.Value );
			}
		}

		/// <summary>
		/// Implementation of EntityObject.GetProperty method used to return a property
		/// value by a specified property name.
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		/// <returns>
		/// An Object containing the value for the requested property. If the corresponding
		/// value is null, this method will return null.
		/// </returns>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
			case "UIConfigurationUid":
				return UIConfigurationUid;
			case "UIConfigurationDataTypeUid":
				return UIConfigurationDataTypeUid;
			case "ExternalID":
				if ((base.Row["ExternalID"] == System.DBNull.Value))
				{
					return null;
				}
				return ExternalID;
			case "Name":
				if ((base.Row["Name"] == System.DBNull.Value))
				{
					return null;
				}
				return Name;
			case "Notes":
				if ((base.Row["Notes"] == System.DBNull.Value))
				{
					return null;
				}
				return Notes;
			case "Data":
				if ((base.Row["Data"] == System.DBNull.Value))
				{
					return null;
				}
				return Data;
			case "Inactive":
				if ((base.Row["Inactive"] == System.DBNull.Value))
				{
					return null;
				}
				return Inactive;
			case "UserDefined":
				if ((base.Row["UserDefined"] == System.DBNull.Value))
				{
					return null;
				}
				return UserDefined;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				if ((base.Row["LastModifiedDate"] == System.DBNull.Value))
				{
					return null;
				}
				return LastModifiedDate;
			}

			return base.GetProperty(propName);
		}

		#endregion Methods
	}

    [ExcludeFromCodeCoverage]
	public class ViewFindVisitChecklistRelation : ObjectRelationBase<ViewFindVisitChecklist>
	{
		#region Constructors
		/// <summary>
		/// Relational constructor for an ViewFindVisitChecklist object.
		/// </summary>
		/// <param name="eo">
		/// An IEntityObject reference for which a relational object
		/// will be found.
		/// </param>
		/// <param name="aRelation">
		/// The named relation between this object and a given eo.
		/// </param>
		public ViewFindVisitChecklistRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}

		/// <summary>
		/// Relational constructor for an ViewFindVisitChecklist object, used only when developer
		/// is specifying entity rule behaviors for a new relationship.
		/// </summary>
		/// <param name="eo">
		/// An IEntityObject reference for which a relational object
		/// will be found.
		/// </param>
		/// <param name="aRelation">
		/// The named relation between this object and a given eo.
		/// </param>
		/// <param name="updateRule">
		/// The update rule for this new relationship
		/// </param>
		/// <param name="deleteRule">
		/// The delete rule for this new relationship
		/// </param>
		public ViewFindVisitChecklistRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Returns a read-only list of objects.
		/// </summary>
		/// <returns>
		/// A non-modifiable list of objects from this relation.
		/// </returns>
		/// <exception cref="NeoException">
		/// Thrown if an underlying database exception has occurred.
		/// </exception>
		public IEntityObjectList<ViewFindVisitChecklist> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindVisitChecklist> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVisitChecklist>();
			CopyToListAndMakeReadOnly(readOnlyList);

			return readOnlyList;
		}

		/// <summary>
		/// Returns a sorted list of objects sorted on specified property 
		/// name in a specified list. If the objects have already
		/// been fetched, the list will be sorted in-memory (cached); otherwise, the 
		/// list will be read from the database.
		/// </summary>
		/// <returns>
		/// A list of objects for this relation, sorted
		/// </returns>
		/// <exception cref="NeoException">
		/// Thrown if an underlying database exception has occurred.
		/// </exception>
		public IEntityObjectList<ViewFindVisitChecklist> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindVisitChecklist> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVisitChecklist>();
			CopyToListAndSort(list, propName, dir);

			return list;
		}

		/// <summary>
		/// Returns a sorted list of objects sorted on a specified property names. 
		/// If the objects have already
		/// been fetched, the list will be sorted in-memory (cached); otherwise, the 
		/// list will be read from the database.
		/// </summary>
		/// <returns>
		/// A list of objects for this relation, sorted
		/// </returns>
		/// <exception cref="NeoException">
		/// Thrown if an underlying database exception has occurred.
		/// </exception>
		public IEntityObjectList<ViewFindVisitChecklist> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindVisitChecklist> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVisitChecklist>();
			CopyToListAndSort(list, propertyNames, dir);

			return list;
		}

		/// <summary>
		/// Returns a sorted list of objects sorted on specified comparer. 
		/// If the objects have already
		/// been fetched, the list will be sorted in-memory (cached); otherwise, the 
		/// list will be read from the database.
		/// </summary>
		/// <returns>
		/// A list of objects for this relation, sorted
		/// </returns>
		/// <exception cref="NeoException">
		/// Thrown if an underlying database exception has occurred.
		/// </exception>
		public IEntityObjectList<ViewFindVisitChecklist> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindVisitChecklist> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVisitChecklist>();
			CopyToListAndSort(list, comparer);

			return list;
		}

		/// <summary>
		/// Finds the objects in this relation that match a qualifier
		/// built from a format and its parameters.
		/// </summary>
		/// <exception cref="NeoException">
		/// Thrown if an underlying database exception has occurred.
		/// </exception>
		public new Neo.Core.IEntityObjectList<ViewFindVisitChecklist> Find(string qualifierFormat, params Object[] parameters) 
		{
			return (IEntityObjectList<ViewFindVisitChecklist>)base.Find(qualifierFormat, parameters);
		}

		#endregion Methods

	}

    [ExcludeFromCodeCoverage]
	public class ViewFindVisitChecklistFactory : ObjectFactoryView<ViewFindVisitChecklist>
	{
		public ViewFindVisitChecklistFactory(ObjectContext context) : base(context) {}

		#region Find Methods
		/// <param name="arg0">
        /// <para>Legal values are:</para>
        /// <para>Default - none</para>
		/// </param>
		public ViewFindVisitChecklist ReplaceObject(System.Guid arg0)
		{
			return (ViewFindVisitChecklist)base.ReloadObject(arg0);
		}

		/// <param name="arg0">
        /// <para>UIConfigurationUid.</para>
        /// <para>Legal values are:</para>
        /// <para>Default -      Primary Key UIConfigurationUid is a System.Guid</para>
		/// </param>
		public ViewFindVisitChecklist FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Finds a list of objects of this type that match a specified
		/// qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindVisitChecklist> Find(Qualifier q)
		{
			return base.Find(q);
		}



		/// <summary>Build a qualifier and find objects.
		/// Example:
		/// <code>
		/// Qualifier{
		///     Neo.Core.IEntityObjectList{} objects = Find("ID > {0} and ID < {1}", 10, 890);
		/// }
		/// </code>
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindVisitChecklist> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier format = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(format);
		}

		/// <summary>
        /// @Generated The method will be rebuilt.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindVisitChecklist> FetchEntityList(string sSPName, params Object[] args)
		{
			Neo.Core.IEntityObjectList<ViewFindVisitChecklist> localcol = (Neo.Core.IEntityObjectList<ViewFindVisitChecklist>) base.FindStoredProcedure(sSPName, args);
			return localcol;
		}
		
		/// <summary>
		/// Returns a list of all objects of this class in the underlying
		/// database.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindVisitChecklist> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewFindVisitChecklist>) base.FindAllObjects();
		}
		
		/// <summary>
		///  The user-defined procedure may replace all values in the context prior
		///  to returning the entity list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindVisitChecklist> ReplaceEntityList(string sSPName, params Object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewFindVisitChecklist>) base.Context.ReplaceEntityList(sSPName, args);
		}
		
		#endregion Find Methods
	}
}

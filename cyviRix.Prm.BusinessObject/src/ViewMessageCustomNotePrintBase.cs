/*
 * Wraps rows of the ViewMessageCustomNotePrint view in three types: an entity, a relation and a
 * factory. The entity exposes each column through a get-only property that reads its DataRow via
 * GetRowValue. GetProperty and IsDBNullValue translate a property name into that column, turning
 * DBNull into null or true respectively. The relation class fills typed lists from
 * ObjectContext.EntityMapFactory through base copy helpers. The factory finds objects by a single
 * Guid key, by qualifier or through a named stored procedure, casting each base result to the
 * typed list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
  #region ViewMessageCustomNotePrintBase Class

  /// <summary>
  /// Base entity for rows of the ViewMessageCustomNotePrint view.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewMessageCustomNotePrintBase : EntityObject<ViewMessageCustomNotePrint>
  {
		
    #region Constructors
		
    /// <summary>
    /// Initializes a new instance of the <see cref="ViewMessageCustomNotePrintBase"/> class.
    /// </summary>
    public ViewMessageCustomNotePrintBase (DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
    {
      object obj = IsCreated;
    }
		
    #endregion
		
    #region Public Properties
		
    #region CustomNotePrintUid
    /// <summary>
    /// Every property in this class is get-only and reads its column through GetRowValue, so
    /// nothing here changes the row.
    /// </summary>
    public virtual System.Guid CustomNotePrintUid
    {
      get
      {
        return (System.Guid)GetRowValue<System.Guid>("CustomNotePrintUid", false);
      }
    }
    #endregion

    #region Name
    public virtual System.String Name
    {
      get
      {
        return GetRowValue<System.String>("Name", false);
      }
    }
    #endregion

    #region CustomizationOptions
    public virtual System.String CustomizationOptions
    {
      get
      {
        return GetRowValue<System.String>("CustomizationOptions", false);
      }
    }
    #endregion

    #region ReportUid
    /// <summary>
    /// ReportUid allows DBNull in the schema. GetProperty tests the column for DBNull before
    /// calling this getter.
    /// </summary>
    public virtual System.Guid ReportUid
    {
      get
      {
        return (System.Guid)GetRowValue<System.Guid>("ReportUid", false);
      }
    }
    #endregion

    #region Notes
    public virtual System.String Notes
    {
      get
      {
        return GetRowValue<System.String>("Notes", false);
      }
    }
    #endregion

    #region Inactive
    public virtual System.Boolean Inactive
    {
      get
      {
        return (System.Boolean)GetRowValue<System.Boolean>("Inactive", true);
      }
    }
    #endregion

    #region UserDefined
    public virtual System.Int16 UserDefined
    {
      get
      {
        return (System.Int16)GetRowValue<System.Int16>("UserDefined", true);
      }
    }
    #endregion

    #region LastModifiedByUid
    public virtual System.Guid LastModifiedByUid
    {
      get
      {
        return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);
      }
    }
    #endregion

    #region LastModifiedDate
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        // ToLocalTime treats a Utc or Unspecified value as UTC and returns a Local value as it is;
        // on a machine at UTC+2, 12:00 Unspecified becomes 14:00. MinValue is skipped so that it
        // still equals DateTime.MinValue afterwards; converted at UTC+2, it would move two hours
        // forward.
        System.DateTime returnValue = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
        if (returnValue != DateTime.MinValue)
            returnValue = returnValue.ToLocalTime();
        return returnValue;
      }
    }
    #endregion

    #region ExternalID
    public virtual System.String ExternalID
    {
      get
      {
        return GetRowValue<System.String>("ExternalID", false);
      }
    }
    #endregion

    #region UseVisitContext
    public virtual System.Boolean UseVisitContext
    {
      get
      {
        return (System.Boolean)GetRowValue<System.Boolean>("UseVisitContext", true);
      }
    }
    #endregion

		#endregion

    #region IsDBNullValue
    
    /// <summary>
    /// Overridden IsDBNullValue 
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      // Reads the row under the read lock keyed by emap.TableName. Names not listed, misspelled
      // ones included, return false rather than throwing, so they read as not null.
      return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
                                                                                   {
                                                                                     switch (propName)
                                                                                     {
                                                                                       case "CustomNotePrintUid":
                                                                                         // DBNull.Value is a singleton, so comparing the
                                                                                         // column by reference with it is enough to detect a
                                                                                         // null column.
                                                                                         return base.Row["CustomNotePrintUid"] == System.DBNull.Value;
                                                                                       case "Name":
                                                                                         return base.Row["Name"] == System.DBNull.Value;
                                                                                       case "CustomizationOptions":
                                                                                         return base.Row["CustomizationOptions"] == System.DBNull.Value;
                                                                                       case "ReportUid":
                                                                                         return base.Row["ReportUid"] == System.DBNull.Value;
                                                                                       case "Notes":
                                                                                         return base.Row["Notes"] == System.DBNull.Value;
                                                                                       case "Inactive":
                                                                                         return base.Row["Inactive"] == System.DBNull.Value;
                                                                                       case "UserDefined":
                                                                                         return base.Row["UserDefined"] == System.DBNull.Value;
                                                                                       case "LastModifiedByUid":
                                                                                         return base.Row["LastModifiedByUid"] == System.DBNull.Value;
                                                                                       case "LastModifiedDate":
                                                                                         return base.Row["LastModifiedDate"] == System.DBNull.Value;
                                                                                       case "ExternalID":
                                                                                         return base.Row["ExternalID"] == System.DBNull.Value;
                                                                                       case "UseVisitContext":
                                                                                         return base.Row["UseVisitContext"] == System.DBNull.Value;
                                                                                       default:
                                                                                         return false;
                                                                                     }
                                                                                   });

    }
    #endregion
     
    #region IsComplete
    /// <summary>
    /// Overridden IsComplete
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // True only when CustomNotePrintUid, Inactive, UserDefined and UseVisitContext all hold a
        // value; the other columns may be DBNull without making the object incomplete.
        return base.Row["CustomNotePrintUid"] != System.DBNull.Value && base.Row["Inactive"] != System.DBNull.Value && base.Row["UserDefined"] != System.DBNull.Value && base.Row["UseVisitContext"] != System.DBNull.Value;
      }
    }
    #endregion

    #region GetProperty
    /// <summary>
    /// Returns the value of the named property, or null when its column holds DBNull.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        // The Guid columns CustomNotePrintUid and LastModifiedByUid skip the DBNull
        // test and go straight to the getter.
        case "CustomNotePrintUid":
          return this.CustomNotePrintUid;
        case "Name":
          // Each DBNull test comes before its getter, so a null column yields null instead of
          // reaching the typed getter. A Name holding "abc" yields "abc", and a UserDefined
          // holding 3 yields a boxed Int16 with the value 3.
          return base.Row["Name"] == System.DBNull.Value ? null : (object)this.Name;
        case "CustomizationOptions":
          return base.Row["CustomizationOptions"] == System.DBNull.Value ? null : (object)this.CustomizationOptions;
        case "ReportUid":
          return base.Row["ReportUid"] == System.DBNull.Value ? null : (object)this.ReportUid;
        case "Notes":
          return base.Row["Notes"] == System.DBNull.Value ? null : (object)this.Notes;
        case "Inactive":
          return base.Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
        case "UserDefined":
          return base.Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined;
        case "LastModifiedByUid":
          return this.LastModifiedByUid;
        case "LastModifiedDate":
          return base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
        case "ExternalID":
          return base.Row["ExternalID"] == System.DBNull.Value ? null : (object)this.ExternalID;
        case "UseVisitContext":
          return base.Row["UseVisitContext"] == System.DBNull.Value ? null : (object)this.UseVisitContext;
        default:
          // Names not handled above are resolved by base.GetProperty rather than returning null
          // here.
          return base.GetProperty(propName);
      }		
    }
    #endregion

		//End of Class
  }

  #endregion

  #region ViewMessageCustomNotePrintRelation Class

  /// <summary>
  /// Encapsulates the relation between ViewMessageCustomNotePrint and another object.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewMessageCustomNotePrintRelation : ObjectRelationBase<ViewMessageCustomNotePrint>
  {
		
    #region Constructors
	
    /// <summary>
    /// Initializes a new instance of the <see cref="ViewMessageCustomNotePrintRelation"/> class.
    /// </summary>
    public ViewMessageCustomNotePrintRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ViewMessageCustomNotePrintRelation"/> class.
    /// </summary>
    public ViewMessageCustomNotePrintRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    #endregion
	
    #region Public Methods
    /// <summary>
    /// GetReadOnlyList
    /// </summary>
    public IEntityObjectList<ViewMessageCustomNotePrint> GetReadOnlyList()
    {
      // Each call asks ObjectContext.EntityMapFactory for a list of its own and has
      // CopyToListAndMakeReadOnly fill it before it is returned.
      IEntityObjectList<ViewMessageCustomNotePrint> thelist = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessageCustomNotePrint>();
      this.CopyToListAndMakeReadOnly(thelist);
      return thelist;
    }

    /// <summary>
    /// GetSortedList
    /// </summary>
    public IEntityObjectList<ViewMessageCustomNotePrint> GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ViewMessageCustomNotePrint> thelist = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessageCustomNotePrint>();
      // Sorts by one property in the given direction; the overloads below take several property
      // names or an IComparer instead, and all of them fill a list obtained the same way as
      // GetReadOnlyList.
      this.CopyToListAndSort(thelist, propName, dir);
      return thelist;
    }

    /// <summary>
    /// GetSortedList
    /// </summary>
    public IEntityObjectList<ViewMessageCustomNotePrint> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ViewMessageCustomNotePrint> thelist = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessageCustomNotePrint>();
      this.CopyToListAndSort(thelist, propertyNames, dir);
      return thelist;
    }

    /// <summary>
    /// GetSortedList
    /// </summary>
    public IEntityObjectList<ViewMessageCustomNotePrint> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ViewMessageCustomNotePrint> thelist = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessageCustomNotePrint>();
      // The comparer alone decides the order; this overload takes no direction.
      this.CopyToListAndSort(thelist, comparer);
      return thelist;
    }

    /// <summary>
    /// get the list of filtered results
    /// </summary>
    public IEntityObjectList<ViewMessageCustomNotePrint> Find(string qualifierFormat, params object[] parameters)
    {
      // The explicit cast throws InvalidCastException if base.Find returns anything other than an
      // IEntityObjectList of ViewMessageCustomNotePrint.
      IEntityObjectList<ViewMessageCustomNotePrint> thelist = 
          (IEntityObjectList<ViewMessageCustomNotePrint>)base.Find(qualifierFormat, parameters);
      return thelist;
    }
    #endregion
  }
  #endregion

  #region ViewMessageCustomNotePrintFactory Class

  /// <summary>
  /// Wraps ObjectFactory creation of ViewMessageCustomNotePrint objects.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewMessageCustomNotePrintFactory : ObjectFactoryView<ViewMessageCustomNotePrint>
  {
		
    #region Constructors
		
    /// <summary>
    /// Initializes a new instance of the <see cref="ViewMessageCustomNotePrintFactory"/> class which
    /// will generate instances of <see cref="ViewMessageCustomNotePrint"/> class.
    /// </summary>
    public ViewMessageCustomNotePrintFactory(ObjectContext context) : base(context) {}
		
    #endregion
		
    #region Public Methods

		
    /// <summary>
    /// Allows you to replace the contents of an object.
    /// </summary>
    public ViewMessageCustomNotePrint ReplaceObject(
            System.Guid arg0)
    {
      // Packs the Guid into a one-element key array for ReloadObject and casts the result;
      // FindObject below builds its key the same way.
      return (ViewMessageCustomNotePrint)this.ReloadObject(
				new object [] {arg0});
    }

		
		
    /// <summary>
    /// Allows you to find a particular ViewMessageCustomNotePrint.
    /// </summary>
    public ViewMessageCustomNotePrint FindObject(
					System.Guid arg0)
    {
      // The argument is an object[], which cannot convert to Guid, so C# resolves this call to the
      // object[] overload of FindObject rather than calling this method again.
      return (ViewMessageCustomNotePrint)this.FindObject(
				new object [] {arg0});
    }

    public IEntityObjectList<ViewMessageCustomNotePrint> Find(Qualifier q)
    {
      return base.Find(q);
    }

    public IEntityObjectList<ViewMessageCustomNotePrint> Find(string qualifierFormat, params object [] parameters)
    {
      // Builds the Qualifier here from the format string and parameters, then hands it to the same
      // base.Find that the Qualifier overload above uses.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);          
      return base.Find(q);
    }

    public IEntityObjectList<ViewMessageCustomNotePrint> FetchEntityList(string sSPName, params object [] args)
    {
        // Runs the named stored procedure with args through FindStoredProcedure. As with the other
        // casts here, a result of a different list type throws InvalidCastException.
        return (IEntityObjectList<ViewMessageCustomNotePrint>)this.FindStoredProcedure(sSPName, args);
    }
    /// <summary>
    /// Retrieves all objects.
    /// </summary>
    public IEntityObjectList<ViewMessageCustomNotePrint> FindAllObjects()
    {
      return (IEntityObjectList<ViewMessageCustomNotePrint>)base.FindAllObjects();
    }

    public IEntityObjectList<ViewMessageCustomNotePrint> ReplaceEntityList(string sSPName, params object [] args)
    {
        // Goes through Context.ReplaceEntityList rather than a method of this factory, taking the
        // same stored procedure name and arguments that FetchEntityList takes.
        return (IEntityObjectList<ViewMessageCustomNotePrint>)this.Context.ReplaceEntityList(sSPName, args);
    }

    #endregion
		//End of Class
  }

  #endregion
}

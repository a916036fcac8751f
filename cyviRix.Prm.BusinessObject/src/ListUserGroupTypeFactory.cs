namespace cyviRix.Prm.BusinessObject
{
using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

#region Factory 
/// <summary>
/// Typed factory for ListUserGroupType; all keys are a single Guid, wrapped into the object array
/// the base methods expect.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListUserGroupTypeFactory : ObjectFactoryTable<ListUserGroupType> {
	public ListUserGroupTypeFactory(ObjectContext context) : base(context) 
	{
	}

	#region Basic find methods 	
	//	Create a new object of the type ListUserGroupType.	
	public ListUserGroupType CreateObject(Guid pkvalue)
	{
		// The key is supplied by the caller here, whereas the map's initializer generates a new
		// Guid when none is given.
		return base.CreateObject(new object[] { pkvalue });
	}

	/// Reloads ListUserGroupType object from the most recent database data.
	public ListUserGroupType ReplaceObject(Guid arg0)
	{
		// Discards in-memory values for this key in favour of the current database row.
		return base.ReloadObject(new object[] { arg0 });
	}	

	/// This method will return the object matching the passed primary key value.
	public new ListUserGroupType FindObject(Guid arg0)
	{
		return base.FindObject(new object[] { arg0 });
	}


	/// Finds and returns a list of ListUserGroupType objects from the database matching the  given
	/// Qualifier. A Qualifier object is a what provides the where clause for database queries.	
	/// <see cref="Neo.Core.Qualifier">Neo.Core.Qualifier</see>
	public IEntityObjectList<ListUserGroupType> Find(Qualifier q)
	{
		return base.Find(q);
	}

	/// Finds and returns a list of ListUserGroupType objects from the database matching the  given
	/// format and parameters. This will call Qualifier.Format with the given parameters
	/// to create a qualifier for querying for the objects from the database.
	/// <see cref="Neo.Core.Qualifier">Neo.Core.Qualifier</see>
	public IEntityObjectList<ListUserGroupType> Find(string qualifierFormat, params object[] parameters)
	{
		// The format string is parsed by Qualifier.Format, so parameters are bound as values
		// rather than spliced into text.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}

	/// This method will execute a stored procedure that has a PkList object
	/// as the first parameter returning a IEntityReference list of the same type as the
	/// PkList. The args are what will be passed to the stored procedure.	
	public IEntityObjectList<ListUserGroupType> FetchEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<ListUserGroupType>) base.FindStoredProcedure(sSPName, args);
	}

	/// Finds all the ListUserGroupType objects.
	public IEntityObjectList<ListUserGroupType> FindAllObjects()
	{	
	    return (IEntityObjectList<ListUserGroupType>) base.FindAllObjects();
	}
		
	#endregion 

	#region Methods - Action and Replace
	/// This method will call a stored procedure which will updated, insert or delete
	/// values from the database for the ListUserGroupType objects.
	/// The call must return a table that contains the table primary key..
	/// This method will take that table and replace the current data in the any
	/// context objects with the data form the database.
	public IEntityObjectList<ListUserGroupType> ReplaceEntityList(string sSPName, params object[] args)
	{
		// Goes through the context, so every context object whose key appears in the returned
		// table is refreshed, not only objects of this factory.
		return (IEntityObjectList<ListUserGroupType>) base.Context.ReplaceEntityList(sSPName, args);
	}

	#endregion 

	#region Find with limit 
	/// This method will do a query to find the set of IEntityReference
	/// objects of type ListUserGroupType that match the qualifier
	/// and limit the number of objects returned.
	public IEntityObjectList<ListUserGroupType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		// The limit caps the number of rows fetched for the qualifier.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<ListUserGroupType>) base.FindWithLimit(limit, q);
	}
	#endregion
}
#endregion //Factory
}

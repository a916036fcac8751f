using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class provides methods for loading objects of type 'ViewPerson'
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class ViewPersonFactory : ObjectFactoryView<ViewPerson>
	{			
		/// <summary>
		///  Default constructor.  Consider using an ObjectContext.ViewPersonFactory property to get an instance of this class.
		/// </summary>
		public ViewPersonFactory(ObjectContext context) : base (context)
		{
		}
		
		/// <summary>
		/// Replaces the object in the database and context with a reloaded version of the table row. 
		/// </summary>
		/// <param name="arg0">Type 'System.Guid'.</param>
		public ViewPerson ReplaceObject(System.Guid arg0)
		{
			// The key is wrapped in a one-element array because the base class takes a composite
			// key; its order must match PrimaryKeyColumns, here just PersonUid.
			return base.ReloadObject(new  object[] {arg0});
		}
	
		/// <summary>
		///  This method will return the object that has the specified key.  If the object is not found, it is loaded.
		///  Null is returned if the object is not found in the database.
		/// </summary>
		/// <param name="arg0">Type 'System.Guid'.</param>
		/// <returns>An instance of ViewPerson or null if the object was not found in the database.</returns>
		public ViewPerson FindObject(System.Guid arg0)
		{
			
			// A single Guid key is passed as a one-element array so the base lookup can match it
			// against the one primary key column.
			return base.FindObject(new object[] {arg0});
		}
	
	
		/// <summary>
		/// This method will query the database using the specified qualifier.
		/// </summary>
		/// <param name="q">A Qualifier that specifies the QualifierFormat and Qualifier Parameters to find a set of objects.</param>
		public IEntityObjectList<ViewPerson> Find(Qualifier q)
		{
			return base.Find(q);
		}


		/// <summary>
		/// This method will query the database using the specified qualifier format and qualifier parameters.
		/// </summary>
		/// <param name="qualifierFormat">Specifies a ADO.NET query expression. It defines the schema for qualifier parameters that follow.</param>
		/// <param name="parameters">Specifies the values to insert into the qualifier expression defined by the qualifierFormat parameter.</param>
		public IEntityObjectList<ViewPerson> Find(String qualifierFormat, params object [] parameters)
		{
			// The format string and parameters are combined into one Qualifier here, so both Find
			// overloads share the same base query path.
			Qualifier q = Qualifier.Format (qualifierFormat, parameters);
			return base.Find(q);
		}


		/// <summary>
		/// This finds and populates a business object based upon the given stored procedure its arguments and sets it
		/// to read only.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure to query.</param>
		/// <param name="args">Parameters to pass to the stored procedure.</param>
		public IEntityObjectList<ViewPerson> FetchEntityList(String sSPName, params object[] args)
		{
			// The cast with "as" yields null rather than throwing if the base result is not a
			// ViewPerson list.
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewPerson>;
		}


		/// <summary>
		/// This will find all the objects in the database.
		/// </summary>
		public IEntityObjectList<ViewPerson> FindAllObjects()
		{
			// As with FetchEntityList, a result of another list type comes back as null, not as an
			// exception.
			return base.FindAllObjects() as IEntityObjectList<ViewPerson>;
		}


		/// <summary>
		/// Executes the given stored procedure with give parameters and sets the properties
		/// uses a given row queried from the datatable to find the object is already
		/// in contect that it should be replaced with and returns an object list
		/// </summary>
		/// <param name="sSPName">Name of stored procedure to query</param>
		/// <param name="args">Parameters to pass to the stored procedure</param>
		public IEntityObjectList<ViewPerson> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context instead of the base factory, so rows already held in
			// the context are replaced by the fresh ones; a non-matching result type yields null.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewPerson>;
		}		
	}
	
	
} // end of namespace

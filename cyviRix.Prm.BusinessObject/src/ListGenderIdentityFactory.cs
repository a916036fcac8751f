/*
This code file contains the ListGenderIdentityFactory class.
*/
namespace  cyviRix.Prm.BusinessObject
{ 
	using System;
	using System.Collections.Generic;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	/// <summary>
	/// Strongly Typed Factory class for ListGenderIdentity object.  Provides an interface to create and retrieve objects
	/// from the underlying raw data store.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListGenderIdentityFactory : ObjectFactoryTable<ListGenderIdentity>
	{	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="context">The <seealso cref="ObjectContext">Object Context</seealso> instance being used.</param>
		public ListGenderIdentityFactory(ObjectContext context):base(context)
		{
		}
	
		
		/// <summary>
		/// Create and Object in the data store.
		/// </summary>
		/// <param name="pkvalue">Primary key for the object</param>
		/// <returns>Instance of requested ListGenderIdentity, null if it cannot be created.</returns>
		public ListGenderIdentity CreateObject(System.Guid pkvalue)
		{			
			// The single Guid is wrapped as the one-element key array the base expects for the
			// GenderIdentityUid primary key.
			return base.CreateObject(new object[]{pkvalue});
		}		
		
		/// <summary>
		/// Creates an Object from the data store.  If the object is already
		/// created it will reload the object from the datastore.
		/// </summary>
		/// <param name="arg0">Primary Key of the object.</param>
		/// <returns>ListGenderIdentity instance.</returns>
		public ListGenderIdentity ReplaceObject(System.Guid arg0)
		{
			// Reloads from the store, replacing any cached copy held by the context with the
			// stored values.
			return base.ReloadObject(new object[]{arg0});
		}
		
		/// <summary>
		/// Locate a specific instance of a type ListGenderIdentity.
		/// </summary>
		/// <param name="arg0">Primary Key of the object.</param>
		/// <returns>Instance matching the Primary Key passed, will be null if it cannot be found</returns>
		public ListGenderIdentity FindObject(System.Guid arg0)
		{
			// Returns null when no object matches the key.
			return
            (ListGenderIdentity) base.FindObject(
                arg0                                    );
          
		}
		
		/// <summary>
		/// Locate all objects based on a specific qualifier using a strongly typed qualifier.
		/// </summary>
		/// <param name="q">Qualifier to be used for the object, if null all objects are returned.</param>
		/// <returns>List of matching objects.</returns>
		public new IEntityObjectList<ListGenderIdentity> Find(Qualifier q)
		{		
			// A null qualifier returns every object in the table.
			return base.Find(q);
		}
		
		/// <summary>
		/// Locate all objects based on a specific qualifier.
		/// </summary>		
		/// <param name="qualifierFormat">Format of the qualifier based on String.Format rules</param>
		/// <param name="parameters">Parameter list, based on String.Format rules</param>
		/// <returns>List of matching objects</returns>
		public IEntityObjectList<ListGenderIdentity> Find(string qualifierFormat,params object[] parameters)
		{		
            // Parameters are bound by Qualifier.Format using String.Format-style placeholders, so
            // the placeholder count must match the arguments.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);		
		}
		
		/// <summary>
		/// Fetches all objects based on a specific Stored Procedure.
		/// </summary>		
		/// <returns>List of matching objects</returns>
		public IEntityObjectList<ListGenderIdentity> FetchEntityList(string sSPName,params object[] args)
		{		
			// The procedure must return ListGenderIdentity rows, or the cast to the typed list
			// fails.
			return (IEntityObjectList<ListGenderIdentity>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Locate all objects in the view or table.
		/// </summary>
		/// <returns>All Objects in the view or table.</returns>
		public new IEntityObjectList<ListGenderIdentity> FindAllObjects()
		{
			return (IEntityObjectList<ListGenderIdentity>)base.FindAllObjects();
		}		
		
		/// <summary>
		/// Reloads all the identity objects being referenced by this list, using a specific SP and argument list.
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Argument list</param>
		/// <returns>A refreshed list of ListGenderIdentity</returns>
		public IEntityObjectList<ListGenderIdentity> ReplaceEntityList(string sSPName,params object[] args)
		{
		    // Goes through the context rather than this factory, so cached objects matching the
		    // results are refreshed.
		    return (IEntityObjectList<ListGenderIdentity>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Locate all objects based on a specific qualifier.
		/// </summary>
		/// <param name="limit">Limit the size of the list returned.</param>
		/// <param name="qualifierFormat">Format of the qualifier based on String.Format rules</param>
		/// <param name="parameters">Parameter list, based on String.Format rules</param>
		/// <returns>List of matching objects</returns>
		public IEntityObjectList<ListGenderIdentity> FindWithLimit(int limit, string qualifierFormat,params object[] parameters)
		{		
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps the number of rows returned after the qualifier is applied.
			return (IEntityObjectList<ListGenderIdentity>)base.FindWithLimit(limit,q);		
		}
	}
}

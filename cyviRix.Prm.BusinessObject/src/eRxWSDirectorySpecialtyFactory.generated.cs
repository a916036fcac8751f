using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed factory for the directory specialty table; unlike the mailbox factory, its methods
	/// take an int key.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]	
	public class eRxWSDirectorySpecialtyFactory : ObjectFactoryTable<eRxWSDirectorySpecialty> 
	{
		public eRxWSDirectorySpecialtyFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The int becomes the key value; the entity's own constructor still fills
		/// eRxWSDirectorySpecialtyUid with a new Guid when that column is empty.
		/// </summary>
		public new eRxWSDirectorySpecialty CreateObject(int pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		// replace the object with what's in the database.  If nothing is in the database, then create a new one
		public new eRxWSDirectorySpecialty ReplaceObject(int arg0)
		{
			// Uses ReloadObject, so cached values for this key are overwritten by the database
			// copy.
			return base.ReloadObject(arg0);
		}

		// retrieve an entity by it's key. returns null if not found
		public new eRxWSDirectorySpecialty FindObject(int arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Query the database by a precompiled qualifier. 
		/// </summary>
		/// <param name="q">A precompiled qualifier</param>
		/// <returns>A list of entities matching the criteria.</returns>
		public new IEntityObjectList<eRxWSDirectorySpecialty> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		///  Query the database with a qualifier string.
		/// </summary>        
		/// <param name="qualifierFormat">
		///  Qualifier expression string with optional placeholders. Placeholders are
		///  represented by braces with a number indicating which paremeter to
		///  use. EX: Find( "FirstName = {0}", "Jon" ).
		/// </param>
		/// <param name="parameters">
		///  Arguments to be substituted into qualifierFormat for the associated
		///  placeholders.
		/// </param>
		/// <returns>A list of entities matching the criteria</returns>
		public new IEntityObjectList<eRxWSDirectorySpecialty> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters go in as qualifier values, not pasted text.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Call a stored procedure to get the results.  Note: If you do this you will not
		///  have access to the ObjectContext, such as update methods.
		/// </summary>        
		/// <param name="sSPName">
		///  Stored Procedure Name.
		/// </param>
		/// <param name="args">
		///  Arguments to be substituted into SqlString for the associated
		///  placeholders.
		/// </param>
		/// <returns>A list of entities matching the criteria</returns>
		public new IEntityObjectList<eRxWSDirectorySpecialty> FetchEntityList(string sSPName, params object [] args)
		{
			// The stored procedure's result must have the specialty table's columns for this cast
			// and the row mapping to work.
			return (IEntityObjectList<eRxWSDirectorySpecialty>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retrieve all objects.
		/// </summary>
		/// <returns>A list of all objects.</returns>
		public new IEntityObjectList<eRxWSDirectorySpecialty> FindAllObjects()
		{
			return (IEntityObjectList<eRxWSDirectorySpecialty>)base.FindAllObjects();
		}

		/// <summary>
		/// Query the Database and update the object cache.
		/// This will requery the database and then for any matching objects in the cache, it will update the internal values.  
		/// If the objects don't exist in the cache then new objects will be created
		/// </summary>
		public new IEntityObjectList<eRxWSDirectorySpecialty> ReplaceEntityList(string sSPName, params object [] args)
		{
			// Goes through the context: cached matches are refreshed in place and objects not yet
			// cached are created.
			return (IEntityObjectList<eRxWSDirectorySpecialty>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Query the database by a with a limit.
		/// This is the same as find but will limit the result set.  Be aware that 
		/// limit is only a limit on the factory not the context.  This means that if there is an object in the
		/// context that already exists then you can still get more objects than the _limit_.
		/// </summary>
		/// <param name="limit">The maximum number of objects to return</param>
		/// <returns>A list of entities matching the criteria.</returns>
		public new IEntityObjectList<eRxWSDirectorySpecialty> FindWithLimit(int limit, string qualifierFormat, params object [] parameters)
		{
			// The limit applies only to rows fetched; objects already in the context can still
			// push the count over it.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxWSDirectorySpecialty>)base.FindWithLimit(limit, q);
		}
	}
}
#pragma warning restore 1591

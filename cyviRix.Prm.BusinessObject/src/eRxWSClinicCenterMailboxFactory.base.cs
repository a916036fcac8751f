using System;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed factory over the mailbox table; its key type is Guid because the map declares
	/// eRxWSClinicCenterMailboxUid as the only primary key column.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]	
	public class eRxWSClinicCenterMailboxFactory : ObjectFactoryTable<eRxWSClinicCenterMailbox> 
	{
		public eRxWSClinicCenterMailboxFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The Guid given here becomes the primary key; the map's NewGuidPkInitializer supplies one
		/// when a mailbox is made without a key.
		/// </summary>
		public new eRxWSClinicCenterMailbox CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		// replace the object with what's in the database.  If nothing is in the database, then create a new one
		public new eRxWSClinicCenterMailbox ReplaceObject(Guid arg0)
		{
			// Goes through ReloadObject, so values already held in the context for this key are
			// overwritten by the database copy.
			return base.ReloadObject(arg0);
		}

		// retrieve an entity by it's key. returns null if not found
		public new eRxWSClinicCenterMailbox FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Query the database by a precompiled qualifier. 
		/// </summary>
		/// <param name="q">A precompiled qualifier</param>
		/// <returns>A list of entities matching the criteria.</returns>
		public new IEntityObjectList<eRxWSClinicCenterMailbox> Find(Qualifier q)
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
		public new IEntityObjectList<eRxWSClinicCenterMailbox> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are passed into the qualifier as values, not spliced into the text, so
			// strings with quotes still match as literals.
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
		public new IEntityObjectList<eRxWSClinicCenterMailbox> FetchEntityList(string sSPName, params object [] args)
		{
			// The cast assumes the stored procedure returns rows shaped like the mailbox table;
			// other columns fail here or in the base call.
			return (IEntityObjectList<eRxWSClinicCenterMailbox>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retrieve all objects.
		/// </summary>
		/// <returns>A list of all objects.</returns>
		public new IEntityObjectList<eRxWSClinicCenterMailbox> FindAllObjects()
		{
			return (IEntityObjectList<eRxWSClinicCenterMailbox>)base.FindAllObjects();
		}

		/// <summary>
		/// Query the Database and update the object cache.
		/// This will requery the database and then for any matching objects in the cache, it will update the internal values.  
		/// If the objects don't exist in the cache then new objects will be created
		/// </summary>
		public new IEntityObjectList<eRxWSClinicCenterMailbox> ReplaceEntityList(string sSPName, params object [] args)
		{
			// Goes to the context rather than the factory, so matching cached objects have their
			// values overwritten, not just the new rows added.
			return (IEntityObjectList<eRxWSClinicCenterMailbox>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Query the database by a with a limit.
		/// This is the same as find but will limit the result set.  Be aware that 
		/// limit is only a limit on the factory not the context.  This means that if there is an object in the
		/// context that already exists then you can still get more objects than the _limit_.
		/// </summary>
		/// <param name="limit">The maximum number of objects to return</param>
		/// <returns>A list of entities matching the criteria.</returns>
		public new IEntityObjectList<eRxWSClinicCenterMailbox> FindWithLimit(int limit, string qualifierFormat, params object [] parameters)
		{
			// Only rows fetched from the database are counted against the limit; objects already
			// in the context can make the list longer.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxWSClinicCenterMailbox>)base.FindWithLimit(limit, q);
		}
	}
}
#pragma warning restore 1591

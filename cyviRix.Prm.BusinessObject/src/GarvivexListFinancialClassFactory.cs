namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
	using System.Diagnostics.CodeAnalysis;
	/// <summary>
	/// Represents the GarvivexListFinancialClassFactory. Each EntityObject type should have one EntityObjectFactory type associated to it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListFinancialClassFactory : Neo.Framework.ObjectFactoryTable<GarvivexListFinancialClass>
	{
		/// <summary>
		///  Constructor
		/// </summary>
		public GarvivexListFinancialClassFactory (ObjectContext context )
			: base (context)
		{
		}

		/// <summary>
		/// Creates a new EntityObject in the GarvivexListFinancialClassFactory. Use this method to create a GarvivexListFinancialClass.
		/// </summary>
		/// <returns>entityObject</returns>
		public GarvivexListFinancialClass CreateObject(Guid pkvalue)
		{
			// The key is passed straight through; a caller may pass Guid.Empty or an existing key,
			// and no check is made here before the base class creates the row.
			return base.CreateObject(pkvalue);
		}


		/// <summary>
		/// Reloads the entity object with new values from the database.  Use this method if the object may have been modified externally since
		/// the last time the object was read.  Note that the Replaced object may cause different
		/// system behavior. The Old object will continue to exist and the new object with have the updated values.
		/// </summary>
		/// <returns> a newly replaced <c>GarvivexListFinancialClass</c> object.</returns>
		public GarvivexListFinancialClass ReplaceObject(Guid arg0)
		{
			// Reloads from the database and casts to GarvivexListFinancialClass; the previous instance
			// stays alive with its old values.
			return (GarvivexListFinancialClass)base.ReloadObject(arg0);
		}

		/// <summary>
		/// Finds a single instance of EntityObject where the primary key is matched
		/// </summary>
		/// <param name="arg0">value of the primary key column to search</param>
		/// <returns>an instance of <c>EntityObject</c>. null if none is found</returns>
		public GarvivexListFinancialClass FindObject(Guid arg0)
		{
			// A null result from the base lookup passes through the cast as null when no row
			// matches the key.
			return (GarvivexListFinancialClass) base.FindObject(arg0);
		}

		/// <summary>
		///  Finds all instances of a GarvivexListFinancialClass matched by a Qualifier
		/// </summary>
		/// <param name="q">qualifier</param>
		/// <returns>a collection of GarvivexListFinancialClass</returns>
		public IEntityObjectList<GarvivexListFinancialClass> Find( Qualifier q)
		{
			return base.Find( q);
		}
		
		/// <summary>
		///  Finds all instances of a GarvivexListFinancialClass  by using parameter replacement in a string
		/// </summary>
		/// <param name="qualifierFormat">a format string for a qualifier i.e. "member_name = '{0}'"</param>
		/// <param name="parameters">the parameters for the qualifier</param>
		/// <returns>a collection of GarvivexListFinancialClass</returns>
		public IEntityObjectList<GarvivexListFinancialClass> Find( string qualifierFormat, params object [] parameters )
		{
			// Parameters are substituted by Qualifier.Format, so the placeholder count in the
			// format must match the number of parameters passed.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}

		/// <summary>
		///  Fetches a  collection of GarvivexListFinancialClass
		/// </summary>
		/// <param name="sSPName">name of the stored procedure to execute</param>
		/// <param name="args">Arguments to a store procedure execution.</param>
		/// <returns>a collection of GarvivexListFinancialClass</returns>
		/// <remarks>This method will return back a collection of DataRows directly from a stored procedure execution.</remarks>
		public IEntityObjectList<GarvivexListFinancialClass> FetchEntityList( string sSPName, params object [] args)
		{
			// The stored procedure must return rows shaped like the GarvivexListFinancialClass table,
			// because the result is cast to a list of that type.
			return (IEntityObjectList<GarvivexListFinancialClass>)base.FindStoredProcedure( sSPName, args );
		}


		/// <summary>
		/// Returns all objects of type GarvivexListFinancialClass.  Warning, this method is not scalable as it will reload all objects in the system of this type.
		/// Use the Find methods instead.
		/// </summary>
		/// <returns>collection of GarvivexListFinancialClass</returns>
		public IEntityObjectList<GarvivexListFinancialClass> FindAllObjects( ) 
		{
			// Loads every row of the table; the cost grows with the table size.
			return (IEntityObjectList<GarvivexListFinancialClass>)base.FindAllObjects();
		}

		/// <summary>
		///  Makes a stored proc request and loads the returned objects into the database.  This method will fire db rules and may overwrite any new changes
		///  Note that the Replaced object may cause different
		///  system behavior. The Old object will continue to exist and the new object with have the updated values.
		/// </summary>
		/// <param name="sSPName">stored proc name</param>
		/// <param name="args">parameters</param>
		/// <returns>a collection of GarvivexListFinancialClass</returns>
		public IEntityObjectList<GarvivexListFinancialClass> ReplaceEntityList( string sSPName, params object [] args)
		{
			// Goes through the context, so rows loaded here replace cached copies and may
			// overwrite pending local changes.
			return (IEntityObjectList<GarvivexListFinancialClass>)Context.ReplaceEntityList( sSPName, args );			
		}
		
		/// <summary>
		///  Finds all instances of a GarvivexListFinancialClass limiting the ammount returned by the limit parameter.
		/// </summary>
		/// <param name="limit">the number of instances to return</param>
		/// <param name="qualifierFormat">a format string for a qualifier i.e. "member_name = '{0}'"</param>
		/// <param name="parameters">the parameters for the qualifier</param>
		/// <returns>a collection of GarvivexListFinancialClass</returns>
		public IEntityObjectList<GarvivexListFinancialClass> FindWithLimit( int limit , string qualifierFormat, params object [] parameters )
		{
			// The limit caps the number of rows returned; the qualifier is built exactly as in
			// Find.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return    (IEntityObjectList<GarvivexListFinancialClass>)base.FindWithLimit(  limit, q );
		}
	} //end of factory class
}

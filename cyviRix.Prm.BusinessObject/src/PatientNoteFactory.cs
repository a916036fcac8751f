using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generic Business Entity object factory for table:PatientNote.
	/// Do not modify contents of this file. To make changes or add methods, 
	/// use the extension class PatientNote.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientNoteFactory :	ObjectFactoryTable<PatientNote> 
	{
		public PatientNoteFactory(ObjectContext context):base(context)
		{
		}

		#region Create
		/// <summary>
		/// Creates a new PatientNote object in the table.
		/// </summary>
		public PatientNote CreateObject(Guid pkvalue) 
		{
			// The caller supplies the primary key; the constructor then fills in the creation and
			// modification times.
			return base.CreateObject( 
				pkvalue
				) as PatientNote;
		}
		#endregion
		#region Get

		/// <summary>
		/// Reloads the object by key, replacing any copy already cached in the context.
		/// </summary>
		public PatientNote ReplaceObject( System.Guid arg0 )
		{
			return base.ReloadObject(
				arg0
				) as PatientNote;
		}
		#endregion
		#region Find

		/// <summary>
		/// Returns the PatientNote object with the specified primary key.
		/// </summary>
		/// <returns>The matching PatientNote object.</returns>
		public PatientNote FindObject( Guid arg0 )
		{
			// Wraps the single key in an array, matching the one-column PrimaryKeyColumns of the
			// map.
			return FindObject( new object[ ]{ arg0 } ) as PatientNote;
		}
		
		/// <summary>
		/// Returns a EntityObjectList(PatientNote) of PatientNote objects that match the specified qualifier.
		/// </summary>
		/// <param name="q">qualifier to filter by</param>
		/// <returns>EntityObjectList(PatientNote) of all returned objects.</returns>
		public IEntityObjectList<PatientNote> Find( Qualifier q)
		{
			 return (IEntityObjectList<PatientNote>)base.Find(q);
		}

		/// <summary>
		/// Convenience method that uses the qualifierFormat arg with String.Format and creates a
		/// Qualifier instance to do the filtering.
		/// Returns a EntityObjectList(PatientNote) of PatientNote objects that match the specified qualifier.
		/// </summary>
		/// <param name="qualifierFormat">format string to pass to the qualifier</param>
		/// <param name="parameters">parameters to pass to the qualifier</param>
		/// <returns>EntityObjectList(PatientNote) of all returned objects.</returns>
		public IEntityObjectList<PatientNote> Find( string qualifierFormat, params object[] parameters)	
		{
			// The format string and its parameters are turned into a Qualifier before the query
			// runs.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<PatientNote>)base.Find(q);
		}

		/// <summary>
		/// Calls the specified StoredProcedure and Replaces the ContextCache results.
		/// Guarantee this object is completely reloaded, replacing any existing object entries in the ContextCache.
		/// </summary>
		/// <param name="sSPName">StoredProcedure Name to Execute</param>
		/// <param name="args">Any parameters to pass to the StoredProcedure</param>
		/// <returns>EntityObjectList(PatientNote) of all returned objects.</returns>
		public IEntityObjectList<PatientNote> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientNote>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Creates a list of all objects from the table. Returns a EntityObjectList(PatientNote) of all PatientNote objects.
		/// </summary>
		/// <returns>Entity Object list containing all PatientNote objects.</returns>
		public IEntityObjectList<PatientNote> FindAllObjects()
		{
			return (IEntityObjectList<PatientNote>)base.FindAllObjects();
		}

		public IEntityObjectList<PatientNote> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, replacing cached entries with
			// the stored procedure's results.
			return (IEntityObjectList<PatientNote>)Context.ReplaceEntityList(sSPName, args);
		}

		#endregion

		#region Limit Operations
		/// <summary>
		/// Convenience method that uses the qualifierFormat arg with String.Format and creates a
		/// Qualifier instance to do the filtering.
		/// Returns a EntityObjectList(PatientNote) of PatientNote objects that match the specified qualifier.
		/// </summary>
		/// <param name="limit">limit on the number of records to retrieve</param>
		/// <param name="qualifierFormat">format string to pass to the qualifier</param>
		/// <param name="parameters">parameters to pass to the qualifier</param>
		/// <returns>EntityObjectList(PatientNote) of all returned objects.</returns>
		public IEntityObjectList<PatientNote> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)	
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			// The limit caps the number of rows fetched, not the number of rows that match.
			return (IEntityObjectList<PatientNote>)base.FindWithLimit( limit, q );
		}

		#endregion



	}
}

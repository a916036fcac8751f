using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed lookup and creation methods for VisitData, with the primary key passed as a single
	/// Guid.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitDataFactory : ObjectFactoryTable<VisitData>
	{
		public VisitDataFactory(ObjectContext context): base(context)
		{}

		#region Object Methods
		/// <summary>Create a new instance of the <see cref="VisitData"/> class.</summary>
		/// <param name="pkvalue">Primary Key parameter VisitUid.</param>
		/// <returns>Returns the newly created object.</returns>
		public VisitData CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in an array because the base factory takes composite keys as
			// object arrays.
			return CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// This method will return a new VisitData after removing 
		/// any existing reference to a VisitData with the same 
		/// key in this Factory reference store.
		/// </summary>
		/// <param name="arg0">
		/// Primary Key parameter VisitUid.
		/// </param>
		/// <returns>The reloaded object.</returns>
		public VisitData ReplaceObject(System.Guid arg0)
		{
			// Unlike FindObject, this drops any cached instance with this key and loads the row
			// again.
			return ReloadObject(new object[]{ arg0 });
		}
		
		/// <summary>
		/// Attempts to find a VisitData within the cache. If found,
		/// the method will return the previously loaded 
		/// <see cref="IEntityObject"/>.
		/// </summary>
		/// <param name="arg0">
		/// Parameter for Primary Key parameter VisitUid.
		/// </param>
		/// <returns>
		/// The object that matches the key, or null if 
		/// no match is found.
		/// </returns>
		public VisitData FindObject(System.Guid arg0)
		{
			// Looks only in the cache and does not query the data source; returns null on a miss.
			return FindObject(new object[]{ arg0 });
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Hides the base Find so the result is typed as a VisitData list.
		/// </summary>
		public IEntityObjectList<VisitData> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds one or more <see cref="VisitData"/> with the provided qualifier format. 
		/// </summary>
		/// <remarks>
		/// For more information on creating qualifiers to assist in the retrieval of 
		/// objects, see <see cref="Qualifier"/> and <see cref="Criteria"/>.
		/// </remarks>
		/// <exception cref="SQLStatementException">
		/// If the SQL could not be executed against the data source there will be a SQLException  
		/// describing why the SQL failed on the data source specified in the context.
		/// </exception>
		/// <param name="qualifierFormat">
		/// A string that defines the criteria to locate and extract objects  
		/// from the data source. The format parameter may include embedded 
		/// format directives. The qualifierFormat uses <see cref="String.Format(string, object)"/>
		/// to format the string.
		/// </param>
		/// <param name="parameters">
		/// An parameter list containing all the values for the placeholders in the format 
		/// statement.
		/// </param>
		/// <returns>
		/// An <see cref="IEntityObjectList{T}"/> for the VisitData where all the objects
		/// meet the criteria of the qualifier.
		/// </returns>
		public IEntityObjectList<VisitData> Find(string qualifierFormat, params object[] parameters)
		{
			// Placeholders in the format are filled from parameters by Qualifier.Format before the
			// query runs.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// This method is used to return Entities populated by
		/// pre-defined Stored Procedures for a Universal Data Provider (UDP).
		/// </summary>
		///
		/// <exception cref="SQLStoredProcedureException">
		/// If the Stored Procedure could not be executed against the data source there will be a SQLStoredProcedureException  
		/// describing the problem.
		/// </exception>
		///
		/// <remarks>
		/// The cache will be populated with constraints and Keys.
		/// </remarks>
		public IEntityObjectList<VisitData> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns VisitData rows.
			return (IEntityObjectList<VisitData>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns all the objects available in the data source.
		/// </summary>
		/// <exception cref="SQLStatementException">
		/// If the SQL could not be executed against the data source there will be a SQLException  
		/// describing why the SQL failed on the data source specified in the context.
		/// </exception>
		public IEntityObjectList<VisitData> FindAllObjects()
		{
			return (IEntityObjectList<VisitData>) base.FindAllObjects();
		}
		
		/// <summary>
		/// This method is used to replace Entities in the Context Cache with newly created Entities
		/// as defined by the contents of the pre-defined Stored Procedure.
		/// </summary>
		///
		/// <exception cref="SQLStoredProcedureException">
		/// If the Stored Procedure could not be executed against the data source there will be a SQLStoredProcedureException  
		/// describing the problem.
		/// </exception>
		///
		/// <remarks>
		/// The cache will be populated with constraints and Keys.
		/// </remarks>
		public IEntityObjectList<VisitData> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Runs through the context rather than this factory, so cached entities are replaced
			// instead of being merged.
			return (IEntityObjectList<VisitData>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary> 
		/// Finds one or more <see cref="VisitData"/> with the provided qualifier format. 
		/// </summary>
		/// <remarks>
		/// For more information on creating qualifiers to assist in the retrieval of 
		/// objects, see <see cref="Qualifier"/> and <see cref="Criteria"/>.
		/// </remarks>
		/// <exception cref="SQLStatementException">
		/// If the SQL could not be executed against the data source there will be a SQLException  
		/// describing why the SQL failed on the data source specified in the context.
		/// </exception>
		/// <param name="limit">
		/// Maximum Size of the Entity List.  If zero, limit is ignored and all objects returned.
		/// </param>
		/// <param name="qualifierFormat">
		/// A string that defines the criteria to locate and extract objects  
		/// from the data source. The format parameter may include embedded 
		/// format directives. The qualifierFormat uses <see cref="String.Format(string, object)"/>
		/// to format the string.
		/// </param>
		/// <param name="parameters">
		/// An parameter list containing all the values for the placeholders in the format 
		/// statement.
		/// </param>
		/// <returns>
		/// An <see cref="IEntityObjectList{T}"/> for the VisitData where all the objects
		/// meet the criteria of the qualifier.
		/// </returns>
		public IEntityObjectList<VisitData> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// A limit of zero returns every match.
			return (IEntityObjectList<VisitData>) base.FindWithLimit(limit, q);
		}
		#endregion
	}
}

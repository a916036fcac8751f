using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a ObjectFactoryTable for GarvivexListPrimaryInsType.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListPrimaryInsTypeFactory : ObjectFactoryTable<GarvivexListPrimaryInsType>
	{
		/// <summary>
		/// Creates a new instance of the GarvivexListPrimaryInsTypeFactory class.
		/// </summary>
		public GarvivexListPrimaryInsTypeFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Returns the <see cref="GarvivexListPrimaryInsType"/> object for the given PrimaryInsTypeUid.
		/// </summary>
		public GarvivexListPrimaryInsType CreateObject(System.Guid pkvalue )
		{
			// The key is wrapped in a one-element array because the table has a single primary key
			// column.
			return base.CreateObject(new object[] { pkvalue});
		}

		/// <summary>
		/// Retrieves from the underlying data store and returns the <see cref="GarvivexListPrimaryInsType"/> for the given pkvalue
		/// </summary>
		/// <param name="arg0">The value of the PrimaryInsTypeUid in the underlying data store.<br /></param>
		/// <remarks>The arguments match those used to check for pessimistic concurrency errors.</remarks>
		/// <returns>The GarvivexListPrimaryInsType for the given arguments.</returns>
		/// <exception cref="ObjectNotFoundException">If the object is not found.</exception>
		public GarvivexListPrimaryInsType ReplaceObject(System.Guid arg0)
		{
			// Reloads from the data store and throws ObjectNotFoundException when no row matches.
			return base.ReloadObject(new object[] {  arg0});
		}

		/// <summary>
		/// Returns the <see cref="GarvivexListPrimaryInsType"/> object for the given PrimaryInsTypeUid value.
		/// If no matching object is found, <see langword="null"/> is returned.
		/// </summary>
		/// <param name="arg0">The PrimaryInsTypeUid value to search for.<br /></param>
		/// <remarks>The arguments match those used to check for pessimistic concurrency errors.</remarks>
		public GarvivexListPrimaryInsType FindObject(System.Guid arg0)
		{
			// Returns null rather than throwing when the key is absent.
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Returns a filtered list of all <see cref="GarvivexListPrimaryInsType"/> objects.
		/// </summary>
		public new IEntityObjectList<GarvivexListPrimaryInsType> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Returns a filtered list of all <see cref="GarvivexListPrimaryInsType"/> objects
		/// using the given Qualifier format and arguments.
		/// </summary>
		/// <param name="qualifierFormat">The Qualifier format to apply to the query using <see cref="Qualifier.Format"/></param>
		/// <param name="parameters">The qualifier parameter values</param>
		public new IEntityObjectList<GarvivexListPrimaryInsType> Find( string qualifierFormat, params object[] parameters )
		{
			// The format string and parameters are combined into a Qualifier before the query
			// runs.
			var q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
		/// <summary>
		/// Fetches a list of GarvivexListPrimaryInsType objects from a stored procedure.
		/// </summary>
		public new IEntityObjectList<GarvivexListPrimaryInsType> FetchEntityList( string sSPName, params object[] args)
		{
			// The stored procedure's result is cast to the typed list; sSPName names the procedure
			// to run.
			return (IEntityObjectList<GarvivexListPrimaryInsType>)base.FindStoredProcedure( sSPName, args );
		}
		
		/// <summary>
		/// Returns every row of the table, unfiltered.
		/// </summary>
		public new IEntityObjectList<GarvivexListPrimaryInsType> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexListPrimaryInsType>)base.FindAllObjects();
		}
		
		public new IEntityObjectList<GarvivexListPrimaryInsType> ReplaceEntityList( string sSPName, params object[] args )
		{
			// The replacement goes through the context, not through this factory's base class.
			return (IEntityObjectList<GarvivexListPrimaryInsType>)Context.ReplaceEntityList( sSPName, args );
		}
		
		/// <summary>
		/// Returns a filtered list of all <see cref="GarvivexListPrimaryInsType"/> objects
		/// using the given Qualifier format and arguments but returns only up to the number
		/// of objects defined by the limit argument.
		/// </summary>
		/// <param name="limit">The result object count limit</param>
		/// <param name="qualifierFormat">The Qualifier format to apply to the query using <see cref="Qualifier.Format"/></param>
		/// <param name="parameters">The qualifier parameter values</param>
		public new IEntityObjectList<GarvivexListPrimaryInsType> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			var q = Qualifier.Format( qualifierFormat, parameters );
			// At most limit objects are returned.
			return (IEntityObjectList<GarvivexListPrimaryInsType>)base.FindWithLimit( limit, q );
		}
		
	}
}

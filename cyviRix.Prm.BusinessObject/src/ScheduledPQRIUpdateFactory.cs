using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Factory class for ScheduledPQRIUpdate
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ScheduledPQRIUpdateFactory : ObjectFactoryTable<ScheduledPQRIUpdate> 
	{
		#region Internal Constructor
		public ScheduledPQRIUpdateFactory(ObjectContext context) : base(context)
		{
      
		}

		/// <summary>
		/// The primary key value must be unique; NewGuidPkInitializer in the map supplies one when
		/// none is given.
		/// </summary>
		public ScheduledPQRIUpdate CreateObject(Guid pkvalue)
		{
			return base.CreateObject( new Object[] { pkvalue } );
		}

		/// <summary>
		/// Reloads the object with this key, replacing the copy held in the context.
		/// </summary>
		public ScheduledPQRIUpdate ReplaceObject(Guid arg0)
		{
			return (ScheduledPQRIUpdate) base.ReloadObject(new object [] { arg0});
		}

		/// <summary>
		/// Looks up a single object by its primary key.
		/// </summary>
		public ScheduledPQRIUpdate FindObject(Guid arg0)
		{
			return (ScheduledPQRIUpdate) base.FindObject(new object[] { arg0});
		}

		#endregion

		#region Public proxy methods to base

		/// <summary>
		/// Gets a list with values returned from a Find 
		/// </summary>
		/// <returns>An IEntityObjectList containing all objects that adhere to the criteria</returns>
		public IEntityObjectList<ScheduledPQRIUpdate> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ScheduledPQRIUpdate> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are bound through Qualifier.Format rather than joined into the query
			// text.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The stored procedure must return rows shaped like the ScheduledPQRIUpdate table.
		/// </summary>
		public IEntityObjectList<ScheduledPQRIUpdate> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ScheduledPQRIUpdate>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Gets a list with all objects
		/// </summary>
		/// <returns>An IEntityObjectList containing all objects</returns>
		public IEntityObjectList<ScheduledPQRIUpdate> FindAllObjects()
		{
			return (IEntityObjectList<ScheduledPQRIUpdate>) base.FindAllObjects();
		}

		/// <summary>
		/// Runs through the context rather than this factory and casts the result, so the procedure
		/// must yield this entity type.
		/// </summary>
		public IEntityObjectList<ScheduledPQRIUpdate> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ScheduledPQRIUpdate>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Gets a list with values returned from a Find 
		/// </summary>
		/// <returns>An IEntityObjectList containing all objects that adhere to the criteria</returns>
		public IEntityObjectList<ScheduledPQRIUpdate> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// limit caps how many matching objects are returned.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ScheduledPQRIUpdate>) base.FindWithLimit(limit, q);
		}

		#endregion

	}
}

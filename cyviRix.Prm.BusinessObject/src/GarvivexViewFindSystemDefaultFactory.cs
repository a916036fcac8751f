namespace cyviRix.Prm.BusinessObject
{
    using System;
	using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;

	/// <summary>
	/// GarvivexViewFindSystemDefault
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewFindSystemDefaultFactory : ObjectFactoryView<GarvivexViewFindSystemDefault>
	{
		/// <summary>
		/// Factory Constructor
		/// </summary>
		public GarvivexViewFindSystemDefaultFactory (ObjectContext context) : base (context)
		{
		}

		/// <summary>
		/// ReplaceObject
		/// </summary>
		public new GarvivexViewFindSystemDefault ReplaceObject ( System.Guid arg0 )
		{
			// The new modifier hides the base ReplaceObject; this version reloads the single-Guid
			// key from the database.
			return base.ReloadObject ( new object [] {arg0}	);
		}

		/// <summary>
		/// FindObject
		/// </summary>
		public new GarvivexViewFindSystemDefault FindObject ( System.Guid arg0 )
		{
			return base.FindObject ( new object [] { arg0 } );
		}

		/// <summary>
		/// Find	using a qualifier.
		/// </summary>

		public new	IEntityObjectList<GarvivexViewFindSystemDefault> Find(Qualifier q)
		{
			return base.Find ( q );
		}

		/// <summary>
		/// Format a qualifier string.
		/// </summary>
		public new IEntityObjectList<GarvivexViewFindSystemDefault> Find (String qualifierFormat, params object[] parameters)
		{
			// Parameters are bound into the qualifier by Qualifier.Format before the search runs.
			Qualifier q = Qualifier.Format (qualifierFormat, parameters);
			return base.Find (q);
		}
        /// <summary>
        /// Returns the objects produced by the named stored procedure, using FindStoredProcedure.
        /// </summary>
        public IEntityObjectList<GarvivexViewFindSystemDefault> FetchEntityList(string sSPName, params Object[] args)
        {
			// The cast assumes the stored procedure returns rows of this view; other row types
			// fail the cast.
			return (IEntityObjectList<GarvivexViewFindSystemDefault>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns all objects.
        /// </summary>
        public IEntityObjectList<GarvivexViewFindSystemDefault> FindAllObjects()
        {
            return (IEntityObjectList<GarvivexViewFindSystemDefault>)base.FindAllObjects();
        }

		/// <summary>
		/// Replace an EntityList with a stored procedure.
		/// </summary>
        public IEntityObjectList<GarvivexViewFindSystemDefault> ReplaceEntityList(string sSPName, params Object[] args)
        {
			// Goes through the context rather than the factory, so the returned list replaces what
			// the context holds for that procedure.
			return (IEntityObjectList<GarvivexViewFindSystemDefault>)base.Context.ReplaceEntityList(sSPName, args);
        }
	}
}

/*
 * Creates and looks up NDD_DosingOrderInformation objects within one ObjectContext, casting the
 * generic results of ObjectFactoryUDFView to the typed entity and list interfaces. Lookups go by a
 * single int key, a Qualifier, a formatted qualifier string, a stored procedure name, or all rows.
 * Only ReplaceEntityList goes through the context instead of the base factory.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public partial class NDD_DosingOrderInformationFactory : ObjectFactoryUDFView<NDD_DosingOrderInformation>
	{
		public NDD_DosingOrderInformationFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Wraps the single int key in a one-element array for ReloadObject, next to the caller's
		/// entity-map arguments.
		/// </summary>
		public NDD_DosingOrderInformation ReplaceObject(object[] eMapArgs, int arg0)
		{
			return ReloadObject(eMapArgs, new object[]{arg0});
		}

		public NDD_DosingOrderInformation FindObject(int arg0)
		{
			// The explicit cast throws InvalidCastException if the lookup returns another type; a
			// null result passes through as null.
			return (NDD_DosingOrderInformation)FindObject(new object[]{(object)arg0});
		}

		#region Find Queries (static qualifier)
		
		public IEntityObjectList<NDD_DosingOrderInformation> Find(Qualifier q)
		{
			return (IEntityObjectList<NDD_DosingOrderInformation>)base.Find(q);
			
		}
		
		#endregion Find Queries
		#region Find Queries (qualifier Format)
		public IEntityObjectList<NDD_DosingOrderInformation> Find(string qualifierFormat, params object[] parameters)
		{
			
			// The qualifier is built from the format and parameters first, then passed to the same
			// base Find as the overload above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<NDD_DosingOrderInformation>)base.Find(q);
		}
		#endregion Find Queries
		#region Stored Procedures

		public IEntityObjectList<NDD_DosingOrderInformation> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<NDD_DosingOrderInformation>) base.FindStoredProcedure(sSPName, args);
		}

		#endregion Stored Procedures 
		public IEntityObjectList<NDD_DosingOrderInformation> FindAllObjects()
		{
			return (IEntityObjectList<NDD_DosingOrderInformation>)base.FindAllObjects();
		}


		#region Custom Partial Functions
		
		public IEntityObjectList<NDD_DosingOrderInformation> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<NDD_DosingOrderInformation>)Context.ReplaceEntityList(sSPName, args);
		}
		
		#endregion
	}
}

#pragma warning restore 1591

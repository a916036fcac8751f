/*
 * Typed lookup front for ViewPatienteRxDates rows: key lookups wrap the Guid in an object array,
 * queries go to the generic view factory, and untyped results are cast to the entity's list type.
 */
using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewPatienteRxDatesFactory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatienteRxDatesFactory : Neo.Framework.ObjectFactoryView<ViewPatienteRxDates>
	{
		public ViewPatienteRxDatesFactory(Neo.Core.ObjectContext context):base(context){}

		public ViewPatienteRxDates ReplaceObject(System.Guid arg0)
		{
			// Calls ReloadObject, where FindObject below calls the base FindObject, with the same
			// one-element key array.
			return base.ReloadObject(new object[]{arg0});
		}

		public ViewPatienteRxDates FindObject(System.Guid arg0)
		{
		       return base.FindObject(new object[]{arg0});
		}

		public Neo.Core.IEntityObjectList<ViewPatienteRxDates> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<ViewPatienteRxDates> Find(string qualifierFormat, params object[] parameters)
		{
			// A format string with parameters becomes a Qualifier, then runs as in the overload
			// above.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<ViewPatienteRxDates> FetchEntityList(string sSPName, params object[] args)
		{
			IEntityObjectList rawlist = base.FindStoredProcedure(sSPName, args);
			return (Neo.Core.IEntityObjectList<ViewPatienteRxDates>)rawlist;    
		}
		
		public Neo.Core.IEntityObjectList<ViewPatienteRxDates> FindAllObjects()
		{
			IEntityObjectList rawlist = base.FindAllObjects();
			return (Neo.Core.IEntityObjectList<ViewPatienteRxDates>)rawlist;
		}

		public Neo.Core.IEntityObjectList<ViewPatienteRxDates> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context instead of the factory base; the cast throws
			// InvalidCastException if the result is another list type.
			IEntityObjectList rawlist = base.Context.ReplaceEntityList(sSPName, args);
			return (Neo.Core.IEntityObjectList<ViewPatienteRxDates>)rawlist;    
		}
	}
#region UDF query methods
#endregion
}

/*
 * Gives typed lookups for monograph entities on top of the UDF-view object factory. Each method
 * either wraps its single string key in an object array or casts the untyped list that a base call
 * returns to the monograph list interface.
 */
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class NDD_DrugInteractionMonographFactory : ObjectFactoryUDFView<NDD_DrugInteractionMonograph>
	{
		public NDD_DrugInteractionMonographFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}
		
		/// <summary>
		/// Wraps the single key in a one-element array, matching the one primary-key column, before
		/// reloading with the map arguments.
		/// </summary>
		public NDD_DrugInteractionMonograph ReplaceObject(object[] eMapArgs, string arg0)
		{
			return ReloadObject(eMapArgs, new object[]{arg0});
		}

		public NDD_DrugInteractionMonograph FindObject(string arg0)
		{
			return FindObject(new object[]{arg0});
		}

		public new IEntityObjectList<NDD_DrugInteractionMonograph> Find(Qualifier q)
		{
			return (IEntityObjectList<NDD_DrugInteractionMonograph>)base.Find(q);
		}

		/// <summary>
		/// Turns the format string and its parameters into a Qualifier first, then runs the same
		/// base search as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<NDD_DrugInteractionMonograph> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<NDD_DrugInteractionMonograph>)base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts its result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<NDD_DrugInteractionMonograph> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<NDD_DrugInteractionMonograph>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<NDD_DrugInteractionMonograph> FindAllObjects()
		{
			return (IEntityObjectList<NDD_DrugInteractionMonograph>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context rather than the factory base, passing on the procedure name and
		/// arguments unchanged.
		/// </summary>
		public IEntityObjectList<NDD_DrugInteractionMonograph> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<NDD_DrugInteractionMonograph>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}

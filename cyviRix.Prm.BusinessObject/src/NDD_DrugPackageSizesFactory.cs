/*
 * Gives typed lookups for package-size entities on the UDF-view object factory. The single int key
 * is boxed into an object array for lookups by key. Every list method casts the untyped base or
 * context result to the package-size list interface.
 */
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class NDD_DrugPackageSizesFactory : ObjectFactoryUDFView<NDD_DrugPackageSizes>
	{
		public NDD_DrugPackageSizesFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}
		
		/// <summary>
		/// Boxes the int key into a one-element array to match the single PK column, then reloads
		/// with the map arguments.
		/// </summary>
		public NDD_DrugPackageSizes ReplaceObject(object[] eMapArgs, int arg0)
		{
			return ReloadObject(eMapArgs, new object[]{(object)arg0});
		}

		public NDD_DrugPackageSizes FindObject(int arg0)
		{
			return FindObject(new object[]{(object)arg0});
		}

		public new IEntityObjectList<NDD_DrugPackageSizes> Find(Qualifier q)
		{
			return (IEntityObjectList<NDD_DrugPackageSizes>)base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then searches the same way
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<NDD_DrugPackageSizes> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<NDD_DrugPackageSizes>)base.Find(q);
		}

		public IEntityObjectList<NDD_DrugPackageSizes> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<NDD_DrugPackageSizes>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<NDD_DrugPackageSizes> FindAllObjects()
		{
			return (IEntityObjectList<NDD_DrugPackageSizes>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context instead of the factory base, passing the procedure name and
		/// arguments on unchanged.
		/// </summary>
		public IEntityObjectList<NDD_DrugPackageSizes> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<NDD_DrugPackageSizes>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}

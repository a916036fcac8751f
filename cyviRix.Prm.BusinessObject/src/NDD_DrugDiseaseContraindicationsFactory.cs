/*
 * Typed query entry point for NDD_DrugDiseaseContraindications over ObjectFactoryUDFView. Each
 * method forwards to the base factory or the context and casts the untyped result to the typed
 * list or object. An explicit cast throws InvalidCastException if the returned object does not
 * implement that interface.
 */
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region NDD_DrugDiseaseContraindicationsFactory
	[ExcludeFromCodeCoverage]
	public class NDD_DrugDiseaseContraindicationsFactory : ObjectFactoryUDFView<NDD_DrugDiseaseContraindications>
	{
		public NDD_DrugDiseaseContraindicationsFactory(ObjectContext context) : base(context) 
		{
		}

		/// <summary>
		/// Wraps the single int key in an array and passes it with eMapArgs to ReloadObject.
		/// </summary>
		public NDD_DrugDiseaseContraindications ReplaceObject(object[] eMapArgs, int arg0)
		{
			return this.ReloadObject(eMapArgs, new object[] {arg0});
		}
		public NDD_DrugDiseaseContraindications FindObject(int arg0)
		{
			return this.FindObject(new object[] {arg0});
		}

		new public IEntityObjectList<NDD_DrugDiseaseContraindications> Find(Qualifier q)
		{
			return (IEntityObjectList<NDD_DrugDiseaseContraindications>)base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same base Find
		/// as the overload above.
		/// </summary>
		public new IEntityObjectList<NDD_DrugDiseaseContraindications> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<NDD_DrugDiseaseContraindications>)base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with the given arguments through the base factory.
		/// </summary>
		public IEntityObjectList<NDD_DrugDiseaseContraindications> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<NDD_DrugDiseaseContraindications>)base.FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList<NDD_DrugDiseaseContraindications> FindAllObjects()
		{
			return (IEntityObjectList<NDD_DrugDiseaseContraindications>)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike the other queries, this goes through the ObjectContext rather than the factory
		/// base.
		/// </summary>
		public IEntityObjectList<NDD_DrugDiseaseContraindications> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<NDD_DrugDiseaseContraindications>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion NDD_DrugDiseaseContraindicationsFactory
}

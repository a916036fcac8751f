/*
 * Gives typed access to NDD_DuplicateIngredient rows through an ObjectContext. Each method
 * forwards to the generic base factory or to the context, then casts the untyped result to
 * IEntityObjectList<NDD_DuplicateIngredient>.
 */
using Neo.Framework;
using Neo.Core;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_DuplicateIngredientFactory : ObjectFactoryUDFView<NDD_DuplicateIngredient>
	{
		public NDD_DuplicateIngredientFactory(ObjectContext context) : base(context) {}

		public NDD_DuplicateIngredient ReplaceObject(object[] eMapArgs, int arg0)
		{
			// The single key is wrapped in a one-element array because the map declares exactly
			// one primary key column, PK. eMapArgs pass through unchanged.
			return ReloadObject(eMapArgs, new object[] {arg0});
		}
		public NDD_DuplicateIngredient FindObject(int arg0)
		{
			return FindObject(new object[] {arg0});
		}
		public IEntityObjectList<NDD_DuplicateIngredient> Find(Qualifier q)
		{
			return (IEntityObjectList<NDD_DuplicateIngredient>) base.Find(q);
		}
		public IEntityObjectList<NDD_DuplicateIngredient> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the qualifier from the format and its parameters, so this
			// overload ends in the same base lookup as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return  (IEntityObjectList<NDD_DuplicateIngredient>) base.Find(q);
		}
		public IEntityObjectList<NDD_DuplicateIngredient> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<NDD_DuplicateIngredient>) base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<NDD_DuplicateIngredient> FindAllObjects()
		{
			return (IEntityObjectList<NDD_DuplicateIngredient>) base.FindAllObjects();
		}
		public IEntityObjectList<NDD_DuplicateIngredient> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other lookups, this one is served by the context rather than by the base
			// factory.
			return (IEntityObjectList<NDD_DuplicateIngredient>) Context.ReplaceEntityList(sSPName, args);
		}
	}
}

/*
 * Gives typed access to NDD_DuplicateTherapy rows through an ObjectContext. Each method forwards
 * to the base factory or the context and casts the result to
 * IEntityObjectList<NDD_DuplicateTherapy>, so a result of any other list type throws
 * InvalidCastException.
 */
using Neo.Framework;
using Neo.Core;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_DuplicateTherapyFactory : ObjectFactoryUDFView<NDD_DuplicateTherapy>
	{
		public NDD_DuplicateTherapyFactory(ObjectContext context) : base(context) {}

		public NDD_DuplicateTherapy ReplaceObject(object[] eMapArgs, int arg0)
		{
			// The key goes into a one-element array to match the single PK column declared in
			// NDD_DuplicateTherapyMap.
			return ReloadObject(eMapArgs, new object[] {arg0});
		}
		public NDD_DuplicateTherapy FindObject(int arg0)
		{
			return FindObject(new object[] {arg0});
		}
		public IEntityObjectList<NDD_DuplicateTherapy> Find(Qualifier q)
		{
			return (IEntityObjectList<NDD_DuplicateTherapy>) base.Find(q);
		}
		public IEntityObjectList<NDD_DuplicateTherapy> Find(string qualifierFormat, params object[] parameters)
		{
			// The formatted qualifier leads to the same base lookup as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return  (IEntityObjectList<NDD_DuplicateTherapy>) base.Find(q);
		}
		public IEntityObjectList<NDD_DuplicateTherapy> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<NDD_DuplicateTherapy>) base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<NDD_DuplicateTherapy> FindAllObjects()
		{
			return (IEntityObjectList<NDD_DuplicateTherapy>) base.FindAllObjects();
		}
		public IEntityObjectList<NDD_DuplicateTherapy> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other lookups, this one is served by the context rather than by the base
			// factory.
			return (IEntityObjectList<NDD_DuplicateTherapy>) Context.ReplaceEntityList(sSPName, args);
		}
	}
}

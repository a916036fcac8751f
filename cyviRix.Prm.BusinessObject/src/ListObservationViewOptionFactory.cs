using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory for <see cref="ListObservationViewOption" /> objects.
	/// </summary>
	#if !NEOBISSIM
	[ExcludeFromCodeCoverage]
	#endif // NEOBISSIM
	public class ListObservationViewOptionFactory : Neo.Framework.ObjectFactoryTable<ListObservationViewOption>
	{
		public ListObservationViewOptionFactory(ObjectContext context): base(context) { }

		#region Create Object Methods
		public ListObservationViewOption CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		public new ListObservationViewOption ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		#endregion

		#region Retrieval Methods

		public ListObservationViewOption FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListObservationViewOption> Find(Qualifier q)
		{
			return base.Find(q);
		}

		new public IEntityObjectList<ListObservationViewOption> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListObservationViewOption> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListObservationViewOption>) FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListObservationViewOption> FindAllObjects()
		{
			return (IEntityObjectList<ListObservationViewOption>) base.FindAllObjects();
		}

		public IEntityObjectList<ListObservationViewOption> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListObservationViewOption>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListObservationViewOption> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListObservationViewOption>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}

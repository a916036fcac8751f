using System.Diagnostics.CodeAnalysis;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region class RelDiagnosisDpnRelation

	/// <summary>
	/// Generated subset class for RelDiagnosisDpn object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelDiagnosisDpnRelation : ObjectRelationBase<RelDiagnosisDpn>
	{
		/// <summary>
		/// Generated subset class constructor.
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		public RelDiagnosisDpnRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Generated subset class constructor.
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		public RelDiagnosisDpnRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// returns a read-only list of children using strong types
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<RelDiagnosisDpn> GetReadOnlyList()
		{
			// Each helper builds a fresh typed list from the factory, then fills it from the
			// relation's children. The caller gets a copy, not the live relation.
			IEntityObjectList<RelDiagnosisDpn> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisDpn>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// returns a sorted list of children using strong types
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<RelDiagnosisDpn> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelDiagnosisDpn> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisDpn>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// returns a sorted list of children using strong types
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<RelDiagnosisDpn> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelDiagnosisDpn> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisDpn>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// returns a sorted list of children using strong types
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<RelDiagnosisDpn> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelDiagnosisDpn> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisDpn>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Finds the list of children using the input qualifier.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public IEntityObjectList<RelDiagnosisDpn> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base class's Find returns a list typed to RelDiagnosisDpn.
			return (IEntityObjectList<RelDiagnosisDpn>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
}

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object class for Prm-FormularyAlternativesOrg
	/// <para>Inherits from <see cref="Neo.Framework.ObjectRelationBase{FormularyAlternativesOrg}"></see></para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FormularyAlternativesOrgRelation : ObjectRelationBase<FormularyAlternativesOrg>
	{
		/// <summary>
		/// The relation name must match one registered in the entity map for the owning object.
		/// </summary>
		public FormularyAlternativesOrgRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules decide what happens to related records when the owner
		/// changes or is removed.
		/// </summary>
		public FormularyAlternativesOrgRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns readonly list of relations entity objects.
		/// </summary>

		public IEntityObjectList<FormularyAlternativesOrg> GetReadOnlyList()
		{
			// Each call builds a new list, so changing or sorting the result never reorders the
			// relation itself.
			IEntityObjectList<FormularyAlternativesOrg> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyAlternativesOrg>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Returns sorted list based on property
		/// </summary>
		public IEntityObjectList<FormularyAlternativesOrg> GetSortedList(string propName, SortDirection dir)
		{
			// The property name is the one GetProperty accepts, for example "ListEffectiveDate".
			IEntityObjectList<FormularyAlternativesOrg> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyAlternativesOrg>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Returns sorted list based on properites in an array
		/// </summary>
		public IEntityObjectList<FormularyAlternativesOrg> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Names are applied in array order, the first being the primary sort key.
			IEntityObjectList<FormularyAlternativesOrg> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyAlternativesOrg>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Returns sorted list based on comparer.
		/// </summary>
		public IEntityObjectList<FormularyAlternativesOrg> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<FormularyAlternativesOrg> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyAlternativesOrg>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<FormularyAlternativesOrg> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; the qualifier format uses the same
			// placeholder syntax as the factory's Find.
			return (IEntityObjectList<FormularyAlternativesOrg>)base.Find(qualifierFormat, parameters);
		}
	}
}

using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated generic class.  Do not edit contents.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class ScheduledEduFormRelation : ObjectRelationBase<ScheduledEduForm>
	{
		public ScheduledEduFormRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ScheduledEduFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
				base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Gets a read only collection of cyviRix.Prm.BusinessObject.ScheduledEduForm.
		/// </summary>
		/// <returns>A collection with all of the cyviRix.Prm.BusinessObject.ScheduledEduForm objects are in the relation.</returns>
		public IEntityObjectList<ScheduledEduForm> GetReadOnlyList()
		{
			var newlist = ObjectContext.EntityMapFactory.CreateEntityList<ScheduledEduForm>();
			CopyToListAndMakeReadOnly(newlist);
			return newlist;
		}

		/// <summary>
		/// Gets a sorted list of cyviRix.Prm.BusinessObject.ScheduledEduForm.
		/// </summary>
		/// <param name="propName">Name of the property to sort by.</param>
		/// <param name="dir">Sort Direction</param>
		/// <returns>Sorted list of cyviRix.Prm.BusinessObject.ScheduledEduForm.</returns>
		public Neo.Core.IEntityObjectList<ScheduledEduForm> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			var newlist = ObjectContext.EntityMapFactory.CreateEntityList<ScheduledEduForm>();
			CopyToListAndSort(newlist, propName, dir);
			return newlist;
		}

		/// <summary>
		/// Gets a sorted list of cyviRix.Prm.BusinessObject.ScheduledEduForm.
		/// </summary>
		/// <param name="propertyNames">Name of the property to sort by.</param>
		/// <param name="dir">Sort Direction</param>
		/// <returns>Sorted list of cyviRix.Prm.BusinessObject.ScheduledEduForm.</returns>
		public Neo.Core.IEntityObjectList<ScheduledEduForm> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var newlist = ObjectContext.EntityMapFactory.CreateEntityList<ScheduledEduForm>();
			CopyToListAndSort(newlist, propertyNames, dir);
			return newlist;
		}

		/// <summary>
		/// Gets a sorted list of cyviRix.Prm.BusinessObject.ScheduledEduForm.
		/// </summary>
		/// <param name="comparer">Comparer that defines the sort. (See NeoShell.Classes.SortByColumn)</param>
		/// <returns>Sorted list of cyviRix.Prm.BusinessObject.ScheduledEduForm.</returns>
		public Neo.Core.IEntityObjectList<ScheduledEduForm> GetSortedList(IComparer comparer)
		{
			var newlist = ObjectContext.EntityMapFactory.CreateEntityList<ScheduledEduForm>();
			CopyToListAndSort(newlist, comparer);
			return newlist;
		}

		/// <summary>
		/// Returns the specific available objects in this relation using a 
		/// qualifier format and parameters.  (See string.Format for full
		/// definition of format string and parameters)
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format.</param>
		/// <param name="parameters">Sql parameters, evaluated with string.Format.  Be wary of string injection, escape inline parameters!</param>
		/// <returns>Items in the relation that match the qualification.</returns>
		public new Neo.Core.IEntityObjectList<ScheduledEduForm> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ScheduledEduForm>)base.Find(qualifierFormat, parameters);
		}
	}
}

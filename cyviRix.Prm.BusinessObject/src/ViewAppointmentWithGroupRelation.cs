namespace cyviRix.Prm.BusinessObject
{
	using Neo;
	using Neo.Core;
	using System.Data;
	using Neo.Framework;
	using System.Collections;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;

 	//################################################################

 	/// <summary>Business object relation
	/// <para>Class ViewAppointmentWithGroup has relation class ViewAppointmentWithGroupRelation within Neo framework system</para>
 	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewAppointmentWithGroupRelation : ObjectRelationBase<ViewAppointmentWithGroup>
	{
		/// <summary>Constructor ViewAppointmentWithGroupRelation</summary>
		public ViewAppointmentWithGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>Constructor ViewAppointmentWithGroupRelation with rules</summary>
		public ViewAppointmentWithGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		//------------------------------------------------------------
		/// <summary>Create ViewAppointmentWithGroup readonly-<see cref="IEntityObjectList"/></summary>
		/// <returns><see cref="IEntityObjectList"/></returns>
		public IEntityObjectList<ViewAppointmentWithGroup> GetReadOnlyList()
		{
			// The list comes from the context's map factory, so it is tied to the same
			// ObjectContext as the owning entity and not to a new context; the cast assumes the
			// factory returns the generic list type.
			IEntityObjectList<ViewAppointmentWithGroup> eol = (IEntityObjectList<ViewAppointmentWithGroup>) ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointmentWithGroup>();
			// The relation's own collection is left untouched; callers get a separate read-only
			// copy, so later changes to the relation do not change this list in place.
			CopyToListAndMakeReadOnly(eol);

			return eol;
		}

		/// <summary>Create ViewAppointmentWithGroup <see cref="IEntityObjectList"/> sorted according to propName and direction</summary>
		/// <returns><see cref="IEntityObjectList"/></returns>
		public IEntityObjectList<ViewAppointmentWithGroup> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewAppointmentWithGroup> eol = (IEntityObjectList<ViewAppointmentWithGroup>) ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointmentWithGroup>();
			// Sorting works on the copied list only, so the relation's own order stays as loaded
			// and repeated calls with other properties do not affect each other.
			CopyToListAndSort(eol, propName, dir);

			return eol;
		}

		/// <summary>Create ViewAppointmentWithGroup <see cref="IEntityObjectList"/> sorted according to property names and direction</summary>
		/// <returns><see cref="IEntityObjectList"/></returns>
		public IEntityObjectList<ViewAppointmentWithGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewAppointmentWithGroup> eol = (IEntityObjectList<ViewAppointmentWithGroup>) ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointmentWithGroup>();
			// Property names are applied in array order, the first name as the main key and later
			// names as tie-breakers, all in the one direction given.
			CopyToListAndSort(eol, propertyNames, dir);

			return eol;
		}

		/// <summary>Create ViewAppointmentWithGroup <see cref="IEntityObjectList"/> sorted according to <see cref="IComparer"/></summary>
		/// <returns><see cref="IEntityObjectList"/></returns>
		public IEntityObjectList<ViewAppointmentWithGroup> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewAppointmentWithGroup> eol = (IEntityObjectList<ViewAppointmentWithGroup>) ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointmentWithGroup>();
			// The comparer is the non-generic IComparer, so it receives entity objects as object
			// and must cast them itself.
			CopyToListAndSort(eol, comparer);

			return eol;
		}

		/// <summary>Find ViewAppointmentWithGroup relation with qualifier format and parameters</summary>
		/// <param name="qualifierFormat">qualifier string</param>
		/// <param name="parameters">parameters</param>
		/// <returns><see cref="IEntityObjectList"/></returns>
		/// <remarks>
		/// <DT><STRONG>NOTE</STRONG></DT>
		/// <DD>Refer examples such as <see cref="Neo.Core.Qualifier"/></DD>
		/// </remarks>
		public new IEntityObjectList<ViewAppointmentWithGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns the non-generic list; the cast only narrows the type for
			// callers and does not filter again.
			return (IEntityObjectList<ViewAppointmentWithGroup>) base.Find(qualifierFormat, parameters);
		}
	}
}

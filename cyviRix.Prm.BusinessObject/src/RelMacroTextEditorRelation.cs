namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	#pragma warning disable 1591
	
	// This file is generated from: cyviRix.Prm.BusinessObject.RelMacroTextEditorRelation.cs
	/// <summary>
	/// This is generated from the relation class for business object [RelMacroTextEditor]
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelMacroTextEditorRelation : ObjectRelationBase<RelMacroTextEditor>
	{
		/// <summary>
		/// Wraps the named relation on the owning entity; the two-argument form leaves the update
		/// and delete rules to the base class.
		/// </summary>
		public RelMacroTextEditorRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Use this form when the relation must carry explicit DataSet update and delete rules for
		/// child rows.
		/// </summary>
		public RelMacroTextEditorRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// GetReadOnlyList creates a copy of the collection of relation entities, the copy is
		/// sorted by primary keys.  You would use this if you want to isolate the selected items
		/// and cached them for a long period of time.
		/// </summary>
		public IEntityObjectList<RelMacroTextEditor> GetReadOnlyList()
		{
			IEntityObjectList<RelMacroTextEditor> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMacroTextEditor>();
			// The list is filled and then frozen, so callers get a snapshot that later changes to
			// the relation do not reorder or extend.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// GetSortedList creates a copy of the collection of relation entities, the copy is
		/// sorted by the properties specified.  You would use this if you want to isolate the selected items
		/// and cached them for a long period of time.
		/// </summary>
		public IEntityObjectList<RelMacroTextEditor> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelMacroTextEditor> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMacroTextEditor>();
			// Sorting works on the copy only; the relation's own order is left as it was.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// GetSortedList creates a copy of the collection of relation entities, the copy is
		/// sorted by the properties specified.  You would use this if you want to isolate the selected items
		/// and cached them for a long period of time.
		/// </summary>
		public IEntityObjectList<RelMacroTextEditor> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelMacroTextEditor> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMacroTextEditor>();
			// Property names are applied in array order, so the first name is the primary sort key
			// and later names break ties.
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// GetSortedList creates a copy of the collection of relation entities, the copy is
		/// sorted by the comparer specified.  You would use this if you want to isolate the selected items
		/// and cached them for a long period of time.  Example comparers implement IComparer.
		/// </summary>
		public IEntityObjectList<RelMacroTextEditor> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelMacroTextEditor> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMacroTextEditor>();
			// The comparer receives the entities themselves, so it must accept RelMacroTextEditor
			// instances.
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Find finds a business object in a relation list given a qualifier
		/// </summary>
		/// <remarks>
		///  The following example calls the generated find procedure: <code>
		/// Programmer programmer = ... a previously fetched or persisted Programmer object.
		/// IEntityObjectList&lt;RelMacroTextEditor&gt; list = programmer.Skills.Find("Skill = 'C#' and ExperienceMonths > 100");
		/// foreach (Skill skill in list)
		/// {
		///		// iterate over each skill item
		/// }</code>
		/// </remarks>
		/// <param name="qualifierFormat">qualifier to use with back end search</param>
		/// <param name="parameters">name value items to use for replacement in qualifierformat string</param>
		/// <returns>collection of Relation entities</returns>
		public new IEntityObjectList<RelMacroTextEditor> Find(string qualifierFormat, params object[] parameters)
		{
			// The base search is untyped; the cast is valid because this relation only holds
			// RelMacroTextEditor rows.
			return (IEntityObjectList<RelMacroTextEditor>) base.Find(qualifierFormat, parameters);
		}
	}
}

#pragma warning restore 1591

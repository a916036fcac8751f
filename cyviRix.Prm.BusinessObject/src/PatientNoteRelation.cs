/*
 * Gives typed access to a collection of PatientNote objects related to another entity object
 * through a named relation. Each list method creates an empty typed list from the EntityMapFactory
 * and lets the base class fill it, either read-only or sorted by property names or a comparer.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using System.Collections;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for PatientNoteRelation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientNoteRelation:ObjectRelationBase<PatientNote>
	{
		public PatientNoteRelation( IEntityObject eo, string aRelation):base(eo, aRelation){}
		public PatientNoteRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):base(eo, aRelation, updateRule, deleteRule){}
		/// <summary>
		/// Declared with new, so it hides the base method; a caller holding a base-typed reference
		/// gets the base version instead.
		/// </summary>
		public new IEntityObjectList<PatientNote> GetReadOnlyList()
		{
			IEntityObjectList<PatientNote> olist = ObjectContext.EntityMapFactory.CreateEntityList<PatientNote>();
			CopyToListAndMakeReadOnly(olist);
			return olist; 
		}

		public IEntityObjectList<PatientNote> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientNote> olist = ObjectContext.EntityMapFactory.CreateEntityList<PatientNote>();
			CopyToListAndSort(olist, propName, dir);
			return olist; 
		}

		public IEntityObjectList<PatientNote> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientNote> olist = ObjectContext.EntityMapFactory.CreateEntityList<PatientNote>();
			CopyToListAndSort(olist, propertyNames, dir);
			return olist; 
		}

		public IEntityObjectList<PatientNote> GetSortedList( IComparer comparer )
		{
			IEntityObjectList<PatientNote> olist = ObjectContext.EntityMapFactory.CreateEntityList<PatientNote>();
			CopyToListAndSort(olist, comparer );
			return olist;
		}

		/// <summary>
		/// The base result is cast to a typed PatientNote list, and the cast throws if the base
		/// returns any other list type.
		/// </summary>
		public new IEntityObjectList<PatientNote> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<PatientNote>)base.Find(qualifierFormat, parameters);
		}
	}
}

/*
 * Typed relation wrapper over a collection of Transcriptionist. Each list method gets a new typed
 * list from EntityMapFactory and has the base class copy the related objects into it, either made
 * read-only or sorted by property names or a comparer. The new list is returned, not the
 * relation's own collection.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage] 
	public class TranscriptionistRelation : ObjectRelationBase<Transcriptionist>
	{
		public TranscriptionistRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) { }

        public TranscriptionistRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<Transcriptionist> GetReadOnlyList()
		{
			IEntityObjectList<Transcriptionist> aList = ObjectContext.EntityMapFactory.CreateEntityList<Transcriptionist>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		public IEntityObjectList<Transcriptionist> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<Transcriptionist> aList = ObjectContext.EntityMapFactory.CreateEntityList<Transcriptionist>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		public IEntityObjectList<Transcriptionist> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<Transcriptionist> aList = ObjectContext.EntityMapFactory.CreateEntityList<Transcriptionist>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		public IEntityObjectList<Transcriptionist> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<Transcriptionist> aList = ObjectContext.EntityMapFactory.CreateEntityList<Transcriptionist>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

        /// <summary>
        /// The format and parameters go to the base Find unchanged; the result is cast to the typed
        /// list interface.
        /// </summary>
        public IEntityObjectList<Transcriptionist> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<Transcriptionist>)base.Find(qualifierFormat, parameters);
        }
	}
}

/*
 * Wraps a relation from an owning entity to its GenericDiagnosis objects, given the relation name
 * and, optionally, update and delete rules. Each list method asks the EntityMapFactory for a fresh
 * typed list and lets the base class fill it, so every call returns a new list that callers do not
 * share.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using Newtonsoft.Json;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class GenericDiagnosisRelation : ObjectRelationBase<GenericDiagnosis>
    {
		public GenericDiagnosisRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) {}
		public GenericDiagnosisRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {}

		/// <summary>
		/// Copies the related objects into a new list and then makes that list read-only.
		/// </summary>
		public IEntityObjectList<GenericDiagnosis> GetReadOnlyList()
		{
				IEntityObjectList<GenericDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GenericDiagnosis>();
				CopyToListAndMakeReadOnly( list );
				return list;
		}

		/// <summary>
		/// Sorts by one property in the given direction; the overloads below sort by several
		/// properties or by a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<GenericDiagnosis> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<GenericDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GenericDiagnosis>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		public IEntityObjectList<GenericDiagnosis> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<GenericDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GenericDiagnosis>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		public IEntityObjectList<GenericDiagnosis> GetSortedList( IComparer comparer )
		{
			IEntityObjectList<GenericDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GenericDiagnosis>();
			CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// Hides the base Find with new and casts its result. A call made through a base-typed
		/// reference runs the untyped base version instead of this one.
		/// </summary>
		public new IEntityObjectList<GenericDiagnosis> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<GenericDiagnosis>) base.Find( qualifierFormat, parameters );
		}
    }
}

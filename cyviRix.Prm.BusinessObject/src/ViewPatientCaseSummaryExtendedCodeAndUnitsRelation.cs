/*
 * A typed collection of ViewPatientCaseSummaryExtendedCodeAndUnits records reached from an owning
 * entity through a named relation. Each Get method asks EntityMapFactory for a new empty typed
 * list, then has the base class fill it. The list comes back either read-only or sorted by one
 * property, by several properties, or by a comparer. Find recasts the base result to the typed
 * list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPatientCaseSummaryExtendedCodeAndUnitsRelation : ObjectRelationBase< ViewPatientCaseSummaryExtendedCodeAndUnits >
	{
		public ViewPatientCaseSummaryExtendedCodeAndUnitsRelation( IEntityObject eo, String aRelation ) : base( eo, aRelation ) { }

		/// <summary>
		/// Also passes the System.Data.Rule values for update and delete along to the base
		/// relation.
		/// </summary>
		public ViewPatientCaseSummaryExtendedCodeAndUnitsRelation( IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) { }

		/// <summary>
		/// The returned list is a separate copy made read-only by the base class.
		/// </summary>
		public IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > GetReadOnlyList()
		{
			IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > list = ObjectContext.EntityMapFactory.CreateEntityList< ViewPatientCaseSummaryExtendedCodeAndUnits >();
			CopyToListAndMakeReadOnly( list );
			return list;
		}

		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > GetSortedList( String propName, SortDirection dir )
		{
			IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > list = ObjectContext.EntityMapFactory.CreateEntityList< ViewPatientCaseSummaryExtendedCodeAndUnits >();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// Sorts the copy by several property names, in the order given.
		/// </summary>
		public IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > GetSortedList( String [] propertyNames, SortDirection dir )
		{
			IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > list = ObjectContext.EntityMapFactory.CreateEntityList< ViewPatientCaseSummaryExtendedCodeAndUnits >();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// Sorts the copy with a caller-supplied IComparer instead of property names.
		/// </summary>
		public IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > GetSortedList( IComparer comparer )
		{
			IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > list = ObjectContext.EntityMapFactory.CreateEntityList< ViewPatientCaseSummaryExtendedCodeAndUnits >();
			CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// Hides the base Find so that callers get the typed list; the cast throws if the base
		/// result has another element type.
		/// </summary>
		new public IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > Find( String qualifierFormat, params Object[] parameters )
		{
			return ( IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > ) base.Find( qualifierFormat, parameters );
		}
	}
}

/*
 * Exposes one row of the vieweRxWSPAR_ReportPeriod view as a read-only entity with a Guid key and
 * two dates, plus a relation wrapper that returns typed lists of such entities. Values are read
 * from the DataRow given to the constructor. IsDBNullValue checks cells under the context's read
 * lock. GetProperty returns null for DBNull date cells and passes unknown names to the base class.
 */
using System;
using Neo;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;



namespace cyviRix.Prm.BusinessObject
{
	#region VieweRxWSPAR_ReportPeriodBase

	/// <summary>
	/// Represents an object of type 'vieweRxWSPAR_ReportPeriod', mapped to the 'vieweRxWSPAR_ReportPeriod' database view.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class VieweRxWSPAR_ReportPeriodBase : EntityObject< VieweRxWSPAR_ReportPeriod >
	{
		/// <summary>
		/// Hands the row and context to EntityObject; the properties below read from that row.
		/// </summary>
		public VieweRxWSPAR_ReportPeriodBase( DataRow aRow, ObjectContext aContext )
			: base( aRow, aContext )
		{
			this.IsCreated.ToString();
		}

		public virtual System.Guid VieweRxWSPAR_ReportPeriodUid
		{
			get
			{
				return (this.GetRowValue<System.Guid>( "VieweRxWSPAR_ReportPeriodUid" ));
			}
		}
		/// <summary>
		/// Returns NeoDate without a DBNull check; GetProperty("FirstDateOfWeek") gives null
		/// instead when the cell is empty.
		/// </summary>
		public virtual Neo.Core.NeoDate FirstDateOfWeek
		{
			get
			{
				return (this.GetRowValue<Neo.Core.NeoDate>( "FirstDateOfWeek" ));
			}
		}
		public virtual Neo.Core.NeoDate LastDayOfWeek
		{
			get
			{
				return (this.GetRowValue<Neo.Core.NeoDate>( "LastDayOfWeek" ));
			}
		}
		
		
		/// <summary>
		/// Checks the named cell for DBNull under the read lock for this table. Unknown names give
		/// false.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return EntityObjectLockExtension.PerformUsingReadLock< bool >( this.Context.EntityObjectLock, emap.TableName, () =>
			{
			switch ( propName )
			{
				case "VieweRxWSPAR_ReportPeriodUid" :
					return ( this.Row[ "VieweRxWSPAR_ReportPeriodUid" ] == DBNull.Value );
				case "FirstDateOfWeek" :
					return ( this.Row[ "FirstDateOfWeek" ] == DBNull.Value );
				case "LastDayOfWeek" :
					return ( this.Row[ "LastDayOfWeek" ] == DBNull.Value );
			}

			return (false);
			} );
		}
		
		/// <summary>
		/// Only the key cell decides completeness, and it is read without the lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return ( this.Row[ "VieweRxWSPAR_ReportPeriodUid" ] != DBNull.Value );
			}
		}
		
		/// <summary>
		/// The key is returned unchecked. Each date is boxed through the (object) cast so the
		/// conditional can yield null for a DBNull cell. Other names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch( propName )
			{
				case "VieweRxWSPAR_ReportPeriodUid" :
					return ( VieweRxWSPAR_ReportPeriodUid );
				case "FirstDateOfWeek" :
					return ( this.Row[ "FirstDateOfWeek" ] != DBNull.Value ) ? ( (object)FirstDateOfWeek ) : ( null );
				case "LastDayOfWeek" :
					return ( this.Row[ "LastDayOfWeek" ] != DBNull.Value ) ? ( (object)LastDayOfWeek ) : ( null );
			}

			return base.GetProperty(propName);
		}
	}

	#endregion

	#region VieweRxWSPAR_ReportPeriodRelation

	/// <summary>
	/// Wraps a named relation from an owning entity and copies its VieweRxWSPAR_ReportPeriod
	/// members into fresh typed lists.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class VieweRxWSPAR_ReportPeriodRelation : ObjectRelationBase< VieweRxWSPAR_ReportPeriod >
	{
		public VieweRxWSPAR_ReportPeriodRelation(IEntityObject eo, string aRelation)
			: base (eo, aRelation)
		{
			return;
		}

		public VieweRxWSPAR_ReportPeriodRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
                : base(eo, aRelation, updateRule, deleteRule)
		{
			return;
		}

		/// <summary>
		/// Creates an empty list through the entity map factory; the base then fills it and marks
		/// it read-only.
		/// </summary>
		public IEntityObjectList< VieweRxWSPAR_ReportPeriod > GetReadOnlyList()
		{
			IEntityObjectList< VieweRxWSPAR_ReportPeriod > aList = ObjectContext.EntityMapFactory.CreateEntityList< VieweRxWSPAR_ReportPeriod >();
			base.CopyToListAndMakeReadOnly( aList );
			return (aList);
		}

		/// <summary>
		/// Sorts the copied members by one property in the given direction.
		/// </summary>
		public IEntityObjectList< VieweRxWSPAR_ReportPeriod > GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList< VieweRxWSPAR_ReportPeriod > aList = ObjectContext.EntityMapFactory.CreateEntityList< VieweRxWSPAR_ReportPeriod >();
			base.CopyToListAndSort( aList, propName, dir );
			return (aList);
		}

		/// <summary>
		/// Sorts on several property names in one direction.
		/// </summary>
		public IEntityObjectList< VieweRxWSPAR_ReportPeriod > GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList< VieweRxWSPAR_ReportPeriod > aList = ObjectContext.EntityMapFactory.CreateEntityList< VieweRxWSPAR_ReportPeriod >();
			base.CopyToListAndSort( aList, propertyNames, dir );
			return (aList);
		}

		/// <summary>
		/// Ordering is set entirely by the given comparer.
		/// </summary>
		public IEntityObjectList< VieweRxWSPAR_ReportPeriod > GetSortedList( IComparer comparer )
		{
			IEntityObjectList< VieweRxWSPAR_ReportPeriod > aList = ObjectContext.EntityMapFactory.CreateEntityList< VieweRxWSPAR_ReportPeriod >();
			base.CopyToListAndSort( aList, comparer );
			return (aList);
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList< VieweRxWSPAR_ReportPeriod > Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList< VieweRxWSPAR_ReportPeriod >)base.Find(qualifierFormat, parameters);
		}
	}

	#endregion
}

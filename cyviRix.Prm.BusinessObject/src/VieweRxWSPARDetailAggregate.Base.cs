/*
 * Exposes one row of the vieweRxWSPARDetailAggregate view as a read-only entity, plus a relation
 * wrapper that hands out typed lists of those entities. Each property reads its column from the
 * DataRow given to the constructor, through the base class's GetRowValue. Every Int32 column also
 * has a "Null" twin that checks for DBNull under the context's read lock before reading the value.
 * IsDBNullValue and GetProperty give name-based access to the same fourteen columns. No setters
 * are declared here, so values come only from the row the entity was built on.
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
	#region VieweRxWSPARDetailAggregateBase

	/// <summary>
	/// Represents an object of type 'vieweRxWSPARDetailAggregate', mapped to the 'vieweRxWSPARDetailAggregate' database view.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class VieweRxWSPARDetailAggregateBase : EntityObject< VieweRxWSPARDetailAggregate >
	{
		/// <summary>
		/// Hands the row and context to EntityObject, which holds them; every property below reads
		/// from that row.
		/// </summary>
		public VieweRxWSPARDetailAggregateBase( DataRow aRow, ObjectContext aContext )
			: base( aRow, aContext )
		{
			this.IsCreated.ToString();
		}

		/// <summary>
		/// Primary key of the view row; IsComplete relies on this column being filled.
		/// </summary>
		public virtual System.Guid VieweRxWSPARDetailAggregateUid
		{
			get
			{
				return (this.GetRowValue<System.Guid>( "VieweRxWSPARDetailAggregateUid" ));
			}
		}
		public virtual System.String DestinationParticipantID
		{
			get
			{
				return (this.GetRowValue<System.String>( "DestinationParticipantID" ));
			}
		}
		public virtual System.String PrescriberDEA
		{
			get
			{
				return (this.GetRowValue<System.String>( "PrescriberDEA" ));
			}
		}
		public virtual System.String PrescriberNPI
		{
			get
			{
				return (this.GetRowValue<System.String>( "PrescriberNPI" ));
			}
		}
		public virtual System.String PrescriberStateLicenseNumber
		{
			get
			{
				return (this.GetRowValue<System.String>( "PrescriberStateLicenseNumber" ));
			}
		}
		public virtual System.String PrescriberState
		{
			get
			{
				return (this.GetRowValue<System.String>( "PrescriberState" ));
			}
		}
		public virtual System.String PrescriberZipCode
		{
			get
			{
				return (this.GetRowValue<System.String>( "PrescriberZipCode" ));
			}
		}
		public virtual System.String PrescriberConfidentialID
		{
			get
			{
				return (this.GetRowValue<System.String>( "PrescriberConfidentialID" ));
			}
		}
		/// <summary>
		/// Returned as NeoDate, while the map's DataTable schema declares this column as
		/// System.DateTime; GetRowValue performs the conversion between them.
		/// </summary>
		public virtual Neo.Core.NeoDate PrescriptionDate
		{
			get
			{
				return (this.GetRowValue<Neo.Core.NeoDate>( "PrescriptionDate" ));
			}
		}
		/// <summary>
		/// Reads the raw Int32 through GetRowValue with no DBNull check; use
		/// PrescriptionDeliveryMethodNull when the column may be empty.
		/// </summary>
		public virtual System.Int32 PrescriptionDeliveryMethod
		{
			get
			{
				return (this.GetRowValue<System.Int32>( "PrescriptionDeliveryMethod" ));
			}
		}
		/// <summary>
		/// Checks the cell under the context's read lock for this table before converting it. A
		/// DBNull cell gives null; a stored value such as 2 is read back through
		/// PrescriptionDeliveryMethod and returned as 2.
		/// </summary>
		public virtual System.Int32? PrescriptionDeliveryMethodNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock< Int32? >( this.Context.EntityObjectLock, emap.TableName, () =>
				{
					Object v = this.Row[ "PrescriptionDeliveryMethod" ];

					if ( v == DBNull.Value )
					{
						return (Int32?)null;
					}
					else
					{
						return (PrescriptionDeliveryMethod);
					}
				} );
			}
		}
		/// <summary>
		/// Count column read without a DBNull check; the Null twin below handles empty cells.
		/// </summary>
		public virtual System.Int32 ElectronicPrescriptionCount
		{
			get
			{
				return (this.GetRowValue<System.Int32>( "ElectronicPrescriptionCount" ));
			}
		}
		/// <summary>
		/// Same pattern as PrescriptionDeliveryMethodNull: null for a DBNull cell, otherwise the
		/// value from ElectronicPrescriptionCount.
		/// </summary>
		public virtual System.Int32? ElectronicPrescriptionCountNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock< Int32? >( this.Context.EntityObjectLock, emap.TableName, () =>
				{
					Object v = this.Row[ "ElectronicPrescriptionCount" ];

					if ( v == DBNull.Value )
					{
						return (Int32?)null;
					}
					else
					{
						return (ElectronicPrescriptionCount);
					}
				} );
			}
		}
		public virtual System.Int32 FaxPrescriptionCount
		{
			get
			{
				return (this.GetRowValue<System.Int32>( "FaxPrescriptionCount" ));
			}
		}
		/// <summary>
		/// Null for a DBNull cell, otherwise FaxPrescriptionCount.
		/// </summary>
		public virtual System.Int32? FaxPrescriptionCountNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock< Int32? >( this.Context.EntityObjectLock, emap.TableName, () =>
				{
					Object v = this.Row[ "FaxPrescriptionCount" ];

					if ( v == DBNull.Value )
					{
						return (Int32?)null;
					}
					else
					{
						return (FaxPrescriptionCount);
					}
				} );
			}
		}
		public virtual System.Int32 PrintedPrescriptionCount
		{
			get
			{
				return (this.GetRowValue<System.Int32>( "PrintedPrescriptionCount" ));
			}
		}
		/// <summary>
		/// Null for a DBNull cell, otherwise PrintedPrescriptionCount.
		/// </summary>
		public virtual System.Int32? PrintedPrescriptionCountNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock< Int32? >( this.Context.EntityObjectLock, emap.TableName, () =>
				{
					Object v = this.Row[ "PrintedPrescriptionCount" ];

					if ( v == DBNull.Value )
					{
						return (Int32?)null;
					}
					else
					{
						return (PrintedPrescriptionCount);
					}
				} );
			}
		}
		/// <summary>
		/// The property name matches the column name "RountedPrescriptionCount" exactly, including
		/// its spelling, so both have to change together.
		/// </summary>
		public virtual System.Int32 RountedPrescriptionCount
		{
			get
			{
				return (this.GetRowValue<System.Int32>( "RountedPrescriptionCount" ));
			}
		}
		/// <summary>
		/// Null for a DBNull cell, otherwise RountedPrescriptionCount.
		/// </summary>
		public virtual System.Int32? RountedPrescriptionCountNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock< Int32? >( this.Context.EntityObjectLock, emap.TableName, () =>
				{
					Object v = this.Row[ "RountedPrescriptionCount" ];

					if ( v == DBNull.Value )
					{
						return (Int32?)null;
					}
					else
					{
						return (RountedPrescriptionCount);
					}
				} );
			}
		}
		
		/// <summary>
		/// Answers by property name whether the backing cell holds DBNull, reading the row under
		/// the same read lock the Null properties use. Each case checks the column of the same
		/// name.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return EntityObjectLockExtension.PerformUsingReadLock< bool >( this.Context.EntityObjectLock, emap.TableName, () =>
			{
			switch ( propName )
			{
				case "VieweRxWSPARDetailAggregateUid" :
					return ( this.Row[ "VieweRxWSPARDetailAggregateUid" ] == DBNull.Value );
				case "DestinationParticipantID" :
					return ( this.Row[ "DestinationParticipantID" ] == DBNull.Value );
				case "PrescriberDEA" :
					return ( this.Row[ "PrescriberDEA" ] == DBNull.Value );
				case "PrescriberNPI" :
					return ( this.Row[ "PrescriberNPI" ] == DBNull.Value );
				case "PrescriberStateLicenseNumber" :
					return ( this.Row[ "PrescriberStateLicenseNumber" ] == DBNull.Value );
				case "PrescriberState" :
					return ( this.Row[ "PrescriberState" ] == DBNull.Value );
				case "PrescriberZipCode" :
					return ( this.Row[ "PrescriberZipCode" ] == DBNull.Value );
				case "PrescriberConfidentialID" :
					return ( this.Row[ "PrescriberConfidentialID" ] == DBNull.Value );
				case "PrescriptionDate" :
					return ( this.Row[ "PrescriptionDate" ] == DBNull.Value );
				case "PrescriptionDeliveryMethod" :
					return ( this.Row[ "PrescriptionDeliveryMethod" ] == DBNull.Value );
				case "ElectronicPrescriptionCount" :
					return ( this.Row[ "ElectronicPrescriptionCount" ] == DBNull.Value );
				case "FaxPrescriptionCount" :
					return ( this.Row[ "FaxPrescriptionCount" ] == DBNull.Value );
				case "PrintedPrescriptionCount" :
					return ( this.Row[ "PrintedPrescriptionCount" ] == DBNull.Value );
				case "RountedPrescriptionCount" :
					return ( this.Row[ "RountedPrescriptionCount" ] == DBNull.Value );
			}

			// A name that is not one of the fourteen columns gives false, not an exception, so a
			// misspelled name looks like a non-null value.
			return (false);
			} );
		}
		
		/// <summary>
		/// Reads the key cell directly, without taking the read lock that IsDBNullValue uses. A row
		/// counts as complete once its Guid key is present.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return ( this.Row[ "VieweRxWSPARDetailAggregateUid" ] != DBNull.Value );
			}
		}
		
		/// <summary>
		/// Name-based getter that returns null instead of a default value when a cell is DBNull.
		/// For example, an empty FaxPrescriptionCount gives null here rather than the 0 or
		/// exception the raw property might give.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch( propName )
			{
				case "VieweRxWSPARDetailAggregateUid" :
					// The key is returned without a DBNull check, unlike every other case.
					return ( VieweRxWSPARDetailAggregateUid );
				case "DestinationParticipantID" :
					return ( this.Row[ "DestinationParticipantID" ] != DBNull.Value ) ? ( DestinationParticipantID ) : ( null );
				case "PrescriberDEA" :
					return ( this.Row[ "PrescriberDEA" ] != DBNull.Value ) ? ( PrescriberDEA ) : ( null );
				case "PrescriberNPI" :
					return ( this.Row[ "PrescriberNPI" ] != DBNull.Value ) ? ( PrescriberNPI ) : ( null );
				case "PrescriberStateLicenseNumber" :
					return ( this.Row[ "PrescriberStateLicenseNumber" ] != DBNull.Value ) ? ( PrescriberStateLicenseNumber ) : ( null );
				case "PrescriberState" :
					return ( this.Row[ "PrescriberState" ] != DBNull.Value ) ? ( PrescriberState ) : ( null );
				case "PrescriberZipCode" :
					return ( this.Row[ "PrescriberZipCode" ] != DBNull.Value ) ? ( PrescriberZipCode ) : ( null );
				case "PrescriberConfidentialID" :
					return ( this.Row[ "PrescriberConfidentialID" ] != DBNull.Value ) ? ( PrescriberConfidentialID ) : ( null );
				case "PrescriptionDate" :
					// The (object) cast gives both branches of the conditional a common type, so
					// the value type can sit alongside null; the value comes back boxed.
					return ( this.Row[ "PrescriptionDate" ] != DBNull.Value ) ? ( (object)PrescriptionDate ) : ( null );
				case "PrescriptionDeliveryMethod" :
					return ( this.Row[ "PrescriptionDeliveryMethod" ] != DBNull.Value ) ? ( (object)PrescriptionDeliveryMethod ) : ( null );
				case "ElectronicPrescriptionCount" :
					return ( this.Row[ "ElectronicPrescriptionCount" ] != DBNull.Value ) ? ( (object)ElectronicPrescriptionCount ) : ( null );
				case "FaxPrescriptionCount" :
					return ( this.Row[ "FaxPrescriptionCount" ] != DBNull.Value ) ? ( (object)FaxPrescriptionCount ) : ( null );
				case "PrintedPrescriptionCount" :
					return ( this.Row[ "PrintedPrescriptionCount" ] != DBNull.Value ) ? ( (object)PrintedPrescriptionCount ) : ( null );
				case "RountedPrescriptionCount" :
					return ( this.Row[ "RountedPrescriptionCount" ] != DBNull.Value ) ? ( (object)RountedPrescriptionCount ) : ( null );
			}

			// Names not handled here are resolved by the base EntityObject.
			return base.GetProperty(propName);
		}
	}

	#endregion

	#region VieweRxWSPARDetailAggregateRelation

	/// <summary>
	/// Wraps a named relation from an owning entity and returns its VieweRxWSPARDetailAggregate
	/// members as new typed lists.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class VieweRxWSPARDetailAggregateRelation : ObjectRelationBase< VieweRxWSPARDetailAggregate >
	{
		/// <summary>
		/// Passes the owner and relation name to ObjectRelationBase.
		/// </summary>
		public VieweRxWSPARDetailAggregateRelation(IEntityObject eo, string aRelation)
			: base (eo, aRelation)
		{
			return;
		}

		/// <summary>
		/// Also takes the update and delete rules, which are stored by the base class.
		/// </summary>
		public VieweRxWSPARDetailAggregateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
                : base(eo, aRelation, updateRule, deleteRule)
		{
			return;
		}

		/// <summary>
		/// Builds an empty typed list through the entity map factory, then has the base copy the
		/// relation's members into it and mark the list read-only.
		/// </summary>
		public IEntityObjectList< VieweRxWSPARDetailAggregate > GetReadOnlyList()
		{
			IEntityObjectList< VieweRxWSPARDetailAggregate > aList = ObjectContext.EntityMapFactory.CreateEntityList< VieweRxWSPARDetailAggregate >();
			base.CopyToListAndMakeReadOnly( aList );
			return (aList);
		}

		/// <summary>
		/// Copies the members into a fresh list and sorts it by one property name in the given
		/// direction.
		/// </summary>
		public IEntityObjectList< VieweRxWSPARDetailAggregate > GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList< VieweRxWSPARDetailAggregate > aList = ObjectContext.EntityMapFactory.CreateEntityList< VieweRxWSPARDetailAggregate >();
			base.CopyToListAndSort( aList, propName, dir );
			return (aList);
		}

		/// <summary>
		/// Same as the single-name overload, but sorts on several property names.
		/// </summary>
		public IEntityObjectList< VieweRxWSPARDetailAggregate > GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList< VieweRxWSPARDetailAggregate > aList = ObjectContext.EntityMapFactory.CreateEntityList< VieweRxWSPARDetailAggregate >();
			base.CopyToListAndSort( aList, propertyNames, dir );
			return (aList);
		}

		/// <summary>
		/// Sorting is left entirely to the caller's comparer.
		/// </summary>
		public IEntityObjectList< VieweRxWSPARDetailAggregate > GetSortedList( IComparer comparer )
		{
			IEntityObjectList< VieweRxWSPARDetailAggregate > aList = ObjectContext.EntityMapFactory.CreateEntityList< VieweRxWSPARDetailAggregate >();
			base.CopyToListAndSort( aList, comparer );
			return (aList);
		}

		/// <summary>
		/// Hides the base Find and only casts its result to the typed list interface.
		/// </summary>
		public new IEntityObjectList< VieweRxWSPARDetailAggregate > Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList< VieweRxWSPARDetailAggregate >)base.Find(qualifierFormat, parameters);
		}
	}

	#endregion
}

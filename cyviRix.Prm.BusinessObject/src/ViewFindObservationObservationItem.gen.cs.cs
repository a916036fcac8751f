/*
 * Exposes one row of the ViewFindObservationObservationItem view as read-only typed properties
 * over the DataRow held by the base EntityObject. Each property reads its column through
 * GetRowValue. The Int16 ID columns also have a Nullable companion that checks for DBNull inside
 * the context's read lock before it calls the plain getter. IsDBNullValue, IsComplete and
 * GetProperty answer by column name, so their name strings must stay in step with the columns
 * listed in ViewFindObservationObservationItemMap. No property has a setter.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;

	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using System.Data;
	using System.Reflection;
	

	

	/// <summary>
	/// The type argument is ViewFindObservationObservationItem, so the base EntityObject works with
	/// the derived entity type while this class holds the column accessors.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindObservationObservationItemBase : EntityObject<ViewFindObservationObservationItem>
	{		
		
		
		//------------------------------------------------------
		// constructor
		//------------------------------------------------------		
		
		public ViewFindObservationObservationItemBase(DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) { object val =IsCreated; }

			
		//------------------------------------------------------
		// Properties
		//------------------------------------------------------
		

		/// <summary>
		/// RelObservationObservationItemUid
		/// </summary>
		public virtual System.Guid RelObservationObservationItemUid
		{
			// The second GetRowValue argument is true for exactly the columns IsComplete requires,
			// except this key column, and false for all the rest.
			get { return GetRowValue<System.Guid>("RelObservationObservationItemUid", false); }
			
		}
				

		/// <summary>
		/// ObservationUid
		/// </summary>
		public virtual System.Guid ObservationUid
		{
			get { return GetRowValue<System.Guid>("ObservationUid", false); }
			
		}
				

		/// <summary>
		/// ObservationItemUid
		/// </summary>
		public virtual System.Guid ObservationItemUid
		{
			get { return GetRowValue<System.Guid>("ObservationItemUid", false); }
			
		}
				

		/// <summary>
		/// DisplayOrder
		/// </summary>
		public virtual System.Int32 DisplayOrder
		{
			get { return GetRowValue<System.Int32>("DisplayOrder", true); }
			
		}
				

		/// <summary>
		/// Optional
		/// </summary>
		public virtual System.Boolean Optional
		{
			get { return GetRowValue<System.Boolean>("Optional", true); }
			
		}
				

		/// <summary>
		/// UserDefined
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			
		}
				

		/// <summary>
		/// ObservationTemplate
		/// </summary>
		public virtual System.String ObservationTemplate
		{
			get { return GetRowValue<System.String>("ObservationTemplate", true); }
			
		}
				

		/// <summary>
		/// ObservationTypeID
		/// </summary>
		public virtual System.Int16 ObservationTypeID
		{
			// Returns a plain Int16 although the schema allows NULL here; use
			// ObservationTypeIDNull when a NULL must be told apart from a value.
			get { return GetRowValue<System.Int16>("ObservationTypeID", false); }
			
			
		}
		/// <summary>
		/// Checks the raw cell under the read lock named by the table name and returns null for
		/// DBNull; otherwise it calls ObservationTypeID for the value. For example, a NULL cell
		/// yields a null Int16? and a cell holding 3 yields 3.
		/// </summary>
		public virtual Nullable<System.Int16> ObservationTypeIDNull
		{
			get 
			{ 
				object val;
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate() { 
					val = Row["ObservationTypeID"]; 
					// DBNull.Value is a singleton, so this reference comparison detects a NULL
					// cell.
					if ( val!=DBNull.Value )
						return new Nullable<System.Int16>( ObservationTypeID);
					else
						return default(Nullable<System.Int16>); 
				} );
			}
			
		}
				

		/// <summary>
		/// ExternalID
		/// </summary>
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			
		}
				

		/// <summary>
		/// ObservationItem
		/// </summary>
		public virtual System.String ObservationItem
		{
			get { return GetRowValue<System.String>("ObservationItem", true); }
			
		}
				

		/// <summary>
		/// Inactive
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			
		}
				

		/// <summary>
		/// ValueTypeID
		/// </summary>
		public virtual System.Int16 ValueTypeID
		{
			get { return GetRowValue<System.Int16>("ValueTypeID", false); }
			
			
		}
		/// <summary>
		/// Same DBNull check and read lock as ObservationTypeIDNull, applied to ValueTypeID.
		/// </summary>
		public virtual Nullable<System.Int16> ValueTypeIDNull
		{
			get 
			{ 
				object val;
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate() { 
					val = Row["ValueTypeID"]; 
					if ( val!=DBNull.Value )
						return new Nullable<System.Int16>( ValueTypeID);
					else
						return default(Nullable<System.Int16>); 
				} );
			}
			
		}
				

		/// <summary>
		/// DisplayTypeID
		/// </summary>
		public virtual System.Int16 DisplayTypeID
		{
			get { return GetRowValue<System.Int16>("DisplayTypeID", false); }
			
			
		}
		/// <summary>
		/// Same DBNull check and read lock as ObservationTypeIDNull, applied to DisplayTypeID.
		/// </summary>
		public virtual Nullable<System.Int16> DisplayTypeIDNull
		{
			get 
			{ 
				object val;
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate() { 
					val = Row["DisplayTypeID"]; 
					if ( val!=DBNull.Value )
						return new Nullable<System.Int16>( DisplayTypeID);
					else
						return default(Nullable<System.Int16>); 
				} );
			}
			
		}
				

		/// <summary>
		/// DataTypeID
		/// </summary>
		public virtual System.Int16 DataTypeID
		{
			get { return GetRowValue<System.Int16>("DataTypeID", false); }
			
			
		}
		/// <summary>
		/// Same DBNull check and read lock as ObservationTypeIDNull, applied to DataTypeID.
		/// </summary>
		public virtual Nullable<System.Int16> DataTypeIDNull
		{
			get 
			{ 
				object val;
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate() { 
					val = Row["DataTypeID"]; 
					if ( val!=DBNull.Value )
						return new Nullable<System.Int16>( DataTypeID);
					else
						return default(Nullable<System.Int16>); 
				} );
			}
			
		}
				

		/// <summary>
		/// Measurement
		/// </summary>
		public virtual System.String Measurement
		{
			get { return GetRowValue<System.String>("Measurement", false); }
			
		}
				

		/// <summary>
		/// AllowMultiple
		/// </summary>
		public virtual System.Boolean AllowMultiple
		{
			get { return GetRowValue<System.Boolean>("AllowMultiple", true); }
			
		}
				

		/// <summary>
		/// Notes
		/// </summary>
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			
		}
				
		
		/// <summary>
		/// Runs the switch inside the context's read lock for this table, so each Row lookup
		/// happens under that lock. A known name compares its cell with DBNull.Value. Any other
		/// name falls out of the switch and returns false, so a misspelt name reads as not null
		/// instead of failing.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate() { 
				switch( propName )
				{
					case "RelObservationObservationItemUid": return Row["RelObservationObservationItemUid"] == DBNull.Value;
					
					case "ObservationUid": return Row["ObservationUid"] == DBNull.Value;
					
					case "ObservationItemUid": return Row["ObservationItemUid"] == DBNull.Value;
					
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					
					case "Optional": return Row["Optional"] == DBNull.Value;
					
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					
					case "ObservationTemplate": return Row["ObservationTemplate"] == DBNull.Value;
					
					case "ObservationTypeID": return Row["ObservationTypeID"] == DBNull.Value;
					
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					
					case "ObservationItem": return Row["ObservationItem"] == DBNull.Value;
					
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					
					case "ValueTypeID": return Row["ValueTypeID"] == DBNull.Value;
					
					case "DisplayTypeID": return Row["DisplayTypeID"] == DBNull.Value;
					
					case "DataTypeID": return Row["DataTypeID"] == DBNull.Value;
					
					case "Measurement": return Row["Measurement"] == DBNull.Value;
					
					case "AllowMultiple": return Row["AllowMultiple"] == DBNull.Value;
					
					case "Notes": return Row["Notes"] == DBNull.Value;
					
					
				}
				return false; 
			} );
		}
			
		/// <summary>
		/// Returns false as soon as one of eight columns is DBNull: the key, DisplayOrder,
		/// Optional, UserDefined, ObservationTemplate, ObservationItem, Inactive and AllowMultiple.
		/// These are the same names IsRequired lists in the map. A row whose only NULLs are in
		/// Notes, Measurement or the ID columns still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				
				if ( Row["RelObservationObservationItemUid"] == DBNull.Value ) return false; 
				
				if ( Row["DisplayOrder"] == DBNull.Value ) return false; 
				
				if ( Row["Optional"] == DBNull.Value ) return false; 
				
				if ( Row["UserDefined"] == DBNull.Value ) return false; 
				
				if ( Row["ObservationTemplate"] == DBNull.Value ) return false; 
				
				if ( Row["ObservationItem"] == DBNull.Value ) return false; 
				
				if ( Row["Inactive"] == DBNull.Value ) return false; 
				
				if ( Row["AllowMultiple"] == DBNull.Value ) return false; 
				

				return true;
			}
		}


		/// <summary>
		/// Boxes each column for access by name. The three Guid columns are returned through their
		/// getters without a DBNull check. Every other column returns a typed null when its cell is
		/// DBNull, so a NULL DisplayOrder yields null instead of whatever GetRowValue would give.
		/// Names not listed here go to base.GetProperty.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				
				case "RelObservationObservationItemUid": return RelObservationObservationItemUid;
				
				case "ObservationUid": return ObservationUid;
				
				case "ObservationItemUid": return ObservationItemUid;
				
				// A null Int32? boxes to a null reference, so callers receive null rather than an
				// Int32.
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? (System.Int32?)null : DisplayOrder;
				
				case "Optional": return Row["Optional"] == DBNull.Value ? (bool?)null : Optional;
				
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? (System.Int16?)null : UserDefined;
				
				case "ObservationTemplate": return Row["ObservationTemplate"] == DBNull.Value ? (string)null : ObservationTemplate;
				
				case "ObservationTypeID": return Row["ObservationTypeID"] == DBNull.Value ? (System.Int16?)null : ObservationTypeID;
				
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? (string)null : ExternalID;
				
				case "ObservationItem": return Row["ObservationItem"] == DBNull.Value ? (string)null : ObservationItem;
				
				case "Inactive": return Row["Inactive"] == DBNull.Value ? (bool?)null : Inactive;
				
				case "ValueTypeID": return Row["ValueTypeID"] == DBNull.Value ? (System.Int16?)null : ValueTypeID;
				
				case "DisplayTypeID": return Row["DisplayTypeID"] == DBNull.Value ? (System.Int16?)null : DisplayTypeID;
				
				case "DataTypeID": return Row["DataTypeID"] == DBNull.Value ? (System.Int16?)null : DataTypeID;
				
				case "Measurement": return Row["Measurement"] == DBNull.Value ? (string)null : Measurement;
				
				case "AllowMultiple": return Row["AllowMultiple"] == DBNull.Value ? (bool?)null : AllowMultiple;
				
				case "Notes": return Row["Notes"] == DBNull.Value ? (string)null : Notes;
				
				
				default: return base.GetProperty( propName );
			}
		}

		//------------------------------------------------------
		// end of GetProperty( string propName )
		//------------------------------------------------------
		
	}
}

//
// Code Factory generated on 6/29/2017 12:15:17 PM
//

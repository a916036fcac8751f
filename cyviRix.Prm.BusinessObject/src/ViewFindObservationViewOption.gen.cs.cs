/*
 * Reads one row of the ViewFindObservationViewOption view through typed, read-only properties over
 * the base EntityObject's DataRow. IsDBNullValue, IsComplete and GetProperty answer by column
 * name, using the same names as ViewFindObservationViewOptionMap.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;

	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using System.Data;
	using System.Reflection;
	

	

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindObservationViewOptionBase : EntityObject<ViewFindObservationViewOption>
	{		
		
		
		//------------------------------------------------------
		// constructor
		//------------------------------------------------------		
		
		public ViewFindObservationViewOptionBase(DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) { object val =IsCreated; }

			
		//------------------------------------------------------
		// Properties
		//------------------------------------------------------
		

		/// <summary>
		/// ObservationViewOptionUid
		/// </summary>
		public virtual System.Guid ObservationViewOptionUid
		{
			// The second GetRowValue argument is true for Inactive, Name and UserDefined, and
			// false for this key and ExternalID.
			get { return GetRowValue<System.Guid>("ObservationViewOptionUid", false); }
			
		}
				

		/// <summary>
		/// ExternalID
		/// </summary>
		public virtual System.String ExternalID
		{
			// The schema allows NULL in ExternalID; GetProperty and IsDBNullValue report that
			// case.
			get { return GetRowValue<System.String>("ExternalID", false); }
			
		}
				

		/// <summary>
		/// Inactive
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			
		}
				

		/// <summary>
		/// Name
		/// </summary>
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			
		}
				

		/// <summary>
		/// UserDefined
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			
		}
				
		
		/// <summary>
		/// The switch runs under the context's read lock for this table. Unknown names fall through
		/// and return false.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate() { 
				switch( propName )
				{
					case "ObservationViewOptionUid": return Row["ObservationViewOptionUid"] == DBNull.Value;
					
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					
					case "Name": return Row["Name"] == DBNull.Value;
					
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					
					
				}
				return false; 
			} );
		}
			
		/// <summary>
		/// Returns false if any of ObservationViewOptionUid, Inactive, Name or UserDefined is
		/// DBNull. A row whose only NULL is ExternalID still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				
				if ( Row["ObservationViewOptionUid"] == DBNull.Value ) return false; 
				
				if ( Row["Inactive"] == DBNull.Value ) return false; 
				
				if ( Row["Name"] == DBNull.Value ) return false; 
				
				if ( Row["UserDefined"] == DBNull.Value ) return false; 
				

				return true;
			}
		}


		/// <summary>
		/// ObservationViewOptionUid comes straight from its getter. The other four columns return a
		/// typed null when their cell is DBNull, so a NULL Inactive gives null and an Inactive of
		/// true gives true. Unlisted names go to base.GetProperty.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				
				case "ObservationViewOptionUid": return ObservationViewOptionUid;
				
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? (string)null : ExternalID;
				
				case "Inactive": return Row["Inactive"] == DBNull.Value ? (bool?)null : Inactive;
				
				case "Name": return Row["Name"] == DBNull.Value ? (string)null : Name;
				
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? (System.Int16?)null : UserDefined;
				
				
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

/*
 * Gives the claim detail entity a second name, MOARemarkCodeUid, for the MOARemarkCode1Uid column.
 * Typed access, string-keyed reads and writes, and null checks through the alias all reach that
 * one column, so no separate column backs the alias.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for COBClaimDetail.
	/// </summary>
	public class COBClaimDetail : COBClaimDetailBase
	{
		protected internal COBClaimDetail( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) { }
		
		public Guid MOARemarkCodeUid
		{
			get
			{
				return this.MOARemarkCode1Uid;
			}
			set
			{
				this.MOARemarkCode1Uid = value;
			}
		}

		/// <summary>
		/// Writes through the alias name are passed on to MOARemarkCode1Uid.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			if ( propName == "MOARemarkCodeUid" )
				propName = "MOARemarkCode1Uid";

			base.SetProperty(propName, value);
		}

		public override object GetProperty( string propName )
		{
			// The alias is resolved by calling this same method with the real name, which skips
			// this branch and reaches the base lookup.
			if ( propName == "MOARemarkCodeUid" )
				return this.GetProperty( "MOARemarkCode1Uid" );

			return base.GetProperty( propName );
		}

		public override bool IsDBNullValue( string propName )
		{
			if ( propName == "MOARemarkCodeUid" )
				return base.IsDBNullValue( "MOARemarkCode1Uid" );

			return base.IsDBNullValue( propName );
		}

	}
}

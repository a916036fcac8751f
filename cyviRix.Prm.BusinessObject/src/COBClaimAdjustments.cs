/*
 * Extends the claim adjustment entity so two extra property names resolve here: Delete yields the
 * constant string X, and the note name yields the adjustment's own uid. Every other name falls
 * through to the base lookup.
 */
using System;
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for COBClaimAdjustments.
	/// </summary>
	public class COBClaimAdjustments : COBClaimAdjustmentsBase
	{
		protected internal COBClaimAdjustments( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}

		public override object GetProperty( string propName )
		{
			switch ( propName )
			{
				case "Delete":
					return "X";
				case "COBClaimAdjustmentsNote":
					return this.COBClaimAdjustmentsUid;
				default:
					return base.GetProperty( propName );
			}
		}

		public virtual Guid COBClaimAdjustmentsNote
		{
			get
			{
				return this.COBClaimAdjustmentsUid;
			}
		}

	}
}

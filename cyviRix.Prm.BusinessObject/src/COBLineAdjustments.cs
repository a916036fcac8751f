/*
 * Extends the line adjustment entity with a constant Delete property and a nullable view of the
 * Amount column with its sign flipped.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for COBLineAdjustments.
	/// </summary>
	public class COBLineAdjustments : COBLineAdjustmentsBase
	{
		protected internal COBLineAdjustments( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) { }

		public override object GetProperty( string propName )
		{
			switch ( propName )
			{
				case "Delete":
					return "X";
				default:
					return base.GetProperty( propName );
			}
		}


		public decimal? AmountInverse
		{
			get
			{
				// Reads the raw row value so a database null stays null instead of failing the
				// cast; a stored 12.50 reads as -12.50, and writing -12.50 stores 12.50.
				object v1 = this.Row["Amount"];
				if (v1 != DBNull.Value)
				{
					return decimal.Zero - (decimal)v1;
				}
				return null;
			}

			set
			{
				this.Row["Amount"] = value == null ? DBNull.Value : (object)(decimal.Zero - (decimal)value);
			}
		}

		public override void Delete()
		{
			base.Delete ();
		}
	}
}

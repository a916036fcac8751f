/*
 * Presents a collection status level's fee as one FeeAmount value kept in either a fixed amount or
 * a percent column, chosen by IsFeeFixedAmount, and sets the other column to zero. Validate
 * rebalances the row so only the column that matches the flag holds the amount.
 */
using System;
using System.Data;
using cyviRix.Framework.Exceptions;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CollectionStatusLevel.
	/// </summary>
	public class CollectionStatusLevel : CollectionStatusLevelBase
	{
		protected internal CollectionStatusLevel( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}

		public override object GetProperty( string propName )
		{
			switch ( propName )
			{
				case "FeeAmount":
					return this.FeeAmount;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "FeeAmount":
					{
						// The value goes through Convert.ChangeType, so other numeric types or
						// numeric strings are accepted, and a value that cannot convert makes it
						// throw.
						if (this.IsFeeFixedAmount)
						{
							this.ExpirationFixedFeeAmount = (decimal)Convert.ChangeType( value, typeof(decimal) );
							this.ExpirationPercent = Decimal.Zero;
						}
						else
						{
							this.ExpirationPercent = (decimal)Convert.ChangeType( value, typeof(decimal) );
							this.ExpirationFixedFeeAmount = Decimal.Zero;
						}
						break;
					}
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		public decimal FeeAmount
		{
			get{ return base.IsFeeFixedAmount ? this.ExpirationFixedFeeAmount : this.ExpirationPercent; }
			set
			{
				if ( this.IsFeeFixedAmount )
				{
					base.ExpirationFixedFeeAmount = value;
					base.ExpirationPercent = Decimal.Zero;
				}
				else
				{
					base.ExpirationPercent = value;
					base.ExpirationFixedFeeAmount = Decimal.Zero;
				}
			}
		}

		public override void Validate()
		{
			decimal amount;
			// Takes the fixed amount when it is above zero, else the percent, then writes it to
			// the column the flag selects. Example: fixed 0, percent 15 and the flag set to fixed
			// leaves fixed 15 and percent 0.
			if ( (decimal)row["ExpirationFixedFeeAmount", DataRowVersion.Current] > decimal.Zero )
			{
				amount = (decimal)row["ExpirationFixedFeeAmount", DataRowVersion.Current];
			}
			else
			{
				amount = (decimal)row["ExpirationPercent", DataRowVersion.Current];
			}
			
			if ( (bool)row["IsFeeFixedAmount", DataRowVersion.Current] )
			{
				row["ExpirationFixedFeeAmount"] = amount;
				row["ExpirationPercent"] = 0;
			}
			else
			{
				row["ExpirationFixedFeeAmount"] = 0;
				row["ExpirationPercent"] = amount;
			}
		}
	}
}

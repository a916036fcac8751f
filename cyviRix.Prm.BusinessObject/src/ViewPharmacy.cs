/*
 * Pharmacy view row with display helpers: it can load the matching ListPharmacy through a factory
 * on the same context, render a multi-line address block, and build a find tooltip from its phones
 * and address.
 */
using Neo.Core;
using System.Data;

using System.Text;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPharmacy : ViewPharmacyBase, IFindToolTip, IAddress
	{
		public ViewPharmacy(DataRow aRow , ObjectContext aContext ) : base( aRow, aContext )
		{
		}

		public ListPharmacy GetPharmacy()
		{
			return (new ListPharmacyFactory( Context )).FindObject( PharmacyUid );
		}

		public override string ToString()
		{
			// Each null field becomes an empty string while the separators stay, so a null City
			// with State "NY" and Zip "10001" yields the line ", NY 10001".
			return (Name != null ? Name : "") + "\n" +
					(Address1 != null ? Address1 : "") + "\n" +
					(City != null ? City : "") + ", " + (State != null ? State : "") + " " + (Zip != null ? Zip : "") + "\n" +
					(PhoneNumber1 != null ? PhoneNumber1 : "");
		}
		
		public string FindToolTip
		{
			get
			{
				// Each complete phone starts on a new line, so the text begins with a line break
				// once any phone is present; the address line is preceded by a break only if
				// earlier text exists.
				StringBuilder toolTip = new StringBuilder();
				if( this.Phone1.IsComplete )
				{
					toolTip.AppendLine().Append( this.Phone1.PhoneAndType );
				}
				if( this.Phone2.IsComplete )
				{
					toolTip.AppendLine().Append( this.Phone2.PhoneAndType );
				}
				if (this.Phone3.IsComplete)
				{
					toolTip.AppendLine().Append(this.Phone3.PhoneAndType);
				}
				if( this.Address.IsComplete )
				{
					if(toolTip.Length > 0)
					{
						toolTip.AppendLine();
					}
					toolTip.Append( "Address: " );
					toolTip.Append( FieldUtilities.GetAddress(this) );
				}

				return toolTip.ToString();
			}
		}
	}
}

/*
 * Adds an in-memory Selected flag and a derived ReadyForSuperbill check to the view row, and both
 * can be read by name through GetProperty.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewAppointmentsWithoutSuperbill : ViewAppointmentsWithoutSuperbillBase
	{
		private bool _selected;
		protected internal ViewAppointmentsWithoutSuperbill(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}

		public override object GetProperty( string propName )
		{
			if( propName == "Selected" )
				return Selected;

			if( propName == "ReadyForSuperbill" )
				return ReadyForSuperbill;
		
			return base.GetProperty( propName );
		}

		public override void SetProperty( string propName, object propValue )
		{
			// Selected is kept only in the field and never forwarded to the base; a non-bool value
			// throws.
			if( propName == "Selected" )
			{
				Selected = (bool) propValue;
				return;
			}
			
			base.SetProperty( propName, propValue );
		}
		
		public bool Selected
		{
			get { return _selected; }
			set { _selected = value; }
		}

		public bool ReadyForSuperbill
		{
			get
			{
				// True only when ProviderUid, AccountUid and ServiceSiteUid are all non-null.
				return ( !IsDBNullValue( "ProviderUid" ) && !IsDBNullValue( "AccountUid" ) && !IsDBNullValue( "ServiceSiteUid" ) );
			}
		}
	}
}

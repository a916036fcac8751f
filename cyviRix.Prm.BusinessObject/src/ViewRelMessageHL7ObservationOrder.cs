/*
 * HL7 observation order view row that adds a computed Name and a write-only ApproveDateDisplay
 * override. Both GetProperty and IsDBNullValue consult the override, so name-based readers see one
 * value and a matching null state.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewRelMessageHL7ObservationOrder : ViewRelMessageHL7ObservationOrderBase
	{
		protected internal ViewRelMessageHL7ObservationOrder( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) { }

		/// <summary>
		/// Holds a value set through ApproveDateDisplay; while null, ApproveDate is shown instead.
		/// </summary>
		private object _approveDateDisplay;

		public override object GetProperty( string propName )
		{
			if ( propName == "Name" )
				return Name;

			if ( propName == "ApproveDateDisplay" )
			{
				if ( _approveDateDisplay == null )
					return this.ApproveDate;
				else
					return _approveDateDisplay;
			}

			return base.GetProperty( propName );
		}

		public override bool IsDBNullValue( string propName )
		{
			// Once an override is set it never reports null; otherwise the null state mirrors
			// ApproveDate.
			if ( propName == "ApproveDateDisplay" )
			{
				if ( _approveDateDisplay != null )
					return false;
				else
					return base.IsDBNullValue( "ApproveDate" );
			}

			return base.IsDBNullValue( propName );
		}

		public string Name
		{
			get 
			{
                // Only when both fields are null is the placeholder used; Code "A1" with
                // description "Panel" gives "(A1) Panel".
                if (this.IsDBNullValue("Code") && this.IsDBNullValue("ShortDescription"))
                    return "Unspecified procedure";

                return "(" + this.Code + ") " + this.ShortDescription; 
			}
		}

		public object ApproveDateDisplay
		{
			set
			{
				_approveDateDisplay = value;
			}
		}

	}
}

/*
 * Responsible party view row that builds two name strings, a list-style one and a formal one, and
 * exposes them through GetProperty.
 */
using System;
using System.Data;

using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	public class ViewResponsibleParty : ViewResponsiblePartyBase
	{
		protected internal ViewResponsibleParty( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}

		public override object GetProperty( string propName )
		{
			if( propName == "FullName" )
				return this.FullName;
			else if( propName == "FullFormalName" )
				return this.FullNameFormal;
			else
				return base.GetProperty( propName );
		}

		public string FullName
		{
			get
			{
				// Last "Lee", First "Ann", Middle "B" gives "Lee, Ann B"; with only First set the
				// result is "Ann", and with only Middle set it is " B".
				string name = "";

				if( !this.IsDBNullValue( "LastName" ) )
					name = this.LastName;

				if( !this.IsDBNullValue( "FirstName" ) )
				{
					if( name != "" )
						name += ", ";
					name += this.FirstName;
				}

				if( !this.IsDBNullValue( "MiddleName" ) )
					name += " " + this.MiddleName;

				return name;
			}
		}

		public string FullNameFormal
		{
			get
			{
				// A null LastName is replaced by an empty string rather than read.
				if (IsDBNullValue("LastName")) {
					return FieldUtilities.FullName(Prefix, FirstName, MiddleName, String.Empty, Suffix);
				} else {
					return FieldUtilities.FullName(Prefix, FirstName, MiddleName, LastName, Suffix);
				}
			}
		}
	}
}

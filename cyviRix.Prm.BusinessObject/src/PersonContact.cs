/*
 * Wraps one data row and its object context as a person contact.
 */
namespace cyviRix.Prm.BusinessObject
{
	public class PersonContact : PersonContactBase
	{
		public PersonContact(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }
	}
}

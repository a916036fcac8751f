/*
 * Read-only postal address: two street lines, city, state, zip and country.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
	public interface IAddress
	{
		string Address1 { get; }
		string Address2 { get; }
		string City { get; }
		string State { get; }
		string Zip { get; }
		string Country { get; }
	}
}

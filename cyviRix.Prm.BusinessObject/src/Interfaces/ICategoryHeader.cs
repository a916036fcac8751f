/*
 * Lets an item be flagged, or unflagged, as a category header.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
	public interface ICategoryHeader
	{
		bool IsCategoryHeader { get; set; }
	}
}

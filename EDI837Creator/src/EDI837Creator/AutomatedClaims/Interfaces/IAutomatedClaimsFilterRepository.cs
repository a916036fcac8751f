/*
 * Declares a repository contract exposing automated-claims filter data, a way to fetch it, and a
 * string parameter property.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace EDI837Creator.AutomatedClaims.Interfaces
{
	public interface IAutomatedClaimsFilterRepository
	{
		IAutomatedClaimsServiceFilterData serviceFilterData { get; set; }
		IAutomatedClaimsServiceFilterData GetACControlFilterData();
		string sParams { get; set; }
	}
}

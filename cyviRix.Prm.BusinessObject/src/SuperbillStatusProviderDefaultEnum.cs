namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The status a provider's superbills take when the visit is completed (Provider.SuperbillStatusID).
	/// </summary>
	public enum SuperbillStatusProviderDefaultEnum
	{
		Preliminary = 0,
		Ready_to_Review = 1,
		Submit_On_Completion = 2
	}
}

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class CFRxEntryTechnician
    {
    }
}

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst
{
    using System;
    [System.Serializable]
    public partial class NotifyPatientRequestType
    {
    }
}

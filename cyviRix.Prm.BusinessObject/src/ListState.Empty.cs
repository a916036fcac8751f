namespace cyviRix.Prm.BusinessObject
{
    public partial class ListState
    {
    }
}

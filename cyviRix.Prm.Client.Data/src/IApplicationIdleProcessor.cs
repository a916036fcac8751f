/*
 * Interface through which idle-time processing can be suspended or resumed.
 */
namespace cyviRix.Prm.Client.Data
{
    public interface IApplicationIdleProcessor
    {
        bool Suspend { set; }
    }
}

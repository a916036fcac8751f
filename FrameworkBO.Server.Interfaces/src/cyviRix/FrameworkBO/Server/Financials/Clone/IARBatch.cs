/*
 * An empty interface for AR batches in the financials clone area.
 */
namespace cyviRix.FrameworkBO.Server.Financials.Clone
{
    public interface IARBatch
    {
    }
}

namespace FrameworkBO.FNC
{
    public interface IEventAggregator
    {
    }
}

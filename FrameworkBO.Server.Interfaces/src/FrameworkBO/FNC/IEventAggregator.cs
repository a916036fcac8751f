using System;

namespace FrameworkBO.FNC
{
    /// <summary>In-process publish/subscribe by message type.</summary>
    public interface IEventAggregator
    {
        void Publish<T>(T message);
        void Subscribe<T>(Action<T> handler);
    }
}

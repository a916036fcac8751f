using System;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>A note part that reports quality (PQRI) measures it fulfils: the event carries the measure's uid.</summary>
    public interface IPQRISource
    {
        event EventHandler<GuidEventArgs> AutoPQRIEvent;
    }
}

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// A task the app server runs on a thread of its own (see ServiceTaskManager): Start gets the
    /// caller's arguments and contexts (the database among them); Cancel asks it to stop.
    /// </summary>
    public interface IServiceTask
    {
        bool Cancel { get; set; }

        string StatusMessage { get; }

        int StatusPercentComplete { get; }

        object Start(object[] parameters, IContext[] contexts);
    }
}

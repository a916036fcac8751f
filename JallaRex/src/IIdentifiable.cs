namespace JallaRex
{
    /// <summary>
    /// If a plugin supports identifying patients, it can implement this interface to do so.
    /// </summary>
    public interface IIdentifiable
    {
        /// <summary>
        /// This property gets/sets the current identifier; usually a string in the x.x.x form.
        /// </summary>
        string Identifier { get; set; }

    }
}

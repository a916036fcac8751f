namespace FormLibrary.Creator.Controller
{
    /// <summary>
    /// Kinds of page list changes reported to observers.
    /// </summary>
    public enum PageAction : byte
    {
        Added,
        Removed,
        MovedUp,
        MovedDown,
        /// <summary>The page itself changed (size or background).</summary>
        Modified
    }
}

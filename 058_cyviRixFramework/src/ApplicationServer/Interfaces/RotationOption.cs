namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// How a scanned document is turned: a quarter turn either way, or upside down.
    /// </summary>
    public enum RotationOption
    {
        Clockwise,
        Counterclockwise,
        Flip
    }
}

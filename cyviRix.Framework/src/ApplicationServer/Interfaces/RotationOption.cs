namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// How a scanned document is turned (the client's rotate options; IPrmImageUtilities.RotateImage): a quarter turn either way, or upside down.
    /// </summary>
    public enum RotationOption
    {
        Clockwise,
        Counterclockwise,
        Flip
    }
}

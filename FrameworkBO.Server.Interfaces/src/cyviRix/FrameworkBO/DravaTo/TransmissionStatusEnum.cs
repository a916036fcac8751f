namespace cyviRix.FrameworkBO.DravaTo
{
    /// <summary>Which messages of the DravaTo message log are listed.</summary>
    public enum TransmissionStatusEnum
    {
        All,
        Failed,
        Successful
    }
}

namespace cyviRix.FrameworkBO.Models.DravaTo
{
    /// <summary>An id as DravaTo sends and takes it: encrypted.</summary>
    public class EncryptedId
    {
        public string EncryptedValue { get; set; }
    }
}

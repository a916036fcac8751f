namespace AppService.DomainLayer.Common.Documents
{
    /// <summary>
    /// One page of a converted document, as image bytes in the requested format.
    /// </summary>
    public class DocumentPageImage
    {
        public byte[] ImageBytes { get; set; }

        public int PageCount { get; set; }

        public int PageNumber { get; set; }
    }
}

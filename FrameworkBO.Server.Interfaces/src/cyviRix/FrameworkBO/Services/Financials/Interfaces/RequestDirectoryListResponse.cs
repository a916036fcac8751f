namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public class RequestDirectoryListResponse
    {
        public string Message { get; set; }
        public bool Success { get; set; }
        /// <summary>The portal's directory listing, one entry per file.</summary>
        public System.Collections.Generic.List<DirectoryListResponse> DirectoryListResponses { get; set; } = new System.Collections.Generic.List<DirectoryListResponse>();
    }

    /// <summary>One file of the portal's directory.</summary>
    public class DirectoryListResponse
    {
        public string FileID { get; set; }
        public string FileName { get; set; }
        public string FileDate { get; set; }
        public string FileType { get; set; }
    }
}

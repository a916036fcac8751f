namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public class RequestDirectoryListResponse
    {
        public string Message { get; set; }
        public bool Success { get; set; }
    }
}

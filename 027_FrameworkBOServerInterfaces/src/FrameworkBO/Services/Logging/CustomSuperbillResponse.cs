namespace FrameworkBO.Services.Logging
{
    public class CustomSuperbillResponse
    {
        public object[] Message { get; set; }
        public bool Success { get; set; }
        public string SuperbillUidsCreated { get; set; }
    }
}

namespace AppService.Core.Models.Practice
{
    public partial class PracticeSettingsDto
    {
        public string PracticeName { get; set; }
    }
}

namespace AppService.Core.Models.ValidationWarnings
{
    /// <summary>
    /// The outcome of a validation check: no warning, or a warning with the message to show.
    /// </summary>
    public class ValidationResultDto
    {
        public bool HasWarning { get; set; }
        public string Message { get; set; }

        public static ValidationResultDto None()
        {
            return new ValidationResultDto();
        }

        public static ValidationResultDto Warn(string message)
        {
            return new ValidationResultDto { HasWarning = true, Message = message };
        }
    }
}

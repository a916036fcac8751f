/*
 * Abstract base holding the first and last name shared by patient commands.
 */
namespace AppService.DomainLayer.Patients.Commands
{
    public abstract class PatientCommand
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}

/*
 * Immutable patient identity, holding an id and a first and last name, all set by the constructor.
 */
namespace AppService.DomainLayer.FNC.Values;

public class PatientValue
{
  public PatientValue(Guid id, string firstName, string lastName)
  {
    Id        = id;
    FirstName = firstName;
    LastName  = lastName;
  }

  public Guid Id { get; }
  public string FirstName { get; }
  public string LastName { get; }
}

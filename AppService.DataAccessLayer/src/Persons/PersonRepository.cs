/*
 * Reads a single person through a named object context and maps it to a PersonDto. Photo updates
 * are passed unchanged to the injected person service, which checks the input, writes the changes
 * and builds the result.
 */
using AppService.Frameworks.Core.Extensions;
using AppService.Core.Models.Patients.Commands;
using AppService.Core.Models.Persons.Commands;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Persons;

public class PersonRepository(
    IAppServerDbContext dbContextProvider,
    IPersonService personService) : IPersonRepository
{
    private readonly IAppServerDbContext _dbContextProvider = dbContextProvider;
    private readonly IPersonService _personService = personService;

    public PersonDto Get(Guid personId)
    {
        // The mapping below runs before the using scope ends, so the loaded person is still
        // attached to a live context while it is mapped.
        using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(PersonRepository));
        var factory = new PersonFactory(objectContext);
        var user = factory.FindObject(personId);

        return user.Map<PersonDto>();
    }

    /// <summary>
    ///  Update photo for the person
    /// </summary>
    /// <param name="command">The Person Photo command</param>
    /// <returns>An instance of the <see cref="PersonPhotoResultDto" /> class</returns>
    public CommandResult<PersonPhotoResultDto> UpdatePersonPhoto(UpdatePersonPhotoCommand command)
    {
              
        // Empty images and unknown ids come back from the service as failed CommandResults, not as
        // exceptions.
        return _personService.UpdatePersonPhoto(command);
    }
}

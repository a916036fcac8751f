/*
 * Hands each E3HR visit write to the injected visit service after opening a fresh object context
 * for it. The writes are a provider referral, a physical exam, vitals, a medication history and a
 * history comment. Every method follows the same order: cast the database context provider to
 * IObjectContextCreator, open a default object context under a label unique to that operation,
 * pass it with the DTO to the service, and return the service's CommandResult unchanged. The
 * context lives only for that one call, so calls share nothing except the three injected
 * dependencies.
 */
using AppService.Core.Models.E3HR;
using AppService.Core.Repositories.E3HR;
using AppService.Core.Services.E3HR;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;

#nullable enable
namespace AppService.DataAccessLayer.E3HR;

public class E3HRVisitRepository : IE3HRVisitRepository
{
    private readonly IE3HRVisitService _e3hrVisitService;

    /// <summary>
    /// The provider must also implement IObjectContextCreator, because every method casts it. A
    /// provider without that interface makes the cast throw InvalidCastException before the service
    /// is reached.
    /// </summary>
    private readonly IAppServerDbContext _dbContextProvider;

    private readonly ICurrentUserContext _currentUserContext;

    public E3HRVisitRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, IE3HRVisitService e3hrVisitService)
    {
        _dbContextProvider = dbContextProvider;
        _currentUserContext = currentUserContext;
        _e3hrVisitService = e3hrVisitService;
    }

    /// <summary>
    /// The using declaration disposes the context when the method returns, so the service must
    /// finish all its work on that context within this one call.
    /// </summary>
    public CommandResult<string> CreateE3HRProviderReferral(E3HRProviderReferralDTO e3hrPRDTO)
    {
        using Neo.Core.ObjectContext objectContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("E3HRVisitRepository_CreateProviderReferral");
        return _e3hrVisitService.CreateE3HRProviderReferral(objectContext, e3hrPRDTO);
    }

    public CommandResult<string> CreateE3HRPhysicalExam(E3HRPhysicalExamDTO e3hrPEDTO)
    {
        using Neo.Core.ObjectContext objectContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("E3HRVisitRepository_CreatePhysicalExam");
        return _e3hrVisitService.CreateE3HRPhysicalExam(objectContext, e3hrPEDTO);
    }

    public CommandResult<E3HRVitalsDTO?> CreateE3HRVital(E3HRVitalsDTO e3HRVitalsDTO)
    {
        using Neo.Core.ObjectContext objectContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("E3HRVisitRepository_CreateE3HRVitals");
        return _e3hrVisitService.CreateE3HRVitals(objectContext, e3HRVitalsDTO);
    }

    public CommandResult<E3HRMedicationHistoryDTO?> CreateE3HRMedicationHistory(E3HRMedicationHistoryDTO e3HRMedicationHistoryDTO)
    {
        using Neo.Core.ObjectContext objectContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("E3HRVisitRepository_CreateE3HRMedicationHistory");
        return _e3hrVisitService.CreateE3HRMedicationHistory(objectContext, e3HRMedicationHistoryDTO);
    }

    public CommandResult<E3HRHistoryCommentDTO?> CreateHistoryComment(E3HRHistoryCommentDTO e3HRHistoryCommentDTO)
    {
        using Neo.Core.ObjectContext objectContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("E3HRVisitRepository_CreateHistoryComment");
        return _e3hrVisitService.CreateHistoryComment(objectContext, e3HRHistoryCommentDTO);
    }
}

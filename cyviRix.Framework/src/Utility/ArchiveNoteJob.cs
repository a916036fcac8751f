/*
 * Runs note archiving through the injected IArchiveNoteService inside one default object context.
 * It saves that context only when the service's Result is true. The lock on the instance makes
 * overlapping Start calls on the same job object run one after another.
 */
using ApplicationServer.Interfaces.Jobs;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.ArchiveNote;
using cyviRix.FrameworkBO.ServerLogging;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.Utility
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class ArchiveNoteJob : IDependencyInjectionJob
    {
        private readonly IAppServerDbContext _dbContext;
        private readonly ILogByAssemblyLogger _logger;
        private readonly IArchiveNoteService _archiveNoteService;

        // ReSharper disable once ConvertToPrimaryConstructor
        public ArchiveNoteJob(IAppServerDbContext dbContextProvider,
            ILogByAssemblyLogger logger,
            IArchiveNoteService archiveNoteService)
        {
            _dbContext = dbContextProvider;
            _logger = logger;
            _archiveNoteService = archiveNoteService;
        }

        public void Start(IJobHost vi)
        {
            lock (this)
            {
                using (var context = _dbContext.GetDefaultObjectContext(nameof(ArchiveNoteJob)))
                {
                    var result = _archiveNoteService.ArchiveNotes(context, vi.JobHistory);
                    // A failed result is only logged and does not stop the save, which depends on
                    // result.Result alone.
                    if (!result.IsSuccess)
                    {
                        var errorMessage = "Archive Note Job Failed " + result.GetValidationResultErrorMessages();
                        _logger.Instance().Error(errorMessage);
                    }

                    if (!result.Result)
                    {
                        _logger.Instance().Info($"Archive Note Job DONE No Database Changes Saved");
                        return;
                    }

                    _logger.Instance().Info($"Archive Note Job DONE Saving Changes");
                    // Nothing the service changed is persisted until this call. The early return
                    // above leaves the context unsaved when it is disposed.
                    context.SaveChanges();
                }
            }
        }
    }
}

/*
 * Finds the active add-ins of the note-processor type, creates each one from its stored
 * assembly-qualified type name and runs the chosen ones in parallel on thread-pool tasks.
 * GetInputKeys runs Initialize on the add-ins whose ids are in the given list. Process runs
 * GetOutputEntries on the add-ins that accept the input. Both hand their tasks to PerformTasks,
 * which waits for all of them and merges the results into one list.
 */
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Models.AddIn;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using AppService.Core.Repositories;
using Framework.Activation;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace AppService.DataAccessLayer.AddIn
{
    public class AddInNoteProcessorRepository : IAddInNoteProcessorRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public AddInNoteProcessorRepository(IAppServerDbContext dbContextProvider)
        {
            this._dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Static, so every instance shares the last fetched add-in list, and each fetch replaces
        /// it.
        /// </summary>
        private static IEnumerable<ListAddIn> _addIns;

        public List<NoteProcessorValue> GetInputKeys(List<Guid> fromList)
        {
          
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("AddInNoteProcessorRepository.GetInputKeys"))
            {
                // ToArray runs the whole query here, so every chosen task is created and started
                // while the object context is still open.
                var taskArray = GetAddInNoteProcessors(objectContext)
                    .Select(addIn => new { addIn = addIn, noteProcessor = TypeResolver.CreateInstance(addIn.AcquirerAssemblyQualifiedName, addIn.AddInUid, _dbContextProvider) as IAddInNoteProcessor })
                    .Where(a => fromList.Contains(a.addIn.AddInUid))
                    .Select(a => System.Threading.Tasks.Task.Run(() => a.noteProcessor.Initialize()))
                    .ToArray();
                return PerformTasks(taskArray);
            }
        }

        public List<NoteProcessorValue> Process(List<NoteProcessorValue> dto)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("AddInNoteProcessorRepository.Process"))
            {
                // Each processor decides through IsValidProcessor whether it takes part, and the
                // same input list is passed to every chosen one.
                var taskArray = GetAddInNoteProcessors(objectContext)
                    .Select(addIn => new { addIn = addIn, noteProcessor = TypeResolver.CreateInstance(addIn.AcquirerAssemblyQualifiedName, addIn.AddInUid, _dbContextProvider) as IAddInNoteProcessor })
                    .Where(a => a.noteProcessor.IsValidProcessor(dto))
                    .Select(a => System.Threading.Tasks.Task.Run(() => a.noteProcessor.GetOutputEntries(dto)))
                    .ToArray();
                return PerformTasks(taskArray);
            }
        }

        /// <summary>
        /// If any task faults, WaitAll throws and the method returns null, not partial results.
        /// Otherwise the results are joined in task order, tasks that returned null are skipped,
        /// and no tasks gives an empty list.
        /// </summary>
        private static List<T> PerformTasks<T>(System.Threading.Tasks.Task<IEnumerable<T>>[] tasks) where T : NoteProcessorEntry, new()
        {
            try
            {
                System.Threading.Tasks.Task.WaitAll(tasks);
            }
            catch (Exception)
            {
                return null;
            }
            List<T> returnValues = new List<T>();
            foreach (var task in tasks)
            {
                if (task.Result != null && task.Exception == null)
                {
                    returnValues.AddRange(task.Result);
                }
            }
            return returnValues;
        }

        private IEnumerable<ListAddIn> GetAddInNoteProcessors(ObjectContext objectContext)
        {
            // Matches add-ins not marked inactive whose linked add-in type is the note-processor
            // system type.
            var qualifier = new FluentDynamicQualifier()
                        .AppendCondition("Inactive", false)
                        .AppendCondition("RelAddInTypeAddIn.AddInTypeUid", cyviRix.Prm.BusinessObject.SystemGuid.AddInType_NoteProcessor);
            FetchSpecification fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListAddIn), true)) { Qualifier = qualifier.Qualifier, Spans = new string[] { "RelAddInTypeAddIn" } };
            _addIns = objectContext.GetObjects<ListAddIn>(fetchSpecification);
            return _addIns;
        }
    }
}

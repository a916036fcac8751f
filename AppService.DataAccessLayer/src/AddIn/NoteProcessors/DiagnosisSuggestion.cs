/*
 * Note processor that asks for no inputs, reports itself as not applicable to every request and
 * yields an empty output list. The constructor ignores both its add-in id and its context
 * provider.
 */
using AppService.Core.Models.AddIn;
using AppService.Core.Repositories;
using AppService.WebApi.Core.Interfaces;
using System;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.AddIn.NoteProcessors
{
    public class DiagnosisSuggestion : IAddInNoteProcessor
    {
        public DiagnosisSuggestion(Guid addinUid, IDBContextProvider contextProvider)
        {
        }

        public IEnumerable<NoteProcessorValue> Initialize()
        {
            return new List<NoteProcessorValue>();
        }

        public bool IsValidProcessor(List<NoteProcessorValue> request)
        {
            // Constant false, whatever the request contains.
            return false;
        }

        public IEnumerable<NoteProcessorValue> GetOutputEntries(List<NoteProcessorValue> requests)
        {
            return new List<NoteProcessorValue>();
        }
    }
}

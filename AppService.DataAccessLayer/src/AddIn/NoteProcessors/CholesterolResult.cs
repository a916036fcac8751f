/*
 * Configures the shared result-processor base for LDL results. It names the result type and
 * supplies a watchlist of one LDL listener plus three diagnosis listeners, keyed by the low,
 * medium and high LDL add-in GUIDs.
 */
using AppService.Core.Models.AddIn;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.AddIn.NoteProcessors
{
    public class CholesterolResult : ResultProcessor
    {
        public CholesterolResult(Guid addinUid, IDBContextProvider contextProvider) : base(addinUid, contextProvider)
        {
        }

        public override string ResultType => "LDL";

        /// <summary>
        /// This property is expression-bodied, so each read builds a fresh array. The diagnosis
        /// entries are told apart only by their system GUIDs.
        /// </summary>
        public override NoteProcessorValue[] _watchlist =>
            new[]
            {
                new NoteProcessorValue { Type = NoteProcessorType.ListenerLDL, Key = Guid.Empty },
                new NoteProcessorValue { Type = NoteProcessorType.ListenerDiagnosis, Key =  SystemGuid.AddIn_LDLLow },
                new NoteProcessorValue { Type = NoteProcessorType.ListenerDiagnosis, Key =  SystemGuid.AddIn_LDLMed },
                new NoteProcessorValue { Type = NoteProcessorType.ListenerDiagnosis, Key =  SystemGuid.AddIn_LDLHigh }
            };
    }
}

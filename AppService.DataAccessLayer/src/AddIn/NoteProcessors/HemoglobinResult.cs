/*
 * Configures the shared result-processor base for HgA1C results in the same way as the LDL
 * processor. It names the result type and watches one HgA1C listener plus five diagnosis
 * listeners, for the low, medium, high, seven-to-seven-point-nine and eight-to-nine A1C add-in
 * GUIDs.
 */
using AppService.Core.Models.AddIn;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.AddIn.NoteProcessors
{
    public class HemoglobinResult : ResultProcessor
    {
        public HemoglobinResult(Guid addinUid, IDBContextProvider contextProvider) : base(addinUid, contextProvider)
        {
        }

        public override string ResultType => "HgA1C";

        /// <summary>
        /// Rebuilt on every read because the property is expression-bodied. Adding another A1C band
        /// means adding one more ListenerDiagnosis entry with its system GUID.
        /// </summary>
        public override NoteProcessorValue[] _watchlist =>
            new[]
            {
                new NoteProcessorValue { Type = NoteProcessorType.ListenerHgA1C, Key = Guid.Empty },
                new NoteProcessorValue { Type = NoteProcessorType.ListenerDiagnosis, Key =  SystemGuid.AddIn_A1CLow },
                new NoteProcessorValue { Type = NoteProcessorType.ListenerDiagnosis, Key =  SystemGuid.AddIn_A1CMed },
                new NoteProcessorValue { Type = NoteProcessorType.ListenerDiagnosis, Key =  SystemGuid.AddIn_A1CHigh },
                new NoteProcessorValue { Type = NoteProcessorType.ListenerDiagnosis, Key =  SystemGuid.AddIn_A1CSevenToSevenPointNine },
                new NoteProcessorValue { Type = NoteProcessorType.ListenerDiagnosis, Key =  SystemGuid.AddIn_A1CMedEightToNine }
            };
    }
}

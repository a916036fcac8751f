// The database's stored procedure LoadTranscriptedImport, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the active transcriptionists with a folder for transcribed files (normal or urgent), whose files the import reads.
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadTranscriptedImport : StoredProcedure
    {
        public LoadTranscriptedImport() : base("LoadTranscriptedImport")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new TranscriptionistFactory(call.Context).FindAllObjects()
                .Where(t => !t.Inactive && (!t.IsDBNullValue("PathToTranscribledFiles") || !t.IsDBNullValue("PathToUrgentTranscribedFiles"))));
        }
    }
}

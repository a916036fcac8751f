/*
 * Maps to the problem story DTO from two sources: a stored persistent note, copying both its HTML
 * and RTF text, and an add request, copying only its HTML. Either map returns null for a null
 * source.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.PatientProblemStory;

namespace AppService.DataAccessLayer.PatientProblemStory.Mappers
{
    public class PatientProblemStoryMapper : ITypeMapper<PatientPersistentNoteHistory, PatientProblemStoryDTO>,
        ITypeMapper<AddPatientProblemStoryDTO, PatientProblemStoryDTO>
    {
        /// <summary>
        /// Only NotesHTML is copied, so NotesRTF keeps its default.
        /// </summary>
        public PatientProblemStoryDTO Map(AddPatientProblemStoryDTO source)
        {
            if (source == null) { return null; }

            return new PatientProblemStoryDTO
            {
                NotesHTML = source.NotesHTML,
            };
        }

        public PatientProblemStoryDTO Map(PatientPersistentNoteHistory source)
        {
            if (source == null) { return null; }

            return new PatientProblemStoryDTO
            {
                NotesHTML = source.NotesHTML,
                NotesRTF = source.NotesRTF
            };
        }
    }
}

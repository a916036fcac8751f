/*
 * Holds one user's clinical note type entry: its id, display order, name, an include-in-create
 * flag and a template id.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects
{
    public class UserSettingClinicalNoteType
    {
        public Guid Uid { get; set; }
        public int DisplayOrder { get; set; }
        public String Name { get; set; }
        public Boolean IncludeInCreate { get; set; }
        public Guid TemplateUid { get; set; }
    }
}

/*
 * Edits template and field parameter strings; the fields used and the root object name are
 * write-only inputs.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface ITemplateParameterEditor
    {
        string TemplateParameters { get; set; }
        string FieldParameters { get; set; }
        string FieldsUsed { set; }
        string RootObjectName { set; }
    }
}

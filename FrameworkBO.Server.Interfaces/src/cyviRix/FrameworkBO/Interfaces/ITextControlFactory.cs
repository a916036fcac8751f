namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>Makes the text editor the formatting templates are filled in.</summary>
    public interface ITextControlFactory
    {
        global::FrameworkBO.FormattingTemplates.ITextControl Create();
    }
}

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface ITextControlFactory
    {
    }
}

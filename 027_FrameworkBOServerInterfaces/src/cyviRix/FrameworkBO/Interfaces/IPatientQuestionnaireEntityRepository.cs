namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IPatientQuestionnaireEntityRepository
    {
    }
}

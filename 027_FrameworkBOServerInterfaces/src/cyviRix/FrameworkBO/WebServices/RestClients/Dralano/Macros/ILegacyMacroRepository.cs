namespace cyviRix.FrameworkBO.WebServices.RestClients.Dralano.Macros
{
    public interface ILegacyMacroRepository
    {
    }
}

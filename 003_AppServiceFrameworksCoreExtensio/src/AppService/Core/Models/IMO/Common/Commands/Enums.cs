namespace AppService.Core.Models.IMO.Common.Commands
{
    public enum ImoTermBase
    {
        MappedFields
    }
}

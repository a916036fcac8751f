namespace AppService.Core.Models.FND.DST
{
    public partial class DstDxTextDto
    {
    }

    public partial class DstObservationDto
    {
    }

    public partial class OrderServiceDetailDto
    {
    }

    public partial class OutstandingOrderDetailDto
    {
    }
}

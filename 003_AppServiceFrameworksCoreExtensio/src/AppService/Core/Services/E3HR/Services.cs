namespace AppService.Core.Services.E3HR
{
    public interface IE3HRVisitService
    {
        bool IsPostiveValue(double MetricValue1, double MetricValue2);
    }
}

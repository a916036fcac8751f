namespace FrameworkBO.Server.EventDrivenData.TableModels
{
    public class ListProductParameterTableModel
    {
    }
}

namespace FrameworkBO.Server.EventDrivenData.TableModels
{
    public class EDDTableRequestTableModel
    {
    }
}

/*
 * The rules of a control's three states; a null one has no rules.
 */
namespace cyviRix.FrameworkBO.ActionsEngine.Dtos
{
    public class ActionStates
    {
        public ActionData Disabled { get; set; }
        public ActionData Required { get; set; }
        public ActionData Visible { get; set; }
    }
}

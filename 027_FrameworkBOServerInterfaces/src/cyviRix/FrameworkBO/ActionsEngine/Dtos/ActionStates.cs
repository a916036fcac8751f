namespace cyviRix.FrameworkBO.ActionsEngine.Dtos
{
    public class ActionStates
    {
        public string Disabled { get; set; }
        public string Required { get; set; }
        public string Visible { get; set; }
    }
}

/*
 * Edits a ROS system record through ControlKdbBaseNew, supplying only its relation group, no
 * grouping column, the permission key it shares with the symptom editor and a base panel bound to
 * RosSystem.
 */
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edits a ROS system (RosSystem over its ListSystem name); the ROS counterpart of ControlKdbCCSystem.
    /// </summary>
    public class ControlKdbRosSystem : ControlKdbBaseNew
    {
        public ControlKdbRosSystem()
        {
            InitializeComponent();
            groupItemRelation = "RosSystem";
            groupColumnName = null;
            securityId = "rossystemsymptom";
        }

        protected override string BaseHideName
        {
            get { return "RosSystem"; }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.panelBase.ColumnName = "RosSystem";
            this.Name = "ControlKdbRosSystem";
            this.Size = new System.Drawing.Size(332, 240);
            this.ResumeLayout(false);
        }
    }
}

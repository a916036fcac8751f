using System;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.FormLayout.CalcEnabledFormFeature
{
    /// <summary>
    /// A calculation a designed form carries out on its own controls: made with the form's controls,
    /// it reads their initial values and wires their change events to the calculation.
    /// </summary>
    public abstract class CalcEnabledFormFeatureBase
    {
        protected CalcEnabledFormFeatureBase(Control.ControlCollection controls)
        {
            Initialize(controls);
            AttachEventHandlers(controls);
        }

        protected decimal Total { get; set; }

        public abstract void Initialize(Control.ControlCollection controls);

        public abstract void PerformTasksAfterLoadComplete<T>(T obj);

        public abstract void AttachEventHandlers(Control.ControlCollection controls);

        public abstract void DataChangeEvent(object sender, EventArgs e);

        protected abstract void PerformCalculation(Control control);

        /// <summary>
        /// The control of that name and type anywhere under controls, or null.
        /// </summary>
        protected static T GetControl<T>(Control.ControlCollection controls, string name) where T : Control
        {
            return controls.Find(name, true).OfType<T>().FirstOrDefault();
        }
    }
}

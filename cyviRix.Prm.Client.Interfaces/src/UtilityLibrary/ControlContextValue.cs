using System;

namespace cyviRix.Prm.Client.UtilityLibrary
{
    /// <summary>
    /// A control context entry: the value and whether the control it initialises is enabled and visible.
    /// </summary>
    [Serializable]
    public class ControlContextValue
    {
        public ControlContextValue(object value) : this(value, true, true)
        {
        }

        public ControlContextValue(object value, bool isEnabled) : this(value, isEnabled, true)
        {
        }

        public ControlContextValue(object value, bool isEnabled, bool isVisible)
        {
            Value = value;
            IsEnabled = isEnabled;
            IsVisible = isVisible;
        }

        public object Value { get; set; }

        public bool IsEnabled { get; set; }

        public bool IsVisible { get; set; }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }
}

using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
namespace DORDEREX.VsmCtrl.UI
{
    /// <summary>
    /// User defined control that provides integer input capability
    /// </summary>
    public partial class NumericUpDownCtrl : UserControl, IComponentConnector
    {

        public delegate void ValueChange(object sender, RoutedEventArgs e);
        public event ValueChange ValueChanged;
        /// <summary>
        /// Dependency property holding the value of the control
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "ValueProperty", typeof(int), typeof(NumericUpDownCtrl), new UIPropertyMetadata(120));
        /// <summary>
        /// Dependency property holding the minimum value allowed in the control
        /// </summary>
        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register(
            "MinValueProperty", typeof(int), typeof(NumericUpDownCtrl), new UIPropertyMetadata(100));
        /// <summary>
        /// Dependency property holding the maximum value allowed in the control
        /// </summary>
        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register(
            "MaxValueProperty", typeof(int), typeof(NumericUpDownCtrl), new UIPropertyMetadata(270));
        /// <summary>
        /// Constructor for the Numeric Up Down control.
        /// </summary>
        public NumericUpDownCtrl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Get or Set the value in the control
        /// </summary>
        public int Value
        {
            // Value is read back from the text box, not from ValueProperty, so an empty or
            // non-numeric text makes Convert.ToInt32 throw here.
            get { return Convert.ToInt32(NUDTextBox.Text); }
            set 
            {                 
                // Both the dependency property and the text are set; the setter does no range
                // check against MinValue or MaxValue.
                SetValue(ValueProperty, value);
                NUDTextBox.Text = value.ToString();
            }
        }
        /// <summary>
        /// Get or Set the minimum value allowed in the control
        /// </summary>
        public int MinValue
        {
            get { return (int)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }
        /// <summary>
        /// Get or Set the maximum value allowed in the control
        /// </summary>
        public int MaxValue
        {
            get { return (int)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }
        /// <summary>
        /// Method called to handle the click event for the up button
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        private void NUDBtnUP_Click(object sender, RoutedEventArgs e)
        {
            int intNUDValue;
            // An empty box counts as 0, so a press of "+" on empty text gives 1 even when MinValue
            // is higher.
            if(!Int32.TryParse(NUDTextBox.Text, out intNUDValue))
                intNUDValue = 0;
            // The step happens only while below MaxValue, but ValueChanged still fires at the
            // limit.
            if (intNUDValue < MaxValue)
                NUDTextBox.Text = Convert.ToString(intNUDValue + 1);
            if (ValueChanged != null)
                ValueChanged(this, new RoutedEventArgs());
        }
       /// <summary>
        /// Method called to handle the click event for the Down button
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        private void NUDBtnDown_Click(object sender, RoutedEventArgs e)
        {
            int intNUDValue;
            if(!Int32.TryParse(NUDTextBox.Text, out intNUDValue))
                intNUDValue = 0;
            // The step happens only while above MinValue; ValueChanged still fires at the limit.
            if (intNUDValue > MinValue)
                NUDTextBox.Text = Convert.ToString(intNUDValue - 1);
            if (ValueChanged != null)
                ValueChanged(this, new RoutedEventArgs());
        }
        /// <summary>
        /// Event occurs when the up or down arrow key is pressed
        /// </summary>
        /// <param name="sender">Object receiving the event</param>
        /// <param name="e">Event arguments</param>
        private void NUDTextBox_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Up)
            {
                // An arrow key raises the button's Click event, so the keyboard goes through the
                // same step and limit logic as a mouse click.
                NUDButtonUP.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
                // IsPressed has a non-public setter on ButtonBase, so reflection is used to show
                // the button as pressed until the key is released.
                typeof(System.Windows.Controls.Button).
                    GetMethod("set_IsPressed",
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(NUDButtonUP, new object[] { true });
            }
            if (e.Key == Key.Down)
            {
                NUDButtonDown.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
                typeof(System.Windows.Controls.Button).
                    GetMethod("set_IsPressed",
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(NUDButtonDown, new object[] { true });
            }
        }
        /// <summary>
        /// Event occurs when the up or down arrow key is released
        /// </summary>
        /// <param name="sender">Object receiving the event</param>
        /// <param name="e">Event arguments</param>
        private void NUDTextBox_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Up)
            {
                 // Clears the pressed look set in PreviewKeyDown; without it the button would stay
                 // drawn as pressed.
                 typeof(System.Windows.Controls.Button).
                    GetMethod("set_IsPressed",
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(NUDButtonUP, new object[] { false });
            }
            if (e.Key == Key.Down)
            {
                typeof(System.Windows.Controls.Button).
                    GetMethod("set_IsPressed",
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(NUDButtonDown, new object[] { false });
            }
        }
        /// <summary>
        /// Event occurs when the focus leaves the control
        /// </summary>
        /// <param name="sender">Object receiving the event</param>
        /// <param name="e">Event arguments</param>
        private void NUDTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Stays 0 when the text is empty, so an empty box is clamped up to MinValue below
            // whenever MinValue is above 0.
            int enteredValue = 0;
            //Validate to see if enter value is within range 
            try
            {
                if (NUDTextBox.Text != "")
                {
                    if (Int32.TryParse(NUDTextBox.Text, out enteredValue) == false)
                    {
                        //entered text is not a number
                        NUDTextBox.Text = Value.ToString();
                    }
                }
                // Example with the defaults 100..270: "300" becomes "270", "5" becomes "100".
                if (enteredValue > MaxValue)
                    NUDTextBox.Text = MaxValue.ToString();
                if (enteredValue < MinValue)
                    NUDTextBox.Text = MinValue.ToString();
                // Puts the caret after the last digit of the corrected text.
                NUDTextBox.SelectionStart = NUDTextBox.Text.Length;
            }
            catch
            {
                // The catch is reached if Value itself throws while restoring non-numeric text,
                // because Value parses that same text.
                NUDTextBox.Text = MinValue.ToString();
            }
            if (ValueChanged != null)
                ValueChanged(this, new RoutedEventArgs());
        }
        /// <summary>
        /// Handles the input when a user presses a key in the text box.
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        private void NUDTextBox_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            try
            {
                // Only the first character of each input is checked; Char.IsNumber also accepts
                // non-ASCII digits, which Convert.ToInt32 may reject.
                if (!Char.IsNumber(e.Text[0]))
                    e.Handled = true;
            }
            catch
            {
                // Empty composition text makes e.Text[0] throw, and that input is dropped.
                e.Handled = true;
            }
        }
    }
}

/*
 * Lets the user edit a CommonSettings object through a CommonSettingsViewModel working on a copy.
 * When the control loads, it copies the bound settings (or CommonSettings.Base) into the view
 * model and binds the grid to it. Edits mark the control changed. Save writes the copy back, and
 * Cancel replaces it with a fresh copy.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using JallaRex.ViewModels;

namespace JallaRex
{
    /// <summary>
    /// Interaction logic for CommonSettingsCtrl.xaml
    /// </summary>
    public partial class CommonSettingsCtrl : SettingsControl
    {
        public static readonly DependencyProperty CommonSettingsProperty = DependencyProperty.Register(
            "CommonSettings", typeof(CommonSettings), typeof(CommonSettingsCtrl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
        public CommonSettings CommonSettings { get { return (CommonSettings)GetValue(CommonSettingsProperty); } set { SetValue(CommonSettingsProperty, value); VM.CommonSettings = value; } }

        CommonSettingsViewModel VM;
        bool _Loaded;

        public CommonSettingsCtrl()
        {
            _Loaded = false;
            InitializeComponent();
            VM = new CommonSettingsViewModel();
        }

        private void VM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_Loaded) Changed();
        }

        private void SettingsControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Kept false until wiring is done, so nothing raised during setup counts as a user
            // edit.
            _Loaded = false;
            VM.CommonSettings = new CommonSettings(this.CommonSettings ?? CommonSettings.Base);
            ctrlGrid.DataContext = VM;
            VM.PropertyChanged += VM_PropertyChanged;
            IsChanged = false;
            _Loaded = true;
        }

        /// <summary>
        /// Copies the edited values into the bound settings, or into Base when none is bound,
        /// before the base save runs.
        /// </summary>
        public override bool Save()
        {
            (this.CommonSettings ?? CommonSettings.Base).Copy(VM.CommonSettings, true);
            return base.Save();
        }
        public override void Cancel()
        {
            // Drops edits by rebuilding the view model's copy from the source.
            VM.CommonSettings = new CommonSettings(this.CommonSettings ?? CommonSettings.Base);
            base.Cancel();
        }

        private void textBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any key press marks a change, even before the binding updates the view model.
            Changed();
        }

    }
}

/*
 * Base view model that raises property-change notifications and lazily fills the application name
 * from resources, skipping that lookup when InDesignMode reports true.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Melvoria.Utilities.SoftwareUpdateManager.Properties;

namespace Melvoria.Utilities.SoftwareUpdateManager.ViewModels
{
    internal class ViewModelBase : INotifyPropertyChanged
    {
        private string _AppName = string.Empty;

        public string AppName
        {
            get
            {
                // The name loads on the first read while empty; in design mode it stays empty and
                // the check repeats on every read.
                if (string.IsNullOrEmpty(_AppName) && !this.InDesignMode())
                {
                    _AppName = Resource.AppName;
                }
                return _AppName;
            }
            set
            {
                _AppName = value;
                // Notifies even when the new value equals the old one.
                RaisePropertyChanged("AppName");
            }
        }

        public void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;

        public bool InDesignMode()
        {
            // Design mode is judged only by a case-sensitive substring of the executing assembly's
            // file path.
            if (Assembly.GetExecutingAssembly().Location.Contains(@"VisualStudio"))
            {
                return true;
            }
            return false;
        }
    }
}

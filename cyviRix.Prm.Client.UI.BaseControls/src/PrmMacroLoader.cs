/*
 * Loads the patient and then the macros through the macro service, one after the other, and raises
 * a single LoadCompleted event carrying a success flag. Both continuations are scheduled on the
 * synchronization context current when Load is called. Load must therefore be called on a thread
 * that has one, such as the UI thread, because TaskScheduler.FromCurrentSynchronizationContext
 * throws otherwise. That same scheduling makes LoadCompleted handlers run on that thread.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmMacroLoader
    {
        public class LoadCompletedEventArgs : EventArgs
        {
            public bool IsSuccessful { get; }

            public LoadCompletedEventArgs(bool isSuccessful)
            {
                IsSuccessful = isSuccessful;
            }
        }

        public event EventHandler<LoadCompletedEventArgs> LoadCompleted;

        private void OnLoadCompleted(LoadCompletedEventArgs e)
        {
            // Invoke the event if there are any subscribers
            LoadCompleted?.Invoke(this, e);
        }

        public void Load(IPrmMacroService macroService)
        {
            // Macros are requested only after the patient load finishes without fault; if the
            // patient load faults, LoadMacrosAsync is never called.
            macroService.LoadPatientAsync(macroService.PatientUid).ContinueWith(loadTask =>
            {
                if (loadTask.IsFaulted)
                {
                    // The fault is written to the console, and subscribers get false without any
                    // exception details.
                    Console.WriteLine(loadTask.Exception);
                    OnLoadCompleted(new LoadCompletedEventArgs(false));
                }
                else
                {
                    macroService.LoadMacrosAsync().ContinueWith(getItemsTask =>
                    {
                        if (getItemsTask.IsFaulted)
                        {
                            Console.WriteLine(getItemsTask.Exception);
                            OnLoadCompleted(new LoadCompletedEventArgs(false));
                        }
                        else
                        {
                            OnLoadCompleted(new LoadCompletedEventArgs(true));
                        }
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
    }
}

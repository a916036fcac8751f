/*
 * Shows a battery warning window whose text and bar blocks reflect a charge level passed in by the
 * caller. PowerLevel picks the status and message strings from resources by threshold, then
 * redraws the five indicator blocks and the warning icon through UpdateBatteryIndicator. At 20 or
 * below it starts a 350 ms timer that blinks the battery outline. Cancel stops that timer and
 * closes the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DORDEREX.VsmCtrl.UI {
    /// <summary>
    /// Interaction logic for BatteryLowScreen.xaml
    /// </summary>
    internal partial class BatteryLowScreen : Window {
        private System.Windows.Threading.DispatcherTimer m_disTimer = null;

        //********************************************************* 
        public BatteryLowScreen() { 
            InitializeComponent();

            m_disTimer = new System.Windows.Threading.DispatcherTimer();
            m_disTimer.Tick += new System.EventHandler(m_disTimer_Tick); 
            // The timer is only configured here; it starts in PowerLevel.
            m_disTimer.Interval = new System.TimeSpan(0, 0, 0, 0, 350); 
        }

        //********************************************************* 
        private void m_disTimer_Tick(object sender, System.EventArgs e) {
            // This compares brush references, so any fill other than Brushes.White turns white on
            // the next tick, including the one set in XAML.
            if (BatteryOutline.Fill == Brushes.White)
              BatteryOutline.Fill = Brushes.Red;

            else BatteryOutline.Fill = Brushes.White;
        }

        //********************************************************
        public void PowerLevel(int pl, bool bPowerDown) {
            // Levels above 40 leave both texts unchanged and only redraw the blocks. bPowerDown
            // matters only at 20 or below.
            if (pl <= 20) {
                //BatteryCLow  --> C-Low
                //BatteryTooLow --> Too Low
                if (bPowerDown) {
                    tbBatteryStatus.Text = GenFunc.LoadString("BatteryCLow");
                    tbBatteryMsg.Text = GenFunc.LoadString("BatteryCLowMsg");
                }
                else {
                    tbBatteryStatus.Text = GenFunc.LoadString("BatteryTooLow");
                    tbBatteryMsg.Text = GenFunc.LoadString("BatteryLowMsg");
                }

                // The guard avoids restarting a running timer. Only Cancel_Click stops it, so
                // blinking continues even if a later call reports a higher level.
                if (!m_disTimer.IsEnabled) m_disTimer.Start();
            }
                
            else
                if (pl <= 40) {
                    //BatteryLow  --> Low
                    tbBatteryStatus.Text = GenFunc.LoadString("BatteryLow");
                    tbBatteryMsg.Text = GenFunc.LoadString("BatteryLowMsg");
                }

            UpdateBatteryIndicator(pl);
        }

        //********************************************************
        public void UpdateBatteryIndicator(int batteryLevel) {
            // Blocks fill from the top down. For example, level 70 leaves blocks 0 and 1
            // transparent, blocks 2 to 4 white, and the icon untouched.
            BatteryIndicator0.Fill =
                (batteryLevel >= 100 ? Brushes.White : Brushes.Transparent);

            BatteryIndicator1.Fill =
                (batteryLevel >= 80 ? Brushes.White : Brushes.Transparent);

            BatteryIndicator2.Fill =
                (batteryLevel >= 60 ? Brushes.White : Brushes.Transparent);

            if (batteryLevel > 40) {
                BatteryIndicator3.Fill = BatteryIndicator4.Fill = Brushes.White;
            }

            else { //Battery low
                // Block 3 is yellow only for 21–40. At 20 or below it is transparent, leaving
                // block 4 as the lone red block.
                BatteryIndicator3.Fill = //Yellow Block
                    (((batteryLevel <= 20) == false && (batteryLevel <= 40)) ?
                        Brushes.Yellow : Brushes.Transparent);

                BatteryIndicator4.Fill = //Red Block
                    (batteryLevel <= 20 ?
                        Brushes.Red : Brushes.Yellow);

                // At 30 the icon is yellow with black text. At 15 it is red with white text.
                WarningIcon.Stroke = 
                    (batteryLevel <= 20 ?
                        Brushes.Red : Brushes.Yellow);
                WarningIcon.Fill =
                    (batteryLevel <= 20 ?
                        Brushes.Red : Brushes.Yellow);

                tbWarningIcon.Foreground = 
                    (batteryLevel <= 20 ?
                        Brushes.White : Brushes.Black);
            }

       }

        //*********************************************************
        private void Cancel_Click(object sender, RoutedEventArgs e) { 
            // Stopping first halts the ticks that would otherwise keep changing the closed
            // window's outline.
            m_disTimer.Stop();
            this.Close();
        }

    }
}

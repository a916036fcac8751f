using System;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Diagnostics;

namespace DORDEREX.VsmCtrl.UI
{
    /// <summary>
    /// Interaction logic for SpinnerControl.xaml
    /// </summary>
    internal partial class SpinnerControl : UserControl
    {
        #region Private Declarations
        /// <summary>
        /// The storyboard for the animation
        /// </summary>
        private Storyboard m_sb;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SpinnerControl()
        {
            InitializeComponent();

            // Grab the storyboard for the animation
            m_sb = Resources["Spin"] as System.Windows.Media.Animation.Storyboard;
            // Runs after InitializeComponent so the Spin resource exists; if the storyboard or its
            // keyframes cannot be found, SetKeyTime only traces the failure.
            SetKeyTime();
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Set the key animation frame time
        /// </summary>
        public void SetKeyTime()
        {
            try
            {
                DoubleAnimationUsingKeyFrames duks =
                        m_sb.Children[0] as DoubleAnimationUsingKeyFrames;

                EasingDoubleKeyFrame edk =
                    duks.KeyFrames[1] as EasingDoubleKeyFrame;

                // AnimateKeyTime is scaled by 10, so a value of 10 gives one full turn per second
                // and 5 gives a half-second turn. Changing this keyframe alters the speed of the
                // storyboard that Loaded starts.
                edk.KeyTime = TimeSpan.FromSeconds((double)(GenFunc.AnimateKeyTime / 10f));

            }
            catch (Exception ex)
            {
                // Any cast or index failure is swallowed here, and the keyframe keeps the
                // one-second time set in the XAML.
                Trace.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Continue the animation
        /// </summary>
        public void ResumeAnimation()
        {
            if (m_sb != null)
                if (GenFunc.RunAnimation)
                {
                    // Resume only acts on a paused storyboard. When RunAnimation is false the
                    // spinner is paused instead.
                    if (m_sb.GetIsPaused(this)) m_sb.Resume(this);
                }
                else 
                    StopAnimation();
        }
        /// <summary>
        /// Stop the animation
        /// </summary>
        public void StopAnimation()
        {
            // Pause is scoped to this control, which matches the BeginStoryboard that starts the
            // storyboard from this control's Loaded trigger.
            if (m_sb != null)
                if (!m_sb.GetIsPaused(this))
                    m_sb.Pause(this);
        }
        #endregion
    }
}

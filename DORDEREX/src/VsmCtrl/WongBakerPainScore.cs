/*
 * A modal WPF window for picking a pain score from 0 to 10 using eleven radio buttons, each paired
 * with a face image. The constructor stores the starting score and, when it is not negative,
 * checks the matching button and shows that face's active image. Checking a button resets the old
 * face to its plain image, reads the new score from the button's text, then shows the new face's
 * active image. Saving sets a true dialog result only for scores 0 to 10.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Media;
using System.Windows.Controls;

namespace DORDEREX.VsmCtrl
{
    /// <summary>
    /// Interaction logic for WongBakerPainScore.xaml
    /// </summary>
    internal partial class WongBakerPainScore : Window
    {
        /// <summary>
        /// The list index equals the score, so m_btnList[5] is btnPain5.
        /// </summary>
        private List<RadioButton> m_btnList = new List<RadioButton>();
        private int i;

        public WongBakerPainScore(int pl)
        {
            this.InitializeComponent();
            this.PainScore = pl;

            m_btnList.Add(btnPain0);
            m_btnList.Add(btnPain1);
            m_btnList.Add(btnPain2);
            m_btnList.Add(btnPain3);
            m_btnList.Add(btnPain4);
            m_btnList.Add(btnPain5);
            m_btnList.Add(btnPain6);
            m_btnList.Add(btnPain7);
            m_btnList.Add(btnPain8);
            m_btnList.Add(btnPain9);
            m_btnList.Add(btnPain10);
            // A negative score leaves every button unchecked; a score above 10 throws inside
            // HighLightPainScore, and the exception is swallowed there.
            if (this.PainScore >= 0)
            {
                HighLightPainScore();
            }
        }
        public int PainScore { get { return i; } set { i = value; } }
      

        private void HighLightPainScore()
        {
            try
            {
                RadioButton rb = m_btnList[PainScore];
                rb.IsChecked = true;
                ToggleFaceImage(true);
            }
            catch
            {
            }
        }

        private void ToggleFaceImage(bool bSetActive)
        {
            try
            {
                // Only the direct visual children of ParentGrid are searched, not deeper
                // descendants.
                FrameworkElement lbl = FindElementbyName("PainScoreFace" + PainScore.ToString(), ParentGrid);
                Image img;
                if (lbl != null)
                {
                    img = (Image)lbl;
                    // For score 3 the resource key is "psf3a" when active and "psf3" otherwise.
                    img.Source = (ImageSource)FindResource("psf" + PainScore.ToString() + (bSetActive ? "a" : ""));
                }
            }
            catch { }
        }

        private FrameworkElement FindElementbyName(String name, DependencyObject reference)
        {
            foreach (DependencyObject child in GetChildren(reference))
            {
                var control = child as FrameworkElement;
                if (control != null && control.Name == name)
                {
                    return control;
                }
            }
            return null;
        }

        private IEnumerable<DependencyObject> GetChildren(DependencyObject reference)
        {
            for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(reference); i++)
            {
                yield return System.Windows.Media.VisualTreeHelper.GetChild(reference, i);
            }
        }

        private void btnPain_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                RadioButton rb = (RadioButton)sender;
                // This runs before PainScore changes, so the previously selected face goes back to
                // its plain image.
                ToggleFaceImage(false);
                // If the button text is not a number, the old face has already been reset, and the
                // score stays unchanged.
                PainScore = short.Parse((string)rb.Content);
                ToggleFaceImage(true);
            }
            catch
            {
            }
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            // This rejects a score left unselected, such as -1 passed to the constructor.
            if (PainScore < 0 || PainScore > 10)
                MessageBox.Show(GenFunc.LoadString("PainScoreSaveError"));
            else
                this.DialogResult = true;
        }

        private void Window_Closing(object sender, CancelEventArgs e) { }

        private void Window_Closed(object sender, EventArgs e) { }
    }
}

/*
 * Tab page that owns a component container disposed along with it, applies the standard background
 * colour when designer initialization ends, and exposes its tab Title through the Text property.
 */
using System.Windows.Forms;

using System.ComponentModel;

using Crownwood.DotNetMagic.Controls;

using cyviRix.Prm.Client.UtilityLibrary;

using TabPage = Crownwood.DotNetMagic.Controls.TabPage;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Summary description for PrmTabPage.
    /// </summary>
    public class PrmTabPage : TabPage, ISupportInitialize
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public PrmTabPage() 
        {
            if (components == null)
                components = new System.ComponentModel.Container();
        }
        public PrmTabPage(string title) : base(title)
        {
            if (components == null)
                components = new System.ComponentModel.Container();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                // Both constructors create the container, so it is disposed here together with the
                // page.
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region ISupportInitialize Members

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            BackColor = UIStandard.BackgroundColor;

            // Only direct children are recoloured, so controls nested inside them keep their own
            // colour.
            foreach (Control ctrl in this.Controls)
                ctrl.BackColor = this.BackColor;
            
        }

        #endregion

        private bool useVisualStyleBackColor = false;
        public bool UseVisualStyleBackColor
        {
            get { return useVisualStyleBackColor; }
            set { useVisualStyleBackColor = value; }
        }

        /// <summary>
        /// Routing Text to Title means that setting Text, from code or the designer, changes the
        /// caption shown on the tab, and reading Text returns that caption.
        /// </summary>
        public override string Text
        {
            get
            {                
                return Title;
            }
            set
            {
                Title = value;
            }
        }
    }
}

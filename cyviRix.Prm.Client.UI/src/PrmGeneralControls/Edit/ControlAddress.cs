using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Address lines, city, state, zip and country of the address column named by ColumnName.
    /// </summary>
    public class ControlAddress : PrmDOUserControl, IRequired
    {
        private PrmTextBox textAddress1, textAddress2, textCity, textState, textZip, textCountry;
        private bool loading;

        public ControlAddress()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            textAddress1 = NewTextBox("Address1", 0, 0, 300);
            textAddress2 = NewTextBox("Address2", 0, 24, 300);
            textCity = NewTextBox("City", 0, 48, 150);
            textState = NewTextBox("State", 154, 48, 40);
            textZip = NewTextBox("Zip", 198, 48, 102);
            textCountry = NewTextBox("Country", 0, 72, 150);
            foreach (PrmTextBox textBox in new[] { textAddress1, textAddress2, textCity, textState, textZip, textCountry })
            {
                textBox.TextChanged += (s, e) => { if (!loading) AddressChanged = true; };
                this.Controls.Add(textBox);
            }
            this.Name = "ControlAddress";
            this.Size = new System.Drawing.Size(300, 96);
            this.ResumeLayout(false);
        }

        private static PrmTextBox NewTextBox(string column, int x, int y, int width)
        {
            return new PrmTextBox { Name = "text" + column, ColumnName = column, ControlContextKey = column,
                Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(width, 20) };
        }

        public PrmTextBox TextAddress1 { get { return textAddress1; } }
        public PrmTextBox TextAddress2 { get { return textAddress2; } }
        public PrmTextBox TextCity { get { return textCity; } }
        public PrmTextBox TextState { get { return textState; } }
        public PrmTextBox TextZip { get { return textZip; } }
        public PrmTextBox TextCountry { get { return textCountry; } }

        /// <summary>
        /// The phone box of the same screen, kept beside the address it belongs to.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrmTextBox PhoneNumberTextBox { get; set; }

        /// <summary>
        /// True once the user changed a part of the address after it was loaded.
        /// </summary>
        [Browsable(false)]
        public bool AddressChanged { get; private set; }

        /// <summary>
        /// The name the required-field message gives this address.
        /// </summary>
        [DefaultValue("")]
        public string RequiredLabel { get; set; }

        /// <summary>
        /// Address line 1, city, state and zip are required together.
        /// </summary>
        [DefaultValue(false)]
        public bool Required
        {
            get { return textAddress1.Required; }
            set
            {
                textAddress1.Required = value;
                textCity.Required = value;
                textState.Required = value;
                textZip.Required = value;
            }
        }

        public override void LoadData()
        {
            loading = true;
            try
            {
                base.LoadData();
            }
            finally
            {
                loading = false;
            }
            AddressChanged = false;
        }
    }
}

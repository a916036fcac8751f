/*
 * Shows the actions of the navigation's current menu as radio buttons and turns the checked one
 * into either another menu or the action to run. OnLoad rebuilds the buttons from LoadAllActions
 * on every load, tags each with its ActionData and checks the one whose display name equals
 * CurrentActionName. ValidatePage reads that tag back. A Menu choice resets the shared
 * WizardNavigation and loads the menu page itself; any other choice is stored as CurrentActionData
 * and lets the wizard move on.
 */
using System;
using System.Windows.Forms;
using Wizard;

namespace InstallationManager
{
    /// <summary>
    /// The page of a menu of the wizard flow: one choice per action of the menu. Next starts the
    /// chosen action's pages, or opens the chosen sub-menu (a choice of type Menu, whose action is
    /// the menu's name; the Advanced menu turns advanced mode on).
    /// </summary>
    public class WizardPageMenu : WizardPage
    {
        private Label LabelMenu;
        private FlowLayoutPanel PanelChoices;

        public WizardPageMenu()
        {
            InitializeComponent();
        }

        public override void OnLoad()
        {
            WizardNavigation navigation = WizardNavigation.Instance;
            // Coming back to the main menu turns advanced mode off on both the navigation and this
            // page, so it stays on from choosing the Advanced menu until the main menu is shown
            // again.
            if (navigation.CurrentMenuName == WizardNavigation.MainMenuName)
            {
                navigation.AdvancedMode = false;
                AdvancedMode = false;
            }
            base.OnLoad();
            SetStatusText("Please select an action and press Next.", false, 0);
            LabelMenu.Text = navigation.CurrentMenuName == WizardNavigation.MainMenuName ? "What would you like to do?" : navigation.CurrentMenuName + " actions";

            // Clearing first keeps a reload of this page from adding the same choices twice.
            PanelChoices.Controls.Clear();
            foreach (ActionData choice in navigation.LoadAllActions())
            {
                RadioButton radio = new RadioButton
                {
                    AutoSize = true,
                    Text = choice.DisplayName,
                    Tag = choice,
                    Checked = choice.DisplayName == navigation.CurrentActionName,
                    Margin = new Padding(3, 3, 3, 6)
                };
                PanelChoices.Controls.Add(radio);
            }
            // With nothing remembered, the first choice is checked. If CurrentActionName is set
            // but matches no display name, nothing is checked, and ValidatePage asks the user to
            // pick one.
            if (PanelChoices.Controls.Count > 0 && navigation.CurrentActionName == null)
            {
                ((RadioButton)PanelChoices.Controls[0]).Checked = true;
            }
        }

        public override bool ValidatePage()
        {
            ActionData choice = null;
            // The cast holds because OnLoad adds nothing but RadioButtons to this panel.
            foreach (RadioButton radio in PanelChoices.Controls)
            {
                if (radio.Checked)
                {
                    choice = (ActionData)radio.Tag;
                }
            }
            if (choice == null)
            {
                ShowMessageBox("Please select an action.");
                return false;
            }

            WizardNavigation navigation = WizardNavigation.Instance;
            // The sub-menu's page is loaded here, and returning false stops the normal Next step
            // from also moving on.
            if (choice.Type == "Menu")
            {
                navigation.Reset(choice.Action);
                if (choice.Action == WizardNavigation.AdvancedMenuName)
                {
                    navigation.AdvancedMode = true;
                }
                MainWizardForm.LoadPage(navigation.LoadMenuPage());
                return false;
            }

            navigation.CurrentActionData = choice;
            LocalTrace("Selected action: " + choice.DisplayName);
            return true;
        }

        private void InitializeComponent()
        {
            this.LabelMenu = new System.Windows.Forms.Label();
            this.PanelChoices = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // LabelMenu
            // 
            this.LabelMenu.AutoSize = true;
            this.LabelMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.LabelMenu.Location = new System.Drawing.Point(16, 16);
            this.LabelMenu.Name = "LabelMenu";
            // 
            // PanelChoices
            // 
            this.PanelChoices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelChoices.AutoScroll = true;
            this.PanelChoices.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.PanelChoices.Location = new System.Drawing.Point(16, 52);
            this.PanelChoices.Name = "PanelChoices";
            this.PanelChoices.Size = new System.Drawing.Size(718, 376);
            this.PanelChoices.TabIndex = 1;
            this.PanelChoices.WrapContents = false;
            // 
            // WizardPageMenu
            // 
            this.Controls.Add(this.LabelMenu);
            this.Controls.Add(this.PanelChoices);
            this.Name = "WizardPageMenu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

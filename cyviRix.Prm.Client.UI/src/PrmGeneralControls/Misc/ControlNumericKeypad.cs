/*
 * A touch keypad that edits whichever watched field has focus by way of a mirror text box.
 * AddControls records controls and walks their trees, subscribing Enter, plus TextChanged for text
 * boxes and combo boxes. Entering a field makes it the single target and copies its text, length
 * limit and prompt into the mirror. Key buttons send characters to the mirror, the mirror's
 * TextChanged handler writes the result to the target, and the target's TextChanged handler copies
 * outside edits back, so text flows both ways. Leaving the keypad, or entering an unrecognised
 * control, disables the buttons and drops the target.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Docking;
using cyviRix.Prm.Client.Interfaces;

using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.TimeFrame;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
	[DesignTimeVisible(false)]
	public class ControlNumericKeypad : UserControl, IFNCSliderBase
	{
		/// <summary>
		/// Current text-box target, set by textBox_Enter and cleared by the other Enter handlers
		/// and by disabling.
		/// </summary>
		private PrmTextBoxInternal textBox;
        private PrmComboBox comboBox;
		private ControlTimeFrame controlTimeFrame;
		/// <summary>
		/// Handle of the last focusable unrecognised control entered. It is used only by the Tab
		/// button, and textBox_Enter and the other Enter handlers do not clear it.
		/// </summary>
		private IntPtr controlHandle = IntPtr.Zero;
		/// <summary>
		/// Top-level controls given to AddControls. This list is the root of every hook walk and is
		/// unhooked again on dispose and before AddControls changes it.
		/// </summary>
		private ArrayList parentControls;
        /// <summary>
        /// Mirror box that the buttons type into. Its TextChanged handler is the only path from the
        /// keypad to a target.
        /// </summary>
        private PrmTextBox localTextBox;
        private PrmButton buttonClear;
        private PrmButton buttonColon;
        private PrmButton buttonSlash;
        private PrmButton buttonPlus;
        private PrmButton buttonMinus;
        private PrmButton buttonBackspace;
        private PrmButton buttonPeriod;
        private PrmButton buttonZero;
        private PrmButton buttonNine;
        private PrmButton buttonEight;
        private PrmButton buttonSeven;
        private PrmButton buttonSix;
        private PrmButton buttonFive;
        private PrmButton buttonFour;
        private PrmButton buttonThree;
        private PrmButton buttonTwo;
        private PrmButton buttonOne;
        private PrmButton buttonReturn;
        private PrmButton buttonTab;
        private PrmLabel labelPrompter;
		private System.ComponentModel.IContainer components = null;

		public ControlNumericKeypad()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			if (!DesignMode)
			{
				// This subscription is what pushes each mirror edit to the current target, whether
				// it comes from a button or from typing into the mirror.
				localTextBox.TextBox.TextChanged += new EventHandler(localTextBox_TextChanged);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Handlers are detached from the watched fields in both dispose paths, so those fields
			// no longer call into this keypad.
			this.UnhookArrayList(this.parentControls);

			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }					
			}
			base.Dispose(disposing);
		}
		#region #Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.buttonReturn = new PrmButton(this.components);
            this.localTextBox = new PrmTextBox();
            this.buttonClear = new PrmButton(this.components);
            this.buttonColon = new PrmButton(this.components);
            this.buttonSlash = new PrmButton(this.components);
            this.buttonPlus = new PrmButton(this.components);
            this.buttonMinus = new PrmButton(this.components);
            this.buttonBackspace = new PrmButton(this.components);
            this.buttonPeriod = new PrmButton(this.components);
            this.buttonZero = new PrmButton(this.components);
            this.buttonNine = new PrmButton(this.components);
            this.buttonEight = new PrmButton(this.components);
            this.buttonSeven = new PrmButton(this.components);
            this.buttonSix = new PrmButton(this.components);
            this.buttonFive = new PrmButton(this.components);
            this.buttonFour = new PrmButton(this.components);
            this.buttonThree = new PrmButton(this.components);
            this.buttonTwo = new PrmButton(this.components);
            this.buttonOne = new PrmButton(this.components);
            this.buttonTab = new PrmButton(this.components);
            this.labelPrompter = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.localTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonReturn
            // 
            this.buttonReturn.Location = new System.Drawing.Point(84, 292);
            this.buttonReturn.Name = "buttonReturn";
            this.buttonReturn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonReturn.Size = new System.Drawing.Size(75, 27);
            this.buttonReturn.TabIndex = 20;
            this.buttonReturn.Text = "return";
            this.buttonReturn.ToolTipText = "press to return to control";
            this.buttonReturn.Click += new System.EventHandler(this.buttonReturn_Click);
            // 
            // localTextBox
            // 
            this.localTextBox.ColumnName = null;
            this.localTextBox.ControlContextKey = null;
            this.localTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localTextBox.Location = new System.Drawing.Point(7, 62);
            this.localTextBox.Name = "localTextBox";
            this.localTextBox.OnEnterValue = null;
            this.localTextBox.Size = new System.Drawing.Size(155, 32);
            this.localTextBox.TabIndex = 1;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(7, 99);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(72, 27);
            this.buttonClear.TabIndex = 2;
            this.buttonClear.Text = "clear";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonColon
            // 
            this.buttonColon.Location = new System.Drawing.Point(127, 253);
            this.buttonColon.Name = "buttonColon";
            this.buttonColon.Size = new System.Drawing.Size(32, 32);
            this.buttonColon.TabIndex = 18;
            this.buttonColon.Text = ":";
            this.buttonColon.Click += new System.EventHandler(this.buttonColon_Click);
            // 
            // buttonSlash
            // 
            this.buttonSlash.Location = new System.Drawing.Point(127, 213);
            this.buttonSlash.Name = "buttonSlash";
            this.buttonSlash.Size = new System.Drawing.Size(32, 32);
            this.buttonSlash.TabIndex = 15;
            this.buttonSlash.Text = "/";
            this.buttonSlash.Click += new System.EventHandler(this.buttonSlash_Click);
            // 
            // buttonPlus
            // 
            this.buttonPlus.Location = new System.Drawing.Point(127, 173);
            this.buttonPlus.Name = "buttonPlus";
            this.buttonPlus.Size = new System.Drawing.Size(32, 32);
            this.buttonPlus.TabIndex = 11;
            this.buttonPlus.Text = "+";
            this.buttonPlus.Click += new System.EventHandler(this.buttonPlus_Click);
            // 
            // buttonMinus
            // 
            this.buttonMinus.Location = new System.Drawing.Point(127, 133);
            this.buttonMinus.Name = "buttonMinus";
            this.buttonMinus.Size = new System.Drawing.Size(32, 32);
            this.buttonMinus.TabIndex = 7;
            this.buttonMinus.Text = "-";
            this.buttonMinus.Click += new System.EventHandler(this.buttonMinus_Click);
            // 
            // buttonBackspace
            // 
            this.buttonBackspace.Location = new System.Drawing.Point(84, 99);
            this.buttonBackspace.Name = "buttonBackspace";
            this.buttonBackspace.Size = new System.Drawing.Size(75, 27);
            this.buttonBackspace.TabIndex = 3;
            this.buttonBackspace.Text = "backspace";
            this.buttonBackspace.Click += new System.EventHandler(this.buttonBackspace_Click);
            // 
            // buttonPeriod
            // 
            this.buttonPeriod.Location = new System.Drawing.Point(87, 253);
            this.buttonPeriod.Name = "buttonPeriod";
            this.buttonPeriod.Size = new System.Drawing.Size(32, 32);
            this.buttonPeriod.TabIndex = 17;
            this.buttonPeriod.Text = ".";
            this.buttonPeriod.Click += new System.EventHandler(this.buttonPeriod_Click);
            // 
            // buttonZero
            // 
            this.buttonZero.Location = new System.Drawing.Point(7, 253);
            this.buttonZero.Name = "buttonZero";
            this.buttonZero.Size = new System.Drawing.Size(72, 32);
            this.buttonZero.TabIndex = 16;
            this.buttonZero.Text = "0";
            this.buttonZero.Click += new System.EventHandler(this.buttonZero_Click);
            // 
            // buttonNine
            // 
            this.buttonNine.Location = new System.Drawing.Point(87, 133);
            this.buttonNine.Name = "buttonNine";
            this.buttonNine.Size = new System.Drawing.Size(32, 32);
            this.buttonNine.TabIndex = 6;
            this.buttonNine.Text = "9";
            this.buttonNine.Click += new System.EventHandler(this.buttonNine_Click);
            // 
            // buttonEight
            // 
            this.buttonEight.Location = new System.Drawing.Point(47, 133);
            this.buttonEight.Name = "buttonEight";
            this.buttonEight.Size = new System.Drawing.Size(32, 32);
            this.buttonEight.TabIndex = 5;
            this.buttonEight.Text = "8";
            this.buttonEight.Click += new System.EventHandler(this.buttonEight_Click);
            // 
            // buttonSeven
            // 
            this.buttonSeven.Location = new System.Drawing.Point(7, 133);
            this.buttonSeven.Name = "buttonSeven";
            this.buttonSeven.Size = new System.Drawing.Size(32, 32);
            this.buttonSeven.TabIndex = 4;
            this.buttonSeven.Text = "7";
            this.buttonSeven.Click += new System.EventHandler(this.buttonSeven_Click);
            // 
            // buttonSix
            // 
            this.buttonSix.Location = new System.Drawing.Point(87, 173);
            this.buttonSix.Name = "buttonSix";
            this.buttonSix.Size = new System.Drawing.Size(32, 32);
            this.buttonSix.TabIndex = 10;
            this.buttonSix.Text = "6";
            this.buttonSix.Click += new System.EventHandler(this.buttonSix_Click);
            // 
            // buttonFive
            // 
            this.buttonFive.Location = new System.Drawing.Point(47, 173);
            this.buttonFive.Name = "buttonFive";
            this.buttonFive.Size = new System.Drawing.Size(32, 32);
            this.buttonFive.TabIndex = 9;
            this.buttonFive.Text = "5";
            this.buttonFive.Click += new System.EventHandler(this.buttonFive_Click);
            // 
            // buttonFour
            // 
            this.buttonFour.Location = new System.Drawing.Point(7, 173);
            this.buttonFour.Name = "buttonFour";
            this.buttonFour.Size = new System.Drawing.Size(32, 32);
            this.buttonFour.TabIndex = 8;
            this.buttonFour.Text = "4";
            this.buttonFour.Click += new System.EventHandler(this.buttonFour_Click);
            // 
            // buttonThree
            // 
            this.buttonThree.Location = new System.Drawing.Point(87, 213);
            this.buttonThree.Name = "buttonThree";
            this.buttonThree.Size = new System.Drawing.Size(32, 32);
            this.buttonThree.TabIndex = 14;
            this.buttonThree.Text = "3";
            this.buttonThree.Click += new System.EventHandler(this.buttonThree_Click);
            // 
            // buttonTwo
            // 
            this.buttonTwo.Location = new System.Drawing.Point(47, 213);
            this.buttonTwo.Name = "buttonTwo";
            this.buttonTwo.Size = new System.Drawing.Size(32, 32);
            this.buttonTwo.TabIndex = 13;
            this.buttonTwo.Text = "2";
            this.buttonTwo.Click += new System.EventHandler(this.buttonTwo_Click);
            // 
            // buttonOne
            // 
            this.buttonOne.Location = new System.Drawing.Point(7, 213);
            this.buttonOne.Name = "buttonOne";
            this.buttonOne.Size = new System.Drawing.Size(32, 32);
            this.buttonOne.TabIndex = 12;
            this.buttonOne.Text = "1";
            this.buttonOne.Click += new System.EventHandler(this.buttonOne_Click);
            // 
            // buttonTab
            // 
            this.buttonTab.Location = new System.Drawing.Point(7, 292);
            this.buttonTab.Name = "buttonTab";
            this.buttonTab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonTab.Size = new System.Drawing.Size(72, 27);
            this.buttonTab.TabIndex = 19;
            this.buttonTab.Text = "tab";
            this.buttonTab.ToolTipText = "press to tab to the next control";
            this.buttonTab.Click += new System.EventHandler(this.buttonTab_Click);
            // 
            // labelPrompter
            // 
            this.labelPrompter.Location = new System.Drawing.Point(8, 1);
            this.labelPrompter.Name = "labelPrompter";
            this.labelPrompter.Size = new System.Drawing.Size(154, 50);
            this.labelPrompter.TabIndex = 0;
            this.labelPrompter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlNumericKeypad
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.labelPrompter);
            this.Controls.Add(this.buttonTab);
            this.Controls.Add(this.buttonReturn);
            this.Controls.Add(this.localTextBox);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonColon);
            this.Controls.Add(this.buttonSlash);
            this.Controls.Add(this.buttonPlus);
            this.Controls.Add(this.buttonMinus);
            this.Controls.Add(this.buttonBackspace);
            this.Controls.Add(this.buttonPeriod);
            this.Controls.Add(this.buttonZero);
            this.Controls.Add(this.buttonNine);
            this.Controls.Add(this.buttonEight);
            this.Controls.Add(this.buttonSeven);
            this.Controls.Add(this.buttonSix);
            this.Controls.Add(this.buttonFive);
            this.Controls.Add(this.buttonFour);
            this.Controls.Add(this.buttonThree);
            this.Controls.Add(this.buttonTwo);
            this.Controls.Add(this.buttonOne);
            this.MinimumSize = new System.Drawing.Size(170, 300);
            this.Name = "ControlNumericKeypad";
            this.Size = new System.Drawing.Size(171, 338);
            this.Enter += new System.EventHandler(this.ControlNumericKeypad_Enter);
            this.Leave += new System.EventHandler(this.ControlNumericKeypad_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.localTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region Utility Functions
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The keypad starts disabled with no target until a watched field gains focus.
            SetControlEnable(false);
        }


		private void SetControlEnable(bool enable)
		{
			// Disabling also drops the target and clears the mirror and the prompt. Enabling keeps
			// the current target.
			if (!enable)
			{
				controlHandle = IntPtr.Zero;
				this.labelPrompter.Text = "";
				textBox = null;
				comboBox = null;
				controlTimeFrame = null;
				this.localTextBox.TextBox.Text = "";
			}
			// Every child follows the flag, including the mirror, the prompt label and Tab.
			// ctrlUnknown_Enter re-enables Tab afterwards when it has a handle.
			foreach (Control ctrl in Controls)
			{
				ctrl.Enabled = enable;

			}
		}
		/// <summary>
		/// Picks handlers by control kind, tested in this order, and each branch returns, so a
		/// control gets only one kind. Text boxes and combo boxes get Enter and TextChanged, time
		/// frames get only Enter, and anything else gets ctrlUnknown_Enter.
		/// </summary>
		private void HookAControl(Control ctrl)
		{
            if (ctrl is PrmTextBoxInternal)
			{
                PrmTextBoxInternal t = (PrmTextBoxInternal)ctrl;
				t.Enter += new EventHandler(textBox_Enter);
				t.TextChanged += new EventHandler(textBox_TextChanged);
				// notify of existing focus
				if (t.Focused) {
					this.textBox_Enter(t, EventArgs.Empty);
				}
				return;
			}
            if (ctrl is PrmComboBox)
			{
                PrmComboBox cbx = (PrmComboBox)ctrl;
				cbx.Enter += new EventHandler(comboBox_Enter);
				cbx.TextChanged += new EventHandler(comboBox_TextChanged);
				// notify of existing focus
				if (cbx.Focused) {
					this.comboBox_Enter(cbx, EventArgs.Empty);
				}
				return;
			}
            if (ctrl is ControlTimeFrame)
			{
				// A time frame gets no TextChanged handler and no existing-focus check, so the
				// mirror does not follow edits made inside the time frame itself.
				ControlTimeFrame t = (ControlTimeFrame)ctrl;
				t.Enter += new EventHandler(controlTimeFrame_Enter);
				return;
			}
			ctrl.Enter += new EventHandler(ctrlUnknown_Enter);
			// Unlike the branches above, this runs even without focus, so hooking an unrecognised
			// control disables the keypad and records that control's handle.
			ctrlUnknown_Enter(ctrl, EventArgs.Empty);
		}
		/// <summary>
		/// Walks depth first. HookControlCollection returns false on every path, so a container is
		/// first descended into and then hooked itself. Example: a panel holding one text box gives
		/// the box Enter and TextChanged, then the panel gets ctrlUnknown_Enter and is passed to it
		/// once at once.
		/// </summary>
		private bool HookArrayList(ArrayList controls)
		{
			// Skipping this control's own collection keeps the keypad's buttons from being hooked
			// to themselves.
			if (controls == null || controls.Equals(this.Controls))
			{
				return false;
			}
			foreach (Control child in controls) 
			{
                // Time frames and FindTextControl are hooked as single controls, and their child
                // controls are never walked.
                if (child.Controls.Count > 0 && !(child is ControlTimeFrame) && !(child is FindTextControl) && HookControlCollection(child.Controls))
				{
					return true;
				}
				HookAControl(child);
			}
			return false;
		}
		/// <summary>
		/// Same walk as HookArrayList over a child collection. The check against this.Controls
		/// stops the walk at the keypad when the keypad sits inside a hooked container.
		/// </summary>
		private bool HookControlCollection(Control.ControlCollection controls)
		{
			if (controls == null || controls.Equals(this.Controls))
			{
				return false;
			}
			foreach (Control child in controls)
			{
                if (child.Controls.Count > 0 && !(child is ControlTimeFrame) && !(child is FindTextControl) && HookControlCollection(child.Controls))
				{
					return true;
				}
				HookAControl(child);
			}
			return false;
		}
		/// <summary>
		/// Uses the same type tests and order as HookAControl, so each control loses exactly the
		/// handlers its kind was given.
		/// </summary>
		private void UnhookAControl(Control ctrl)
		{
            if (ctrl is PrmTextBoxInternal)
			{
                PrmTextBoxInternal t = (PrmTextBoxInternal)ctrl;
				// A new delegate removes the earlier one because delegates to the same method and
				// target compare equal.
				t.Enter -= new EventHandler(textBox_Enter);
				t.TextChanged -= new EventHandler(textBox_TextChanged);
				return;
			}
            if (ctrl is PrmComboBox)
			{
                PrmComboBox cbx = (PrmComboBox)ctrl;
				cbx.Enter -= new EventHandler(comboBox_Enter);
				cbx.TextChanged -= new EventHandler(comboBox_TextChanged);
				return;
			}

            if (ctrl is ControlTimeFrame)
			{
				ControlTimeFrame t = (ControlTimeFrame)ctrl;
				t.Enter -= new EventHandler(controlTimeFrame_Enter);
				return;
			}
			ctrl.Enter -= new EventHandler(ctrlUnknown_Enter);
		}
		/// <summary>
		/// Undoes HookArrayList over the same walk, so a container is unhooked both through its
		/// children and as itself.
		/// </summary>
		private bool UnhookArrayList(ArrayList controls)
		{
			if (controls == null || controls.GetHashCode() == this.GetHashCode())
			{
				return false;
			}
			foreach (Control child in controls)
			{
                if (child.Controls.Count > 0 && !(child is ControlTimeFrame) && !(child is FindTextControl) && UnhookControlCollection(child.Controls))
				{
					return true;
				}
				UnhookAControl(child);
			}
			return false;
		}
		/// <summary>
		/// Recursive half of UnhookArrayList, stopping at the keypad's own collection like
		/// HookControlCollection.
		/// </summary>
		private bool UnhookControlCollection(Control.ControlCollection controls)
		{
			if (controls == null || controls.Equals(this.Controls))
			{
				return false;
			}
			foreach (Control child in controls)
			{
                if (child.Controls.Count > 0 && !(child is ControlTimeFrame) && !(child is FindTextControl) && UnhookControlCollection(child.Controls))
				{
					return true;
				}
				UnhookAControl(child);
			}
			return false;
		}
		/// <summary>
		/// WM_CHAR (258) is sent, not posted, so the mirror box handles the character before this
		/// returns, just as if it were typed. Backspace ('\b') then deletes before the caret, and
		/// the mirror's MaxLength applies. The mirror's TextChanged handler forwards the result to
		/// the target.
		/// </summary>
		private void SendChar(char ch)
		{
            cyviRix.Prm.Client.UtilityLibrary.Uty.SendMessage(this.localTextBox.TextBox.Handle,258 /* Const.WM_CHAR */, (int)ch, 0);
			// The caret is read after the character is handled and restored after Focus(), so the
			// caret stays just past the inserted character instead of wherever Focus() puts it.
			int origSelectionStart = this.localTextBox.TextBox.SelectionStart;
			this.localTextBox.TextBox.Focus();
			this.localTextBox.TextBox.SelectionStart = origSelectionStart;
			this.localTextBox.TextBox.SelectionLength = 0;
		}



		#endregion Utility Functions

		#region Event Handlers
		/// <summary>
		/// The target is chosen in the same priority order as localTextBox_TextChanged: text box,
		/// combo box, time frame, then the stored handle.
		/// </summary>
		private void buttonTab_Click(object sender, System.EventArgs e)
		{
			IntPtr hWndTarget = IntPtr.Zero;
			if (textBox != null)
			{
				// Focusing the target leaves the keypad, whose Leave handler drops the target. The
				// target's own Enter handler then sets it again and reloads the mirror.
				textBox.Focus();
				hWndTarget = textBox.Handle;
			}
			else if (comboBox != null)
			{
				comboBox.Focus();
				hWndTarget = comboBox.Handle;
			}
			else if (controlTimeFrame != null)
			{
				controlTimeFrame.Focus();
				hWndTarget = controlTimeFrame.Handle;
			} 
			else if (controlHandle != IntPtr.Zero)
			{
				hWndTarget = controlHandle;
                // A control with only a stored handle is focused by message, since no Control
                // reference is kept.
                cyviRix.Prm.Client.UtilityLibrary.Uty.SendMessage(hWndTarget, 7 /* Const.WM_SETFOCUS */, 0, 0);
			}
			if (hWndTarget != IntPtr.Zero)
			{
                // TAB is posted rather than sent, so it reaches the target after the focus change
                // above is processed, and the target's own tab handling moves to the next field.
                cyviRix.Prm.Client.UtilityLibrary.Uty.PostMessage(hWndTarget, 256 /* Const.WM_KEYDOWN */, 9, 0); // TAB
                cyviRix.Prm.Client.UtilityLibrary.Uty.PostMessage(hWndTarget, 257 /* Const.WM_KEYUP */, 9, 0);
                cyviRix.Prm.Client.UtilityLibrary.Uty.PostMessage(hWndTarget, 8 /* Const.WM_KILLFOCUS */, 0, 0);
			}
			else
			{
				// With no recorded target, TAB goes to whatever control is active.
				SendKeys.Send("{TAB}");
			}
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			// A time frame is cleared only through the mirror's TextChanged handler.
			localTextBox.TextBox.Text = "";
			
			// Setting the mirror above normally empties the target through its TextChanged handler
			// already. These lines matter when the mirror was already empty, so no TextChanged
			// fired.
			if (textBox != null)
			{
				textBox.Text = "";
			}
			else if (comboBox != null)
			{
				comboBox.Text = "";
			}	
			localTextBox.Focus();
		}

		private void buttonBackspace_Click(object sender, System.EventArgs e)
		{
			SendChar('\b');
		}

		/// <summary>
		/// Each key button only hands its character to SendChar, so the mirror's MaxLength, copied
		/// from the target, can drop it.
		/// </summary>
		private void buttonOne_Click(object sender, System.EventArgs e)
		{
			SendChar('1');	
		}

		private void buttonTwo_Click(object sender, System.EventArgs e)
		{
			SendChar('2');	
		}

		private void buttonThree_Click(object sender, System.EventArgs e)
		{
			SendChar('3');	
		}

		private void buttonMinus_Click(object sender, System.EventArgs e)
		{
			SendChar('-');	
		}

		private void buttonFour_Click(object sender, System.EventArgs e)
		{
			SendChar('4');	
		}

		private void buttonFive_Click(object sender, System.EventArgs e)
		{
			SendChar('5');	
		}

		private void buttonSix_Click(object sender, System.EventArgs e)
		{
			SendChar('6');	
		}

		private void buttonPlus_Click(object sender, System.EventArgs e)
		{
			SendChar('+');	
		}

		private void buttonSeven_Click(object sender, System.EventArgs e)
		{
			SendChar('7');	
		}

		private void buttonEight_Click(object sender, System.EventArgs e)
		{
			SendChar('8');	
		}

		private void buttonNine_Click(object sender, System.EventArgs e)
		{
			SendChar('9');			
		}

		private void buttonZero_Click(object sender, System.EventArgs e)
		{
			SendChar('0');					
		}

		private void buttonPeriod_Click(object sender, System.EventArgs e)
		{
			SendChar('.');						
		}

		private void buttonSlash_Click(object sender, System.EventArgs e)
		{
			SendChar('/');							
		}

		private void buttonColon_Click(object sender, System.EventArgs e)
		{
			SendChar(':');			
		}

		/// <summary>
		/// Unlike Tab, Return sends no key and only refocuses the target. When just a stored handle
		/// exists it does nothing.
		/// </summary>
		private void buttonReturn_Click(object sender, System.EventArgs e)
		{
			if (textBox != null)
			{
				textBox.Focus();
			}
			else if (comboBox != null)
			{
				comboBox.Focus();
			}
			else if (controlTimeFrame != null)
			{
				controlTimeFrame.Focus();
			}
		}

		#endregion

		#region Local Control Event Handlers

        /// <summary>
        /// The sender is not checked. The mirror always copies the current combo target, so a text
        /// change in another hooked combo box leaves the mirror as it is.
        /// </summary>
        private void comboBox_TextChanged(object sender, System.EventArgs e)
        {
            if (comboBox != null && localTextBox.TextBox.Text != comboBox.Text)
            {
                localTextBox.TextBox.Text = comboBox.Text;
            }
        }
        /// <summary>
        /// Unlike textBox_Enter, this forces left alignment instead of copying the target's
        /// alignment. When the combo box has no label, the previous field's prompt stays, because
        /// enabling does not clear it.
        /// </summary>
        private void comboBox_Enter(object sender, System.EventArgs e)
        {
            SetControlEnable(true);
            textBox = null;
            controlTimeFrame = null;

            // The target is set before its text is copied, so the mirror's TextChanged handler
            // finds equal text and writes nothing back.
            comboBox = (PrmComboBox)sender;
            int origSelectionStart = this.localTextBox.TextBox.SelectionStart;
            this.localTextBox.TextBox.Text = comboBox.Text;
            this.localTextBox.TextBox.SelectionStart = origSelectionStart;
            this.localTextBox.TextBox.SelectionLength = 0;
            this.localTextBox.TextBox.TextAlign = HorizontalAlignment.Left;
            this.localTextBox.MaxLength = comboBox.MaxLength;

            if (comboBox.Label != null)
            {
                labelPrompter.Text = comboBox.Label.Text;
            }
        }
		/// <summary>
		/// MaxLength is not copied for a time frame, so the mirror keeps the limit set by the
		/// previous target.
		/// </summary>
		private void controlTimeFrame_Enter(object sender, System.EventArgs e)
		{
			SetControlEnable(true);
			textBox = null;
			comboBox = null;
			controlTimeFrame = (ControlTimeFrame) sender;
			// The mirror's TextChanged handler has no equality check for a time frame, so this
			// value is written straight back to LimitedTextBoxValue.
			this.localTextBox.Text = controlTimeFrame.LimitedTextBoxValue;
			if (controlTimeFrame.Properties != null && !string.IsNullOrEmpty(controlTimeFrame.Properties.EditText))
			{
				labelPrompter.Text = controlTimeFrame.Properties.EditText;
			}
			else
			{
				labelPrompter.Text = "";
			}
		}

		private void textBox_Enter(object sender, System.EventArgs e)
		{
			SetControlEnable(true);
			comboBox = null;
			controlTimeFrame = null;
            // The target is assigned before its text is copied, so the mirror's TextChanged
            // handler sees equal text and writes nothing back.
            textBox = (PrmTextBoxInternal)sender;
			// Assigning Text moves the caret, so the previous caret position is saved and
			// restored.
			int origSelectionStart = this.localTextBox.TextBox.SelectionStart;
			this.localTextBox.TextBox.Text = textBox.Text;
			this.localTextBox.TextBox.SelectionStart = origSelectionStart;
			this.localTextBox.TextBox.SelectionLength = 0;
			this.localTextBox.TextBox.TextAlign = textBox.TextAlign;
			// Copying MaxLength makes the keypad enforce the same limit as the target field.
			this.localTextBox.MaxLength = textBox.MaxLength;

            // The tooltip is preferred as the prompt. The label text is used only when the tooltip
            // is empty.
            if (textBox.Label != null && Uty.IsStringEmpty(textBox.ToolTipText))
			{
				labelPrompter.Text = textBox.Label.Text;
			}
			else
			{
				labelPrompter.Text = textBox.ToolTipText;
			}

		}

		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
			// The inequality check stops the two TextChanged handlers from re-triggering each
			// other endlessly.
			if (textBox != null && localTextBox.TextBox.Text != textBox.Text)
			{
				localTextBox.TextBox.Text = textBox.Text;
			}
		}
		/// <summary>
		/// Only one target is ever written. The Enter handlers leave at most one of textBox,
		/// comboBox and controlTimeFrame set.
		/// </summary>
		private void localTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Example: with mirror and target both "12", pressing 5 makes the mirror "125". That
			// differs, so the target gets "125", and the target's TextChanged then finds equal
			// text and stops.
			if (textBox != null && localTextBox.TextBox.Text != textBox.Text)
			{
				textBox.TextBox.Text =localTextBox.Text ;
			}
			else if (comboBox != null && localTextBox.TextBox.Text != comboBox.Text)
			{
				comboBox.Text =localTextBox.Text ;
			}
			else if (controlTimeFrame != null)
			{
				controlTimeFrame.LimitedTextBoxValue = localTextBox.Text;
			}
		}

		/// <summary>
		/// A time-frame target gets neither the caret move nor the re-enable here.
		/// </summary>
		private void ControlNumericKeypad_Enter(object sender, System.EventArgs e)
		{
			if (textBox != null || comboBox != null) 
			{
                // VK_END is posted so the caret moves to the end once focus has settled in the
                // mirror box.
                cyviRix.Prm.Client.UtilityLibrary.Uty.PostMessage(this.localTextBox.TextBox.Handle,256 /* Const.WM_KEYDOWN */,35/* Const.VK_END*/,0);
				SetControlEnable(true);
			}
		}

		private void ControlNumericKeypad_Leave(object sender, System.EventArgs e)
		{
			// Leaving the keypad drops the target, so a field must be entered again before keys
			// apply to it.
			SetControlEnable(false);
		}


		private void ctrlUnknown_Enter(object sender, System.EventArgs e)
		{
			SetControlEnable(false);
			controlHandle = IntPtr.Zero;
			if (sender is Control)
			{
				Control ctrl = (Control) sender;
				// Only a focusable control gets its handle stored. Tab is then the only enabled
				// button.
				if (ctrl.CanFocus || ctrl.CanSelect)
				{
					controlHandle = ctrl.Handle;
				}
			} 
			// For a container that cannot take focus, every button stays disabled, Tab included.
			buttonTab.Enabled = controlHandle != IntPtr.Zero;
		}
		#endregion



        #region Public Members

        /// <summary>
        /// With appendList false the old list is replaced, and with true the new controls are added
        /// to it. Example: two controls, then three with appendList true, unhooks the two and hooks
        /// all five. A control passed again with appendList true is stored twice and hooked twice.
        /// </summary>
        public void AddControls(System.Windows.Forms.Control.ControlCollection controls, bool appendList)
		{
			if (parentControls == null)
			{
				parentControls = new ArrayList();
			} 
			else 
			{
				// Existing hooks are removed before the list changes, so rehooking the whole list
				// does not subscribe the same controls twice.
				UnhookArrayList(parentControls);
				if (!appendList) 
				{
					parentControls = new ArrayList();
				}
			}
			foreach (Control ctrl in controls)
			{
				parentControls.Add(ctrl);
			}
			HookArrayList(parentControls);
		}
		/// <summary>
		/// Same as the overload above, but foreach casts each element to Control. A non-Control
		/// element throws InvalidCastException after the old hooks were removed and part of the
		/// list was filled.
		/// </summary>
		public void AddControls(ArrayList controls, bool appendList)
		{
			if (parentControls == null)
			{
				parentControls = new ArrayList();
			} 
			else 
			{
				UnhookArrayList(parentControls);
				if (!appendList) 
				{
					parentControls = new ArrayList();
				}
			}
			foreach (Control ctrl in controls)
			{
				parentControls.Add(ctrl);
			}
			HookArrayList(parentControls);
		}
		#endregion

		#region IFNCSliderBase Members
        //IFNCSliderBase nesinde var
        public int ImageIndex
		{
			// Constant, whatever the keypad's state.
			get { return 49; }
		}
		//IFNCSliderBase nesinde var
        public State State
		{
			// Always reports DockLeft, whatever the keypad's state.
			get { return State.DockLeft; }
		}

        /// <summary>
        /// The explicit interface name forwards to Control.Name, so both names always hold one
        /// value.
        /// </summary>
        string IControl.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }
        #endregion
    }

}

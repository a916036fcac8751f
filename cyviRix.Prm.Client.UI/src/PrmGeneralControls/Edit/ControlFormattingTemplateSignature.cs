/*
 * Edits a signature field's format tag: FieldParameters writes the title box and sizing spinner
 * into a Format tag and reads such a tag back into them, and sizing changes set Modified.
 */
using System;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public partial class ControlFormattingTemplateSignature : PrmDOUserControl, IControlHelp
	{
		private string formTitle = "";
		public string FormTitle
			
		{
			get
			{
				return formTitle;
			}
		}

		private int sizeFactor = 100;
		public int SizeFactor
		{
			get
			{
				return this.sizeFactor;
			}
		}
		
		public ControlFormattingTemplateSignature()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Format
		/// FormTitle="" SizingFactor=""
		/// </summary>
		public string FieldParameters
		{
			get
			{
				StringBuilder o = new StringBuilder("<Format ");

				// An empty title drops the FormTitle attribute, so the output is then <Format
				// SizingFactor="100"  />.
				if(this.formTitleTextBox.Text != null && this.formTitleTextBox.Text.Length > 0)
				{
					o.Append("FormTitle=\"" + this.formTitleTextBox.Text + "\" ");
				}
				
				o.Append("SizingFactor=\"" + this.sizingFactorControl.Value.ToString() + "\" ");

				o.Append(" />");

				return o.ToString();
			}
			set
			{
				string v = value.Trim();

				// Input of any other shape is ignored, and both controls keep their values.
				if(v.StartsWith("<Format ") && v.EndsWith(" />"))
				{
					int formTitleStart = v.IndexOf(" FormTitle=\"");
					int sizingFactorStart = v.IndexOf(" SizingFactor=\"");

					
					// Index 0 holds "<", so a positive index means the attribute was found; 12 is
					// the length of the searched prefix.
					if(formTitleStart > 0)
					{
						formTitleStart = formTitleStart + 12;
						int formTitleEnd = v.IndexOf("\"", formTitleStart);
						
						if(formTitleEnd > 0)
						{
							this.formTitleTextBox.Text = v.Substring(formTitleStart, (formTitleEnd - formTitleStart));
						}
					}

					// Adding 15 skips the SizingFactor prefix, so SizingFactor="80" yields 80;
					// non-numeric text makes int.Parse throw.
					if(sizingFactorStart > 0)
					{
						sizingFactorStart = sizingFactorStart + 15;
						int sizingFactorEnd = v.IndexOf("\"", sizingFactorStart);

						
						if(sizingFactorEnd > 0)
						{
							this.sizingFactorControl.Value = int.Parse(v.Substring(sizingFactorStart, (sizingFactorEnd - sizingFactorStart)));
						}
					}
				}
			}
		}

		/// <summary>
		/// This also fires when the FieldParameters setter changes the value.
		/// </summary>
		private void sizingFactorControl_ValueChanged(object sender, EventArgs e)
		{
			this.Modified = true;
		}

		#region IControlHelp Members

		public string HelpTopic
		{
			get
			{
				return "Signature Field";
			}
		}

		#endregion
	}
}

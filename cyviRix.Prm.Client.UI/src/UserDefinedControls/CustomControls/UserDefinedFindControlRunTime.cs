/*
 * Wraps one find box whose table, selection mode, read-only state and text come from the field's
 * XML definition. Data strings and selection changes pass straight through to the find box, and
 * Answer reads and writes the box's text.
 */
using System;
using System.Drawing;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
	/// <summary>
	/// Run-time find field: a find box over the table the author chose (single or multiple
	/// selection). The selected text is its Answer.
	/// </summary>
	public class UserDefinedFindControlRunTime : UserDefinedCustomControl
	{
		public FindTextControl prmFindCtrl;

		public event EventHandler SelectionChanged;

		public UserDefinedFindControlRunTime()
		{
			this.prmFindCtrl = new FindTextControl();
			this.prmFindCtrl.Location = new Point(0, 0);
			this.prmFindCtrl.Size = new Size(424, 26);
			this.prmFindCtrl.LabelPosition = FindControlLabelPosition.LabelLeft;
			// Raised again with this control as the sender, so listeners see the wrapper rather
			// than the inner box.
			this.prmFindCtrl.SelectionChanged += (s, e) => this.SelectionChanged?.Invoke(this, e);
			this.Controls.Add(this.prmFindCtrl);
			this.Name = "UserDefinedFindControlRunTime";
			this.Size = new Size(424, 28);
		}

		public override void LoadDataString(string strData)
		{
			prmFindCtrl.LoadDataString(strData);
		}

		public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
		{
			return prmFindCtrl.SaveDataString(bBypassRequiredCheck, out strData);
		}

		public override string Answer
		{
			get
			{
				// Copies the box's current text into _strAnswer before the base getter runs.
				_strAnswer = prmFindCtrl.Text;
				return base.Answer;
			}
			set
			{
				prmFindCtrl.Text = value;
				_strAnswer = value;
			}
		}

		/// <summary>
		/// Takes the table, selection type, read-only flag and answer from the field's definition.
		/// </summary>
		public override void LoadUserDefinedData(string inString)
		{
			// An empty definition returns before the base parses it, so the box keeps its current
			// settings.
			if (string.IsNullOrEmpty(inString))
			{
				return;
			}

			base.LoadUserDefinedData(inString);
			prmFindCtrl.FindTableName = GetElementValue("FindTableName");
			// Only the exact text Single gives single selection; any other value means multiple
			// selection.
			prmFindCtrl.MultiSelect = GetElementValue("SelectType") != "Single";
			prmFindCtrl.LabelText = Label;
			// Compared without regard to case. A value other than TRUE leaves ReadOnly as it was,
			// so this never sets it back to false.
			if (GetElementValue("ReadOnly").ToUpper() == "TRUE")
			{
				prmFindCtrl.ReadOnly = true;
			}

			if (GetElementValue("Answer") != "")
			{
				prmFindCtrl.Text = GetElementValue("Answer");
			}
		}

		public override string SaveUserDefinedData()
		{
			// Rebuilds the definition from scratch and writes only the type FIND, the name and the
			// box's current text.
			ResetXmlDoc();
			CreateControlDefSkeleton(false);
			SetElementValueForSingleControl("ControlType", "FIND");
			SetElementValueForSingleControl("Name", this.Name);
			SetElementValueForSingleControl("Answer", prmFindCtrl.Text);
			return GetInnerXml();
		}
	}
}

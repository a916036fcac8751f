/*
 * Builds a fixed patient-summary toolbar in its constructor and exposes its items through
 * read-only properties, so the host form attaches its own handlers. The local flag `converted`
 * picks one of two layouts. The first holds New, Print, Return To Top, a visit-date finder and a
 * "View Format" template finder. The second adds an options button and leaves out the template
 * finder. Image indexes are resolved against the shared application image list assigned at the
 * end.
 */
using System;using System.Collections;using System.Collections.Generic;using System.Text;using cyviRix.Prm.Client.UI.BaseControls;using cyviRix.Prm.Client.Data;namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar {
 public class OPSToolbar : PrmToolStrip {private System.ComponentModel.IContainer components;private PrmToolStripButton buttonNew;private PrmToolStripButton buttonOption;private PrmToolStripLabel labelVisitDate;private PrmToolStripFindTextControl findVisitDate;private PrmToolStripButton buttonPrint;private PrmToolStripLabel labelTemplate;private PrmToolStripFindTextControl findTemplate;private PrmToolStripButton topButton;public OPSToolbar () : base () {
			// Held at true, so the template label and finder are built and listed, and the options
			// button is skipped.
			bool converted = true;
			
			buttonNew = new PrmToolStripButton ("buttonNew");
			buttonNew.AutoSize = true;
			buttonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			buttonNew.ImageIndex = 121;
			buttonNew.ToolTipText = "create a new note";
			
			// Runs only when `converted` is false; with the current value buttonOption stays null,
			// and the ButtonOption property returns null.
			if (!converted) {
				buttonOption = new PrmToolStripButton ("buttonOption");
				buttonOption.ImageIndex = 29;
				buttonOption.ToolTipText = "one page summary view options";
			}
		
			buttonPrint = new PrmToolStripButton ("buttonPrint");
			buttonPrint.AutoSize = true;
			buttonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			buttonPrint.ImageIndex = 27;
			buttonPrint.ToolTipText = "Print One Page Summary";

			topButton = new PrmToolStripButton ("topButton");
			topButton.AutoSize = true;
			topButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			topButton.ImageIndex = 138;
			topButton.ToolTipText = "Return To Top";
			// Both layouts list the visit-date label and finder, so they are created outside
			// either branch; the finder is bound to the "ViewFindVisit" find table.
			labelVisitDate = new PrmToolStripLabel ();labelVisitDate.Text = "Visit date";findVisitDate = new PrmToolStripFindTextControl ();findVisitDate.FindTextControl.FindTableName = "ViewFindVisit";
			
			if (converted) {
				labelTemplate = new PrmToolStripLabel();
				labelTemplate.Text = "View Format";
				findTemplate = new PrmToolStripFindTextControl ();
				findTemplate.FindTextControl.FindTableName = "ListFormattingTemplate";
				// Adds a context entry to the template finder's ControlContext under the key
				// "RootObjectType".
				findTemplate.FindTextControl.ControlContext.Add("RootObjectType", "Patient");
				findTemplate.Size = new System.Drawing.Size (200, 23);
				// The visit-date finder is widened to 200 by 23 only in the converted layout;
				// otherwise it keeps its default size.
				findVisitDate.Size = new System.Drawing.Size (200, 23);
			}
		
			this.Name = "OPSToolbar";
			this.Size = new System.Drawing.Size(100, 26);
			this.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.ShowItemToolTips = true;
			this.AutoSize = true;
			
			// Array order is the left-to-right order on the strip.
			if (converted) {
				this.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
                                                buttonNew,                                                buttonPrint,
                                                topButton,
                                                labelVisitDate,
                                                findVisitDate,
                                                labelTemplate,
                                                findTemplate});
			} else {
			this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                buttonNew,
                                                buttonOption,
                                                buttonPrint,
                                                topButton,                                                
                                                labelVisitDate,
                                                findVisitDate });
			}
			// Assigned after the items are added; the ImageIndex values set above (121, 27, 138)
			// index into this list.
			this.ImageList = PrmApplication.ApplicationContext.MenuToolbarImageList;
		}protected override void Dispose (bool disposing) {
			// Disposes the component container only when called from Dispose() and one exists,
			// then always lets the base strip release its items.
			if (disposing && (components != null)) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}public FindTextControl FindVisitDate {get { return findVisitDate.FindTextControl; }}public PrmToolStripButton ButtonNew {get {return buttonNew;	}	}public PrmToolStripButton ButtonOption {get {return buttonOption;}	}public PrmToolStripButton ButtonPrint {get { return buttonPrint; }}public PrmToolStripButton ButtonTop {get {return topButton;}}public FindTextControl FindTemplate {get {return findTemplate.FindTextControl;}}
	}}

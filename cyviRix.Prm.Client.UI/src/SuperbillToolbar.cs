/*
 * Builds a superbill toolbar: a Print drop-down offering Claim and Superbill, then a row of action
 * buttons for deleting, copying, history, insurance promises, payer credits, recomputing
 * financials, diagnosis association, procedures, notes, audits and claim status checks. No click
 * handlers are attached here. The host reaches each item through the read-only properties at the
 * end and wires its behavior. Most buttons display text only. The Print drop-down, the Dx
 * association button and the unlock button draw images from the shared application image list set
 * last. The order passed to Items.AddRange fixes the order shown on the strip.
 */
using System;using System.Collections.Generic;using System.Text;using cyviRix.Prm.Client.UI.BaseControls;using cyviRix.Prm.Client.Data;namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar {public class SuperbillToolbar : PrmToolStrip {private System.ComponentModel.IContainer components;private PrmToolStripDropDownButton buttonPrint;private PrmToolStripMenuItem menuPrintClaim;private PrmToolStripMenuItem menuPrintSuperbill;private PrmToolStripButton buttonSBHistory;private PrmToolStripButton buttonCreateInsurancePromise;private PrmToolStripButton buttonDelete;private PrmToolStripButton buttonCopy;private PrmToolStripButton buttonShowAllProcedures;private PrmToolStripButton buttonUnlockProcedures;private PrmToolStripButton buttonCreatePayerCredit;private PrmToolStripButton buttonRecomputeFinancials;private PrmToolStripButton buttonDxAssoc;private PrmToolStripButton buttonClearDx;private PrmToolStripButton buttonViewNote;private PrmToolStripButton buttonReviewAudit;private PrmToolStripButton buttonFormattedClaimStatusCheck;public SuperbillToolbar():base() {
			// Print is a drop-down button, not a plain button; the actual print choices are its
			// two menu items, and the host handles those through MenuPrintClaim and
			// MenuPrintSuperbill.
			buttonPrint = new PrmToolStripDropDownButton("ddButtonPrint");
			buttonPrint.Text = "Print";
			buttonPrint.ImageIndex = 27;
			buttonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			buttonPrint.ToolTipText = "Prints a claim or superbill ...";

			menuPrintClaim = new PrmToolStripMenuItem("Claim");
			menuPrintSuperbill = new PrmToolStripMenuItem("Superbill");

			// The two menu items become the Print drop-down's entries, with Claim listed above
			// Superbill.
			buttonPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                menuPrintClaim,
                                                menuPrintSuperbill});

			buttonSBHistory = new PrmToolStripButton("buttonSBHistory");
			buttonSBHistory.AutoSize = true;
			// Text-only display, so no ImageIndex is set; the same pattern is used for each text
			// button below.
			buttonSBHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			buttonSBHistory.Text = "History";
			buttonSBHistory.ToolTipText = "Superbill History";

			buttonCreateInsurancePromise = new PrmToolStripButton("buttonCreateInsurancePromise");
			buttonCreateInsurancePromise.AutoSize = true;
			buttonCreateInsurancePromise.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			buttonCreateInsurancePromise.Text = "Create Insurance Promise";
			buttonCreateInsurancePromise.ToolTipText = "Create Insurance Promise";

			buttonCreatePayerCredit = new PrmToolStripButton("buttonCreatePayerCredit");
			buttonCreatePayerCredit.AutoSize = true;
			buttonCreatePayerCredit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			buttonCreatePayerCredit.Text = "Create Payer Credit";
			buttonCreatePayerCredit.ToolTipText = "Create Payer Credit";

			buttonRecomputeFinancials = new PrmToolStripButton("buttonRecomputeFinancials");
			buttonRecomputeFinancials.AutoSize = true;
			buttonRecomputeFinancials.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			buttonRecomputeFinancials.Text = "Recompute Financials";
			buttonRecomputeFinancials.ToolTipText = "Recompute Financials";

			// Built with the parameterless constructor, so no name string is passed, and AutoSize
			// is not set here; it shows image 28 together with its tooltip.
			buttonDxAssoc = new PrmToolStripButton();
			buttonDxAssoc.ImageIndex = 28;
			buttonDxAssoc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			buttonDxAssoc.ToolTipText = "Dx Association";

			buttonDelete = new PrmToolStripButton("buttonDelete");
			buttonDelete.AutoSize = true;
			buttonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			buttonDelete.Text = "Delete";
			buttonDelete.ToolTipText = "Delete Superbill";

			buttonCopy = new PrmToolStripButton("buttonCopySuperbill");
			buttonCopy.AutoSize = true;
			buttonCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			buttonCopy.Text = "Copy";
			buttonCopy.ToolTipText = "Copy Superbill";

			buttonShowAllProcedures = new PrmToolStripButton("buttonShowAllProcedures");
			buttonShowAllProcedures.AutoSize = true;
			buttonShowAllProcedures.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			buttonShowAllProcedures.Text = "Show All";
			buttonShowAllProcedures.ToolTipText = "Show All Procedures";

			buttonUnlockProcedures = new PrmToolStripButton("buttonUnlockProcedures");
			buttonUnlockProcedures.AutoSize = true;
			// Image-only, so the tooltip is the only text the user sees for this button.
			buttonUnlockProcedures.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			// Starts disabled; it stays unavailable until the host sets Enabled through
			// ButtonUnlockProcedures.
			buttonUnlockProcedures.Enabled = false;
			buttonUnlockProcedures.ImageIndex = 166;
			buttonUnlockProcedures.ToolTipText = "Unlock Procedures";

			buttonClearDx = new PrmToolStripButton("buttonClearDx");
			buttonClearDx.AutoSize = true;
			buttonClearDx.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			// Set to enabled explicitly, as is also done for View Note, Review Audit and Claim
			// Status Check.
			buttonClearDx.Enabled = true;
			buttonClearDx.Text = "Clear Dx";
			buttonClearDx.ToolTipText = "Clears all Procedure/Diagnosis Associations";

			buttonViewNote = new PrmToolStripButton("buttonViewNote");
			buttonViewNote.AutoSize = true;
			buttonViewNote.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			buttonViewNote.Enabled = true;
			buttonViewNote.Text = "View Note";
			buttonViewNote.ToolTipText = "Views the note associated with this Superbill";

			buttonReviewAudit = new PrmToolStripButton("buttonReviewAudit");
			buttonReviewAudit.AutoSize = true;
			buttonReviewAudit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			buttonReviewAudit.Enabled = true;
			buttonReviewAudit.Text = "Review Audit";
			buttonReviewAudit.ToolTipText = "Views any audit information recorded for this Superbill";

			// The object name differs from its label text; the host reaches it through
			// ButtonFormattedClaimStatusCheck.
			buttonFormattedClaimStatusCheck = new PrmToolStripButton("buttonFormattedClaimStatusCheck");
			buttonFormattedClaimStatusCheck.AutoSize = true;
			buttonFormattedClaimStatusCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			buttonFormattedClaimStatusCheck.Enabled = true;
			buttonFormattedClaimStatusCheck.Text = "Claim Status Check";
			buttonFormattedClaimStatusCheck.ToolTipText = "Claim Status Check";

			this.Name = "SuperbillToolbar";
			// 100 by 26 is only the starting size; with AutoSize set below, the strip resizes to
			// fit its fourteen items.
			this.Size = new System.Drawing.Size(100, 26);
			this.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.ShowItemToolTips = true;
			this.AutoSize = true;
			// Delete and Copy come first and Print third; the Print drop-down's menu items are not
			// listed here because they belong to buttonPrint.
			this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                buttonDelete,
                                                buttonCopy,
                                                buttonPrint,
                                                buttonSBHistory,
                                                buttonCreateInsurancePromise,
                                                buttonCreatePayerCredit,
                                                buttonRecomputeFinancials,
                                                buttonDxAssoc,
                                                buttonShowAllProcedures,
                                                buttonUnlockProcedures,
                                                buttonClearDx,
                                                buttonViewNote,
                                                buttonReviewAudit,
                                                buttonFormattedClaimStatusCheck});
			// Shared with the other toolbars through the application context; image indexes 27, 28
			// and 166 used above refer into it.
			this.ImageList = PrmApplication.ApplicationContext.MenuToolbarImageList;
		}protected override void Dispose (bool disposing) {
			// Mirrors the other toolbars: the container is disposed only on an explicit dispose
			// and only if it exists, and the base strip always runs its own cleanup after it.
			if (disposing && (components != null)) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}// Publics ---------------------------public PrmToolStripMenuItem MenuPrintClaim {get{return menuPrintClaim;}}public PrmToolStripMenuItem MenuPrintSuperbill {get{return menuPrintSuperbill;}}public PrmToolStripDropDownButton ButtonPrint {get{return buttonPrint;}}		public PrmToolStripButton ButtonSBHistory {get{return buttonSBHistory;}}public PrmToolStripButton ButtonCreateInsurancePromise {get{return buttonCreateInsurancePromise;}}public PrmToolStripButton ButtonDelete {get{return buttonDelete;}}public PrmToolStripButton ButtonDXAssoc {get{return buttonDxAssoc;}}public PrmToolStripButton ButtonCopy {get{return buttonCopy;}}public PrmToolStripButton ButtonShowAllProcedures {get{return buttonShowAllProcedures;}}public PrmToolStripButton ButtonUnlockProcedures {get{return buttonUnlockProcedures;}}public PrmToolStripButton ButtonCreatePayerCredit { get { return buttonCreatePayerCredit; } }public PrmToolStripButton ButtonRecomputeFinancials { get { return buttonRecomputeFinancials; } }public PrmToolStripButton ButtonClearDx {	get {return buttonClearDx;	}}public PrmToolStripButton ButtonViewNote {	get {return buttonViewNote;	}}public PrmToolStripButton ButtonReviewAudit {	get {return buttonReviewAudit;	}}		public PrmToolStripButton ButtonFormattedClaimStatusCheck {	get {return buttonFormattedClaimStatusCheck;	}}
	}}

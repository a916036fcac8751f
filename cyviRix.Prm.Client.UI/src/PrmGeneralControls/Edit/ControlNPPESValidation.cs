/*
 * Checks a provider's NPI, first and last name against an NPPES registry search and records the
 * outcome as XML in the provider's IdentityVerification text. LoadData wires the button's Click
 * handler, so it must run before ValidateNPPES, which just clicks the button; the static Validate
 * does this for providers not yet level-1 validated and then rereads the flag. The handler sends
 * the search, keeps the parsed Response in _nppesResult, and accepts a single matching result
 * directly. Zero results, several results or a single non-matching result open a find dialog fed
 * with the provider, the response and the criteria.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ProviderIdentity;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using Neo.Core;
using cyviRix.FrameworkBO.WebServices.RestClients.NPPES.JsonResponseObjects;
using Newtonsoft.Json;
using System.Xml.Linq;
using System.Linq;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlNPPESValidation:cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
	{
		/// <summary>
		/// Loaded by the second constructor; the parameterless constructor leaves it null, so the
		/// NPPES steps need the second one.
		/// </summary>
		private readonly cyviRix.Prm.BusinessObject.Provider _provider;
		/// <summary>
		/// When true, a successful single match also shows a message box; Validate passes no value,
		/// so it stays false there.
		/// </summary>
		private readonly bool _showConfirmation;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelNPPESDateTime;
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findNPPESValidation;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonNPPESValidation;
		private Response _nppesResult;
		/// <summary>
		/// Criteria of the last search, also handed to the find dialog under the key criteria.
		/// </summary>
		private NPPESViewModel _criteria;
		public ControlNPPESValidation()
			: base() { InitializeComponent(); }
		public ControlNPPESValidation(ObjectContext oc, System.Guid providerUid, bool confirmation=false)
			: base() {
				InitializeComponent();
				_showConfirmation = confirmation;
				this._provider = oc.GetLocalObject<cyviRix.Prm.BusinessObject.Provider>(providerUid);
		}
		public static bool Validate(ObjectContext oc, System.Guid providerUid){
			var provider =
				oc.GetObjectFromTable<cyviRix.Prm.BusinessObject.Provider>(providerUid, ObjectContext.LoadRules.Preferred);
			// The flag is read again from the same provider object after the click.
			var validated = provider.IDLevel1Validated;
			if (!validated) {
				var confirm = new ControlNPPESValidation(oc, providerUid);
				// LoadData must come first because it subscribes the Click handler that
				// ValidateNPPES triggers.
				confirm.LoadData();
				confirm.ValidateNPPES();
				validated = provider.IDLevel1Validated;
			}
			return validated;
		}
		public void ValidateNPPES() {
			buttonNPPESValidation.PerformClick();
		}
		private void SetNPPESResult(cyviRix.Prm.BusinessObject.Provider provider, bool validated, DateTime datetime, Result selectedProvider){
			// A missing IdentityVerification starts from a root holding an empty level1; the old
			// level1 is replaced by a fresh one, so earlier level1 children are dropped while
			// other elements under the root stay.
			var xml = XDocument.Parse(provider.IdentityVerification ?? "<root><level1/></root>");
			var level1 = GetElement(xml.Root, "level1");
			level1?.Remove();
			level1 = new XElement("level1");
			xml.Root?.Add(level1);

			// Produces, for example, level1 holding validated 1, the current-culture datetime
			// text, credentials with FirstName, LastName and NPINum from the NPPES record, then
			// npi from the provider's own NPI; a null value creates credentials empty.
			SetNPPESElement(level1,"validated", validated?"1":"0");
			SetNPPESElement(level1,"datetime", datetime.ToString());
			SetNPPESElement(level1,"credentials", null);
			var credentials=level1.Element("credentials");
			SetNPPESElement(credentials, "FirstName",selectedProvider.basic.first_name);
			SetNPPESElement(credentials, "LastName", selectedProvider.basic.last_name);
			SetNPPESElement(credentials, "NPINum", selectedProvider.number.ToString());
			provider.IdentityVerification = xml.Root?.ToString(SaveOptions.DisableFormatting);
			SetNPPESElement(level1, "npi", provider.NPI);
			provider.IdentityVerification = xml.Root?.ToString(SaveOptions.DisableFormatting);
		}
		/// <summary>
		/// Updates the first child with that name in place, or appends a new one.
		/// </summary>
		private void SetNPPESElement(XElement level1, string name, string value){
			var element=GetElement(level1,name);
			if (element==null)
				level1.Add(new XElement(name,value));
			else
				element.Value=value;
		}
		public override void LoadData() {
			base.LoadData();
			// Each call adds another subscription, so calling LoadData twice runs the handler
			// twice per click.
			buttonNPPESValidation.Click += buttonNPPESValidation_Click;
		}
		/// <summary>
		/// Returns null when the parent is null or has no child of that name.
		/// </summary>
		private XElement GetElement(XElement xe, string element){
			XElement xElement=null;
			if (xe!=null && xe.Element(element)!=null)
				xElement = xe.Element(element);
			return xElement;
		}
		/// <summary>
		/// Stores the criteria for the find dialog and returns the response text that the click
		/// handler deserializes as JSON.
		/// </summary>
		private string NPPESValidation(){
			_criteria=new NPPESViewModel{
				NPINum =_provider.NPI,
				ProviderUid = _provider.PersonUid,
				FirstName = _provider.Person.FirstName,
				LastName = _provider.Person.LastName
			};
			return IdentityValidationUtls.NPPESSearchRequest(_criteria);
		}
		/// <summary>
		/// Returns null when no response is loaded, result_count is zero or less, or results is
		/// empty; otherwise index must be below the number of results or the list indexer throws.
		/// </summary>
		private Result NPPESProvider(int index){
			Result providerXml=null;
			if (_nppesResult != null && _nppesResult.result_count>0){
				var items = _nppesResult.results;
				if (items.Any()){
					var results = items.ToList();
					providerXml=results[index];
				}
			}
			return providerXml;
		}
		/// <summary>
		/// Returns false with empty errors when no result is found.
		/// </summary>
		private bool Matches(int index, out string errors) {
			var results = false;
			errors = "";
			var providerXml = NPPESProvider(index);
			if (providerXml != null){
				var criteria = new NPPESViewModel();
				criteria.FirstName = _provider.Person.FirstName;
				criteria.LastName = _provider.Person.LastName;
				criteria.NPINum = _provider.NPI;
				var providerFromXml = IdentityValidationUtls.CreateNPPESViewModelFromJson(providerXml);
				results = IdentityValidationUtls.Matches(_provider,providerFromXml, true, out errors);
			}
			return results;
		} 
		private bool Matches(Result xml, out string errors){
			var criteria=new NPPESViewModel();
			criteria.FirstName = _provider.Person.FirstName;
			criteria.LastName = _provider.Person.LastName;
			criteria.NPINum = _provider.NPI;
			return IdentityValidationUtls.Matches(_provider,xml,criteria, out errors);
		}
		/// <summary>
		/// Both overloads record validated as 1 with the local current time; the int overload looks
		/// the result up by index first.
		/// </summary>
		private void SaveValidation(Result providerXml){
			var now = DateTime.Now;
			SetNPPESResult(_provider, true, now, providerXml);
		}
		private void SaveValidation(int index){
			var providerXml = NPPESProvider(index);
			var now = DateTime.Now;
			SetNPPESResult(_provider, true, now, providerXml);
		}
		/// <summary>
		/// Returns the only result among the first count whose status is A in any case; none, or
		/// two or more, give null. Statuses I, A give the second result; A, I, A give null.
		/// </summary>
		Result GetUniqueActive(int count)
		{
			Result result = null;
			for (var index = 0; index< count;index++)
			{
				var providerActive=NPPESProvider(index);
				if (providerActive.basic.status.ToUpper() == "A")
				{
					if (result == null)
						result = providerActive;
					else
						return null;
				}	
			}
			return result;
		}
		private void buttonNPPESValidation_Click(object sender, EventArgs e) {
			// Already validated providers are left untouched, so a stored result is not
			// overwritten here.
			if (_provider.IDLevel1Validated) {
				return;
			}
			var xml = NPPESValidation();
			if (xml.Length<1){
				return;
			}
			if (!string.IsNullOrEmpty(xml)){
				_nppesResult=JsonConvert.DeserializeObject<Response>(xml);
			}
			// A count of zero does not return here; it falls through to the find dialog.
			var count=_nppesResult.result_count;
			if (count<0){
				return;
			}
			if (count>1){				
				var result=GetUniqueActive(count);
				if (result != null)
				{ 
					var mismatches = Matches(result, out var error);
					if (mismatches){
						count = _nppesResult.result_count;
					}
				}
			}
			var results = false; 
			// A single result is accepted without the dialog only when it matches.
			if (count == 1) {
				results = Matches(0, out var error);
				if (results) {
					if (_showConfirmation){
						MessageBox.Show("Provider was found in NPPES.", "NPPES Validation");
					}
					SaveValidation(0);
				}
			}
			// Reached for zero results, several results or a single mismatch; on OK the dialog
			// leaves the chosen record under providerXml in the find control's context.
			if (!results) {
				findNPPESValidation.ControlContext.Add("provider",new cyviRix.Prm.Client.UtilityLibrary.ControlContextValue(_provider));
				findNPPESValidation.ControlContext.Add("dataset",new cyviRix.Prm.Client.UtilityLibrary.ControlContextValue(_nppesResult));
				findNPPESValidation.ControlContext.Add("criteria", _criteria);
				var result=findNPPESValidation.FindDBAccess.DoFind(this, findNPPESValidation.Location, default(System.Drawing.Size), _provider.PersonUid.ToString(), true, true);
				if (result == DialogResult.OK){
					var o=findNPPESValidation.ControlContext.GetValue("providerXml");
					SaveValidation((Result) o.Value);
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
				{
					this.components.Dispose();
				}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The find control stays hidden and only hosts the dialog; the button's Click is wired in
		/// LoadData, not here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelNPPESDateTime = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findNPPESValidation = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.buttonNPPESValidation = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this.findNPPESValidation)).BeginInit();
			this.SuspendLayout();
			// 
			// labelNPPESDateTime
			// 
			this.labelNPPESDateTime.AutoSize = true;
			this.labelNPPESDateTime.Location = new System.Drawing.Point(181, 39);
			this.labelNPPESDateTime.Name = "labelNPPESDateTime";
			this.labelNPPESDateTime.Size = new System.Drawing.Size(79, 13);
			this.labelNPPESDateTime.TabIndex = 5;
			this.labelNPPESDateTime.Text = "Last Date Time";
			this.labelNPPESDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findNPPESValidation
			// 
			this.findNPPESValidation.BackColor = System.Drawing.SystemColors.Control;
			this.findNPPESValidation.FindTableName = "NPPESValidation";
			this.findNPPESValidation.Location = new System.Drawing.Point(23, 83);
			this.findNPPESValidation.Name = "findNPPESValidation";
			this.findNPPESValidation.Size = new System.Drawing.Size(332, 20);
			this.findNPPESValidation.TabIndex = 4;
			this.findNPPESValidation.ToolTipText = "";
			this.findNPPESValidation.Visible = false;
			// 
			// buttonNPPESValidation
			// 
			this.buttonNPPESValidation.Location = new System.Drawing.Point(23, 32);
			this.buttonNPPESValidation.Name = "buttonNPPESValidation";
			this.buttonNPPESValidation.Size = new System.Drawing.Size(152, 22);
			this.buttonNPPESValidation.TabIndex = 3;
			this.buttonNPPESValidation.Text = "Validate NPPES";
			this.buttonNPPESValidation.UseVisualStyleBackColor = true;
			// 
			// ControlNPPESValidation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelNPPESDateTime);
			this.Controls.Add(this.findNPPESValidation);
			this.Controls.Add(this.buttonNPPESValidation);
			this.Name = "ControlNPPESValidation";
			this.Size = new System.Drawing.Size(457, 140);
			((System.ComponentModel.ISupportInitialize)(this.findNPPESValidation)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

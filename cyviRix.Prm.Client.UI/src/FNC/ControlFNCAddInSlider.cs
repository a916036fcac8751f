/*
 * Hosts an embedded browser panel for a visit note and turns one kind of in-page link back into a
 * diagnosis on that note. InitParams stores the note and parent and reads the REST flag and add-in
 * Uid from the configuration XML. Init and LoadData only request a redraw, which starts the idle
 * processor so that RefreshBrowser runs later. RefreshBrowser reads visitNote and addInUid, so
 * InitParams must run before the processor fires. Suspend and Dispose both act on the same
 * processor, and after disposal it is null, so Suspend then does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using cyviRix.Framework.Xml;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.WebBrowser;

using Neo;

using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.FNC
{
	/// <summary>
	/// Summary description for ControlFNCAddInSlider.
	/// </summary>
	public class ControlFNCAddInSlider : PrmDOUserControl, IFNCSlider
	{
		#region Fields
		// Stores the xml configuration for reading/writing within this control
		protected XmlElement dataXml;

		/// <summary>
		/// Appended unchanged as the AQN query value of the local page when REST is off.
		/// </summary>
		protected string aqn;

		/// <summary>
		/// Taken from the Uid attribute and Guid.Empty when that is absent; used only as a segment
		/// of the REST URL.
		/// </summary>
		protected Guid addInUid;

		// Store passed in interfaces for use later
		protected IVisitNote visitNote;
		protected IFNCParent fncParent;

		// Application idle processor for ddl refresh
		protected ApplicationIdleProcessor aip;

		/// <summary>
		/// Stays false unless the ConfigurationData XML carries a userest attribute, so the local
		/// page is the default.
		/// </summary>
		protected bool useRest;
		#endregion

		private IContainer components;
		private PrmWebBrowser browser;

		#region Constructor
		public ControlFNCAddInSlider(PrmDOForm form, string aqn)
		{
			InitializeComponent();

			this.aqn = aqn;

			// RefreshBrowser is wired as the idle callback here, so any later Redraw ends in a
			// navigation rather than an immediate one.
			this.aip = new ApplicationIdleProcessor(new ApplicationIdleProcessor.ApplicationIdleMethod(this.RefreshBrowser), 10000, true);

			this.browser.Tag = form;

			this.browser.HyperlinkClicked += Browser_HyperlinkClicked;
		}
		#endregion

		#region Event Handlers	
		/// <summary>
		/// Handle the hyperlink clicked event, a back door to calling back via .net
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Browser_HyperlinkClicked(object sender, HyperlinkClickEventArgs e)
		{
			// Paths are expected to start with a slash, so an empty path has nothing to route and
			// is ignored.
			if (string.IsNullOrEmpty(e.Path))
				return;

			// Convert to just the url without the leading slash
			string url = e.Path.Substring(1);

			// Only the add_dx path is claimed; for any other path Handled is left as it was.
			if (url == "add_dx")
			{
				e.Handled = true;

				// For a query such as code10=E11.9&description=Diabetes, the DTO gets Code10
				// "E11.9" and CodeDescription "Diabetes"; a missing key yields null.
				var query = HttpUtility.ParseQueryString(e.Query);

				Task<VisitDiagnosis> task = this.fncParent.NoteBusinessObject.AddDx(new DxDto() { Code10 = query["code10"], CodeDescription = query["description"] }, false, true, null);

				task.ContinueWith(t => 
				{ 
					// Result is read only when HandleTaskException returns false, so
					// UpdateCompleted runs only on that path.
					if (!ExceptionUI.HandleTaskException(t))
						t.Result.UpdateCompleted();
				});
			}
		}
		#endregion

		#region IFNCSlider Methods
		public void Init()
		{
			this.Redraw();
		}

		public override void LoadData()
		{
			Redraw();
		}


		protected void Redraw()
		{
			// While a fire is already pending, more Redraw calls add nothing, so bursts of loads
			// collapse into one refresh.
			if (this.aip.WaitingFire == false)
				this.aip.Start(true);
		}


		protected void RefreshBrowser(object data)
		{
			try
			{
				if (this.useRest == true)
				{
					// Example url to request /api/v1/addin/fncaddin/cab22abb-ef17-4258-94e7-53f27bfeca92/d08e19c3-90a5-4c3e-a303-54adbde57b88/730fa43d-bc04-430a-89b4-1fec200rve1ff
					string url = $"{PrmApplication.RuntimeContext.MobileUrl}/api/v1/addin/fncaddin/{this.addInUid}/{this.visitNote.PatientUid}/{this.visitNote.VisitUid}";

					// The headers are passed as one CRLF-separated block, with the API key and
					// token taken from the runtime context.
					string headers = $"ApiKey: {PrmApplication.RuntimeContext.MobileAPIKey}\r\n" +
									 $"Auth-Token: {PrmApplication.RuntimeContext.MobileToken}\r\n" +
									 $"Content-Type: text/html; charset=utf-8";

					this.browser.NavigateToUrl(url, headers, true, null);
				}
				else
				{
					this.browser.NavigateToUrl("http://local/FNC/FNCAddInSlider.htm?AQN=" + this.aqn, null, true, null);
				}
			}
			catch (Exception ex)
			{
				// Any failure in building the URL or navigating is shown as the exception message
				// in the panel instead of the page.
				this.browser.LoadHtml("<html><body>" + ex.Message + "</body></head>", true);
			}
		}

		public int ImageIndex
		{
			get { return 0; }
		}


		public Crownwood.DotNetMagic.Docking.State State
		{
			get { return Crownwood.DotNetMagic.Docking.State.DockRight; }
		}
		#endregion

		#region IFNC Slider Methods
		public void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent, System.Xml.XmlElement dataXml)
		{
			this.dataXml = dataXml;
			this.visitNote = visitNote;
			this.fncParent = fncParent;

			// The attribute holds XML as text; it is parsed only when present, otherwise useRest
			// keeps its current value.
			string configurationData = XmlUtil.GetAttributeValue(dataXml, "ConfigurationData", (string)null);

			if (string.IsNullOrEmpty(configurationData) == false)
			{
				XElement element = XElement.Parse(configurationData);

				this.useRest = element.GetAttributeValue<bool>("userest", false); 
			}


			this.addInUid = XmlUtil.GetAttributeValue<Guid>(dataXml, "Uid", Guid.Empty);
		}

		public bool Suspend
		{
			// Needed because Dispose sets aip to null.
			set { if (this.aip != null) this.aip.Suspend = value; }
		}
		#endregion

		#region Properties
		public XmlElement DataXml
		{
			get { return dataXml; }
		}
		#endregion


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			// The processor is released whether or not disposing is true, and nulling it stops
			// later Suspend calls from reaching it.
			if (this.aip != null)
			{
				this.aip.Dispose();
				this.aip = null;
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.browser = new PrmWebBrowser();
			this.SuspendLayout();
			// 
			// browser
			// 
			this.browser.CSharpExternalHandler = null;
			this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.browser.Location = new System.Drawing.Point(0, 0);
			this.browser.MinimumSize = new System.Drawing.Size(20, 20);
			this.browser.Name = "browser";
			this.browser.Size = new System.Drawing.Size(272, 339);
			this.browser.TabIndex = 0;
			// 
			// ControlFNCAddInSlider
			// 
			this.Controls.Add(this.browser);
			this.Name = "ControlFNCAddInSlider";
			this.Size = new System.Drawing.Size(272, 339);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

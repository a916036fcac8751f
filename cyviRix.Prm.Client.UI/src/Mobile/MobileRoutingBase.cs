/*
 * Ties one page state of the mobile web app to the desktop. MobileRoutingFactory finds a
 * non-abstract class by the name or state on its [Mobile] attributes, creates it and calls
 * Init(state, parms), which sets the state and the options. Start and StartDialog then either let
 * a subclass handle the request, navigate an existing browser control, or build a host form around
 * a new ControlMobileBrowser. Init(hostForm, bridge) stores the form and bridge and only then
 * registers the page's listeners, so Bridge is set before any subclass code uses it. The
 * two-parameter base also turns the second start parameter into typed data for InitData.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Context;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Interfaces;
using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.Mobile
{
	/// <summary>
	/// A web page state shown in the embedded browser: named by its [Mobile] attribute, started with
	/// options (an object or its json), talking to the page through the bridge of its host form.
	/// </summary>
	public abstract class MobileRoutingBase<TOptions> : IMobileRouting
	{
		private string _state;

		public event EventHandler TitleChanged;

		protected MobileRoutingBase()
		{
			// Attributes are read including inherited ones, and a default attribute sorts first.
			// With no attribute, Name is the class name and State stays null.
			var attribute = GetType().GetCustomAttributes(typeof(MobileAttribute), true).Cast<MobileAttribute>()
				.OrderByDescending(a => a.IsDefault).FirstOrDefault();
			Name = attribute?.Name ?? GetType().Name;
			_state = attribute?.State;
		}

		/// <summary>With useEditForm the page is shown in an edit form (OK and Cancel) instead of a close form.</summary>
		protected MobileRoutingBase(bool useEditForm) : this()
		{
			UseEditForm = useEditForm;
		}

		protected bool UseEditForm { get; }

		public TOptions Options { get; protected set; }

		public IJsBridgeScopedContext Bridge { get; private set; }

		public IPrmForm HostForm { get; private set; }

		protected static IApplicationContext ApplicationContext => PrmApplication.ApplicationContext;

		protected static IClientRuntimeContext RuntimeContext => PrmApplication.RuntimeContext;

		public string Name { get; }

		public string State
		{
			get { return _state; }
			protected set { _state = value; }
		}

		public virtual string Title => Name;

		public bool HideSystemControls { get; set; }

		public bool HideDialogButtons { get; set; }

		public Color? BackgroundColor { get; set; }

		public bool IsDisposed { get; private set; }

		/// <summary>Registers the page events this state answers.</summary>
		protected abstract void AddBridgeEventListeners();

		public virtual bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
		{
			HostForm = hostForm;
			Bridge = bridge;
			// Subclasses call Bridge directly here, so Bridge must be assigned first.
			AddBridgeEventListeners();
			return true;
		}

		/// <summary>The first parameter holds the options (the object or its json).</summary>
		public virtual bool Init(string state, object[] parms)
		{
			// A null or empty state keeps the state taken from the attribute.
			if (!string.IsNullOrEmpty(state))
				_state = state;
			// Only parms[0] is read. A null or empty array leaves Options as it was.
			if (parms != null && parms.Length > 0)
				Options = ConvertParameter<TOptions>(parms[0]);
			return true;
		}

		protected static T ConvertParameter<T>(object parm)
		{
			// Returns a value already of type T unchanged. For T of string this means a string is
			// returned as is and never parsed as json. A non-empty string is read as json;
			// anything else, null included, gives default(T).
			if (parm is T value)
				return value;
			if (parm is string json && !string.IsNullOrEmpty(json))
				return JsonConvert.DeserializeObject<T>(json);
			return default(T);
		}

		public virtual void Load()
		{
		}

		public virtual void Unload()
		{
		}

		public virtual void Refresh()
		{
			// Does nothing before Init has set a bridge. Otherwise it asks the page to navigate to
			// the current state, passing the options as json (null when there are no options).
			Bridge?.FireEvent("navigate", new { state = State, opts = GetStateOptionsJson() });
		}

		public virtual string GetStateOptionsJson()
		{
			return Options == null ? null : JsonConvert.SerializeObject(Options);
		}

		public virtual void NotifyBusinessObjectUpdate(Type businessObject, Guid uid, object[] parms)
		{
		}

		public virtual bool IsChildOfBaseState(string newState)
		{
			// True only for a state that is deeper and case-insensitively prefixed with a dot.
			// With State "history", "History.vaccine" matches, while "historyX" and "history"
			// itself do not.
			return !string.IsNullOrEmpty(newState) && !string.IsNullOrEmpty(State)
				&& newState.StartsWith(State + ".", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>Takes over a child state of this page, with its options.</summary>
		public virtual bool SwitchState(INavigateCommand options)
		{
			// On false the state and options stay unchanged. The options are replaced only when
			// the command carries a non-empty options string.
			if (options == null || !IsChildOfBaseState(options.State))
				return false;
			_state = options.State;
			if (!string.IsNullOrEmpty(options.Options))
				Options = ConvertParameter<TOptions>(options.Options);
			return true;
		}

		protected virtual void OnTitleChanged()
		{
			TitleChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Closing the host form is first told to the page ("pre-close").</summary>
		protected void SetupPreCloseThruBridge(bool enable)
		{
			if (HostForm is Form form)
			{
				// Removing the handler first stops repeated enabling from attaching it twice. A
				// host that is not a Form is left alone.
				form.FormClosing -= HostForm_FormClosing;
				if (enable)
					form.FormClosing += HostForm_FormClosing;
			}
		}

		private void HostForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The page is only told about the close; the close itself is not cancelled here.
			Bridge?.FireEvent("pre-close", null);
		}

		/// <summary>Work done in place of opening a browser form; true when nothing more is to be shown.</summary>
		protected virtual bool Start(IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
		{
			return false;
		}

		public virtual IPrmForm Start(IWin32Window parentWindow, IControlMobileBrowser controlMobileBrowser, Type formType, EmbeddedBrowserEngine embeddedBrowserEngine)
		{
			// When the subclass handles the request itself, no form is shown and null is returned.
			if (Start(parentWindow, controlMobileBrowser))
				return null;
			if (controlMobileBrowser != null)
			{
				controlMobileBrowser.Navigate(this);
				// This returns the form holding the existing control, which may be null when that
				// control sits on no IPrmForm.
				return (controlMobileBrowser as Control)?.FindForm() as IPrmForm;
			}
			PrmForm form = CreateHostForm(formType, embeddedBrowserEngine);
			// The form is shown modeless and is returned to the caller, who then owns it.
			form.Show(parentWindow);
			return form;
		}

		public DialogResult StartDialog(IWin32Window parentForm, Type formType, EmbeddedBrowserEngine embeddedBrowserEngine)
		{
			return StartDialog(parentForm, null, formType, embeddedBrowserEngine);
		}

		public virtual DialogResult StartDialog(IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser, Type formType, EmbeddedBrowserEngine embeddedBrowserEngine)
		{
			// Both the subclass-handled case and the existing-control case report OK without
			// showing a dialog.
			if (Start(parentForm, controlMobileBrowser))
				return DialogResult.OK;
			if (controlMobileBrowser != null)
			{
				controlMobileBrowser.Navigate(this);
				return DialogResult.OK;
			}
			// The form is disposed once the modal dialog closes.
			using (PrmForm form = CreateHostForm(formType, embeddedBrowserEngine))
				return form.ShowDialog(parentForm);
		}

		/// <summary>The form of the given type (built with title and browser control), else a close form.</summary>
		private PrmForm CreateHostForm(Type formType, EmbeddedBrowserEngine embeddedBrowserEngine)
		{
			var control = new MobileBrowser.ControlMobileBrowser(this, embeddedBrowserEngine);
			PrmForm form = null;
			// A given type is used only if it is a concrete PrmForm with a (string,
			// PrmDOUserControl) constructor. Otherwise FormEdit is used when UseEditForm is set,
			// else FormClose.
			if (formType != null && typeof(PrmForm).IsAssignableFrom(formType) && !formType.IsAbstract
				&& formType.GetConstructor(new[] { typeof(string), typeof(PrmDOUserControl) }) != null)
				form = (PrmForm)Activator.CreateInstance(formType, Title, control);
			if (form == null && UseEditForm)
				form = new FormEdit(Title, (PrmDataObject)null, control);
			if (form == null)
				form = new FormClose(Title, control);
			// Applies only when the chosen form is a FormClose.
			if (HideDialogButtons && form is FormClose formClose)
				formClose.ButtonClose.Visible = false;
			return form;
		}

		public virtual void Dispose()
		{
			// Repeated calls do nothing after the first, which unhooks the pre-close handler.
			if (IsDisposed)
				return;
			IsDisposed = true;
			SetupPreCloseThruBridge(false);
		}
	}

	/// <summary>
	/// A page state whose page options (second parameter) carry data for the state.
	/// </summary>
	public abstract class MobileRoutingBase<TOptions, TData> : MobileRoutingBase<TOptions>
	{
		protected MobileRoutingBase()
		{
		}

		protected MobileRoutingBase(bool useEditForm) : base(useEditForm)
		{
		}

		public override bool Init(string state, object[] parms)
		{
			bool result = base.Init(state, parms);
			// InitData runs only when parms[1] converts to non-null. An empty string there gives
			// default(TData), so InitData is skipped.
			if (parms != null && parms.Length > 1 && parms[1] != null)
			{
				TData data = ConvertParameter<TData>(parms[1]);
				if (data != null)
					InitData(data);
			}
			return result;
		}

		protected abstract void InitData(TData data);
	}

	/// <summary>
	/// Builds a page state from its [Mobile] name (and state) and starts it with its parameters.
	/// </summary>
	public static class MobileRoutingFactory
	{
		public static IMobileRouting LoadMobileRouting(string name, object[] parms)
		{
			return LoadMobileRouting(name, null, parms);
		}

		public static IMobileRouting LoadMobileRouting(string name, string state, object[] parms)
		{
			// Only non-abstract IMobileRouting types in this assembly are searched, using
			// attributes declared on the type itself. The name matches an attribute's Name or
			// State, ignoring case.
			var candidates = typeof(MobileRoutingFactory).Assembly.GetTypes()
				.Where(t => !t.IsAbstract && typeof(IMobileRouting).IsAssignableFrom(t))
				.SelectMany(t => t.GetCustomAttributes(typeof(MobileAttribute), false).Cast<MobileAttribute>().Select(a => new { Type = t, Attribute = a }))
				.Where(c => string.Equals(c.Attribute.Name, name, StringComparison.OrdinalIgnoreCase)
					|| string.Equals(c.Attribute.State, name, StringComparison.OrdinalIgnoreCase))
				.ToList();
			// Preference order: an attribute whose State equals the requested state, then a
			// default attribute, then the first candidate found.
			var match = candidates.FirstOrDefault(c => state != null && string.Equals(c.Attribute.State, state, StringComparison.OrdinalIgnoreCase))
				?? candidates.FirstOrDefault(c => c.Attribute.IsDefault)
				?? candidates.FirstOrDefault();
			if (match == null)
				throw new ArgumentException("No mobile page is named " + name, nameof(name));
			// The true argument lets a non-public parameterless constructor be used. The routing
			// then starts with the requested state or, when none is given, the matched attribute's
			// state.
			var routing = (IMobileRouting)Activator.CreateInstance(match.Type, true);
			routing.Init(state ?? match.Attribute.State, parms);
			return routing;
		}
	}
}

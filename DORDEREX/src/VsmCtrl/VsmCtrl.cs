/*
 * Drives a vital-signs monitor through a pluggable connection thread, keeps the latest readings,
 * and hands them to subscribers and to a modal control panel. Settings are loaded from the
 * registry at construction. They are written back whenever a setter or the panel changes them, and
 * they can also be moved as a binary-serialized blob. ConnectToVsm picks a connection thread and
 * subscribes to its events; each event is posted through an AsyncOperation to the context captured
 * in the constructor, so the Proc methods and every panel update run there. Once connected, each
 * processed device reply calls DetermineNextAction, which sends the next query in a fixed round
 * robin, so polling is driven only by replies. Readings set pending flags that are cleared on
 * delivery, either at once when ControlPanelOnly is false or when the panel closes with a true
 * result.
 */
using System;
using System.ComponentModel;
using System.Threading;
using DORDEREX.Vsm;
using DORDEREX.VsmCtrl.UI;

namespace DORDEREX.VsmCtrl
{
	public class VsmCtrl
	{
		/// <summary>
		/// Relative key path, read under CurrentUser and, as a fallback, LocalMachine, but written
		/// only under CurrentUser. SaveSettingsInRegistry recreates this path in two separate
		/// CreateSubKey steps, so those literals must change together with this one.
		/// </summary>
		private const string RegistrySubKeySetting = @"Software\Melvoria Diagnostics Group\IQvitals";
		/// <summary>
		/// Win32 call used only by IsTerminalServerSession.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern int GetSystemMetrics(int nIndex);
		public static bool IsTerminalServerSession 
		{
			get
			{
				const int SM_REMOTESESSIONi = 0x1000;
				// Index 0x1000 asks for the remote-session metric, and the code treats a set low
				// bit as a remote session. That answer steers ConnectToVsm and ProcVsmConnected
				// toward the virtual-channel path.
				if ((GetSystemMetrics(SM_REMOTESESSIONi) & 0x0001) == 0)
					return false;
				return true;
			}
		}

		/// <summary>
		/// Captured once in the constructor, so a session change after construction is not seen.
		/// </summary>
		bool m_bTerminalSession = false;
		/// <summary>
		/// Non-null only while DisplayControlPanel's modal dialog is open. Every UI update checks
		/// it for null, and an IrDA connection will not open while it is null.
		/// </summary>
		ControlPanel m_ControlPanel = null;
		/// <summary>
		/// Always held in Fahrenheit whatever the unit setting; conversion to Celsius happens only
		/// where the value is displayed, sent or exported.
		/// </summary>
		double m_TempInDegreesF = 0;
		/// <summary>
		/// Each New...Measurement flag marks a reading not yet delivered through its event.
		/// DisplayControlPanel flushes the set flags when the panel closes with a true result, the
		/// Send methods clear them, and StartNewSession resets them all.
		/// </summary>
		bool m_NewTemperatureMeasurement = false;
		double m_Weight = 0;
		bool m_NewWeightMeasurement = false;
		int m_SpO2 = 0;
		/// <summary>
		/// Copied from each SpO2 message. While it is false, NewSpO2 is raised neither live nor at
		/// panel close.
		/// </summary>
		bool m_SpO2On = false;
		double m_Height = 0;
		bool m_NewHeightMeasurement = false;
		short m_LRespRate = 0;
		bool m_NewRespRateMeasurement = false;
		/// <summary>
		/// StartNewSession resets this to -1, while DisplayControlPanel withholds delivery only for
		/// the value 0xFF.
		/// </summary>
		int m_LPainLevel = 0;
		bool m_NewPainLevelMeasurement = false;
		/// <summary>
		/// Last monitor type from a poll response, cast to int. It stays -1 until the first poll
		/// response arrives while the panel is open.
		/// </summary>
		int m_LMonitorStatus = (int)-1;
		/// <summary>
		/// DateTime(0) is the sentinel for "no low-battery period being timed"; ProcVsmPollResponse
		/// sets and resets it.
		/// </summary>
		DateTime m_LastDepletedTime = new DateTime(0);
		/// <summary>
		/// Keeps PowerDown to a single send per connection; ProcVsmConnected resets it.
		/// </summary>
		bool m_bPoweringDown = false;

		/// <summary>
		/// Set by the first NibpRtcp message, and cleared by a final NibpMeasurement or by StopBP.
		/// DisplayControlPanel uses it to show a running measurement when the panel opens.
		/// </summary>
		bool m_NibpInProgress = false;
		int m_Systolic = 0;
		int m_Diastolic = 0;
		int m_Map = 0;
		int m_Pulse = 0;
		bool m_NewNibpMeasurement = false;
		/// <summary>
		/// Export options that DisplayControlPanel passes to ExportToXmlFile after a true result;
		/// SetExportToXmlFile replaces them.
		/// </summary>
		string m_sPatientIDForXmlFile = "0000000";
		bool   m_bExportToXmlFile = false;
		
		/// <summary>
		/// Backing delegates for the public events. They are written only through the
		/// compare-exchange accessors at the end of the class and are invoked directly after a null
		/// check.
		/// </summary>
		VoidDelegate VsmConnectedDlg = null;
		VoidDelegate VsmDisconnectedDlg = null;
		NewBpDelegate NewBpDlg = null;
		NewSpO2Delegate NewSpO2Dlg = null;
		NewTemperatureDelegate NewTemperatureDlg = null;
		NewWeightDelegate NewWeightDlg = null;
		NewHeightDelegate NewHeightDlg = null;
		NewRespRateDelegate NewRespRateDlg = null;
		NewPainLevelDelegate NewPainLevelDlg = null;
		VoidDelegate SettingsChangedDlg = null;

		/// <summary>
		/// Captures the synchronization context that is current when the constructor runs; every
		/// device callback is posted through it.
		/// </summary>
		AsyncOperation      m_AsyncOperation = null;
		/// <summary>
		/// Current connection thread, or null when there is none. ConnectToVsm replaces it and
		/// Disconnect tears it down.
		/// </summary>
		VsmSerialThd		m_VsmSerialThd = null;
		/// <summary>
		/// ReadConfigFromFile and ReadConfigFromMemory replace this whole object, so any reference
		/// held to the old instance stops reflecting the active settings.
		/// </summary>
		internal VsmConfigSettings m_ConfigSettings = null;
		/// <summary>
		/// Comes from the DemoMode registry value; only the string "1" turns it on.
		/// </summary>
		bool				m_DemoMode = false;
		/// <summary>
		/// Set by the posted connected callback and cleared by a disconnect, a read timeout or
		/// Disconnect. StartBP, StopBP and PowerDown send nothing while it is false.
		/// </summary>
		bool				m_VsmConnected = false;

		/// <summary>
		/// When true (the default), readings are only held as pending and are delivered when the
		/// panel closes. When false, the Proc methods raise the events as each reading arrives.
		/// </summary>
		bool				m_ControlPanelOnly = true;
		/// <summary>
		/// The query sent last; DetermineNextAction uses it to choose the next one.
		/// </summary>
		QueryState			m_QueryState = QueryState.QueryingNibp;
		bool				m_ShowControlPanelInTaskBar = false;

		/// <summary>
		/// Must run on the thread whose context should receive device callbacks, because the
		/// AsyncOperation is created here. Demo mode is read first. Settings then come from
		/// CurrentUser and, only if that read fails, from LocalMachine. If both fail, the
		/// VsmConfigSettings defaults remain, apart from any fields a partial read has already
		/// overwritten.
		/// </summary>
		public VsmCtrl()
		{
			m_NewNibpMeasurement = false;
			m_AsyncOperation = AsyncOperationManager.CreateOperation(this);
			m_ConfigSettings = new VsmConfigSettings();

			m_bTerminalSession = IsTerminalServerSession;

			try
			{

				Microsoft.Win32.RegistryKey rkKey	= Microsoft.Win32.Registry.CurrentUser;
				Microsoft.Win32.RegistryKey rksKey	= rkKey.OpenSubKey(RegistrySubKeySetting);
				
				string ks = "0";
					

				// Check if we are in demo mode
				if( rksKey != null )
				{
					// A missing value yields null, which is not equal to "1". A non-string value
					// makes the cast throw, and the catch below then leaves demo mode off.
					ks = (string)rksKey.GetValue("DemoMode");

					if( ks == "1" ) m_DemoMode = true; 
							
					else m_DemoMode = false;
							
				}
				else m_DemoMode = false;

			}
			catch( Exception e )
			{
				m_DemoMode = false;
			}

			bool bSuccess = GetSettingsFromRegistry(Microsoft.Win32.Registry.CurrentUser);

			if(!bSuccess)
			{
				GetSettingsFromRegistry(Microsoft.Win32.Registry.LocalMachine);
			}

		}

		//---------------------------------------------------
		bool GetSettingsFromRegistry(Microsoft.Win32.RegistryKey Rk)
		{ 

			// Returns true only if the key exists and all fifteen values are present and castable.
			// Values are applied to m_ConfigSettings in order, so a missing value returns false
			// with the earlier fields already overwritten. A value of the wrong kind throws on its
			// cast, is traced, and also returns false. The casts expect DWORD values, which is how
			// SaveSettingsInRegistry writes them.
			bool bSuccess = false;

			try
			{

				Microsoft.Win32.RegistryKey rkKey	= Rk.OpenSubKey(RegistrySubKeySetting);
				
	
				// Get the Settings
				if( rkKey != null )
				{

					// Get the Connection Method
					if( rkKey.GetValue("ConnectionMethod") != null )		m_ConfigSettings.VsmIfType	= (VsmIfType)(rkKey.GetValue("ConnectionMethod"));
					else return false;
					
					// Get the Com Port
					if( rkKey.GetValue("ComPort") != null )		m_ConfigSettings.ComPort	= (int)(rkKey.GetValue("ComPort"));
					else return false;
						
					// Get the Temperature Units
					if( rkKey.GetValue("TemperatureUnits") != null )		m_ConfigSettings.TemperatureUnits	= (TemperatureUnits)(rkKey.GetValue("TemperatureUnits"));
					else return false;
					
					// Get the Weight Units
					if( rkKey.GetValue("WeightUnits") != null )		m_ConfigSettings.WeightUnits	= (WeightUnits)(rkKey.GetValue("WeightUnits"));
					else return false;

					// Get the Height Units
					if( rkKey.GetValue("HeightUnits") != null )		m_ConfigSettings.HeightUnits	= (HeightUnits)(rkKey.GetValue("HeightUnits"));
					else return false;

					// Get the VsmVC Type
					if( rkKey.GetValue("VsmVCType") != null )		m_ConfigSettings.VsmVCType	= (VsmVCType)(rkKey.GetValue("VsmVCType"));
					else return false;

					// Get the NiBp Patient Type
					if( rkKey.GetValue("PatientType") != null )		m_ConfigSettings.PatientType	= (PatientType)(rkKey.GetValue("PatientType"));
					else return false;

					// Get the Temp Probe Type
					if( rkKey.GetValue("TempProbeType") != null )		m_ConfigSettings.TempProbeType	= (TempProbeType)(rkKey.GetValue("TempProbeType"));
					else return false;

					// Get the Adult BPH
					if( rkKey.GetValue("AdultBPH") != null )		m_ConfigSettings.AdultBPH	= (int)(rkKey.GetValue("AdultBPH"));
					else return false;

					// Get the Adult BPMH
					if( rkKey.GetValue("AdultBPMH") != null )		m_ConfigSettings.AdultBPMH	= (int)(rkKey.GetValue("AdultBPMH"));
					else return false;

					// Get the Adult BPM
					if( rkKey.GetValue("AdultBPM") != null )		m_ConfigSettings.AdultBPM	= (int)(rkKey.GetValue("AdultBPM"));
					else return false;

					// Get the Adult BPL
					if( rkKey.GetValue("AdultBPL") != null )		m_ConfigSettings.AdultBPL	= (int)(rkKey.GetValue("AdultBPL"));
					else return false;

					// Get the Def PedBPH
					if( rkKey.GetValue("PedBPH") != null )		m_ConfigSettings.PedBPH	= (int)(rkKey.GetValue("PedBPH"));
					else return false;

					// Get the Ped BPM
					if( rkKey.GetValue("PedBPM") != null )		m_ConfigSettings.PedBPM	= (int)(rkKey.GetValue("PedBPM"));
					else return false;

					// Get the Ped BPL
					if( rkKey.GetValue("PedBPL") != null )		m_ConfigSettings.PedBPL	= (int)(rkKey.GetValue("PedBPL"));
					else return false;


					bSuccess = true;

				}



			}
			catch( Exception e )
			{
				System.Diagnostics.Trace.WriteLine(e.Message);
				bSuccess = false;
			}

			return bSuccess;
		}

		//---------------------------------------------------
		bool SaveSettingsInRegistry(Microsoft.Win32.RegistryKey Rk)
		{ 

			// Writes all fifteen settings as DWORDs, creating the key path first if it is missing.
			// Any exception, such as denied write access, is swallowed and reported only as false.
			// The public setters ignore this result, so a failed save leaves the in-memory value
			// changed but not persisted.
			bool bSuccess = false;

			try
			{

				Microsoft.Win32.RegistryKey rkKey	= Rk.OpenSubKey(RegistrySubKeySetting, true);
				
				// Check if we need to create the Melvoria subkey
				if( rkKey == null )
				{
					// Building the path in two steps must produce exactly RegistrySubKeySetting,
					// or later reads will not find the values.
					Microsoft.Win32.RegistryKey rks = Rk.CreateSubKey(@"Software\Melvoria Diagnostics Group", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);

					if( rks != null )
					{
						rkKey = rks.CreateSubKey("IQvitals", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);

						if( rkKey == null ) return false;
					}

				}
	
				
				// Set the Connection Method
				rkKey.SetValue("ConnectionMethod", m_ConfigSettings.VsmIfType, Microsoft.Win32.RegistryValueKind.DWord);
					
				// Set the Com Port
				rkKey.SetValue("ComPort", m_ConfigSettings.ComPort, Microsoft.Win32.RegistryValueKind.DWord);
						
				// Set the Temperature Units
				rkKey.SetValue("TemperatureUnits", m_ConfigSettings.TemperatureUnits, Microsoft.Win32.RegistryValueKind.DWord);
					
				// Set the Weight Units
				rkKey.SetValue("WeightUnits", m_ConfigSettings.WeightUnits, Microsoft.Win32.RegistryValueKind.DWord);

				// Set the Height Units
				rkKey.SetValue("HeightUnits", m_ConfigSettings.HeightUnits, Microsoft.Win32.RegistryValueKind.DWord);

				// Set the Vsm VC Type
				rkKey.SetValue("VsmVCType", m_ConfigSettings.VsmVCType, Microsoft.Win32.RegistryValueKind.DWord);

				// Set the NiBp Patient Type
				rkKey.SetValue("PatientType", m_ConfigSettings.PatientType, Microsoft.Win32.RegistryValueKind.DWord);

				// Set the Temp Probe Type
				rkKey.SetValue("TempProbeType", m_ConfigSettings.TempProbeType, Microsoft.Win32.RegistryValueKind.DWord);

				// Set the Adult BPH
				rkKey.SetValue("AdultBPH", m_ConfigSettings.AdultBPH, Microsoft.Win32.RegistryValueKind.DWord);

				// Set the Adult BPMH
				rkKey.SetValue("AdultBPMH", m_ConfigSettings.AdultBPMH, Microsoft.Win32.RegistryValueKind.DWord);

				// Set the Adult BPM
				rkKey.SetValue("AdultBPM", m_ConfigSettings.AdultBPM, Microsoft.Win32.RegistryValueKind.DWord);

				// Set the Adult BPL
				rkKey.SetValue("AdultBPL", m_ConfigSettings.AdultBPL, Microsoft.Win32.RegistryValueKind.DWord);

				// Set the Def PedBPH
				rkKey.SetValue("PedBPH", m_ConfigSettings.PedBPH, Microsoft.Win32.RegistryValueKind.DWord);

				// Set the Ped BPM
				rkKey.SetValue("PedBPM", m_ConfigSettings.PedBPM, Microsoft.Win32.RegistryValueKind.DWord);

				// Set the Ped BPL
				rkKey.SetValue("PedBPL", m_ConfigSettings.PedBPL, Microsoft.Win32.RegistryValueKind.DWord);

				bSuccess = true;

			}
			catch( Exception e )
			{
				bSuccess = false;
			}

			return bSuccess;
		}

		public bool IsDemoMode { get { return m_DemoMode; } }

		/// <summary>
		/// Choice order: demo mode first; then a virtual-channel thread for remote sessions whose
		/// channel type is not ComPortMapping; then the configured interface, with USB as the
		/// fallback for any unlisted value. Returns OpenConnection's result. m_VsmConnected becomes
		/// true only later, when the connected event has been posted back.
		/// </summary>
		public bool ConnectToVsm()
		{
			Console.WriteLine("VsmCtrl:  In ConnectToVsm()");
			// An existing thread is torn down first, and Disconnect raises VsmDisconnected in this
			// case too.
			if( m_VsmSerialThd != null ) Disconnect();

			if( m_DemoMode)
			{
				m_VsmSerialThd = new VsmDemoThd();
			}
			else if( m_bTerminalSession  &&  (m_ConfigSettings.VsmVCType != VsmVCType.ComPortMapping))
			{
				Console.WriteLine("VsmCtrl:  Creating VC thread.");
				m_VsmSerialThd = new VsmVCThd(m_ConfigSettings.VsmVCType == VsmVCType.Citrix_IQPath);
			}
			else
			{
				switch( m_ConfigSettings.VsmIfType )
				{
					case VsmIfType.ComPort:
						m_VsmSerialThd = new VsmRs232Thd(m_ConfigSettings.ComPort);
						break;
					case VsmIfType.Usb:
						m_VsmSerialThd = new VsmUsbThd(m_ConfigSettings.ComPort);
						break;
					case VsmIfType.IrDA:
						// Check if the user is displaying the Control Panel, if not then return a failed connection
						if( m_ControlPanel == null )
						{
							// IrDA needs the panel open. Without it, no thread is created and
							// false is returned before any handler is attached.
							System.Windows.MessageBox.Show("The IQvitals Control Panel must be displayed in order to use an IrDA connection");
							return false;
						}
						m_VsmSerialThd = new VsmIrDaThd();
						break;
					default:
						m_VsmSerialThd = new VsmUsbThd(m_ConfigSettings.ComPort);
						break;
				}
			}
			// Handlers are attached before OpenConnection, so events raised while opening reach
			// this object. Disconnect detaches the same six handlers.
			m_VsmSerialThd.VsmMessageReceived +=new VsmMsgEventDelegate(OnVsmMessage);
			m_VsmSerialThd.VsmConnected +=new EventHandler(OnVsmConnected);
			m_VsmSerialThd.VsmDisconnected +=new EventHandler(OnVsmDisconnected);
			m_VsmSerialThd.VsmReadTimeout +=new EventHandler(OnVsmReadTimeout);
			m_VsmSerialThd.VsmReportError +=new VsmSerialThd.ReportErrorHandler(m_VsmSerialThd_VsmReportError);
			m_VsmSerialThd.NoIrDaAdapter +=new EventHandler(OnNoIrDaAdapter);
			return m_VsmSerialThd.OpenConnection();
		}

		/// <summary>
		/// Forwards thread errors to the panel only; when no panel is open they are dropped.
		/// </summary>
		private void m_VsmSerialThd_VsmReportError(string strTitle, string strErrMsg)
		{
			if( m_ControlPanel != null ) m_ControlPanel.SetErrorMessage(strTitle, strErrMsg);
		}

		/// <summary>
		/// Closes the connection, detaches the handlers, calls EndThread with 1000, and clears the
		/// thread and connected state. Detaching with new delegate instances works because
		/// delegates compare equal by target and method. VsmDisconnected is raised even when there
		/// was no thread.
		/// </summary>
		public void Disconnect()
		{
			if( m_VsmSerialThd != null )
			{
				Console.WriteLine("VsmCtrl: Calling CloseConnection()");
				m_VsmSerialThd.CloseConnection();
				m_VsmSerialThd.VsmMessageReceived -=new VsmMsgEventDelegate(OnVsmMessage);
				m_VsmSerialThd.VsmConnected -=new EventHandler(OnVsmConnected);
				m_VsmSerialThd.VsmDisconnected -=new EventHandler(OnVsmDisconnected);
				m_VsmSerialThd.VsmReadTimeout -=new EventHandler(OnVsmReadTimeout);
				m_VsmSerialThd.VsmReportError -=new VsmSerialThd.ReportErrorHandler(m_VsmSerialThd_VsmReportError);
				m_VsmSerialThd.NoIrDaAdapter -=new EventHandler(OnNoIrDaAdapter);

				m_VsmSerialThd.EndThread(1000);
				m_VsmSerialThd = null;
				m_VsmConnected = false;
				if( m_ControlPanel != null ) m_ControlPanel.SetConnectionStatus(false);
			}
			if( VsmDisconnectedDlg != null ) VsmDisconnectedDlg();
		}

		/// <summary>
		/// Lets other code in the assembly supply a weight and mark it pending, so it is delivered
		/// when the panel closes with a true result.
		/// </summary>
		internal void NewWtDataNotifcation(double weight)
		{
			m_Weight = weight;
			m_NewWeightMeasurement = true;
		}

		/// <summary>
		/// Same pattern for height: store the value and mark it pending.
		/// </summary>
		internal void NewHtDataNotification( double ht )
		{
			m_Height = ht;
			m_NewHeightMeasurement = true;
		}

		/// <summary>
		/// Same pattern for respiration rate.
		/// </summary>
		internal void NewRRDataNotification(short rr)
		{
			m_LRespRate = rr;
			m_NewRespRateMeasurement = true;
		}

		//-----------------------------------------------------
		internal void NewPLDataNotification( int pl )
		{
			m_LPainLevel = pl;
			m_NewPainLevelMeasurement = true;
		}

		/// <summary>
		/// Unlike NewWtDataNotifcation, this setter does not mark the value pending, so it is not
		/// delivered at panel close on its own.
		/// </summary>
		public double Weight
		{
			get
			{
				return m_Weight;
			}
			set
			{
				m_Weight = value;
			}
		}

		public double Height
		{
			get
			{
				return m_Height;
			}
			set
			{
				m_Height = value;
			}
		}

		public int PainLevel
		{ 
			get
			{ 
				return m_LPainLevel; 
			}
			set
			{ 
				m_LPainLevel = value; 
			}
		}
		public short RespRate
		{
			get
			{
				return m_LRespRate;
			}
			set
			{
				m_LRespRate = value;
			}
		}

		/// <summary>
		/// Silently does nothing unless a thread exists and the connected callback has run.
		/// m_NibpInProgress is not set here; the first NibpRtcp reply sets it.
		/// </summary>
		public void StartBP( ushort CuffPressure )
		{
			if( m_VsmSerialThd != null )
			{
				if( m_VsmConnected )
				{
					// Send the StartBP Command
					StartBP StBPMsg = new StartBP();
					StBPMsg.NBPInitCuff = CuffPressure;
					StBPMsg.Finish();
					m_VsmSerialThd.SendMessage(StBPMsg);
				}
			}
		}
	
		/// <summary>
		/// Clears m_NibpInProgress at once instead of waiting for the device's final
		/// NibpMeasurement.
		/// </summary>
		public void StopBP()
		{
			if( m_VsmSerialThd != null )
			{
				if( m_VsmConnected )
				{
					// Send the StopBP Command
					StopBP StopBPMsg = new StopBP();
					StopBPMsg.Finish();
					m_VsmSerialThd.SendMessage(StopBPMsg);
					m_NibpInProgress = false;
				}
			}
		}

		public bool ControlPanelOnly
		{
			get
			{
				return m_ControlPanelOnly;
			}
			set
			{
				m_ControlPanelOnly = value;
			}
		}

		/// <summary>
		/// Persisted immediately, but the new interface is used only at the next ConnectToVsm.
		/// </summary>
		public VsmIfType ConnectionMethod
		{
			get
			{
				return m_ConfigSettings.VsmIfType;
			}
			set
			{
				m_ConfigSettings.VsmIfType = value;
				SaveSettingsInRegistry(Microsoft.Win32.Registry.CurrentUser);
			}
		}

		/// <summary>
		/// Opens a separate modal panel in configuration mode. It is not stored in m_ControlPanel,
		/// so device messages do not update it. On a true result with changes, the settings are
		/// sent to the device only when SettingsChanged has a subscriber, while the registry save
		/// happens either way.
		/// </summary>
		public void DoConfiguration()
		{
			ControlPanel ConfiPan = new ControlPanel(this);
			ConfiPan.DoConfiguration = true;
			ConfiPan.Topmost = false;
			ConfiPan.ShowInTaskbar = m_ShowControlPanelInTaskBar;
			if( ConfiPan.ShowDialog() == true )
			{
				if( ConfiPan.m_SettingsChanged && SettingsChangedDlg != null ) 
				{
					SettingsChangedDlg();
					SendSetConfigSettingsMsg(false);
				}
				if( ConfiPan.m_SettingsChanged ) SaveSettingsInRegistry(Microsoft.Win32.Registry.CurrentUser);
			}
		}

		public int ComPort
		{
			get
			{
				return m_ConfigSettings.ComPort;
			}
			set
			{
				// Accepts 0 through 15 inclusive; for example, 16 throws before anything is saved.
				if( value >= 0 && value <= 15 )	m_ConfigSettings.ComPort = value;
				else throw new ArgumentOutOfRangeException("The value of the ComPort property must be between 0 and 15");
				SaveSettingsInRegistry(Microsoft.Win32.Registry.CurrentUser);
			}
		}

		public TemperatureUnits TemperatureUnits
		{
			get
			{
				return m_ConfigSettings.TemperatureUnits;
			}
			set
			{
				m_ConfigSettings.TemperatureUnits = value;
				SaveSettingsInRegistry(Microsoft.Win32.Registry.CurrentUser);
			}
		}

		/// <summary>
		/// Changing units does not convert stored readings. m_Weight and m_Height keep the unit
		/// that was current when they were read, while temperature stays in Fahrenheit.
		/// </summary>
		public WeightUnits WeightUnits
		{
			get
			{
				return m_ConfigSettings.WeightUnits;
			}
			set
			{
				m_ConfigSettings.WeightUnits = value;
				SaveSettingsInRegistry(Microsoft.Win32.Registry.CurrentUser);
			}
		}

		public HeightUnits HeightUnits
		{
			get
			{
				return m_ConfigSettings.HeightUnits;
			}
			set
			{
				m_ConfigSettings.HeightUnits = value;
				SaveSettingsInRegistry(Microsoft.Win32.Registry.CurrentUser);
			}
		}

		public bool VsmIsConnected
		{ 
			get
			{
				return m_VsmConnected;
			}
		}

		public string VsmCtrlVersion
		{
			get
			{
				System.Version ExecutingAssemblyVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
				return string.Format("{0}.{1}.{2}", ExecutingAssemblyVersion.Major, ExecutingAssemblyVersion.Minor, ExecutingAssemblyVersion.Build);
			}
		}

		public bool ShowControlPanelInTaskBar
		{
			get
			{
				return m_ShowControlPanelInTaskBar;
			}
			set
			{
				m_ShowControlPanelInTaskBar = value;
			}
		}

		public TempProbeType TemperatureLocation
		{
			get
			{
				return m_ConfigSettings.TempProbeType;
			}
			set
			{
			}
		}

		/// <summary>
		/// A missing file is ignored silently. Deserialization goes through
		/// VsmConfigSettingsBinder. On success the settings object is replaced and saved to
		/// CurrentUser, but it is not sent to the device until SaveConfigToVSM is called.
		/// </summary>
		public void ReadConfigFromFile(string strFileName)
		{
			if( !System.IO.File.Exists(strFileName) )
			{
				return;
			}
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter fmt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			fmt.Binder = new VsmConfigSettingsBinder();
			System.IO.Stream str = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);

			m_ConfigSettings = (VsmConfigSettings)fmt.Deserialize(str);
			str.Close();
			SaveSettingsInRegistry(Microsoft.Win32.Registry.CurrentUser);
		}

		/// <summary>
		/// Creates or overwrites the file, in the format that ReadConfigFromFile and
		/// ReadConfigFromMemory expect.
		/// </summary>
		public void SaveConfigToFile(string strFileName)
		{
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter fmt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			System.IO.Stream str = new System.IO.FileStream(strFileName, System.IO.FileMode.Create, 
															System.IO.FileAccess.Write, System.IO.FileShare.None);

			fmt.Serialize(str, m_ConfigSettings);
			str.Close();
			
		}

		public void ReadConfigFromMemory(byte[] ConfigBytes)
		{
			// An empty array is rejected here; a null array throws a NullReferenceException when
			// Length is read.
			if( ConfigBytes.Length == 0 ) throw new ArgumentException("The ConfigBytes array is empty");

			// Use the BinaryFormatter class to step through the stream.
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter fmt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			
			fmt.Binder = new VsmConfigSettingsBinder();

			//Create the stream to read from memory
			System.IO.MemoryStream mem = new System.IO.MemoryStream(ConfigBytes);
			m_ConfigSettings = (VsmConfigSettings)fmt.Deserialize(mem);
			mem.Close();
			SaveSettingsInRegistry(Microsoft.Win32.Registry.CurrentUser);
		}

		/// <summary>
		/// Resolves a serialized type only when its assembly's simple name matches either the
		/// assembly that defines VsmConfigSettings or the core library, and from the core library
		/// only primitive types and string are allowed. Anything else throws
		/// SerializationException. Adding a field of another core type, such as DateTime or an
		/// array, to VsmConfigSettings would therefore make saved blobs unreadable.
		/// </summary>
		private sealed class VsmConfigSettingsBinder : System.Runtime.Serialization.SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				System.Reflection.Assembly own = typeof(VsmConfigSettings).Assembly;
				System.Reflection.Assembly core = typeof(object).Assembly;
				// Only the simple name is compared, so differences in version or key within the
				// recorded assembly name do not matter.
				string name = new System.Reflection.AssemblyName(assemblyName).Name;
				Type t = null;
				if( name == own.GetName().Name ) t = own.GetType(typeName, false);
				else if( name == core.GetName().Name )
				{
					t = core.GetType(typeName, false);
					if( t != null && !t.IsPrimitive && t != typeof(string) ) t = null;
				}
				if( t == null ) throw new System.Runtime.Serialization.SerializationException("Unexpected type in configuration data: " + typeName);
				return t;
			}
		}

		/// <summary>
		/// Counterpart of ReadConfigFromMemory: callers can store the returned bytes and feed them
		/// back later.
		/// </summary>
		public byte[] SaveConfigToMemory()
		{
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter fmt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			System.IO.MemoryStream mem = new System.IO.MemoryStream();
			fmt.Serialize(mem, m_ConfigSettings);
			byte[] ret = mem.ToArray();
			mem.Close();
			return ret;
		}

		/// <summary>
		/// Shows the panel modally. ShowDialog blocks this method, but posted device callbacks
		/// still run and update the panel through m_ControlPanel. When connected, the panel is
		/// seeded with pending readings as it opens. On a true result, each pending reading is
		/// delivered through its event, settings changes are announced, sent and saved, and the XML
		/// export runs. An IrDA connection is closed afterwards, because ConnectToVsm allows IrDA
		/// only with the panel open.
		/// </summary>
		public void DisplayControlPanel()
		{
				// Display Control Panel
				m_ControlPanel = new ControlPanel(this);
				m_ControlPanel.Topmost = false;
				m_ControlPanel.ShowInTaskbar = m_ShowControlPanelInTaskBar;

				if( m_VsmConnected )
				{
					if( m_NewNibpMeasurement )
					{
						m_ControlPanel.InitBpDisplays(m_Systolic, m_Diastolic, m_Map);
						m_ControlPanel.InitPulseDisplay(m_Pulse);
					}

					if( m_NewTemperatureMeasurement )
					{
						// Celsius is (F - 32) / 1.8; for example, 98.6 F gives 37.0 C after
						// rounding to one decimal.
						if( m_ConfigSettings.TemperatureUnits == TemperatureUnits.DegreesF )	m_ControlPanel.InitTempValDisplay(Math.Round(m_TempInDegreesF,1));
						else					m_ControlPanel.InitTempValDisplay(Math.Round((m_TempInDegreesF - 32.0 )/1.8,1));
					}
					if( m_NewWeightMeasurement )
					{
						m_ControlPanel.InitWeightValDisplay(Math.Round(m_Weight,1));
					}
					if( m_NewHeightMeasurement ) 
					{
						m_ControlPanel.InitHeightValDisplay(Math.Round(m_Height,1));
					}

					if( m_NibpInProgress ) m_ControlPanel.InitBpStarted();				
				}




				// Show dialog box
				m_ControlPanel.ShowDialog();


				// Make sure that user did not cancel. If the DialogResult was false then don't export
				if( m_ControlPanel.DialogResult.HasValue && m_ControlPanel.DialogResult.Value )
				{
					// A zero systolic counts as no reading, and the pending flag stays set.
					if( m_NewNibpMeasurement && m_Systolic != 0 )
					{
						if( NewBpDlg != null ) NewBpDlg(m_Systolic, m_Diastolic, m_Map, m_Pulse);
						m_NewNibpMeasurement = false;
					}
					if( m_SpO2On && m_SpO2 != 0 )
					{
						if( NewSpO2Dlg != null ) NewSpO2Dlg(m_SpO2, m_Pulse);
					}
					// Temperature needs a positive value, respiration rate a positive value, and
					// pain level anything but 0xFF; each Send method clears its own flag.
					if( m_NewTemperatureMeasurement && m_TempInDegreesF > 0 ) SendTemperatureMeasurement();
					if( m_NewWeightMeasurement ) SendWeightMeasurement();
					if( m_NewHeightMeasurement ) SendHeightMeasurement();
					if( m_NewRespRateMeasurement && m_LRespRate > 0 ) SendRespRateMeasurement();
					if( m_NewPainLevelMeasurement && m_LPainLevel != 0xFF ) SendPainLevelMeasurement();
					if( m_ControlPanel.m_SettingsChanged && SettingsChangedDlg != null ) 
					{
						SettingsChangedDlg();
						SendSetConfigSettingsMsg(false);
					}
					if( m_ControlPanel.m_SettingsChanged ) SaveSettingsInRegistry(Microsoft.Win32.Registry.CurrentUser);
					ExportToXmlFile(m_sPatientIDForXmlFile, m_bExportToXmlFile);
				}
				// Cleared before the IrDA check so that later callbacks stop touching the closed
				// window.
				m_ControlPanel = null;

				if( VsmIsConnected && m_ConfigSettings.VsmIfType == VsmIfType.IrDA )
				{
					Disconnect();
				}
		}

		/// <summary>
		/// Clears stored readings and pending flags for a new patient. Connection state,
		/// m_NibpInProgress and the settings are left alone, and pain level resets to -1 rather
		/// than 0.
		/// </summary>
		public void StartNewSession()
		{
			m_Systolic = 0; 
			m_Diastolic = 0; 
			m_Pulse = 0; 
			m_Map = 0;
			m_TempInDegreesF = 0;
			m_SpO2 = 0;
			m_Weight = 0;
			m_Height = 0;
			m_LPainLevel = -1;
			m_LRespRate = 0;

			m_SpO2On = false;
			m_NewNibpMeasurement = false;
			m_NewTemperatureMeasurement = false;
			m_NewWeightMeasurement = false;
			m_NewHeightMeasurement = false;
			m_NewPainLevelMeasurement = false;
			m_NewRespRateMeasurement = false;
		}

		void OnVsmMessage(object sender, VsmMsgArgs Args)
		{
			// Whatever thread raises the event, posting moves processing onto the captured
			// context, so panel updates and the query cycle run there in order.
			m_AsyncOperation.Post(new SendOrPostCallback(ProcVsmMessage), Args);
		}

		void ProcVsmMessage(object Args)
		{
			// Decodes by message ID, updates state and the panel, then sends the next query
			// through DetermineNextAction. Echoed query IDs and VcVsmDisconnect do not advance the
			// cycle. Unlisted IDs do advance it, so an unrecognized reply still keeps polling
			// going.
			VsmMsgArgs VmArgs = (VsmMsgArgs)Args;
			uint Length = 0;
			// GetBytes fills Length, which each message class receives along with the buffer.
			byte[] Msg = VmArgs.Message.GetBytes(out Length);

			ModuleError me = null;
			switch( VmArgs.Message.MsgID )
			{
				case VsmMessage.QueryNibp:
					break;
				case VsmMessage.SpO2Query:
					break;
				case VsmMessage.TempQuery:
					break;
				case VsmMessage.WeightQuery:
					break;
				case VsmMessage.NibpMeasurement:    
					NibpMeasurement Nm = new NibpMeasurement(Msg, Convert.ToInt32(Length));

					ProcNibpMeasurement(Nm);
					DetermineNextAction();

					break;
				case VsmMessage.NibpRtcp:
					NibpRtcp Nr = new NibpRtcp(Msg, Convert.ToInt32(Length));
					ProcNibpRtcp(Nr);
					DetermineNextAction();
					break;
				case VsmMessage.NibpError:
					me = new ModuleError(Msg, Convert.ToInt32(Length));
					ProcNibpError(me);
					DetermineNextAction();
					break;
				case VsmMessage.SpO2Measurement:   
					SpO2Measurement Sm = new SpO2Measurement(Msg, Convert.ToInt32(Length));

					ProcSpO2Measurement(Sm);
					DetermineNextAction();

					break;
				case VsmMessage.TempMeasurement:   
					TempMeasurement Tm = new TempMeasurement(Msg, Convert.ToInt32(Length));

					ProcTempMeasurement(Tm);
					DetermineNextAction();

					break;
				case VsmMessage.TempError:  
					me = new ModuleError(Msg, Convert.ToInt32(Length));
					ProcTempError(me);
					DetermineNextAction();

					break;
				case VsmMessage.WeightMeasurement:   
					WeightMeasurement Wm = new WeightMeasurement(Msg, Convert.ToInt32(Length));

					ProcWeightMeasurement(Wm);
					DetermineNextAction();

					break;
				case VsmMessage.HeightMeasurement:   
					HeightMeasurement Hm = new HeightMeasurement(Msg, Convert.ToInt32(Length));

					ProcHeightMeasurement(Hm);
					DetermineNextAction();

					break;
				case VsmMessage.RespRateMeasurement:   
					RespRateMeasurement Rm = new RespRateMeasurement(Msg, Convert.ToInt32(Length));

					ProcRespRateMeasurement(Rm);
					DetermineNextAction();

					break;
				case VsmMessage.PainLevelMeasurement:   
					PainLevelMeasurement Pm = new PainLevelMeasurement(Msg, Convert.ToInt32(Length));

					ProcPainLevelMeasurement(Pm);
					DetermineNextAction();

					break;
				case VsmMessage.VcVsmDisconnect:	// VC is telling us it's no longer interested in us
					// Handled the same way as a posted disconnect event, without advancing the
					// query cycle.
					ProcVsmDisconnected(new EventArgs());
					break;
				case VsmMessage.VsmPollResponse:
				{
					VsmPollResponse Vpr = new VsmPollResponse(Msg, Convert.ToInt32(Length));

					ProcVsmPollResponse(Vpr);
					DetermineNextAction();

					break;
				}
				default:
					DetermineNextAction();
					break;
			}
		}

		//-----------------------------------------------------
		void OnNoIrDaAdapter(object sender, EventArgs Args)
		{
		}

		//-----------------------------------------------------
		void ProcNoIrDaAdapter(object Args)
		{
			// Show a message to the user
			System.Windows.MessageBox.Show("Unable to connect to the IQvitals VSM using IrDA because there is no IrDA adapter installed in this computer");
			Disconnect();
			if( VsmDisconnectedDlg != null ) VsmDisconnectedDlg();

		}

		//-----------------------------------------------------
		void SendTemperatureMeasurement()
		{
			// Converts only when a handler exists. Either way the pending flag is cleared, so the
			// reading counts as consumed even when nobody is subscribed.
			double TempInSelUnits = 0;
			if( NewTemperatureDlg != null )
			{
				if( m_ConfigSettings.TemperatureUnits == TemperatureUnits.DegreesF )	TempInSelUnits = m_TempInDegreesF;
				else																TempInSelUnits = (m_TempInDegreesF - 32.0)/1.8;
			}
			TempInSelUnits = Math.Round(TempInSelUnits,1);
			if( NewTemperatureDlg != null ) NewTemperatureDlg(TempInSelUnits, m_ConfigSettings.TemperatureUnits);
			m_NewTemperatureMeasurement = false;
		}

		//-----------------------------------------------------
		void SendWeightMeasurement()
		{
			// Delivers in the unit stored with the reading and clears the flag even without a
			// handler.
			if( NewWeightDlg != null ) NewWeightDlg(m_Weight, m_ConfigSettings.WeightUnits);
			m_NewWeightMeasurement = false;
		}

		/// <summary>
		/// The explicit UnknnownError case and any unlisted code both give "Unknown Error...".
		/// </summary>
		string ModuleErrorToString(ModuleErrorCode Mec)
		{
			string Msg = "";

			switch( Mec )
			{
				case ModuleErrorCode.ModuleNotInstalled:
					Msg = "Not Installed...";
					break;
				case ModuleErrorCode.ModuleNotResponding:
					Msg = "Not Responding...";
					break;
				case ModuleErrorCode.SelfTestFailed:
					Msg = "Self Test Error...";
					break;
				case ModuleErrorCode.UnknnownError:
					Msg = "Unknown Error...";
					break;
				default:
					Msg = "Unknown Error...";
					break;
			}
			return Msg;
		}


		void ProcTempError(ModuleError Me)
		{
			// A red background marks a temperature module error on the panel.
			if( m_ControlPanel != null )  m_ControlPanel.SetTemperatureStatus(ModuleErrorToString(Me.ErrorCode), System.Windows.Media.Brushes.White, System.Windows.Media.Brushes.Red, false);
		}

		void ShowTemperatureStatus(bool Complete)
		{
			if( m_ControlPanel == null ) return;

			if( Complete)  m_ControlPanel.SetTemperatureStatus("Temp Complete.",  System.Windows.Media.Brushes.White, System.Windows.Media.Brushes.DeepSkyBlue, false);
			else		   m_ControlPanel.SetTemperatureStatus("Temp Measuring... Wait",  System.Windows.Media.Brushes.Black, System.Windows.Media.Brushes.LightSkyBlue, true);
		}

		/// <summary>
		/// Stores every reported temperature, including zero or negative values. A positive value
		/// is marked pending, forwarded at once when ControlPanelOnly is false, and shown in the
		/// selected unit. Values at or below zero only adjust the status text, and for the
		/// NiBp_SpO2_PC monitor type an exact zero also resets the value display.
		/// </summary>
		void ProcTempMeasurement(TempMeasurement Tm)
		{

			m_TempInDegreesF = Tm.TempInDegreesF;

			if( Tm.TempInDegreesF <= 0)
			{
				if( !Tm.ContinuousMode && !Tm.MeasurementComplete && m_ControlPanel != null ) m_ControlPanel.SetTemperatureStatus("", System.Windows.Media.Brushes.Black,    System.Windows.Media.Brushes.Transparent, false);
				else if( !Tm.ContinuousMode && Tm.MeasurementComplete && m_ControlPanel != null ) ShowTemperatureStatus(true);
				
				if( m_LMonitorStatus == (int)VsmMonitor.NiBp_SpO2_PC  &&  Tm.TempInDegreesF == 0 && m_ControlPanel != null   )
				{
					m_ControlPanel.SetTempValDisplay(Tm.TempInDegreesF);
				}
			}
			else
			{
				m_NewTemperatureMeasurement = true;
				if( !m_ControlPanelOnly ) SendTemperatureMeasurement() ;
				
				if( m_ControlPanel != null )
				{
					// Adds 0.01 before rounding to one decimal, which nudges values sitting just
					// below a rounding boundary upward.
					if( m_ConfigSettings.TemperatureUnits == TemperatureUnits.DegreesF ) 	m_ControlPanel.SetTempValDisplay(Math.Round(Tm.TempInDegreesF+0.01, 1));
					else																	m_ControlPanel.SetTempValDisplay(Math.Round(Tm.TempInDegreesC+0.01, 1));
				ShowTemperatureStatus(Tm.MeasurementComplete);
				}
				
			}
		}

		
		void ShowWeightStatus(bool Complete)
		{
			if( m_ControlPanel == null ) return;

			if( Complete) m_ControlPanel.SetWeightStatus("Complete", System.Windows.Media.Brushes.White, System.Windows.Media.Brushes.DeepSkyBlue);
			else		  m_ControlPanel.SetWeightStatus("Weight Measuring....", System.Windows.Media.Brushes.Black, System.Windows.Media.Brushes.LightSkyBlue);
		}


		/// <summary>
		/// Updates the SpO2-on state, then either stores and shows a good reading or shows the
		/// status text for an error. The NewSpO2 event fires here only when ControlPanelOnly is
		/// false and SpO2 is on.
		/// </summary>
		void ProcSpO2Measurement(SpO2Measurement Sm)
		{
			m_SpO2On = Sm.SpO2On;
			if( m_ControlPanel != null )		m_ControlPanel.SetSpO2On(m_SpO2On);

			// Check to see if we must show the pulse search indicator
			bool ShowPulseSearch = (Sm.Status == SpO2Status.PulseSearch  ||  (Sm.Status == SpO2Status.NoError 	&&  Sm.SpO2 != 0));

			if( Sm.Status == SpO2Status.NoError )
			{
				// For the NiBp_PC monitor type, a good status with zero SpO2 or zero pulse is
				// ignored entirely, so the pulse stored from blood pressure is not overwritten.
				if( m_LMonitorStatus == (int)VsmMonitor.NiBp_PC  &&  (Sm.SpO2 == 0  ||  Sm.Pulse == 0)  ) return;

				m_SpO2 	= Sm.SpO2;
				m_Pulse = Sm.Pulse;
				if( !ControlPanelOnly )
				{
					if( NewSpO2Dlg != null && m_SpO2On )
					{
						NewSpO2Dlg(m_SpO2, m_Pulse);
					}
				}
				if( m_ControlPanel != null )
				{
					m_ControlPanel.SetSpO2Display(m_SpO2);
					m_ControlPanel.SetPulseDisplay(m_Pulse);
					if( Sm.SpO2 != 0 )  m_ControlPanel.SetSpO2Status("SpO2 Complete.", System.Windows.Media.Brushes.White,   System.Windows.Media.Brushes.DeepSkyBlue, ShowPulseSearch);
					else				m_ControlPanel.SetSpO2Status("", System.Windows.Media.Brushes.Transparent, System.Windows.Media.Brushes.Transparent, ShowPulseSearch);
				}
			}
			else
			{
				if( m_ControlPanel != null )
				{
					string msg = SpO2StatusCodeToString(Sm.Status);
					if( Sm.Status == SpO2Status.PulseSearch )      // Cleans the SpO2 and Pulse fields to allow the pulse search indicator to be shown
					{
						m_ControlPanel.SetSpO2Display(0);
						m_ControlPanel.SetSpO2Status(msg, System.Windows.Media.Brushes.Black, System.Windows.Media.Brushes.LightSkyBlue, ShowPulseSearch);
					}
					else
					{
						// Any other error status keeps showing the last good SpO2 value.
						m_ControlPanel.SetSpO2Display(m_SpO2);
						m_ControlPanel.SetSpO2Status(msg, System.Windows.Media.Brushes.Black, System.Windows.Media.Brushes.LightSkyBlue, ShowPulseSearch);
					}
				}
				
			}
		}

		
		/// <summary>
		/// Only a MeasurementComplete status updates m_Weight. Kilograms are stored as reported,
		/// and pounds are rounded to two decimals, so 150.456 lb becomes 150.46. When
		/// ControlPanelOnly is false, the event is raised for every weight message and carries the
		/// last stored weight on other statuses. The pending flag is set only while the panel is
		/// open and the stored weight is positive.
		/// </summary>
		void ProcWeightMeasurement(WeightMeasurement Wm)
		{
			if( Wm.Status == WeightStatus.MeasurementComplete ) m_Weight = (m_ConfigSettings.WeightUnits == WeightUnits.WeightInK) ? Wm.WeightInKilograms : Math.Round(Wm.WeightInPounds, 2);
			if( !ControlPanelOnly )
			{
				if( NewWeightDlg != null ) NewWeightDlg(m_Weight, m_ConfigSettings.WeightUnits);
			}
			if( m_ControlPanel != null )
			{
				if( m_Weight > 0 )
				{
					if( Wm.Status == WeightStatus.MeasurementComplete )
					{
						// Repeats the unit rule used above; the two must stay identical.
						if( m_ConfigSettings.WeightUnits == WeightUnits.WeightInK ) m_Weight = Wm.WeightInKilograms;
						else m_Weight = Math.Round(Wm.WeightInPounds, 2);
						m_NewWeightMeasurement = true;
						
						if( m_ControlPanel != null )
						{
							m_ControlPanel.SetWeightValDisplay(m_Weight);
							m_ControlPanel.SetWeightStatus("",  System.Windows.Media.Brushes.White, System.Windows.Media.Brushes.DeepSkyBlue);
						}
					}
					else if( Wm.Status == WeightStatus.NoError || Wm.Status == WeightStatus.MeasurementComplete||
							 Wm.Status == WeightStatus.InvalidValue || Wm.Status == WeightStatus.ScaleNotDetected )
					{
						if(m_ControlPanel != null) 
						{
							string msg = WeightStatusCodeToString(Wm.Status);
							m_ControlPanel.SetWeightStatus(msg, System.Windows.Media.Brushes.Black,  System.Windows.Media.Brushes.LightSkyBlue);
						}
					}
				}
			}
		}

		/// <summary>
		/// A complete status stores inches or centimetres according to HeightUnits, without
		/// rounding. The event is raised for every height message when ControlPanelOnly is false.
		/// The pending flag and the display change only with the panel open, a positive height and
		/// a complete status, and the display rounds to one decimal after adding 0.01.
		/// </summary>
		void ProcHeightMeasurement(HeightMeasurement Hm)
		{
			if( Hm.Status == HeightStatus.MeasurementComplete )
			{
				if( m_ConfigSettings.HeightUnits == HeightUnits.HeightInInch ) m_Height = Hm.HeightInInches;
				else m_Height = Hm.HeightInCm;
			}
			if( !ControlPanelOnly )
			{
				if( NewHeightDlg != null ) NewHeightDlg(m_Height, m_ConfigSettings.HeightUnits);
			}
			if( m_ControlPanel != null )
			{
				if( m_Height > 0 )
				{
					if( Hm.Status == HeightStatus.MeasurementComplete )
					{
						m_NewHeightMeasurement = true;
						
						if( m_ControlPanel != null )
						{
							m_ControlPanel.SetHeightDisplay(Math.Round(m_Height+0.01, 1));
						}
					}
				}
			}
		}

		void SendHeightMeasurement()
		{
			// Delivers in the unit from HeightUnits, then clears the flag even without a handler.
			if( NewHeightDlg != null ) NewHeightDlg(m_Height, m_ConfigSettings.HeightUnits);
			m_NewHeightMeasurement = false;
		}

		/// <summary>
		/// A complete status stores the rate narrowed to short. The event is raised for every
		/// message when ControlPanelOnly is false. The pending flag and the display change only
		/// with the panel open and a complete status.
		/// </summary>
		void ProcRespRateMeasurement(RespRateMeasurement Rm)
		{
			if( Rm.Status == RespRateStatus.MeasurementComplete )
			{
				m_LRespRate = (short)Rm.RRate;
			}
			if( !ControlPanelOnly )
			{
				if( NewRespRateDlg != null ) NewRespRateDlg(m_LRespRate);
			}
			if( m_ControlPanel != null )
			{
				if( Rm.RRate > 3 || Rm.RRate < 119)
				{
					if( Rm.Status == RespRateStatus.MeasurementComplete )
					{
						
						m_NewRespRateMeasurement = true;
						
						if( m_ControlPanel != null ) m_ControlPanel.SetRespRateDisplay(m_LRespRate);
					}
				}
			}
		}

		void SendRespRateMeasurement()
		{
			// Clears the pending flag whether or not a handler was attached.
			short RR = 0;

			if( NewRespRateDlg != null ) 
			{
				RR = m_LRespRate;
				NewRespRateDlg(RR);
			}
			m_NewRespRateMeasurement = false;
		}

		/// <summary>
		/// A complete status stores the level. The event is raised for every message when
		/// ControlPanelOnly is false, with the level narrowed to short. The pending flag and the
		/// display change only with the panel open and a complete status.
		/// </summary>
		void ProcPainLevelMeasurement(PainLevelMeasurement Pm)
		{
			if( Pm.Status == PainLevelStatus.MeasurementComplete )
			{
				m_LPainLevel = Pm.PainLevel;
			}
			if( !ControlPanelOnly )
			{
				if( NewPainLevelDlg != null ) NewPainLevelDlg((short)m_LPainLevel);
			}
			if( m_ControlPanel != null )
			{
				if( Pm.PainLevel > 00 || Pm.PainLevel <= 10)
				{
					if( Pm.Status == PainLevelStatus.MeasurementComplete )
					{
						m_NewPainLevelMeasurement = true;
						
						if( m_ControlPanel != null ) m_ControlPanel.SetPainLevelDisplay((short)m_LPainLevel);
					}
				}
			}
		}

		private void ProcVsmPollResponse(VsmPollResponse vpr)
		{
			if( m_ControlPanel != null )
			{
				// Monitor status is recorded only while the panel is open, so the SpO2 and
				// temperature checks that read it see the value from the last open panel, or -1.
				m_LMonitorStatus = (int)vpr.VsmMonitorStatus;
				if( vpr.VsmMonitorStatus == VsmMonitor.NotDetected )
				{
					m_ControlPanel.SetMonitorStatus(vpr.VsmMonitorStatus);
					// Disconnect only if we are not in Demo Mode
					if( !IsDemoMode ) Disconnect();
				}
				else
				{
					m_ControlPanel.SetMonitorStatus(vpr.VsmMonitorStatus);
					if( vpr.VsmMonitorStatus == VsmMonitor.IQvitalsPC )
					{
						// The first poll off AC power with battery at or below 20 percent starts
						// the timer, and a later such poll at least 15 minutes after that sends
						// PowerDown once and resets the timer. For example, 18 percent at minute 0
						// starts timing, and 15 percent at minute 16 powers down.
						if( vpr.PowerState != PowerState.ACPower && vpr.BatteryPercent <= 20 )
						{
							if( m_LastDepletedTime == new DateTime(0)  )	m_LastDepletedTime = System.DateTime.Now;
							else 
							{
								if( (System.DateTime.Now - m_LastDepletedTime).TotalMinutes >= 15 )
								{
									if( !m_bPoweringDown ) 
									{
										m_bPoweringDown = true;
										PowerDown();
									}
									m_LastDepletedTime = new DateTime(0);
								}
							}
						}
						// The power-down flag is passed along so the panel can show that shutdown
						// has been requested.
						m_ControlPanel.SetPowerLevel(vpr.PowerState, vpr.BatteryPercent, m_bPoweringDown);
					}

					// Process a Save Key Push only if the Save Count is greater than zero (some time occured since the last poll)
					if( vpr.SaveKeyCount > 0 )
					{
						Console.WriteLine("Save Key count equals " + vpr.SaveKeyCount.ToString());

						// Acts as though the panel's save button were pressed; the count is only
						// logged, so several presses between two polls produce one click.
						m_ControlPanel.ProcSaveKeyButtonClick();

					}



				}
			}
		}


		void SendPainLevelMeasurement()
		{
			// Clears the pending flag whether or not a handler was attached.
			short PL = 0;

			if( NewPainLevelDlg != null ) 
			{
				PL = (short)m_LPainLevel;
				NewPainLevelDlg(PL);
			}
			m_NewPainLevelMeasurement = false;
		}

		/// <summary>
		/// Codes that are not listed give an empty string.
		/// </summary>
		string WeightStatusCodeToString( WeightStatus Wc )
		{
			string Msg="";
			switch( Wc )
			{
				case WeightStatus.InvalidValue:
					Msg = "Invalid Value";
					break;
				case WeightStatus.MeasureInProgress:
					Msg = "In Progress";
					break;
				case WeightStatus.ScaleNotDetected:
					Msg = "Scale N/A";
					break;
				case WeightStatus.MeasurementComplete:
					Msg = "Completed";
					break;
				case WeightStatus.NoError:
					Msg = "No error";
					break;
			}
			return Msg;
		}

		/// <summary>
		/// UnknownStatus shows the same text as CheckSensorPlacement; unlisted codes give an empty
		/// string.
		/// </summary>
		string SpO2StatusCodeToString(SpO2Status Sc)
		{
			string Msg = "";

			switch( Sc )
			{
				case SpO2Status.Artifact:
					Msg = "Artifact...";
					break;
				case SpO2Status.CheckSensorPlacement:
					Msg = "Probe Off...";
					break;
				case SpO2Status.WeakSignal:
					Msg = "Weak Signal...";
					break;
				case SpO2Status.HardwareFault:
					Msg = "Hardware Fault...";
					break;
				case SpO2Status.UnpluggedProbe:
					Msg = "Probe Unplugged...";
					break;
				case SpO2Status.PulseSearch:
					Msg = "SpO2 Measuring... Wait.";
					break;
				case SpO2Status.ProbeFault:
					Msg = "Probe Fault...";
					break;
				case SpO2Status.MeasTimeExccedsLimit:
					Msg = "Meas Time Exceeded Limit";
					break;
				case SpO2Status.UnknownStatus:
					Msg = "Probe Off...";
					break;

			}
			return Msg;
		}


		/// <summary>
		/// Only the first message of a measurement changes state; later ones are ignored until a
		/// final measurement or StopBP clears m_NibpInProgress.
		/// </summary>
		void ProcNibpRtcp(NibpRtcp Nr)
		{
			// If Nibp measurement not yet started, then start it
			if( !m_NibpInProgress )
			{
				m_NibpInProgress = true;
				if( m_ControlPanel != null )
				{ 
					m_ControlPanel.SetBpStarted();
					m_ControlPanel.SetBpStatus(GenFunc.LoadString("NiBpMeasuring"), System.Windows.Media.Brushes.Black, System.Windows.Media.Brushes.LightSkyBlue);
				}
			}
		}

		/// <summary>
		/// A good status stores systolic, diastolic and MAP and marks them pending; an error zeroes
		/// all four values. Either way the measurement ends here, the event may fire at once, and
		/// the panel shows the values and a status.
		/// </summary>
		void ProcNibpMeasurement(NibpMeasurement Nm)
		{
			if (Nm.ErrorStatus == NibpErrorCode.NoError)
			{
				m_Systolic = Nm.SystolicBP;
				m_Diastolic = Nm.DiastolicBP;
				m_Map = Nm.MapBP;
				// Pulse is taken only when systolic, diastolic, MAP and pulse are all nonzero.
				// Otherwise the previous pulse, possibly from SpO2, stays.
				if (m_Systolic != 0 && m_Diastolic != 0 && m_Map != 0 && Nm.Pulse != 0)
					m_Pulse = Nm.Pulse;
				m_NewNibpMeasurement = true;
			}
			else
			{
				m_Systolic = 0;
				m_Diastolic = 0;
				m_Map = 0;
				m_Pulse = 0;
			}


			m_NibpInProgress = false;
			if( !ControlPanelOnly )
			{
				// With a handler attached, a good status clears the pending flag even when
				// systolic is zero and nothing was raised.
				if( NewBpDlg != null && Nm.ErrorStatus == NibpErrorCode.NoError )
				{
					if( m_Systolic > 0  ) NewBpDlg(m_Systolic, m_Diastolic, m_Map, m_Pulse);
					m_NewNibpMeasurement = false;
				}
			}
			if( m_ControlPanel != null )
			{
				m_ControlPanel.SetBpDisplays(m_Systolic, m_Diastolic, m_Map);
				if( m_Systolic != 0 && m_Diastolic != 0 && m_Map != 0 )
				{
					m_ControlPanel.SetBpDisplays(m_Systolic, m_Diastolic, m_Map);
					m_ControlPanel.SetPulseDisplay(m_Pulse);
				}
				m_ControlPanel.SetBpComplete();

				// Device error codes become panel text through NibpErrorCodeToString; unlisted
				// codes show "UnknownError".
				if( Nm.ErrorStatus != NibpErrorCode.NoError ) m_ControlPanel.SetBpStatus(NibpErrorCodeToString(Nm.ErrorStatus), System.Windows.Media.Brushes.Black, System.Windows.Media.Brushes.LightSkyBlue);
				else
				{
					if( m_Systolic != 0 && m_Diastolic != 0 ) m_ControlPanel.SetBpStatus("NiBp Measurement Complete.",   System.Windows.Media.Brushes.White, System.Windows.Media.Brushes.DeepSkyBlue);
					else  m_ControlPanel.SetBpStatus("",   System.Windows.Media.Brushes.Transparent, System.Windows.Media.Brushes.Transparent);
				}
			}
		}

		void ProcNibpError(ModuleError Me)
		{
			if( m_ControlPanel != null ) m_ControlPanel.SetBpStatus(ModuleErrorToString(Me.ErrorCode), System.Windows.Media.Brushes.Black, System.Windows.Media.Brushes.DeepSkyBlue);
		}

		string NibpErrorCodeToString(NibpErrorCode Ne)
		{
			string Ret = "";

			switch( Ne )
			{
				case NibpErrorCode.CannotMeasure:
					Ret = "Wait ...Device Initializing...";
					break;
				case NibpErrorCode.CuffLeakorHoseDisconnected:
					Ret = "Cuff Leak or Hose Disconnected";
					break;
				case NibpErrorCode.Artifact:
					Ret = "Artifact";
					break;
				case NibpErrorCode.WeakSignal:
					Ret = "Weak Signal (Pulsations too small)";
					break;
				case NibpErrorCode.BlockedLine:
					Ret = "Blocked Line (Check Patient)...";
					break;
				case NibpErrorCode.ExcessiveMotion:
					Ret = "Excessive Motion";
					break;
				case NibpErrorCode.Overpressure:
					Ret = "OverPressure (Pressure over 290)";
					break;
				case NibpErrorCode.PneumaticLeak:
					Ret = "Pneumatic Leak";
					break;
				case NibpErrorCode.HardwareFault:
					Ret = "Hard wareFault";
					break;
				case NibpErrorCode.TimeOut:
					Ret = "Time Out, Measurement > 2.3mins";
					break;
				case NibpErrorCode.UnknownError:
					Ret = "No Measurement...";
					break;
				default:
					Ret = "UnknownError";
					break;
			}

			return Ret;
		}


		void OnVsmConnected(object sender, EventArgs Args)
		{
			// Posted like every device callback, so connection state changes on the captured
			// context.
			m_AsyncOperation.Post(new SendOrPostCallback(ProcVsmConnected), Args);
		}

		/// <summary>
		/// Marks the connection up and notifies subscribers and the panel. For remote sessions not
		/// using ComPortMapping, it first sends the settings with the discharge flag set plus a
		/// StartVsm command, then sleeps 800 ms on the context thread. Finally it resets the
		/// power-down guard and starts the query cycle with QueryNibp; replies keep the cycle going
		/// from there.
		/// </summary>
		void ProcVsmConnected(object Args)
		{
			m_VsmConnected = true;
			if( VsmConnectedDlg != null ) 
			{
				VsmConnectedDlg();
			}

			if( m_ControlPanel != null ) m_ControlPanel.SetConnectionStatus(true);

			System.Console.WriteLine("In VsmCtrl - ProcVsmConnected");

			// RemoteDesktop or TSE session and not using COM port mapping
			if( m_bTerminalSession && (m_ConfigSettings.VsmVCType != VsmVCType.ComPortMapping))
			{
				System.Console.WriteLine("VsmCtrl - ProcVsmConnected: Before SendConfigSettings and StartVsm");
				SendSetConfigSettingsMsg(true);

				// Send the StartVsm message
				StartVsm SvMsg = new StartVsm();
				SvMsg.Finish();
				m_VsmSerialThd.SendMessage(SvMsg);
				System.Threading.Thread.Sleep(800);
			}

			m_bPoweringDown = false;
			m_QueryState = QueryState.QueryingNibp;
			SendQueryNibp();
		}

		/// <summary>
		/// Pumps the current dispatcher until work queued above ApplicationIdle priority has run,
		/// with an idle-priority callback ending the pushed frame. If that callback has not
		/// completed by the time the frame ends, it is aborted so it cannot run later.
		/// </summary>
		[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
		private void DoEvents()
		{
			System.Windows.Threading.DispatcherFrame frame = new System.Windows.Threading.DispatcherFrame();
			System.Windows.Threading.DispatcherOperation dop =   System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke
				( System.Windows.Threading.DispatcherPriority.ApplicationIdle,
				new System.Windows.Threading.DispatcherOperationCallback(ExitFrame), frame);
			System.Windows.Threading.Dispatcher.PushFrame(frame);
			if (dop.Status != System.Windows.Threading.DispatcherOperationStatus.Completed)
				dop.Abort();
		}

		/// <summary>
		/// Callback that ends the frame pushed by DoEvents.
		/// </summary>
		private object ExitFrame(object f)
		{
			((System.Windows.Threading.DispatcherFrame)f).Continue = false;

			return null;
		}


		/// <summary>
		/// Waits 100 ms (200 ms for IrDA), pumps pending dispatcher work, then sends the query
		/// after the last one and records it. These waits block the context thread, including the
		/// panel's UI. The order is NIBP, SpO2, temperature, weight, height, respiration rate, pain
		/// level, poll, then NIBP again; for example, the reply that follows the pain-level query
		/// leads to a VsmPoll.
		/// </summary>
		void DetermineNextAction()
		{
			// Fixing IrDA
			if( m_ConfigSettings.VsmIfType == VsmIfType.IrDA ) System.Threading.Thread.Sleep(100);
			System.Threading.Thread.Sleep(100);
			DoEvents();

			switch (m_QueryState)
			{
				case QueryState.QueryingNibp:
					SendQuerySpO2();
					m_QueryState = QueryState.QueryingSpO2;
					break;
				case QueryState.QueryingSpO2:
					SendQueryTemperature();
					m_QueryState = QueryState.QueryingTemp;
					break;
				case QueryState.QueryingTemp:
					SendQueryWeight();
					m_QueryState = QueryState.QueryingWeight;
					break;
				case QueryState.QueryingWeight:
					SendQueryHeight();
					m_QueryState = QueryState.QueryingHeight;
					break;
				case QueryState.QueryingHeight:
					SendQueryRespRate();
					m_QueryState = QueryState.QueryingRespRate;
					break;
				case QueryState.QueryingRespRate:
					SendQueryPainLevel();
					m_QueryState = QueryState.QueryingPainLevel;
					break;
				case QueryState.QueryingPainLevel:
					SendQueryVsmPoll();
					m_QueryState = QueryState.QueryingVsmPoll;
					break;
				case QueryState.QueryingVsmPoll:
					SendQueryNibp();
					m_QueryState = QueryState.QueryingNibp;
					break;
				default:
					SendQueryNibp();
					m_QueryState = QueryState.QueryingNibp;
					break;
			}
		}

		/// <summary>
		/// Each query sender does nothing without a connection thread and, unlike StartBP, does not
		/// check m_VsmConnected.
		/// </summary>
		void SendQuerySpO2()
		{
			// Form the command to send
			if( m_VsmSerialThd != null )
			{
				// Send the Query SpO2 Command
				SpO2Query Q = new SpO2Query();
				Q.Finish();
				m_VsmSerialThd.SendMessage(Q);
			}
		}

		void SendQueryTemperature()
		{
			// Form the command to send
			if( m_VsmSerialThd != null )
			{
				// Send the Query Temperature command
				TempQuery Q = new TempQuery();
				Q.Finish();
				m_VsmSerialThd.SendMessage(Q);
			}
		}

		void SendQueryNibp()
		{
			// Form the command to send
			if( m_VsmSerialThd != null )
			{
				// Send the QueryNibp command
				QueryNibp Q = new QueryNibp();
				Q.Finish();
				m_VsmSerialThd.SendMessage(Q);
			}
		}

		void SendQueryWeight()
		{
			// Form the command to send
			if( m_VsmSerialThd != null )
			{
				// Send the Query Weight command
				WeightQuery Q = new WeightQuery();
				Q.Finish();
				m_VsmSerialThd.SendMessage(Q);
			}
		}

		void SendQueryHeight()
		{
			// Form the command to send
			if( m_VsmSerialThd != null )
			{
				// Send the Query Height command
				HeightQuery Q = new HeightQuery();
				Q.Finish();
				m_VsmSerialThd.SendMessage(Q);
			}
		}

		void SendQueryRespRate()
		{
			// Form the command to send
			if( m_VsmSerialThd != null )
			{
				// Send the Query RR command
				RespRateQuery Q = new RespRateQuery();
				Q.Finish();
				m_VsmSerialThd.SendMessage(Q);
			}
		}

		void SendQueryPainLevel()
		{
			// Form the command to send
			if( m_VsmSerialThd != null )
			{
				// Send the Query PL command
				PainLevelQuery Q = new PainLevelQuery();
				Q.Finish();
				m_VsmSerialThd.SendMessage(Q);
			}
		}

		void SendQueryVsmPoll()
		{
			if( m_VsmSerialThd != null )
			{
				// Send the VsmPoll command
				VsmPoll Q = new VsmPoll();
				Q.Finish();
				m_VsmSerialThd.SendMessage(Q);
			}
		}

		/// <summary>
		/// Sends the current settings with the discharge flag cleared.
		/// </summary>
		public void SaveConfigToVSM()
		{
			SendSetConfigSettingsMsg(false);
		}

		/// <summary>
		/// The Axillary probe type maps to the axillary probe and anything else to oral. Celsius,
		/// pounds and inches each set their flag. The serial flag is true only for the ComPort
		/// interface, although the port number is sent for every interface.
		/// </summary>
		void SendSetConfigSettingsMsg(bool bDischargePatient)
		{
			// Form the command to send
			if( m_VsmSerialThd != null )
			{
				// Send the Set Config Setup Command
				SetConfigSettings SetConfMsg = new SetConfigSettings();
				if( m_ConfigSettings.TempProbeType == TempProbeType.Axillary ) SetConfMsg.ProbeType = DORDEREX.Vsm.TempProbeType.AxillaryProbe;
				else SetConfMsg.ProbeType = DORDEREX.Vsm.TempProbeType.OralProbe;
				SetConfMsg.DegreeC = (m_ConfigSettings.TemperatureUnits == DORDEREX.VsmCtrl.TemperatureUnits.DegreesC)?true:false;
				SetConfMsg.WeightInLbs = (m_ConfigSettings.WeightUnits == DORDEREX.VsmCtrl.WeightUnits.WeightInLB)?true:false;
				SetConfMsg.HeightInInches = (m_ConfigSettings.HeightUnits == DORDEREX.VsmCtrl.HeightUnits.HeightInInch)?true:false;
				SetConfMsg.DischargePatient = bDischargePatient;
				SetConfMsg.UseSerialConnMethod = (m_ConfigSettings.VsmIfType == VsmIfType.ComPort) ?true:false;
				SetConfMsg.ComPort = m_ConfigSettings.ComPort;
				SetConfMsg.Finish();
				m_VsmSerialThd.SendMessage(SetConfMsg);
			}
		}

		void OnVsmDisconnected(object sender, EventArgs Args)
		{
			// Posted so that disconnect handling runs on the captured context.
			m_AsyncOperation.Post(new SendOrPostCallback(ProcVsmDisconnected), Args);
		}

		/// <summary>
		/// Marks the connection down and notifies subscribers and the panel. For remote sessions
		/// not using ComPortMapping, it also tears down the thread with Disconnect, which raises
		/// VsmDisconnected a second time.
		/// </summary>
		void ProcVsmDisconnected(object Args)
		{
			m_VsmConnected = false;
			if( VsmDisconnectedDlg != null ) 
			{
				VsmDisconnectedDlg();
			}
			if( m_ControlPanel != null ) m_ControlPanel.SetConnectionStatus(false);


			// RemoteDesktop or TSE session and not using COM port mapping
			if( m_bTerminalSession && (m_ConfigSettings.VsmVCType != VsmVCType.ComPortMapping))
			{
				Disconnect();
			}
		}

		void OnVsmReadTimeout(object sender, EventArgs Args)
		{
			m_AsyncOperation.Post(new SendOrPostCallback(ProcVsmReadTimeout), Args);
		}

		/// <summary>
		/// Reports the link as down and notifies, but leaves the connection thread and its handlers
		/// in place.
		/// </summary>
		void ProcVsmReadTimeout(object Args)
		{
			m_VsmConnected = false;
			if( VsmDisconnectedDlg != null ) 
			{
				VsmDisconnectedDlg();
			}
			if( m_ControlPanel != null ) m_ControlPanel.SetConnectionStatus(false);
		}

		/// <summary>
		/// Stores the options that DisplayControlPanel uses on a true result; ExportToXmlFile can
		/// also be called directly with other values.
		/// </summary>
		public void SetExportToXmlFile(String sPatientID, bool bExpToXml)
		{
			m_sPatientIDForXmlFile = sPatientID;
			m_bExportToXmlFile = bExpToXml;

		}

		public void ExportToXmlFile(string strID, bool bExportToXml)
		{
			if( bExportToXml )
			{
				string pID;
				// An empty ID becomes "0000000" in the file name and in the document.
				if( strID != "" ) pID = strID; else pID = "0000000"; 
				// The folder is created under the process's current directory as of this call;
				// CreateSubdirectory does nothing if the folder already exists.
				System.IO.DirectoryInfo xmlDir = new System.IO.DirectoryInfo( System.IO.Directory.GetCurrentDirectory());
				xmlDir.CreateSubdirectory("IQvitalsXml");

				string fileName, weightUnit, heightUnit, pPatType, tempU, tempVal;
				// The stamp reads month, day, four-digit year, then hh as a 12-hour clock without
				// AM/PM, minutes and seconds.
				fileName = @"IQvitalsXml\IQvitals_Data_" + pID + "_" + System.DateTime.Now.ToString("MMddyyyy_hhmmss") + ".Xml";
				// Reading values are formatted by ToString with the current culture, so decimal
				// separators follow the machine's settings.
				string pBPsys =  m_Systolic.ToString();
				if( m_ConfigSettings.PatientType == PatientType.Adult ) pPatType = "Adult"; else pPatType = "Pediatric";
				string pBPdia = m_Diastolic.ToString();
				string pSpO2 =  m_SpO2.ToString();
				string pPulse =  m_Pulse.ToString();
				string pRR =  m_LRespRate.ToString();
				string pPL =  m_LPainLevel.ToString();
				// Fahrenheit is written unrounded; Celsius is converted and rounded to one
				// decimal.
				if(  m_ConfigSettings.TemperatureUnits == TemperatureUnits.DegreesF )
				{
					tempVal =  m_TempInDegreesF.ToString();
					tempU = "Deg F";
				}
				else
				{
					tempVal =  Math.Round((m_TempInDegreesF-32.0)/1.8, 1).ToString();
					tempU = "Deg C"; 
				}
				string tempLoc;
				if( m_ConfigSettings.TempProbeType == TempProbeType.Oral ) tempLoc = "Oral"; else tempLoc = "Axillary";
				string pWt =  m_Weight.ToString();
				if(  m_ConfigSettings.WeightUnits == WeightUnits.WeightInK ) weightUnit = "Kg"; else weightUnit = "Lbs"; 
				string pHt =  m_Height.ToString();
				// Any value other than HeightInInCm is labelled Inches.
				if(  m_ConfigSettings.HeightUnits == HeightUnits.HeightInInCm ) heightUnit = "Cm"; else heightUnit = "Inches"; 

				System.Xml.XmlTextWriter writer =
					new System.Xml.XmlTextWriter(fileName, System.Text.Encoding.UTF8);

				writer.WriteStartDocument(true);
				writer.Formatting = System.Xml.Formatting.Indented;
				writer.Indentation = 2;

				writer.WriteStartElement("DORDEREX_IQvitals");
				WriteXmlDocment( pID, pBPsys, pPatType, pBPdia, pSpO2, pPulse, tempVal, tempU, tempLoc, pWt, weightUnit, 
								 pHt, heightUnit, pRR, pPL, writer);
				writer.WriteEndElement();
		
				writer.WriteEndDocument();
				writer.Close();
			}
		}

		/// <summary>
		/// Writes a comment and one inner element with one child per reading. Systolic carries the
		/// patient type, temperature its location and unit, and weight and height their units, all
		/// as attributes. The caller has already opened the root element and closes it afterwards.
		/// </summary>
		private void WriteXmlDocment( string pID, string pBPsys, string pPatType, string pBPdia, string pSpO2, 
									  string pPulse, string pTemp, string pTempU, string pTempLoc, string pWt, 
									  string pWtU, string pHt, string pHtU, string pRR, string pPL, System.Xml.XmlTextWriter writer)
		{
			// Write comment
			writer.WriteComment("This Xml file contains vitals data measured with the Melvoria IQvitals device");
			writer.WriteStartElement("IQvitals");
			writer.WriteStartElement("Patient_ID");
			writer.WriteString(pID);
			writer.WriteEndElement();
			writer.WriteStartElement("BP_Systolic");
			writer.WriteStartAttribute("Patient_Type");
			writer.WriteString(pPatType);
			writer.WriteEndAttribute();
			writer.WriteString(pBPsys);
			writer.WriteEndElement();
			writer.WriteStartElement("BP_Diastolic");
			writer.WriteString(pBPdia);
			writer.WriteEndElement();
			writer.WriteStartElement("SpO2");
			writer.WriteString(pSpO2);
			writer.WriteEndElement();
			writer.WriteStartElement("Pulse");
			writer.WriteString(pPulse);
			writer.WriteEndElement();
			writer.WriteStartElement("Temperature");
			writer.WriteStartAttribute("Temp_Loc");
			writer.WriteString(pTempLoc);
			writer.WriteStartAttribute("Temp_Unit");
			writer.WriteString(pTempU);
			writer.WriteEndAttribute();
			writer.WriteString(pTemp);
			writer.WriteEndElement();
			writer.WriteStartElement("Weight");
			writer.WriteStartAttribute("Weight_Unit");
			writer.WriteString(pWtU);
			writer.WriteEndAttribute();
			writer.WriteString(pWt);
			writer.WriteEndElement();
			writer.WriteStartElement("Height");
			writer.WriteStartAttribute("Height_Unit");
			writer.WriteString(pHtU);
			writer.WriteEndAttribute();
			writer.WriteString(pHt);
			writer.WriteEndElement();
			writer.WriteStartElement("RespRate");
			writer.WriteString(pRR);
			writer.WriteEndElement();
			writer.WriteStartElement("PainScore");
			writer.WriteString(pPL);
			writer.WriteEndElement();

			writer.WriteEndElement();
		}

		/// <summary>
		/// Sent only while connected; the m_bPoweringDown check in ProcVsmPollResponse keeps it to
		/// one send per connection.
		/// </summary>
		void PowerDown()
		{
			if( m_VsmSerialThd != null )
			{
				if( m_VsmConnected )
				{
					// Send the Vsm power down Command
					VsmPowerDown VpdMsg = new VsmPowerDown();
					VpdMsg.Finish();
					m_VsmSerialThd.SendMessage(VpdMsg);
				}
			}
		}

		/// <summary>
		/// Lock-free accessor: it reads the current delegate, builds the combined one, and stores
		/// it only if the field still holds what was read, retrying otherwise, so concurrent
		/// subscriptions are not lost. Every public event below uses the same pattern.
		/// </summary>
		public event VoidDelegate VsmConnected 
		{
			add
			{
				VoidDelegate oldHandler;
				for(;;)
				{
					oldHandler = VsmConnectedDlg;
					VoidDelegate newHandler = (VoidDelegate)Delegate.Combine(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref VsmConnectedDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
			// Same loop with Delegate.Remove; removing a handler that is not subscribed leaves the
			// list unchanged.
			remove
			{
				VoidDelegate oldHandler;
				for(;;)
				{
					oldHandler = VsmConnectedDlg;
					VoidDelegate newHandler = (VoidDelegate)Delegate.Remove(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref VsmConnectedDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
		}

		public event VoidDelegate VsmDisconnected 
		{
			add
			{
				VoidDelegate oldHandler;
				for(;;)
				{
					oldHandler = VsmDisconnectedDlg;
					VoidDelegate newHandler = (VoidDelegate)Delegate.Combine(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref VsmDisconnectedDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
			remove
			{
				VoidDelegate oldHandler;
				for(;;)
				{
					oldHandler = VsmDisconnectedDlg;
					VoidDelegate newHandler = (VoidDelegate)Delegate.Remove(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref VsmDisconnectedDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
		}

		public event NewBpDelegate NewBp 
		{
			add
			{
				NewBpDelegate oldHandler;
				for(;;)
				{
					oldHandler = NewBpDlg;
					NewBpDelegate newHandler = (NewBpDelegate)Delegate.Combine(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewBpDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
			remove
			{
				NewBpDelegate oldHandler;
				for(;;)
				{
					oldHandler = NewBpDlg;
					NewBpDelegate newHandler = (NewBpDelegate)Delegate.Remove(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewBpDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
		}

		public event NewSpO2Delegate NewSpO2 
		{
			add
			{
				NewSpO2Delegate oldHandler;
				for(;;)
				{
					oldHandler = NewSpO2Dlg;
					NewSpO2Delegate newHandler = (NewSpO2Delegate)Delegate.Combine(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewSpO2Dlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
			remove
			{
				NewSpO2Delegate oldHandler;
				for(;;)
				{
					oldHandler = NewSpO2Dlg;
					NewSpO2Delegate newHandler = (NewSpO2Delegate)Delegate.Remove(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewSpO2Dlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
		}

		public event NewTemperatureDelegate NewTemperature 
		{
			add
			{
				NewTemperatureDelegate oldHandler;
				for(;;)
				{
					oldHandler = NewTemperatureDlg;
					NewTemperatureDelegate newHandler = (NewTemperatureDelegate)Delegate.Combine(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewTemperatureDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
			remove
			{
				NewTemperatureDelegate oldHandler;
				for(;;)
				{
					oldHandler = NewTemperatureDlg;
					NewTemperatureDelegate newHandler = (NewTemperatureDelegate)Delegate.Remove(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewTemperatureDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
		}

		public event NewWeightDelegate NewWeight 
		{
			add
			{
				NewWeightDelegate oldHandler;
				for(;;)
				{
					oldHandler = NewWeightDlg;
					NewWeightDelegate newHandler = (NewWeightDelegate)Delegate.Combine(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewWeightDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
			remove
			{
				NewWeightDelegate oldHandler;
				for(;;)
				{
					oldHandler = NewWeightDlg;
					NewWeightDelegate newHandler = (NewWeightDelegate)Delegate.Remove(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewWeightDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
		}
        
		public event NewHeightDelegate NewHeight
		{
			add
			{
				NewHeightDelegate oldHandler;
				for(;;)
				{
					oldHandler = NewHeightDlg;
					NewHeightDelegate newHandler = (NewHeightDelegate)Delegate.Combine(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewHeightDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
			remove
			{
				NewHeightDelegate oldHandler;
				for(;;)
				{
					oldHandler = NewHeightDlg;
					NewHeightDelegate newHandler = (NewHeightDelegate)Delegate.Remove(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewHeightDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
		}
		public event NewRespRateDelegate NewRespRate
		{
			add
			{
				NewRespRateDelegate oldHandler;
				for(;;)
				{
					oldHandler = NewRespRateDlg;
					NewRespRateDelegate newHandler = (NewRespRateDelegate)Delegate.Combine(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewRespRateDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
			remove
			{
				NewRespRateDelegate oldHandler;
				for(;;)
				{
					oldHandler = NewRespRateDlg;
					NewRespRateDelegate newHandler = (NewRespRateDelegate)Delegate.Remove(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewRespRateDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
		}
		public event NewPainLevelDelegate NewPainLevel
		{
			add
			{
				NewPainLevelDelegate oldHandler;
				for(;;)
				{
					oldHandler = NewPainLevelDlg;
					NewPainLevelDelegate newHandler = (NewPainLevelDelegate)Delegate.Combine(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewPainLevelDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
			remove
			{
				NewPainLevelDelegate oldHandler;
				for(;;)
				{
					oldHandler = NewPainLevelDlg;
					NewPainLevelDelegate newHandler = (NewPainLevelDelegate)Delegate.Remove(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref NewPainLevelDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
		}

		public event VoidDelegate SettingsChanged
		{
			add
			{
				VoidDelegate oldHandler;
				for(;;)
				{
					oldHandler = SettingsChangedDlg;
					VoidDelegate newHandler = (VoidDelegate)Delegate.Combine(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref SettingsChangedDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
			remove
			{
				VoidDelegate oldHandler;
				for(;;)
				{
					oldHandler = SettingsChangedDlg;
					VoidDelegate newHandler = (VoidDelegate)Delegate.Remove(oldHandler, value);
					if( System.Threading.Interlocked.CompareExchange(ref SettingsChangedDlg, newHandler, oldHandler) == oldHandler ) break;
				}
			}
		}
	}
}

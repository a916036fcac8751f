/*
 * Request sent to the service: it names a module and a task control, carries ServiceItems as
 * arguments, and holds the credentials as byte arrays along with the client's IP addresses.
 * WebServiceManager serializes it to XML under the root RequestService and fills InternalIPs
 * itself before each call.
 */
namespace LANTAVIA.BlueVision.Core
{
    /// <summary>
    /// This class is designed to be the request object for 
    /// the WebServices that services implements.
    /// </summary>
	[System.Serializable]
	public class WebServiceRequest
	{
		#region Declarations

        private string _ModuleName = null;
        private string _TaskControlName = null;
        private System.Collections.Generic.List<ServiceItem> _ServiceItems = null;
        private byte[] _UserName = null;
        private byte[] _Password = null;
        private System.Collections.Generic.List<string> _InternalIPs = null;

		#endregion

		#region Constructors

        /// <summary>
        /// Public parameterless constructor, which XmlSerializer requires for deserialization.
        /// </summary>
        public WebServiceRequest()
        {
        }

        public WebServiceRequest(string moduleName, string taskControlName)
            :this()
        {
            _ModuleName = moduleName;
            _TaskControlName = taskControlName;
        }

		#endregion

		#region Properties

        public string ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        public string TaskControlName
        {
            get { return _TaskControlName; }
            set { _TaskControlName = value; }
        }
        
        /// <summary>
        /// Never returns null: a missing list is created and kept on first read, so callers can add
        /// items straight away.
        /// </summary>
        public System.Collections.Generic.List<ServiceItem> ServiceItems
        {
            get 
            {
                if (_ServiceItems == null)
                {
                    _ServiceItems = new System.Collections.Generic.List<ServiceItem>();
                }
                
                return _ServiceItems;  
            }
            set { _ServiceItems = value; }
        }

        /// <summary>
        /// Stored as raw bytes; the encoding is left to the caller.
        /// </summary>
        public byte[] UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public byte[] Password
        {
            get { return _Password; }
            set { _Password = value; }
        } 

        /// <summary>
        /// WebServiceManager.ExecuteAndWait overwrites this with the host's addresses, so values a
        /// caller sets here are lost.
        /// </summary>
        public System.Collections.Generic.List<string> InternalIPs
        {
            get
            {
                if (_InternalIPs == null)
                {
                    _InternalIPs = new System.Collections.Generic.List<string>();
                }

                return _InternalIPs;
            }
            set { _InternalIPs = value; }
        }

		#endregion
	}
}

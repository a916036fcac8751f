/*
 * Result returned by the service: a success flag, error text and any ServiceItems, serialized
 * under the root ResponseService. WebServiceManager also builds failed instances locally when the
 * call cannot be made.
 */
namespace LANTAVIA.BlueVision.Core
{
    [System.Serializable]
    public class WebServiceResponse
	{
		#region Declarations

        private bool _IsSuccessful = false;
        private string _LastError = null;
        private System.Collections.Generic.List<ServiceItem> _ServiceItems = null;

		#endregion

		#region Constructors

        public WebServiceResponse()
        { 
        }

        /// <summary>
        /// ExecuteAndWait passes false here and sets LastError for local failures.
        /// </summary>
        public WebServiceResponse(bool isSuccessful)
            :this()
        {
            _IsSuccessful = isSuccessful;
        }

		#endregion

		#region Properties

        public bool IsSuccessful
        {
            get { return _IsSuccessful; }
            set { _IsSuccessful = value; }
        } 

        public string LastError
        {
            get { return _LastError; }
            set { _LastError = value; }
        }
        
        /// <summary>
        /// Created on first read like the request's list, so reading it never gives null.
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

		#endregion
	}
}

/*
 * Connects to a SOAP web service whose description is fetched at run time, builds and compiles a
 * proxy class for it in memory, and sends requests through its ProcessService method. Initialize
 * must succeed first: it stores the proxy type, the ProcessService method and this host's IP
 * addresses, which ExecuteAndWait then uses for every call. Requests and responses travel as
 * XML-serialized byte arrays produced and read by the static Convert methods. Execute runs
 * ExecuteAndWait on a new thread and passes the result to OnProcessRequestComplete. Failures
 * surface either in LastErrorMessage or in a response whose IsSuccessful is false.
 */
using System;
using System.IO;
using System.Xml;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Net;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using System.Collections.Generic;
using System.Xml.Serialization;

using Microsoft.CSharp;

namespace LANTAVIA.BlueVision.Core
{
    public delegate void MethodProcessRequestComplete(WebServiceResponse response);

    public class WebServiceManager
    {
        #region Declarations

        /// <summary>
        /// Set by Initialize only when the compiled proxy exposes ProcessService; ExecuteAndWait
        /// treats null as not connected.
        /// </summary>
        private MethodInfo _ProcessServiceMethodInfo = null;
        /// <summary>
        /// Proxy type compiled by Initialize; ExecuteAndWait creates a fresh instance of it on each
        /// call.
        /// </summary>
        private Type _Service = null;
        /// <summary>
        /// Addresses of this host, assigned to every outgoing request; null until Initialize gets
        /// past the url null check.
        /// </summary>
        private List<string> _InternalIPs = null;
        /// <summary>
        /// Cleared at the start of Initialize and of ExecuteAndWait; ExecuteAndWait reports its own
        /// errors in the response instead.
        /// </summary>
        private string _LastErrorMessage = null;

        #endregion

        #region Nested Classes

        /// <summary>
        /// Bundles the request and the timeout so both pass through the single object parameter of
        /// a ParameterizedThreadStart.
        /// </summary>
        internal class ExecuteParameters
        {
            #region Declarations

            private WebServiceRequest _Request = null;
            private int _Timeout = 120;
            
            #endregion

            #region Constructor(s)

            public ExecuteParameters(WebServiceRequest request, int timeout)
            {
                _Request = request;
                _Timeout = timeout;
            }

            #endregion

            #region Properties

            public WebServiceRequest Request
            {
                get { return _Request; }
                set { _Request = value; }
            }

            public int Timeout
            {
                get { return _Timeout; }
                set { _Timeout = value; }
            }

            #endregion
        }

        #endregion

        #region Constructor(s)

        public WebServiceManager()
        {
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when an asynchronous execution has finished, with the response received.
        /// </summary>
        public event MethodProcessRequestComplete OnProcessRequestComplete;

        #endregion

        #region Properties

        /// <summary>
        /// Holds the message from the last url that failed in Initialize. It may still be set when
        /// a later url succeeds, and it stays null when an empty url array is given.
        /// </summary>
        public string LastErrorMessage
        {
            get { return _LastErrorMessage; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Tries each url in order and returns true at the first whose description imports without
        /// warnings, compiles, and yields a type with a ProcessService method. Each failure
        /// overwrites LastErrorMessage and moves on to the next url. An empty array returns false
        /// with no message, and a url whose proxy lacks ProcessService is skipped without setting
        /// one.
        /// </summary>
        public bool Initialize(string[] urls)
        {
            _LastErrorMessage = null;

            if (urls == null)
            {
                _LastErrorMessage = "No url is defined.";
                return false;
            }

            // Filled from DNS for this machine's own host name, so the list holds every address
            // returned for it, IPv4 and IPv6 alike.
            _InternalIPs = new List<string>();

            // retrieve internal ip adresses of current system
            IPAddress[] internalAddresses = Dns.GetHostAddresses(Dns.GetHostName());
            for (int i = 0; i < internalAddresses.Length; i++)
            {
                IPAddress ipAdress = internalAddresses[i];
                _InternalIPs.Add(ipAdress.ToString());
            }
            
            for (int i = 0; i < urls.Length; i++)
            {
                string url = urls[i];

                try
                {
                    Uri u = new Uri(url);
                    System.Net.WebRequest httprequest = System.Net.WebRequest.Create(u);
                    // The system proxy settings apply to the download of the service description.
                    httprequest.Proxy = WebRequest.GetSystemWebProxy();
                    Stream mystream = httprequest.GetResponse().GetResponseStream();
                    // Only the first service in the description is used below. Its name becomes
                    // the type name looked up in the compiled assembly, and this works because the
                    // proxy namespace has no name.
                    ServiceDescription sd = ServiceDescription.Read(mystream);

                    #region Create a service proxy

                    // Create a service description importer, with which we can create service proxy classes 
                    string serviceName = sd.Services[0].Name;
                    ServiceDescriptionImporter importer = new ServiceDescriptionImporter();

                    // Then read the description in
                    importer.AddServiceDescription(sd, string.Empty, string.Empty);

                    // Set the protocol to SOAP
                    importer.ProtocolName = "Soap";
                    // Generate properties rather than fields
                    importer.CodeGenerationOptions = System.Xml.Serialization.CodeGenerationOptions.GenerateProperties;

                    // A namespace and compile unit to store the proxy class
                    CodeNamespace nmspace = new CodeNamespace();
                    CodeCompileUnit unit = new CodeCompileUnit();
                    unit.Namespaces.Add(nmspace);

                    // Import the service description into the namespace
                    ServiceDescriptionImportWarnings imports = importer.Import(nmspace, unit);

                    // Successful if there are no warnings
                    if (imports == 0)
                    {
                        #region Create class

                        // Output stream to store generated code in
                        StringWriter sw = new StringWriter(CultureInfo.CurrentCulture);

                        // Get a new C# code provider to generate the source
                        CSharpCodeProvider provider = new CSharpCodeProvider();
                        provider.GenerateCodeFromNamespace(nmspace, sw, new CodeGeneratorOptions());

                        #endregion

                        #region Compile class

                        // Set the compiler options - don't generate an executable,
                        // compile in memory
                        string[] assemblies = new string[] { "System.Web.Services.dll", "System.Xml.dll" };
                        CompilerParameters parameters = new CompilerParameters(assemblies);
                        parameters.GenerateExecutable = false;
                        parameters.GenerateInMemory = true;
                        parameters.TreatWarningsAsErrors = false;
                        parameters.WarningLevel = 4;

                        // Compile our code into a new dll in memory, and get the results
                        CompilerResults results = new CompilerResults(new TempFileCollection());
                        results = provider.CompileAssemblyFromDom(parameters, new CodeCompileUnit[] { unit });
                        Assembly compiled = results.CompiledAssembly;

                        #endregion

                        #region Find service

                        // GetType returns null if no such type exists, and the following
                        // GetMethods call then throws into the catch.
                        _Service = compiled.GetType(serviceName);
                        MethodInfo[] methods = _Service.GetMethods();

                        foreach (MethodInfo method in methods)
                        {
                            // Matched by name only; the first method found with this name is kept.
                            if (method.Name == "ProcessService")
                            {
                                _ProcessServiceMethodInfo = method;
                                return true;
                            }
                        }

                        #endregion
                    }
                    else
                    {
                        // Handle any warnings
                        _LastErrorMessage = "Warning(s) are fired.";
                    }

                    #endregion
                }
                catch (System.Exception ex)
                {
                    // A failure at any step (network, parsing, compiling or lookup) is recorded,
                    // and the loop continues with the next url.
                    _LastErrorMessage = ex.Message;
                }
            }

            return false;
        }

        /// <summary>
        /// Reader for incoming XML: a DTD causes an exception and no external resources are
        /// fetched.
        /// </summary>
        private static XmlReader CreateSafeXmlReader(TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            return XmlReader.Create(textReader, settings);
        }

        /// <summary>
        /// Serializes with the root element RequestService; the reader in this class expects the
        /// same root name.
        /// </summary>
        public static byte[] ConvertWebServiceRequestToBytes(WebServiceRequest request)
        {
            XmlSerializer xs = new XmlSerializer(typeof(WebServiceRequest), new XmlRootAttribute("RequestService"));
            MemoryStream ms = new MemoryStream();
            xs.Serialize(ms, request);
            xs = null;
            ms.Position = 0;

            byte[] bytes = ms.ToArray();

            ms.Close();
            ms.Dispose();
            ms = null;

            return bytes;
        }

        /// <summary>
        /// Inverse of ConvertWebServiceRequestToBytes. StreamReader detects the text encoding,
        /// UTF-8 by default, and malformed XML makes Deserialize throw InvalidOperationException.
        /// </summary>
        public static WebServiceRequest ConvertFromBytesToWebServiceRequest(byte[] bytes)
        {
            XmlSerializer xs = new XmlSerializer(typeof(WebServiceRequest), new XmlRootAttribute("RequestService"));
            MemoryStream ms = new MemoryStream(bytes);
            TextReader dr = new StreamReader(ms);

            WebServiceRequest request;
            using (XmlReader xr = CreateSafeXmlReader(dr))
            {
                request = (WebServiceRequest)xs.Deserialize(xr);
            }

            ms.Close();
            ms.Dispose();
            ms = null;

            dr.Close();
            dr.Dispose();
            dr = null;

            return request;
        }

        /// <summary>
        /// Same scheme as for the request, with the root element ResponseService.
        /// </summary>
        public static byte[] ConvertWebServiceResponseToBytes(WebServiceResponse response)
        {
            XmlSerializer xs = new XmlSerializer(typeof(WebServiceResponse), new XmlRootAttribute("ResponseService"));
            MemoryStream ms = new MemoryStream();
            xs.Serialize(ms, response);
            xs = null;
            ms.Position = 0;

            byte[] bytes = ms.ToArray();

            ms.Close();
            ms.Dispose();
            ms = null;

            return bytes;
        }

        /// <summary>
        /// Reads what ConvertWebServiceResponseToBytes writes; ExecuteAndWait applies it to the
        /// bytes the proxy returns.
        /// </summary>
        public static WebServiceResponse ConvertFromBytesToWebServiceResponse(byte[] bytes)
        {
            XmlSerializer xs = new XmlSerializer(typeof(WebServiceResponse), new XmlRootAttribute("ResponseService"));
            MemoryStream ms = new MemoryStream(bytes);
            TextReader dr = new StreamReader(ms);

            WebServiceResponse request;
            using (XmlReader xr = CreateSafeXmlReader(dr))
            {
                request = (WebServiceResponse)xs.Deserialize(xr);
            }

            ms.Close();
            ms.Dispose();
            ms = null;

            dr.Close();
            dr.Dispose();
            dr = null;

            return request;
        }

        #region Execution

        /// <summary>
        /// Calls ProcessService synchronously with the serialized request and deserializes the byte
        /// array it returns. Failures in the call or in reading its result come back as a response
        /// with IsSuccessful false and LastError set; Activator.CreateInstance sits outside the
        /// try. Timeout is in seconds, e.g. 120 becomes a 120000 ms proxy timeout.
        /// </summary>
        public WebServiceResponse ExecuteAndWait(WebServiceRequest request, int timeout)
        {
            // Replaces whatever the caller put in InternalIPs with the list Initialize gathered,
            // shared by reference; before Initialize this assigns null.
            request.InternalIPs = _InternalIPs;

            object[] arguments = new object[] { ConvertWebServiceRequestToBytes(request) };

            _LastErrorMessage = null;

            // Stays null until an Initialize call succeeds; until then the fixed error response
            // below is returned.
            if (_ProcessServiceMethodInfo != null)
            {
                object service = Activator.CreateInstance(_Service);

                try
                {
                    // A proxy generated for the Soap protocol derives from SoapHttpClientProtocol,
                    // which carries the timeout.
                    SoapHttpClientProtocol clientProtocol = (SoapHttpClientProtocol)service;
                    clientProtocol.Timeout = timeout * 1000;
                    // Reflection wraps exceptions raised inside ProcessService in
                    // TargetInvocationException, so LastError then holds the wrapper's message.
                    byte[] responseBytes = (byte[])_ProcessServiceMethodInfo.Invoke(service, arguments);
                    return ConvertFromBytesToWebServiceResponse(responseBytes);
                }
                catch (Exception exception)
                {
                    WebServiceResponse response = new WebServiceResponse(false);
                    response.LastError = exception.Message;
                    return response;
                }
            }

            WebServiceResponse resp = new WebServiceResponse(false);
            resp.LastError = "Communication with the server could not be established.";
            return resp;
        }

        /// <summary>
        /// Returns at once. The result arrives through OnProcessRequestComplete on a new thread,
        /// one thread per call, and is dropped if no handler is attached.
        /// </summary>
        public void Execute(WebServiceRequest request, int timeout)
        {
            ExecuteParameters p = new ExecuteParameters(request, timeout);
            ParameterizedThreadStart threadStart = new ParameterizedThreadStart(ExecuteWebServiceMethod);
            Thread thread = new Thread(threadStart);
            thread.Start(p);
        }

        private void ExecuteWebServiceMethod(object obj)
        {
            ExecuteParameters p = (ExecuteParameters)obj;

            WebServiceResponse response = ExecuteAndWait(p.Request, p.Timeout);

            // Handlers run on this worker thread, so UI code must marshal back to its own thread.
            if (OnProcessRequestComplete != null)
            {
                OnProcessRequestComplete(response);
            }
        }

        #endregion

        #endregion
    }
}

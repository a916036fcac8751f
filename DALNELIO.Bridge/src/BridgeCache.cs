/*
 * Reads cache settings from Configuration when constructed, then queries a cache server over HTTP
 * GET for program XML. GetPrograms and GetProgram build parallel name and value arrays.
 * ProcessGETRequest turns them into a query string, downloads the reply through TimeoutWebClient
 * and parses it into an XmlDocument. The callers then select /response/programs/program from that
 * document. CacheFormat, Format and PrintFormat share one field, as do CachePath and Path, so
 * setting any alias changes all of them for later requests.
 */
using System.Net;
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Xml;
using Microsoft.Win32;
using System.Xml.XPath;

namespace DALNELIO.Bridge
{
	//Used to make WebRequest to the cache machines.
	public class BridgeCache : IBridgeCache	{
		private int _cachePortalID;
		private int _cacheConnectTimeout;
		private int _cacheReadTimeout;
		private IWebProxy _webProxy;
		public IWebProxy WebProxy {
			set { _webProxy = value; }
		}

		private string _cacheURL = "";
		private string _cachePath = "";
		private string _printFormat = "";
		private string _webFormat = "";

		public BridgeCache(){
			_cacheURL = Configuration.GetProperty( "cache.server" );
			_cachePortalID = Configuration.GetPropertyInt( "cache.portalID",
																									0 );
			_cachePath = Configuration.GetProperty( "cache.path" );
			// A configured path always ends up with a trailing separator, so file names can be
			// appended directly.
			if( _cachePath != null ){
				if( !_cachePath.EndsWith( System.IO.Path.DirectorySeparatorChar.ToString( ) ) ){
					_cachePath += System.IO.Path.DirectorySeparatorChar;
				}
			}
			if( _cachePath != null ){
				// Only paths beginning with a single backslash or with ..\ are resolved against
				// the executing assembly's folder; UNC paths starting with two backslashes are
				// left as they are.
				if( (_cachePath.StartsWith( "\\" ) || _cachePath.StartsWith( "..\\" ))
						&& !_cachePath.StartsWith( "\\\\" ) ){
					string exeDir = System.IO.Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly( ).Location );
					if( _cachePath.StartsWith( "..\\" ) ){
						if( exeDir.EndsWith( "\\" ) )
							exeDir = exeDir.Substring( 0, exeDir.Length - 1 );
						// Each leading ..\ drops one folder from exeDir; for example, ..\..\cache\
						// with C:\app\bin strips to C: and yields C:\cache\.
						while( _cachePath.StartsWith( "..\\" ) ){
							_cachePath = _cachePath.Substring( 3 );
							exeDir = exeDir.Substring( 0, exeDir.LastIndexOf( "\\" ) );
						}
						_cachePath = exeDir + System.IO.Path.DirectorySeparatorChar + _cachePath;
					}
					else{
						// The path's own leading backslash joins it to the folder, so \cache\
						// under C:\app\bin becomes C:\app\bin\cache\.
						_cachePath = System.IO.Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly( ).Location ) + _cachePath;
					}
				}
			}
			// Timeouts are in milliseconds, defaulting to 5000 for connecting and 60000 for
			// reading.
			_cacheConnectTimeout = Configuration.GetPropertyInt( "cache.connectTimeout",
																													 5000 );
			_cacheReadTimeout = Configuration.GetPropertyInt( "cache.readTimeout",
																												60000 );
			_printFormat = Configuration.GetProperty( "cache.formats" );
			// cache.formats only serves as the default when cache.printFormat is not set.
			_printFormat = Configuration.GetProperty( "cache.printFormat", _printFormat );
			_webFormat = Configuration.GetProperty( "cache.webFormat" );
			_webProxy = null;
		}

    public string CacheFormat {
      get{ return _printFormat; }
      set{ _printFormat = value; }
    }

    public string Format {
      get{ return _printFormat; }
      set{ _printFormat = value; }
    }

    public string PrintFormat {
      get{ return _printFormat; }
      set{ _printFormat = value; }
    }

    public string WebFormat {
      get{ return _webFormat; }
      set{ _webFormat = value; }
    }

    public string CachePath {
			get{ return _cachePath; }
			set{
				// The value must not be null, since EndsWith is called on it before it is stored.
				if( !value.EndsWith( System.IO.Path.DirectorySeparatorChar.ToString( ) ) )
					value += System.IO.Path.DirectorySeparatorChar;
				_cachePath = value; 
			}
		}

		public string Path {
			get{ return _cachePath; }
			set{
				if( !value.EndsWith( System.IO.Path.DirectorySeparatorChar.ToString( ) ) )
					value += System.IO.Path.DirectorySeparatorChar;
				_cachePath = value; 
			}
		}

		public string Server {
			get{ return _cacheURL; }
			set{ _cacheURL = value; }
		}

		public int PortalID {
			get{ return _cachePortalID; }
			set{ _cachePortalID = value; }
		}

		public int ReadTimeout {
			get{ return _cacheReadTimeout; }
			set{ _cacheReadTimeout = value; }
		}

		public int ConnectTimeout {
			get{ return _cacheConnectTimeout; }
			set{ _cacheConnectTimeout = value; }
		}

		//A list of program nodes filtered by the supplied format
		public List<XmlNode> GetPrograms( string format, bool branded ){
			// A PortalID of zero or less is sent as an empty portalID parameter instead of being
			// left out.
			string portalID = PortalID <= 0 ? "" : PortalID.ToString( );
			string[] getNames = new string[] {"Format", "branded", "portalID"};
			string[] getValues = new string[] {format, branded ? "true" : "false", portalID};
			XmlDocument xDoc = ProcessGETRequest( getNames, getValues, _cacheURL );
			XmlNodeList nodesList = xDoc.SelectNodes( "/response/programs/program" );
			List<XmlNode> nodes = new List<XmlNode>( );
			foreach( XmlNode node in nodesList )
				nodes.Add( node );
			return nodes;
		}

		public XmlNode GetProgram( string programID, string format, bool branded ){
			string[] getNames = new string[] {"ProgramID", "Format", "branded"};
			string[] getValues = new string[] {programID, format, branded ? "true" : "false"};
			XmlDocument xDoc = ProcessGETRequest( getNames, getValues, _cacheURL );
			// Returns the first matching program node, or null when the response contains none.
			return xDoc.SelectSingleNode( "/response/programs/program" );
		}

		private XmlDocument ProcessGETRequest( string[] getNames, string[] getValues, string urlString ) 
		{
			// Create the GET request URL
			StringBuilder sb = new StringBuilder( urlString );
			// The query string is added only when both arrays are non-empty and of equal length;
			// otherwise the bare URL is requested.
			if( getNames.Length > 0 && getNames.Length == getValues.Length ){
				sb.Append( "?" );
				for( int i = 0; i < getNames.Length; i++ ){
					if( i > 0 ) sb.Append( "&" );
					sb.Append( getNames[i] );
					sb.Append( "=" );
					sb.Append( getValues[i] );
				}
			}
			WebClient client = new TimeoutWebClient( _cacheConnectTimeout, _cacheReadTimeout );
			if( _webProxy != null ) client.Proxy = _webProxy;
			// DownloadString throws WebException on timeout or HTTP failure, and nothing here
			// catches it.
			string strxml = client.DownloadString( sb.ToString( ) );
			XmlDocument xmlDoc = new XmlDocument( );
			// With no resolver, loading will not fetch external DTDs or entities named in the
			// response.
			xmlDoc.XmlResolver = null;
			xmlDoc.LoadXml( strxml );
			return xmlDoc;
		}

		// WebClient that applies the configured connect and read timeouts to its requests. The
		// request timeout covers both the connection and the wait for the response, so it gets both.
		private class TimeoutWebClient : WebClient {
			private int _connectTimeout;
			private int _readTimeout;

			public TimeoutWebClient( int connectTimeout, int readTimeout ){
				_connectTimeout = connectTimeout;
				_readTimeout = readTimeout;
			}

			protected override WebRequest GetWebRequest( Uri address ){
				WebRequest request = base.GetWebRequest( address );
				// Timeout covers the whole request, so it gets both budgets; the defaults give
				// 65000 ms.
				request.Timeout = _connectTimeout + _readTimeout;
				HttpWebRequest httpRequest = request as HttpWebRequest;
				// ReadWriteTimeout exists only on HttpWebRequest, so other request types keep just
				// the overall timeout.
				if( httpRequest != null ) httpRequest.ReadWriteTimeout = _readTimeout;
				return request;
			}
		}
	}
}

using System.Collections.Generic;
using System.Xml;

namespace DALNELIO.Bridge
{
	//What BridgeService needs of the program-image cache: where it lies, the formats, and the program lists.
	public interface IBridgeCache {
		string CachePath { get; }
		string CacheFormat { get; }
		string PrintFormat { get; }
		string WebFormat { get; }
		List<XmlNode> GetPrograms( string format, bool branded );
		XmlNode GetProgram( string programID, string format, bool branded );
	}
}

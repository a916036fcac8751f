/*
 * An incoming event: its name and payload, built from JSON shaped like {"name": ..., "event":
 * {...}}, with the payload also kept as a JSON string.
 */
using Newtonsoft.Json.Linq;

namespace JsBridge.Models
{
	public class BridgeEvent
	{
		public string Name
		{
			get;
			set;
		}

		public JObject Data
		{
			get;
			set;
		}

		public string JsonData
		{
			get;
			set;
		}

		public BridgeEvent()
		{
		}

		public BridgeEvent(AppUrl url)
		{
			var data = JObject.Parse (url.JsonData);
			Name = data ["name"].ToString ();
			Data = (JObject)data ["event"];
			JsonData = Data.ToString ();
		}
	}
}

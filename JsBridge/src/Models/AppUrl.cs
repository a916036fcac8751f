namespace JsBridge.Models
{
	public class AppUrl
	{
		public string Module {
			get;
			set;
		}

		public string Method {
			get;
			set;
		}

		public string JsonData {
			get;
			set;
		}
	}
}

/*
 * Loads connection settings from product parameter records and exposes them as read-only
 * properties. Init opens an object context from the application context and queries every
 * parameter whose name starts with a fixed prefix. It then routes each record to a field by the
 * suffix of its name. productParametersUpdated has the application context reload the connection
 * when parameters change.
 */
namespace cyviRix.Prm.Client.Data
{
	using System;

	public class EasyPayConnection : IDisposable
	{
		#region Constructor/Destructor

		public EasyPayConnection()
		{

		}

		#endregion

		#region Methods

		public bool Init()
		{
			bool successful = false;
			IApplicationContext applicationContext = PrmApplication.ApplicationContext;

			using (Neo.Core.ObjectContext context = applicationContext.CreateDefaultObjectContext())
			{
				BusinessObject.ListProductParameterFactory factory = new BusinessObject.ListProductParameterFactory(context);
				// The LIKE pattern selects records by prefix, and the loop picks fields by suffix.
				// Records with any other suffix are ignored, and a later record with the same
				// suffix overwrites an earlier one.
				Neo.Core.IEntityObjectList<BusinessObject.ListProductParameter> parms = factory.Find("ParameterName LIKE {0}", new object[] { "EasyPay.%" });

				foreach (BusinessObject.ListProductParameter parm in parms)
				{
					if (parm.ParameterName.EndsWith(".MerchantNumber"))
					{
						if (parm.IntegerValueNull != null)
						{
							this.merchantNumber = (int)parm.IntegerValue;
						}
					}
					else if (parm.ParameterName.EndsWith(".URL") && parm.StringValue != null)
					{
						this.url = parm.StringValue;
					}
					else if (parm.ParameterName.EndsWith(".Password") && parm.StringValue != null)
					{
						this.password = parm.StringValue;
					}
					else if (parm.ParameterName.EndsWith(".Username") && parm.StringValue != null)
					{
						this.username = parm.StringValue;
					}
					else if (parm.ParameterName.EndsWith(".NotificationEmail") && parm.StringValue != null)
					{
						this.notifyEmail = parm.StringValue;
					}
				}
				// This is set whenever the query and loop finish, even if nothing matched. An
				// exception from the query propagates rather than producing false.
				successful = true;
			}

			return successful;
		}

		#endregion
		#region Properties

		public string URL
		{
			get
			{
				return this.url;
			}
		}

		public string Username
		{
			get
			{
				return this.username;
			}
		}

		public string Password
		{
			get
			{
				return this.password;
			}
		}

		public int MerchantNumber
		{
			get
			{
				return this.merchantNumber;
			}
		}

		public string NotificationEmail
		{
			get
			{
				return this.notifyEmail;
			}
		}
		#endregion

		#region Member Variables

		/// <summary>
		/// The string fields start empty and are only replaced by non-null values, so the string
		/// properties never return null. The merchant number stays 0 unless a non-null integer is
		/// found.
		/// </summary>
		int merchantNumber;
		string url = "";
		string username = "";
		string password = "";
		string notifyEmail = "";

		#endregion

		#region IDisposeable Implementation

		public void Dispose()
		{
		}

		#endregion

		#region EventHandlers

		/// <summary>
		/// The arguments are ignored: any notification triggers a full reload.
		/// </summary>
		public void productParametersUpdated(Type businessObject, Guid uid, params object[] parms)
		{
			PrmApplication.ApplicationContext.LoadEasyPayConnection();
		}

		#endregion
	}
}

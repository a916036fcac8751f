/*
 * Returns a new PrmFoxitService after calling the shared PDF singleton's initializer with a
 * callback that reads a license serial number and key from product parameters. The singleton
 * decides whether that callback runs on a given call. The four overloads differ only in being sync
 * or async and in whether they open their own object context or use the caller's.
 */
using System.Threading.Tasks;

using cyviRix.FrameworkBO.Interfaces.PDFAttachment;
using cyviRix.FrameworkBO.PDFAttachment;
using cyviRix.FrameworkBO.Repositories.ProductParameters;


namespace cyviRix.Prm.Client.Data
{
	public class PrmFoxitServiceFactory : PdfUtilFactoryBase, IPdfUtilFactory
	{
		private readonly FoxitSingletonWithLogging _foxitSingleton;

		public PrmFoxitServiceFactory(FoxitSingletonWithLogging foxitSingleton)
		{
			_foxitSingleton = foxitSingleton;
		}

		public async Task<IPdfUtil> CreateAsync()
		{
			await _foxitSingleton.InitializeAsync(async () =>
			{
				// The context is created inside the callback and disposed when the callback
				// returns, so it lives only while the two parameters are read.
				using var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
				// A missing parameter yields null through the ?. operator rather than an
				// exception, and that null is passed on to the singleton.
				var sn = (await ProductParameterUtility.ReadByNameAsync2(objectContext,
					"Foxit.NET.LicenseSN").ConfigureAwait(false))?.StringValue;
				var key = (await ProductParameterUtility.ReadByNameAsync2(objectContext,
					"Foxit.NET.LicenseKey").ConfigureAwait(false))?.StringValue;
				return (sn, key);
			}, false).ConfigureAwait(false);

			return new PrmFoxitService();
		}

		public async Task<IPdfUtil> CreateAsync(Neo.Core.ObjectContext objectContext)
		{
			// The caller's context is used but not disposed, so the caller keeps ownership, and
			// the context must still be open if the callback runs.
			await _foxitSingleton.InitializeAsync(async () =>
			{
				var sn = (await ProductParameterUtility.ReadByNameAsync2(objectContext,
					"Foxit.NET.LicenseSN").ConfigureAwait(false))?.StringValue;
				var key = (await ProductParameterUtility.ReadByNameAsync2(objectContext,
					"Foxit.NET.LicenseKey").ConfigureAwait(false))?.StringValue;
				return (sn, key);
			}, false).ConfigureAwait(false);

			return new PrmFoxitService();
		}

		public IPdfUtil Create()
		{
			_foxitSingleton.Initialize(() =>
			{
				using var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
				var sn = ProductParameterUtility.ReadByName2(objectContext,
						"Foxit.NET.LicenseSN")?.StringValue;
				var key = ProductParameterUtility.ReadByName2(objectContext,
						"Foxit.NET.LicenseKey")?.StringValue;
				return (sn, key);
			}, false);
			
			return new PrmFoxitService();
		}

		public IPdfUtil Create(Neo.Core.ObjectContext objectContext)
		{
			_foxitSingleton.Initialize(() =>
			{
				var sn = ProductParameterUtility.ReadByName2(objectContext,
						"Foxit.NET.LicenseSN")?.StringValue;
				var key = ProductParameterUtility.ReadByName2(objectContext,
						"Foxit.NET.LicenseKey")?.StringValue;
				return (sn, key);
			}, false);
			
			return new PrmFoxitService();
		}
	}
}

/*
 * Builds and sends POST requests to a remote coded-term service for one product, for search, item,
 * detail and count calls, and turns the JSON replies into caller-chosen result types. Each public
 * call builds or takes a command and fills in default client, site and user fields. It then
 * validates the command and either returns a registered failure value at once or posts the command
 * to "route/method" on a cached HttpClient. The client, its authorization header and the product
 * route are read once from product parameter rows in the database and kept in a shared in-memory
 * cache, so later calls skip the database. Subclasses change behaviour by overriding the
 * ModifyCommand, ValidateCommand and ModifyResult hooks and by registering extra converters and
 * defaults in their constructor.
 */
using AppService.Caching.InMemory;
using AppService.Core.Http;
using AppService.Core.Models.IMO.Common;
using AppService.Core.Models.IMO.Common.Commands;
using AppService.Core.Models.Users;
using AppService.Core.Services.IMO;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using FrameworkBO;
using FrameworkBO.MobileLogging;
using FrameworkBO.Server.Interfaces.Versions;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace AppService.DataAccessLayer.IMO
{
    /// <summary>
    /// Holds the configuration key scheme, the header helpers and the generic service base, so
    /// every product service builds its keys and headers the same way.
    /// </summary>
    public static class ImoBase
    {
        public const string ImoPrefix = "Imo.";
        public const string ImoBaseUrlAttr = "BaseUrl";
        /// <summary>
        /// Evaluates to "Imo.BaseUrl". It is the shared base URL that hosted-mode clients fall back
        /// to when a product has no base URL of its own.
        /// </summary>
        public const string ImoBaseUrlKey = ImoPrefix + ImoBaseUrlAttr;
        public const string ImoStandaloneBaseUrlAttr = "StandaloneBaseUrl";
        public const string ImoStandaloneBaseUrlKey = ImoPrefix + ImoStandaloneBaseUrlAttr;
        public const string ImoClientKey = ImoPrefix + "Client";
        /// <summary>
        /// Evaluates to "Imo.Client.Standalone". GetConfiguration appends "." and the product name,
        /// so standalone and hosted clients for the same product get separate cache entries.
        /// </summary>
        public const string ImoClientStandaloneKey = ImoClientKey + ".Standalone";
        public const string ImoProductPrefix = ImoPrefix + "Product.";
        public const string ImoProductRouteAttr = "Route";
        public const string ImoProductApiKeyAttr = "ApiKey";
        public const string ImoProductApiKeySecretAttr = ImoProductApiKeyAttr + "Secret";
        /// <summary>
        /// Used by GetImoClient whenever the standalone base URL parameter is missing, empty or not
        /// an absolute URI.
        /// </summary>
        public static readonly Uri ImoStandaloneDefaultBaseUri = new Uri("http://localhost/PortalWebService/api/v2/product/");

        /// <summary>
        /// Builds the parameter name for one product attribute. For example, product "Foo" and
        /// attribute "ApiKey" give "Imo.Product.Foo.ApiKey", the ParameterName that GetParameter
        /// looks up.
        /// </summary>
        public static string GetProductKey(string productName, string attribute)
        {
            return ImoProductPrefix + productName + "." + attribute;
        }

#region Media Formatters

        /// <summary>
        /// Serializes outgoing commands with camel-cased property names, so a SearchTerm property
        /// is sent as "searchTerm". Responses are read with the separate per-instance
        /// _resultFormatters, not with this formatter.
        /// </summary>
        private static readonly JsonMediaTypeFormatter CommandFormatter = new JsonMediaTypeFormatter
        {
            SerializerSettings = new JsonSerializerSettings {ContractResolver = new CamelCasePropertyNamesContractResolver()}
        };

#endregion
#region Authentication

        private const string AuthorizationDelimiter = ":";
        private const string DefaultAuthorizationScheme = "Basic";

        /// <summary>
        /// Joins key and secret with ":" and encodes the pair with ToBase64Http. The scheme
        /// defaults to "Basic" when none is given, so key "k" and secret "s" produce a header over
        /// the text "k:s".
        /// </summary>
        public static AuthenticationHeaderValue CreateAuthorizationHeader(string apiKey, string apiKeySecret, string scheme = null)
        {
            var authorization = $"{apiKey}{AuthorizationDelimiter}{apiKeySecret}".ToBase64Http();
            return new AuthenticationHeaderValue(scheme ?? DefaultAuthorizationScheme, authorization);
        }

        /// <summary>
        /// Standalone mode encodes only the API key, with no delimiter or secret, under the same
        /// default "Basic" scheme.
        /// </summary>
        public static AuthenticationHeaderValue CreateStandaloneAuthorizationHeader(string apiKey, string scheme = null)
        {
            var authorization = apiKey.ToBase64Http();
            return new AuthenticationHeaderValue(scheme ?? DefaultAuthorizationScheme, authorization);
        }

#endregion

        /// <summary>
        /// Supplies the failure passed to GetDefault when reading a response body falls back to
        /// WithDefault in Post.
        /// </summary>
        private static ValidationResults GetDefaultImoResults()
        {
            return ValidationResults.CreateFromError("IMO Error: No Results");
        }

        /// <summary>
        /// Finds the first active row whose ParameterName equals the given key and returns its
        /// string value. It returns null when no active row matches, and callers treat that null as
        /// "not configured".
        /// </summary>
        private static string GetParameter(ListProductParameterFactory lppFactory, string parameter)
        {
            var qualifier = Qualifier.Format("ParameterName={0} AND Inactive={1}", parameter, false);
            return (lppFactory.FindFirst(qualifier) as ListProductParameter)?.StringValue;
        }

        /// <summary>
        /// Each of the six type parameters gets a converter and a failure default in the
        /// constructor. The public methods come in pairs: a plain form returning the bare result
        /// and a "Full" form returning it wrapped in CommandResult.
        /// </summary>
        public abstract class ImoService<TSearchResult, TSingleItemResult, TMultiItemResult, TSingleDetailResult, TMultiDetailResult, TCountResult> :
            IImoService<TSearchResult, TSingleItemResult, TMultiItemResult, TSingleDetailResult, TMultiDetailResult, TCountResult>
        {
            private readonly string _productName;

            private readonly string _baseUrlParameterKey;
            private readonly string _apiKeyParameterKey;
            private readonly string _apiKeySecretParameterKey;
            private readonly string _routeParameterKey;

            /// <summary>
            /// The constructor passes this same list instance to the result formatter's serializer
            /// settings, so converters added by AddConverter after construction, including from
            /// subclasses, are still used when responses are read.
            /// </summary>
            private readonly IList<JsonConverter> _resultConverters;
            private readonly IEnumerable<MediaTypeFormatter> _resultFormatters;

            /// <summary>
            /// Maps a result type to a factory that builds a failure value from validation results.
            /// GetDefault reads this map, and AddDefault overwrites an entry if two type parameters
            /// resolve to the same type.
            /// </summary>
            private readonly IDictionary<Type, Func<ValidationResults, object>> _defaultByType = new Dictionary<Type, Func<ValidationResults, object>>();

            /// <summary>
            /// Lazy, so the version service is asked only when a command first lacks a
            /// ClientAppVersion, and then at most once per service instance.
            /// </summary>
            private readonly Lazy<string> _defaultAppVersion;

            protected readonly ICurrentUserContext CurrentUserContext;

            private readonly IDralanoCache _dralanoCache;
            private readonly IAppServerDbContext _dbContextProvider;
            private readonly IHttpClientFactory _httpClientFactory;
            private readonly ILPPCache _ilppCache;
            
            /// <summary>
            /// Captured once when the instance is created, so later changes to MobileLogger.Current
            /// do not reach this instance.
            /// </summary>
            private readonly IMobileLog _logger = MobileLogger.Current;

            protected ImoService(string productName,
                                 IVersionService versionService,
                                 ICurrentUserContext currentUserContext,
                                 IDralanoCache dralanoCache,
                                 IAppServerDbContext dbContextProvider,
                                 IHttpClientFactory httpClientFactory,
                                 ILPPCache ilppCache)
            {
                _productName = productName;

                // All four keys follow GetProductKey's scheme. For a product "Foo" the base URL
                // key becomes "Imo.Product.Foo.BaseUrl", which is checked before the shared
                // "Imo.BaseUrl".
                _apiKeyParameterKey = GetProductKey(_productName, ImoProductApiKeyAttr);
                _apiKeySecretParameterKey = GetProductKey(_productName, ImoProductApiKeySecretAttr);
                _routeParameterKey = GetProductKey(_productName, ImoProductRouteAttr);
                _baseUrlParameterKey = GetProductKey(_productName, ImoBaseUrlAttr);

                // The version is turned into a string only when the Lazy value is first read in
                // FillInBaseDefaults.
                _defaultAppVersion = new Lazy<string>(() => versionService.GetPrmDllVersion().ToString());

                CurrentUserContext = currentUserContext;

                _dralanoCache = dralanoCache;
                _dbContextProvider = dbContextProvider;
                _httpClientFactory = httpClientFactory;
                _ilppCache = ilppCache;

                // The list must exist before the formatter is built around it and before the
                // AddConverter calls below add to it.
                _resultConverters = new List<JsonConverter>();
                _resultFormatters = new List<MediaTypeFormatter> { new JsonMediaTypeFormatter { SerializerSettings = new JsonSerializerSettings { Converters = _resultConverters } } };

                // Registers a converter and a failure factory for each type parameter. The default
                // is stored under the type the factory returns, which is the CommandResult form,
                // so GetDefault for a bare result type falls through to default(T) unless a
                // subclass registers that type itself.
                AddConverter(new ImoCommandResultConverter<TSearchResult>());
                AddDefault(x => CommandResult.Failure<TSearchResult>(x));

                AddConverter(new ImoCommandResultConverter<TSingleItemResult>());
                AddDefault(x => CommandResult.Failure<TSingleItemResult>(x));
                AddConverter(new ImoCommandResultConverter<TMultiItemResult>());
                AddDefault(x => CommandResult.Failure<TMultiItemResult>(x));
                
                AddConverter(new ImoCommandResultConverter<TSingleDetailResult>());
                AddDefault(x => CommandResult.Failure<TSingleDetailResult>(x));
                AddConverter(new ImoCommandResultConverter<TMultiDetailResult>());
                AddDefault(x => CommandResult.Failure<TMultiDetailResult>(x));

                AddConverter(new ImoCommandResultConverter<TCountResult>());
                AddDefault(x => CommandResult.Failure<TCountResult>(x));
            }
            
            /// <summary>
            /// Every parameter is copied as given into a new ImoSearchCommand, so nulls stay null
            /// until FillInBaseDefaults and any overridden ModifyCommand run.
            /// </summary>
            public Task<TSearchResult> Search(
                    string searchText,
                    ImoGender? patientGender = null,
                    int? patientAgeInYears = null,
                    int? resultsPerPage = null,
                    int? page = null,
                    int? dymSize = null)
            {
                return Search(BuildSearchCommand(searchText, patientGender, patientAgeInYears, resultsPerPage, page, dymSize));
            }

            /// <summary>
            /// The method group ModifyResult resolves to the overload whose task type matches the
            /// generic argument, here Task&lt;TSearchResult&gt;.
            /// </summary>
            public Task<TSearchResult> Search(ImoSearchCommand command)
            {
                return Search<TSearchResult>(command, ModifyResult);
            }

            public Task<CommandResult<TSearchResult>> SearchFull(
                    string searchText,
                    ImoGender? patientGender = null,
                    int? patientAgeInYears = null,
                    int? resultsPerPage = null,
                    int? page = null,
                    int? dymSize = null)
            {
                return SearchFull(BuildSearchCommand(searchText, patientGender, patientAgeInYears, resultsPerPage, page, dymSize));
            }

            /// <summary>
            /// Same pipeline as Search, but the reply is read as
            /// CommandResult&lt;TSearchResult&gt;, and validation failures come back as that
            /// wrapper rather than a bare default.
            /// </summary>
            public Task<CommandResult<TSearchResult>> SearchFull(ImoSearchCommand command)
            {
                return Search<CommandResult<TSearchResult>>(command, ModifyResult);
            }

            private static ImoSearchCommand BuildSearchCommand(
                    string searchText,
                    ImoGender? patientGender = null,
                    int? patientAgeInYears = null,
                    int? resultsPerPage = null,
                    int? page = null,
                    int? dymSize = null)
            {
                return new ImoSearchCommand
                {
                    SearchTerm = searchText,
                    Sex = patientGender,
                    Age = patientAgeInYears,
                    NumberOfResults = resultsPerPage,
                    Page = page,
                    DymSize = dymSize
                };
            }

            /// <summary>
            /// Shared pipeline for search calls: substitute an empty command for null, fill
            /// defaults, validate, then post and pass the pending task through changeResult. The
            /// Item, Detail and Count helpers below repeat these steps for their own command types.
            /// </summary>
            private Task<T> Search<T>(ImoSearchCommand command, Func<Task<T>, ImoSearchCommand, Task<T>> changeResult)
            {
                command = command ?? new ImoSearchCommand();
                ModifyCommand(command);
                // Validation runs after ModifyCommand, so validators see the filled-in client,
                // site and user fields.
                var validationResults = ValidateCommand(command);
                // A null ValidationResults counts as valid, because only an explicit IsValid of
                // false short-circuits.
                if (validationResults?.IsValid == false)
                {
                    // The short-circuit returns a completed task, so no HTTP call is made and the
                    // ModifyResult hooks are not run.
                    return Task.FromResult(GetDefault<T>(validationResults));
                }
                // Post is called first and its task is handed to changeResult, which awaits it
                // before applying the result hook.
                return changeResult(Post<T>(SearchMethod, command), command);
            }


            public Task<TSingleItemResult> GetItem(string code)
            {
                return GetItem(BuildItemCommand(code));
            }

            public Task<TSingleItemResult> GetItem(ImoItemCommand command)
            {
                return GetItems<TSingleItemResult>(command, ModifyResult);
            }

            public Task<CommandResult<TSingleItemResult>> GetItemFull(string code)
            {
                return GetItemFull(BuildItemCommand(code));
            }

            public Task<CommandResult<TSingleItemResult>> GetItemFull(ImoItemCommand command)
            {
                return GetItems<CommandResult<TSingleItemResult>>(command, ModifyResult);
            }

            public Task<TMultiItemResult> GetItems(params string[] codes)
            {
                return GetItems(BuildItemCommand(codes));
            }

            public Task<TMultiItemResult> GetItems(ImoItemCommand command)
            {
                return GetItems<TMultiItemResult>(command, ModifyResult);
            }

            public Task<CommandResult<TMultiItemResult>> GetItemsFull(params string[] codes)
            {
                return GetItemsFull(BuildItemCommand(codes));
            }

            public Task<CommandResult<TMultiItemResult>> GetItemsFull(ImoItemCommand command)
            {
                return GetItems<CommandResult<TMultiItemResult>>(command, ModifyResult);
            }

            /// <summary>
            /// Wraps the codes array as given. A call to GetItems() with no arguments sends an
            /// empty array, not null.
            /// </summary>
            private static ImoItemCommand BuildItemCommand(params string[] codes)
            {
                return new ImoItemCommand {Codes = codes};
            }

            /// <summary>
            /// Mirrors Search&lt;T&gt; for item commands and posts to the "item" method. Single and
            /// multi item calls share this path and differ only in the result type T.
            /// </summary>
            private Task<T> GetItems<T>(ImoItemCommand command, Func<Task<T>, ImoItemCommand, Task<T>> changeResult)
            {
                command = command ?? new ImoItemCommand();
                ModifyCommand(command);
                var validationResults = ValidateCommand(command);
                if (validationResults?.IsValid == false)
                {
                    return Task.FromResult(GetDefault<T>(validationResults));
                }
                return changeResult(Post<T>(ItemMethod, command), command);
            }

            public Task<TSingleDetailResult> GetDetail(string code)
            {
                return GetDetail(BuildDetailCommand(code));
            }

            public Task<TSingleDetailResult> GetDetail(ImoDetailCommand command)
            {
                return GetDetails<TSingleDetailResult>(command, ModifyResult);
            }

            public Task<CommandResult<TSingleDetailResult>> GetDetailFull(string code)
            {
                return GetDetailFull(BuildDetailCommand(code));
            }

            public Task<CommandResult<TSingleDetailResult>> GetDetailFull(ImoDetailCommand command)
            {
                return GetDetails<CommandResult<TSingleDetailResult>>(command, ModifyResult);
            }

            public Task<TMultiDetailResult> GetDetails(params string[] codes)
            {
                return GetDetails(BuildDetailCommand(codes));
            }

            public Task<TMultiDetailResult> GetDetails(ImoDetailCommand command)
            {
                return GetDetails<TMultiDetailResult>(command, ModifyResult);
            }

            public Task<CommandResult<TMultiDetailResult>> GetDetailsFull(params string[] codes)
            {
                return GetDetailsFull(BuildDetailCommand(codes));
            }

            public Task<CommandResult<TMultiDetailResult>> GetDetailsFull(ImoDetailCommand command)
            {
                return GetDetails<CommandResult<TMultiDetailResult>>(command, ModifyResult);
            }

            private static ImoDetailCommand BuildDetailCommand(params string[] codes)
            {
                return new ImoDetailCommand {Codes = codes};
            }

            /// <summary>
            /// Mirrors Search&lt;T&gt; for detail commands and posts to the "detail" method.
            /// </summary>
            private Task<T> GetDetails<T>(ImoDetailCommand command, Func<Task<T>, ImoDetailCommand, Task<T>> changeResult)
            {
                command = command ?? new ImoDetailCommand();
                ModifyCommand(command);
                var validationResults = ValidateCommand(command);
                if (validationResults?.IsValid == false)
                {
                    return Task.FromResult(GetDefault<T>(validationResults));
                }
                return changeResult(Post<T>(DetailMethod, command), command);
            }

            public Task<TCountResult> Count(string searchText, ImoGender? patientGender = null, int? patientAgeInYears = null)
            {
                return Count(BuildCountCommand(searchText, patientGender, patientAgeInYears));
            }

            public Task<TCountResult> Count(ImoCountCommand command)
            {
                return Count<TCountResult>(command, ModifyResult);
            }

            public Task<CommandResult<TCountResult>> CountFull(string searchText, ImoGender? patientGender = null, int? patientAgeInYears = null)
            {
                return CountFull(BuildCountCommand(searchText, patientGender, patientAgeInYears));
            }

            public Task<CommandResult<TCountResult>> CountFull(ImoCountCommand command)
            {
                return Count<CommandResult<TCountResult>>(command, ModifyResult);
            }

            private static ImoCountCommand BuildCountCommand(string searchText, ImoGender? patientGender = null, int? patientAgeInYears = null)
            {
                return new ImoCountCommand
                {
                    SearchTerm = searchText,
                    Sex = patientGender,
                    Age = patientAgeInYears,
                };
            }

            /// <summary>
            /// Mirrors Search&lt;T&gt; for count commands and posts to the "count" method. The
            /// changeResult parameter is only named differently here.
            /// </summary>
            private Task<T> Count<T>(ImoCountCommand command, Func<Task<T>, ImoCountCommand, Task<T>> overrideResult)
            {
                command = command ?? new ImoCountCommand();
                ModifyCommand(command);
                var validationResults = ValidateCommand(command);
                if (validationResults?.IsValid == false)
                {
                    return Task.FromResult(GetDefault<T>(validationResults));
                }
                return overrideResult(Post<T>(CountMethod, command), command);
            }

            /// <summary>
            /// Dispatches on the command's runtime type in the order search, item, detail, count.
            /// Item and detail commands always go to the multi-result Full methods, never the
            /// single ones.
            /// </summary>
            public async Task<CommandResult<object>> GetFull(ImoCommand command)
            {
                if (command is ImoSearchCommand sc)
                {
                    return await SearchFull(sc);
                }

                if (command is ImoItemCommand ic)
                {
                    return await GetItemsFull(ic);
                }

                if (command is ImoDetailCommand dc)
                {
                    return await GetDetailsFull(dc);
                }

                if (command is ImoCountCommand cc)
                {
                    return await CountFull(cc);
                }

                // Reached for a null command or any other ImoCommand subtype, because no "is"
                // pattern matches null.
                return CommandResult.Failure<object>(InvalidCommandError);
            }


            private const string SearchMethod = "search";
            private const string ItemMethod = "item";
            private const string DetailMethod = "detail";
            private const string CountMethod = "count";
            private const string InvalidCommandError = "Invalid IMO Command";
            private const string ImoResponseError = "IMO Response Error.";
            /// <summary>
            /// Holds both the response and its request message in using blocks, so both are
            /// disposed once the body has been read or the exception thrown.
            /// </summary>
            private async Task<TResult> Post<TResult>(string imoMethod, object data)
            {
                using (var response = await PostCore(imoMethod, data))
                using (var request = response.RequestMessage)
                {
                    // Only these three statuses throw. Any other status, including server errors,
                    // falls through and its body is read as a result.
                    if (response.StatusCode == HttpStatusCode.Unauthorized
                            || response.StatusCode == HttpStatusCode.Forbidden
                            || response.StatusCode == HttpStatusCode.NotFound)
                    {
                        // The message includes the full request URI, the numeric status code and
                        // the reason phrase, so a bad route or credential can be traced from the
                        // log.
                        throw new Exception($"{ImoResponseError} Url: '{response.RequestMessage.RequestUri}'. Code: '{(int) response.StatusCode}'. Reason: '{response.ReasonPhrase}'.");
                    }
                    // Reads the body with the instance formatters and their registered converters.
                    // WithDefault is given a factory for the registered failure of TResult built
                    // from the "No Results" error.
                    return await response.Content.ReadAsAsync<TResult>(_resultFormatters).WithDefault(() => GetDefault<TResult>(GetDefaultImoResults()));
                }
            }

            /// <summary>
            /// Obtains the configured client and route first, then sends the command body
            /// serialized by CommandFormatter.
            /// </summary>
            private async Task<HttpResponseMessage> PostCore(string imoMethod, object data)
            {
                var (client, route) = await GetConfiguration();
                // The URI is relative and is resolved against the client's base address. For
                // example, route "foo" and a base ending in "/product/" give
                // ".../product/foo/search". An empty route gives "/search", which standard URI
                // resolution places at the host root.
                var uri = new Uri(route + "/" + imoMethod, UriKind.Relative);
                var request = new HttpRequestMessage
                {
                    RequestUri = uri,
                    Method = HttpMethod.Post,
                    Content = new ObjectContent<object>(data, CommandFormatter)
                };

                return await client.SendAsync(request);
            }


            /// <summary>
            /// Resolves the HttpClient and route for this product, reading the cache first and the
            /// database only when something is missing. Any object context it opens, either inside
            /// the lazy or directly, is disposed in the finally block.
            /// </summary>
            private async Task<(HttpClient, string)> GetConfiguration()
            {
                ObjectContext objectContext = null;
                ListProductParameterFactory lppFactory = null;
                HttpClient imoClient = null;
                string route = null;
                try
                {
                    // Standalone mode is used only for users on a replication database whose
                    // cached flag is enabled. The && short-circuits, so other users never evaluate
                    // the lazy or open a context here.
                    var useStandaloneService = CurrentUserContext.CurrentUser.IsReplicationDatabase && await _ilppCache.ImoStandaloneEnabled(new Lazy<ObjectContext>(() =>
                    {
                        // Assigns the outer variable from inside the lambda, so the finally block
                        // can dispose the context if ImoStandaloneEnabled forces the lazy value.
                        objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(ImoService<TSearchResult, TSingleItemResult, TMultiItemResult, TSingleDetailResult, TMultiDetailResult, TCountResult>));
                        return objectContext;
                    }), fetchWrite: false);

                    // For a product "Foo" this is "Imo.Client.Foo" in hosted mode or
                    // "Imo.Client.Standalone.Foo" in standalone mode.
                    var imoClientCacheKey = ImoClientCacheKey(useStandaloneService) + "." + _productName;

                    imoClient = _dralanoCache.Get<HttpClient>(imoClientCacheKey);
                    // The route key does not include the mode, so hosted and standalone clients
                    // for a product share one cached route.
                    route = _dralanoCache.Get<string>(_routeParameterKey);
                    // A cached client with no authorization header also sends control to the
                    // database branch, so a header that could not be built earlier is tried again
                    // on the next call.
                    if (route == null || imoClient?.DefaultRequestHeaders.Authorization == null)
                    {
                        // Reuses a context already opened by the standalone check instead of
                        // opening a second one.
                        objectContext = objectContext ?? _dbContextProvider.GetDefaultObjectContext(nameof(ImoService<TSearchResult, TSingleItemResult, TMultiItemResult, TSingleDetailResult, TMultiDetailResult, TCountResult>));
                        lppFactory = lppFactory ?? new ListProductParameterFactory(objectContext);

                        if (imoClient == null)
                        {
                            imoClient = GetImoClient(lppFactory, useStandaloneService);
                            // The client is cached forever under a key that depends on standalone
                            // or hosted mode and on the product, so each product keeps its own
                            // client and base address.
                            _dralanoCache.Add(imoClientCacheKey, imoClient, DralanoCache.GetForeverDisposableCachePolicy());
                        }

                        if (route == null)
                        {
                            // GetProductRoute returns an empty string rather than null when the
                            // row is missing. That value is cached forever too, so the lookup is
                            // not repeated on later calls.
                            route = GetProductRoute(lppFactory);
                            _dralanoCache.Add(_routeParameterKey, route, DralanoCache.GetForeverCachePolicy());
                        }

                        if (imoClient.DefaultRequestHeaders.Authorization == null)
                        {
                            // The header is set on the cached client, so it applies to every
                            // later request for this product in this mode. A null result, when a key or
                            // secret is missing, leaves it unset so that the next call tries
                            // again.
                            imoClient.DefaultRequestHeaders.Authorization = GetAuthorizationHeader(lppFactory, useStandaloneService);
                        }
                    }
                }
                finally
                {
                    // Runs on success and on exceptions, such as the one GetImoClient throws for a
                    // bad base URL. This releases the context whichever branch opened it.
                    objectContext?.Dispose();
                }

                return (imoClient, route);
            }


            /// <summary>
            /// Gives the mode part of the client cache key. The product name is appended by the
            /// caller.
            /// </summary>
            private static string ImoClientCacheKey(bool useStandaloneService)
            {
                return useStandaloneService
                        ? ImoClientStandaloneKey
                        : ImoClientKey;
            }

            /// <summary>
            /// Adds to the list shared with the result formatter. A null converter throws before
            /// anything is added.
            /// </summary>
            protected void AddConverter(JsonConverter converter)
            {
                if (converter == null) { throw new ArgumentNullException(nameof(converter)); }
                _resultConverters.Add(converter);
            }

            /// <summary>
            /// Lets subclasses register the value that validation failures and unreadable responses
            /// turn into for a result type. A later call for the same type replaces the earlier
            /// factory.
            /// </summary>
            protected void AddDefault<T>(Func<ValidationResults, T> getDefault)
            {
                if (getDefault == null) { throw new ArgumentNullException(nameof(getDefault)); }
                var type = typeof(T);
                // Wraps the typed factory so it can be stored as returning object. GetDefault
                // casts the value back to T.
                _defaultByType[type] = x => getDefault(x);
            }

            private T GetDefault<T>(ValidationResults validationResults = null)
            {
                // A type with no registered factory yields default(T), which is null for reference
                // types. The validation results are then ignored.
                if (!_defaultByType.TryGetValue(typeof(T), out var getDefault)) { return default(T); }
                return (T) getDefault(validationResults);
            }
            

            /// <summary>
            /// Overrides should normally call the base method, because it is the only place the
            /// ClientApp, version, site and user fields get filled.
            /// </summary>
            protected virtual void ModifyCommand(ImoSearchCommand command)
            {
                FillInBaseDefaults(command);
            }

            protected virtual void ModifyCommand(ImoItemCommand command)
            {
                FillInBaseDefaults(command);
            }

            protected virtual void ModifyCommand(ImoDetailCommand command)
            {
                FillInBaseDefaults(command);
            }
            
            protected virtual void ModifyCommand(ImoCountCommand command)
            {
                FillInBaseDefaults(command);
            }

            /// <summary>
            /// Each command type has its own overridable validator. All of them delegate to
            /// ValidateImoCommand by default.
            /// </summary>
            protected virtual ValidationResults ValidateCommand(ImoSearchCommand command)
            {
                return ValidateImoCommand(command);
            }

            protected virtual ValidationResults ValidateCommand(ImoItemCommand command)
            {
                return ValidateImoCommand(command);
            }

            protected virtual ValidationResults ValidateCommand(ImoDetailCommand command)
            {
                return ValidateImoCommand(command);
            }

            protected virtual ValidationResults ValidateCommand(ImoCountCommand command)
            {
                return ValidateImoCommand(command);
            }

            /// <summary>
            /// Returns an empty ValidationResults, which the pipelines treat as valid unless its
            /// IsValid is false.
            /// </summary>
            protected virtual ValidationResults ValidateImoCommand(ImoCommand command) => new ValidationResults();

            /// <summary>
            /// Awaits the posted result and runs the typed hook on the inner Result. The hook is
            /// skipped when the wrapper or its Result is null, such as a failure without a payload.
            /// </summary>
            private async Task<CommandResult<TSearchResult>> ModifyResult(Task<CommandResult<TSearchResult>> result, ImoSearchCommand command)
            {
                var res = await result;
                if (res != null && res.Result != null)
                {
                    ModifyResult(res.Result, command);
                }
                return res;
            }

            /// <summary>
            /// The bare-result form calls the hook only for a non-null result, so overrides never
            /// receive null.
            /// </summary>
            private async Task<TSearchResult> ModifyResult(Task<TSearchResult> result, ImoSearchCommand command)
            {
                var res = await result;
                if (res != null)
                {
                    ModifyResult(res, command);
                }
                return res;
            }

            /// <summary>
            /// Empty by default. Overrides may change the deserialized search result in place
            /// before it reaches the caller. The Full form passes its inner Result here too.
            /// </summary>
            protected virtual void ModifyResult(TSearchResult result, ImoSearchCommand command) {}

            private async Task<CommandResult<TSingleItemResult>> ModifyResult(Task<CommandResult<TSingleItemResult>> result, ImoItemCommand command)
            {
                var res = await result;
                if (res != null && res.Result != null)
                {
                    ModifyResult(res.Result, command);
                }
                return res;
            }

            private async Task<TSingleItemResult> ModifyResult(Task<TSingleItemResult> result, ImoItemCommand command)
            {
                var res = await result;
                if (res != null)
                {
                    ModifyResult(res, command);
                }
                return res;
            }

            /// <summary>
            /// Hook for single-item results, reached from both GetItem and GetItemFull.
            /// </summary>
            protected virtual void ModifyResult(TSingleItemResult result, ImoItemCommand command) {}
            
            private async Task<CommandResult<TMultiItemResult>> ModifyResult(Task<CommandResult<TMultiItemResult>> result, ImoItemCommand command)
            {
                var res = await result;
                if (res != null && res.Result != null)
                {
                    ModifyResult(res.Result, command);
                }
                return res;
            }
            
            private async Task<TMultiItemResult> ModifyResult(Task<TMultiItemResult> result, ImoItemCommand command)
            {
                var res = await result;
                if (res != null)
                {
                    ModifyResult(res, command);
                }
                return res;
            }

            /// <summary>
            /// Hook for multi-item results. GetFull also reaches it through GetItemsFull.
            /// </summary>
            protected virtual void ModifyResult(TMultiItemResult result, ImoItemCommand command) {}
            
            private async Task<CommandResult<TSingleDetailResult>> ModifyResult(Task<CommandResult<TSingleDetailResult>> result, ImoDetailCommand command)
            {
                var res = await result;
                if (res != null && res.Result != null)
                {
                    ModifyResult(res.Result, command);
                }
                return res;
            }

            private async Task<TSingleDetailResult> ModifyResult(Task<TSingleDetailResult> result, ImoDetailCommand command)
            {
                var res = await result;
                if (res != null)
                {
                    ModifyResult(res, command);
                }
                return res;
            }

            /// <summary>
            /// Hook for single-detail results, reached from both GetDetail and GetDetailFull.
            /// </summary>
            protected virtual void ModifyResult(TSingleDetailResult result, ImoDetailCommand command) {}

            private async Task<CommandResult<TMultiDetailResult>> ModifyResult(Task<CommandResult<TMultiDetailResult>> result, ImoDetailCommand command)
            {
                var res = await result;
                if (res != null && res.Result != null)
                {
                    ModifyResult(res.Result, command);
                }
                return res;
            }
            
            private async Task<TMultiDetailResult> ModifyResult(Task<TMultiDetailResult> result, ImoDetailCommand command)
            {
                var res = await result;
                if (res != null)
                {
                    ModifyResult(res, command);
                }
                return res;
            }

            /// <summary>
            /// Hook for multi-detail results. GetFull also reaches it through GetDetailsFull.
            /// </summary>
            protected virtual void ModifyResult(TMultiDetailResult result, ImoDetailCommand command) {}

            private async Task<CommandResult<TCountResult>> ModifyResult(Task<CommandResult<TCountResult>> result, ImoCountCommand command)
            {
                var res = await result;
                if (res != null && res.Result != null)
                {
                    ModifyResult(res.Result, command);
                }
                return res;
            }

            private async Task<TCountResult> ModifyResult(Task<TCountResult> result, ImoCountCommand command)
            {
                var res = await result;
                if (res != null)
                {
                    ModifyResult(res, command);
                }
                return res;
            }

            /// <summary>
            /// Hook for count results, reached from both Count and CountFull.
            /// </summary>
            protected virtual void ModifyResult(TCountResult result, ImoCountCommand command) {}

            /// <summary>
            /// Fills only the fields that are still null, so values set by the caller or by an
            /// overriding ModifyCommand are kept.
            /// </summary>
            private void FillInBaseDefaults(ImoCommand command)
            {
                // A fixed application name is used when the caller leaves ClientApp null.
                command.ClientApp = command.ClientApp ?? "Dralano ApplicationServer";
                // Reading .Value here is what triggers the one-time version lookup set up in the
                // constructor.
                command.ClientAppVersion = command.ClientAppVersion ?? _defaultAppVersion.Value;
                var currentUser = CurrentUserContext.CurrentUser;
                // Falls back first to the current user's ClientId and then to a fixed generic site
                // name, so SiteId is never left null.
                command.SiteId = command.SiteId ?? currentUser.ClientId ?? "Dralano Generic Site";
                // The user id is stored as text via ToString, so the command carries it as a
                // string.
                command.UserId = command.UserId ?? currentUser.UserId.ToString();
            }
            
            /// <summary>
            /// Builds the client for the chosen mode. Standalone mode never throws for a bad URL,
            /// because it falls back to the default URI. Hosted mode throws when no usable base URL
            /// exists.
            /// </summary>
            private HttpClient GetImoClient(ListProductParameterFactory lppFactory, bool useStandaloneService)
            {
                if (useStandaloneService)
                {
                    // The standalone base URL is one shared parameter, not a per-product one, so
                    // every product uses the same standalone address.
                    var baseUrl = GetParameter(lppFactory, ImoStandaloneBaseUrlKey);
                    if (string.IsNullOrEmpty(baseUrl) || !Uri.TryCreate(baseUrl, UriKind.Absolute, out Uri uri))
                    {
                        uri = ImoStandaloneDefaultBaseUri;
                    }
                    return _httpClientFactory.GetStaticInstance(uri);
                }

                // The shared "Imo.BaseUrl" is used only when the product row is missing entirely.
                // A product value that exists but is malformed is not replaced by it.
                var productBaseUrl = GetParameter(lppFactory, _baseUrlParameterKey) ?? GetParameter(lppFactory, ImoBaseUrlKey);
                // Uri.TryCreate fails for null as well as for relative or malformed text, so a
                // missing parameter also reaches the throw.
                if (!Uri.TryCreate(productBaseUrl, UriKind.Absolute, out Uri baseUri))
                {
                    throw new Exception(CreateBaseMsg(productBaseUrl, ImoBaseUrlAttr, _baseUrlParameterKey, ImoBaseUrlKey));
                }
                return _httpClientFactory.GetStaticInstance(baseUri);
            }

            /// <summary>
            /// Logs, but does not throw, when the route is missing or empty, and returns an empty
            /// string in either case.
            /// </summary>
            private string GetProductRoute(ListProductParameterFactory lppFactory)
            {
                // Coalescing to empty makes a missing row and an empty value take the same logged
                // path and return the same value.
                var productRoute = GetParameter(lppFactory, _routeParameterKey) ?? string.Empty;
                if (string.IsNullOrEmpty(productRoute))
                {
                    _logger.Error(CreateProductMsg(productRoute, ImoProductRouteAttr, _routeParameterKey));
                }
                return productRoute;
            }

            /// <summary>
            /// Returns null after logging when a required value is missing, which leaves the cached
            /// client without a header until a later call succeeds.
            /// </summary>
            private AuthenticationHeaderValue GetAuthorizationHeader(ListProductParameterFactory lppFactory, bool useStandaloneService)
            {
                var apiKey = GetParameter(lppFactory, _apiKeyParameterKey);
                if (string.IsNullOrEmpty(apiKey))
                {
                    _logger.Error(CreateProductMsg(apiKey, ImoProductApiKeyAttr, _apiKeyParameterKey));
                    return null;
                }

                // Standalone mode needs only the API key, so the secret parameter is never read in
                // that mode.
                if (useStandaloneService)
                {
                    return CreateStandaloneAuthorizationHeader(apiKey);
                }

                // Hosted mode also requires the secret under "Imo.Product.<name>.ApiKeySecret".
                var apiKeySecret = GetParameter(lppFactory, _apiKeySecretParameterKey);
                if (string.IsNullOrEmpty(apiKeySecret))
                {
                    _logger.Error(CreateProductMsg(apiKeySecret, ImoProductApiKeySecretAttr, _apiKeySecretParameterKey));
                    return null;
                }

                return CreateAuthorizationHeader(apiKey, apiKeySecret);
            }

            /// <summary>
            /// The message names the product, the current user's client id, the value found and the
            /// parameter name to define. For a missing route on product "Foo" that name is
            /// "Imo.Product.Foo.Route".
            /// </summary>
            private string CreateProductMsg(object attrValue, string attribute, string parameter)
            {
                return $"The product '{_productName}' doesn't have a valid {attribute} defined for " +
                       $"client id '{CurrentUserContext.CurrentUser.ClientId}'. Given {attribute}: '{attrValue}'. " +
                       $"Define it in database as '{parameter}'.";
            }

            /// <summary>
            /// Builds the message for the exception GetImoClient throws when no usable base URL is
            /// found.
            /// </summary>
            private string CreateBaseMsg(object attrValue, string attribute, params string[] parameters)
            {
                // Lists each parameter name joined by "' or '", for example "Define it in database
                // as 'Imo.Product.Foo.BaseUrl' or 'Imo.BaseUrl'." An explicitly null array leaves
                // only "Define it".
                return $"IMO doesn't have a valid {attribute} defined for " +
                       $"client id '{CurrentUserContext.CurrentUser.ClientId}'. Given {attribute}: '{attrValue}'. " +
                       $"Define it {(parameters != null ? "in database as '" + string.Join("' or '", parameters) + "'." : "")}";
            }
        }
    }
}

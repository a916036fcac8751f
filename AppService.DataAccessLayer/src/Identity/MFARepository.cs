/*
 * Calls the external identity API for multi-factor authentication: fetching an access token,
 * starting an MFA session for a user, and resetting or deleting a user's MFA registration. Each
 * public method opens its own object context and gets a bearer token from the identity service. It
 * then reads the API base address from the IdentityApi.BaseUrl product parameter and sends one
 * HTTP request. ValidateResponse turns any non-success status into a failure that quotes the URL,
 * status code and response body. ResetMFA and DeleteMFA share ResetOrDeleteMFAUser and differ only
 * in route and HTTP method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using AppService.Core.Models.Identity;
using AppService.Core.Repositories.Identity;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.FrameworkBO.Repositories.Models;
using Neo.Database;
using FrameworkBO.Server.Interfaces.Identity;
using FrameworkBO.Server.Repositories.ProductParameters;
using Neo.Core.Util;
using Neo.Core;
using Newtonsoft.Json;

namespace AppService.DataAccessLayer.Identity
{
    public class MFARepository : IMFARepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IIdentityService _identityService;
        private readonly IIdentityApiRepository _identityApiRepository;
        private readonly IProductParameterRepository _productParameterRepository;
        public MFARepository(IIdentityApiRepository identityApiRepository, IAppServerDbContext dbContextProvider, IIdentityService identityService, IPersonIdentityService personIdentityService)
        {
            _dbContextProvider = dbContextProvider;
            _identityService = identityService;
            _identityApiRepository = identityApiRepository;
            // The product parameter repository is built here from the same context provider rather
            // than being injected.
            _productParameterRepository = new ProductParameterRepository(dbContextProvider);
        }
        /// <summary>
        /// Returns the identity service's token result unchanged, failures included. The context is
        /// disposed only after the await completes.
        /// </summary>
        async Task<CommandResult<string>> IMFARepository.GetAccessToken()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MFARepository"))
            {
                var dralanoIdentityAccessToken = await _identityService.GetDralanoIdentityAccessToken(objectContext);
                return dralanoIdentityAccessToken;
            }
        }
        async Task<CommandResult<MFAResponseDto>> IMFARepository.MFACheckUser(MFARequestDto mFARequestDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MFARepository"))
            {
                var parameters = new List<IDataParameter>();
                parameters.Add(new DbDataParameter("PersonUid", mFARequestDto.UserExternalId));
                // Calls the stored procedure MFAGetUserSetting with the user's external id as
                // PersonUid and converts its scalar result to bool.
                bool mFAEnablePersonSetting = ObjectHelper.ConvertType<bool>(objectContext.ExecuteScalar("MFAGetUserSetting", parameters));
                if (!mFAEnablePersonSetting)
                {
                    // When the setting is off, no token is fetched and no request is sent. The
                    // returned object has only EnableMFA set and is converted implicitly to the
                    // method's CommandResult type.
                    return new MFAResponseDto { EnableMFA = mFAEnablePersonSetting }; // Will Send Blank Response if not enable
                }
                var dralanoIdentityAccessToken = await _identityService.GetDralanoIdentityAccessToken(objectContext);
                if (dralanoIdentityAccessToken.IsFailure)
                {
                    // A token failure is passed on with its validation result before any HTTP call
                    // is made.
                    return CommandResult.Failure<MFAResponseDto>(dralanoIdentityAccessToken.ValidationResult);
                }
                var accessToken = dralanoIdentityAccessToken.Result.ToString();
                using (var client = new HttpClient())
                {
                    var productSetting = await _productParameterRepository.ReadByNameAsync(objectContext, "IdentityApi.BaseUrl");
                    client.BaseAddress = new Uri(productSetting.StringValue);
                    // The request body is a new DTO that copies only the id, display name and
                    // origin URL, and adds a fixed TOTP client name.
                    var httpContent = new StringContent(JsonConvert.SerializeObject(new MFARequestDto {
                        UserExternalId = mFARequestDto.UserExternalId,
                        UserDisplayName = mFARequestDto.UserDisplayName,
                        TotpClientName = "VALVIVEX Dralano",
                        OriginUrl = mFARequestDto.OriginUrl
                    }), Encoding.UTF8, "application/json");
                    // This relative path is resolved against the BaseAddress set above. If the
                    // base URL has no trailing slash, its last path segment is replaced.
                    var url = new Uri("api/mfa/session", UriKind.Relative);
                    var request = new HttpRequestMessage
                    {
                        RequestUri = url,
                        Method = HttpMethod.Post,
                        Content = httpContent
                    };
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                    using (var result = await client.SendAsync(request))
                    {
                        // ValidateResponse only checks the status and returns a null value on
                        // success, so the body is read and deserialized separately below.
                        var validatedResult = ValidateResponse<MFAResponseDto>(result);
                        if (validatedResult.IsFailure)
                        {
                            return validatedResult;
                        }
                        var content = result.Content.ReadAsStringAsync().Result;
                        var response = JsonConvert.DeserializeObject<MFAResponseDto>(content);
                        // EnableMFA is set true here because this point is reached only when the
                        // person's setting was on.
                        response.EnableMFA = true;
                        return response;
                    }
                }
            }
        }
        async Task<CommandResult<string>> IMFARepository.ResetMFA(string PersonUid)
        {
            return await ResetOrDeleteMFAUser(PersonUid,true);
        }
        async Task<CommandResult<string>> IMFARepository.DeleteMFA(string PersonUid)
        {
            return await ResetOrDeleteMFAUser(PersonUid, false);
        }
        /// <summary>
        /// With ResetUser true this sends POST to api/mfa/users/{PersonUid}/reset; with false it
        /// sends DELETE to api/mfa/users/{PersonUid}. For example, PersonUid abc with ResetUser
        /// true gives POST api/mfa/users/abc/reset.
        /// </summary>
        private async Task<CommandResult<string>> ResetOrDeleteMFAUser(string PersonUid, bool ResetUser)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MFARepository"))
            {
                var dralanoIdentityAccessToken = await _identityService.GetDralanoIdentityAccessToken(objectContext);
                if (dralanoIdentityAccessToken.IsFailure)
                {
                    // The token failure is returned as is, since it already has the string result
                    // type.
                    return dralanoIdentityAccessToken;
                }
                var accessToken = dralanoIdentityAccessToken.Result.ToString();
                using (var client = new HttpClient())
                {
                    var productSetting = await _productParameterRepository.ReadByNameAsync(objectContext, "IdentityApi.BaseUrl");
                    client.BaseAddress = new Uri(productSetting.StringValue);
                    var url = new Uri("api/mfa/users/" + PersonUid, UriKind.Relative);
                    if (ResetUser == true)
                    {
                        url = new Uri("api/mfa/users/" + PersonUid + "/reset", UriKind.Relative);
                    }
                    var request = new HttpRequestMessage
                    {
                        RequestUri = url,
                        Method = ResetUser ? HttpMethod.Post : HttpMethod.Delete
                    };
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                    using (var result = await client.SendAsync(request))
                    {
                        var validatedResult = ValidateResponse<string>(result);

                        if (validatedResult.IsFailure)
                        {
                            return validatedResult;
                        }
                        var content = result.Content.ReadAsStringAsync().Result;
                        // On success the returned result carries a null value, and the response
                        // body is not passed on.
                        return validatedResult;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the body before checking the status so that a failure message can quote it. On
        /// success it returns a success with a null value, so callers use it only as a status
        /// check.
        /// </summary>
        private CommandResult<T> ValidateResponse<T>(HttpResponseMessage response) where T : class
        {
            var responseResult = response.Content.ReadAsStringAsync().Result;
            if (response.IsSuccessStatusCode == false)
            {
                return CommandResult.Failure<T>($"MFA Response error Url: '{response.RequestMessage.RequestUri}'. Code: '{(int)response.StatusCode}'. Reason: '{responseResult}'.");
            }
            return CommandResult.Success<T>(null);
        }
    }
}

/*
 * Looks up diagnosis terms over HTTP by code pair, by description plus codes, or by a single
 * lexical code. Each method joins the IMO base and problems endpoints from
 * ClientServiceUrlManager, sends a logged GET on the shared client, and deserializes the response
 * body into a CommandResult.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

using AppService.Core.Extensions;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Frameworks.Validation;


using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.IMO;

using log4net;


namespace cyviRix.Prm.Client.Data;

public class PrmCommonImoService : ICommonImoService
{
	private readonly HttpClient _client;

	protected static readonly ILog Log = Logging.MyLogger;

	public PrmCommonImoService()
	{
		_client = MobileClient.GetInstance();
	}

	public async Task<CommandResult<ImoSearchResultDto>> FindDiagnosisByCode(
		string code10,
		string code9)
	{
		// code10 and code9 are inserted as given, without escaping, and a null value becomes an
		// empty parameter value.
		var searchResultResponse = await _client.LogGet(ClientServiceUrlManager.ImoEndPoint
				+ ClientServiceUrlManager.ImoProblemsEndpoint
				+ $"?code10={code10}&code9={code9}",
			masterLog: Log).ConfigureAwait(false);

		var searchResult = await searchResultResponse.Content.ReadResultAsync<ImoSearchResultDto>();
		return searchResult;
	}

	public async Task<CommandResult<ImoSearchResultDto>> FindDiagnosisByCodeDescription(
		string lexicalDescription,
		string code10,
		string code9)
	{
		// Only the description is escaped, and a null description is sent as an empty
		// LexicalDescription value rather than failing.
		var searchResultResponse = await _client.LogGet(ClientServiceUrlManager.ImoEndPoint
				+ ClientServiceUrlManager.ImoProblemsEndpoint
				+ $"?LexicalDescription={Uri.EscapeDataString(lexicalDescription ?? string.Empty)}&code10={code10}&code9={code9}",
			masterLog: Log).ConfigureAwait(false);

		var searchResult = await searchResultResponse.Content.ReadResultAsync<ImoSearchResultDto>();
		return searchResult;
	}

	public async Task<CommandResult<ImoTermDto>> FindDiagnosisByLexicalCode(string lexicalCode)
	{
		// The lexical code is appended straight onto the path with no separator or query key, so
		// the endpoint constant fixes the final URL shape.
		var searchResultResponse = await _client.LogGet(ClientServiceUrlManager.ImoEndPoint
				+ ClientServiceUrlManager.ImoProblemsEndpoint + lexicalCode,
			masterLog: Log).ConfigureAwait(false);

		var searchResult = await searchResultResponse.Content.ReadResultAsync<ImoTermDto>();
		return searchResult;
	}
}

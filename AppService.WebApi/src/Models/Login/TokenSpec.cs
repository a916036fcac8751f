/*
 * Serializes a token and a user id to JSON under the names token and userId; the constructor sets
 * both.
 */
using Newtonsoft.Json;

namespace AppService.WebApi.Models.Login
{
    public class TokenSpec
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("userId")]
        public string UserId { get; set; }


        public TokenSpec(string token, string userId)
        {
            Token = token;
            UserId = userId;
        }
    }
}

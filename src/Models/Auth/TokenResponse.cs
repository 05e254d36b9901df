/*
 * Shape of the token endpoint's JSON reply; property names match its snake_case keys, and the
 * client base reads only access_token.
 */
namespace UniversalGovDbService.Client.Models.Auth
{
    public class TokenResponse
    {
        public string access_token { get; set; }

        public string token_type { get; set; }

        public string expires_in { get; set; }
    }
}

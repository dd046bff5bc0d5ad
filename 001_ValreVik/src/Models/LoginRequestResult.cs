/*
 * Carries a user id and token as a login request result.
 */
namespace ValreVik.Models
{
    public class LoginRequestResult
    {
        public long userid { get; set; }

        public string token { get; set; }
    }
}

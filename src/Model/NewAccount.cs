/*
 * The fields of an account to be created (CreateAccount.ExecuteAsync).
 */
using MelreFen.ClientService;

namespace MelreFen.Model
{
    public class NewAccount
    {
        public string desiredUsername { get; set; }
        public string password { get; set; }
        public string email { get; set; }
        public string givenName { get; set; }
        public string surName { get; set; }
        public Tier selectedTier { get; set; }

        /// <summary>For the log: every field but the password.</summary>
        public string ToDisplayString()
        {
            return desiredUsername + "|" + email + "|" + givenName + "|" + surName + "|"
                   + (selectedTier == null ? "" : selectedTier.tier.ToString());
        }
    }
}

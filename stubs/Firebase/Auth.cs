// Stand-in for Firebase.Auth (the e-mail/password sign-in service): a plain sign-in kept on this machine. The
// accounts and their session tokens live in accounts.json in StandInStorage.Folder; passwords are kept as
// salted hashes. A wrong password, an unknown e-mail, a taken e-mail or an unknown token is refused with a
// FirebaseAuthException. The e-mails the service would send are written to the console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Firebase.Auth
{
    public class FirebaseConfig
    {
        public FirebaseConfig(string apiKey)
        {
            ApiKey = apiKey;
        }

        public string ApiKey { get; }
    }

    public class User
    {
        public string LocalId { get; set; }
        public string Email { get; set; }
        public string DisplayName { get; set; }
        public string PhotoUrl { get; set; }
        /// <summary>
        /// Nothing in this stub sets this flag, so every user reads as unverified even after
        /// SendEmailVerificationAsync. The service reports the address as verified once its
        /// verification link is followed.
        /// </summary>
        public bool IsEmailVerified { get; set; }
    }

    public class FirebaseAuthLink
    {
        public string FirebaseToken { get; set; }
        public User User { get; set; }
    }

    public enum AuthErrorReason { UnknownEmailAddress, WrongPassword, EmailExists, InvalidIdToken }

    public class FirebaseAuthException : Exception
    {
        // The message carries the reason as the service names it (EMAIL_EXISTS), which callers look for.
        public FirebaseAuthException(AuthErrorReason reason) : base("Firebase sign-in refused: " + Regex.Replace(reason.ToString(), "(?<=[a-z])(?=[A-Z])", "_").ToUpperInvariant())
        {
            Reason = reason;
        }

        public AuthErrorReason Reason { get; }
    }

    public class FirebaseAuthProvider
    {
        static readonly object sync = new object();
        readonly FirebaseConfig config;

        public FirebaseAuthProvider(FirebaseConfig config)
        {
            // The API key is kept but never read. The real provider sends it with every request to
            // the sign-in service.
            this.config = config;
        }

        public Task<FirebaseAuthLink> CreateUserWithEmailAndPasswordAsync(string email, string password)
        {
            lock (sync)
            {
                var store = AccountStore.Load();
                if (store.Accounts.Any(a => SameEmail(a.Email, email)))
                    throw new FirebaseAuthException(AuthErrorReason.EmailExists);
                // Any e-mail text and any password are accepted here, even an empty or null
                // password. The service refuses a malformed address and a password shorter than
                // six characters.
                var account = new Account
                {
                    LocalId = Guid.NewGuid().ToString("N"),
                    Email = email,
                    Salt = Convert.ToBase64String(RandomNumberGenerator.GetBytes(16)),
                };
                account.PasswordHash = Hash(account.Salt, password);
                store.Accounts.Add(account);
                var link = NewLink(store, account);
                store.Save();
                return Task.FromResult(link);
            }
        }

        public Task<FirebaseAuthLink> SignInWithEmailAndPasswordAsync(string email, string password)
        {
            lock (sync)
            {
                var store = AccountStore.Load();
                var account = store.Accounts.FirstOrDefault(a => SameEmail(a.Email, email));
                if (account == null)
                    throw new FirebaseAuthException(AuthErrorReason.UnknownEmailAddress);
                if (account.PasswordHash != Hash(account.Salt, password))
                    throw new FirebaseAuthException(AuthErrorReason.WrongPassword);
                var link = NewLink(store, account);
                store.Save();
                return Task.FromResult(link);
            }
        }

        public Task SendEmailVerificationAsync(string firebaseIdToken)
        {
            lock (sync)
            {
                var account = AccountStore.Load().ByToken(firebaseIdToken);
                Console.WriteLine($"[firebase auth] e-mail verification sent to {account.Email}");
            }
            return Task.CompletedTask;
        }

        public Task<User> GetUserAsync(string firebaseToken)
        {
            lock (sync)
            {
                return Task.FromResult(AccountStore.Load().ByToken(firebaseToken).ToUser());
            }
        }

        public Task<FirebaseAuthLink> UpdateProfileAsync(string firebaseToken, string displayName, string photoUrl)
        {
            lock (sync)
            {
                var store = AccountStore.Load();
                var account = store.ByToken(firebaseToken);
                account.DisplayName = displayName;
                account.PhotoUrl = photoUrl;
                store.Save();
                return Task.FromResult(new FirebaseAuthLink { FirebaseToken = firebaseToken, User = account.ToUser() });
            }
        }

        public Task SendPasswordResetEmailAsync(string email, string locale = null)
        {
            lock (sync)
            {
                var account = AccountStore.Load().Accounts.FirstOrDefault(a => SameEmail(a.Email, email));
                if (account == null)
                    throw new FirebaseAuthException(AuthErrorReason.UnknownEmailAddress);
                Console.WriteLine($"[firebase auth] password reset e-mail sent to {account.Email}");
            }
            return Task.CompletedTask;
        }

        public Task DeleteUserAsync(string firebaseAuthToken)
        {
            lock (sync)
            {
                var store = AccountStore.Load();
                var account = store.ByToken(firebaseAuthToken);
                store.Accounts.Remove(account);
                foreach (var token in store.Tokens.Where(t => t.Value == account.LocalId).Select(t => t.Key).ToList())
                    store.Tokens.Remove(token);
                store.Save();
            }
            return Task.CompletedTask;
        }

        static FirebaseAuthLink NewLink(AccountStore store, Account account)
        {
            // This token never expires: it stays valid through later sign-ins until the account is
            // deleted. The service's ID tokens expire after an hour and come with a refresh token,
            // which this stub does not give.
            var token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(24)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            store.Tokens[token] = account.LocalId;
            return new FirebaseAuthLink { FirebaseToken = token, User = account.ToUser() };
        }

        static bool SameEmail(string a, string b) => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

        static string Hash(string salt, string password)
        {
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(salt + ":" + (password ?? string.Empty))));
        }

        class Account
        {
            public string LocalId { get; set; }
            public string Email { get; set; }
            public string Salt { get; set; }
            public string PasswordHash { get; set; }
            public string DisplayName { get; set; }
            public string PhotoUrl { get; set; }

            public User ToUser() => new User { LocalId = LocalId, Email = Email, DisplayName = DisplayName, PhotoUrl = PhotoUrl };
        }

        class AccountStore
        {
            public List<Account> Accounts { get; set; } = new List<Account>();
            public Dictionary<string, string> Tokens { get; set; } = new Dictionary<string, string>();

            static string FilePath => Path.Combine(StandInStorage.Folder, "accounts.json");

            public static AccountStore Load()
            {
                if (!File.Exists(FilePath))
                    return new AccountStore();
                return JsonSerializer.Deserialize<AccountStore>(File.ReadAllText(FilePath)) ?? new AccountStore();
            }

            public void Save()
            {
                File.WriteAllText(FilePath, JsonSerializer.Serialize(this, new JsonSerializerOptions { WriteIndented = true }));
            }

            public Account ByToken(string token)
            {
                if (token != null && Tokens.TryGetValue(token, out var localId))
                {
                    var account = Accounts.FirstOrDefault(a => a.LocalId == localId);
                    if (account != null)
                        return account;
                }
                throw new FirebaseAuthException(AuthErrorReason.InvalidIdToken);
            }
        }
    }
}

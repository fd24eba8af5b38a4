// Stands in for Xamarin.Auth.AccountStore (Android): the accounts of each service are kept in one JSON file in the
// application's private files folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Content;

namespace Xamarin.Auth
{
    public abstract class AccountStore
    {
        public static AccountStore Create(Context context)
        {
            // Accounts are kept here as plain JSON text in one file, unlike Xamarin.Auth on
            // Android, which keeps them in a password-protected key store file.
            return new FileAccountStore(Path.Combine(context.FilesDir.Path, "Xamarin.Auth.Accounts.json"));
        }

        public abstract IEnumerable<Account> FindAccountsForService(string serviceId);

        public abstract void Save(Account account, string serviceId);

        public abstract void Delete(Account account, string serviceId);

        sealed class FileAccountStore : AccountStore
        {
            readonly string _Path;
            readonly object _Lock = new object();

            public FileAccountStore(string path)
            {
                _Path = path;
            }

            public override IEnumerable<Account> FindAccountsForService(string serviceId)
            {
                lock (_Lock)
                {
                    return Read().Where(a => a.Service == serviceId).Select(a => new Account(a.Username, a.Properties)).ToList();
                }
            }

            public override void Save(Account account, string serviceId)
            {
                lock (_Lock)
                {
                    var accounts = Read();
                    accounts.RemoveAll(a => a.Service == serviceId && a.Username == account.Username);
                    accounts.Add(new StoredAccount { Service = serviceId, Username = account.Username, Properties = account.Properties });
                    Write(accounts);
                }
            }

            public override void Delete(Account account, string serviceId)
            {
                lock (_Lock)
                {
                    var accounts = Read();
                    if (accounts.RemoveAll(a => a.Service == serviceId && a.Username == account.Username) > 0)
                        Write(accounts);
                }
            }

            List<StoredAccount> Read()
            {
                if (!File.Exists(_Path))
                    return new List<StoredAccount>();
                return JsonSerializer.Deserialize<List<StoredAccount>>(File.ReadAllText(_Path)) ?? new List<StoredAccount>();
            }

            void Write(List<StoredAccount> accounts)
            {
                var temp = _Path + ".tmp";
                File.WriteAllText(temp, JsonSerializer.Serialize(accounts));
                File.Move(temp, _Path, true);
            }
        }

        sealed class StoredAccount
        {
            public string Service { get; set; }

            public string Username { get; set; }

            public Dictionary<string, string> Properties { get; set; }
        }
    }
}

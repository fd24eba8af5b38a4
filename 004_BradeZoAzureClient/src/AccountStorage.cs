/*
 * Keeps one signed-in BradeZoUser in the platform account store under a single fixed service id.
 * Save turns the user's fields into string properties, and Load turns them back into a user.
 * UseAccountStore must run first: while _Store is null, every method returns a completed result
 * without doing anything (true, null or a plain completed task). Save, Load and Delete wrap
 * failures as InvalidOperationException and return them as a faulted task rather than throwing. A
 * null user still throws ArgumentNullException synchronously. Load deletes a stored account whose
 * properties cannot be read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Auth;
using Android.App;

namespace BradeZo.Azure.Client
{
    class AccountStorage : IAccountStorage
    {
        /// <summary>
        /// Null until UseAccountStore runs, and that null is what turns every method into a no-op.
        /// </summary>
        private AccountStore _Store;

        public string SerializationPath
        {
            get;
            set;
        }

        /// <summary>
        /// Every read, save and delete uses this one service id, so all users share the same slot
        /// in the store.
        /// </summary>
        string _ServiceId = "EvbeNex";

        /// <summary>
        /// Private, so the class cannot be created with new from outside itself.
        /// </summary>
        private AccountStorage() { }

        public void UseAccountStore()
        {
            _Store = AccountStore.Create(Application.Context);
        }

        public Task<bool> Delete(BradeZoUser user)
        {
            if (_Store == null)
                return Task.FromResult(true);

            if (user == null)
                throw new ArgumentNullException("user");

            var tcs = new TaskCompletionSource<bool>();
            // The inner catch lets InvalidOperationException pass unchanged and wraps any other
            // exception in one. That way the outer catch only has to fault the task with a single
            // exception type.
            try
            {
                try
                {
                    //Only one account is allowed so delete the stored one
                    var accountS = _Store.FindAccountsForService(_ServiceId).FirstOrDefault();
                    // Only the first account found is removed, and it is not matched against the
                    // user argument, which is only checked for null.
                    if (accountS != null)
                    {
                        _Store.Delete(accountS, _ServiceId);
                    }

                    tcs.TrySetResult(true);
                }
                catch (InvalidOperationException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException(ex.Message, ex);
                }
            }
            catch (InvalidOperationException ex)
            {
                tcs.TrySetException(ex);
            }
            return tcs.Task;
        }

        public Task DeleteAll()
        {
            if (_Store == null)
                return Task.CompletedTask;

            var tcs = new TaskCompletionSource<bool>();
            try
            {
                foreach (var account in _Store.FindAccountsForService(_ServiceId))
                {
                    _Store.Delete(account, _ServiceId);
                }
            }
            catch (Exception ex)
            {
                tcs.TrySetException(ex);
            }

            tcs.TrySetResult(true);
            return tcs.Task;
        }

        public Task<BradeZoUser> Load()
        {
            if (_Store == null)
                return Task.FromResult((BradeZoUser)null);

            var tcs = new TaskCompletionSource<BradeZoUser>();

            Account account = null;
            try
            {
                try
                {
                    //Only one account is allowed
                    var deprecatedAccount = _Store.FindAccountsForService(_ServiceId).FirstOrDefault();
                    if (deprecatedAccount != null)
                    {
                        account = deprecatedAccount;

                        var user = new BradeZoUser(account.Username);
                        // The indexer throws when name, provider or token is missing. That
                        // exception is wrapped below, so the unreadable account is deleted and the
                        // task faults.
                        user.Name = account.Properties["name"];
                        user.UsedAuthenticationProvider = account.Properties["provider"];
                        user.BradeZoRefreshToken = account.Properties["token"];
                        // Providers are stored as one comma-joined string, so a stored value of
                        // a,b splits back into two entries; a missing key gives an empty array.
                        user.AuthenticationProviders = account.Properties.TryGetValue("providers", out string providers) ? providers?.Split(",") ?? new string[0] : new string[0];
                        // The date uses the invariant u pattern that Save writes and is read as
                        // UTC. A missing or unparsable value leaves LogOnDate unset instead of
                        // failing the load.
                        if (account.Properties.TryGetValue("logindate", out var loginDate) && DateTime.TryParseExact(loginDate, "u", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AssumeUniversal, out var loginDateAsDate))
                        {
                            user.LogOnDate = loginDateAsDate;
                        }

                        tcs.TrySetResult(user);
                    }
                    else
                    {
                        //Nothing found!
                        tcs.TrySetResult(null);
                    }
                }
                catch (InvalidOperationException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException(ex.Message, ex);
                }
            }
            catch (InvalidOperationException ex)
            {
                //The stored account could not be read, so remove it
                if (account != null)
                {
                    // account is set only once an entry was found, so a failure inside
                    // FindAccountsForService itself deletes nothing.
                    _Store.Delete(account, _ServiceId);
                }

                tcs.TrySetException(ex);
            }
            return tcs.Task;
        }

        public Task<bool> Save(BradeZoUser user)
        {
            if (_Store == null)
                return Task.FromResult(true);

            if (user == null)
                throw new System.ArgumentNullException("user");

            var tcs = new TaskCompletionSource<bool>();

            try
            {
                try
                {
                    //Save the new account
                    var properties = new Dictionary<string, string>
                    {
                        { "name", user.Name },
                        { "token", user.BradeZoRefreshToken },
                        { "provider", user.UsedAuthenticationProvider},
                        { "providers", string.Join(",", user.AuthenticationProviders ?? new string[] { } ) }
                    };

                    // The logindate key is written only when a date is set, which is why Load
                    // treats it as optional.
                    if (user.LogOnDate != null)
                    {
                        properties.Add("logindate", ((DateTime)user.LogOnDate).ToString("u", DateTimeFormatInfo.InvariantInfo));
                    }

                    // The account is keyed by UserId, and Load rebuilds the user from this
                    // username plus the properties.
                    Account acc = new Account(user.UserId, properties);
                    _Store.Save(acc, _ServiceId);
                    tcs.TrySetResult(true);
                }
                catch (InvalidOperationException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException(ex.Message, ex);
                }
            }
            catch (InvalidOperationException ex)
            {
                tcs.TrySetException(ex);
            }

            return tcs.Task;
        }
    }
}

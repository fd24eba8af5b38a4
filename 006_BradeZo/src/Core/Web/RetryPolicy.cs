/*
 * Runs an asynchronous action up to a configured number of times, waiting a fixed delay between
 * failed attempts and reporting the collected failures if none succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
    class RetryPolicy
    {
        private uint _Count;
        private TimeSpan _Delay;


        public RetryPolicy(uint count, int delayInMilliseconds)
        {
            _Count = count;
            _Delay = TimeSpan.FromMilliseconds(delayInMilliseconds);
        }

        public async Task<TResult> ManageRetry<TResult>(Func<Task<TResult>> action, string actionName)
        {
            var exceptions = new List<Exception>();
            int currentTry = 0;
            // A count of zero still allows one attempt; with count 3 and delay 500 there are at
            // most three attempts and two waits of 500 ms.
            uint maxCount = Math.Max(_Count, 1);
            
            while (currentTry < maxCount)
            {
                TResult result = default(TResult);

                try
                {
                    result = await action().ConfigureAwait(false);

                    return result;
                }
                catch (OperationCanceledException)
                {
                    // Cancellation is rethrown at once, so it is never retried or collected.
                    throw;
                }
                catch (Exception e)
                {
                    exceptions.Add(e);
                }

                if (result is IDisposable disposable)
                {
                    disposable.Dispose();
                }

                currentTry += 1;

                BradeZo.Framework.Logger.Debug($"{actionName} failed (try {currentTry}/{maxCount})");
                BradeZo.Framework.Logger.Error($"{actionName} failed (try {currentTry}/{maxCount})");

                // No wait follows the last attempt.
                if (currentTry < maxCount)
                {
                    await Task.Delay(_Delay).ConfigureAwait(false);
                }
            }

            // Several failures are wrapped in an AggregateException; a single one is rethrown on
            // its own.
            if (exceptions.Count > 1)
            {
                throw new AggregateException($"Http request has failed after {currentTry} tries", exceptions);
            }
            else
            {
                throw exceptions.FirstOrDefault() ?? new InvalidOperationException("Web requests failed abnormally");
            }
        }
    }
}

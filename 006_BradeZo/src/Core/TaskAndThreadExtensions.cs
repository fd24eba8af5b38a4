using System;
using System.Threading;
using System.Threading.Tasks;

namespace BradeZo.Core
{
	/// <summary>
	/// Task and thread extensions.
	/// </summary>
	public static class TaskAndThreadExtensions
	{
		/// <summary>
		/// Waits for completion, respecting a cancellation token by abandoning the wait if the task doesn't complete first.
		/// Note that this doesn't cancel the task itself. This is just a way to break out of the <see cref="Task.Wait(CancellationToken)"/> method.
		/// </summary>
		/// <param name="task">The task.</param>
		/// <param name="cancellationToken">The cancellation token to observe.</param>
		/// <exception cref="OperationCanceledException">The <paramref name="cancellationToken"/> was canceled before the <paramref name="task"/> completed.</exception>
		public static async Task WithCancellation(this Task task, CancellationToken cancellationToken)
		{
			// An already completed task returns at once without registering on the token. With a
			// token that can never be canceled, the registration does nothing and the wait simply
			// lasts until the task completes.
			if (!task.IsCompleted) // fast-path optimization
			{
				// If the task doesn't complete soon, then we'll need a way to signal that our wait should end...
				var tcs = new TaskCompletionSource<bool>();

				// when the cancellation token is canceled, we'll signal this task.
				using (cancellationToken.Register(s => ((TaskCompletionSource<bool>)s).TrySetResult(true), tcs))
				{
					// wait for either the task to complete (the first task in the array) or for cancellation (the second entry)...
					if (task != await Task.WhenAny(task, tcs.Task).ConfigureAwait(false))
					{
						// Only this wait ends; the task keeps running. The exception carries the
						// token so callers can match it against their own.
						throw new OperationCanceledException(cancellationToken);
					}
				}
			}

			await task.ConfigureAwait(false);
		}

		/// <summary>
		/// Waits for completion, respecting a cancellation token by abandoning the wait if the task doesn't complete first.
		/// Note that this doesn't cancel the task itself. This is just a way to break out of the <see cref="Task.Wait(CancellationToken)"/> method.
		/// </summary>
		/// <param name="task">The task.</param>
		/// <param name="cancellationToken">The cancellation token to observe.</param>
		/// <exception cref="OperationCanceledException">The <paramref name="cancellationToken"/> was canceled before the <paramref name="task"/> completed.</exception>
		/// <typeparam name="T">The type of result produced by the <paramref name="task"/>.</typeparam>
		public static async Task<T> WithCancellation<T>(this Task<T> task, CancellationToken cancellationToken)
		{
			// A task that has already finished returns its result even if the token is already
			// canceled.
			if (task.IsCompleted) // fast-path optimization
			{
				// Awaiting rather than reading Result rethrows the task's own exception instead of
				// an AggregateException.
				return await task.ConfigureAwait(false);
			}

			// If the task doesn't complete soon, then we'll need a way to signal that our wait should end...
			var tcs = new TaskCompletionSource<bool>();

			// when the cancellation token is canceled, we'll signal this task.
			using (cancellationToken.Register(s => ((TaskCompletionSource<bool>)s).TrySetResult(true), tcs))
			{
				// wait for either the task to complete (the first task in the array) or for cancellation (the second entry)...
				if (task != await Task.WhenAny(task, tcs.Task).ConfigureAwait(false))
				{
					// The task keeps running after this throw, and its result is never observed
					// here.
					throw new OperationCanceledException(cancellationToken);
				}
			}

			// The task has completed at this point, so this await never waits. It returns the
			// result or rethrows the fault unwrapped.
			return await task.ConfigureAwait(false);
		}

		/// <summary>
		/// Execute's an async Task{TResult} method which has a return value synchronously
		/// USAGE: TaskAndThreadExtensions.RunSync(() => FooAsync());
		/// </summary>
		public static TResult RunSync<TResult>(this Func<Task<TResult>> func)
		{
#pragma warning disable CA2008 // Do not create tasks without passing a TaskScheduler
			// Task.Run starts func on the thread pool, so its continuations don't need the
			// caller's synchronization context while GetResult blocks that thread. GetResult
			// rethrows the first exception unwrapped.
			return Task.Run(async () => await func().ConfigureAwait(false)).GetAwaiter().GetResult();
#pragma warning restore CA2008 // Do not create tasks without passing a TaskScheduler
		}

		/// <summary>
		/// Execute's an async Task method which has a void return value synchronously
		/// USAGE: TaskAndThreadExtensions.RunSync(() => FooAsync());
		/// </summary>
		public static void RunSync(this Func<Task> func)
		{
#pragma warning disable CA2008 // Do not create tasks without passing a TaskScheduler
			// Same as the generic overload, without a result.
			Task.Run(async () => await func().ConfigureAwait(false)).GetAwaiter().GetResult();
#pragma warning restore CA2008 // Do not create tasks without passing a TaskScheduler
		}
	}
}

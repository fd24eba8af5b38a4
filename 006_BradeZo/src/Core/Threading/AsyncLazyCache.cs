using System;
using System.Threading.Tasks;

namespace BradeZo.Core.Threading
{
	public static class AsyncLazyCache
	{
		/// <summary>
		/// Validation ignores the cached value and checks only the clock. The factory and the
		/// predicate share expires through the closure.
		/// </summary>
		public static AsyncLazyCache<T> BuildTimedAsyncLazyCache<T>(Func<T> valueFactory, TimeSpan lifeTime)
		{
			var expires = DateTime.UtcNow; //invalidate value at first access

			return new AsyncLazyCache<T>(
				valueFactory: () =>
				{
					var value = valueFactory(); //cache value for lifeTime
					// Expiry counts from when the value is ready: a value computed at t with a
					// lifeTime of 5 min is served until t + 5 min, and the next access after that
					// starts a new computation.
					expires = DateTime.UtcNow + lifeTime;
					return value;
				},
				validationMethod: _ =>
					DateTime.UtcNow < expires
			);
		}

		public static AsyncLazyCache<T> BuildTimedAsyncLazyCache<T>(Func<Task<T>> taskFactory, TimeSpan lifeTime)
		{
			var expires = DateTime.UtcNow; //invalidate value at first access

			return new AsyncLazyCache<T>(
				taskFactory: async () =>
				{
					var value = await taskFactory().ConfigureAwait(false); //cache value for lifeTime
					expires = DateTime.UtcNow + lifeTime;
					return value;
				},
				validationMethod: _ =>  //return false if the item has expired.
					DateTime.UtcNow < expires
			);
		}
	}

	/// <summary>
	/// Allows await on the cache itself. Factories run through Task.Run, so creation work leaves
	/// the calling thread.
	/// </summary>
	public class AsyncLazyCache<T> : LazyCache<Task<T>>
	{
		private readonly Predicate<T> _ValidationMethod;

		// Cache async calulation without parameter deplucation.
		private AsyncLazyCache(Func<T> valueFactory) : base(() => Task.Run(valueFactory))
		{
		}

		// Cache async task without parameter deplucation.
		private AsyncLazyCache(Func<Task<T>> taskFactory) : base(() => Task.Run(taskFactory))
		{
		}

		// Cache with ValidationMethod
		public AsyncLazyCache(Func<T> valueFactory, Predicate<T> validationMethod)
			: this(valueFactory)
		{
			_ValidationMethod = validationMethod;
		}

		// Cache with ValidationMethod
		public AsyncLazyCache(Func<Task<T>> taskFactory, Predicate<T> validationMethod)
			: this(taskFactory)
		{
			_ValidationMethod = validationMethod;
		}

		/// <summary>
		/// Return @this task-awaiter. Once the method is called, the instance is neither disposed nor invalidate.
		/// </summary>
		public System.Runtime.CompilerServices.TaskAwaiter<T> GetAwaiter()
		{
			// First use starts the task and returns it without validation.
			if (!IsValueCreated)
				return Value.GetAwaiter();

			// Result waits for a still-running task before the predicate sees the value.
			T cachedItem;
			try
			{
				cachedItem = Value.Result;
			}
			catch (AggregateException)
			{
				Invalidate();
				return Value.GetAwaiter();
			}
			if (!_ValidationMethod(cachedItem))
				Invalidate();

			// After Invalidate, this Value starts a fresh task.
			return Value.GetAwaiter();
		}
	}
}

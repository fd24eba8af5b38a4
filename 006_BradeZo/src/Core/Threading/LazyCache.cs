using System;
using System.Threading;

namespace BradeZo.Core.Threading
{
	/// <summary>
	/// Thread-safe cache class for recurrent asynchronous operations.
	/// </summary>
	public class LazyCache<T>
	{
		/// <summary>
		/// Each Lazy comes from this factory, so every rebuild after Invalidate uses the same
		/// constructor arguments.
		/// </summary>
		private readonly Func<Lazy<T>> _LazyFactory;
		private Lazy<T> _Lazy;
		private Lazy<T> Lazy
		{
			get
			{
				// Reading IsValueCreated also builds a fresh Lazy here, but never its value.
				return _Lazy ?? (_Lazy = _LazyFactory());
			}
		}

		public LazyCache()
		{
			_LazyFactory = () => new Lazy<T>();
		}

		public LazyCache(bool isThreadSafe)
		{
			_LazyFactory = () => new Lazy<T>(isThreadSafe);
		}

		public LazyCache(Func<T> valueFactory)
		{
			_LazyFactory = () => new Lazy<T>(valueFactory);
		}

		public LazyCache(LazyThreadSafetyMode mode)
		{
			_LazyFactory = () => new Lazy<T>(mode);
		}

		public LazyCache(Func<T> valueFactory, bool isThreadSafe)
		{
			_LazyFactory = () => new Lazy<T>(valueFactory, isThreadSafe);
		}

		public LazyCache(Func<T> valueFactory, LazyThreadSafetyMode mode)
		{
			_LazyFactory = () => new Lazy<T>(valueFactory, mode);
		}

		/// <summary>
		/// Value already created. To use if error have been done during last use.
		/// </summary>
		public bool IsValueCreated
		{
			get {
				return Lazy.IsValueCreated; 
			}
		}

		/// <summary>
		/// Gets the cached Value (or create the value)
		/// </summary>
		public T Value
		{
			get {
				return Lazy.Value;
			}
		}

		/// <summary>
		/// Invalidate this value
		/// </summary>
		public void Invalidate()
		{
			// The next access to Value builds a new Lazy and runs the factory again. A caller
			// already holding the old value keeps it.
			_Lazy = null;
		}
	}
}

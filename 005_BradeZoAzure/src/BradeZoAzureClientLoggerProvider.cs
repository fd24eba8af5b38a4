/*System*/
using System;

/*Microsoft*/
using Microsoft.Extensions.Logging;

/*BradeZo*/
using BradeZo.Framework;
using BradeZo.Azure.Client;

/*Usings Directives*/
using LogLevel = Microsoft.Extensions.Logging.LogLevel;

namespace BradeZo.Azure
{
	/// <summary>
	/// Logger provider registered under the alias BradeZoAzureClient; every logger it creates
	/// writes through the static Logger class rather than through the client it is given.
	/// </summary>
	[ProviderAlias("BradeZoAzureClient")]
	internal class BradeZoAzureClientLoggerProvider : ILoggerProvider
	{
		#region Construcotrs

		/// <summary>
		/// The client is only checked for null and is not stored, so a null argument fails here
		/// while nothing else is kept from it.
		/// </summary>
		public BradeZoAzureClientLoggerProvider(BradeZoAzureClient bradeZoAzureClient)
		{
			if (bradeZoAzureClient is null) throw new ArgumentNullException(nameof(bradeZoAzureClient));
		}

		#endregion

		#region ILoggerProvider Members

		/// <summary>
		/// The category name is ignored and each call returns a new, stateless logger.
		/// </summary>
		public ILogger CreateLogger(string categoryName)
		{
			return new SignalRLogger();
		}

		#region IDisposable-Implementation

		public void Dispose()
		{
		}

		#endregion IDisposable-Implementation

		#endregion ILoggerProvider Members

		#region Private Classes

		private class SignalRLogger : ILogger
		{
			#region Construcotrs

			public SignalRLogger()
			{
			}

			#endregion Construcotrs

			public IDisposable BeginScope<TState>(TState state)
			{
				// Scopes are not tracked; every BeginScope call gets the same no-op disposable.
				return NullScope.Instance;
			}

			public bool IsEnabled(LogLevel logLevel)
			{
				// Trace is reported as disabled and every higher level as enabled, including None.
				return logLevel > LogLevel.Trace;
			}

			public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
			{
				var message = formatter?.Invoke(state, exception);

				// Levels fold into three: Trace and Debug go to Debug, Information and Warning to
				// Information, Error and Critical to Error; any other value, such as None, writes
				// nothing.
				switch (logLevel)
				{
					case LogLevel.Trace:
					case LogLevel.Debug:
						Logger.Debug(message);
						break;
					case LogLevel.Information:
					case LogLevel.Warning:
						Logger.Information(message);
						break;
					case LogLevel.Error:
					case LogLevel.Critical:
						Logger.Error(message);
						break;
				}
			}

			#region Private Classes

			private class NullScope : IDisposable
			{
				#region Fields

				public static NullScope Instance { get; } = new NullScope();

				#endregion Fields

				#region Construcotrs

				private NullScope()
				{
				}

				#endregion Construcotrs

				#region IDisposable-Implementation

				public void Dispose()
				{
				}

				#endregion IDisposable-Implementation
			}

			#endregion Private Classes
		}

		#endregion Private Classes
	}
}

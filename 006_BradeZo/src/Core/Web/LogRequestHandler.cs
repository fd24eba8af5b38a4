/*
 * Delegating handler that logs each request and its response at debug level with elapsed time, and
 * logs ServicePoint connection details when sending fails; every exception is rethrown unchanged.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.Framework;

namespace BradeZo.Core.Web
{
	public class LogRequestHandler : DelegatingHandler
	{
		private readonly Stopwatch _Stopwatch;

		public LogRequestHandler()
		{
			_Stopwatch = new Stopwatch();
		}

		protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			HttpResponseMessage response = null;

			try
			{
				Logger.Debug(request.ToReadableString());

				_Stopwatch.Reset();
				_Stopwatch.Start();
				
				response = await base.SendAsync(request, cancellationToken);

				// The finally block still runs after this return, logging the timing and the
				// response.
				return response;
				
			}
			catch (OperationCanceledException)
			{
				Logger.Debug("Request " + request.RequestUri.AbsoluteUri + " has been cancelled");
				throw;
			}
			catch (Exception ex)
			{
				var servicePoint = ServicePointManager.FindServicePoint(request.RequestUri);
				string msg = $"+++++ ServicePoint {servicePoint?.Address} : cc:{servicePoint?.CurrentConnections}/{servicePoint?.ConnectionLimit}, is:{servicePoint?.IdleSince}, lto:{servicePoint?.ConnectionLeaseTimeout} +++++";
				Logger.Error("Request " + request.RequestUri.AbsoluteUri + " send error, ServicePoint details " + msg, ex);
				throw;
			}
			finally
			{
				Logger.Debug($"{request.RequestUri.AbsoluteUri} done in {_Stopwatch.ElapsedMilliseconds} ms");
				// When sending failed, response is still null and ToReadableString returns an
				// empty string.
				Logger.Debug(response.ToReadableString());
				_Stopwatch.Stop();
			}

		}
	}
}

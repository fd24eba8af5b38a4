using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;

namespace BradeZo.Framework
{
	/// <summary>
	/// Contient un élément de suivi de performance pour l'une des méthodes suivies par le PerformanceLogger.
	/// </summary>
	[Obfuscation]
	public class PerformanceLoggerItem : IPerformanceItem, IDisposable
	{
		/// <summary>
		/// Dit si le timer a bel et bien fait son job.
		/// </summary>
		public bool HasTime
		{
			get
			{
				// _EndingMs stays 0 until Dispose(true) runs. A measured elapsed time of exactly 0
				// ms is also reported as having no time.
				return this._EndingMs != 0;
			}
		}

		/// <summary>
		/// La temporisation en ms au début de la méthode.
		/// </summary>
		private readonly double _StartingMs;

		/// <summary>
		/// Le chronomètre utilisé par cet item (propre à chaque thread).
		/// </summary>
		private readonly Stopwatch _Stopwatch;

		/// <summary>
		/// L'Id du thread sur lequel l'item est contextualisé.
		/// </summary>
		private readonly int _ThreadId;

		/// <summary>
		/// Le nom du thread sur lequel l'item est contextualisé.
		/// </summary>
		private readonly string _ThreadName;

		/// <summary>
		/// Le nom de la méthode.
		/// </summary>
		private readonly string _MethodName;

		/// <summary>
		/// Dit si cette instance a déjà été détruite ou non.
		/// </summary>
		private bool _Disposed;

		/// <summary>
		/// La durée associée entre la contruction et la destruction de cet item.
		/// </summary>
		private double _EndingMs;

		/// <summary>
		/// Constructeur.
		/// </summary>
		/// <param name="threadId">ID du thread sur lequel la méthode est exécutée.</param>
		/// <param name="threadName">Nom du thread sur lequel la méthode est exécutée.</param>
		/// <param name="methodName">Nom de la méthode.</param>
		/// <param name="sw">Référence vers le stopwatch associé au thread.</param>
		public PerformanceLoggerItem(int threadId, string threadName, string methodName, Stopwatch sw)
		{
			this._MethodName = methodName;
			this._ThreadName = threadName;
			this._ThreadId = threadId;
			this._Stopwatch = sw;
			// Ticks are converted to milliseconds with the stopwatch frequency. For example, 5 000
			// 000 ticks at 10 000 000 ticks per second gives 500 ms. This is an offset on the
			// shared stopwatch, not an absolute time.
			this._StartingMs = 1000d * this._Stopwatch.ElapsedTicks / Stopwatch.Frequency;
		}

		/// <summary>
		/// Retourne la ligne à inscrire dans le fichier.
		/// </summary>
		/// <returns>La ligne à inscrire dans le fichier pour cet élément.</returns>
		public string Flush()
		{
			// The output is a semicolon-separated line in invariant culture, so decimal points
			// stay '.' whatever the locale.
			return string.Format(CultureInfo.InvariantCulture, "{0};{1};{2};{3};{4}", this._ThreadId, this._ThreadName, this._MethodName, this._StartingMs, this._EndingMs);
		}

		/// <summary>
		/// Méthode gérant la destruction de l'objet.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			// The finalizer cannot record a duration, so there is no need to keep it once the
			// duration has been recorded.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Destructeur de sécurité.
		/// </summary>
		~PerformanceLoggerItem()
		{
			// When called from the finalizer, no end time is recorded, so HasTime stays false.
			this.Dispose(false);
		}

		/// <summary>
		/// Destructeur réel.
		/// </summary>
		/// <param name="disposing">Si l'appelant du destructeur est une méthode d'instance.</param>
		private void Dispose(bool disposing)
		{
			if (this._Disposed)
			{
				return;
			}

			// The stopwatch is read only on an explicit Dispose. The finalizer path skips it and
			// only marks the item as disposed.
			if (disposing)
			{
				// On indique la durée du timer.
				this._EndingMs = 1000d * this._Stopwatch.ElapsedTicks / Stopwatch.Frequency - this._StartingMs;
			}

			// Set on both paths, so a second Dispose keeps the first measured duration.
			this._Disposed = true;
		}
	}
}

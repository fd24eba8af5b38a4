using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
	/// <summary>
	/// Classe permettant de logger les performances des méthodes d'un programme.
	/// </summary>
	public static class PerformanceLogger
	{
		/// <summary>
		/// A single logger is shared by the whole process. When it is null, Register returns null
		/// and Frame does nothing.
		/// </summary>
		private static IInternalPerformanceLogger InternalPerformanceLogger;

		/// <summary>
		/// Initialise le logger de performance.
		/// </summary>
		/// <param name="internalPerformanceLogger">L'interface du logger à utiliser. Si null, alors le logger ne sera simplement pas actif.</param>
		public static void Initialize(IInternalPerformanceLogger internalPerformanceLogger)
		{
			// A later call replaces the logger in use. Passing null turns off registration and
			// frames.
			InternalPerformanceLogger = internalPerformanceLogger;
		}

		/// <summary>
		/// Crée un objet de suivi de performance.
		/// </summary>
		/// <param name="methodName">Le nom de la méthode testée.</param>
		/// <returns>L'objet de suivi de performance associé à la méthode testée.</returns>
		public static PerformanceLoggerItem Register(string methodName)
		{
			// Callers can receive null, so a using block is fine, because C# skips Dispose on a
			// null resource.
			return InternalPerformanceLogger != null ? InternalPerformanceLogger.Register(methodName) : null;
		}

		/// <summary>
		/// Crée un objet de suivi de performance en séparant le nom en un préfixe et un suffixe.
		/// </summary>
		/// <param name="methodName_prefix">Le préfixe de la méthode testée, typiquement le nom de la classe.</param>
		/// <param name="methodName_suffix">Le suffixe de la méthode testée, typiquement le nom de la méthode dans la classe structurant le préfixe.</param>
		/// <returns>L'objet de suivi de performance associé à la méthode testée.</returns>
		public static PerformanceLoggerItem Register(string methodName_prefix, string methodName_suffix)
		{
			// Same null rule as the single-name overload.
			return InternalPerformanceLogger != null ? InternalPerformanceLogger.Register(methodName_prefix, methodName_suffix) : null;
		}

		/// <summary>
		/// Indique la fin d'une frame d'animation.
		/// </summary>
		public static void Frame()
		{
			if (InternalPerformanceLogger != null)
			{
				InternalPerformanceLogger.Frame();
			}
		}

		/// <summary>
		/// Démarre le logger de performance.
		/// </summary>
		public static void Launch()
		{
			// Unlike Register and Frame, there is no null check, so Initialize must have been
			// given a logger first.
			InternalPerformanceLogger.Launch();
		}

		/// <summary>
		/// Démarre le logger de performance avec un fichier de destination voulu.
		/// </summary>
		/// <param name="fileName">Le fichier voulu.</param>
		public static void Launch(string fileName)
		{
			InternalPerformanceLogger.Launch(fileName);
		}

		/// <summary>
		/// Démarre le logger de performance en prenant en compte qu'après une certaine durée, le logging s'arrête de lui même.
		/// </summary>
		/// <param name="logDuration">La durée au bout de laquelle le logging s'arrête.</param>
		public static void LaunchAndAutoStop(Duration logDuration)
		{
			// The same precondition applies, a non-null logger from Initialize.
			InternalPerformanceLogger.LaunchAndAutoStop(logDuration);
		}

		/// <summary>
		/// Arrête le logger de performance.
		/// </summary>
		public static void Quit()
		{
			// The same precondition applies, a non-null logger from Initialize.
			InternalPerformanceLogger.Quit();
		}
	}
}

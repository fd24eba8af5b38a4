/*
 * Keeps one DataSmoother per id, created on the first call for that id with a validator built from
 * defaultValue and either a constant or an automatic interval. Later calls reuse it, so the mode,
 * duration and default from the first call stay in force for that id. An id must always be used
 * with the same T, or the casts throw.
 */
#region using

using System;
using System.Collections.Generic;

using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

#endregion

namespace BradeZo.Framework
{
	public sealed class Smoother2
	{
		private Dictionary<string, IDataSmoother> DataSmoothers { get; set; }

		public Smoother2()
		{
			this.DataSmoothers = new Dictionary<string, IDataSmoother>();
		}

		public T SmoothIt<T>(string id, T value, Date utcReception, Date utcNow, T defaultValue)
			where T: struct
		{
			return SmoothIt<T>(id, value, utcReception, utcNow, defaultValue, false, Duration.Empty);
		}
		
		public T SmoothIt<T>(string id, T value, Date utcReception, Date utcNow, T defaultValue, Duration constantSmoothDuration)
			where T: struct
		{
			return SmoothIt<T>(id, value, utcReception, utcNow, defaultValue, true, constantSmoothDuration);
		}
		

		private T SmoothIt<T>(string id, T value, Date utcReception, Date utcNow, T defaultValue, Boolean constantMode, Duration constantSmoothDuration)
			where T: struct
		{
			if (id == null) throw new ArgumentNullException("id");
			// Empty ids are rejected along with null.
			if (id.Length == 0) throw new ArgumentOutOfRangeException("id");
			
			IDataSmoother dataSmoother;
			if (!this.DataSmoothers.TryGetValue(id, out dataSmoother))
			{
				DataValidator<T> dataValidator = new DataValidator<T>(defaultValue);
				dataSmoother = constantMode ? new DataSmoother<T>(id, dataValidator, constantSmoothDuration) : new DataSmoother<T>(id, dataValidator);
				this.DataSmoothers[id] = dataSmoother;
			}
			
			return (T)dataSmoother.SmoothIt(value, utcReception, utcNow);
		}

		/// <summary>
		/// Clears each smoother's history but keeps the instances and their settings.
		/// </summary>
		public void Reset()
		{
			foreach (IDataSmoother dataSmoother in this.DataSmoothers.Values)
			{
				dataSmoother.Reset();
			}
		}
	}
}

// Stands in for Java.Util.Date: a point in time in milliseconds since 1970, equal to another with the same value.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		public Date (long milliseconds)
		{
			Time = milliseconds;
		}

		public long Time { get; }

		public override bool Equals (Java.Lang.Object obj) => obj is Date other && other.Time == Time;

		public override bool Equals (object obj) => obj is Date other && other.Time == Time;

		public override int GetHashCode () => (int) (Time ^ (Time >> 32));

		public override string ToString () => DateTimeOffset.FromUnixTimeMilliseconds (Time).ToString ("r");
	}
}

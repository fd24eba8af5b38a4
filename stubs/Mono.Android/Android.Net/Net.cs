// Stands in for Android.Net.Http.SslCertificate/SslError (made from the server's X.509 certificate) and
// Android.Net.Wifi.WifiManager: this host joins no Wi-Fi network, so the SSID is Android's "unknown" value.
using System;
using System.Security.Cryptography.X509Certificates;
using Android.Runtime;

namespace Android.Net.Http
{
	[Register ("android/net/http/SslCertificate", DoNotGenerateAcw = true)]
	public class SslCertificate : Java.Lang.Object
	{
		internal SslCertificate (X509Certificate2 certificate)
		{
			IssuedTo = new DName (certificate.Subject);
			IssuedBy = new DName (certificate.Issuer);
			ValidNotBeforeDate = new Java.Util.Date (new DateTimeOffset (certificate.NotBefore.ToUniversalTime ()).ToUnixTimeMilliseconds ());
			ValidNotAfterDate = new Java.Util.Date (new DateTimeOffset (certificate.NotAfter.ToUniversalTime ()).ToUnixTimeMilliseconds ());
		}

		protected SslCertificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public DName IssuedTo { get; }

		public DName IssuedBy { get; }

		public Java.Util.Date ValidNotBeforeDate { get; }

		public Java.Util.Date ValidNotAfterDate { get; }

		[Register ("android/net/http/SslCertificate$DName", DoNotGenerateAcw = true)]
		public class DName : Java.Lang.Object
		{
			readonly string _DName;

			internal DName (string dName)
			{
				_DName = dName;
			}

			public string GetDName () => _DName;
		}
	}

	[Register ("android/net/http/SslError", DoNotGenerateAcw = true)]
	public class SslError : Java.Lang.Object
	{
		internal SslError (SslCertificate certificate)
		{
			Certificate = certificate;
		}

		public SslCertificate Certificate { get; }
	}
}

namespace Android.Net.Wifi
{
	[Register ("android/net/wifi/WifiManager", DoNotGenerateAcw = true)]
	public class WifiManager : Java.Lang.Object
	{
		public const string UnknownSsid = "<unknown ssid>";

		internal static readonly WifiManager Instance = new WifiManager ();

		WifiManager ()
		{
		}

		/// <summary>
		/// This stub always reports the SSID "&lt;unknown ssid&gt;", even when this machine is on a
		/// Wi-Fi network; Android gives the connected network's SSID when the app may read it.
		/// </summary>
		public WifiInfo ConnectionInfo => new WifiInfo (UnknownSsid);
	}

	[Register ("android/net/wifi/WifiInfo", DoNotGenerateAcw = true)]
	public class WifiInfo : Java.Lang.Object
	{
		internal WifiInfo (string ssid)
		{
			SSID = ssid;
		}

		public string SSID { get; }
	}
}

/*
 * Binds a Java request for a client certificate: read-only Host and Port, two getters for key
 * types and principals, and three void ways to answer it: Cancel, Ignore and Proceed.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Xwalk.Core
{
	[Register("org/xwalk/core/ClientCertRequest", "", "Org.Xwalk.Core.IClientCertRequestInvoker")]
	public interface IClientCertRequest : IJavaObject, IDisposable
	{
		string Host {
			[Register ("getHost", "()Ljava/lang/String;", "GetGetHostHandler:Org.Xwalk.Core.IClientCertRequestInvoker, XwalkBindings")] get;
		}
		int Port {
			[Register ("getPort", "()I", "GetGetPortHandler:Org.Xwalk.Core.IClientCertRequestInvoker, XwalkBindings")] get;
		}
		[Register ("cancel", "()V", "GetCancelHandler:Org.Xwalk.Core.IClientCertRequestInvoker, XwalkBindings")] 
		void Cancel ();

		/// <summary>
		/// Returns a Java String array as C# string[]; GetPrincipals likewise returns an array of
		/// IPrincipal.
		/// </summary>
		[Register ("getKeyTypes", "()[Ljava/lang/String;", "GetGetKeyTypesHandler:Org.Xwalk.Core.IClientCertRequestInvoker, XwalkBindings")] 
		string[] GetKeyTypes ();

		[Register ("getPrincipals", "()[Ljava/security/Principal;", "GetGetPrincipalsHandler:Org.Xwalk.Core.IClientCertRequestInvoker, XwalkBindings")] 
		global::Java.Security.IPrincipal[] GetPrincipals ();

		[Register ("ignore", "()V", "GetIgnoreHandler:Org.Xwalk.Core.IClientCertRequestInvoker, XwalkBindings")] 
		void Ignore ();

		/// <summary>
		/// java.util.List is marshalled as an IList of X509Certificate, and the private key is
		/// passed as an IPrivateKey.
		/// </summary>
		[Register ("proceed", "(Ljava/security/PrivateKey;Ljava/util/List;)V", "GetProceed_Ljava_security_PrivateKey_Ljava_util_List_Handler:Org.Xwalk.Core.IClientCertRequestInvoker, XwalkBindings")] 
		void Proceed (global::Java.Security.IPrivateKey p0, IList<global::Java.Security.Cert.X509Certificate> p1);

	}
}

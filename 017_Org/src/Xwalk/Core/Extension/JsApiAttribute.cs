using System;
using Android.Runtime;

namespace Org.Xwalk.Core.Extension
{
	// Metadata.xml XPath annotation reference: path="/api/package[@name='org.xwalk.core.extension']/annotation[@name='JsApi']"
	[Annotation ("org.xwalk.core.extension.JsApi")]
	public class JsApiAttribute : global::System.Attribute {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/annotation[@name='JsApi']/element[@name='withPromise']"
		[Register ("withPromise")]
		public bool WithPromise {
			// Marks a method exposed to scripts; registered under the Java annotation element name
			// withPromise.
			get; set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/annotation[@name='JsApi']/element[@name='wrapArgs']"
		[Register ("wrapArgs")]
		public string WrapArgs {
			// Registered as the Java annotation element wrapArgs; the value is passed through
			// unchanged.
			get; set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/annotation[@name='JsApi']/element[@name='wrapReturns']"
		[Register ("wrapReturns")]
		public string WrapReturns {
			// Registered as the Java annotation element wrapReturns; the value is passed through
			// unchanged.
			get; set;
		}
	}
}

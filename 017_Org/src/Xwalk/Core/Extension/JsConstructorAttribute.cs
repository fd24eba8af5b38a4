/*
 * Exposes the Java JsConstructor annotation to C# as an attribute; its single property, MainClass,
 * maps to the annotation's mainClass element and holds a Java class reference.
 */
using System;
using Android.Runtime;

namespace Org.Xwalk.Core.Extension
{
	// Metadata.xml XPath annotation reference: path="/api/package[@name='org.xwalk.core.extension']/annotation[@name='JsConstructor']"
	[Annotation ("org.xwalk.core.extension.JsConstructor")]
	public class JsConstructorAttribute : global::System.Attribute {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/annotation[@name='JsConstructor']/element[@name='mainClass']"
		[Register ("mainClass")]
		public global::Java.Lang.Class MainClass {
			get; set;
		}
	}
}

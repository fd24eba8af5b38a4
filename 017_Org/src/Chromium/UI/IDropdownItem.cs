/*
 * Exposes a Java dropdown entry as read-only C# properties: each Java getter, such as getLabel or
 * isEnabled, is bound on the property's get accessor, and no setters exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.UI
{
	[Register("org/chromium/ui/DropdownItem", "", "Org.Chromium.UI.IDropdownItemInvoker")]
	public interface IDropdownItem : IJavaObject, IDisposable
	{
		/// <summary>
		/// getIconId returns a Java int (I), surfaced as IconId; the is-prefixed booleans keep
		/// their prefix in their C# names.
		/// </summary>
		int IconId {
			[Register ("getIconId", "()I", "GetGetIconIdHandler:Org.Chromium.UI.IDropdownItemInvoker, XwalkBindings")] get;
		}
		bool IsEnabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler:Org.Chromium.UI.IDropdownItemInvoker, XwalkBindings")] get;
		}
		bool IsGroupHeader {
			[Register ("isGroupHeader", "()Z", "GetIsGroupHeaderHandler:Org.Chromium.UI.IDropdownItemInvoker, XwalkBindings")] get;
		}
		bool IsMultilineLabel {
			[Register ("isMultilineLabel", "()Z", "GetIsMultilineLabelHandler:Org.Chromium.UI.IDropdownItemInvoker, XwalkBindings")] get;
		}
		/// <summary>
		/// Label and Sublabel both come from ()Ljava/lang/String; getters and surface as C# string.
		/// </summary>
		string Label {
			[Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler:Org.Chromium.UI.IDropdownItemInvoker, XwalkBindings")] get;
		}
		string Sublabel {
			[Register ("getSublabel", "()Ljava/lang/String;", "GetGetSublabelHandler:Org.Chromium.UI.IDropdownItemInvoker, XwalkBindings")] get;
		}

	}
}

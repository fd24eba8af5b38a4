/*
 * Reads VibrationManagerImpl's static Java field MANAGER through the enclosing class's cached
 * class reference and returns it as a managed InterfaceManager, looking up the field ID only once.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Device.Vibration {
	public partial class VibrationManagerImpl {
		public static class InterfaceConsts {
			[Register ("MANAGER")]
			public static Org.Chromium.Mojo.Bindings.InterfaceManager Manager {
				get {
					if (MANAGER_jfieldId == IntPtr.Zero)
						MANAGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANAGER", "Lorg/chromium/mojo/bindings/Interface$Manager;");
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceManager> (JNIEnv.GetStaticObjectField (class_ref, MANAGER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr MANAGER_jfieldId;
		}
	}
}

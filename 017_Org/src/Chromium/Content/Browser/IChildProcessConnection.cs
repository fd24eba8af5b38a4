/*
 * Declares the C# view of the Java interface ChildProcessConnection: read-only getters for sandbox
 * state, binding state, package name, pid, service number and the bound IChildProcessService, plus
 * void commands that add or remove bindings, set up, start and stop the connection.
 * SetupConnection carries the arguments array, FileDescriptorInfo array, an IChildProcessCallback,
 * a ConnectionCallback and a Bundle in one call. The ConnectionCallback's OnConnected later
 * receives a single int. Every member only forwards to Java, so any state lives on the Java side.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='ChildProcessConnection']"
    [Register ("org/chromium/content/browser/ChildProcessConnection", "", "Org.Chromium.Content.Browser.IChildProcessConnectionInvoker")]
    public interface IChildProcessConnection : IJavaObject {

        /// <summary>
        /// The Register sits on the getter because Java exposes isInSandbox as a method; no setter
        /// exists, so the C# property is read-only.
        /// </summary>
        bool IsInSandbox {
            [Register ("isInSandbox", "()Z", "GetIsInSandboxHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")] get;
        }

        bool IsInitialBindingBound {
            [Register ("isInitialBindingBound", "()Z", "GetIsInitialBindingBoundHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")] get;
        }

        bool IsModerateBindingBound {
            [Register ("isModerateBindingBound", "()Z", "GetIsModerateBindingBoundHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")] get;
        }

        /// <summary>
        /// One Java boolean getter; the name implies the answer may refer to a moment already past,
        /// but the C# side only relays whatever Java returns.
        /// </summary>
        bool IsOomProtectedOrWasWhenDied {
            [Register ("isOomProtectedOrWasWhenDied", "()Z", "GetIsOomProtectedOrWasWhenDiedHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")] get;
        }

        bool IsStrongBindingBound {
            [Register ("isStrongBindingBound", "()Z", "GetIsStrongBindingBoundHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")] get;
        }

        /// <summary>
        /// Maps the Java getter returning java.lang.String; a Java null arrives as a C# null.
        /// </summary>
        string PackageName {
            [Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")] get;
        }

        int Pid {
            [Register ("getPid", "()I", "GetGetPidHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")] get;
        }

        /// <summary>
        /// Returns the binder interface declared in the Common namespace, whose SetupConnection
        /// takes a Bundle and callback and returns an int.
        /// </summary>
        global::Org.Chromium.Content.Common.IChildProcessService Service {
            [Register ("getService", "()Lorg/chromium/content/common/IChildProcessService;", "GetGetServiceHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")] get;
        }

        /// <summary>
        /// A Java int getter, exposed without any range check here.
        /// </summary>
        int ServiceNumber {
            [Register ("getServiceNumber", "()I", "GetGetServiceNumberHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")] get;
        }

        /// <summary>
        /// AddModerateBinding, RemoveModerateBinding and IsModerateBindingBound line up by name, as
        /// do the strong-binding trio. All three only call into Java, so how repeated adds are
        /// counted is decided there.
        /// </summary>
        [Register ("addModerateBinding", "()V", "GetAddModerateBindingHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")]
        void AddModerateBinding ();

        [Register ("addStrongBinding", "()V", "GetAddStrongBindingHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")]
        void AddStrongBinding ();

        /// <summary>
        /// Takes no arguments and returns void, like the other binding commands.
        /// </summary>
        [Register ("dropOomBindings", "()V", "GetDropOomBindingsHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")]
        void DropOomBindings ();

        [Register ("removeInitialBinding", "()V", "GetRemoveInitialBindingHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")]
        void RemoveInitialBinding ();

        [Register ("removeModerateBinding", "()V", "GetRemoveModerateBindingHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")]
        void RemoveModerateBinding ();

        [Register ("removeStrongBinding", "()V", "GetRemoveStrongBindingHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")]
        void RemoveStrongBinding ();

        /// <summary>
        /// JNI order matters: String[], FileDescriptorInfo[], IChildProcessCallback,
        /// ChildProcessConnection$ConnectionCallback, Bundle, returning void. Swapping C#
        /// parameters would break the match with this signature.
        /// </summary>
        [Register ("setupConnection", "([Ljava/lang/String;[Lorg/chromium/content/browser/FileDescriptorInfo;Lorg/chromium/content/common/IChildProcessCallback;Lorg/chromium/content/browser/ChildProcessConnection$ConnectionCallback;Landroid/os/Bundle;)V", "GetSetupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_Handler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")]
        void SetupConnection (string[] p0, global::Org.Chromium.Content.Browser.FileDescriptorInfo[] p1, global::Org.Chromium.Content.Common.IChildProcessCallback p2, global::Org.Chromium.Content.Browser.IChildProcessConnectionConnectionCallback p3, global::Android.OS.Bundle p4);

        /// <summary>
        /// Takes only a java.lang.String array; the same array type appears as the first
        /// SetupConnection argument.
        /// </summary>
        [Register ("start", "([Ljava/lang/String;)V", "GetStart_arrayLjava_lang_String_Handler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")]
        void Start (string[] p0);

        [Register ("stop", "()V", "GetStopHandler:Org.Chromium.Content.Browser.IChildProcessConnectionInvoker, XwalkBindings")]
        void Stop ();
    }
}

/*
 * Lets managed code use and extend a Java ActionMode callback class and its nested ActionHandler
 * interface through JNI. Each virtual method of WebActionModeCallback forwards to the Java
 * implementation, and each static n_ method lets Java call back into a managed override. JNI field
 * and method IDs are looked up on first use and cached; the outer class shares them in static
 * fields, while the invoker keeps them per instance. The nested invoker wraps any Java object that
 * implements ActionHandler, so that Java object can be used through IActionHandler. The
 * mActionHandler property reads and writes the Java field directly, bypassing any Java accessor.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.Graphics;

namespace Org.Chromium.Content.Browser
{
    /// <summary>
    /// Binds this type to the named Java class. DoNotGenerateAcw = true means no Android callable
    /// wrapper is produced for it, because the Java class already exists.
    /// </summary>
    [Register("org/chromium/content/browser/WebActionModeCallback", DoNotGenerateAcw = true)]
    public class WebActionModeCallback : Java.Lang.Object,
                                         ActionMode.ICallback
    {
        /// <summary>
        /// Each constant is tied to the Java field of the same name. The values 1, 2 and 4 are
        /// distinct powers of two, so each uses its own bit; share and process-text together, for
        /// example, would be 1 | 4 = 5.
        /// </summary>
        [Register("MENU_ITEM_SHARE")]
        public const int MenuItemShare = 1;
        [Register("MENU_ITEM_WEB_SEARCH")]
        public const int MenuItemWebSearch = 2;
        [Register("MENU_ITEM_PROCESS_TEXT")]
        public const int MenuItemProcessText = 4;

        /// <summary>
        /// These are JNI type descriptors. An object type is written as L...; and a nested class is
        /// marked with $. The constructor descriptor takes a Context and an ActionHandler and
        /// returns void (V), and it must match the Java constructor exactly or the lookup fails.
        /// </summary>
        const string ActionHandlerSignature = "Lorg/chromium/content/browser/WebActionModeCallback$ActionHandler;";
        const string ConstructorSignature = "(Landroid/content/Context;Lorg/chromium/content/browser/WebActionModeCallback$ActionHandler;)V";

        /// <summary>
        /// Cached JNI field ID, where zero means it has not been looked up yet. It is static
        /// because a field ID belongs to the class, not to an instance, so every instance shares
        /// it.
        /// </summary>
        static IntPtr mActionHandlerFieldId;
        /// <summary>
        /// Filled in by JNIEnv.FindClass through its ref parameter on first access to class_ref,
        /// and reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr idConstructor;
        /// <summary>
        /// Each cb field keeps the marshalling delegate for one Java-to-managed callback, so it is
        /// created only once and stays reachable while Java holds it. Each id field caches the
        /// matching Java method ID.
        /// </summary>
        static Delegate cbGetContext;
        static IntPtr idGetContext;
        static Delegate cbOnActionItemClicked;
        static IntPtr idOnActionItemClicked;
        static Delegate cbOnCreateActionMode;
        static IntPtr idOnCreateActionMode;
        static Delegate cbOnDestroyActionMode;
        static IntPtr idOnDestroyActionMode;
        static Delegate cbOnGetContentRect;
        static IntPtr idOnGetContentRect;
        static Delegate cbOnPrepareActionMode;
        static IntPtr idOnPrepareActionMode;

        /// <summary>
        /// Reads and writes the Java field mActionHandler directly with JNI field access, so no
        /// Java getter or setter runs.
        /// </summary>
        [Register("mActionHandler")]
        protected IActionHandler MActionHandler
        {
            get
            {
                // The field ID is looked up lazily on the first get or set, whichever comes first.
                if (mActionHandlerFieldId == IntPtr.Zero)
                    mActionHandlerFieldId = JNIEnv.GetFieldID(class_ref, "mActionHandler", ActionHandlerSignature);
                // GetObjectField returns a local reference. TransferLocalRef hands that reference
                // to the returned wrapper, which releases it. A null Java field gives a zero
                // handle and so a null result.
                IntPtr value = JNIEnv.GetObjectField(Handle, mActionHandlerFieldId);
                return GetObject<IActionHandler>(value, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (mActionHandlerFieldId == IntPtr.Zero)
                    mActionHandlerFieldId = JNIEnv.GetFieldID(class_ref, "mActionHandler", ActionHandlerSignature);
                // A temporary local reference is made for the managed value, with a zero handle
                // for null. The Java field keeps its own reference once SetField stores it, which
                // is why the temporary one can be deleted.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, mActionHandlerFieldId, nativeValue);
                }
                finally
                {
                    // Runs whether SetField succeeds or throws, so local references don't pile up
                    // in a long-lived JNI frame.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Resolves the Java class on first use and returns the cached handle on every later call.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("org/chromium/content/browser/WebActionModeCallback", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together choose how each forwarding method dispatches.
        /// When the runtime type equals ThresholdType the call is virtual; otherwise it is
        /// non-virtual against ThresholdClass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(WebActionModeCallback); }
        }

        /// <summary>
        /// Used when the Java object already exists and only a managed wrapper is needed. The
        /// transfer value decides whether this wrapper takes ownership of javaReference.
        /// </summary>
        protected WebActionModeCallback(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance with the given context and action handler, then binds this
        /// managed object to it.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Lorg/chromium/content/browser/WebActionModeCallback$ActionHandler;)V", "")]
        public unsafe WebActionModeCallback(Context context, IActionHandler actionHandler)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the Java peer already exists, so a second one is not
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // The argument order must match the constructor descriptor: Context first, then
            // ActionHandler.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(context);
            args[1] = new JValue(actionHandler);

            // For a managed subclass, the instance is created from the subclass's own type instead
            // of the base Java class, so Java calls to overridden methods come back to managed
            // code. Creation takes two steps: the handle is set before the Java constructor runs,
            // so callbacks made during construction can find this peer.
            if (GetType() != typeof(WebActionModeCallback))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), ConstructorSignature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, ConstructorSignature, args);
                return;
            }

            // Exact-type path: the Java <init> method ID is looked up once, and an instance of the
            // base Java class itself is created.
            if (idConstructor == IntPtr.Zero)
                idConstructor = JNIEnv.GetMethodID(class_ref, "<init>", ConstructorSignature);
            SetHandle(JNIEnv.StartCreateInstance(class_ref, idConstructor, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, idConstructor, args);
        }

        /// <summary>
        /// The Register attribute on Context names this method. The runtime calls it to obtain the
        /// native callback, and it creates the delegate on the first request only.
        /// </summary>
        static Delegate GetGetContextHandler()
        {
            if (cbGetContext == null)
                cbGetContext = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetContext));
            return cbGetContext;
        }

        /// <summary>
        /// Called from Java. It finds the managed peer for nativeThis without taking ownership,
        /// reads the possibly overridden Context, and returns a new local reference for Java to
        /// use.
        /// </summary>
        static IntPtr n_GetContext(IntPtr jnienv, IntPtr nativeThis)
        {
            var self = GetObject<WebActionModeCallback>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Context);
        }

        /// <summary>
        /// Gets the context from the Java getContext method.
        /// </summary>
        protected virtual Context Context
        {
            [Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
            get
            {
                if (idGetContext == IntPtr.Zero)
                    idGetContext = JNIEnv.GetMethodID(class_ref, "getContext", "()Landroid/content/Context;");
                // If the object is exactly this type, the call is virtual. For a subclass, it is
                // non-virtual on ThresholdClass, so the Java base implementation runs instead of
                // the subclass override being re-entered. The non-virtual path looks up the method
                // ID on every call rather than using the cache.
                if (GetType() == ThresholdType)
                    return GetObject<Context>(JNIEnv.CallObjectMethod(Handle, idGetContext), JniHandleOwnership.TransferLocalRef);
                return GetObject<Context>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getContext", "()Landroid/content/Context;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Supplies the native callback for onActionItemClicked, creating the delegate only on the
        /// first request.
        /// </summary>
        static Delegate GetOnActionItemClicked_Landroid_view_ActionMode_Landroid_view_MenuItem_Handler()
        {
            if (cbOnActionItemClicked == null)
                cbOnActionItemClicked = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_OnActionItemClicked));
            return cbOnActionItemClicked;
        }

        /// <summary>
        /// The mode and item wrappers use DoNotTransfer because Java owns those references for the
        /// length of the call. The managed override's bool result goes back to Java as the callback
        /// result.
        /// </summary>
        static bool n_OnActionItemClicked(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeMode, IntPtr nativeItem)
        {
            var self = GetObject<WebActionModeCallback>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            var mode = GetObject<ActionMode>(nativeMode, JniHandleOwnership.DoNotTransfer);
            var item = GetObject<IMenuItem>(nativeItem, JniHandleOwnership.DoNotTransfer);
            return self.OnActionItemClicked(mode, item);
        }

        /// <summary>
        /// Forwards to Java onActionItemClicked and returns its boolean result unchanged. A
        /// subclass that overrides this and calls the base reaches the Java implementation through
        /// the non-virtual branch.
        /// </summary>
        [Register("onActionItemClicked", "(Landroid/view/ActionMode;Landroid/view/MenuItem;)Z", "GetOnActionItemClicked_Landroid_view_ActionMode_Landroid_view_MenuItem_Handler")]
        public virtual unsafe bool OnActionItemClicked(ActionMode mode, IMenuItem item)
        {
            const string signature = "(Landroid/view/ActionMode;Landroid/view/MenuItem;)Z";
            if (idOnActionItemClicked == IntPtr.Zero)
                idOnActionItemClicked = JNIEnv.GetMethodID(class_ref, "onActionItemClicked", signature);
            // The two arguments are packed in descriptor order, ActionMode and then MenuItem.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(mode);
            args[1] = new JValue(item);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, idOnActionItemClicked, args);
            return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onActionItemClicked", signature), args);
        }

        /// <summary>
        /// Supplies the native callback for onCreateActionMode, creating the delegate only once.
        /// </summary>
        static Delegate GetOnCreateActionMode_Landroid_view_ActionMode_Landroid_view_Menu_Handler()
        {
            if (cbOnCreateActionMode == null)
                cbOnCreateActionMode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_OnCreateActionMode));
            return cbOnCreateActionMode;
        }

        /// <summary>
        /// Wraps the Java mode and menu without taking ownership, then runs the managed override
        /// and returns its result to Java.
        /// </summary>
        static bool n_OnCreateActionMode(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeMode, IntPtr nativeMenu)
        {
            var self = GetObject<WebActionModeCallback>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            var mode = GetObject<ActionMode>(nativeMode, JniHandleOwnership.DoNotTransfer);
            var menu = GetObject<IMenu>(nativeMenu, JniHandleOwnership.DoNotTransfer);
            return self.OnCreateActionMode(mode, menu);
        }

        /// <summary>
        /// Forwards to Java onCreateActionMode and returns its boolean result.
        /// </summary>
        [Register("onCreateActionMode", "(Landroid/view/ActionMode;Landroid/view/Menu;)Z", "GetOnCreateActionMode_Landroid_view_ActionMode_Landroid_view_Menu_Handler")]
        public virtual unsafe bool OnCreateActionMode(ActionMode mode, IMenu menu)
        {
            const string signature = "(Landroid/view/ActionMode;Landroid/view/Menu;)Z";
            if (idOnCreateActionMode == IntPtr.Zero)
                idOnCreateActionMode = JNIEnv.GetMethodID(class_ref, "onCreateActionMode", signature);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(mode);
            args[1] = new JValue(menu);
            // Same dispatch rule as the other forwarders: virtual for the exact type, non-virtual
            // for subclasses.
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, idOnCreateActionMode, args);
            return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCreateActionMode", signature), args);
        }

        /// <summary>
        /// Supplies the native callback for onDestroyActionMode. It is an Action delegate because
        /// the Java method returns void.
        /// </summary>
        static Delegate GetOnDestroyActionMode_Landroid_view_ActionMode_Handler()
        {
            if (cbOnDestroyActionMode == null)
                cbOnDestroyActionMode = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnDestroyActionMode));
            return cbOnDestroyActionMode;
        }

        /// <summary>
        /// Wraps the ending mode without taking ownership and passes it to the managed override.
        /// </summary>
        static void n_OnDestroyActionMode(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeMode)
        {
            var self = GetObject<WebActionModeCallback>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            var mode = GetObject<ActionMode>(nativeMode, JniHandleOwnership.DoNotTransfer);
            self.OnDestroyActionMode(mode);
        }

        /// <summary>
        /// Forwards to Java onDestroyActionMode for the given mode.
        /// </summary>
        [Register("onDestroyActionMode", "(Landroid/view/ActionMode;)V", "GetOnDestroyActionMode_Landroid_view_ActionMode_Handler")]
        public virtual unsafe void OnDestroyActionMode(ActionMode mode)
        {
            const string signature = "(Landroid/view/ActionMode;)V";
            if (idOnDestroyActionMode == IntPtr.Zero)
                idOnDestroyActionMode = JNIEnv.GetMethodID(class_ref, "onDestroyActionMode", signature);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(mode);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, idOnDestroyActionMode, args);
                // Without this return, the exact-type path would also fall through to the
                // non-virtual call, and the Java method would run twice.
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDestroyActionMode", signature), args);
        }

        /// <summary>
        /// Supplies the native callback for onGetContentRect, which takes three object arguments
        /// and returns nothing.
        /// </summary>
        static Delegate GetOnGetContentRect_Landroid_view_ActionMode_Landroid_view_View_Landroid_graphics_Rect_Handler()
        {
            if (cbOnGetContentRect == null)
                cbOnGetContentRect = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_OnGetContentRect));
            return cbOnGetContentRect;
        }

        /// <summary>
        /// outRect is wrapped without copying ownership, so the wrapper refers to the same Java
        /// Rect. Anything the managed override writes into it is therefore seen by the Java caller.
        /// </summary>
        static void n_OnGetContentRect(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeMode, IntPtr nativeView, IntPtr nativeOutRect)
        {
            var self = GetObject<WebActionModeCallback>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            var mode = GetObject<ActionMode>(nativeMode, JniHandleOwnership.DoNotTransfer);
            var view = GetObject<View>(nativeView, JniHandleOwnership.DoNotTransfer);
            var outRect = GetObject<Rect>(nativeOutRect, JniHandleOwnership.DoNotTransfer);
            self.OnGetContentRect(mode, view, outRect);
        }

        /// <summary>
        /// Forwards to Java onGetContentRect. The Java code fills outRect in place, and there is no
        /// return value.
        /// </summary>
        [Register("onGetContentRect", "(Landroid/view/ActionMode;Landroid/view/View;Landroid/graphics/Rect;)V", "GetOnGetContentRect_Landroid_view_ActionMode_Landroid_view_View_Landroid_graphics_Rect_Handler")]
        public virtual unsafe void OnGetContentRect(ActionMode mode, View view, Rect outRect)
        {
            const string signature = "(Landroid/view/ActionMode;Landroid/view/View;Landroid/graphics/Rect;)V";
            if (idOnGetContentRect == IntPtr.Zero)
                idOnGetContentRect = JNIEnv.GetMethodID(class_ref, "onGetContentRect", signature);
            // Three arguments are packed in descriptor order: ActionMode, View, then Rect.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(mode);
            args[1] = new JValue(view);
            args[2] = new JValue(outRect);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, idOnGetContentRect, args);
                // This return stops the exact-type path from also making the non-virtual call.
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onGetContentRect", signature), args);
        }

        /// <summary>
        /// Supplies the native callback for onPrepareActionMode, creating the delegate only once.
        /// </summary>
        static Delegate GetOnPrepareActionMode_Landroid_view_ActionMode_Landroid_view_Menu_Handler()
        {
            if (cbOnPrepareActionMode == null)
                cbOnPrepareActionMode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_OnPrepareActionMode));
            return cbOnPrepareActionMode;
        }

        /// <summary>
        /// Wraps mode and menu without taking ownership, then returns the managed override's result
        /// to Java.
        /// </summary>
        static bool n_OnPrepareActionMode(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeMode, IntPtr nativeMenu)
        {
            var self = GetObject<WebActionModeCallback>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            var mode = GetObject<ActionMode>(nativeMode, JniHandleOwnership.DoNotTransfer);
            var menu = GetObject<IMenu>(nativeMenu, JniHandleOwnership.DoNotTransfer);
            return self.OnPrepareActionMode(mode, menu);
        }

        /// <summary>
        /// Forwards to Java onPrepareActionMode and returns its boolean result.
        /// </summary>
        [Register("onPrepareActionMode", "(Landroid/view/ActionMode;Landroid/view/Menu;)Z", "GetOnPrepareActionMode_Landroid_view_ActionMode_Landroid_view_Menu_Handler")]
        public virtual unsafe bool OnPrepareActionMode(ActionMode mode, IMenu menu)
        {
            const string signature = "(Landroid/view/ActionMode;Landroid/view/Menu;)Z";
            if (idOnPrepareActionMode == IntPtr.Zero)
                idOnPrepareActionMode = JNIEnv.GetMethodID(class_ref, "onPrepareActionMode", signature);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(mode);
            args[1] = new JValue(menu);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, idOnPrepareActionMode, args);
            return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPrepareActionMode", signature), args);
        }

        /// <summary>
        /// Wraps a Java object that implements ActionHandler so it can be used through
        /// IActionHandler. The interface's Register attribute names this type for that purpose.
        /// </summary>
        [Register("org/chromium/content/browser/WebActionModeCallback$ActionHandler", DoNotGenerateAcw = true)]
        internal class IActionHandlerInvoker : Java.Lang.Object, IActionHandler
        {
            /// <summary>
            /// Resolved once when the type is initialized. It is used only by Validate for the
            /// instance-of check.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("org/chromium/content/browser/WebActionModeCallback$ActionHandler");

            /// <summary>
            /// Global reference to the wrapped object's actual runtime class. The method IDs below
            /// are looked up against it, which is why the id fields are per instance while the
            /// delegates are static.
            /// </summary>
            IntPtr class_ref;

            static Delegate cbIsIncognito;
            IntPtr idIsIncognito;
            static Delegate cbIsInsertion;
            IntPtr idIsInsertion;
            static Delegate cbIsSelectionEditable;
            IntPtr idIsSelectionEditable;
            static Delegate cbIsSelectionPassword;
            IntPtr idIsSelectionPassword;
            static Delegate cbCopy;
            IntPtr idCopy;
            static Delegate cbCut;
            IntPtr idCut;
            static Delegate cbIsSelectActionModeAllowed;
            IntPtr idIsSelectActionModeAllowed;
            static Delegate cbOnDestroyActionMode;
            IntPtr idOnDestroyActionMode;
            static Delegate cbOnGetContentRect;
            IntPtr idOnGetContentRect;
            static Delegate cbPaste;
            IntPtr idPaste;
            static Delegate cbProcessText;
            IntPtr idProcessText;
            static Delegate cbSearch;
            IntPtr idSearch;
            static Delegate cbSelectAll;
            IntPtr idSelectAll;
            static Delegate cbShare;
            IntPtr idShare;

            /// <summary>
            /// Returns the wrapped object's own class rather than the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(IActionHandlerInvoker); }
            }

            /// <summary>
            /// Returns the IActionHandler for a handle, with ownership handled according to
            /// transfer.
            /// </summary>
            public static IActionHandler GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return GetObject<IActionHandler>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor argument, before the wrapper takes the handle. A
            /// handle whose object is not an ActionHandler therefore throws InvalidCastException,
            /// naming the actual Java class, and is never adopted.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "org.chromium.content.browser.WebActionModeCallback.ActionHandler"));
                return handle;
            }

            /// <summary>
            /// The global class reference is deleted at most once: zeroing it makes a repeated
            /// Dispose skip the delete. Then the base releases the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference, which is only valid in the current JNI
            /// frame. It is promoted to a global reference so it can outlive the frame, and then
            /// the local one is deleted.
            /// </summary>
            public IActionHandlerInvoker(IntPtr handle, JniHandleOwnership transfer)
                : base(Validate(handle), transfer)
            {
                IntPtr localRef = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localRef);
                JNIEnv.DeleteLocalRef(localRef);
            }

            /// <summary>
            /// Looks up the managed object behind nativeThis without taking ownership. All of the
            /// invoker's n_ callbacks use it.
            /// </summary>
            static IActionHandler Self(IntPtr jnienv, IntPtr nativeThis)
            {
                return GetObject<IActionHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            }

            /// <summary>
            /// Supplies the native callback for isIncognito. The interface's Register attribute
            /// names this getter together with the invoker type.
            /// </summary>
            static Delegate GetIsIncognitoHandler()
            {
                if (cbIsIncognito == null)
                    cbIsIncognito = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsIncognito));
                return cbIsIncognito;
            }

            /// <summary>
            /// Called from Java. It returns the IsIncognito value of the managed implementation.
            /// </summary>
            static bool n_IsIncognito(IntPtr jnienv, IntPtr nativeThis)
            {
                return Self(jnienv, nativeThis).IsIncognito;
            }

            /// <summary>
            /// Always a virtual call on the wrapped Java object. No threshold check is made here,
            /// so the object's own implementation runs.
            /// </summary>
            public bool IsIncognito
            {
                get
                {
                    if (idIsIncognito == IntPtr.Zero)
                        idIsIncognito = JNIEnv.GetMethodID(class_ref, "isIncognito", "()Z");
                    return JNIEnv.CallBooleanMethod(Handle, idIsIncognito);
                }
            }

            /// <summary>
            /// Supplies the native callback for isInsertion, creating the delegate only once.
            /// </summary>
            static Delegate GetIsInsertionHandler()
            {
                if (cbIsInsertion == null)
                    cbIsInsertion = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsInsertion));
                return cbIsInsertion;
            }

            static bool n_IsInsertion(IntPtr jnienv, IntPtr nativeThis)
            {
                return Self(jnienv, nativeThis).IsInsertion;
            }

            /// <summary>
            /// Calls Java isInsertion, looking up the method ID on first use.
            /// </summary>
            public bool IsInsertion
            {
                get
                {
                    if (idIsInsertion == IntPtr.Zero)
                        idIsInsertion = JNIEnv.GetMethodID(class_ref, "isInsertion", "()Z");
                    return JNIEnv.CallBooleanMethod(Handle, idIsInsertion);
                }
            }

            /// <summary>
            /// Supplies the native callback for isSelectionEditable.
            /// </summary>
            static Delegate GetIsSelectionEditableHandler()
            {
                if (cbIsSelectionEditable == null)
                    cbIsSelectionEditable = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsSelectionEditable));
                return cbIsSelectionEditable;
            }

            static bool n_IsSelectionEditable(IntPtr jnienv, IntPtr nativeThis)
            {
                return Self(jnienv, nativeThis).IsSelectionEditable;
            }

            /// <summary>
            /// Calls Java isSelectionEditable on the wrapped object.
            /// </summary>
            public bool IsSelectionEditable
            {
                get
                {
                    if (idIsSelectionEditable == IntPtr.Zero)
                        idIsSelectionEditable = JNIEnv.GetMethodID(class_ref, "isSelectionEditable", "()Z");
                    return JNIEnv.CallBooleanMethod(Handle, idIsSelectionEditable);
                }
            }

            /// <summary>
            /// Supplies the native callback for isSelectionPassword.
            /// </summary>
            static Delegate GetIsSelectionPasswordHandler()
            {
                if (cbIsSelectionPassword == null)
                    cbIsSelectionPassword = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsSelectionPassword));
                return cbIsSelectionPassword;
            }

            static bool n_IsSelectionPassword(IntPtr jnienv, IntPtr nativeThis)
            {
                return Self(jnienv, nativeThis).IsSelectionPassword;
            }

            /// <summary>
            /// Calls Java isSelectionPassword on the wrapped object.
            /// </summary>
            public bool IsSelectionPassword
            {
                get
                {
                    if (idIsSelectionPassword == IntPtr.Zero)
                        idIsSelectionPassword = JNIEnv.GetMethodID(class_ref, "isSelectionPassword", "()Z");
                    return JNIEnv.CallBooleanMethod(Handle, idIsSelectionPassword);
                }
            }

            /// <summary>
            /// Supplies the native callback for copy. It is an Action delegate because nothing is
            /// returned.
            /// </summary>
            static Delegate GetCopyHandler()
            {
                if (cbCopy == null)
                    cbCopy = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Copy));
                return cbCopy;
            }

            static void n_Copy(IntPtr jnienv, IntPtr nativeThis)
            {
                Self(jnienv, nativeThis).Copy();
            }

            /// <summary>
            /// Calls Java copy with no arguments.
            /// </summary>
            public void Copy()
            {
                if (idCopy == IntPtr.Zero)
                    idCopy = JNIEnv.GetMethodID(class_ref, "copy", "()V");
                JNIEnv.CallVoidMethod(Handle, idCopy);
            }

            /// <summary>
            /// Supplies the native callback for cut.
            /// </summary>
            static Delegate GetCutHandler()
            {
                if (cbCut == null)
                    cbCut = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Cut));
                return cbCut;
            }

            static void n_Cut(IntPtr jnienv, IntPtr nativeThis)
            {
                Self(jnienv, nativeThis).Cut();
            }

            /// <summary>
            /// Calls Java cut with no arguments.
            /// </summary>
            public void Cut()
            {
                if (idCut == IntPtr.Zero)
                    idCut = JNIEnv.GetMethodID(class_ref, "cut", "()V");
                JNIEnv.CallVoidMethod(Handle, idCut);
            }

            /// <summary>
            /// Supplies the native callback for isSelectActionModeAllowed. The delegate carries the
            /// int argument through as is.
            /// </summary>
            static Delegate GetIsSelectActionModeAllowed_IHandler()
            {
                if (cbIsSelectActionModeAllowed == null)
                    cbIsSelectActionModeAllowed = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, bool>(n_IsSelectActionModeAllowed));
                return cbIsSelectActionModeAllowed;
            }

            static bool n_IsSelectActionModeAllowed(IntPtr jnienv, IntPtr nativeThis, int mode)
            {
                return Self(jnienv, nativeThis).IsSelectActionModeAllowed(mode);
            }

            /// <summary>
            /// The int is passed as a JValue to match the (I)Z descriptor, and the boolean result
            /// is returned unchanged.
            /// </summary>
            public unsafe bool IsSelectActionModeAllowed(int mode)
            {
                if (idIsSelectActionModeAllowed == IntPtr.Zero)
                    idIsSelectActionModeAllowed = JNIEnv.GetMethodID(class_ref, "isSelectActionModeAllowed", "(I)Z");
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(mode);
                return JNIEnv.CallBooleanMethod(Handle, idIsSelectActionModeAllowed, args);
            }

            /// <summary>
            /// This delegate field belongs to the invoker and is separate from the outer class's
            /// field of the same name. The two Java methods share a name but have different
            /// descriptors, ()V here versus one taking an ActionMode.
            /// </summary>
            static Delegate GetOnDestroyActionModeHandler()
            {
                if (cbOnDestroyActionMode == null)
                    cbOnDestroyActionMode = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnDestroyActionMode));
                return cbOnDestroyActionMode;
            }

            static void n_OnDestroyActionMode(IntPtr jnienv, IntPtr nativeThis)
            {
                Self(jnienv, nativeThis).OnDestroyActionMode();
            }

            /// <summary>
            /// Calls the no-argument Java onDestroyActionMode on the wrapped handler.
            /// </summary>
            public void OnDestroyActionMode()
            {
                if (idOnDestroyActionMode == IntPtr.Zero)
                    idOnDestroyActionMode = JNIEnv.GetMethodID(class_ref, "onDestroyActionMode", "()V");
                JNIEnv.CallVoidMethod(Handle, idOnDestroyActionMode);
            }

            static Delegate GetOnGetContentRect_Landroid_graphics_Rect_Handler()
            {
                if (cbOnGetContentRect == null)
                    cbOnGetContentRect = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnGetContentRect));
                return cbOnGetContentRect;
            }

            /// <summary>
            /// The Rect is wrapped without taking ownership, so the managed implementation writes
            /// into the caller's Java object.
            /// </summary>
            static void n_OnGetContentRect(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeRect)
            {
                var self = Self(jnienv, nativeThis);
                var rect = GetObject<Rect>(nativeRect, JniHandleOwnership.DoNotTransfer);
                self.OnGetContentRect(rect);
            }

            /// <summary>
            /// Calls Java onGetContentRect with the Rect, which the Java side fills in place.
            /// </summary>
            public unsafe void OnGetContentRect(Rect p0)
            {
                if (idOnGetContentRect == IntPtr.Zero)
                    idOnGetContentRect = JNIEnv.GetMethodID(class_ref, "onGetContentRect", "(Landroid/graphics/Rect;)V");
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, idOnGetContentRect, args);
            }

            /// <summary>
            /// Supplies the native callback for paste.
            /// </summary>
            static Delegate GetPasteHandler()
            {
                if (cbPaste == null)
                    cbPaste = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Paste));
                return cbPaste;
            }

            static void n_Paste(IntPtr jnienv, IntPtr nativeThis)
            {
                Self(jnienv, nativeThis).Paste();
            }

            /// <summary>
            /// Calls Java paste with no arguments.
            /// </summary>
            public void Paste()
            {
                if (idPaste == IntPtr.Zero)
                    idPaste = JNIEnv.GetMethodID(class_ref, "paste", "()V");
                JNIEnv.CallVoidMethod(Handle, idPaste);
            }

            /// <summary>
            /// Supplies the native callback for processText, which takes an Intent.
            /// </summary>
            static Delegate GetProcessText_Landroid_content_Intent_Handler()
            {
                if (cbProcessText == null)
                    cbProcessText = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ProcessText));
                return cbProcessText;
            }

            /// <summary>
            /// Wraps the Intent without taking ownership before passing it to the managed
            /// implementation.
            /// </summary>
            static void n_ProcessText(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeIntent)
            {
                var self = Self(jnienv, nativeThis);
                var intent = GetObject<Intent>(nativeIntent, JniHandleOwnership.DoNotTransfer);
                self.ProcessText(intent);
            }

            /// <summary>
            /// Calls Java processText with the given Intent, matching the
            /// (Landroid/content/Intent;)V descriptor.
            /// </summary>
            public unsafe void ProcessText(Intent p0)
            {
                if (idProcessText == IntPtr.Zero)
                    idProcessText = JNIEnv.GetMethodID(class_ref, "processText", "(Landroid/content/Intent;)V");
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, idProcessText, args);
            }

            /// <summary>
            /// Supplies the native callback for search.
            /// </summary>
            static Delegate GetSearchHandler()
            {
                if (cbSearch == null)
                    cbSearch = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Search));
                return cbSearch;
            }

            static void n_Search(IntPtr jnienv, IntPtr nativeThis)
            {
                Self(jnienv, nativeThis).Search();
            }

            /// <summary>
            /// Calls Java search with no arguments.
            /// </summary>
            public void Search()
            {
                if (idSearch == IntPtr.Zero)
                    idSearch = JNIEnv.GetMethodID(class_ref, "search", "()V");
                JNIEnv.CallVoidMethod(Handle, idSearch);
            }

            /// <summary>
            /// Supplies the native callback for selectAll.
            /// </summary>
            static Delegate GetSelectAllHandler()
            {
                if (cbSelectAll == null)
                    cbSelectAll = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_SelectAll));
                return cbSelectAll;
            }

            static void n_SelectAll(IntPtr jnienv, IntPtr nativeThis)
            {
                Self(jnienv, nativeThis).SelectAll();
            }

            /// <summary>
            /// Calls Java selectAll with no arguments.
            /// </summary>
            public void SelectAll()
            {
                if (idSelectAll == IntPtr.Zero)
                    idSelectAll = JNIEnv.GetMethodID(class_ref, "selectAll", "()V");
                JNIEnv.CallVoidMethod(Handle, idSelectAll);
            }

            /// <summary>
            /// Supplies the native callback for share.
            /// </summary>
            static Delegate GetShareHandler()
            {
                if (cbShare == null)
                    cbShare = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Share));
                return cbShare;
            }

            static void n_Share(IntPtr jnienv, IntPtr nativeThis)
            {
                Self(jnienv, nativeThis).Share();
            }

            /// <summary>
            /// Calls Java share with no arguments.
            /// </summary>
            public void Share()
            {
                if (idShare == IntPtr.Zero)
                    idShare = JNIEnv.GetMethodID(class_ref, "share", "()V");
                JNIEnv.CallVoidMethod(Handle, idShare);
            }
        }

        /// <summary>
        /// Managed view of the Java ActionHandler interface. The third Register argument names the
        /// invoker used to wrap Java implementations. Each member's Register attribute gives the
        /// Java name, the descriptor, and the handler getter that lets Java call a managed
        /// implementation.
        /// </summary>
        [Register("org/chromium/content/browser/WebActionModeCallback$ActionHandler", "", "Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker")]
        public interface IActionHandler : IJavaObject, IDisposable
        {
            bool IsIncognito
            {
                [Register("isIncognito", "()Z", "GetIsIncognitoHandler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
                get;
            }
            bool IsInsertion
            {
                [Register("isInsertion", "()Z", "GetIsInsertionHandler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
                get;
            }
            bool IsSelectionEditable
            {
                [Register("isSelectionEditable", "()Z", "GetIsSelectionEditableHandler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
                get;
            }
            bool IsSelectionPassword
            {
                [Register("isSelectionPassword", "()Z", "GetIsSelectionPasswordHandler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
                get;
            }

            [Register("copy", "()V", "GetCopyHandler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
            void Copy();
            [Register("cut", "()V", "GetCutHandler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
            void Cut();
            /// <summary>
            /// Takes an int mode and returns whether the select action mode is allowed for it, as
            /// decided by the implementation.
            /// </summary>
            [Register("isSelectActionModeAllowed", "(I)Z", "GetIsSelectActionModeAllowed_IHandler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
            bool IsSelectActionModeAllowed(int mode);
            [Register("onDestroyActionMode", "()V", "GetOnDestroyActionModeHandler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
            void OnDestroyActionMode();
            /// <summary>
            /// Gives the implementation a Rect to fill in place; nothing is returned.
            /// </summary>
            [Register("onGetContentRect", "(Landroid/graphics/Rect;)V", "GetOnGetContentRect_Landroid_graphics_Rect_Handler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
            void OnGetContentRect(Rect p0);
            [Register("paste", "()V", "GetPasteHandler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
            void Paste();
            [Register("processText", "(Landroid/content/Intent;)V", "GetProcessText_Landroid_content_Intent_Handler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
            void ProcessText(Intent p0);
            [Register("search", "()V", "GetSearchHandler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
            void Search();
            [Register("selectAll", "()V", "GetSelectAllHandler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
            void SelectAll();
            [Register("share", "()V", "GetShareHandler:Org.Chromium.Content.Browser.WebActionModeCallback/IActionHandlerInvoker, XwalkBindings")]
            void Share();
        }
    }
}

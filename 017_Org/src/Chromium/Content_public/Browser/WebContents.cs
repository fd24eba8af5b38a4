using System;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using Org.Chromium.Base;

namespace Org.Chromium.Content_public.Browser
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']"
	[Register ("org/chromium/content_public/browser/WebContents", "", "Org.Chromium.Content_public.Browser.IWebContentsInvoker")]
	public interface IWebContents : global::Android.OS.IParcelable
	{
		/// <summary>
		/// This is a signed Java int read through ()I. A value with the top bit set, such as
		/// 0xFF000000, arrives as -16777216. Comparing it with the literal 0xFF000000 is false,
		/// because C# widens both sides to long, so compare with unchecked((int)0xFF000000) or cast
		/// the result to uint. IWebContents also extends IParcelable, so every implementation
		/// carries the Android parceling members as well.
		/// </summary>
		int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// This is bound from getEncoding with the "get" dropped. The Java string is marshalled to
		/// a .NET string, and a null Java reference becomes null, not an empty string.
		/// </summary>
		string Encoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='getEncoding' and count(parameter)=0]"
			[Register ("getEncoding", "()Ljava/lang/String;", "GetGetEncodingHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// The name follows the Java method hasAccessedInitialDocument directly, because only a
		/// leading "get" is dropped, so "has" and "is" prefixes stay. The Register name must keep
		/// the exact Java spelling for the runtime lookup to succeed.
		/// </summary>
		bool HasAccessedInitialDocument {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='hasAccessedInitialDocument' and count(parameter)=0]"
			[Register ("hasAccessedInitialDocument", "()Z", "GetHasAccessedInitialDocumentHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// This is a Java boolean read through ()Z, and it is separate from the Destroy method
		/// below. Each read asks Java again, so check it right before use rather than keeping an
		/// earlier result.
		/// </summary>
		bool IsDestroyed {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='isDestroyed' and count(parameter)=0]"
			[Register ("isDestroyed", "()Z", "GetIsDestroyedHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// Only isIncognito is registered and this interface declares no setter for it, so
		/// IWebContents offers no way to change it.
		/// </summary>
		bool IsIncognito {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='isIncognito' and count(parameter)=0]"
			[Register ("isIncognito", "()Z", "GetIsIncognitoHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// Each read is a fresh Java call. IsLoading and IsLoadingToDifferentDocument are separate
		/// getters, so reading both gives two samples taken at different moments rather than one
		/// consistent state.
		/// </summary>
		bool IsLoading {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='isLoading' and count(parameter)=0]"
			[Register ("isLoading", "()Z", "GetIsLoadingHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// This is bound to its own Java method and is not derived from IsLoading on this side. A
		/// true here alongside an earlier false from IsLoading reflects two calls made at different
		/// times.
		/// </summary>
		bool IsLoadingToDifferentDocument {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='isLoadingToDifferentDocument' and count(parameter)=0]"
			[Register ("isLoadingToDifferentDocument", "()Z", "GetIsLoadingToDifferentDocumentHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// This is a Java boolean read through ()Z. Like every getter here it makes a Java call on
		/// each read, so a value checked once may be out of date by a later call.
		/// </summary>
		bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// This reports through its own Java getter and has no setter. Showing a page goes through
		/// the separate method ShowInterstitialPage(string, long) below.
		/// </summary>
		bool IsShowingInterstitialPage {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='isShowingInterstitialPage' and count(parameter)=0]"
			[Register ("isShowingInterstitialPage", "()Z", "GetIsShowingInterstitialPageHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// This is one of three URL getters, with Url and VisibleUrl, and each is bound to a
		/// different Java method. They are not aliases, so pick the one named for the state you
		/// need; a null return arrives as null.
		/// </summary>
		string LastCommittedUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='getLastCommittedUrl' and count(parameter)=0]"
			[Register ("getLastCommittedUrl", "()Ljava/lang/String;", "GetGetLastCommittedUrlHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// The return type is an interface, so the Java object is wrapped by
		/// INavigationControllerInvoker, the type named in that interface's Register attribute.
		/// That name is only a string, so renaming or moving the invoker fails at run time rather
		/// than at compile time.
		/// </summary>
		Org.Chromium.Content_public.Browser.INavigationController NavigationController {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='getNavigationController' and count(parameter)=0]"
			[Register ("getNavigationController", "()Lorg/chromium/content_public/browser/NavigationController;", "GetGetNavigationControllerHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// The JNI signature writes the nested Java type as ObserverList$RewindableIterator, and
		/// the binding maps it to Org.Chromium.Base.ObserverList.IRewindableIterator. Both
		/// spellings have to move together if either type is renamed.
		/// </summary>
		Org.Chromium.Base.ObserverList.IRewindableIterator ObserversForTesting {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='getObserversForTesting' and count(parameter)=0]"
			[Register ("getObserversForTesting", "()Lorg/chromium/base/ObserverList$RewindableIterator;", "GetGetObserversForTestingHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		int ThemeColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='getThemeColor' and count(parameter)=0]"
			[Register ("getThemeColor", "()I", "GetGetThemeColorHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// The java.lang.String is marshalled to a .NET string, and null stays null. Use
		/// string.IsNullOrEmpty when a missing title and an empty one should be treated alike.
		/// </summary>
		string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// This is bound to getUrl, separately from VisibleUrl and LastCommittedUrl. Reading two of
		/// them takes two Java calls, so they can disagree if a navigation happens in between; read
		/// each once when comparing.
		/// </summary>
		string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// This is bound to getVisibleUrl with signature ()Ljava/lang/String;. As with the other
		/// URL getters, a null Java string comes back as null, so check it before handing it to Uri
		/// or string methods.
		/// </summary>
		string VisibleUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='getVisibleUrl' and count(parameter)=0]"
			[Register ("getVisibleUrl", "()Ljava/lang/String;", "GetGetVisibleUrlHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='addMessageToDevToolsConsole' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("addMessageToDevToolsConsole", "(ILjava/lang/String;)V", "GetAddMessageToDevToolsConsole_ILjava_lang_String_Handler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void AddMessageToDevToolsConsole (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='addObserver' and count(parameter)=1 and parameter[1][@type='org.chromium.content_public.browser.WebContentsObserver']]"
		[Register ("addObserver", "(Lorg/chromium/content_public/browser/WebContentsObserver;)V", "GetAddObserver_Lorg_chromium_content_public_browser_WebContentsObserver_Handler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void AddObserver (Org.Chromium.Content_public.Browser.WebContentsObserver p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='adjustSelectionByCharacterOffset' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("adjustSelectionByCharacterOffset", "(II)V", "GetAdjustSelectionByCharacterOffset_IIHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void AdjustSelectionByCharacterOffset (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='copy' and count(parameter)=0]"
		[Register ("copy", "()V", "GetCopyHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void Copy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='cut' and count(parameter)=0]"
		[Register ("cut", "()V", "GetCutHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void Cut ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='downloadImage' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='org.chromium.content_public.browser.ImageDownloadCallback']]"
		[Register ("downloadImage", "(Ljava/lang/String;ZIZLorg/chromium/content_public/browser/ImageDownloadCallback;)I", "GetDownloadImage_Ljava_lang_String_ZIZLorg_chromium_content_public_browser_ImageDownloadCallback_Handler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		int DownloadImage (string p0, bool p1, int p2, bool p3, Org.Chromium.Content_public.Browser.IImageDownloadCallback p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='evaluateJavaScript' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.chromium.content_public.browser.JavaScriptCallback']]"
		[Register ("evaluateJavaScript", "(Ljava/lang/String;Lorg/chromium/content_public/browser/JavaScriptCallback;)V", "GetEvaluateJavaScript_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_Handler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void EvaluateJavaScript (string p0, Org.Chromium.Content_public.Browser.IJavaScriptCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='evaluateJavaScriptForTests' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.chromium.content_public.browser.JavaScriptCallback']]"
		[Register ("evaluateJavaScriptForTests", "(Ljava/lang/String;Lorg/chromium/content_public/browser/JavaScriptCallback;)V", "GetEvaluateJavaScriptForTests_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_Handler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void EvaluateJavaScriptForTests (string p0, Org.Chromium.Content_public.Browser.IJavaScriptCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='exitFullscreen' and count(parameter)=0]"
		[Register ("exitFullscreen", "()V", "GetExitFullscreenHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void ExitFullscreen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='focusLocationBarByDefault' and count(parameter)=0]"
		[Register ("focusLocationBarByDefault", "()Z", "GetFocusLocationBarByDefaultHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		bool FocusLocationBarByDefault ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='getContentBitmapAsync' and count(parameter)=4 and parameter[1][@type='android.graphics.Bitmap.Config'] and parameter[2][@type='float'] and parameter[3][@type='android.graphics.Rect'] and parameter[4][@type='org.chromium.content_public.browser.ContentBitmapCallback']]"
		[Register ("getContentBitmapAsync", "(Landroid/graphics/Bitmap$Config;FLandroid/graphics/Rect;Lorg/chromium/content_public/browser/ContentBitmapCallback;)V", "GetGetContentBitmapAsync_Landroid_graphics_Bitmap_Config_FLandroid_graphics_Rect_Lorg_chromium_content_public_browser_ContentBitmapCallback_Handler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void GetContentBitmapAsync (Android.Graphics.Bitmap.Config p0, float p1, Android.Graphics.Rect p2, Org.Chromium.Content_public.Browser.IContentBitmapCallback p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='insertCSS' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("insertCSS", "(Ljava/lang/String;)V", "GetInsertCSS_Ljava_lang_String_Handler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void InsertCSS (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='onContextMenuClosed' and count(parameter)=0]"
		[Register ("onContextMenuClosed", "()V", "GetOnContextMenuClosedHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void OnContextMenuClosed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='onContextMenuOpened' and count(parameter)=0]"
		[Register ("onContextMenuOpened", "()V", "GetOnContextMenuOpenedHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void OnContextMenuOpened ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='onHide' and count(parameter)=0]"
		[Register ("onHide", "()V", "GetOnHideHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void OnHide ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='onShow' and count(parameter)=0]"
		[Register ("onShow", "()V", "GetOnShowHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void OnShow ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='paste' and count(parameter)=0]"
		[Register ("paste", "()V", "GetPasteHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void Paste ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='reloadLoFiImages' and count(parameter)=0]"
		[Register ("reloadLoFiImages", "()V", "GetReloadLoFiImagesHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void ReloadLoFiImages ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='removeObserver' and count(parameter)=1 and parameter[1][@type='org.chromium.content_public.browser.WebContentsObserver']]"
		[Register ("removeObserver", "(Lorg/chromium/content_public/browser/WebContentsObserver;)V", "GetRemoveObserver_Lorg_chromium_content_public_browser_WebContentsObserver_Handler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void RemoveObserver (Org.Chromium.Content_public.Browser.WebContentsObserver p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='replace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("replace", "(Ljava/lang/String;)V", "GetReplace_Ljava_lang_String_Handler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void Replace (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='requestAccessibilitySnapshot' and count(parameter)=1 and parameter[1][@type='org.chromium.content_public.browser.AccessibilitySnapshotCallback']]"
		[Register ("requestAccessibilitySnapshot", "(Lorg/chromium/content_public/browser/AccessibilitySnapshotCallback;)V", "GetRequestAccessibilitySnapshot_Lorg_chromium_content_public_browser_AccessibilitySnapshotCallback_Handler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void RequestAccessibilitySnapshot (Org.Chromium.Content_public.Browser.AccessibilitySnapshotCallback p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='resumeLoadingCreatedWebContents' and count(parameter)=0]"
		[Register ("resumeLoadingCreatedWebContents", "()V", "GetResumeLoadingCreatedWebContentsHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void ResumeLoadingCreatedWebContents ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='resumeMediaSession' and count(parameter)=0]"
		[Register ("resumeMediaSession", "()V", "GetResumeMediaSessionHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void ResumeMediaSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='scrollFocusedEditableNodeIntoView' and count(parameter)=0]"
		[Register ("scrollFocusedEditableNodeIntoView", "()V", "GetScrollFocusedEditableNodeIntoViewHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void ScrollFocusedEditableNodeIntoView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='selectAll' and count(parameter)=0]"
		[Register ("selectAll", "()V", "GetSelectAllHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void SelectAll ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='selectWordAroundCaret' and count(parameter)=0]"
		[Register ("selectWordAroundCaret", "()V", "GetSelectWordAroundCaretHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void SelectWordAroundCaret ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='sendMessageToFrame' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("sendMessageToFrame", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSendMessageToFrame_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void SendMessageToFrame (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='setAudioMuted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAudioMuted", "(Z)V", "GetSetAudioMuted_ZHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void SetAudioMuted (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='showImeIfNeeded' and count(parameter)=0]"
		[Register ("showImeIfNeeded", "()V", "GetShowImeIfNeededHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void ShowImeIfNeeded ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='showInterstitialPage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("showInterstitialPage", "(Ljava/lang/String;J)V", "GetShowInterstitialPage_Ljava_lang_String_JHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void ShowInterstitialPage (string p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void Stop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='stopMediaSession' and count(parameter)=0]"
		[Register ("stopMediaSession", "()V", "GetStopMediaSessionHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void StopMediaSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='suspendAllMediaPlayers' and count(parameter)=0]"
		[Register ("suspendAllMediaPlayers", "()V", "GetSuspendAllMediaPlayersHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void SuspendAllMediaPlayers ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='suspendMediaSession' and count(parameter)=0]"
		[Register ("suspendMediaSession", "()V", "GetSuspendMediaSessionHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void SuspendMediaSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='unselect' and count(parameter)=0]"
		[Register ("unselect", "()V", "GetUnselectHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void Unselect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='WebContents']/method[@name='updateTopControlsState' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("updateTopControlsState", "(ZZZ)V", "GetUpdateTopControlsState_ZZZHandler:Org.Chromium.Content_public.Browser.IWebContentsInvoker, XwalkBindings")]
		void UpdateTopControlsState (bool p0, bool p1, bool p2);

	}
}

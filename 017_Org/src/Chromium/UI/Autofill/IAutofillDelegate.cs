using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.UI.Autofill
{
	/// <summary>
	/// Suggestions are identified by an int index both when deleting and when selecting.
	/// </summary>
	[Register("org/chromium/ui/autofill/AutofillDelegate", "", "Org.Chromium.UI.Autofill.IAutofillDelegateInvoker")]
	public interface IAutofillDelegate : IJavaObject, IDisposable
	{

		[Register ("deleteSuggestion", "(I)V", "GetDeleteSuggestion_IHandler:Org.Chromium.UI.Autofill.IAutofillDelegateInvoker, XwalkBindings")] 
		void DeleteSuggestion (int p0);

		/// <summary>
		/// Called with no arguments when the suggestion list closes.
		/// </summary>
		[Register ("dismissed", "()V", "GetDismissedHandler:Org.Chromium.UI.Autofill.IAutofillDelegateInvoker, XwalkBindings")] 
		void Dismissed ();

		[Register ("suggestionSelected", "(I)V", "GetSuggestionSelected_IHandler:Org.Chromium.UI.Autofill.IAutofillDelegateInvoker, XwalkBindings")] 
		void SuggestionSelected (int p0);

	}
}

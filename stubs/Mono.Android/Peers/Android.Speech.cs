// Stands in for Mono.Android's Android.Speech types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Speech
{
	[Register ("android/speech/RecognitionListener", "", "Android.Speech.IRecognitionListenerInvoker")]
	public interface IRecognitionListener : IJavaObject
	{
		void OnBeginningOfSpeech ();
		void OnBufferReceived (byte[] buffer);
		void OnEndOfSpeech ();
		void OnError ([GeneratedEnum] SpeechRecognizerError error);
		void OnEvent (int eventType, global::Android.OS.Bundle @params);
		void OnPartialResults (global::Android.OS.Bundle partialResults);
		void OnReadyForSpeech (global::Android.OS.Bundle @params);
		void OnResults (global::Android.OS.Bundle results);
		void OnRmsChanged (float rmsdB);
	}
}

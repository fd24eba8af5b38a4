// Stands in for Android.Runtime.JNIEnv of Mono.Android: the JNI calls that generated bindings (017) make.
// There is no Java VM on this machine, so every call that would reach Java throws JavaVMNotAvailableException.
using System;

namespace Android.Runtime
{
	/// <summary>
	/// Raised by every JNI call of this stand-in: this host runs no Java VM, so no Java class or object can be reached.
	/// </summary>
	public class JavaVMNotAvailableException : NotSupportedException
	{
		public JavaVMNotAvailableException (string call)
			: base ("JNIEnv." + call + ": there is no Java VM in this host, so Java code (JNI) cannot be called.")
		{
		}
	}

	public static class JNIEnv
	{
		static JavaVMNotAvailableException NoJavaVM (string call) => new JavaVMNotAvailableException (call);

		#region Classes, members and references

		/// <summary>
		/// This throws JavaVMNotAvailableException, where Mono.Android looks the class up through
		/// JNI and returns its handle.
		/// </summary>
		public static IntPtr FindClass (string classname) => throw NoJavaVM ("FindClass");
		/// <summary>
		/// A nonzero cached handle comes back unchanged. A zero one throws here, where Mono.Android
		/// would look the class up and store its handle in the ref argument.
		/// </summary>
		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			throw NoJavaVM ("FindClass");
		}
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => throw NoJavaVM ("GetMethodID");
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => throw NoJavaVM ("GetStaticMethodID");
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => throw NoJavaVM ("GetFieldID");
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => throw NoJavaVM ("GetStaticFieldID");
		public static IntPtr GetObjectClass (IntPtr jobject) => throw NoJavaVM ("GetObjectClass");
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => throw NoJavaVM ("IsInstanceOf");
		public static string GetClassNameFromInstance (IntPtr jobject) => throw NoJavaVM ("GetClassNameFromInstance");

		/// <summary>The JNI name a managed type is registered under (its RegisterAttribute), else its full name in JNI form.</summary>
		public static string GetJniName (Type type)
		{
			if (type == null)
				throw new ArgumentNullException (nameof (type));
			// The false argument means a RegisterAttribute on a base type is not used. A type
			// without its own attribute gets its full name with each '.' turned to '/', and a
			// nested type keeps its '+'; Mono.Android derives its own package name for such types.
			var register = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			return register != null ? register.Name : type.FullName.Replace ('.', '/');
		}

		/// <summary>
		/// Only IntPtr.Zero passes through. Any other handle throws, where Mono.Android would
		/// create a global reference.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : throw NoJavaVM ("NewGlobalRef");
		/// <summary>
		/// A nonzero handle throws, where Mono.Android would release the reference through JNI.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				throw NoJavaVM ("DeleteGlobalRef");
		}
		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				throw NoJavaVM ("DeleteLocalRef");
		}

		/// <summary>
		/// A null object or a zero Handle gives IntPtr.Zero. Any live handle throws, where
		/// Mono.Android returns a new local reference.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : throw NoJavaVM ("ToLocalJniHandle");

		#endregion

		#region Strings and arrays

		/// <summary>
		/// Only null input maps to IntPtr.Zero or null in these conversions. Any real string or
		/// array throws, where Mono.Android builds the Java or managed copy.
		/// </summary>
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : throw NoJavaVM ("NewString");
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => value == IntPtr.Zero ? null : throw NoJavaVM ("GetString");
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => array_ptr == IntPtr.Zero ? null : throw NoJavaVM ("GetArray");
		public static IntPtr NewArray<T> (T[] array) => array == null ? IntPtr.Zero : throw NoJavaVM ("NewArray");
		/// <summary>
		/// Every CopyArray overload throws for any argument, even an empty array, where
		/// Mono.Android copies the elements between the Java and managed arrays.
		/// </summary>
		public static void CopyArray<T> (IntPtr src, T[] dest) => throw NoJavaVM ("CopyArray");
		public static void CopyArray<T> (T[] src, IntPtr dest) => throw NoJavaVM ("CopyArray");
		public static IntPtr NewArray (bool[] array) => array == null ? IntPtr.Zero : throw NoJavaVM ("NewArray");
		public static void CopyArray (IntPtr src, bool[] dest) => throw NoJavaVM ("CopyArray");
		public static void CopyArray (bool[] src, IntPtr dest) => throw NoJavaVM ("CopyArray");
		public static IntPtr NewArray (byte[] array) => array == null ? IntPtr.Zero : throw NoJavaVM ("NewArray");
		public static void CopyArray (IntPtr src, byte[] dest) => throw NoJavaVM ("CopyArray");
		public static void CopyArray (byte[] src, IntPtr dest) => throw NoJavaVM ("CopyArray");
		public static IntPtr NewArray (char[] array) => array == null ? IntPtr.Zero : throw NoJavaVM ("NewArray");
		public static void CopyArray (IntPtr src, char[] dest) => throw NoJavaVM ("CopyArray");
		public static void CopyArray (char[] src, IntPtr dest) => throw NoJavaVM ("CopyArray");
		public static IntPtr NewArray (double[] array) => array == null ? IntPtr.Zero : throw NoJavaVM ("NewArray");
		public static void CopyArray (IntPtr src, double[] dest) => throw NoJavaVM ("CopyArray");
		public static void CopyArray (double[] src, IntPtr dest) => throw NoJavaVM ("CopyArray");
		public static IntPtr NewArray (float[] array) => array == null ? IntPtr.Zero : throw NoJavaVM ("NewArray");
		public static void CopyArray (IntPtr src, float[] dest) => throw NoJavaVM ("CopyArray");
		public static void CopyArray (float[] src, IntPtr dest) => throw NoJavaVM ("CopyArray");
		public static IntPtr NewArray (int[] array) => array == null ? IntPtr.Zero : throw NoJavaVM ("NewArray");
		public static void CopyArray (IntPtr src, int[] dest) => throw NoJavaVM ("CopyArray");
		public static void CopyArray (int[] src, IntPtr dest) => throw NoJavaVM ("CopyArray");
		public static IntPtr NewArray (long[] array) => array == null ? IntPtr.Zero : throw NoJavaVM ("NewArray");
		public static void CopyArray (IntPtr src, long[] dest) => throw NoJavaVM ("CopyArray");
		public static void CopyArray (long[] src, IntPtr dest) => throw NoJavaVM ("CopyArray");
		public static IntPtr NewArray (short[] array) => array == null ? IntPtr.Zero : throw NoJavaVM ("NewArray");
		public static void CopyArray (IntPtr src, short[] dest) => throw NoJavaVM ("CopyArray");
		public static void CopyArray (short[] src, IntPtr dest) => throw NoJavaVM ("CopyArray");
		public static IntPtr NewArray (string[] array) => array == null ? IntPtr.Zero : throw NoJavaVM ("NewArray");
		public static void CopyArray (IntPtr src, string[] dest) => throw NoJavaVM ("CopyArray");
		public static void CopyArray (string[] src, IntPtr dest) => throw NoJavaVM ("CopyArray");

		#endregion

		#region Instances

		/// <summary>
		/// Every StartCreateInstance and FinishCreateInstance overload throws, where Mono.Android
		/// allocates the Java object and then runs its constructor. So no binding type can get a
		/// Java peer through them in this stub.
		/// </summary>
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => throw NoJavaVM ("StartCreateInstance");
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => throw NoJavaVM ("StartCreateInstance");
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => throw NoJavaVM ("StartCreateInstance");
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => throw NoJavaVM ("StartCreateInstance");
		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters) => throw NoJavaVM ("StartCreateInstance");
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => throw NoJavaVM ("StartCreateInstance");
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) => throw NoJavaVM ("FinishCreateInstance");
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) => throw NoJavaVM ("FinishCreateInstance");
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => throw NoJavaVM ("FinishCreateInstance");
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => throw NoJavaVM ("FinishCreateInstance");

		#endregion

		#region Method calls

		/// <summary>
		/// Every Call…Method overload throws whatever its arguments, so no value is ever returned,
		/// where Mono.Android invokes the Java method through JNI. This includes the virtual,
		/// nonvirtual and static forms and the pointer and array parameter forms.
		/// </summary>
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("CallVoidMethod");
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallVoidMethod");
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallVoidMethod");
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallNonvirtualVoidMethod");
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallNonvirtualVoidMethod");
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallNonvirtualVoidMethod");
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallStaticVoidMethod");
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallStaticVoidMethod");
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallStaticVoidMethod");
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("CallObjectMethod");
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallObjectMethod");
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallObjectMethod");
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallNonvirtualObjectMethod");
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallNonvirtualObjectMethod");
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallNonvirtualObjectMethod");
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallStaticObjectMethod");
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallStaticObjectMethod");
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallStaticObjectMethod");
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("CallBooleanMethod");
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallBooleanMethod");
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallBooleanMethod");
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallNonvirtualBooleanMethod");
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallNonvirtualBooleanMethod");
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallNonvirtualBooleanMethod");
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallStaticBooleanMethod");
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallStaticBooleanMethod");
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallStaticBooleanMethod");
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("CallIntMethod");
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallIntMethod");
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallIntMethod");
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallNonvirtualIntMethod");
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallNonvirtualIntMethod");
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallNonvirtualIntMethod");
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallStaticIntMethod");
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallStaticIntMethod");
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallStaticIntMethod");
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("CallFloatMethod");
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallFloatMethod");
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallFloatMethod");
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallNonvirtualFloatMethod");
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallNonvirtualFloatMethod");
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallNonvirtualFloatMethod");
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallStaticFloatMethod");
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallStaticFloatMethod");
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallStaticFloatMethod");
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("CallLongMethod");
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallLongMethod");
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallLongMethod");
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallNonvirtualLongMethod");
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallNonvirtualLongMethod");
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallNonvirtualLongMethod");
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallStaticLongMethod");
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallStaticLongMethod");
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallStaticLongMethod");
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("CallDoubleMethod");
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallDoubleMethod");
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallDoubleMethod");
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallNonvirtualDoubleMethod");
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallNonvirtualDoubleMethod");
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallNonvirtualDoubleMethod");
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallStaticDoubleMethod");
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallStaticDoubleMethod");
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallStaticDoubleMethod");
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("CallByteMethod");
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallByteMethod");
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallByteMethod");
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallNonvirtualByteMethod");
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallNonvirtualByteMethod");
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallNonvirtualByteMethod");
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallStaticByteMethod");
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallStaticByteMethod");
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallStaticByteMethod");
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("CallShortMethod");
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallShortMethod");
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallShortMethod");
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallNonvirtualShortMethod");
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallNonvirtualShortMethod");
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallNonvirtualShortMethod");
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallStaticShortMethod");
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallStaticShortMethod");
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallStaticShortMethod");
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("CallCharMethod");
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallCharMethod");
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallCharMethod");
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallNonvirtualCharMethod");
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallNonvirtualCharMethod");
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallNonvirtualCharMethod");
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("CallStaticCharMethod");
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("CallStaticCharMethod");
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("CallStaticCharMethod");

		#endregion

		#region Fields

		/// <summary>
		/// Every field getter and setter, instance or static, throws, where Mono.Android reads or
		/// writes the Java field through JNI.
		/// </summary>
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => throw NoJavaVM ("GetObjectField");
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => throw NoJavaVM ("GetStaticObjectField");
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => throw NoJavaVM ("SetField");
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => throw NoJavaVM ("SetStaticField");
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => throw NoJavaVM ("GetBooleanField");
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) => throw NoJavaVM ("GetStaticBooleanField");
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => throw NoJavaVM ("SetField");
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) => throw NoJavaVM ("SetStaticField");
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => throw NoJavaVM ("GetIntField");
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => throw NoJavaVM ("GetStaticIntField");
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => throw NoJavaVM ("SetField");
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) => throw NoJavaVM ("SetStaticField");
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => throw NoJavaVM ("GetFloatField");
		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID) => throw NoJavaVM ("GetStaticFloatField");
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) => throw NoJavaVM ("SetField");
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val) => throw NoJavaVM ("SetStaticField");
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => throw NoJavaVM ("GetLongField");
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) => throw NoJavaVM ("GetStaticLongField");
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) => throw NoJavaVM ("SetField");
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) => throw NoJavaVM ("SetStaticField");
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) => throw NoJavaVM ("GetDoubleField");
		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID) => throw NoJavaVM ("GetStaticDoubleField");
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) => throw NoJavaVM ("SetField");
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val) => throw NoJavaVM ("SetStaticField");
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) => throw NoJavaVM ("GetByteField");
		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID) => throw NoJavaVM ("GetStaticByteField");
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) => throw NoJavaVM ("SetField");
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val) => throw NoJavaVM ("SetStaticField");
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID) => throw NoJavaVM ("GetShortField");
		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID) => throw NoJavaVM ("GetStaticShortField");
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) => throw NoJavaVM ("SetField");
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val) => throw NoJavaVM ("SetStaticField");
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID) => throw NoJavaVM ("GetCharField");
		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID) => throw NoJavaVM ("GetStaticCharField");
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) => throw NoJavaVM ("SetField");
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val) => throw NoJavaVM ("SetStaticField");

		#endregion
	}
}

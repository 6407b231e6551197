// Stand-in for Xamarin.Android's Java.Lang.Throwable: a Java exception thrown by a JNI call, surfacing in C#
// with the Java class name and message.
namespace Java.Lang {

	/// <summary>
	/// Holds no Java handle, unlike Xamarin.Android's Throwable, which implements IJavaObject.
	/// </summary>
	public class Throwable : System.Exception {

		public Throwable (string javaClassName, string message)
			: base (message == null ? javaClassName : javaClassName + ": " + message)
		{
			JavaClassName = javaClassName;
		}

		public string JavaClassName { get; }
	}
}

// Stand-in for Java.Interop.JniType (Java.Interop.dll): a Java class looked up by its JNI name.
// The class reference is a stand-in handle, the same for every lookup of one name.
using Android.Runtime;

namespace Java.Interop
{
	public sealed class JniType
	{
		public string Name { get; }

		public JniObjectReference PeerReference { get; }

		public JniType (string classname)
		{
			Name = classname;
			PeerReference = new JniObjectReference (JNIEnv.HandleFor ("class:" + classname));
		}
	}
}

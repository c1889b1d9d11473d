// Stand-in for Java.Interop.IJavaPeerable (Java.Interop.dll): a managed object paired with a Java object.
namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }

		JniPeerMembers JniPeerMembers { get; }
	}
}

// Written for the binding (the first commit's binding uses it but does not hold it): the managed side of the Java interface com.ca.mobile3ds.services.pinning.Pinning, which CertificatePinningImpl and PublicKeyPinningImpl implement. Its callers call none of its members.
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Services.Pinning
{
	[Register ("com/ca/mobile3ds/services/pinning/Pinning", "", "")]
	public interface IPinning : IJavaObject, IJavaPeerable
	{
	}
}

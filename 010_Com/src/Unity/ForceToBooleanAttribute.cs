/*
 * Marker attribute mapped to the Java annotation unity.ForceToBoolean.
 */
namespace Unity {
	[global::Android.Runtime.Annotation ("unity.ForceToBoolean")]
	public class ForceToBooleanAttribute : global::System.Attribute {
		public ForceToBooleanAttribute () {}
	}
}

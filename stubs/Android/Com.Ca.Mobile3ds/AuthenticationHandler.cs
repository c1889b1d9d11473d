// Stand-in for the Java side of the 3-D Secure / OTP SDK behind 003's binding: the class
// com.ca.mobile3ds.AuthenticationHandler and the beans it answers with. A plain stand-in for an
// authentication service, not a rebuild: it answers the calls that the app's CAAuthentication makes
// through the binding and keeps the device's state (its activated accounts, PIN and biometric
// choice) for the run, a fresh install. The SDK's server is the BankApi, at the address that the
// bank's activation names (its activation_url, built from the BankApi's urls setting: 127.0.0.1
// here): the stand-in activates the device's accounts there, asks it for the device's pending
// transaction, and tells it a transaction validated with the PIN or cancelled.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Android.Runtime;
using Java.Interop;

namespace Com.Ca.Mobile3ds
{
	internal sealed class AuthenticationHandler : JavaObject
	{
		static readonly HttpClient http = new HttpClient ();
		static readonly object gate = new object ();
		static string server, pin, fcmToken, deviceNickname;
		static List<string> accounts = new List<string> (), activated = new List<string> ();
		static bool biometric;

		internal sealed class Class : JavaClass
		{
			internal override JavaObject New (string signature, JniArgs args) => new AuthenticationHandler ();

			internal override object CallStatic (string member, JniArgs args)
			{
				// initSALib(context, fcmRegistrationId, deviceNickName): the push token and the device's name.
				if (member.StartsWith ("initSALib.", StringComparison.Ordinal))
					lock (gate) {
						fcmToken = args.String (1);
						deviceNickname = args.String (2);
					}
				return null;
			}
		}

		internal override object Call (string member, JniArgs args)
		{
			lock (gate) {
				switch (member.Substring (0, member.IndexOf ('.')), args.Count) {
				case ("isPinSetUp", 0): return pin != null;
				case ("getTransaction", 0): return Transaction (null);
				case ("getTransaction", 3): return Transaction (args.String (0));
				case ("verifyActivation", 2): return VerifyActivation (args.Object (0) as Array, args.String (1));
				case ("setPin", 1): SetPin (args.String (0)); return null;
				case ("unenrollAccounts", 2): return Unenroll (args.Boolean (0), args.Boolean (1));
				case ("authenticateUsingUserPin", 2): return Authenticate (args.Object (0) as JavaBean, args.String (1));
				case ("verifyPin", 1): return Status (pin != null && args.String (0) == pin);
				case ("changePin", 2): return ChangePin (args.String (0), args.String (1));
				case ("cancelTransaction", 1): return Status (Tell (args.Object (0) as JavaBean, "CANCELLED"));
				case ("getEnabledAuthenticationTypes", 0): return biometric ? new List<object> { BiometricAuth } : new List<object> ();
				case ("updateAuthenticationType", 2): return UpdateAuthenticationType (args.Object (0) as JavaBean, args.String (1));
				default: return null;
				}
			}
		}

		static JavaBean Status (bool success, string errorCode = null) =>
			new JavaBean { ["getStatus"] = success ? "SUCCESS" : "FAILURE", ["getErrorCode"] = success ? null : errorCode ?? "FAILURE" };

		static JavaObject BiometricAuth =>
			JNIEnv.Peek (JavaClass.StaticField ("com/ca/mobile3ds/beans/AuthenticationType", "BIOMETRIC_AUTH.Lcom/ca/mobile3ds/beans/AuthenticationType;")) as JavaObject;

		/// <summary>The server's answer (JSON) to a GET or a POST of body, or null when it refuses or cannot be reached.</summary>
		static JsonNode Ask (string path, object body = null)
		{
			if (server == null)
				return null;
			try {
				using var request = new HttpRequestMessage (body == null ? HttpMethod.Get : HttpMethod.Post, server.TrimEnd ('/') + "/" + path) {
					Content = body == null ? null : JsonContent.Create (body, options: new System.Text.Json.JsonSerializerOptions ()),
				};
				using var response = http.Send (request);
				return response.IsSuccessStatusCode ? JsonNode.Parse (response.Content.ReadAsStream ()) ?? new JsonObject () : null;
			} catch (Exception e) when (e is HttpRequestException || e is System.Text.Json.JsonException) {
				return null;
			}
		}

		/// <summary>The device's pending transaction (the one named by id, if given); its message carries the
		/// bank's transaction id as &lt;trxid&gt;id&lt;/trxid&gt;.</summary>
		static JavaBean Transaction (string id)
		{
			if (accounts.Count == 0)
				return Status (false, "NO_ACCOUNT");
			foreach (var account in accounts) {
				var pending = Ask ($"transaction?account={Uri.EscapeDataString (account)}" + (id == null ? "" : $"&id={Uri.EscapeDataString (id)}"));
				if (pending?["TransactionId"] is JsonNode transactionId)
					return new JavaBean {
						["getStatus"] = "SUCCESS", ["getTransactionId"] = (string) transactionId,
						["getTransactionMessage"] = (string) pending ["Message"], ["account"] = account,
					};
			}
			return Status (false, "NO_PENDING_TRANSACTION");
		}

		/// <summary>Activates each account with its activation code at the server the activation names; the
		/// accounts are the device's once its PIN is set.</summary>
		static JavaBean VerifyActivation (Array requests, string serverUrl)
		{
			server = serverUrl;
			activated = new List<string> ();
			foreach (var request in requests?.Cast<IJavaPeerable> () ?? Enumerable.Empty<IJavaPeerable> ()) {
				var values = JNIEnv.Peek (request.PeerReference.Handle) as JavaBean;
				var answer = Ask ("activate", new {
					ReferenceId = values? ["referenceId"], ActivationCode = values? ["activationCode"], DisplayName = values? ["displayName"] ?? deviceNickname, FcmToken = fcmToken,
				});
				if ((string) answer?["AccountId"] is not string account)
					return new JavaBean { ["getStatus"] = "FAILURE", ["getErrorCode"] = "ACTIVATION_FAILED", ["isPinRequired"] = false };
				activated.Add (account);
			}
			return new JavaBean { ["getStatus"] = activated.Count > 0 ? "SUCCESS" : "FAILURE", ["isPinRequired"] = activated.Count > 0 };
		}

		static void SetPin (string userPin)
		{
			pin = userPin;
			accounts = activated;
			activated = new List<string> ();
		}

		static bool Unenroll (bool removePinSetup, bool removeFromServer)
		{
			if (removeFromServer)
				foreach (var account in accounts)
					Ask ("unenroll", new { AccountId = account });
			accounts = new List<string> ();
			biometric = false;
			if (removePinSetup)
				pin = null;
			return true;
		}

		/// <summary>A transaction's outcome told to the server: VALIDATED or CANCELLED.</summary>
		static bool Tell (JavaBean transaction, string status) =>
			transaction? ["getTransactionId"] is string id && Ask ("transaction", new { AccountId = transaction ["account"], TransactionId = id, Status = status }) != null;

		static JavaBean Authenticate (JavaBean transaction, string userPin)
		{
			if (pin == null || userPin != pin)
				return Status (false, "INVALID_PIN");
			return Status (Tell (transaction, "VALIDATED"), "TRANSACTION_NOT_FOUND");
		}

		/// <summary>The transaction validated with the fingerprint, where biometric authentication is on.</summary>
		internal static bool Validate (JavaBean transaction)
		{
			lock (gate)
				return biometric && Tell (transaction, "VALIDATED");
		}

		static JavaBean ChangePin (string oldPin, string newPin)
		{
			if (pin == null || oldPin != pin || string.IsNullOrEmpty (newPin))
				return Status (false, "INVALID_PIN");
			pin = newPin;
			return Status (true);
		}

		/// <summary>Turns biometric authentication on (with the PIN) or off.</summary>
		static JavaBean UpdateAuthenticationType (JavaBean authentication, string userPin)
		{
			if (authentication? ["authenticationType"] != BiometricAuth)
				return Status (false, "UNSUPPORTED");
			var enable = (authentication ["authenticationTypeStatus"] as JavaBean)? ["name"] as string == "ENABLED";
			if (enable && (pin == null || userPin != pin))
				return Status (false, "INVALID_PIN");
			biometric = enable;
			return Status (true);
		}
	}
}

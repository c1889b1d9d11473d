// Stand-in for the bank's web API: the server behind the app's Web/ services (RestService with
// APIs.BasePath, HttpOperations, WebBaseService), which cannot be had here. It answers the relative routes
// those services call, in the request and response shapes of the app's Model/Web, from the in-memory Store
// seeded by bankapi-data.json. Start: dotnet run --project stubs/BankApi -- --urls http://127.0.0.1:5080
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using BankApi;
using Newtonsoft.Json.Linq;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using static System.Net.HttpStatusCode;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://127.0.0.1:5080");
var app = builder.Build();
var store = Store.Load(Path.Combine(AppContext.BaseDirectory, "bankapi-data.json"));
var gate = new SemaphoreSlim(1);

// One call at a time on the store. Download links are built as BasePath + "/contracts/...", so a doubled
// slash is folded.
app.Use(async (http, next) =>
{
    http.Request.Path = new PathString(Regex.Replace(http.Request.Path.Value ?? "", "/{2,}", "/"));
    await gate.WaitAsync();
    try { await next(); } finally { gate.Release(); }
});
app.UseRouting();

// Every call but JWTToken/? carries the token JWTToken/? gave; the customer's routes need it signed in.
var open = app.MapGroup("").AddEndpointFilter(async (ctx, next) => store.Find(ctx.HttpContext) == null ? Results.Unauthorized() : await next(ctx));
var signed = app.MapGroup("").AddEndpointFilter(async (ctx, next) => store.Find(ctx.HttpContext)?.SignedIn != true ? Results.Unauthorized() : await next(ctx));

void Post(RouteGroupBuilder group, string route, Func<JObject, Session, JObject> handle, string verb = "POST") =>
    Answer(group, route, (req, session) => Api.Json(handle(req, session)), verb);
void Answer(RouteGroupBuilder group, string route, Func<JObject, Session, IResult> handle, string verb = "GET") =>
    group.MapMethods(route, new[] { verb }, async http => await handle(await Api.Request(http), store.Find(http)).ExecuteAsync(http));

// Every document the routes serve (statements, vouchers, installment plans, contract and
// repository files) is this one seeded PDF, whatever is asked, where the bank returns each
// document's own file.
byte[] Pdf() => Convert.FromBase64String((string)store.Data["Pdf"]);
string LegalMentions() => (string)store.Data["LegalMentions"];
DateTime Date(JToken value) => value?.Type == JTokenType.Date ? (DateTime)value : DateTime.Parse((string)value ?? "0001-01-01");
JArray Guids(JObject req) => req["Guids"] as JArray ?? new JArray();
JObject Account(JObject req, string name) => store.Contract((string)req["Guid"])?[name] as JObject;
JObject Offer(JObject req, string name) => Account(req, "RevolvingAccount")?[name] as JObject;
// The Virement Plus offer the request's OfferType names ("postponement"/"Report", "promo"/"StandardPromo", else regular).
string VPlusOfferName(JObject req) => ((string)req["OfferType"])?.ToLowerInvariant() switch
{
    "postponement" or "report" => "VirementPlusPostponementOffer", "promo" or "standardpromo" => "VirementPlusPromoOffer", _ => "VirementPlusRegularOffer",
};
JObject VPlusOffer(JObject req) => Offer(req, VPlusOfferName(req)) ?? Offer(req, "VirementPlusRegularOffer");
JObject Customer() => new() { ["Customer"] = store.Profile };
JObject NotFound() => Api.Fail(HttpStatusCode.NotFound, "not_found");

// ---- Security: token, sign-in, identifier, strong authentication, certificates, registry ----
app.MapGet("JWTToken", () =>
{
    var session = store.Open();
    return Api.Json(Api.Ok(new { session.Token, session.Expiry }));
});

Post(open, "security/auth/token/init", (req, session) =>
{
    var identifier = (string)req["FactorValue"];
    if (!store.IsCustomer(identifier))
        return Api.Fail(Unauthorized, "no_account");
    session.FlowId = Guid.NewGuid().ToString("N");
    session.FlowIdentifier = identifier;
    var step = (string)req["FactorType"] == "EML" ? "EMAIL_PASSWORD" : "IAD_ACCESS_CODE";
    return Api.Ok(new { session.FlowId, Steps = new[] { new Step { Type = step, Status = "PENDING", Action = "AUTHENTICATE" } } });
});

JObject SignIn(JObject req, Session session)
{
    var flowId = (string)req["FlowId"];
    // A sign-in by the flow's FlowId alone (an onboarding's) is for the identifier the flow was opened for; it
    // answers a wrong code as the flow's LOGIN_FAILED, and a right one gives the account that merge joins.
    var byFlow = (string)req["Username"] == null && flowId != null && flowId == session.FlowId;
    var username = byFlow ? session.FlowIdentifier : (string)req["Username"];
    if (!store.IsCustomer(username))
        return Api.Fail(Unauthorized, "no_account", new { LoginStatus = LoginStatus.Failed.ToString() });
    if (flowId != null && (flowId != session.FlowId || username != session.FlowIdentifier))
        return Api.Fail(BadRequest, "invalid_flow", new { LoginStatus = LoginStatus.Failed.ToString() });
    if (!CodeRight(username, (string)req["Password"]))
        return byFlow ? Api.Fail(BadRequest, "LOGIN_FAILED") : CodeRefused(username);
    if (byFlow)
    {
        session.FlowAccount = store.CustomerOf(username);
        return Api.Ok();
    }
    return SignedIn(session, username);
}
// A blocked identifier is refused whatever the code; the third wrong code in a row blocks it.
bool CodeRight(string username, string code) => !store.IsBlocked(username) && store.CodeMatches(username, code);
JObject CodeRefused(string username) => store.IsBlocked(username)
    ? Api.Fail(BadRequest, "account_locked", new { LoginStatus = LoginStatus.Locked.ToString() })
    : Api.Fail(BadRequest, "invalid_grant", new { LoginStatus = LoginStatus.Failed.ToString() });
// A customer marked for onboarding (LoginStatus OnboardingEligible, then OnboardingPending) is asked to link an
// e-mail address (signed in by its e-mail, its identifier: AuthenticationFactorValue names the other factor)
// instead of reaching the dashboard.
// An identifier already onboarded (AlreadyOnboarded) is not usable; the e-mail address it was onboarded into signs in.
string StatusOf(string username) => (string)store.CustomerOf(username)["LoginStatus"] is string status && !(username.Contains('@') && status == LoginStatus.AlreadyOnboarded.ToString()) ? status : LoginStatus.Successful.ToString();
// The access code the bank sent after a forgotten one is to be personalised (security/auth/identifier) first.
bool ToPersonalise(string username) => !username.Contains('@') && (bool?)store.CustomerOf(username)["AccessCodeToPersonalise"] == true;
JObject SignedIn(Session session, string username)
{
    var c = session.Customer = store.CustomerOf(username);
    session.Username = username;
    var status = StatusOf(username);
    session.SignedIn = status == LoginStatus.Successful.ToString();
    return Api.Ok(new
    {
        LoginStatus = status, IdentifierStatus = (ToPersonalise(username) ? IdentifierStatus.UpdatePassword : IdentifierStatus.OK).ToString(),
        // An identifier already onboarded gives the e-mail address it was onboarded into, to sign in with.
        Id = (string)c[status == LoginStatus.AlreadyOnboarded.ToString() ? "Email" : "Identifier"], SubscriberKey = (string)c["SubscriberKey"], IdentifierType = username.Contains('@') ? "EML" : "IAD",
        PersonNumber = (string)c["PersonNumber"], SecureId = (string)c["SecureId"], AuthenticationFactorValue = session.SignedIn ? username : (string)c[username.Contains('@') ? "Identifier" : "Email"],
        Ino = store.ActiveDevice?.AccountId,
    });
}
Post(open, "security/auth/token", SignIn);
Post(open, "mob/login/oauth", SignIn);
// Sends the e-mail of an action (password reset, address verification) to a customer's address only.
Post(open, "security/auth/token/initactionflow", (req, session) =>
    (string)req["FactorValue"] is string email && email.Contains('@') && store.IsCustomer(email) ? Api.Ok() : Api.Fail(BadRequest, "IDENTITY_NOT_FOUND"));
Post(open, "security/auth/token/eligibilitycheck", (req, session) =>
{
    var email = (string)req["AuthenticationFactorValue"] ?? "";
    var code = !Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$") ? "INVALID_EMAIL" : store.IsCustomer(email) ? "ELIGIBLE" : "NOT_EXISTING";
    return Api.Ok(new { Code = code, AuthenticationFactorValue = email });
});
Post(open, "security/auth/token/merge", (req, session) =>
{
    // Links an e-mail and password to the identifier whose code was given; an onboarding then waits for
    // the address to be verified. With no e-mail, the identifier joins the account that the flow's sign-in gave
    // (it is then already onboarded), or, with no flow's sign-in either, nothing; either leaves the session signed in.
    if (session.Customer is not JObject c)
        return Api.Fail(Unauthorized, "not_signed_in");
    var account = (string)req["Email"] == null ? session.FlowAccount ?? c : req;
    c["Email"] = (string)account["Email"];
    c["Password"] = (string)account["Password"];
    if (account == req && (string)c["LoginStatus"] == LoginStatus.OnboardingEligible.ToString())
        c["LoginStatus"] = LoginStatus.OnboardingPending.ToString();
    else if (account == session.FlowAccount)
        c["LoginStatus"] = LoginStatus.AlreadyOnboarded.ToString();
    session.SignedIn = account != req;
    return Api.Ok(new { Id = (string)c["Identifier"], SubscriberKey = (string)c["SubscriberKey"], IdentifierType = "EML", PersonNumber = (string)c["PersonNumber"], SecureId = (string)c["SecureId"] });
});
Post(open, "security/auth/identifier", (req, session) =>
{
    if (!session.SignedIn)
        return Api.Fail(Unauthorized, "not_signed_in");
    // The new factor of the identifier signed in: the access code of an identifier, the password of an e-mail address.
    session.Customer[session.Username.Contains('@') ? "Password" : "AccessCode"] = (string)req["Value"];
    if (!session.Username.Contains('@'))
        session.Customer.Remove("AccessCodeToPersonalise");
    return Api.Ok();
}, "PATCH");
Post(open, "security/auth/identifier/check", (req, session) =>
    session.SignedIn && (string)req["AccessCode"] == (string)store.Customer["AccessCode"] ? Api.Ok() : Api.Fail(BadRequest, "invalid_grant"));
bool IdentifiedByBirthdate(JObject req) => store.IsCustomer((string)req["Identifier"]) && Date(req["Birthdate"]).Date == Date(store.Customer["Birthdate"]).Date;
string Mask(string value) => value == null || value.Length < 4 ? value : value[..2] + new string('*', value.Length - 4) + value[^2..];
Post(open, "security/auth/identifier/getaccesscodereedition", (req, session) => !IdentifiedByBirthdate(req) ? Api.Fail(BadRequest, "unknown_customer") : Api.Ok(new
{
    AccessCodeReedition = new { AccessCodeReeditionMedia = new[] { new { MediaTypeCode = "SMS", MaskedValue = Mask((string)store.Customer["SecurePhone"]) }, new { MediaTypeCode = "MAIL", MaskedValue = (string)store.Profile["DisplayAddress"] } } }
}));
Post(open, "security/auth/identifier/postaccesscodereedition", (req, session) =>
{
    if (!IdentifiedByBirthdate(req))
        return Api.Fail(BadRequest, "unknown_customer");
    store.Customer["AccessCode"] = RandomNumberGenerator.GetInt32(0, 100000).ToString("D5");
    store.Customer["AccessCodeToPersonalise"] = true;
    // The new code is only written to this server's console; the bank sends it to the customer by
    // the medium named in CodeMedia.
    Console.WriteLine($"BankApi: new access code sent by {(string)req["CodeMedia"]}: {store.Customer["AccessCode"]}");
    return Api.Ok();
});
Post(open, "security/auth/identifier/postpasswordreset", (req, session) => store.IsCustomer((string)req["Email"]) ? Api.Ok() : Api.Fail(BadRequest, "unknown_email"));

// Strong authentication. A flow's steps are done one at a time, each by security/strongauth/complete. Signing in
// from a device that is not enrolled: the access code (or password), the unenrolment of the customer's other
// device if one is enrolled (SCA_UNENROLL), the secure phone validated where the bank has not validated it yet for
// the identifier (PHONE_VALIDATION, once: SecurePhoneValidated false), the code sent by SMS to it (PHONE_OTP), then
// the device's enrolment with the PIN chosen on it (SCA_ENROLL: its SDK activates the account the step gives, at the
// SDK's server below); from the enrolled device, the access code alone. An operation that needs it is validated on
// the enrolled device (SCA_INAPP).
var sdkServer = (builder.Configuration["urls"] ?? "http://127.0.0.1:5080").Split(';')[0].TrimEnd('/') + "/sca/sdk";
Step Todo(string type) => new() { Type = type, Status = "TODO", Action = "COMPLETE" };
Step Current(Session session) => session.Steps?.FirstOrDefault(s => s.Status != "DONE");
JObject FlowOf(Session session, object extra = null) => JObject.FromObject(new { session.FlowId, session.Steps, ExtraData = extra == null ? null : new[] { extra } });
string Code(int digits) => RandomNumberGenerator.GetInt32(0, (int)Math.Pow(10, digits)).ToString("D" + digits);
string NewId(string prefix) => prefix + Guid.NewGuid().ToString("N")[..10].ToUpperInvariant();
// What the app needs for the step it goes to: the device to unenrol, the masked phone the SMS code goes to, the
// account for the device's SDK to activate.
object Prepare(Session session, Step step, JObject req)
{
    switch (step?.Type)
    {
        case "SCA_UNENROLL":
            return new { device_nickname = store.ActiveDevice?.Nickname };
        case "PHONE_OTP":
            // The SMS code is only written to the console; no message reaches the secure phone, as
            // the bank's would.
            Console.WriteLine($"BankApi: SMS code {store.Customer["SmsCode"]} sent to {store.Customer["SecurePhone"]}");
            return new { masked_phone = Mask((string)store.Customer["SecurePhone"]) };
        case "SCA_ENROLL":
            var device = new EnrolledDevice
            {
                Id = NewId("DEV-"), AccountId = NewId("ACC-"), ReferenceId = NewId("REF-"), ActivationCode = Code(8),
                Nickname = (string)req["DeviceNickname"] is { Length: > 0 } nickname ? nickname : "Mobile",
            };
            store.Devices.Add(device);
            session.Awaited = device.Id;
            var account = new
            {
                account_id = device.AccountId, activation_code = device.ActivationCode, activation_url = sdkServer, reference_id = device.ReferenceId,
                masked_account_id = Mask(session.FlowIdentifier), channel = "MOBILE",
            };
            return new { success = new[] { account }, x_ca_tnxid = device.Id };
        default:
            return null;
    }
}
Post(open, "security/strongauth/riskevaluation", (req, session) => store.IsCustomer((string)req["Username"]) ? Api.Ok() : Api.Fail(Unauthorized, "no_account"));
Post(open, "security/strongauth/initiate", (req, session) =>
{
    var username = (string)req["Username"];
    if (!store.IsCustomer(username))
        return Api.Fail(BadRequest, "IDENTIFIER_NOT_FOUND");
    if (store.IsBlocked(username))
        return Api.Fail(BadRequest, "IDENTIFIER_TEMPO_BLOCKED");
    session.FlowId = Guid.NewGuid().ToString("N");
    session.FlowIdentifier = username;
    // The enrolment that follows an onboarding (IsEnrolling) goes on from the code that its flow's sign-in gave.
    session.Steps = (bool?)req["IsEnrolling"] == true && session.FlowAccount == store.CustomerOf(username) ? new() : new() { Todo(username.Contains('@') ? "EMAIL_PASSWORD" : "IAD_ACCESS_CODE") };
    var device = store.ActiveDevice;
    if ((bool?)req["IsAppEnrolled"] != true || device == null || device.Id != (string)req["DeviceIdGalrivo"])
    {
        if (device != null)
            session.Steps.Add(Todo("SCA_UNENROLL"));
        if ((bool?)store.CustomerOf(username)["SecurePhoneValidated"] == false)
            session.Steps.Add(Todo("PHONE_VALIDATION"));
        session.Steps.AddRange(new[] { Todo("PHONE_OTP"), Todo("SCA_ENROLL") });
    }
    return Api.Ok(new { Flow = FlowOf(session, Prepare(session, Current(session), req)) });
});
Post(open, "security/strongauth/complete", (req, session) =>
{
    var step = Current(session);
    var value = (string)req["Value"];
    switch (step?.Type)
    {
        case null:
            return Api.Fail(BadRequest, "invalid_flow");
        case "IAD_ACCESS_CODE" or "EMAIL_PASSWORD" when !CodeRight(session.FlowIdentifier, value):
            // The refusal comes as the token answer that the sign-in page reads.
            return Api.Fail(BadRequest, "invalid_grant", new { TokenResponse = CodeRefused(session.FlowIdentifier) });
        case "SCA_UNENROLL":
            store.Devices.ForEach(d => d.Active = false);
            break;
        case "PHONE_VALIDATION":
            store.CustomerOf(session.FlowIdentifier)["SecurePhoneValidated"] = true;
            break;
        case "PHONE_OTP" when value != (string)store.Customer["SmsCode"]:
            return Api.Fail(BadRequest, "LOGIN_FAILED");
        case "SCA_ENROLL":
            if (store.Devices.FirstOrDefault(d => d.Id == session.Awaited) is not { Activated: true } enrolled)
                return Api.Fail(BadRequest, "ENROLLMENT_FAILED");
            store.Devices.ForEach(d => d.Active = d == enrolled);
            break;
        case "SCA_INAPP" when store.AuthTransactions.FirstOrDefault(t => t.Id == session.Awaited) is not { Status: "VALIDATED" }:
            return Api.Fail(BadRequest, "AUTHENTICATION_FAILED");
    }
    step.Status = "DONE";
    // A customer marked for onboarding has no device to enrol yet, and a code to personalise comes first: the sign-in ends with the code.
    if (step.Type is "IAD_ACCESS_CODE" or "EMAIL_PASSWORD" && (StatusOf(session.FlowIdentifier) != LoginStatus.Successful.ToString() || ToPersonalise(session.FlowIdentifier)))
        return Api.Ok(new { Flow = FlowOf(session), TokenResponse = SignedIn(session, session.FlowIdentifier) });
    if (Current(session) is Step next)
        return Api.Ok(new { Flow = FlowOf(session, Prepare(session, next, req)) });
    if (step.Type == "SCA_INAPP")
        return Api.Ok(new { Flow = FlowOf(session) });
    // The sign-in's last step is done.
    return Api.Ok(new { Flow = FlowOf(session), TokenResponse = SignedIn(session, session.FlowIdentifier), ExtraData = new[] { new { device_id_galrivo = store.ActiveDevice?.Id } } });
});
// The phone validation: its first call answers the secure phone the bank knows, masked; a number typed becomes
// the secure phone, validated by the step's complete.
Post(open, "security/strongauth/initphonevalidation", (req, session) =>
{
    if ((string)req["SecurePhoneNumber"] is string number)
        store.Customer["SecurePhone"] = number;
    return Api.Ok(new { Flow = FlowOf(session, (bool?)req["InitialCall"] == true ? new { masked_phone = Mask((string)store.Customer["SecurePhone"]) } : null) });
});
// The SMS code sent, once the known number is confirmed (the phone validation's step done), or sent again.
Post(open, "security/strongauth/initphoneotp", (req, session) =>
{
    if (Current(session) is { Type: "PHONE_VALIDATION" } validation)
    {
        validation.Status = "DONE";
        store.CustomerOf(session.FlowIdentifier)["SecurePhoneValidated"] = true;
    }
    return Api.Ok(new { Flow = FlowOf(session, Prepare(session, Current(session), req)) });
});
// The customer's answer to a transaction: OK once the device validated it; any other answer refuses it, and
// DISABLED also turns the device's confirmation off (the PIN forgotten), so the next sign-in enrols it again.
Post(open, "security/strongauth/resultpush", (req, session) =>
{
    if (store.AuthTransactions.FirstOrDefault(t => t.Id == (string)req["TransactionId"]) is not AuthTransaction transaction)
        return NotFound();
    if ((string)req["StatusPush"] == "OK")
    {
        if (transaction.Status != "VALIDATED")
            return Api.Fail(BadRequest, "AUTHENTICATION_FAILED");
        transaction.Used = true;
        return Api.Ok();
    }
    transaction.Status = "REFUSED";
    transaction.Used = true;
    if ((string)req["StatusPush"] == "DISABLED")
        store.Devices.Where(d => d.AccountId == transaction.AccountId).ToList().ForEach(d => d.Active = false);
    return Api.Ok();
});
Post(open, "security/strongauth/consultclientcredit", (req, session) => Api.Ok(new { PhoneNumber = Mask((string)store.Customer["SecurePhone"]), HasActiveDevice = store.ActiveDevice != null }));

// An operation validated on the enrolled device (card unlock, PIN display, card activation, secure phone change):
// its first call opens a transaction for the device and answers SCA_INAPP with the transaction's id (x_ca_tnxid);
// the operation sent again is carried out once the device validated that transaction, and refused otherwise.
JObject Open(Session session, string operation, string message)
{
    if (store.ActiveDevice is not EnrolledDevice device)
        return Api.Fail(Forbidden, "NO_ENROLLED_DEVICE");
    var transaction = new AuthTransaction { Id = NewId("TX-"), Operation = operation, AccountId = device.AccountId, Message = message };
    store.AuthTransactions.Add(transaction);
    session.FlowId = Guid.NewGuid().ToString("N");
    session.Steps = new() { Todo("SCA_INAPP") };
    session.Awaited = transaction.Id;
    return Api.Ok(new { Flow = FlowOf(session, new { x_ca_tnxid = transaction.Id }) });
}
JObject CarryOut(string operation, Func<JObject> carryOut)
{
    var transaction = store.AuthTransactions.LastOrDefault(t => t.Operation == operation && !t.Used);
    if (transaction == null)
        return Api.Fail(Forbidden, "AUTHENTICATION_REQUIRED");
    transaction.Used = true;
    return transaction.Status == "VALIDATED" ? carryOut() : Api.Fail(Forbidden, "AUTHENTICATION_FAILED");
}
JObject Validated(Session session, string operation, string message, Func<JObject> carryOut) =>
    store.AuthTransactions.Any(t => t.Operation == operation && !t.Used) ? CarryOut(operation, carryOut) : Open(session, operation, message);
// The new secure number, typed without its leading 0 after the country code, is kept as a national number.
Post(open, "security/strongauth/updatefactor", (req, session) => CarryOut("securephone:" + (string)req["NewFactor"], () =>
{
    var number = (string)req["NewFactor"];
    store.Customer["SecurePhone"] = number.Length == 9 ? "0" + number : number;
    return Api.Ok(new { Flow = FlowOf(session) });
}));

// The SDK's server, which the device's SDK reaches at the address its activation named: the account activated
// with its code, the device's pending transaction, the transaction validated or cancelled, the account unenrolled.
var sdk = app.MapGroup("sca/sdk");
Answer(sdk, "activate", (req, session) =>
{
    var device = store.Devices.FirstOrDefault(d => !d.Activated && d.ReferenceId == (string)req["ReferenceId"] && d.ActivationCode == (string)req["ActivationCode"]);
    if (device == null)
        return Results.BadRequest();
    device.Activated = true;
    return Api.Json(new JObject { ["AccountId"] = device.AccountId });
}, "POST");
AuthTransaction Pending(JObject req) => store.AuthTransactions.LastOrDefault(t => t.Status == "PENDING" && !t.Used && t.AccountId == ((string)req["account"] ?? (string)req["AccountId"])
    && store.Devices.Any(d => d.Active && d.AccountId == t.AccountId) && ((string)req["id"] ?? (string)req["TransactionId"] ?? t.Id) == t.Id);
Answer(sdk, "transaction", (req, session) => Api.Json(Pending(req) is AuthTransaction t
    ? new JObject { ["TransactionId"] = t.Id, ["Message"] = $"{t.Message}<trxid>{t.Id}</trxid>" } : new JObject()));
Answer(sdk, "transaction", (req, session) =>
{
    if (Pending(req) is not AuthTransaction transaction)
        return Results.NotFound();
    transaction.Status = (string)req["Status"] == "VALIDATED" ? "VALIDATED" : "REFUSED";
    // cancelled on the device (its PIN page left): the operation is not carried out, nor is it asked again
    transaction.Used = transaction.Status == "REFUSED";
    return Api.Json(new JObject());
}, "POST");
// A merchant's online payment by card asks the bank (its 3-D Secure access control server) to have the customer
// validate it: a transaction opens for the enrolled device, and the answer is the push message the bank sends
// the device (its notification and data), which the host delivers to the app.
Answer(app.MapGroup("acs"), "authenticate", (req, session) =>
{
    if (store.ActiveDevice is not EnrolledDevice device)
        return Results.NotFound();
    var amount = ((double?)req["Amount"] ?? 0).ToString("0.00", System.Globalization.CultureInfo.GetCultureInfo("fr-FR"));
    var transaction = new AuthTransaction { Id = NewId("TX-"), Operation = "payment", AccountId = device.AccountId, Message = $"Paiement de {amount} € chez {(string)req["Merchant"]}" };
    store.AuthTransactions.Add(transaction);
    return Api.Json(JObject.FromObject(new
    {
        Title = "Paiement à confirmer", Body = transaction.Message,
        Data = new Dictionary<string, string> { ["sa_transaction_id"] = transaction.Id, ["account_id"] = device.AccountId, ["account_type"] = "CARD" },
    }));
}, "POST");
Answer(sdk, "unenroll", (req, session) =>
{
    store.Devices.Where(d => d.AccountId == (string)req["AccountId"]).ToList().ForEach(d => d.Active = false);
    return Api.Json(new JObject());
}, "POST");

// The app keeps a certificate when Value is SHA-256(guid + PublicKeyHash + guid), in lower-case hex.
Answer(open, "Certificates", (req, session) =>
{
    var guid = (string)req["Guid"];
    var certificates = store.Items("Certificates").Select(c => new
    {
        PublicKeyHash = (string)c["PublicKeyHash"], Uri = (string)c["Uri"],
        Value = Convert.ToHexString(SHA256.HashData(Encoding.ASCII.GetBytes(guid + c["PublicKeyHash"] + guid))).ToLowerInvariant(),
    });
    return Api.Json(Api.Ok(new { Certificates = certificates }));
});

Post(open, "registry/GetBoolean", (req, session) => Api.Ok(new { Value = (bool?)store.Data["Registry"][(string)req["Key"]] ?? (bool?)req["DefaultValue"] ?? false }));
Post(open, "registry/GetString", (req, session) => store.Data["Registry"][(string)req["Key"]] is JToken value
    ? Api.Ok(new { Value = value.ToString() }) : Api.Fail(HttpStatusCode.NotFound, "unknown_key"));

// ---- Public content: translations, background image, FAQ, events ----
Post(open, "translations", (req, session) =>
{
    var lang = (string)req["Header"]?["LangCode"];
    return Api.Ok(new { Translations = store.Items("Translations").Where(t => lang == null || (string)t["LangCode"] == lang) });
});
Post(open, "mob/BackgroundImage/getBackgroundImage", (req, session) =>
{
    var image = (string)store.Data["BackgroundImages"][(string)req["DeviceType"] ?? "SMARTPHONE"] ?? (string)store.Data["BackgroundImages"]["SMARTPHONE"];
    return Api.Ok(new { ImageURL = image, ImageURLBlurred = Path.ChangeExtension(image, null) + "-blurred" + Path.GetExtension(image) });
});

IEnumerable<JObject> SubCategories(string id, bool all)
{
    var category = store.Items("FaqCategories").FirstOrDefault(c => (string)c["Id"] == id);
    foreach (var child in category?["Children"]?.Select(c => c.ToString()) ?? [])
        foreach (var found in store.Items("FaqCategories").Where(c => (string)c["Id"] == child))
        {
            yield return found;
            if (all)
                foreach (var deeper in SubCategories(child, true))
                    yield return deeper;
        }
}
Answer(open, "partners/inbenta/categories", (req, session) =>
{
    var id = (string)req["CategoryId"];
    var all = (bool?)req["GetAllSubcategories"] ?? false;
    var children = store.Items("FaqCategories").SelectMany(c => c["Children"].Select(x => x.ToString())).ToHashSet();
    var categories = id == null
        ? store.Items("FaqCategories").Where(c => all || !children.Contains((string)c["Id"]))
        : SubCategories(id, all);
    return Api.Json(Api.Ok(new { Categories = categories }));
});
Answer(open, "partners/inbenta/contents", (req, session) =>
{
    var id = (string)req["ContentId"];
    return Api.Json(Api.Ok(new { Contents = store.Items("FaqContents").Where(c => id == null || (string)c["Id"] == id || (string)c["CategoryId"] == id) }));
});
Answer(open, "partners/inbenta/contents/popular", (req, session) => Api.Json(Api.Ok(new { Contents = store.Items("FaqContents").Where(c => (bool?)c["Popular"] == true) })));
Post(open, "partners/inbenta/contents/search", (req, session) =>
{
    var words = ((string)req["Query"] ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
    var contents = store.Items("FaqContents").Where(c => words.Length > 0 && words.All(w => ((string)c["Title"] + " " + c["Answer"]).Contains(w, StringComparison.OrdinalIgnoreCase)));
    return Api.Ok(new { Contents = contents, SessionToken = (string)req["SessionToken"] ?? Guid.NewGuid().ToString("N"), SessionExpiry = DateTime.Now.AddMinutes(30) });
});
// The bank's document repository (APIs.RepositoryPath): the files it holds (Repository), as PDFs.
app.MapGet("repository/{**path}", (string path) => store.Data["Repository"].Any(f => (string)f == path) ? Results.File(Pdf(), "application/pdf", Path.GetFileName(path)) : Results.NotFound());
Post(open, "events/processaborted", (req, session) =>
{
    ((JArray)store.Customer["Events"]).Add(req);
    return Api.Ok();
});

// ---- Private area: dashboard, menus, logout ----
JObject Associated(JObject card) => card == null ? null : JObject.FromObject(new
{
    CardCode = (string)card["Guid"], CardPublicRepresentation = (string)card["PublicRepresentation"], CardOwner = (string)card["HolderLabel"], CardLabel = (string)card["Type"]
});
IEnumerable<JObject> Transactions(Func<JObject, bool> where) => store.Items("Transactions").Where(where)
    .OrderByDescending(t => Date(t["Transaction"]["Date"]))
    .Select(t =>
    {
        var card = store.Card((string)t["CardGuid"]);
        var result = (JObject)t.DeepClone();
        result["Card"] = card?.DeepClone();
        result["AssociatedCard"] = Associated(card);
        result["IsMultiCard"] = store.CardsOf((string)t["ContractGuid"]).Count() > 1;
        return result;
    });
IEnumerable<JObject> Withdrawals() => store.Items("Withdrawals").Where(w => Date(w["InstallmentDate"]) >= DateTime.Today).OrderBy(w => Date(w["InstallmentDate"]));
double Availability(JObject dc) => (double?)dc["RevolvingAccount"]?["VirementPlusAvailability"]?["Amount"] ?? 0;
bool NeedMoney() => store.Contracts.Any(dc => Availability(dc) > 0);
JObject ContractMap(IEnumerable<JObject> contracts) => new(contracts.Select(dc => new JProperty(Store.GuidOf(dc), dc["Contract"])));

Post(signed, "mob/dashboard", (req, session) =>
{
    // Back on the dashboard, "I need money" is no longer about the product the customer had open.
    session.Product = null;
    return Api.Ok(new
    {
        Customer = store.Profile,
        DashboardContracts = store.Contracts,
        StatementTransactions = Transactions(t => true).Take(5),
        Withdrawals = Withdrawals().Take(3),
        IsStatementTransactionsSuccess = true,
        IsWithdrawalsSuccess = true,
        RedirectToProductDetail = (bool?)req["FrontAllowedToRedirect"] == true && store.Contracts.Count() == 1,
        ShowINeedMoneyButton = NeedMoney(),
        HasCardContract = store.Items("Cards").Any(),
        CardTypes = string.Join("|", store.Items("Cards").Select(c => (string)c["Type"]).Distinct()),
        UseINeedMoneyV2 = true,
    });
});
Post(signed, "mob/dashboard/needmoney", (req, session) => Api.Ok(new { ShowINeedMoneyButton = NeedMoney() }));
Post(signed, "mob/dashboard/opswithdraws", (req, session) => Api.Ok(new
{
    StatementTransactions = Transactions(t => true).Take(5), IsStatementTransactionsSuccess = true, Withdrawals = Withdrawals().Take(3), IsWithdrawalsSuccess = true
}));
Post(signed, "mob/dashboard/trackingconsent", (req, session) =>
{
    store.Customer["Communication"]["TrackingConsent"] = (string)req["ConsentValues"];
    return Api.Ok();
});
// The offers' pages (purchase guarantee, security assurance) open on the customer's eligibilities, the
// shopping account's (CCADetail) on the customer's CCA contract.
JToken AppMenu()
{
    var menu = store.Data["Menus"]["AppMenu"].DeepClone();
    foreach (var item in menu.SelectTokens("$..Level2Items[?(@.PageType == 'PurchaseGuarantee' || @.PageType == 'SecurityAssuranceAdvantages')]"))
        item["PageParams"] = new JArray(store.Data["Eligibilities"].DeepClone());
    var cca = store.Contracts.FirstOrDefault(dc => (string)dc["Contract"]["TypeCode"] == "CCA");
    foreach (var item in menu.SelectTokens("$..Level2Items[?(@.PageType == 'CCADetail')]").ToList())
        if (cca != null)
            item["PageParams"] = new JArray(cca["Contract"].DeepClone());
        else
            item.Remove();
    return menu;
}
Post(signed, "mob/appmenu/getappmenu", (req, session) => Api.Ok(new
{
    MenuItems = AppMenu(), AppVersionLabel = (string)store.Data["Menus"]["AppVersionLabel"], LogoutLabel = (string)store.Data["Menus"]["LogoutLabel"]
}));
// The assistance and legal-information menus are shown on Home, before sign-in.
Post(open, "mob/appmenu/getassistancemenu", (req, session) => Api.Ok(new { MenuItems = store.Data["Menus"]["AssistanceMenu"] }));
Post(open, "mob/appmenu/getlegalinfomenu", (req, session) => Api.Ok(new { MenuItems = store.Data["Menus"]["LegalInfoMenu"] }));
// Signs the token out; it stays good for the calls that need no customer until it expires.
Post(signed, "mob/logout", (req, session) =>
{
    session.SignedIn = false;
    return Api.Ok();
});

// ---- Contracts and accounts ----
Post(signed, "contracts", (req, session) => Api.Ok(new
{
    Contracts = store.Contracts.Select(dc => dc["Contract"]),
    MaxCashDeferredPayment = store.Contracts.Count(dc => dc["CashAccount"] != null),
    Eligibilities = store.Data["Eligibilities"],
}));
Post(signed, "contracts/contract", (req, session) => store.Contract((string)req["Guid"]) is JObject dc ? Api.Ok(new { Contract = dc["Contract"] }) : NotFound());
Post(signed, "contracts/revolvingaccount", (req, session) => Account(req, "RevolvingAccount") is JObject a ? Api.Ok(new { RevolvingAccount = a }) : NotFound());
Post(signed, "contracts/cashaccount", (req, session) => Account(req, "CashAccount") is JObject a ? Api.Ok(new { CashAccount = a }) : NotFound());
Post(signed, "contracts/Depriciableaccount", (req, session) => Account(req, "DepreciableAccount") is JObject a ? Api.Ok(new { DepriciableAccount = a }) : NotFound());
Post(signed, "contracts/cashaccount/UpdateDebitMode", (req, session) =>
{
    var mode = Account(req, "CashAccount")?["DebitMode"];
    var value = (string)req["Value"];
    if (mode == null || !mode["PossibleDebitModeCodes"].Any(m => (string)m == value))
        return Api.Fail(BadRequest, "invalid_debit_mode");
    mode["CurrentDebitModeCode"] = value;
    store.Contract((string)req["Guid"])["Contract"]["CurrentDebitMode"] = value;
    return Api.Ok();
});
Post(signed, "contracts/revolvingaccount/updatemonthlyinstallment", (req, session) =>
{
    var offer = Offer(req, "MonthlyInstallment");
    var value = (double?)req["Value"] ?? 0;
    if (!InRange(offer, value))
        return Api.Fail(BadRequest, "amount_out_of_range");
    offer["Amount"] = value;
    return Api.Ok();
});

// Simulations: a constant-payment schedule at the offer's annual rate.
JArray Schedule(double amount, double rate, int months)
{
    var i = rate / 1200;
    var payment = i == 0 ? amount / months : amount * i / (1 - Math.Pow(1 + i, -months));
    var plan = new JArray();
    var rest = amount;
    for (var k = 1; k <= months; k++)
    {
        var interest = Math.Round(rest * i, 2);
        var capital = k == months ? rest : Math.Round(payment - interest, 2);
        rest = Math.Round(rest - capital, 2);
        plan.Add(new JObject { ["InstallmentDate"] = DateTime.Today.AddMonths(k), ["TotalAmount"] = Math.Round(capital + interest, 2), ["CapitalAmount"] = capital, ["InterestAmount"] = interest });
    }
    return plan;
}
double Total(JArray plan) => Math.Round(plan.Sum(p => (double)p["TotalAmount"]), 2);
double Rate(JObject offer) => (double?)offer?["AnnualPercentageRate"] ?? (double)store.Data["Rates"]["Revolving"];
bool InRange(JObject offer, double amount) => offer != null && amount >= (double)offer["MinimumPossibleAmount"] && amount <= (double)offer["MaximumPossibleAmount"];
int Months(JObject offer, int? wanted) => Math.Clamp(wanted ?? (int?)offer["MaximumPossibleDurationInMonth"] ?? 12, (int?)offer["MinimumPossibleDurationInMonth"] ?? 1, (int?)offer["MaximumPossibleDurationInMonth"] ?? 48);

JObject SimulateAA(JObject offer, double amount)
{
    var plan = Schedule(amount, Rate(offer), 1);
    return JObject.FromObject(new { RequestedAmount = amount, EffectiveAnnualPercentageRate = Rate(offer), InterestAmount = Math.Round(Total(plan) - amount, 2), TotalAmount = Total(plan), InstallmentPlan = plan });
}
// Monthly payments between the offer's longest and shortest durations (48 and 6 months where it names none).
JObject SimulateVPlus(JObject offer, double amount) => JObject.FromObject(new
{
    ProposedMonthlyInstallment = (double)Schedule(amount, Rate(offer), Months(offer, 24))[0]["TotalAmount"],
    MinimumPossibleMonthlyInstallment = (double)Schedule(amount, Rate(offer), (int?)offer["MaximumPossibleDurationInMonth"] ?? 48)[0]["TotalAmount"],
    MaximumPossibleMonthlyInstallment = (double)Schedule(amount, Rate(offer), (int?)offer["MinimumPossibleDurationInMonth"] ?? 6)[0]["TotalAmount"],
});
JObject SimulateVNF(JObject offer, double amount, int? duration)
{
    var plan = Schedule(amount, Rate(offer), Months(offer, duration));
    return JObject.FromObject(new { CurrencyCode = "EUR", EffectiveAnnualPercentageRate = Rate(offer), NominalAnnualPercentageRate = Rate(offer), TotalAmount = Total(plan), InstallmentPlan = plan });
}
JObject SimulateTCC(JObject offer, double amount, int? duration)
{
    var plan = Schedule(amount, Rate(offer), Months(offer, duration));
    return JObject.FromObject(new
    {
        RequestedAmount = amount, EffectiveAnnualPercentageRate = Rate(offer), InterestAmount = Math.Round(Total(plan) - amount, 2), InsuranceAmount = 0.0,
        MinimumPossibleDurationInMonthForRequestedAmount = (int)offer["MinimumPossibleDurationInMonth"], MaximumPossibleDurationInMonthForRequestedAmount = (int)offer["MaximumPossibleDurationInMonth"],
        TotalAmount = Total(plan), FirstPayment = (double)plan[0]["TotalAmount"], OtherPayments = (double)plan.Last["TotalAmount"], OtherPaymentsCount = plan.Count - 1, InstallmentPlan = plan,
    });
}
JObject Simulation(JObject offer, double amount, Func<JObject> simulate) => InRange(offer, amount) ? Api.Ok(new { Simulation = simulate() }) : Api.Fail(BadRequest, "amount_out_of_range");

// A registration draws the amount from the revolving availability into the outstanding, as an operation;
// an advance (AA), cash-credit transfer (TCC) or N-times transfer (VNF) is repaid as a loan of its own, holding its next installment as the seeded loans do.
JObject Draw(JObject req, string offerName, string label, string loan = null)
{
    var dc = store.Contract((string)req["Guid"]);
    var revolving = dc?["RevolvingAccount"] as JObject;
    var offer = revolving?[offerName] as JObject;
    var amount = (double?)req["Amount"] ?? 0;
    if (offer == null)
        return NotFound();
    if (!InRange(offer, amount) || amount > Availability(dc))
        return Api.Fail(BadRequest, "amount_out_of_range");
    var available = Availability(dc) - amount;
    revolving["VirementPlusAvailability"]["Amount"] = available;
    revolving["AvailableRevolvingAmount"] = available;
    revolving["RevolvingOutstanding"]["Amount"] = (double)revolving["RevolvingOutstanding"]["Amount"] + amount;
    dc["Contract"]["VirementPlusAvailability"] = available;
    dc["Contract"]["VirementPlusOutstanding"] = (double)dc["Contract"]["VirementPlusOutstanding"] + amount;
    // The RCD dashboard card reads its outstanding from the contract.
    if ((string)dc["Contract"]["TypeCode"] == "RCD")
        dc["Contract"]["CashPaymentOutstandingAmount"] = revolving["RevolvingOutstanding"]["Amount"];
    store.List("Transactions").Add(JObject.FromObject(new { ContractGuid = Store.GuidOf(dc), Type = 2, Transaction = new { Amount = amount, Date = DateTime.Now, DisplayableLabel = label } }));
    if (loan != null)
    {
        var plan = Schedule(amount, Rate(offer), loan == "AA" ? 1 : Months(offer, (int?)req["Duration"]));
        store.List("Loans").Add(JObject.FromObject(new
        {
            ContractGuid = Store.GuidOf(dc), Kind = loan,
            Account = new
            {
                Guid = Guid.NewGuid().ToString("N"), CreditAmount = amount, Installments = plan.Take(1), RepaidInstallments = 0, RemainingInstallments = plan.Count, InitialDuration = plan.Count,
                OpeningDate = DateTime.Today, ClosingDate = DateTime.Today.AddMonths(plan.Count), AnnualPercentageRate = Rate(offer), TotalInterestAmount = Math.Round(Total(plan) - amount, 2),
                TotalCapitalAmount = amount, Status = 1, IsSuccess = true,
            },
        }));
    }
    return Api.Ok();
}
// Moves availability between in-store payment (PCM) and Virement Plus.
JObject Transfer(JObject req, bool toVirementPlus)
{
    var revolving = Account(req, "RevolvingAccount");
    var offer = revolving?["TransfertDisponibleOffer"];
    var amount = (double?)req["Amount"] ?? 0;
    if (offer == null)
        return NotFound();
    var (from, to, min, max) = toVirementPlus
        ? ("CreditInStorePaymentAvailability", "VirementPlusAvailability", "PcmToViPlusMinimumPossibleAmount", "PcmToViPlusMaximumPossibleAmount")
        : ("VirementPlusAvailability", "CreditInStorePaymentAvailability", "ViPlusToPcmMinimumPossibleAmount", "ViPlusToPcmMaximumPossibleAmount");
    if (amount < (double)offer[min] || amount > (double)offer[max] || amount > (double)revolving[from]["Amount"])
        return Api.Fail(BadRequest, "amount_out_of_range");
    revolving[from]["Amount"] = (double)revolving[from]["Amount"] - amount;
    revolving[to]["Amount"] = (double)revolving[to]["Amount"] + amount;
    return Api.Ok();
}

const string ra = "contracts/revolvingaccount/";
Post(signed, ra + "simulateadvanceargent", (req, session) => Simulation(Offer(req, "AvanceArgentOffer"), (double)req["Amount"], () => SimulateAA(Offer(req, "AvanceArgentOffer"), (double)req["Amount"])));
Post(signed, ra + "simulateVirementPluse", (req, session) =>
{
    var offer = VPlusOffer(req);
    return Simulation(offer, (double)req["Amount"], () => SimulateVPlus(offer, (double)req["Amount"]));
});
Post(signed, ra + "SimulateVNF", (req, session) => Simulation(Offer(req, "VirementNFoisOffer"), (double)req["Amount"], () => SimulateVNF(Offer(req, "VirementNFoisOffer"), (double)req["Amount"], (int?)req["Duration"])));
Post(signed, ra + "simulateTransfertComptantCredit", (req, session) => Simulation(Offer(req, "TransfertComptantCreditOffer"), (double)req["Amount"], () => SimulateTCC(Offer(req, "TransfertComptantCreditOffer"), (double)req["Amount"], (int?)req["Duration"])));
Post(signed, ra + "registeradvanceargent", (req, session) => Draw(req, "AvanceArgentOffer", "AVANCE ARGENT", "AA"));
Post(signed, ra + "registerVirementPluse", (req, session) => Draw(req, VPlusOfferName(req), "VIREMENT PLUS"));
Post(signed, ra + "RegisterVNF", (req, session) => Draw(req, "VirementNFoisOffer", "VIREMENT N FOIS", "VNF"));
Post(signed, ra + "registerTransfertComptantCredit", (req, session) => Draw(req, "TransfertComptantCreditOffer", "TRANSFERT COMPTANT CREDIT", "TCC"));
Post(signed, ra + "RegisterTransfertDisponible", (req, session) => Transfer(req, (string)req["Type"] != "VIPLUS_TO_PCM"));

// ---- Cards ----
IEnumerable<JObject> CardsIn(JArray guids) => store.Items("Cards").Where(c => guids.Count == 0 || guids.Any(g => (string)g == (string)c["Guid"]));
JObject CardOf(JObject req) => store.Card((string)req["Guid"]);
JObject SetOption(JObject req, string option)
{
    if (CardOf(req) is not JObject card)
        return NotFound();
    card[option]["StatusCode"] = (string)req["Value"];
    return Api.Ok();
}
JObject StopOrder(JObject req)
{
    if (CardOf(req) is not JObject card)
        return NotFound();
    // The app sends the birth date as dd/MM/yyyy.
    var birthdate = req["Birthdate"]?.Type == JTokenType.String && DateTime.TryParseExact((string)req["Birthdate"], "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out var d) ? d : Date(req["Birthdate"]);
    if (birthdate.Date != Date(store.Customer["Birthdate"]).Date)
        return Api.Fail(BadRequest, "invalid_birthdate");
    var id = "SO-" + Guid.NewGuid().ToString("N")[..8].ToUpperInvariant();
    card["StopOrder"]["StatusCode"] = "REGISTERED";
    card["StopOrder"]["LossTheftFlag"] = (string)req["LossTheftFlag"];
    card["StatusCode"] = "OPPOSED";
    card["IsDisabled"] = true;
    return Api.Ok(new { StopOrderId = id });
}
// 3-D Secure: an OTP request gives a reference; the customer's OTP (seed "OtpCode") confirms it. The third wrong
// OTP for a reference ends it: a new OTP must be asked.
JObject SendOtp(JObject req, Session session)
{
    if (CardOf(req) == null)
        return NotFound();
    session.OtpReference = Guid.NewGuid().ToString("N")[..10];
    session.WrongOtps = 0;
    // The OTP is only written to the console, not sent to the phone number given as the bank does;
    // every reference takes the same seeded OtpCode.
    Console.WriteLine($"BankApi: OTP {store.Customer["OtpCode"]} sent to {(string)req["PhoneNumber"]}");
    return Api.Ok(new { OTPReferenceCode = session.OtpReference });
}
JObject ConfirmOtp(JObject req, Session session, Action<JObject> apply)
{
    if (CardOf(req) is not JObject card)
        return NotFound();
    if ((string)req["OTPReferenceCode"] != session.OtpReference || (string)req["OTP"] != (string)store.Customer["OtpCode"])
    {
        if (session.OtpReference == null || ++session.WrongOtps < 3)
            return Api.Fail(BadRequest, "WRONG_VALUE");
        session.OtpReference = null;
        return Api.Fail(BadRequest, "OTP_ATTEMPT_MAXIMUM_REACHED");
    }
    session.OtpReference = null;
    var secure = (JObject)card["3dsecure"];
    apply(secure);
    if ((string)req["PhoneNumber"] is string phone)
    {
        secure["PhoneNumber"] = phone;
        secure["MaskedPhoneNumber"] = Mask(phone);
    }
    return Api.Ok();
}
Post(signed, "contracts/cards", (req, session) => Api.Ok(new { Cards = CardsIn(Guids(req)), IsOppositionDisabled = (bool?)store.Data["Registry"]["IsOppositionDisabled"] ?? false }));
Post(signed, "contracts/cards/UpdateContactlessOption", (req, session) => SetOption(req, "ContactlessOption"));
Post(signed, "contracts/cards/UpdateWebPurchaseOption", (req, session) => SetOption(req, "WebPurchasesOption"));
Post(signed, "contracts/cards/StopOrderOption", (req, session) => StopOrder(req));
Post(signed, "contracts/cards/Get3DSEnrolmentOTP", SendOtp);
Post(signed, "contracts/cards/Get3DSUnblockingOTP", SendOtp);
Post(signed, "contracts/cards/Get3DSUpdatePhoneOTP", SendOtp);
Post(signed, "contracts/cards/Post3DSEnrolment", (req, session) => ConfirmOtp(req, session, s => { s["StatusCode"] = "NORMAL"; s["SubscriptionStatusCode"] = "SUBSCRIBED"; }));
Post(signed, "contracts/cards/Post3DSUnblocking", (req, session) => ConfirmOtp(req, session, s => s["StatusCode"] = "NORMAL"));
Post(signed, "contracts/cards/Post3DSUpdatePhone", (req, session) => ConfirmOtp(req, session, s => { }));
Post(signed, "contracts/cards/PostLyfPayEnrolment", (req, session) =>
{
    var card = store.Items("Cards").FirstOrDefault(c => ((string)req["Href"] ?? "").EndsWith((string)c["Guid"]));
    if (card == null)
        return NotFound();
    card["Lyfpay"]["StatusCode"] = "ENROLLED";
    return Api.Ok();
});

bool Locked(JObject card) => (string)card["StatusCode"] == "LOCKED";
JObject CardByPan(JObject req) => store.Items("Cards").FirstOrDefault(c => (string)c["PanId"] == (string)req["PanId"] || (string)c["PublicRepresentation"] == (string)req["PublicRepresentation"]);
// The options open on the contract's cards, by Type, each with the cards it applies to.
bool Active(JObject card) => (string)card["StatusCode"] == "ACTIVE";
bool Subscribed3DS(JObject card) => (string)card["3dsecure"]["SubscriptionStatusCode"] == "SUBSCRIBED";
Post(signed, "mob/cardoptions/all", (req, session) =>
{
    var dc = store.Contract((string)req["ExternalReference"]) ?? store.Contract((string)req["Guid"]);
    if (dc == null)
        return NotFound();
    var cards = store.CardsOf(Store.GuidOf(dc)).ToList();
    var locked = cards.Where(Locked).Select(c => (string)c["Guid"]).ToList();
    var options = new Dictionary<string, Func<JObject, bool>>
    {
        ["LockCard"] = Active, ["UnlockCard"] = Locked, ["Opposition"] = c => !(bool)c["IsDisabled"], ["ActivateCard"] = c => (string)c["StatusCode"] == "TO_ACTIVATE",
        ["PinDisplay"] = Active, ["Contactless"] = c => c["ContactlessOption"] != null, ["InternetPayment"] = c => c["WebPurchasesOption"] != null,
        ["ThreeDSEnrolment"] = c => !Subscribed3DS(c), ["ThreeDSChangeTelephone"] = Subscribed3DS,
        ["LyfPay"] = c => Active(c) && (string)c["Lyfpay"]["StatusCode"] != "ENROLLED",
    }.Select(o => (type: o.Key, guids: cards.Where(o.Value).Select(c => (string)c["Guid"]).ToList())).Where(o => o.guids.Count > 0).Select(o => new
    {
        Type = o.type, Guid = o.guids[0], Guids = o.guids, LockedGuids = locked, CurrencySymbol = (string)dc["Contract"]["CurrencySymbol"],
        IsDisabled = o.type == "Opposition" && ((bool?)store.Data["Registry"]["IsOppositionDisabled"] ?? false),
    }).Cast<object>().ToList();
    // The offer to pass to deferred debit, while the card payments are debited at once.
    if ((string)dc["CashAccount"]?["DebitMode"]?["CurrentDebitModeCode"] == "IMMEDIATE")
        options.Add(new { Type = "Debit", Guid = Store.GuidOf(dc), Price = (string)store.Data["CardOptionsPrice"], CurrencySymbol = (string)dc["Contract"]["CurrencySymbol"] });
    return Api.Ok(new { CardOptions = options, Cards = cards, ContactlessCard = cards.FirstOrDefault(c => (string)c["ContactlessOption"]["StatusCode"] == "ENABLED") });
});
Post(signed, "mob/cardlock/step0", (req, session) => Api.Ok(new { Cards = CardsIn(Guids(req)).Where(c => !(bool)c["IsDisabled"]) }));
Post(signed, "mob/cardlock/step1", (req, session) => CardOf(req) is JObject card ? Api.Ok(new { Card = card }) : NotFound());
Post(signed, "mob/cardlock/lockcard", (req, session) =>
{
    if (CardByPan(req) is not JObject card || (bool)card["IsDisabled"])
        return NotFound();
    card["StatusCode"] = "LOCKED";
    return Api.Ok();
});
Post(signed, "mob/cardlock/unlockcard", (req, session) =>
{
    if (CardByPan(req) is not JObject card || !Locked(card))
        return Api.Fail(BadRequest, "card_not_locked");
    return Validated(session, "unlock:" + card["Guid"], $"Déverrouillage de la carte {card["PublicRepresentation"]}", () =>
    {
        card["StatusCode"] = "ACTIVE";
        return Api.Ok();
    });
});
Post(signed, "mob/opposition/step1", (req, session) => Api.Ok(new { Cards = CardsIn(Guids(req)).Where(c => !(bool)c["IsDisabled"]) }));
Post(signed, "mob/opposition/stoporder", (req, session) => StopOrder(req));
Post(signed, "mob/lyfpay/step1", (req, session) => Api.Ok(new { Cards = CardsIn(Guids(req)).Where(c => (string)c["Lyfpay"]["StatusCode"] != "ENROLLED") }));
Post(signed, "mob/lyfpay/step2", (req, session) => CardOf(req) is JObject card ? Api.Ok(new { Customer = store.Profile, Card = card }) : NotFound());
Post(signed, "mob/lyfpay/register", (req, session) =>
{
    if (CardOf(req) is not JObject card)
        return NotFound();
    card["Lyfpay"]["StatusCode"] = "ENROLLED";
    return Api.Ok();
});
// The app names the account by its external reference (the contract's Guid); its number is taken too.
JObject ContractByNumber(JObject req) => store.Contracts.FirstOrDefault(dc => (string)dc["Contract"]["Number"] == (string)req["AccountNumber"] || Store.GuidOf(dc) == (string)req["AccountNumber"]);
Post(signed, "mob/deferreddebit/step0", (req, session) => ContractByNumber(req) != null ? Api.Ok(new { Price = (string)store.Data["CardOptionsPrice"] }) : NotFound());
Post(signed, "mob/deferreddebit/register", (req, session) =>
{
    if (ContractByNumber(req) is not JObject dc)
        return NotFound();
    // Switches between immediate and deferred debit, from the debit the customer has now; without it
    // (the request to pass to deferred debit), to deferred debit.
    var mode = (string)req["ActualDebit"] is string actual && actual != "IMMEDIATE" ? "IMMEDIATE" : "TOTAL_DEFERRED";
    dc["Contract"]["CurrentDebitMode"] = mode;
    dc["Contract"]["ShowImmediateDebit"] = mode == "IMMEDIATE";
    if (dc["CashAccount"] is JObject cash)
    {
        cash["ShowImmediateDebit"] = mode == "IMMEDIATE";
        if (cash["DebitMode"] is JObject debitMode)
            debitMode["CurrentDebitModeCode"] = mode;
    }
    return Api.Ok();
});
Post(signed, "mob/cardpindisplay/getstep1", (req, session) => Api.Ok(new { Cards = CardsIn(Guids(req)).Where(c => (string)c["StatusCode"] == "ACTIVE") }));
// The card's PIN, encrypted (RSA, PKCS#1 v1.5, Base64) under the public key that the request sends (DER, Base64).
string EncryptPin(string pin, string publicKey)
{
    using var rsa = RSA.Create();
    rsa.ImportSubjectPublicKeyInfo(Convert.FromBase64String(publicKey), out _);
    return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(pin), RSAEncryptionPadding.Pkcs1));
}
Post(signed, "mob/cardpindisplay/getEncryptedPin", (req, session) =>
{
    if (CardOf(req) is not JObject card || (string)card["StatusCode"] != "ACTIVE")
        return Api.Fail(BadRequest, "card_not_active");
    if (string.IsNullOrEmpty((string)req["EncryptionKey"]))
        return Api.Fail(BadRequest, "no_encryption_key");
    return Validated(session, "pindisplay:" + card["Guid"], $"Affichage du code de la carte {card["PublicRepresentation"]}", () =>
        Api.Ok(new { Code = EncryptPin((string)card["Pin"], (string)req["EncryptionKey"]), PinDisplayTime = (int)store.Data["PinDisplayTime"] }));
});
Post(signed, "mob/cardActivation/step0", (req, session) => Api.Ok(new { Cards = CardsIn(Guids(req)).Where(c => (string)c["StatusCode"] == "TO_ACTIVATE") }));
Post(signed, "mob/cardActivation/step1", (req, session) => CardOf(req) is JObject card ? Api.Ok(new { Card = card }) : NotFound());
Post(signed, "mob/cardactivation/activatecard", (req, session) =>
{
    if (CardByPan(req) is not JObject card || (string)card["StatusCode"] != "TO_ACTIVATE")
        return NotFound();
    if ((string)req["ActivationCode"] != (string)store.Customer["ActivationCode"])
        return Api.Fail(BadRequest, "invalid_activation_code", new { Code = "INVALID_CODE", RedirectionUrl = "CardActivationError_400" });
    return Validated(session, "activation:" + card["Guid"], $"Activation de la carte {card["PublicRepresentation"]}", () =>
    {
        card["StatusCode"] = "ACTIVE";
        return Api.Ok(new { Code = "OK" });
    });
});

// ---- Activities: operations, next withdrawals, bank statements, installment plans ----
Post(signed, "mob/operation/operations", (req, session) => Api.Ok(new
{
    Contracts = ContractMap(store.Contracts),
    Transactions = Transactions(t => true),
    AssociatedCards = store.Items("Cards").Select(Associated),
    TccAccountOffer = store.Contracts.Select(dc => dc["RevolvingAccount"]?["TransfertComptantCreditOffer"]).FirstOrDefault(o => o != null),
}));
Post(signed, "mob/nextwithdrawals/allwithdrawals", (req, session) => Api.Ok(new { Withdrawals = Withdrawals() }));

JObject Statements(string contractGuid, int? year)
{
    var statements = store.Items("Statements").Where(s => contractGuid == null || (string)s["ContractGuid"] == contractGuid).OrderByDescending(s => Date(s["EndDate"])).ToList();
    return JObject.FromObject(new
    {
        MostRecentStatement = statements.FirstOrDefault(),
        Statements = statements.Where(s => year == null || Date(s["EndDate"]).Year == year),
        StatementYears = statements.Select(s => Date(s["EndDate"]).Year).Distinct(),
    });
}
JObject StatementOf(string href) => store.Items("Statements").FirstOrDefault(s => href != null && href.EndsWith((string)s["Id"]));
Post(signed, "mob/bankstatement/all", (req, session) =>
{
    var result = Statements(null, null);
    var holders = store.Contracts.Where(dc => store.Items("Statements").Any(s => (string)s["ContractGuid"] == Store.GuidOf(dc)));
    result["Contracts"] = ContractMap(holders);
    result["IsSingleContract"] = holders.Count() == 1;
    return Api.Ok(result);
});
Post(signed, "mob/bankstatement", (req, session) => Api.Ok(Statements((string)req["Guid"], null)));
Post(signed, "contracts/ArchivedBankStatements", (req, session) => Api.Ok(Statements((string)req["Guid"], (int?)req["Year"])));
Post(signed, "contracts/CurrentBankStatement", (req, session) =>
{
    var guid = (string)req["Guid"];
    if (store.Contract(guid) == null)
        return NotFound();
    var last = Statements(guid, null)["MostRecentStatement"];
    var since = last?.Type == JTokenType.Object ? Date(last["EndDate"]) : DateTime.MinValue;
    var blocks = store.Items("Transactions").Where(t => (string)t["ContractGuid"] == guid && Date(t["Transaction"]["Date"]) > since)
        .GroupBy(t => (int)t["Type"]).Select(g => new { BlockCode = g.Key, FinancialTransactions = g.Select(t => t["Transaction"]) });
    return Api.Ok(new { BankStatement = new { BankStatementBlocks = blocks } });
});
Post(signed, "contracts/StatementPDFFileName", (req, session) => StatementOf((string)req["Href"]) is JObject s ? Api.Ok(new { FileName = s["Id"] + ".pdf" }) : NotFound());
// The statement's download link comes as Href, or as DownloadLink from the archived statements page.
Answer(signed, "contracts/DownloadStatementPDF", (req, session) =>
    StatementOf((string)req["Href"] ?? (string)req["DownloadLink"]) is JObject s ? Results.File(Pdf(), "application/pdf", s["Id"] + ".pdf") : Results.NotFound());

IEnumerable<JObject> Depreciables() => store.Contracts.Where(dc => dc["DepreciableAccount"] != null);
JObject InstallmentPdf(JObject req) => Account(req, "DepreciableAccount") != null ? Api.Ok(new { InstallmentPDF = Pdf() }) : NotFound();
Post(signed, "mob/installmentplan/installmentplans", (req, session) => Api.Ok(new
{
    Contracts = ContractMap(Depreciables()), DepreciableAccounts = Depreciables().Select(dc => dc["DepreciableAccount"]), IsSingleContract = Depreciables().Count() == 1
}));
Post(signed, "mob/installmentplan/installmentplan", (req, session) =>
    Account(req, "DepreciableAccount") is JObject a ? Api.Ok(new { Contract = store.Contract((string)req["Guid"])["Contract"], DepreciableAccount = a }) : NotFound());
Post(signed, "mob/installmentplan/download", (req, session) => InstallmentPdf(req));
Post(signed, "contracts/depriciableaccount/InsatallmentPlan", (req, session) => InstallmentPdf(req));
Answer(signed, "contracts/depriciableaccount/InsatallmentPlan", (req, session) =>
    Account(req, "DepreciableAccount") != null ? Results.File(Pdf(), "application/pdf", "echeancier.pdf") : Results.NotFound());

// ---- Contract services: e-statements, cashback, incidents, materialized contract ----
Post(signed, "contracts/updateebankstatementsubscription", (req, session) =>
{
    var contracts = Guids(req).Select(g => store.Contract((string)g)).ToList();
    if (contracts.Count == 0 || contracts.Contains(null))
        return NotFound();
    contracts.ForEach(dc => dc["Contract"]["EBankStatementSubscription"]["StatusCode"] = "SUBSCRIBED");
    return Api.Ok();
});
IEnumerable<JObject> Vouchers(JObject req, bool active) =>
    store.Items("Vouchers").Where(v => (string)v["ContractGuid"] == (string)req["Guid"] && ((string)v["StatusCode"] == "ACTIVE") == active && (!active || Date(v["ExpirationDate"]) >= DateTime.Today));
Post(signed, "contracts/getcashbackjackpot", (req, session) => Api.Ok(new
{
    ActiveVouchers = Vouchers(req, true), InActiveVouchers = Vouchers(req, false), VoucherPdf = (bool?)req["GetVoucherPdf"] == true ? Pdf() : null
}));
Post(signed, "contracts/GetInactiveCashBacks", (req, session) => Api.Ok(new { Vouchers = Vouchers(req, false) }));
Post(signed, "mob/cashback/vouchers", (req, session) => Api.Ok(new { ActiveVouchers = Vouchers(req, true), InactiveVouchers = Vouchers(req, false) }));
// A voucher is asked by its voucher_pdf link alone (Href), from the jackpot (image) or the voucher's page (PDF).
IResult VoucherPdf(JObject req) =>
    store.Items("Vouchers").Any(v => (string)v["Number"] == (string)req["Guid"] || ((string)req["Href"])?.EndsWith("/" + v["Number"]) == true) ? Results.File(Pdf(), "application/pdf", "voucher.pdf") : Results.NotFound();
Answer(signed, "mob/cashback/download", (req, session) => VoucherPdf(req));
Answer(signed, "contracts/GetVoucherPDF", (req, session) => VoucherPdf(req));
Post(signed, "contracts/getpaymentincidentfiles", (req, session) =>
    store.Contract((string)req["Guid"]) is JObject dc ? Api.Ok(new { PaymentIncidentFiles = dc["Contract"]["PaymentIncidentFiles"] }) : NotFound());
Post(signed, "contracts/getmaterializedcontract", (req, session) =>
    store.Contract((string)req["Guid"]) != null ? Api.Ok(new { MaterializedContract = new { ContractLink = "documents/contrat-" + req["Guid"] + ".pdf" } }) : NotFound());

// ---- Customers and subscriptions ----
// Contact details by kind: EMAIL (ELECTRONICAL_ADDRESS), MOBILE and LANDLINE (PHONE_NUMBER of that type).
(string type, string phone) ContactKind(string kind) => kind switch { "EMAIL" => ("ELECTRONICAL_ADDRESS", null), "MOBILE" or "LANDLINE" => ("PHONE_NUMBER", kind), _ => (kind, null) };
JToken Contact(string kind)
{
    var (type, phone) = ContactKind(kind);
    return store.Profile["ContactDetail"].FirstOrDefault(c => (string)c["Type"] == type && (string)c["PhoneNumberType"] == phone);
}
void SetContact(string kind, string value)
{
    var (type, phone) = ContactKind(kind);
    if (Contact(kind) is JObject detail)
        detail["Value"] = value;
    else
        ((JArray)store.Profile["ContactDetail"]).Add(new JObject { ["Type"] = type, ["PhoneNumberType"] = phone, ["Value"] = value });
    if (kind == "EMAIL")
        store.Customer["Email"] = value;
}
Post(signed, "customers/getcustomer", (req, session) => Api.Ok(Customer()));
Post(signed, "customers/updatecontactdetails", (req, session) =>
{
    var details = req["ContactDetails"] as JObject;
    if (details == null || !details.HasValues)
        return Api.Fail(BadRequest, "no_contact_details");
    var oldMobile = (string)Contact("MOBILE")?["Value"];
    foreach (var (type, value) in details)
        SetContact(type, (string)value);
    var newMobile = (string)Contact("MOBILE")?["Value"];
    return Api.Ok(new { Update3DSNumber = oldMobile != newMobile && store.Items("Cards").Any(c => (string)c["3dsecure"]["PhoneNumber"] == oldMobile) });
});
Post(signed, "customers/updatecustomer", (req, session) =>
{
    var field = (string)req["Field"];
    if (field == null || store.Profile[field]?.Type != JTokenType.String)
        return Api.Fail(BadRequest, "unknown_field");
    store.Profile[field] = (string)req["Value"];
    return Api.Ok();
});
Post(signed, "customers/updatemonpointdepensessubscription", (req, session) =>
{
    store.Profile["MonPointDepensesSubscription"]["StatusCode"] = (string)req["Value"];
    return Api.Ok();
});
Post(signed, "customers/eligibility", (req, session) => Api.Ok(new { Eligibilities = store.Data["Eligibilities"] }));
Post(signed, "customers/websiteurl", (req, session) => Api.Ok(new { Url = $"https://127.0.0.1/espace-client/{(string)req["ProductTypeCode"] ?? "accueil"}?ref={(string)req["ExternalReference"]}" }));
// A file is followed up by its number and the holder's birth date, signed in or not (Home's assistance menu).
Post(open, "subscriptions/followup", (req, session) =>
{
    var file = store.Customer["FollowUps"].FirstOrDefault(f => (string)f["FileNumber"] == (string)req["FileNumber"]);
    return file != null && Date(req["Birthdate"]).Date == Date(store.Customer["Birthdate"]).Date ? Api.Ok(new { FollowUp = file }) : NotFound();
});
Post(signed, "subscriptions/insurancecontexts", (req, session) => Api.Ok(new { Url = $"https://127.0.0.1/assurance/{(string)req["InsuranceType"]}?person={store.Customer["PersonNumber"]}" }));
JObject Guarantee(JObject req)
{
    var offer = store.Items("Eligibilities").FirstOrDefault(e => (string)e["ActivityCode"] == "PAYMENT_MEAN_GUARANTEE_SUBSCRIPTION");
    var family = (string)req["FormulaCode"] == "FAMILY";
    var annual = (double)offer[family ? "FamilyAnnualFeeAmount" : "SoloAnnualFeeAmount"];
    var monthly = (string)req["DebitFrequencyCode"] == "MONTHLY";
    return JObject.FromObject(new
    {
        CurrencyCode = (string)offer["CurrencyCode"], CurrencySymbol = (string)offer["CurrencySymbol"], FormulaCode = (string)req["FormulaCode"], DebitFrequencyCode = (string)req["DebitFrequencyCode"],
        GuaranteeStartCode = (string)req["GuaranteeStartCode"], SubscriptionDate = DateTime.Today,
        // A deferred guarantee starts when the cancellation period ends.
        GuaranteeStartDate = (string)req["GuaranteeStartCode"] == "DEFERRED" ? DateTime.Today.AddDays((int)offer["CancellationPeriod"]) : DateTime.Today,
        AnnualFeeAmount = annual, DebitFeeAmount = monthly ? (double)offer[family ? "FamilyMonthlyFeeAmount" : "SoloMonthlyFeeAmount"] : annual,
    });
}
Post(signed, "subscriptions/simulationmeanguarantee", (req, session) => Api.Ok(new { Simulation = Guarantee(req) }));
Post(signed, "subscriptions/paymentmeanguarantee", (req, session) =>
{
    var offer = store.Items("Eligibilities").First(e => (string)e["ActivityCode"] == "PAYMENT_MEAN_GUARANTEE_SUBSCRIPTION");
    if ((string)offer["StatusCode"] != "POSSIBLE")
        return Api.Fail(BadRequest, "not_eligible");
    offer["StatusCode"] = "SUBSCRIBED";
    store.Customer["Guarantee"] = Guarantee(req);
    return Api.Ok();
});

// ---- Profile: contact, security, account access, banking info, communications, documents ----
Post(signed, "mob/contact", (req, session) => Api.Ok(Customer()));
Post(signed, "mob/contact/registerupdateemail", (req, session) =>
{
    var email = (string)req["Email"] ?? "";
    if (!Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
        return Api.Fail(BadRequest, "invalid_email", new { ResultCode = "KO", DetailedResultCode = "INVALID_EMAIL" });
    SetContact("EMAIL", email);
    if (req["ReceiveGalrivoCommercialOffers"] != null)
        store.Profile["LenGalrivoFlag"] = (string)req["ReceiveGalrivoCommercialOffers"];
    if (req["ReceiveGalrivoPartnerCommercialOffers"] != null)
        store.Profile["LenPartnerFlag"] = (string)req["ReceiveGalrivoPartnerCommercialOffers"];
    return Api.Ok(new { ResultCode = "OK" });
});
Post(signed, "mob/contact/registerupdatemobile", (req, session) => { SetContact("MOBILE", (string)req["Mobile"]); return Api.Ok(); });
Post(signed, "mob/contact/registerupdatetelephone", (req, session) => { SetContact("LANDLINE", (string)req["Telephone"]); return Api.Ok(); });
Post(signed, "mob/antiphishing", (req, session) => Api.Ok(new { Memo = (string)store.Profile["AntiphishingMemo"] }));
Post(signed, "mob/antiphishing/registerupdateantiphishing", (req, session) =>
{
    store.Profile["AntiphishingMemo"] = (bool?)req["ToDelete"] == true ? null : (string)req["NewMemo"];
    return Api.Ok();
});
Post(signed, "mob/connectionsecurity/getconnectionsecurity", (req, session) => Api.Ok());
Post(signed, "mob/connectionsecurity/registerupdateaccesscode", (req, session) =>
{
    var code = (string)req["Password"] ?? "";
    if (!Regex.IsMatch(code, @"^\d{5}$"))
        return Api.Fail(BadRequest, "invalid_access_code");
    store.Customer["AccessCode"] = code;
    return Api.Ok();
});
Post(signed, "mob/connectionsecurity/registerupdatepassword", (req, session) =>
{
    var password = (string)req["Password"] ?? "";
    if (password.Length < 8)
        return Api.Fail(BadRequest, "invalid_password");
    store.Customer["Password"] = password;
    return Api.Ok();
});
// The new secure number is validated on the enrolled device, then set by security/strongauth/updatefactor; the
// device's DNA comes with the request.
Post(signed, "mob/connectionsecurity/registerupdatesecurephonenumber", (req, session) =>
{
    var number = (string)req["NewFactor"] ?? "";
    if (!Regex.IsMatch(number, @"^0?\d{9}$"))
        return Api.Fail(BadRequest, "SECURE_PHONE_NUMBER_ERROR");
    if (req["DeviceProxyId"] is not JObject)
        return Api.Fail(BadRequest, "DEVICE_DNA_REQUIRED");
    return Open(session, "securephone:" + number, $"Nouveau numéro sécurisé {Mask(number)}");
});
Post(signed, "mob/accountaccess/getaccountaccess", (req, session) => Api.Ok(new { GrantsList = store.Customer["Grants"], IsGrantListDisabled = false }));
Post(signed, "mob/accountaccess/deletegrant", (req, session) =>
{
    var grant = store.Customer["Grants"]["Grants"].FirstOrDefault(g => g["Links"].Any(l => (string)l["Href"] == (string)req["DeleteURL"]));
    if (grant == null)
        return NotFound();
    grant.Remove();
    return Api.Ok();
});
JToken PaymentMean(JObject req) => store.Customer["Wallet"]["PaymentMeans"].FirstOrDefault(p => (string)p["PaymentMeansId"] == (string)req["PaymentMeansId"]);
IEnumerable<JToken> CardContracts() => store.Contracts.Where(dc => store.CardsOf(Store.GuidOf(dc)).Any()).Select(dc => dc["Contract"]);
Post(signed, "mob/bankinginfo", (req, session) => Api.Ok(new { UserWallet = store.Customer["Wallet"], BankingIdentifications = store.Customer["BankIdentifications"], StatusCode = 0 }));
Post(signed, "mob/bankinginfo/carddetail", (req, session) => PaymentMean(req) is JToken p ? Api.Ok(new { PaymentMean = p, AssociatedContracts = CardContracts() }) : NotFound());
Post(signed, "mob/bankinginfo/ribdetail", (req, session) =>
{
    var rib = store.Customer["BankIdentifications"].FirstOrDefault(b => (string)b["ContractId"] == (string)req["ContractId"]);
    return rib != null ? Api.Ok(new { BankingIdentification = rib, AssociatedContracts = store.Contracts.Select(dc => dc["Contract"]) }) : NotFound();
});
Post(signed, "mob/bankinginfo/deletecard", (req, session) =>
{
    if (PaymentMean(req) is not JToken p)
        return NotFound();
    p.Remove();
    return Api.Ok();
});
JToken Communication() => store.Customer["Communication"];
Post(signed, "mob/communication/getpreferences", (req, session) => Api.Ok(new
{
    Customer = store.Profile, Contracts = store.Contracts.Select(dc => dc["Contract"]), SubscriptionValue = (string)Communication()["BankSubscription"]
}));
Post(signed, "mob/communication/updateexpensessubscription", (req, session) =>
{
    Communication()["ExpensesSubscribed"] = (bool?)req["Subscribe"] ?? false;
    store.Profile["MonPointDepensesSubscription"]["StatusCode"] = (bool?)req["Subscribe"] == true ? "SUBSCRIBED" : "NOT_SUBSCRIBED";
    return Api.Ok();
});
Post(signed, "mob/communication/updatenewslettersubscription", (req, session) =>
{
    store.Profile[(bool?)req["IsGalrivo"] == true ? "LenGalrivoFlag" : "LenPartnerFlag"] = (bool?)req["Subscribe"] == true ? "ACCEPTED" : "REFUSED";
    return Api.Ok();
});
Post(signed, "mob/banksubscription/updatebanksubscription", (req, session) =>
{
    Communication()["BankSubscription"] = (string)req["SubscriptionValue"];
    return Api.Ok();
});
IEnumerable<JObject> Documents(string type) => store.Items("Documents").Where(d => (string)d["Type"] == type);
Post(signed, "mob/contractdocuments", (req, session) => Api.Ok(new
{
    SolvencyDocuments = Documents("SolvencyDocuments"), ElectronicDocuments = Documents("ElectronicDocuments"), RenewalFormDocuments = Documents("RenewalFormDocuments"),
    ChargesDocuments = Documents("ChargesDocuments"), OutstandingCapitalDocuments = Documents("OutstandingCapitalDocuments"),
    HasCcaContracts = store.Contracts.Any(dc => dc["RevolvingAccount"] != null), HasCardContracts = store.Items("Cards").Any(),
    CardTypes = string.Join("|", store.Items("Cards").Select(c => (string)c["Type"]).Distinct()),
}));
Post(signed, "mob/contractdocuments/singlecontractdocument", (req, session) =>
    store.Items("Documents").Any(d => (string)d["Guid"] == (string)req["Guid"] || (string)d["FileName"] == (string)req["FileName"]) ? Api.Ok(new { PdfContent = Pdf() }) : NotFound());

// ---- Products: detail, offers and their step-by-step processes ----
Post(signed, "mob/product", (req, session) =>
{
    if (store.Contract((string)req["Guid"]) is not JObject dc)
        return NotFound();
    // A contract whose accounts the bank could not read (IsSuccess false on the dashboard) has no detail either.
    if ((bool?)dc["IsSuccess"] == false)
        return Api.Fail(ServiceUnavailable, "contract_unavailable");
    var guid = Store.GuidOf(dc);
    session.Product = guid;
    var cards = store.CardsOf(guid).ToList();
    IEnumerable<JToken> Loans(string kind) => store.Items("Loans").Where(l => (string)l["ContractGuid"] == guid && (string)l["Kind"] == kind).Select(l => l["Account"]);
    object Alert(string title, string description, List<JObject> alerted) => alerted.Count == 0 ? null : new { isEnabled = true, Title = title, Description = description, CardCount = alerted.Count, Guids = alerted.Select(c => (string)c["Guid"]) };
    return Api.Ok(new
    {
        Customer = store.Profile, Contract = dc["Contract"], Cards = cards,
        CashAccount = dc["CashAccount"], RevolvingAccount = dc["RevolvingAccount"], DepreciableAccount = dc["DepreciableAccount"],
        DebitModeBanner = dc["DebitModeBanner"], WithdrawalBanner = dc["WithdrawalBanner"], RevolvingBanner = dc["RevolvingBanner"],
        AADepreciableAccounts = Loans("AA"), TccDepreciableAccounts = Loans("TCC"), VNFDepreciableAccounts = Loans("VNF"), FinMagDepreciableAccounts = Loans("FINMAG"),
        PaymentIncidentFiles = dc["Contract"]["PaymentIncidentFiles"], IsBankCardAccount = cards.Count > 0,
        HasOperations = store.Items("Transactions").Any(t => (string)t["ContractGuid"] == guid), IsSolvencyEnabled = true, IsRenewalEnabled = true,
        ShowINeedMoneyButton = Availability(dc) > 0, UseINeedMoneyV2 = true,
        CardActivateAlert = Alert("Carte à activer", "Activer ma carte", cards.Where(c => (string)c["StatusCode"] == "TO_ACTIVATE").ToList()),
        CardUnlockAlert = Alert("Carte verrouillée", "Déverrouiller ma carte", cards.Where(Locked).ToList()),
    });
});
Post(signed, "mob/product/limitincreaseurl", (req, session) => Api.Ok(new { Url = $"https://127.0.0.1/augmentation-plafond?ref={(string)req["ExternalReference"]}&device={(string)req["DeviceType"]}" }));
Post(signed, "mob/product/prometheusproductlog", (req, session) => { ((JArray)store.Customer["Events"]).Add(req); return Api.Ok(); });
JObject Legal(object body = null) { var result = Api.Ok(body); result["LegalMentions"] = LegalMentions(); return result; }
string RateScale(JObject req) => (string)Account(req, "RevolvingAccount")?["RateScaleCode"] ?? (string)store.Contracts.Select(dc => dc["RevolvingAccount"]?["RateScaleCode"]).FirstOrDefault(r => r != null);
JObject Steps(JObject req) => Legal(new { RateScaleCode = RateScale(req) });
JObject Currency(JObject dc) => new() { ["CurrencyCode"] = dc["Contract"]["CurrencyCode"], ["CurrencySymbol"] = dc["Contract"]["CurrencySymbol"] };
JObject WithOffers(JObject req, Func<JObject, object> body)
{
    if (store.Contract((string)req["Guid"]) is not JObject dc || dc["RevolvingAccount"] is not JObject revolving)
        return NotFound();
    var result = Legal(body(revolving));
    result.Merge(Currency(dc));
    result["RateScaleCode"] = revolving["RateScaleCode"];
    return result;
}
Post(signed, "mob/aa/advantages", (req, session) => WithOffers(req, r => new { AvanceArgentOffer = r["AvanceArgentOffer"] }));
Post(signed, "mob/aa/step1", (req, session) => Steps(req));
Post(signed, "mob/aa/step2", (req, session) => Legal());
Post(signed, "mob/tcc/advantages", (req, session) => Steps(req));
Post(signed, "mob/tcc/step1", (req, session) => Steps(req));
Post(signed, "mob/tcc/step2", (req, session) => Legal());
Post(signed, "mob/tdi/step1", (req, session) => Steps(req));
Post(signed, "mob/tdi/steptype", (req, session) => Legal());
Post(signed, "mob/tdi/step2", (req, session) => Legal());
Post(signed, "mob/tdi/step3", (req, session) => Legal());
Post(signed, "mob/tdi/register", (req, session) => Transfer(req, (bool?)req["IsPcmToVPlus"] == true));
Post(signed, "mob/vplus/advantages", (req, session) => WithOffers(req, r => new { VirementPlusRegularOffer = r["VirementPlusRegularOffer"] }));
Post(signed, "mob/vplus/offers", (req, session) => WithOffers(req, r => new
{
    VirementPlusRegularOffer = r["VirementPlusRegularOffer"], VirementNFoisOffer = r["VirementNFoisOffer"], VirementPlusPostponementOffer = r["VirementPlusPostponementOffer"], VirementPlusPromoOffer = r["VirementPlusPromoOffer"]
}));
Post(signed, "mob/vplus/simulation", (req, session) => Simulation(VPlusOffer(req), (double)req["Amount"], () => SimulateVPlus(VPlusOffer(req), (double)req["Amount"])));
Post(signed, "mob/vplus/step1", (req, session) =>
{
    var offer = VPlusOffer(req);
    var amount = (double?)req["Amount"] ?? 0;
    // Step 1 asks for the offer before an amount is chosen (0), and simulates through the offer's link.
    if (offer == null || amount != 0 && !InRange(offer, amount))
        return Api.Fail(BadRequest, "amount_out_of_range");
    return WithOffers(req, r => new { VirementOffer = offer, TransfertDisponibleOffer = r["TransfertDisponibleOffer"], Simulation = amount == 0 ? null : SimulateVPlus(offer, amount) });
});
Post(signed, "mob/vplus/step2", (req, session) => Legal());
Post(signed, "mob/vplus/register", (req, session) => Draw(req, VPlusOfferName(req), "VIREMENT PLUS"));
Post(signed, "mob/vplus/offer/vnfstep2", (req, session) => WithOffers(req, r => new { VirementOffer = r["VirementNFoisOffer"], TransfertDisponibleOffer = r["TransfertDisponibleOffer"], VirementPlusAvailability = r["VirementPlusAvailability"] }));
Post(signed, "mob/vplus/offer/vnfstep3", (req, session) =>
{
    var offer = Offer(req, "VirementNFoisOffer");
    return InRange(offer, (double?)req["Amount"] ?? 0) ? Legal(new { Simulation = SimulateVNF(offer, (double)req["Amount"], (int?)req["Duration"]) }) : Api.Fail(BadRequest, "amount_out_of_range");
});
Post(signed, "mob/vplus/offer/vnfregister", (req, session) => Draw(req, "VirementNFoisOffer", "VIREMENT N FOIS", "VNF"));

// I need money: the offers of the revolving account whose detail the customer has open, or else of the first
// revolving account with availability, named in the process type the app routes on ("tcc" where deferred
// cash payments can move to credit, "virement" for a Virement+ regular or N-times offer, "vnf", "aa");
// without any availability, a transfer of cash payments to credit (tcc) where an account offers it.
string ProcessType(JObject revolving) => string.Join("_", new[]
{
    (double?)revolving["TransfertComptantCreditOffer"]?["DeferredCashPaymentOutstanding"] > 0 ? "tcc" : null,
    revolving["VirementPlusRegularOffer"] is JObject || revolving["VirementNFoisOffer"] is JObject ? "virement" : null,
    revolving["VirementNFoisOffer"] is JObject ? "vnf" : null,
    revolving["AvanceArgentOffer"] is JObject ? "aa" : null,
}.Where(t => t != null));
Post(signed, "mob/ineedmoney", (req, session) =>
{
    var dc = new[] { store.Contract(session.Product) }.Concat(store.Contracts).FirstOrDefault(c => c != null && Availability(c) > 0 && ProcessType((JObject)c["RevolvingAccount"]) != "");
    var tcc = store.Contracts.FirstOrDefault(c => c["RevolvingAccount"]?["TransfertComptantCreditOffer"] is JObject);
    return dc != null ? Api.Ok(new { ProcessType = ProcessType((JObject)dc["RevolvingAccount"]), RevolvingAccount = dc["RevolvingAccount"], ShowNeedMoreLink = tcc != null })
        : tcc != null ? Api.Ok(new { ProcessType = "tcc", RevolvingAccount = tcc["RevolvingAccount"], ShowNeedMoreLink = false })
        : Api.Fail(HttpStatusCode.NotFound, "no_offer");
});
Post(signed, "mob/ineedmoney/aastep1", (req, session) => Legal());
Post(signed, "mob/ineedmoney/aastep2", (req, session) =>
{
    var offer = Offer(req, "AvanceArgentOffer");
    return InRange(offer, (double?)req["Amount"] ?? 0) ? Legal(new { Simulation = SimulateAA(offer, (double)req["Amount"]) }) : Api.Fail(BadRequest, "amount_out_of_range");
});
Post(signed, "mob/ineedmoney/tccstep1", (req, session) => Simulation(Offer(req, "TransfertComptantCreditOffer"), (double?)req["Amount"] ?? 0, () => SimulateTCC(Offer(req, "TransfertComptantCreditOffer"), (double)req["Amount"], null)));
Post(signed, "mob/ineedmoney/tccstep2", (req, session) => Legal());
Post(signed, "mob/ineedmoney/tccstep3", (req, session) =>
{
    var offer = Offer(req, "TransfertComptantCreditOffer");
    return InRange(offer, (double?)req["Amount"] ?? 0) ? Legal(new { Simulation = SimulateTCC(offer, (double)req["Amount"], (int?)req["Duration"]) }) : Api.Fail(BadRequest, "amount_out_of_range");
});
Post(signed, "mob/ineedmoney/vnfstep2", (req, session) => Legal());
Post(signed, "mob/ineedmoney/vnfstep3", (req, session) => Simulation(Offer(req, "VirementNFoisOffer"), (double?)req["Amount"] ?? 0, () => SimulateVNF(Offer(req, "VirementNFoisOffer"), (double)req["Amount"], (int?)req["Duration"])));
Post(signed, "mob/ineedmoney/vplusstep1", (req, session) => Simulation(VPlusOffer(req), (double?)req["Amount"] ?? 0, () => SimulateVPlus(VPlusOffer(req), (double)req["Amount"])));
Post(signed, "mob/ineedmoney/vplusstep2", (req, session) => Legal());
Post(signed, "mob/ineedmoney/vplusstep3", (req, session) => Legal());
Post(signed, "mob/ineedmoney/howmuchstepchoice", (req, session) =>
{
    var amount = (double?)req["Amount"] ?? 0;
    var aa = store.Contract((string)req["AAGuid"])?["RevolvingAccount"]?["AvanceArgentOffer"] as JObject;
    // The transfer is in several times (VNF) where the process offers it, as the app then sends that offer.
    var vplus = store.Contract((string)req["VPlusGuid"])?["RevolvingAccount"]?[((string)req["OfferType"] ?? "").Contains("vnf") ? "VirementNFoisOffer" : VPlusOfferName(req)] as JObject;
    return Api.Ok(new { AASimulation = InRange(aa, amount) ? SimulateAA(aa, amount) : null, VPlusSimulation = InRange(vplus, amount) ? SimulateVPlus(vplus, amount) : null });
});
Post(signed, "mob/gha/subscription", (req, session) => Api.Ok(new { URL = $"https://127.0.0.1/garantie-achats?person={(string)req["PersonNumber"] ?? (string)store.Customer["PersonNumber"]}" }));
Post(signed, "mob/securityinsurance/subscription", (req, session) => Api.Ok(new
{
    URL = $"https://127.0.0.1/assurance-securite?person={(string)req["PersonNumber"] ?? (string)store.Customer["PersonNumber"]}", IsEligible = store.Items("Cards").Any(c => (string)c["StatusCode"] == "ACTIVE")
}));
Post(signed, "mob/contractchoice/getcontractchoice", (req, session) =>
{
    var guids = store.Data["ContractChoices"][((string)req["Process"] ?? "").ToLowerInvariant()]?.Select(g => (string)g) ?? [];
    return Api.Ok(new
    {
        ContractChoices = guids.Select(store.Contract).Where(dc => dc != null).Select(dc => new
        {
            Contract = dc["Contract"], RevolvingAccount = dc["RevolvingAccount"], Card = store.CardsOf(Store.GuidOf(dc)).FirstOrDefault(),
            Guids = store.CardsOf(Store.GuidOf(dc)).Select(c => (string)c["Guid"]),
        })
    });
});

app.Run();

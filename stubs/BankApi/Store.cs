// Part of the stand-in for the bank's web API (see Program.cs): the in-memory store that the routes read
// and change, seeded from bankapi-data.json, and the sessions that JWTToken/? opens. Documents keep the
// property names of the app's model (Contract, DashboardContract, Card, StatementTransaction, ...).
using System.Net;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;

namespace BankApi;

public class Session
{
    public string Token { get; init; }
    public DateTime Expiry { get; init; }
    public bool SignedIn { get; set; }
    /// <summary>Flow opened by security/auth/token/init, with the identifier it was opened for.</summary>
    public string FlowId { get; set; }
    public string FlowIdentifier { get; set; }
    /// <summary>The account whose code a sign-in by the flow's FlowId alone gave: an onboarding's merge with no e-mail joins it.</summary>
    public JObject FlowAccount { get; set; }
    /// <summary>The customer whose code this session gave right (signed in only when that customer's sign-in ends on the dashboard).</summary>
    public JObject Customer { get; set; }
    /// <summary>The identifier or e-mail address that customer signed in with.</summary>
    public string Username { get; set; }
    /// <summary>OTP reference sent by a 3-D Secure OTP request, waiting for its confirmation.</summary>
    public string OtpReference { get; set; }
    /// <summary>Wrong OTPs given for that reference.</summary>
    public int WrongOtps { get; set; }
    /// <summary>Contract whose detail (mob/product) the customer has open, until back on the dashboard.</summary>
    public string Product { get; set; }
    /// <summary>The steps of the strong authentication flow under way, and the device or transaction it
    /// waits for (the device being enrolled, the transaction to validate).</summary>
    public List<TorviVex.Galrivo.App.MyAccounts.Model.Security.Step> Steps { get; set; }
    public string Awaited { get; set; }
}

/// <summary>A device enrolled for strong authentication: the account its SDK activates with the code the
/// enrolment gave, active from the end of the enrolment until it is unenrolled.</summary>
public class EnrolledDevice
{
    public string Id { get; init; }
    public string AccountId { get; init; }
    public string ReferenceId { get; init; }
    public string ActivationCode { get; init; }
    public string Nickname { get; init; }
    public bool Activated { get; set; }
    public bool Active { get; set; }
}

/// <summary>An operation waiting for the customer's validation on the enrolled device: PENDING, then
/// VALIDATED (with the PIN) or REFUSED; Used once the operation it was opened for was carried out or refused.</summary>
public class AuthTransaction
{
    public string Id { get; init; }
    public string Operation { get; init; }
    public string AccountId { get; init; }
    public string Message { get; init; }
    public string Status { get; set; } = "PENDING";
    public bool Used { get; set; }
}

public class Store
{
    public static readonly TimeSpan TokenLifetime = TimeSpan.FromMinutes(30);
    readonly Dictionary<string, Session> sessions = new();

    public JObject Data { get; private init; }
    public List<EnrolledDevice> Devices { get; } = new();
    public List<AuthTransaction> AuthTransactions { get; } = new();
    public EnrolledDevice ActiveDevice => Devices.LastOrDefault(d => d.Active);
    public JObject Customer => (JObject)Data["Customer"];
    public JObject Profile => (JObject)Customer["Profile"];
    public JArray List(string name) => (JArray)Data[name];
    public IEnumerable<JObject> Items(string name) => List(name).Cast<JObject>();

    /// <summary>Dashboard contracts ({Contract, RevolvingAccount, CashAccount, DepreciableAccount}); the
    /// contract's ExternalReference is the Guid of the contract and of its account.</summary>
    public IEnumerable<JObject> Contracts => Items("Contracts");
    public static string GuidOf(JObject dc) => (string)dc["Contract"]["ExternalReference"];
    public JObject Contract(string guid) => Contracts.FirstOrDefault(c => GuidOf(c) == guid);
    public JObject Card(string guid) => Items("Cards").FirstOrDefault(c => (string)c["Guid"] == guid);
    public IEnumerable<JObject> CardsOf(string contractGuid) => Items("Cards").Where(c => (string)c["ContractGuid"] == contractGuid);

    public static Store Load(string path)
    {
        var store = new Store { Data = JObject.Parse(File.ReadAllText(path)) };
        store.ExpandTranslations();
        store.AddLinks();
        return store;
    }

    /// <summary>The data file holds the translations as language → page → label → text; the app
    /// receives them as rows (Model.Translations.Translation).</summary>
    void ExpandTranslations()
    {
        var rows = new JArray();
        foreach (var language in ((JObject)Data["Translations"]).Properties())
            foreach (var page in ((JObject)language.Value).Properties())
                foreach (var label in ((JObject)page.Value).Properties())
                    rows.Add(new JObject { ["Id"] = rows.Count + 1, ["LangCode"] = language.Name, ["PageName"] = page.Name, ["LabelName"] = label.Name, ["Text"] = label.Value });
        Data["Translations"] = rows;
    }

    public Session Open()
    {
        foreach (var expired in sessions.Values.Where(s => s.Expiry <= DateTime.Now).ToList())
            sessions.Remove(expired.Token);
        var session = new Session { Token = Convert.ToBase64String(Guid.NewGuid().ToByteArray()), Expiry = DateTime.Now + TokenLifetime };
        sessions[session.Token] = session;
        return session;
    }

    /// <summary>The live session whose token the call carries ("Bearer TOKEN", or the bare token).</summary>
    public Session Find(HttpContext http)
    {
        var value = http.Request.Headers.Authorization.ToString();
        var token = Regex.Replace(value, "^bearer\\s+", "", RegexOptions.IgnoreCase);
        return sessions.TryGetValue(token, out var session) && session.Expiry > DateTime.Now ? session : null;
    }

    /// <summary>The customer, then the other identifiers the bank knows (OtherCustomers, such as one that its
    /// LoginStatus marks for onboarding).</summary>
    public IEnumerable<JObject> Customers => Items("OtherCustomers").Prepend(Customer);

    /// <summary>The customer of an identifier or an e-mail address.</summary>
    public JObject CustomerOf(string identifier) => identifier == null ? null :
        Customers.FirstOrDefault(c => identifier == (string)c["Identifier"] || string.Equals(identifier, (string)c["Email"], StringComparison.OrdinalIgnoreCase));

    public bool IsCustomer(string identifier) => CustomerOf(identifier) != null;

    /// <summary>Wrong codes in a row, by identifier: the bank blocks an identifier at the third, and a right
    /// code before that starts the count again.</summary>
    public const int WrongCodesBeforeBlocking = 3;
    readonly Dictionary<string, int> wrongCodes = new();

    public bool IsBlocked(string identifier) => wrongCodes.GetValueOrDefault((string)CustomerOf(identifier)?["Identifier"] ?? "") >= WrongCodesBeforeBlocking;

    /// <summary>Checks the access code of an identifier, or the password of an e-mail address, and counts a wrong one.</summary>
    public bool CodeMatches(string identifier, string code)
    {
        var customer = CustomerOf(identifier);
        if (customer == null)
            return false;
        var matches = code == (string)(identifier.Contains('@') ? customer["Password"] : customer["AccessCode"]);
        var key = (string)customer["Identifier"];
        wrongCodes[key] = matches ? 0 : wrongCodes.GetValueOrDefault(key) + 1;
        return matches;
    }

    static JObject Link(string rel, string href, string guid) => new() { ["Rel"] = rel, ["Href"] = href, ["Guid"] = guid };

    /// <summary>The hypermedia links the app follows (by Rel) to reach each resource, with the route it calls.</summary>
    void AddLinks()
    {
        var offers = new Dictionary<string, (string simulate, string register)>
        {
            ["AvanceArgentOffer"] = ("simulateadvanceargent", "registeradvanceargent"),
            ["VirementPlusRegularOffer"] = ("simulateVirementPluse", "registerVirementPluse"),
            ["VirementPlusPostponementOffer"] = ("simulateVirementPluse", "registerVirementPluse"),
            ["VirementPlusPromoOffer"] = ("simulateVirementPluse", "registerVirementPluse"),
            ["VirementNFoisOffer"] = ("SimulateVNF", "RegisterVNF"),
            ["TransfertComptantCreditOffer"] = ("simulateTransfertComptantCredit", "registerTransfertComptantCredit"),
        };
        foreach (var dc in Contracts)
        {
            var guid = GuidOf(dc);
            var contract = (JObject)dc["Contract"];
            var links = new JArray(Link("self", "contracts/contract", guid),
                Link("archived_bank_statements", "contracts/ArchivedBankStatements", guid),
                Link("current_bank_statement", "contracts/CurrentBankStatement", guid),
                Link("materialized_contract_pdf", "contracts/getmaterializedcontract", guid));
            foreach (var card in CardsOf(guid))
            {
                var cardGuid = (string)card["Guid"];
                links.Add(Link("card", "contracts/cards", cardGuid));
                card["ContactlessOption"]["Links"] = new JArray(Link("update_contactless_option", "contracts/cards/UpdateContactlessOption", cardGuid));
                card["WebPurchasesOption"]["Links"] = new JArray(Link("update_web_purchases_option", "contracts/cards/UpdateWebPurchaseOption", cardGuid));
                card["StopOrder"]["Links"] = new JArray(Link("register_stop_order", "contracts/cards/StopOrderOption", cardGuid));
                card["Lyfpay"]["Links"] = new JArray(Link("lyfpay_enrolment", "cards/" + cardGuid, cardGuid));
                card["3dsecure"]["Links"] = new JArray(
                    Link("3dsecure_enrolment_otp", "contracts/cards/Get3DSEnrolmentOTP", cardGuid), Link("3dsecure_enrolment", "contracts/cards/Post3DSEnrolment", cardGuid),
                    Link("3dsecure_phone_number_update_otp", "contracts/cards/Get3DSUpdatePhoneOTP", cardGuid), Link("3dsecure_phone_number_update", "contracts/cards/Post3DSUpdatePhone", cardGuid),
                    Link("3dsecure_unblocking_otp", "contracts/cards/Get3DSUnblockingOTP", cardGuid), Link("3dsecure_unblocking", "contracts/cards/Post3DSUnblocking", cardGuid));
            }
            if (dc["RevolvingAccount"] is JObject revolving)
            {
                links.Add(Link("revolving_account", "contracts/revolvingaccount", guid));
                links.Add(Link("limit_increase", "mob/product/limitincreaseurl", guid));
                revolving["Links"] = new JArray(Link("self", "contracts/revolvingaccount", guid));
                foreach (var (name, (simulate, register)) in offers)
                    if (revolving[name] is JObject offer)
                        offer["Links"] = new JArray(Link("simulate", "contracts/revolvingaccount/" + simulate, guid), Link("register", "contracts/revolvingaccount/" + register, guid));
                if (revolving["MonthlyInstallment"] is JObject monthly)
                    monthly["Links"] = new JArray(Link("update_monthly_installment", "contracts/revolvingaccount/updatemonthlyinstallment", guid));
                if (revolving["TransfertDisponibleOffer"] is JObject available)
                    available["Links"] = new JArray(Link("register", "contracts/revolvingaccount/RegisterTransfertDisponible", guid));
            }
            if (dc["CashAccount"] is JObject cash)
            {
                links.Add(Link("cash_account", "contracts/cashaccount", guid));
                cash["DebitMode"]["Links"] = new JArray(Link("self", "contracts/cashaccount/UpdateDebitMode", guid));
            }
            if (dc["DepreciableAccount"] is JObject depreciable)
            {
                links.Add(Link("depreciable_account", "contracts/Depriciableaccount", guid));
                depreciable["Guid"] = guid;
                depreciable["Links"] = new JArray(Link("self", "contracts/Depriciableaccount", guid), Link("installment_plan", "contracts/depriciableaccount/InsatallmentPlan", guid));
            }
            if (contract["Cashback"] is JObject cashback)
                cashback["Links"] = new JArray(Link("vouchers", "mob/cashback/vouchers", guid));
            contract["EBankStatementSubscription"]["Links"] = new JArray(Link("self", "contracts/updateebankstatementsubscription", guid));
            contract["Links"] = links;
        }
        foreach (var statement in Items("Statements"))
            statement["Links"] = new JArray(Link("download", "statements/" + statement["Id"], (string)statement["Id"]));
        foreach (var voucher in Items("Vouchers"))
            voucher["Links"] = new JArray(Link("voucher_pdf", "mob/cashback/download/" + voucher["Number"], (string)voucher["Number"]));
        foreach (var document in Items("Documents"))
            document["Links"] = new JArray(Link("download", "mob/contractdocuments/singlecontractdocument", (string)document["Guid"]));
    }
}

/// <summary>Answers in the app's ResponseBase shape: the fields plus a Header (Model/Web ResponseHeader).</summary>
public static class Api
{
    public static JObject Header(bool success, HttpStatusCode code, string message = null) =>
        JObject.FromObject(new ResponseHeader { IsSuccess = success, ResponseCode = code, ResponseMessage = message });

    public static JObject Ok(object body = null)
    {
        var result = body as JObject ?? (body == null ? new JObject() : JObject.FromObject(body));
        result["Header"] ??= Header(true, HttpStatusCode.OK);
        return result;
    }

    /// <summary>A refusal comes as HTTP 200 with Header.IsSuccess false: the app reads only the body
    /// of a successful HTTP answer (HttpOperations), and looks at Header.ResponseCode/ResponseMessage.</summary>
    public static JObject Fail(HttpStatusCode code, string message, object body = null)
    {
        var result = Ok(body);
        result["Header"] = Header(false, code, message);
        return result;
    }

    public static IResult Json(JObject body) => Results.Text(body.ToString(Formatting.None), "application/json");

    /// <summary>The request: the JSON body of a POST/PATCH, or the query string of a GET, whose keys are
    /// the JSON paths that the app's TypeOperations.ToKeyValue flattens a request into ("Header.UserId").</summary>
    public static async Task<JObject> Request(HttpContext http)
    {
        if (!HttpMethods.IsGet(http.Request.Method))
        {
            var text = await new StreamReader(http.Request.Body).ReadToEndAsync();
            return string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
        }
        var request = new JObject();
        foreach (var (key, value) in http.Request.Query)
        {
            JObject node = request;
            var path = key.Split('.');
            foreach (var part in path[..^1])
                node = (JObject)(node[part] ??= new JObject());
            var m = Regex.Match(path[^1], @"^(\w+)\[(\d+)\]$");
            if (m.Success)
                ((JArray)(node[m.Groups[1].Value] ??= new JArray())).Add(value.ToString());
            else
                node[path[^1]] = value.ToString();
        }
        return request;
    }
}

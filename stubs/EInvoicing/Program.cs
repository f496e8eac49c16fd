// Tax authority stand-in: a small replacement for the Egyptian Tax Authority's e-invoicing API on 127.0.0.1, written from ValvoFen's
// Invoice.cs calls. It is not that API and calls nothing outside. It signs in client credentials for bearer tokens (/connect/token),
// takes document submissions (/api/v1.0/documentsubmissions: checks each document's structure, gives each accepted one a uuid) and
// cancels what it accepted (/api/v1.0/documents/state/{uuid}/state), keeping all in memory. Errors use the API's error body.
// Usage: dotnet ValvoFen.EInvoicing.dll --port N
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

int port = args.Length > 1 && args[0] == "--port" ? int.Parse(args[1]) : 8085;
var tokens = new Dictionary<string, DateTime>();
var documents = new Dictionary<string, string>(); // uuid -> state
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"Listening on 127.0.0.1:{port}");

while (true)
{
    var context = await listener.GetContextAsync();
    int status;
    string body;
    try
    {
        (status, body) = Answer(context.Request, new StreamReader(context.Request.InputStream).ReadToEnd());
    }
    catch (Exception e)
    {
        (status, body) = (500, Error("InternalError", e.Message, null));
    }
    var bytes = Encoding.UTF8.GetBytes(body);
    context.Response.StatusCode = status;
    context.Response.ContentType = "application/json";
    context.Response.OutputStream.Write(bytes);
    context.Response.Close();
}

(int, string) Answer(HttpListenerRequest request, string text)
{
    var path = request.Url.AbsolutePath.TrimEnd('/').Replace("/api/v1/", "/api/v1.0/");
    if (request.HttpMethod == "POST" && path == "/connect/token")
    {
        var form = System.Web.HttpUtility.ParseQueryString(text);
        if (form["grant_type"] != "client_credentials") return (400, "{\"error\":\"unsupported_grant_type\"}");
        if (string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["client_secret"])) return (400, "{\"error\":\"invalid_client\"}");
        var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
        tokens[token] = DateTime.UtcNow.AddHours(1);
        return (200, new JsonObject { ["access_token"] = token, ["expires_in"] = 3600, ["token_type"] = "Bearer", ["scope"] = form["scope"] ?? "InvoicingAPI" }.ToJsonString());
    }
    var auth = request.Headers["Authorization"] ?? "";
    if (!auth.StartsWith("Bearer ") || !tokens.TryGetValue(auth[7..], out var until) || until < DateTime.UtcNow)
        return (401, Error("Unauthorized", "A valid bearer token is required", "Authorization"));

    JsonNode json;
    try { json = JsonNode.Parse(text, new JsonNodeOptions { PropertyNameCaseInsensitive = true }); }
    catch (Exception) { json = null; }

    if (request.HttpMethod == "POST" && path == "/api/v1.0/documentsubmissions")
    {
        if (json?["documents"] is not JsonArray docs || docs.Count == 0)
            return (400, Error("BadStructure", "The submission must hold a documents list", "documents"));
        var accepted = new JsonArray();
        var rejected = new JsonArray();
        foreach (var doc in docs)
        {
            var internalId = Text(doc, "internalID");
            // Only the structure is checked here; the real API also validates the signature of a
            // version 1.0 document and the arithmetic of its totals.
            var details = Check(doc);
            if (details.Count > 0)
            {
                rejected.Add(new JsonObject { ["internalId"] = internalId, ["error"] = ErrorNode("BadStructure", "The document is not valid", "document", details) });
                continue;
            }
            var uuid = NewId(26);
            documents[uuid] = "Valid";
            accepted.Add(new JsonObject { ["uuid"] = uuid, ["longId"] = NewId(40), ["internalId"] = internalId });
        }
        return (202, new JsonObject { ["submissionId"] = NewId(26), ["acceptedDocuments"] = accepted, ["rejectedDocuments"] = rejected }.ToJsonString());
    }

    var parts = path.Split('/');
    if (request.HttpMethod == "PUT" && parts.Length == 7 && path.StartsWith("/api/v1.0/documents/state/") && parts[6] == "state")
    {
        var uuid = parts[5];
        if (!documents.TryGetValue(uuid, out var state)) return (404, Error("NotFound", "Document not found", uuid));
        if (Text(json, "status") != "cancelled") return (400, Error("BadArgument", "Status must be cancelled", "status"));
        if (string.IsNullOrWhiteSpace(Text(json, "reason"))) return (400, Error("BadArgument", "A reason is required", "reason"));
        if (state != "Valid") return (400, Error("IncorrectState", "The document is already " + state.ToLower(), uuid));
        documents[uuid] = "Cancelled";
        return (200, "true");
    }
    return (404, Error("NotFound", "No such resource", request.Url.AbsolutePath));
}

// The structure Invoice.cs sends: every field present, of its kind: a text, a number, or a list with at least one item.
JsonArray Check(JsonNode doc)
{
    var details = new JsonArray();
    void Need(JsonNode node, string at, string kind, params string[] names)
    {
        foreach (var name in names)
        {
            var value = name.Split('.').Aggregate(node, (n, part) => n?[part]);
            bool ok = kind switch
            {
                "text" => value is JsonValue s && s.TryGetValue(out string text) && text.Trim() != "",
                "number" => value is JsonValue v && v.TryGetValue(out double _),
                _ => value is JsonArray list && list.Count > 0,
            };
            if (!ok) Bad(at + name);
        }
    }
    void Bad(string path) => details.Add(ErrorNode("BadArgument", $"{path} is missing or not valid", path.Split('.').Last(), null, path));
    Need(doc, "", "text", "issuer.type", "issuer.id", "issuer.name", "issuer.address.country", "issuer.address.governate", "issuer.address.regionCity",
        "issuer.address.street", "issuer.address.buildingNumber", "receiver.type", "receiver.name", "documentType", "documentTypeVersion",
        "dateTimeIssued", "taxpayerActivityCode", "internalID");
    Need(doc, "", "number", "totalSalesAmount", "totalDiscountAmount", "netAmount", "extraDiscountAmount", "totalItemsDiscountAmount", "totalAmount");
    Need(doc, "", "list", "invoiceLines", "taxTotals");
    if (Text(doc, "receiver.type") == "B") Need(doc, "", "text", "receiver.id");
    if (Text(doc, "documentType") is string type && !type.Equals("i", StringComparison.OrdinalIgnoreCase)) Bad("documentType");
    if (Text(doc, "documentTypeVersion") is string version && version is not ("0.9" or "1.0")) Bad("documentTypeVersion");
    if (Text(doc, "dateTimeIssued") is string issued && !DateTime.TryParse(issued, out _)) Bad("dateTimeIssued");
    for (int i = 0; doc["invoiceLines"] is JsonArray lines && i < lines.Count; i++)
    {
        var at = $"invoiceLines[{i}].";
        Need(lines[i], at, "text", "description", "itemType", "itemCode", "unitType", "unitValue.currencySold");
        Need(lines[i], at, "number", "quantity", "unitValue.amountEGP", "salesTotal", "netTotal", "total", "valueDifference", "totalTaxableFees",
            "itemsDiscount", "discount.rate", "discount.amount");
        Need(lines[i], at, "list", "taxableItems");
        for (int j = 0; lines[i]["taxableItems"] is JsonArray items && j < items.Count; j++)
        {
            Need(items[j], at + $"taxableItems[{j}].", "text", "taxType", "subType");
            Need(items[j], at + $"taxableItems[{j}].", "number", "amount", "rate");
        }
    }
    for (int i = 0; doc["taxTotals"] is JsonArray totals && i < totals.Count; i++)
    {
        Need(totals[i], $"taxTotals[{i}].", "text", "taxType");
        Need(totals[i], $"taxTotals[{i}].", "number", "amount");
    }
    return details;
}

string Text(JsonNode node, string path) =>
    path.Split('.').Aggregate(node, (n, part) => n?[part]) is JsonValue v && v.TryGetValue(out string s) ? s : null;

// The API's standard error body: {"error": {"code", "message", "target", "details"}}.
string Error(string code, string message, string target) => new JsonObject { ["error"] = ErrorNode(code, message, target, null) }.ToJsonString();

JsonObject ErrorNode(string code, string message, string target, JsonArray details, string propertyPath = null)
{
    var error = new JsonObject { ["code"] = code, ["message"] = message, ["target"] = target };
    if (propertyPath != null) error["propertyPath"] = propertyPath;
    if (details != null) error["details"] = details;
    return error;
}

static string NewId(int length) =>
    new string(RandomNumberGenerator.GetItems<char>("0123456789ABCDEFGHJKMNPQRSTVWXYZ", length));

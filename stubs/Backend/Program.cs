// Stand-in for the servers the ServiceApp calls, all on one local port (http://127.0.0.1:5080 unless
// --urls or ASPNETCORE_URLS say otherwise):
//   /api      the service backend (App.RestAPI, DataSyncHelper): links document, users logging in with HTTP
//             Basic auth and the device token bound to each, availability, the app-data info and zip
//             (built from ServiceApp/AppData/appdata, or BACKEND_APPDATA_DIR), device models with their
//             service-manual PDFs
//   /sap      the SAP OData statistics upload (SapAPI): POST to an entity set and $batch; GET lists what
//             was stored
//   /catalog  the product catalog API (CatalogApiService): articles with documents and spare parts, and
//             the spare-part PDFs
//   /files    the PDF files the links above point at, generated with the document's title
// What it knows comes from data/*.json beside this file; device tokens and SAP records are kept in
// <temp>/ServiceAppBackend/state.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

var projectDir = typeof(Program).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "ProjectDir").Value;
var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = projectDir });
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://127.0.0.1:5080");
// The app's DTOs name their JSON members in PascalCase, the catalog's in camelCase: names are written as given.
builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
var app = builder.Build();

var dataDir = Path.Combine(projectDir, "data");
JsonNode Load(string name) => JsonNode.Parse(File.ReadAllText(Path.Combine(dataDir, name)));
var users = Load("users.json").AsArray();
var sap = Load("sap.json");
var models = Load("models.json").AsArray();
var catalog = Load("catalog.json");
var appDataDir = Environment.GetEnvironmentVariable("BACKEND_APPDATA_DIR")
                 ?? Path.GetFullPath(Path.Combine(projectDir, "..", "..", "ServiceApp", "AppData", "appdata"));
var started = DateTime.UtcNow;

var statePath = Path.Combine(Path.GetTempPath(), "ServiceAppBackend", "state.json");
var state = File.Exists(statePath)
    ? JsonNode.Parse(File.ReadAllText(statePath))
    : new JsonObject { ["Tokens"] = new JsonObject(), ["Sap"] = new JsonObject() };
void SaveState()
{
    Directory.CreateDirectory(Path.GetDirectoryName(statePath));
    File.WriteAllText(statePath, state.ToJsonString());
}

// Every PDF served under /files, by path: the service manuals of the models and the catalog's documents.
var pdfTitles = models.ToDictionary(m => $"/files/manuals/{m["Name"]}_service_manual.pdf", m => (string)m["Title"]);
foreach (var document in catalog["Articles"].AsObject().SelectMany(a => a.Value["documents"]["list"].AsArray()))
    pdfTitles[(string)document["url"]] = (string)document["name"];

string Base(HttpRequest r) => $"{r.Scheme}://{r.Host}";

#region Service backend (/api)
var api = app.MapGroup("/api").AddEndpointFilter(async (ctx, next) =>
{
    var user = Authenticate(ctx.HttpContext.Request, users);
    if (user == null)
        return Challenge(ctx.HttpContext, "api");
    ctx.HttpContext.Items["User"] = user;
    return await next(ctx);
});

object UserDto(string name, HttpRequest r)
{
    lock (state)
        return new { DtoTypeId = "User", DtoCreatedDate = started.ToString("o"), Username = name,
                     DeviceToken = (string)state["Tokens"][name], ThisUrl = $"{Base(r)}/api/users/{Uri.EscapeDataString(name)}" };
}

object ModelDto(JsonNode model, HttpRequest r) => new
{
    DtoTypeId = "Model", DtoCreatedDate = started, Name = (string)model["Name"],
    ServiceManualUrl = $"{Base(r)}/files/manuals/{model["Name"]}_service_manual.pdf", ThisUrl = $"{Base(r)}/api/models/{model["Name"]}"
};

api.MapGet("", (HttpRequest r) => new
{
    DtoTypeId = "ApiLinks", DtoCreatedDate = started, AppDataUrl = $"{Base(r)}/api/appdata", ModelsUrl = $"{Base(r)}/api/models",
    UsersUrl = $"{Base(r)}/api/users", IsAvailableUrl = $"{Base(r)}/api/available", VersionUrl = $"{Base(r)}/api/version", ThisUrl = $"{Base(r)}/api"
});

api.MapGet("/users", (HttpRequest r) => users.Select(u => UserDto((string)u["Username"], r)));

api.MapGet("/users/{name}", (string name, HttpRequest r) =>
    users.Any(u => (string)u["Username"] == name) ? Results.Ok(UserDto(name, r)) : Results.NotFound());

// Binds the device token in the body to the user; users can only set their own token.
api.MapPut("/users/{name}", (string name, JsonObject body, HttpContext ctx) =>
{
    if (!users.Any(u => (string)u["Username"] == name))
        return Results.NotFound();
    if ((string)((JsonNode)ctx.Items["User"])["Username"] != name)
        return Results.StatusCode(StatusCodes.Status403Forbidden);
    var token = (string)body["DeviceToken"];
    if (string.IsNullOrEmpty(token))
        return Results.BadRequest();
    lock (state)
    {
        state["Tokens"][name] = token;
        SaveState();
    }
    return Results.Ok(UserDto(name, ctx.Request));
});

api.MapGet("/available", () => new { Available = true });

api.MapGet("/version", () => new { DtoTypeId = "Version", Version = typeof(Program).Assembly.GetName().Version.ToString() });

// The content is new whenever anything in the app-data folder was written.
api.MapGet("/appdata", (HttpRequest r) =>
{
    if (!Directory.Exists(appDataDir))
        return Results.NotFound();
    var newest = new DirectoryInfo(appDataDir).EnumerateFileSystemInfos("*", SearchOption.AllDirectories)
                                              .Select(f => f.LastWriteTimeUtc).Append(Directory.GetLastWriteTimeUtc(appDataDir)).Max();
    return Results.Ok(new { DtoTypeId = "ContentData", DtoCreatedDate = DateTime.UtcNow.ToString("o"), ContentCreatedDate = newest,
                            ContentUrl = $"{Base(r)}/api/appdata/content", ThisUrl = $"{Base(r)}/api/appdata" });
});

// The app unzips next to the zip and reads <BasePath>/appdata/, so every entry lies under appdata/.
api.MapGet("/appdata/content", () =>
{
    if (!Directory.Exists(appDataDir))
        return Results.NotFound();
    var zipStream = new MemoryStream();
    using (var zip = new ZipArchive(zipStream, ZipArchiveMode.Create, true))
        foreach (var file in Directory.EnumerateFiles(appDataDir, "*", SearchOption.AllDirectories))
            zip.CreateEntryFromFile(file, "appdata/" + Path.GetRelativePath(appDataDir, file).Replace('\\', '/'));
    return Results.File(zipStream.ToArray(), "application/zip", "appdata.zip");
});

api.MapGet("/models", (HttpRequest r) => models.Select(m => ModelDto(m, r)));

api.MapGet("/models/{name}", (string name, HttpRequest r) =>
    models.FirstOrDefault(m => (string)m["Name"] == name) is JsonNode model ? Results.Ok(ModelDto(model, r)) : Results.NotFound());
#endregion

#region SAP OData upload (/sap)
var entitySets = sap["EntitySets"].AsArray().Select(e => (string)e).ToHashSet();

// WebRequest sends its credentials only after a Basic challenge. Modifying requests without
// X-Requested-With need a CSRF token, which the app never fetches.
var sapApi = app.MapGroup("/sap").AddEndpointFilter(async (ctx, next) =>
{
    var http = ctx.HttpContext;
    if (Authenticate(http.Request, sap["Users"].AsArray()) == null)
        return Challenge(http, "sap");
    if (HttpMethods.IsPost(http.Request.Method) && !http.Request.Headers.ContainsKey("X-Requested-With"))
    {
        http.Response.Headers["x-csrf-token"] = "Required";
        return Results.Text("CSRF token validation failed", statusCode: StatusCodes.Status403Forbidden);
    }
    return await next(ctx);
});

void Store(IEnumerable<(string Set, JsonObject Record)> records)
{
    lock (state)
    {
        var sets = state["Sap"].AsObject();
        foreach (var (set, record) in records)
        {
            if (sets[set] is not JsonArray list)
                sets[set] = list = new JsonArray();
            list.Add(record.DeepClone());
        }
        SaveState();
    }
}

sapApi.MapGet("/{entitySet}", (string entitySet) =>
{
    if (!entitySets.Contains(entitySet))
        return Results.NotFound();
    lock (state)
        return Results.Json(new JsonObject { ["d"] = new JsonObject { ["results"] = state["Sap"][entitySet]?.DeepClone() ?? new JsonArray() } });
});

sapApi.MapPost("/{entitySet}", async (string entitySet, HttpRequest r) =>
{
    var body = (await new StreamReader(r.Body).ReadToEndAsync()).Replace("\r\n", "\n");
    if (entitySet == "$batch")
        return Batch(r.ContentType, body);
    if (!entitySets.Contains(entitySet))
        return Results.NotFound();
    var record = ParseRecord(body);
    if (record == null)
        return Results.BadRequest();
    Store(new[] { (entitySet, record) });
    return Results.Json(new JsonObject { ["d"] = record.DeepClone() }, statusCode: StatusCodes.Status201Created);
});

// An OData $batch: each changeset is stored whole or, when one of its requests is bad, not at all.
IResult Batch(string contentType, string body)
{
    var batchBoundary = Regex.Match(contentType ?? "", @"boundary=""?([^"";\s]+)").Groups[1].Value;
    if (batchBoundary.Length == 0)
        return Results.BadRequest();
    const string partHeader = "--changesetresponse_1\r\nContent-Type: application/http\r\nContent-Transfer-Encoding: binary\r\n\r\n";
    var response = new StringBuilder();
    foreach (var batchPart in body.Split("--" + batchBoundary).Skip(1).Where(p => !p.StartsWith("--")))
    {
        var changeset = Regex.Match(batchPart, @"boundary=""?([^"";\s]+)").Groups[1].Value;
        if (changeset.Length == 0)
            continue;
        var requests = batchPart.Split("--" + changeset).Skip(1).Where(p => !p.StartsWith("--")).Select(part =>
        {
            var requestLine = Regex.Match(part, @"^POST (\S+) HTTP/1\.1$", RegexOptions.Multiline);
            var bodyStart = requestLine.Success ? part.IndexOf("\n\n", requestLine.Index) : -1;
            return (Set: requestLine.Groups[1].Value.Split('/').Last(), Record: bodyStart < 0 ? null : ParseRecord(part[bodyStart..]));
        }).ToList();
        if (requests.Any(q => !entitySets.Contains(q.Set) || q.Record == null))
        {
            response.Append("--batchresponse_1\r\nContent-Type: application/http\r\nContent-Transfer-Encoding: binary\r\n\r\n")
                    .Append("HTTP/1.1 400 Bad Request\r\nContent-Type: text/plain\r\n\r\nBad request in changeset\r\n");
            continue;
        }
        Store(requests);
        response.Append("--batchresponse_1\r\nContent-Type: multipart/mixed; boundary=changesetresponse_1\r\n\r\n");
        foreach (var q in requests)
            response.Append(partHeader).Append("HTTP/1.1 201 Created\r\nContent-Type: application/json\r\n\r\n")
                    .Append(new JsonObject { ["d"] = q.Record.DeepClone() }.ToJsonString()).Append("\r\n");
        response.Append("--changesetresponse_1--\r\n");
    }
    response.Append("--batchresponse_1--\r\n");
    return Results.Text(response.ToString(), "multipart/mixed; boundary=batchresponse_1", Encoding.UTF8, StatusCodes.Status202Accepted);
}
#endregion

#region Catalog API (/catalog)
var catalogApi = app.MapGroup("/catalog").AddEndpointFilter(async (ctx, next) =>
{
    if (ctx.HttpContext.Request.Headers["Ocp-Apim-Subscription-Key"] != (string)catalog["ApiKey"])
        return Results.Json(new { statusCode = 401, message = "Access denied due to missing or invalid subscription key." }, statusCode: 401);
    return await next(ctx);
});

// Suppressed spare parts are only shown to callers asking for them.
IEnumerable<JsonNode> VisibleSpareParts(JsonNode article, HttpRequest r) =>
    article["spareParts"]["list"].AsArray().Where(p => (bool?)p["suppressed"] != true
                                                       || r.Headers["X-Availability-Group-Key"] == "show-suppressed-spare-parts");

catalogApi.MapGet("/data/{locale}/articles/{articleNumber}", (string locale, string articleNumber, HttpRequest r) =>
{
    var article = catalog["Articles"][articleNumber];
    if (article == null)
        return Results.Json(new { statusCode = 404, message = $"Article {articleNumber} not found." }, statusCode: 404);
    var product = article.DeepClone();
    foreach (var document in product["documents"]["list"].AsArray())
        document["url"] = Base(r) + (string)document["url"];
    product["spareParts"] = new JsonObject { ["list"] = new JsonArray(VisibleSpareParts(article, r).Select(p => p.DeepClone()).ToArray()) };
    // The app names the article list of a spare part SparePartArticlesList: it is sent under that name too.
    foreach (var part in product["spareParts"]["list"].AsArray())
        if (part["sparePartArticles"] is JsonObject partArticles)
            partArticles["sparePartArticlesList"] = partArticles["list"].DeepClone();
    return Results.Json(product);
});

catalogApi.MapGet("/service/{locale}/spare-parts/{id}/pdf", (string locale, string id, HttpRequest r) =>
{
    var part = catalog["Articles"].AsObject().SelectMany(a => VisibleSpareParts(a.Value, r))
                                  .SelectMany(p => p["sparePartArticles"]?["list"]?.AsArray().Prepend(p) ?? new[] { p })
                                  .FirstOrDefault(p => (string)p["key"] == id);
    return part == null
        ? Results.Json(new { statusCode = 404, message = $"Spare part {id} not found." }, statusCode: 404)
        : Results.File(Pdf((string)part["name"], $"Spare part {id}", $"Locale {locale}"), "application/pdf");
});
#endregion

#region PDF files (/files)
app.MapGet("/files/{**path}", (string path, HttpRequest r) =>
    pdfTitles.TryGetValue("/files/" + path, out var title)
        ? Results.File(Pdf(title, r.Query.ContainsKey("lang") ? $"Language {r.Query["lang"]}" : path), "application/pdf")
        : Results.NotFound());
#endregion

app.Logger.LogInformation("App data from {AppData}, state in {State}", appDataDir, statePath);
app.Run();

// The list entry whose Username and Password match the request's Basic credentials, or null. The app logs
// in with the spaces of the user name turned into underscores.
static JsonNode Authenticate(HttpRequest request, JsonArray list)
{
    var header = request.Headers.Authorization.ToString();
    if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
        return null;
    string credentials;
    try
    {
        credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header[6..].Trim()));
    }
    catch (FormatException)
    {
        return null;
    }
    var colon = credentials.IndexOf(':');
    return colon < 0 ? null : list.FirstOrDefault(u => ((string)u["Username"]).Replace(" ", "_") == credentials[..colon]
                                                      && (string)u["Password"] == credentials[(colon + 1)..]);
}

static IResult Challenge(HttpContext http, string realm)
{
    http.Response.Headers.WWWAuthenticate = $"Basic realm=\"{realm}\"";
    return Results.Unauthorized();
}

// The inner record of an OData {"d": {...}} body, or null.
static JsonObject ParseRecord(string json)
{
    try
    {
        return JsonNode.Parse(json)?["d"] as JsonObject;
    }
    catch (JsonException)
    {
        return null;
    }
}

// A valid one-page PDF (Helvetica, WinAnsi) showing the lines, the first one also as the document's title.
static byte[] Pdf(params string[] lines)
{
    static string Escape(string s) => new string(s.Select(c => c < 256 ? c : '?').ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
    var content = "BT /F1 16 Tf 22 TL 56 780 Td\n" + string.Concat(lines.Select(l => $"({Escape(l)}) Tj T*\n")) + "ET";
    var objects = new[]
    {
        "<< /Type /Catalog /Pages 2 0 R >>",
        "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
        "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
        "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
        $"<< /Length {content.Length} >>\nstream\n{content}\nendstream",
        $"<< /Title ({Escape(lines[0])}) /Producer (ServiceApp stand-in backend) >>"
    };
    // One byte per character (Latin-1), so string positions are the byte offsets the xref table needs.
    var pdf = new StringBuilder("%PDF-1.4\n");
    var offsets = new List<int>();
    for (var i = 0; i < objects.Length; i++)
    {
        offsets.Add(pdf.Length);
        pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
    }
    var xref = pdf.Length;
    pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
    foreach (var offset in offsets)
        pdf.Append($"{offset:D10} 00000 n \n");
    pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R /Info 6 0 R >>\nstartxref\n{xref}\n%%EOF\n");
    return Encoding.Latin1.GetBytes(pdf.ToString());
}

// Stand-in for the government records gateway, which can't be had here. It signs callers in with a
// password grant and answers each GET from a JSON file in a data folder.
// Settings: --urls, --User, --Password, --Data (the folder of records).
using System.Collections.Concurrent;
using System.Security.Cryptography;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();

var user = app.Configuration["User"];
var password = app.Configuration["Password"];
var dataFolder = app.Configuration["Data"] ?? "data";
var tokens = new ConcurrentDictionary<string, bool>();

app.MapPost("/token", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    if (form["grant_type"] != "password" || form["username"] != user || form["password"] != password)
    {
        return Results.BadRequest();
    }

    var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
    tokens[token] = true;
    return Results.Json(new { access_token = token, token_type = "bearer", expires_in = 3600 });
});

app.MapGet("/{**path}", (string path, HttpRequest request) =>
{
    var authorization = request.Headers.Authorization.ToString();
    if (!authorization.StartsWith("Bearer ") || !tokens.ContainsKey(authorization.Substring("Bearer ".Length)))
    {
        return Results.Unauthorized();
    }

    var file = Path.Combine(dataFolder, path + ".json");
    if (!File.Exists(file))
    {
        return Results.NotFound();
    }

    var json = File.ReadAllText(file);
    return json.Length == 0 ? Results.NoContent() : Results.Text(json, "application/json");
});

app.Run();

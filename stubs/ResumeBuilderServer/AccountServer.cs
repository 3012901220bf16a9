// Stand-in for the account web service (sign-in service): an ASP.NET minimal API bound to 127.0.0.1
// that serves the one endpoint the app reaches by a literal path, POST api/account/register. Bodies are
// JSON with PascalCase names: the account in and out, errors as {"Message": "..."} with status 400.
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace ResumeBuilderServer
{
    public static class AccountServer
    {
        static readonly JsonSerializerOptions pascalCase = new JsonSerializerOptions { PropertyNamingPolicy = null };

        /// <summary>Builds the server on 127.0.0.1:port (0 picks a free port); start it with Run or StartAsync.</summary>
        public static WebApplication Create(int port)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, port));

            var app = builder.Build();
            var accounts = new AccountStore();
            app.MapPost("/api/account/register", (HttpRequest request) => RegisterAsync(request, accounts));
            return app;
        }

        static async Task<IResult> RegisterAsync(HttpRequest request, AccountStore accounts)
        {
            JsonObject body;
            try
            {
                body = await JsonNode.ParseAsync(request.Body) as JsonObject;
            }
            catch (JsonException)
            {
                body = null;
            }
            string email = Text(body, "Email");
            string password = Text(body, "Password");
            if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
            {
                return Error("Email and password are required.");
            }

            var account = accounts.Add(email);
            if (account == null)
            {
                return Error("Email already registered");
            }
            return Results.Json(account, pascalCase);
        }

        static string Text(JsonObject body, string name)
        {
            foreach (var property in body ?? new JsonObject())
            {
                if (string.Equals(property.Key, name, System.StringComparison.OrdinalIgnoreCase)
                    && property.Value is JsonValue value && value.TryGetValue(out string text))
                {
                    return text;
                }
            }
            return null;
        }

        static IResult Error(string message) =>
            Results.Json(new ApiMessage { Message = message }, pascalCase, statusCode: StatusCodes.Status400BadRequest);
    }
}

// Stand-in for BTCPay Server: starts the plugin and shows a store's menu.
using BTCPayServer.Abstractions.Contracts;
using Microsoft.AspNetCore.Mvc;

// Registers the LightSpeed plugin's services in a minimal web app that renders a menu page at the
// root or at a store route.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddHttpContextAccessor().AddScoped<IScopeProvider, ScopeProvider>()
    .AddControllersWithViews().AddRazorOptions(o => o.ViewLocationFormats.Add("/src/{0}.cshtml"));
new BTCPayServer.Plugins.LightSpeed.LightSpeedPlugin().Execute(builder.Services);
var app = builder.Build();
app.MapControllers();
app.Run();

public class MenuController : Controller
{
    [HttpGet("/"), HttpGet("/stores/{storeId}")]
    public IActionResult Menu() => View("/stubs/Menu.cshtml");
}

namespace BTCPayServer.Abstractions.Contracts
{
    public interface IScopeProvider { string GetCurrentStoreId(); }
    public class ScopeProvider(IHttpContextAccessor http) : IScopeProvider
    {
        public string GetCurrentStoreId() => http.HttpContext.GetRouteValue("storeId") as string;
    }
    public abstract class BTCPayServerPlugin { public abstract void Execute(IServiceCollection services); }
    public record UIExtension(string Location, string Partial);
}

namespace BTCPayServer.Security
{
    public record PolicyRequirement(string Policy) : Microsoft.AspNetCore.Authorization.IAuthorizationRequirement;
}

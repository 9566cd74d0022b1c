/*
 * Answers GET stores/{storeId}/lightspeed by rendering the Settings action's default view.
 */
using Microsoft.AspNetCore.Mvc;

namespace BTCPayServer.Plugins.LightSpeed;

public class UILightSpeedController : Controller
{
    [HttpGet("stores/{storeId}/lightspeed")]
    public IActionResult Settings(string storeId) => View();
}

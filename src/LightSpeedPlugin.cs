/*
 * Registers a singleton UIExtension that pairs the header-nav location with the LightSpeedNav
 * partial.
 */
using BTCPayServer.Abstractions.Contracts;

namespace BTCPayServer.Plugins.LightSpeed;

public class LightSpeedPlugin : BTCPayServerPlugin
{
    public override void Execute(IServiceCollection services) =>
        services.AddSingleton(new UIExtension("header-nav", "LightSpeedNav"));
}

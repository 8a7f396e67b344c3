/*
 * Queues an options delegate that adds this module to the protected-module list when those options
 * are built, unless an entry with that name already exists.
 */
using System;
using System.Linq;
using EPiServer.Shell.Modules;
using Microsoft.Extensions.DependencyInjection;

namespace braneza.Optimizely.Unpublish;

public static class Unpublish
{
    public static IServiceCollection AddUnpublish(this IServiceCollection services)
    {
        services.Configure<ProtectedModuleOptions>(
            pm =>
            {
                // Matching ignores case, so an existing entry with different casing also blocks a
                // duplicate.
                if (pm.Items.Any(i => i.Name.Equals("braneza.Optimizely.Unpublish", StringComparison.OrdinalIgnoreCase))) return;

                pm.Items.Add(new ModuleDetails { Name = "braneza.Optimizely.Unpublish" });
            });

        return services;
    }
}

/*
 * Registers AddUnpublish in a new service container, resolves the protected module options and
 * prints every registered module's name.
 */
#:project src/Unpublish.csproj
using braneza.Optimizely.Unpublish;
using EPiServer.Shell.Modules;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

var options = new ServiceCollection().AddUnpublish().BuildServiceProvider().GetRequiredService<IOptions<ProtectedModuleOptions>>();
foreach (var module in options.Value.Items) Console.WriteLine(module.Name);

/*
 * Verifies that calling AddUnpublish twice still yields a single protected module entry.
 */
#:package xunit.v3@3.2.2
#:project src/Unpublish.csproj
using braneza.Optimizely.Unpublish;
using EPiServer.Shell.Modules;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Xunit;

public class Tests
{
    [Fact]
    public void AddsOnce()
    {
        var items = new ServiceCollection().AddUnpublish().AddUnpublish().BuildServiceProvider()
            .GetRequiredService<IOptions<ProtectedModuleOptions>>().Value.Items;
        // Assert.Single fails on zero or several entries, so a duplicate registration breaks the
        // test before the name is compared.
        Assert.Equal("braneza.Optimizely.Unpublish", Assert.Single(items).Name);
    }
}

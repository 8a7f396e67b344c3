// Stand-in for the CMS host's EPiServer.Shell.Modules types.
using System.Collections.Generic;

namespace EPiServer.Shell.Modules;

public class ProtectedModuleOptions
{
    public List<ModuleDetails> Items { get; } = new();
}

public class ModuleDetails
{
    public string Name { get; set; }
}

// Does the host's part: the traceback core that loads this plug-in is not in the repo.
using System;
using System.Reflection;
using Soomla.Traceback.Integrations;

// Searches only the assembly that declares the base class, and IsSubclassOf leaves out the base
// type itself.
foreach (var type in typeof(NativeTracebackIntegration).Assembly.GetTypes()) {
    if (!type.IsSubclassOf(typeof(NativeTracebackIntegration))) {
        continue;
    }
    // Each subclass needs a non-public static Instance property, read with GetValue(null) because
    // it has no target; if the property is absent, GetProperty returns null and this line throws.
    var integration = (NativeTracebackIntegration)type
        .GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    Console.WriteLine(integration.GetIntegrationDisplayName());
    Console.WriteLine(integration.GetIntegrationName());
    Console.WriteLine(integration.GetIntegrationVersion());
    foreach (var dependency in integration.GetDependencies()) {
        Console.WriteLine(dependency);
    }
    // The quotes keep an empty class name visible in the output.
    Console.WriteLine("iOS class: \"" + integration.GetiOSClassName() + "\"");
    Console.WriteLine("Android class: \"" + integration.GetAndroidClassName() + "\"");
}

/*
 * Checks with xUnit that the AdColony integration's hidden static Instance property returns one
 * shared object and that its names, version, dependency paths and class names equal fixed values.
 */
using System.Reflection;
using Soomla.Traceback.Integrations;
using Xunit;

public class IntegrationTests {
    /// <summary>
    /// Reads the non-public static Instance property by reflection and casts the result to the base
    /// type.
    /// </summary>
    static NativeTracebackIntegration Instance () {
        return (NativeTracebackIntegration)typeof(AdColonyTracebackIntegration)
            .GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    }

    [Fact]
    public void InstanceIsCreatedOnce () {
        // Assert.Same compares references, so two separate objects with equal contents would fail
        // this test.
        Assert.Same(Instance(), Instance());
    }

    [Fact]
    public void IdentifiesItself () {
        Assert.Equal("adcolony", Instance().GetIntegrationName());
        Assert.Equal("AdColony", Instance().GetIntegrationDisplayName());
        Assert.Equal("5.0.7", Instance().GetIntegrationVersion());
    }

    [Fact]
    public void NamesItsNativeParts () {
        Assert.Equal(new[] {
            "Plugins/iOS/SoomlaTraceback/libAdColonyTracebackIntegration.a",
            "Plugins/Android/SoomlaTraceback/libs/AdColonyTracebackIntegration.jar"
        }, Instance().GetDependencies());
        Assert.Equal("", Instance().GetiOSClassName());
        Assert.Equal("", Instance().GetAndroidClassName());
    }
}

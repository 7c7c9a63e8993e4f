/*
 * Tests the IdentityDevice extension on a feature manager's module dictionary. Repeated calls give
 * one shared feature set, and DeviceManage can be switched on and off through it. Each null
 * argument is rejected, naming the parameter.
 */
using System;
using Ixtetor.Galralin.GlobalFeatures;
using Ixtetor.Galralin.IdentityDevice.GlobalFeatures;
using Xunit;

namespace Ixtetor.Galralin.IdentityDevice.Tests;

public class GlobalIdentityDeviceFeaturesTests
{
    [Fact]
    public void IdentityDevice_SwitchesDeviceManageOnAndOff()
    {
        var featureManager = new GlobalFeatureManager();
        var features = featureManager.Modules.IdentityDevice();
        // The second call must return the cached set, not build a new one.
        Assert.Same(features, featureManager.Modules.IdentityDevice());

        // The overload that takes an action returns the dictionary itself, so calls can be
        // chained.
        var modules = featureManager.Modules.IdentityDevice(f => f.DeviceManage.Enable());
        Assert.Same(featureManager.Modules, modules);
        Assert.True(featureManager.IsEnabled(DeviceManageFeature.Name));

        // Disabling through the set fetched first works because each set writes to the same
        // manager.
        features.DeviceManage.Disable();
        Assert.False(featureManager.IsEnabled(DeviceManageFeature.Name));
    }

    [Fact]
    public void IdentityDevice_RejectsNullArguments()
    {
        var modules = new GlobalFeatureManager().Modules;
        Assert.Throws<ArgumentNullException>("configureAction", () => modules.IdentityDevice(null));
        Assert.Throws<ArgumentNullException>("modules", () => ((GlobalModuleFeaturesDictionary)null).IdentityDevice());
    }
}

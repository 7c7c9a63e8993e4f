using System;
using Ixtetor.Galralin.IdentityDevice.GlobalFeatures;

namespace Ixtetor.Galralin.GlobalFeatures
{
    public static class GlobalModuleFeaturesDictionaryIdentityDeviceExtensions
    {
        public static GlobalIdentityDeviceFeatures IdentityDevice(this GlobalModuleFeaturesDictionary modules)
        {
            // Guards before the GetOrAdd call below, which dereferences modules.
            Check.NotNull(modules, nameof(modules));

            // Keyed by GlobalIdentityDeviceFeatures.ModuleName so that every lookup resolves to
            // the same single instance. If a different type was stored under this key,
            // the `as` cast yields null.
            return modules.GetOrAdd(
                GlobalIdentityDeviceFeatures.ModuleName,
                _ => new GlobalIdentityDeviceFeatures(modules.FeatureManager)
            ) as GlobalIdentityDeviceFeatures;
        }

        public static GlobalModuleFeaturesDictionary IdentityDevice(
            this GlobalModuleFeaturesDictionary modules,
            Action<GlobalIdentityDeviceFeatures> configureAction)
        {
            // modules itself is checked inside the IdentityDevice() call below.
            Check.NotNull(configureAction, nameof(configureAction));

            // The feature set is created on first use, so configuring works before any other
            // access.
            configureAction(modules.IdentityDevice());

            // Returns the dictionary so further module configurations can be chained.
            return modules;
        }
    }
}

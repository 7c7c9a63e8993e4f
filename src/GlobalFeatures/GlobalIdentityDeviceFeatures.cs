/*
 * Declares the module's global feature set, named GalralinIdentityDevice, which holds one feature,
 * DeviceManage. The set's constructor registers a DeviceManageFeature tied to this set, and the
 * DeviceManage property returns that registered instance through GetFeature.
 */
using Ixtetor.Galralin.GlobalFeatures;

namespace Ixtetor.Galralin.IdentityDevice.GlobalFeatures
{
    public class GlobalIdentityDeviceFeatures : GlobalModuleFeatures
    {
        public const string ModuleName = "GalralinIdentityDevice";

        public GlobalIdentityDeviceFeatures(GlobalFeatureManager featureManager)
            : base(featureManager)
        {
            AddFeature(new DeviceManageFeature(this));
        }

        public DeviceManageFeature DeviceManage => GetFeature<DeviceManageFeature>();
    }

    [GlobalFeatureName(Name)]
    public class DeviceManageFeature : GlobalFeature
    {
        public const string Name = "GalralinIdentityDevice.DeviceManage";

        /// <summary>
        /// Internal, so only code in this assembly can create the feature, here the owning set's
        /// constructor.
        /// </summary>
        internal DeviceManageFeature(GlobalIdentityDeviceFeatures identityDevice)
            : base(identityDevice)
        {
        }
    }
}

/*
 * Feature name constants; DeviceManageEnable is built by appending a dot-separated suffix to
 * GroupName.
 */
namespace Ixtetor.Galralin.IdentityDevice.Features;

public static class IdentityDeviceFeatures
{
    public const string GroupName = "GalralinIdentityDevice";

    /// <summary>
    /// Resolves to "GalralinIdentityDevice.DeviceManageEnable".
    /// </summary>
    public const string DeviceManageEnable = GroupName + ".DeviceManageEnable";
}

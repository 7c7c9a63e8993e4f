/*
 * Business exception with the activation MaxCountReached code, IdentityDevice:Activation:727. It
 * attaches the user id, that user's current device count and the maximum device count as data
 * entries.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceActivationMaxCountReachedException : BusinessException
    {
        public DeviceActivationMaxCountReachedException(Guid userId, int deviceCount, int maxDeviceCount)
            : base(code: IdentityDeviceErrorCodes.DeviceActivation.MaxCountReached)
        {
            WithData("UserId", userId);
            WithData("DeviceCount", deviceCount);
            WithData("MaxDeviceCount", maxDeviceCount);
        }
    }
}

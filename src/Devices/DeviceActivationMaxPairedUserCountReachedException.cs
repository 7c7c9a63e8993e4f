/*
 * Business exception with the activation MaxPairedUserCountReached code,
 * IdentityDevice:Activation:728. It attaches the device id, the device's current paired user count
 * and the maximum user count as data.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceActivationMaxPairedUserCountReachedException : BusinessException
    {
        public DeviceActivationMaxPairedUserCountReachedException(string deviceId, int userCount, int maxUserCount)
            : base(code: IdentityDeviceErrorCodes.DeviceActivation.MaxPairedUserCountReached)
        {
            WithData("DeviceId", deviceId);
            WithData("UserCount", userCount);
            WithData("MaxUserCount", maxUserCount);
        }
    }
}

/*
 * Business exception with the activation InvalidStatus code, IdentityDevice:Activation:710. It
 * records the current status under CurrentStatus and the requested new status under NewStatus, so
 * the error shows the transition that was attempted.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceActivationInvalidStatusException : BusinessException
    {
        public DeviceActivationInvalidStatusException(DeviceActivationStatus status, DeviceActivationStatus newStatus)
            : base(code: IdentityDeviceErrorCodes.DeviceActivation.InvalidStatus)
        {
            WithData("CurrentStatus", status);
            WithData("NewStatus", newStatus);
        }
    }
}

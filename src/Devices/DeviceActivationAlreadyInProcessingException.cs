/*
 * Business exception with the activation AlreadyInProcessing code, IdentityDevice:Activation:726.
 * It attaches the user id and device id as data under UserId and DeviceId.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceActivationAlreadyInProcessingException : BusinessException
    {
        public DeviceActivationAlreadyInProcessingException(Guid userId, string deviceId)
            : base(code: IdentityDeviceErrorCodes.DeviceActivation.AlreadyInProcessing)
        {
            WithData("UserId", userId);
            WithData("DeviceId", deviceId);
        }
    }
}

/*
 * Parameterless business exception that carries only the activation InvalidDeviceId error code,
 * IdentityDevice:Activation:725, with no data attached.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceActivationInvalidDeviceIdException : BusinessException
    {
        public DeviceActivationInvalidDeviceIdException()
            : base(code: IdentityDeviceErrorCodes.DeviceActivation.InvalidDeviceId)
        {
        }
    }
}

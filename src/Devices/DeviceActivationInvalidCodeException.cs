/*
 * Parameterless business exception that carries only the activation InvalidCode error code,
 * IdentityDevice:Activation:715, with no extra data.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceActivationInvalidCodeException : BusinessException
    {
        public DeviceActivationInvalidCodeException()
            : base(code: IdentityDeviceErrorCodes.DeviceActivation.InvalidCode)
        {
        }
    }
}

/*
 * Parameterless business exception that carries only the activation Disabled error code,
 * IdentityDevice:Activation:700, with no extra data.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceActivationDisabledException : BusinessException
    {
        public DeviceActivationDisabledException()
            : base(code: IdentityDeviceErrorCodes.DeviceActivation.Disabled)
        {
        }
    }
}

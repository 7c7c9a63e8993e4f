/*
 * Parameterless business exception that carries only the activation InvalidInfo error code,
 * IdentityDevice:Activation:720, with no extra data.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceActivationInvalidInfoException : BusinessException
    {
        public DeviceActivationInvalidInfoException()
            : base(code: IdentityDeviceErrorCodes.DeviceActivation.InvalidInfo)
        {
        }
    }
}

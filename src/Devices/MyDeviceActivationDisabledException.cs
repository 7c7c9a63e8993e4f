/*
 * Parameterless business exception with the Device ActivationDisabled code,
 * IdentityDevice:Device:812. This is distinct from the activation Disabled code 700.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class MyDeviceActivationDisabledException : BusinessException
    {
        public MyDeviceActivationDisabledException()
            : base(code: IdentityDeviceErrorCodes.Device.ActivationDisabled)
        {
        }
    }
}

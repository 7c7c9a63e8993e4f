/*
 * Business exception with the Device MainDeviceDeactivate code, IdentityDevice:Device:822. It
 * attaches the given id under the data key Id.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class MainDeviceDeactivateException : BusinessException
    {
        public MainDeviceDeactivateException(Guid id)
            : base(code: IdentityDeviceErrorCodes.Device.MainDeviceDeactivate)
        {
            WithData("Id", id);
        }
    }
}

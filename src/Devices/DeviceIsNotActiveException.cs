/*
 * Business exception with the Device IsNotActive code, IdentityDevice:Device:810. It attaches the
 * given id under the data key Id.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceIsNotActiveException : BusinessException
    {
        public DeviceIsNotActiveException(Guid id)
            : base(code: IdentityDeviceErrorCodes.Device.IsNotActive)
        {
            WithData("Id", id);
        }
    }
}

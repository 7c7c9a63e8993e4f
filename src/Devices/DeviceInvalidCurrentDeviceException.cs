/*
 * Business exception with the Device InvalidCurrentDevice code, IdentityDevice:Device:811. It
 * attaches the given id under the data key Id.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceInvalidCurrentDeviceException : BusinessException
    {
        public DeviceInvalidCurrentDeviceException(Guid id)
            : base(code: IdentityDeviceErrorCodes.Device.InvalidCurrentDevice)
        {
            WithData("Id", id);
        }
    }
}

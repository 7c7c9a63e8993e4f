/*
 * Business exception with the Device AlreadyMain code, IdentityDevice:Device:820. It attaches the
 * given id under the data key Id.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceAlreadyMainException : BusinessException
    {
        public DeviceAlreadyMainException(Guid id)
            : base(code: IdentityDeviceErrorCodes.Device.AlreadyMain)
        {
            WithData("Id", id);
        }
    }
}

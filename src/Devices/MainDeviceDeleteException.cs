/*
 * Business exception with the Device MainDeviceDelete code, IdentityDevice:Device:823. It attaches
 * the given id under the data key Id.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class MainDeviceDeleteException : BusinessException
    {
        public MainDeviceDeleteException(Guid id)
            : base(code: IdentityDeviceErrorCodes.Device.MainDeviceDelete)
        {
            WithData("Id", id);
        }
    }
}

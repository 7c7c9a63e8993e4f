/*
 * Business exception that always uses code IdentityDevice:100. Individual cases are told apart
 * only by the string stored in the ErrorCode data entry.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceRequiredException : BusinessException
    {
        public DeviceRequiredException(string errorCode)
            : base(code: IdentityDeviceErrorCodes.DeviceRequired.Code)
        {
            WithData("ErrorCode", errorCode);
        }
    }
}

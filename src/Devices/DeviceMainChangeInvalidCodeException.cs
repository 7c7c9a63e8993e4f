/*
 * Business exception with the Device MainChangeInvalidCode code, IdentityDevice:Device:821. It
 * attaches the request id and the supplied verification code under RequestId and VerificationCode.
 */
using System;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceMainChangeInvalidCodeException : BusinessException
    {
        public DeviceMainChangeInvalidCodeException(Guid requestId, string verificationCode)
            : base(code: IdentityDeviceErrorCodes.Device.MainChangeInvalidCode)
        {
            WithData("RequestId", requestId);
            WithData("VerificationCode", verificationCode);
        }
    }
}

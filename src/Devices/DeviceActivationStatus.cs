namespace Ixtetor.Galralin.IdentityDevice.Devices;

/// <summary>
/// State of a device activation, reported by DeviceActivationInvalidStatusException.
/// </summary>
public enum DeviceActivationStatus
{
    Processing,
    Activated
}

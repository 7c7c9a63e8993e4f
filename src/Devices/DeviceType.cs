namespace Ixtetor.Galralin.IdentityDevice.Devices;

/// <summary>
/// Kind of device, carried by DeviceEto.Type.
/// </summary>
public enum DeviceType
{
    Mobile,
    Tablet,
    Desktop
}

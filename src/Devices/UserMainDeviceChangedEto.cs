/*
 * Serializable, tenant-aware event payload for a user, carrying the new main device and the
 * previous one, both as DeviceEto.
 */
using System;
using Ixtetor.Galralin.MultiTenancy;

namespace Ixtetor.Galralin.IdentityDevice.Devices;

[Serializable]
public class UserMainDeviceChangedEto : IMultiTenant
{
    public Guid UserId { get; set; }
    public Guid? TenantId { get; set; }
    public DeviceEto Device { get; set; }
    public DeviceEto OldDevice { get; set; }
}

/*
 * Serializable, tenant-aware transfer object holding a device's fields: its id, owning user,
 * device identifier, name, OS, model, type, active flag, free-form OtherInfo, main-device flag and
 * access time. LastAccessTime is nullable, and every property is virtual and settable.
 */
using System;
using Ixtetor.Galralin.MultiTenancy;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    [Serializable]
    public class DeviceEto : IMultiTenant
    {
        public virtual Guid Id { get; set; }

        public virtual Guid? TenantId { get; set; }
        public virtual Guid UserId { get; set; }
        public virtual string DeviceId { get; set; }
        public virtual string Name { get; set; }
        public virtual string Os { get; set; }
        public virtual string Model { get; set; }
        public virtual DeviceType Type { get; set; }
        public virtual bool IsActive { get; set; }
        public virtual string OtherInfo { get; set; }
        public virtual DateTime? LastAccessTime { get; set; }
        public virtual bool IsMain { get; set; }
    }
}

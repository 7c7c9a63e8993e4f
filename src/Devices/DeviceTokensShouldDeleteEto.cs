/*
 * Payload holding token strings; Tokens starts as an empty list, not null.
 */
using System.Collections.Generic;

namespace Ixtetor.Galralin.IdentityDevice.Devices
{
    public class DeviceTokensShouldDeleteEto
    {
        public ICollection<string> Tokens { get; set; } = new List<string>();
    }
}

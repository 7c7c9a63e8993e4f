/*
 * Checks that the default activation sorting, creation time descending, carries the
 * DeviceActivation entity prefix only when asked for it.
 */
using Ixtetor.Galralin.IdentityDevice.Devices;
using Xunit;

namespace Ixtetor.Galralin.IdentityDevice.Tests;

public class DeviceActivationConstsTests
{
    [Fact]
    public void GetDefaultSorting_PrefixesEntityNameOnlyWhenAsked()
    {
        Assert.Equal("DeviceActivation.CreationTime desc", DeviceActivationConsts.GetDefaultSorting(true));
        Assert.Equal("CreationTime desc", DeviceActivationConsts.GetDefaultSorting(false));
    }
}

/*
 * Loads the identity-device shared module once into a static provider and checks its localized
 * texts. Every module error code must have a message, and the invalid-status message must fill in
 * both statuses.
 */
using System;
using System.Linq;
using System.Reflection;
using Ixtetor.Galralin.IdentityDevice.Devices;
using Ixtetor.Galralin.Localization.ExceptionHandling;
using Ixtetor.Galralin.Modularity;
using Xunit;

namespace Ixtetor.Galralin.IdentityDevice.Tests;

public class IdentityDeviceDomainSharedModuleTests
{
    private static readonly IServiceProvider Services = GalralinModule.Load<IdentityDeviceDomainSharedModule>();

    [Fact]
    public void EveryErrorCode_HasAnEnglishMessage()
    {
        // Collects the const string fields of each nested class of the error codes whose value
        // starts with the module prefix; GetRawConstantValue works only on const fields.
        var codes = typeof(IdentityDeviceErrorCodes).GetNestedTypes()
            .SelectMany(type => type.GetFields(BindingFlags.Public | BindingFlags.Static))
            .Select(field => (string)field.GetRawConstantValue())
            .Where(code => code.StartsWith("IdentityDevice:"))
            .ToList();

        // The fixed count means that adding or removing a code requires updating this number.
        Assert.Equal(16, codes.Count);
        // GetMessage returns the code itself when it finds no text, so a different result shows
        // that a text exists.
        Assert.All(codes, code => Assert.NotEqual(code, BusinessExceptionLocalizer.GetMessage(Services, new BusinessException(code))));
    }

    [Fact]
    public void InvalidStatusMessage_NamesBothStatuses()
    {
        var message = BusinessExceptionLocalizer.GetMessage(Services,
            new DeviceActivationInvalidStatusException(DeviceActivationStatus.Processing, DeviceActivationStatus.Activated));

        Assert.Contains("from Processing to Activated", message);
    }
}

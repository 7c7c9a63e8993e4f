/*
 * Loads the identity-device shared module into a service provider and prints three device
 * exceptions, each by type name with the message that BusinessExceptionLocalizer finds for it. It
 * then turns on the device-manage global feature and prints whether it is on, followed by the
 * default activation sorting.
 */
using System;
using Ixtetor.Galralin;
using Ixtetor.Galralin.GlobalFeatures;
using Ixtetor.Galralin.IdentityDevice;
using Ixtetor.Galralin.IdentityDevice.Devices;
using Ixtetor.Galralin.IdentityDevice.GlobalFeatures;
using Ixtetor.Galralin.Localization.ExceptionHandling;
using Ixtetor.Galralin.Modularity;

// The host's part: load the module, then report device errors as a user would see them.
var services = GalralinModule.Load<IdentityDeviceDomainSharedModule>();
BusinessException[] errors =
{
    new DeviceIsNotActiveException(Guid.NewGuid()),
    new DeviceActivationInvalidStatusException(DeviceActivationStatus.Processing, DeviceActivationStatus.Activated),
    new DeviceRequiredException(IdentityDeviceErrorCodes.DeviceRequired.NotFound),
};
foreach (var error in errors)
{
    // If no resource is mapped to the code, or no file or text is found for it, GetMessage gives
    // back the code itself.
    Console.WriteLine($"{error.GetType().Name}: {BusinessExceptionLocalizer.GetMessage(services, error)}");
}

var featureManager = new GlobalFeatureManager();
// Enable records the feature's name in this manager's enabled set, and IsEnabled reads that set on
// the next line.
featureManager.Modules.IdentityDevice(features => features.DeviceManage.Enable());
Console.WriteLine($"{DeviceManageFeature.Name} enabled: {featureManager.IsEnabled(DeviceManageFeature.Name)}");
Console.WriteLine($"Default sorting: {DeviceActivationConsts.GetDefaultSorting(true)}");

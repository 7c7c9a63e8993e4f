/*
 * Configures the shared identity device module, which depends on the validation, abstractions,
 * global features and features modules. It registers the assembly's embedded files and adds the
 * IdentityDevice localization resource, read from a virtual JSON path. It then ties the module's
 * error code prefixes to that resource, so thrown business exceptions can be localized.
 */
using Ixtetor.Galralin.Features;
using Ixtetor.Galralin.GlobalFeatures;
using Ixtetor.Galralin.IdentityDevice.Localization;
using Ixtetor.Galralin.Localization;
using Ixtetor.Galralin.Localization.ExceptionHandling;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.Validation;
using Ixtetor.Galralin.Validation.Localization;
using Ixtetor.Galralin.VirtualFileSystem;

namespace Ixtetor.Galralin.IdentityDevice
{
    [DependsOn(typeof(GalralinValidationModule),
        typeof(IdentityDeviceAbstractionsModule),
        typeof(GalralinGlobalFeaturesModule),
        typeof(GalralinFeaturesModule)
    )]
    public class IdentityDeviceDomainSharedModule : GalralinModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Registers this assembly's embedded files in the virtual file system, which is where
            // the path given to AddVirtualJson below is looked up.
            Configure<GalralinVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<IdentityDeviceDomainSharedModule>();
            });

            Configure<GalralinLocalizationOptions>(options =>
            {
                // Sets English as the default culture, and the resource inherits the validation
                // resource's texts as a base type.
                options.Resources
                    .Add<IdentityDeviceResource>("en")
                    .AddBaseTypes(
                        typeof(GalralinValidationResource)
                    )
                    .AddVirtualJson("/Localization/IdentityDevice");
            });

            // Adds one mapping for each prefix used in IdentityDeviceErrorCodes: IdentityDevice
            // covers IdentityDevice:100, and the Activation and Device prefixes cover the numbered
            // codes.
            Configure<GalralinExceptionLocalizationOptions>(options =>
            {
                options.MapCodeNamespace("IdentityDevice", typeof(IdentityDeviceResource));

                options.MapCodeNamespace("IdentityDevice:Activation", typeof(IdentityDeviceResource));

                options.MapCodeNamespace("IdentityDevice:Device", typeof(IdentityDeviceResource));
            });
        }
    }
}

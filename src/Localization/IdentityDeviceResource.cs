/*
 * Empty marker type whose localization resource name is IdentityDevice.
 */
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.IdentityDevice.Localization;

[LocalizationResourceName("IdentityDevice")]
public class IdentityDeviceResource
{
}

using Ixtetor.Galralin.Modularity;

namespace Ixtetor.Galralin.IdentityDevice;

/// <summary>
/// Base module of the identity-device layers. It has nothing to configure.
/// </summary>
public class IdentityDeviceAbstractionsModule : GalralinModule
{
}

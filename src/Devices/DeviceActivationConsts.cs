namespace Ixtetor.Galralin.IdentityDevice.Devices;

public static class DeviceActivationConsts
{
    /// <summary>
    /// {0} is either empty or an entity-name prefix.
    /// </summary>
    private const string DefaultSorting = "{0}CreationTime desc";

    /// <summary>
    /// Min length: 10.
    /// </summary>
    public const int DeviceIdMinLength = 10;

    /// <summary>
    /// Max length: 512.
    /// </summary>
    public const int DeviceIdMaxLength = 512;

    /// <summary>
    /// Max length: 64.
    /// </summary>
    public const int DeviceNameMaxLength = 64;

    /// <summary>
    /// Min length: 1.
    /// </summary>
    public const int DeviceNameMinLength = 1;

    /// <summary>
    /// Min length: 1.
    /// </summary>
    public const int DeviceOSMinLength = 1;

    /// <summary>
    /// Max length: 64.
    /// </summary>
    public const int DeviceOSMaxLength = 64;

    /// <summary>
    /// Max length: 128.
    /// </summary>
    public const int DeviceModelMaxLength = 128;

    /// <summary>
    /// Min length: 1.
    /// </summary>
    public const int DeviceModelMinLength = 1;

    /// <summary>
    /// Min length: 10.
    /// </summary>
    public const int RefIdMinLength = 10;

    // Max length: 64.
    public const int RefIdMaxLength = 64;

    /// <summary>
    /// true gives "DeviceActivation.CreationTime desc", false gives "CreationTime desc". The result
    /// lists newest first.
    /// </summary>
    public static string GetDefaultSorting(bool withEntityName)
    {
        // The trailing dot makes the prefix join directly onto the property name.
        return string.Format(DefaultSorting, withEntityName ? "DeviceActivation." : string.Empty);
    }
}

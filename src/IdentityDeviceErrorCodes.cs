namespace Ixtetor.Galralin.IdentityDevice;

public static class IdentityDeviceErrorCodes
{
    /// <summary>
    /// Codes follow "IdentityDevice:Device:8xx". The prefix must stay mapped in the module's
    /// exception localization.
    /// </summary>
    public static class Device
    {
        /// <summary>
        /// Message: Device is not active.
        /// </summary>
        public const string IsNotActive = "IdentityDevice:Device:810";

        /// <summary>
        /// Message: Device is not the current device.
        /// </summary>
        public const string InvalidCurrentDevice = "IdentityDevice:Device:811";

        /// <summary>
        /// Message: Device Activation is disabled.
        /// </summary>
        public const string ActivationDisabled = "IdentityDevice:Device:812";

        /// <summary>
        /// Message: Device is already your main device.
        /// </summary>
        public const string AlreadyMain = "IdentityDevice:Device:820";

        /// <summary>
        /// Message: Change your main device verification code is invalid.
        /// </summary>
        public const string MainChangeInvalidCode = "IdentityDevice:Device:821";
        /// <summary>
        /// Rejects deactivating the main device.
        /// </summary>
        public const string MainDeviceDeactivate = "IdentityDevice:Device:822";
        /// <summary>
        /// Rejects deleting the main device.
        /// </summary>
        public const string MainDeviceDelete = "IdentityDevice:Device:823";
    }

    /// <summary>
    /// Codes follow "IdentityDevice:Activation:7xx" and are mapped to the same resource.
    /// </summary>
    public static class DeviceActivation
    {
        /// <summary>
        /// Message: Device Activation is disabled in tenant.
        /// </summary>
        public const string Disabled = "IdentityDevice:Activation:700";
        /// <summary>
        /// Rejected activation status transition, reported with the current and new status.
        /// </summary>
        public const string InvalidStatus = "IdentityDevice:Activation:710";

        /// <summary>
        /// Message: The code of device activation is invalid.
        /// </summary>
        public const string InvalidCode = "IdentityDevice:Activation:715";
        /// <summary>
        /// Device information was rejected.
        /// </summary>
        public const string InvalidInfo = "IdentityDevice:Activation:720";
        /// <summary>
        /// The DeviceId was rejected.
        /// </summary>
        public const string InvalidDeviceId = "IdentityDevice:Activation:725";

        /// <summary>
        /// Message: Another device is already in activation processing.
        /// </summary>
        public const string AlreadyInProcessing = "IdentityDevice:Activation:726";

        /// <summary>
        /// Message: Maximum number of allowed devices has been reached.
        /// </summary>
        public const string MaxCountReached = "IdentityDevice:Activation:727";

        /// <summary>
        /// Message: Maximum number of allowed paired users has been reached.
        /// </summary>
        public const string MaxPairedUserCountReached = "IdentityDevice:Activation:728";
    }

    /// <summary>
    /// A single exception code, with the specific reason passed as data.
    /// </summary>
    public static class DeviceRequired
    {
        /// <summary>
        /// Has no sub-namespace, so it localizes through the plain "IdentityDevice" mapping.
        /// </summary>
        public const string Code = "IdentityDevice:100";

        // Client HTTP Response Code
        public const string Invalid = "400";
        /// <summary>
        /// Device exists but is not active.
        /// </summary>
        public const string NotActive = "401";
        /// <summary>
        /// Device is not the user's main device.
        /// </summary>
        public const string NotMain = "403";
        /// <summary>
        /// No matching device.
        /// </summary>
        public const string NotFound = "404";
    }
}

namespace Quatezo.Licensing.Ftp
{
  /// <summary>
  /// The reason an UltimateLicenseException was raised.
  /// </summary>
  public enum UltimateLicenseExceptionStatus
  {
    /// <summary>
    /// The license key is not signed.
    /// </summary>
    KeyNotSigned,

    /// <summary>
    /// The license key is invalid or has been deactivated.
    /// </summary>
    InvalidKey,

    /// <summary>
    /// The license key cannot be read.
    /// </summary>
    UnableToRead,

    /// <summary>
    /// The trial period is invalid.
    /// </summary>
    InvalidDate,

    /// <summary>
    /// The trial has expired.
    /// </summary>
    LicenseExpired
  }
}

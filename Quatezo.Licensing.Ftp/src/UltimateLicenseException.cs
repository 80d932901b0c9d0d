/*
 * An exception that can carry a license-check status and turn that status into a fixed,
 * user-facing message. The internal constructors take a status, build the message from it and
 * store the status. The public message constructors set only the message and leave Status at the
 * enum's zero value. The parameterless constructor passes InvalidKey to the status constructor,
 * and Status can be changed after construction.
 */
using System;

namespace Quatezo.Licensing.Ftp
{
  public class UltimateLicenseException : Exception
  {
    #region Product

    // The product name associated with this Exception object.
    internal const string ProductName = "UltimateFtp";

    #endregion Product

    #region UltimateLicenseException()

    /// <summary>
    /// Goes through the status constructor, so a bare exception reports InvalidKey and its matching
    /// text instead of the base Exception default message.
    /// </summary>
    public UltimateLicenseException()
      : this(UltimateLicenseExceptionStatus.InvalidKey)
    {
    }

    #endregion UltimateLicenseException()

    #region UltimateLicenseException(string message)

    /// <summary>
    /// Only the message is set here, so Status keeps the enum's zero value and does not describe
    /// this error.
    /// </summary>
    public UltimateLicenseException(string message)
      : base(message)
    {
    }

    #endregion UltimateLicenseException(string message)

    #region UltimateLicenseException(string message, Exception innerException)

    public UltimateLicenseException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    #endregion UltimateLicenseException(string message, Exception innerException)

    #region UltimateLicenseException(UltimateLicenseExceptionStatus status)

    /// <summary>
    /// MessageText is evaluated in the base call, so Message is fixed at construction and later
    /// writes to Status do not change it.
    /// </summary>
    internal UltimateLicenseException(UltimateLicenseExceptionStatus status)
      : base(MessageText(status))
    {
      m_Status = status;
    }

    #endregion UltimateLicenseException(UltimateLicenseExceptionStatus status)

    #region UltimateLicenseException(UltimateLicenseExceptionStatus status, Exception innerException)

    internal UltimateLicenseException(UltimateLicenseExceptionStatus status, Exception innerException)
      : base(MessageText(status), innerException)
    {
      m_Status = status;
    }

    #endregion UltimateLicenseException(UltimateLicenseExceptionStatus status, Exception innerException)

    #region MessageText(UltimateLicenseExceptionStatus status)

    /// <summary>
    /// Any status without its own case, including an integer cast to the enum, falls through to the
    /// generic validation message.
    /// </summary>
    private static string MessageText(UltimateLicenseExceptionStatus status)
    {
      switch (status)
      {
        case UltimateLicenseExceptionStatus.KeyNotSigned:
          return "The license key is not signed. Please contact the Sales Team at sales@vendor.example.";
        case UltimateLicenseExceptionStatus.InvalidKey:
          return "The license key is invalid or has been deactivated. Please contact the Sales Team at sales@vendor.example.";
        case UltimateLicenseExceptionStatus.UnableToRead:
          return "The license key cannot be read. Please contact the Sales Team at sales@vendor.example.";
        case UltimateLicenseExceptionStatus.InvalidDate:
          return "Invalid trial period. Please contact the Sales Team at sales@vendor.example.";
        case UltimateLicenseExceptionStatus.LicenseExpired:
          // This is the only message that inserts the ProductName constant.
          return "Your trial " + ProductName + " is expired. Please contact the Sales Team at sales@vendor.example.";
        default:
          return "The license key cannot be validated. Please contact the Sales Team at sales@vendor.example.";
      }
    }

    #endregion MessageText(UltimateLicenseExceptionStatus status)

    #region Status

    private UltimateLicenseExceptionStatus m_Status;
    public UltimateLicenseExceptionStatus Status
    {
      get { return m_Status; }
      // Writing Status after construction leaves Message on the text built from the original
      // status.
      set { m_Status = value; }
    }

    #endregion Status
  }
}

namespace ComponentPro.Licensing.Proxy
{
    /// <summary>
    ///     Exception to occur if the license cannot be validated. 
    /// </summary>
    public class UltimateLicenseException : System.Exception
    {
        #region Constants

        /// <summary>
        ///     Identifier of the product for which the exception has occurred.
        /// </summary>
        internal const string Product = "UltimateProxy";

        #endregion

        #region Constructors

        /// <summary>
        ///     Constructs a UltimateLicenseException.
        /// </summary>
        public UltimateLicenseException() : this(UltimateLicenseExceptionStatus.InvalidKey)
        {
        }

        /// <summary>
        ///     Constructs a UltimateLicenseException.
        /// </summary>
        /// <param name="message"> User-friendly message. </param>
        public UltimateLicenseException(string message) : base(message)
        {
        }

        /// <summary>
        ///     Constructs a UltimateLicenseException.
        /// </summary>
        /// <param name="message"> User-friendly message. </param>
        /// <param name="innerException"> Inner exception. </param>
        public UltimateLicenseException(string message, System.Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        ///     Constructs a UltimateLicenseException.
        /// </summary>
        /// <param name="status"> Status. </param>
        internal UltimateLicenseException(UltimateLicenseExceptionStatus status) : base(MessageText(status))
        {
            Status = status;
        }

        /// <summary>
        ///     Constructs a UltimateLicenseException.
        /// </summary>
        /// <param name="status"> Status. </param>
        /// <param name="innerException"> Inner exception. </param>
        internal UltimateLicenseException(UltimateLicenseExceptionStatus status, System.Exception innerException) : base(MessageText(status), innerException)
        {
            Status = status;
        }

        /// <summary>
        ///     Converts exception status to a user-friendly message.
        /// </summary>
        /// <param name="exceptionStatus"> Status. </param>
        /// <returns> User-friendly message. </returns>
        private static string MessageText(UltimateLicenseExceptionStatus exceptionStatus)
        {
            // The result becomes the exception's Message through the base constructor, so it is
            // fixed once the exception is built. Each branch ends with the same contact sentence,
            // so a change to that contact must be made in every branch.
            switch (exceptionStatus)
            {
                case UltimateLicenseExceptionStatus.KeyNotSigned:
                    return "The license key is not signed. Please contact ComponentPro Sales Team at sales@vendor.example.";
                // The parameterless constructor also yields this text, since it chains with
                // InvalidKey.
                case UltimateLicenseExceptionStatus.InvalidKey:
                    return "The license key is invalid or has been deactivated. Please contact ComponentPro Sales Team at sales@vendor.example.";
                case UltimateLicenseExceptionStatus.UnableToRead:
                    return "The license key cannot be read. Please contact ComponentPro Sales Team at sales@vendor.example.";
                case UltimateLicenseExceptionStatus.InvalidDate:
                    return "Invalid trial period. Please contact ComponentPro Sales Team at sales@vendor.example.";
                case UltimateLicenseExceptionStatus.LicenseExpired:
                    // The product name is written into this string rather than taken from the
                    // Product constant, so renaming Product leaves this message unchanged.
                    return "Your trial UltimateProxy is expired. Please contact ComponentPro Sales Team at sales@vendor.example.";
                // Any status without its own case, including a value cast from an unlisted
                // integer, falls through to this generic message, so the method always returns a
                // non-null string.
                default:
                    return "The license key cannot be validated. Please contact ComponentPro Sales Team at sales@vendor.example.";
            }
        }

        #endregion

        #region Properties

        #region Status

        /// <summary>
        ///     Gets or sets the exception status.
        /// </summary>
        /// <value>
        ///     The exception status.
        /// </value>
        public UltimateLicenseExceptionStatus Status { get; set; }

        #endregion

        #endregion
    }
}

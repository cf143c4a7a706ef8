using System;

namespace sabt
{
    /// <summary>
    /// An error whose message is shown to the user as well as logged.
    /// </summary>
    public class SEPException : Exception
    {
        public SEPException(string message) : base(message) { }

        public SEPException(string message, Exception innerException) : base(message, innerException) { }

        public string ToLog()
        {
            return string.Format("[{0}][{1}]", DateTimeHelper.ToShamsi_FullForFiles(DateTime.Now), Message);
        }
    }

    /// <summary>
    /// A missing or invalid office code.
    /// </summary>
    public class TELBEBEXException : SEPException
    {
        public TELBEBEXException(string message) : base(message) { }
    }
}

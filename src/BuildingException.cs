/*
 * Exception for the building database services that carries an ErrorCode along with its message;
 * the code can be read and reassigned after construction.
 */
using System;

namespace Autodesk.Aec.Building.DatabaseServices
{
    public class BuildingException : Exception
    {
        public BuildingException(ErrorCode ec, string message,
                              Exception innerException) :
          base(message, innerException) { m_ec = ec; }

        public BuildingException(ErrorCode ec, string message) :
            base(message) { m_ec = ec; }

        /// <summary>
        /// The field initializer runs before every constructor body, so only the code-taking
        /// constructors replace this eOther default.
        /// </summary>
        ErrorCode m_ec = ErrorCode.eOther;
        public ErrorCode ErrorCode {
            get { return m_ec; }
            set { m_ec = value; }
        }
        public BuildingException() { }
        public BuildingException(string message, Exception innerException) : base(message, innerException) { }
        public BuildingException(string message) : base(message) { }
    }
}

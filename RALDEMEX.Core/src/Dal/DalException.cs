using System;

namespace RALDEMEX.Core.Dal
{
    /// <summary>
    /// Represents an exception raised by the data-access layer.
    /// </summary>
    public class DalException : Exception
    {
        /// <summary>
        /// Constructs an exception with the provided description.
        /// </summary>
        /// <param name="description">The description of the exception.</param>
        public DalException(string description) : base(description) { }

        /// <summary>
        /// Constructs an exception with the provided description and inner exception
        /// </summary>
        /// <param name="description">The description of this exception.</param>
        /// <param name="innerException">The inner exception (the cause of this exception).</param>
        public DalException(string description, Exception innerException) : base(description, innerException) { }
    }
}

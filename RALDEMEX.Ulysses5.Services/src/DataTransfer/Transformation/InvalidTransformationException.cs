/*
 * Exception for transformation failures, with the usual three constructors: no arguments, a
 * message, or a message with an inner cause.
 */
using System;

namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation
{
    public class InvalidTransformationException : Exception
    {
        public InvalidTransformationException(string message) : base(message) {}
        public InvalidTransformationException(string message, Exception innerException) : base(message, innerException) { }
        public InvalidTransformationException() : base() { }
    }
}

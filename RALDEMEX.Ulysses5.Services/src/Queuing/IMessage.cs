/*
 * Read-only view of a queued message: who published it, when, and its payload as an untyped
 * object. For DictionaryMessage the payload is a string-keyed dictionary.
 */
using System;

namespace RALDEMEX.Ulysses5.Services.Queuing
{
    public interface IMessage
    {
        /// <summary>
        /// The publisher object.
        /// </summary>
        IMessagePublisher Publisher
        {
            get;
        }

        /// <summary>
        /// The date that this message was published.
        /// </summary>
        DateTime PublishedDate
        {
            get;
        }

        /// <summary>
        /// The data that this message contains
        /// </summary>
        object Data
        {
            get;
        }
    }
}

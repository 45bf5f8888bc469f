/*
 * Typed counterpart of IMessage, with the same publisher and publish time but a payload of type T,
 * so readers need no cast.
 */
using System;
using RALDEMEX.Ulysses5.Services.Common;

namespace RALDEMEX.Ulysses5.Services.Queuing.Generics
{
	public interface IMessage<T>
	{
		/// <summary>
		/// The publisher object.
		/// </summary>
		IMessagePublisher Publisher {
			 get;
		}
		
		/// <summary>
		/// The date that this message was published.
		/// </summary>
		DateTime PublishedDate {
			 get;
		}
		
		/// <summary>
		/// The data that this message contains
		/// </summary>
		T Data {
			 get;
		}
		
	}
}

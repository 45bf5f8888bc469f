/*
 * Provides typed collections for a message: an address list that accepts only MailAddress items,
 * and a generic attachment list.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace RALDEMEX.Ulysses.U5.Mailing
{
    public class MailAddressList : ArrayList
    {
        public override int Add(object value)
        {
            // Rejects anything that is not a MailAddress with NotSupportedException, so code that
            // reads the list can cast its items.
            if (!(value is MailAddress))
                throw new NotSupportedException("can only add a MailAddress");
            return base.Add(value);
        }

        /// <summary>
        /// Hides the untyped ArrayList indexer to return MailAddress; "as" yields null rather than
        /// throwing for a foreign item.
        /// </summary>
        new public MailAddress this[int index]
        {
            get
            {
                return base[index] as MailAddress;
            }
            set
            {
                base[index] = value;
            }
        }
    }

    public class AttachmentList : List<MailAttachment>
    {
    }
}

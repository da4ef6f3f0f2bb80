/*
 * Turns a message into a thrown exception; the constructor never returns normally and throws
 * either NoSendMessageException or a plain Exception.
 */
using System;

namespace Frame
{
    public class throw_Exception:Exception
    {
        public throw_Exception(string Msg,enum_业务 enum_业务)
        {
            switch (enum_业务)
            {
                // For example, for 销售审核 the message "E0001abc" throws NoSendMessageException with
                // the message "abc", because the prefix is stripped.
                case enum_业务.销售审核:
                    if (Msg.StartsWith(enum_Exception.E0001.ToString())) 
                        throw new NoSendMessageException(Msg.Substring(enum_Exception.E0001.ToString().Length));
                    break;
                case enum_业务.销售反审核:
                    if (Msg.StartsWith(enum_Exception.E0001.ToString())) 
                        throw new NoSendMessageException(Msg.Substring(enum_Exception.E0001.ToString().Length));
                    break;
            }
            // This line is reached for other kinds, or for messages without the prefix.
            throw new Exception(Msg);
        }
    }
}

/*
 * An exception that carries only a message; throw_Exception throws it for messages prefixed with
 * E0001.
 */
using System;

namespace Frame
{
    public class NoSendMessageException:Exception
    {
        public NoSendMessageException(string message) : base(message)
        {
        }
    }
}

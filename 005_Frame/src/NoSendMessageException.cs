using System;

namespace Frame
{
    public class NoSendMessageException:Exception
    {
        public NoSendMessageException(string message)
        {
            // Receives text with the E0001 marker already stripped by throw_Exception.
            this.SetMessageBySource(message);
        }
    }
}

/*
 * Carries one message record as five strings. WechatManager.UpdateVeldavelData copies each
 * property into a same-order stored procedure parameter.
 */
namespace dorteRen.DataContract
{
    public class WechatMessageDataContract
    {
        private string toUser;
        private string messageId;
        private string messageType;
        private string message;
        /// <summary>
        /// Closed is a string rather than a bool and is passed unchanged as the msg_closed
        /// parameter.
        /// </summary>
        private string closed;

        public string ToUser
        {
            get { return toUser; }
            set { toUser = value; }
        }

        public string MessageId
        {
            get { return messageId; }
            set { messageId = value; }
        }

        public string MessageType
        {
            get { return messageType; }
            set { messageType = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public string Closed
        {
            get { return closed; }
            set { closed = value; }
        }

    }
}

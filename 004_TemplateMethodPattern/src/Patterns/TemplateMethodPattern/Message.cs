/*
 * Sends through whichever notification sender is currently assigned.
 */
using TemplateMethodPattern.AlgorithmBase;

namespace TemplateMethodPattern
{
    public class Message
    {
        private NotificationSenderBase _sender;
        
        public NotificationSenderBase Sender
        {
            get => _sender;
            set => _sender = value;
        }

        public void Send()
        {
            // Throws NullReferenceException if Sender was never set.
            Sender.Notify();
        }
    }
}

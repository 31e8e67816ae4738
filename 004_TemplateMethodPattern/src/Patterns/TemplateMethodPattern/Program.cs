/*
 * Sends one operator an alert through email, pager and SMS senders in turn.
 */
using TemplateMethodPattern.ConcreteClasses;

namespace TemplateMethodPattern
{
	class Program
	{
		static void Main(string[] args)
		{
			SystemOperator systemOperator = new SystemOperator
			{
				Name = "Alice",
				Pager = "555-0100",
				CellPhone = "555-0199",
				Email = "alice@example.com"
			};
			Message message = new Message();

			// One Message is reused, with its Sender swapped before each Send; the tests expect
			// the output in this order.
			message.Sender = new EmailNotificationSender(systemOperator);
			message.Send();
			message.Sender = new PagerNotificationSender(systemOperator);
			message.Send();
			message.Sender = new SmsNotificationSender(systemOperator);
			message.Send();
		}
	}
}

/*
 * SMS variant of the notification sender: writes a name-addressed alert to the console with the
 * operator's cell phone number as the destination.
 */
using System;
using TemplateMethodPattern.AlgorithmBase;

namespace TemplateMethodPattern.ConcreteClasses
{
	public class SmsNotificationSender : NotificationSenderBase
	{
		public SmsNotificationSender(SystemOperator systemOperator) : base(systemOperator)
		{
		}

		protected override string GetNotificationMessageText()
		{
			return string.Format("{0}, the system has raised an alert. Please check it.", _operator.Name);
		}

		public override void Notify()
		{
			Console.WriteLine("Sending SMS to {0}: {1}", _operator.CellPhone, GetNotificationMessageText());
		}
	}
}

/*
 * Email variant of the notification sender: builds a greeting that addresses the operator by name
 * and writes it to the console alongside the operator's email address.
 */
using System;
using TemplateMethodPattern.AlgorithmBase;

namespace TemplateMethodPattern.ConcreteClasses
{
	public class EmailNotificationSender : NotificationSenderBase
	{
		public EmailNotificationSender(SystemOperator systemOperator) : base(systemOperator)
		{
		}

		protected override string GetNotificationMessageText()
		{
			return string.Format("Dear {0}, the system has raised an alert. Please log in and check it.", _operator.Name);
		}

		public override void Notify()
		{
			Console.WriteLine("Sending email to {0}: {1}", _operator.Email, GetNotificationMessageText());
		}
	}
}

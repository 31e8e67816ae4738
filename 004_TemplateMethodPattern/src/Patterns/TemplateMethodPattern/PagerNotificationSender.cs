/*
 * Pager variant of the notification sender: a short, name-prefixed alert text is written to the
 * console together with the operator's pager number.
 */
using System;
using TemplateMethodPattern.AlgorithmBase;

namespace TemplateMethodPattern.ConcreteClasses
{
	public class PagerNotificationSender : NotificationSenderBase
	{
		public PagerNotificationSender(SystemOperator systemOperator) : base(systemOperator)
		{
		}

		protected override string GetNotificationMessageText()
		{
			return string.Format("{0}: system alert, please check.", _operator.Name);
		}

		public override void Notify()
		{
			Console.WriteLine("Sending page to {0}: {1}", _operator.Pager, GetNotificationMessageText());
		}
	}
}

/*
 * Stores an operator's contact details in a plain data class, and defines an abstract sender base
 * that keeps one operator for subclasses to build and deliver a notification.
 */
namespace TemplateMethodPattern
{
	public class SystemOperator
	{
		private string _name;
		private string _pager;
		private string _cellPhone;
		private string _email;
		
		public string Name
		{
			get => _name;
			set => _name = value;
		}
		
		public string Pager
		{
			get => _pager;
			set => _pager = value;
		}
		
		public string CellPhone
		{
			get => _cellPhone;
			set => _cellPhone = value;
		}
		
		public string Email
		{
			get => _email;
			set => _email = value;
		}
	}
}

namespace TemplateMethodPattern.AlgorithmBase
{
	public abstract class NotificationSenderBase
	{
		protected SystemOperator _operator;
		
		public NotificationSenderBase(SystemOperator systemOperator)
		{
			_operator = systemOperator;
		}
		
		/// <summary>
		/// Subclasses supply the text and the delivery; the base class calls neither.
		/// </summary>
		protected abstract string GetNotificationMessageText();
		public abstract void Notify();
	}
}

/*
 * Pairs display text with a value string for a drop-down entry; both are set only in the
 * constructor and exposed read-only.
 */
namespace Referencer
{
	public class DropDownItem
	{
		private string _display = string.Empty;
		private string _value = string.Empty;

		public DropDownItem(string display, string value)
		{
			_display = display;
			_value = value;
		}

		public string _Display
		{
			get
			{
				return _display;
			}
		}

		public string _Value
		{
			get
			{
				return _value;
			}
		}
	}
}

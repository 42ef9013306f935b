/*
 * Prints the ConnectivityChecker result, then each sample DropDownItem as display and value.
 */
namespace Referencer
{
	using System;

	public static class Example
	{
		public static void Main()
		{
			Console.WriteLine("Connected: " + ConnectivityChecker.TestInternetConnection());
			DropDownItem[] items = { new DropDownItem("Red", "1"), new DropDownItem("Green", "2"), new DropDownItem("None", null) };
			foreach (DropDownItem item in items)
			{
				// A null _Value, as for None, prints as (null) rather than as empty text.
				Console.WriteLine(item._Display + " = " + (item._Value ?? "(null)"));
			}
		}
	}
}

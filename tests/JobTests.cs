/*
 * xUnit facts check that ConnectivityChecker agrees with NetworkInterface.GetIsNetworkAvailable
 * and that DropDownItem returns its constructor arguments unchanged, nulls included.
 */
namespace Referencer
{
	using System.Net.NetworkInformation;
	using Xunit;

	public class JobTests
	{
		[Fact]
		public void ConnectivityAgreesWithNetworkInterfaces()
		{
			// The expected value comes from the live network state, not from a constant.
			Assert.Equal(NetworkInterface.GetIsNetworkAvailable(), ConnectivityChecker.TestInternetConnection());
		}

		[Fact]
		public void DropDownItemGivesBackDisplayAndValueAndNull()
		{
			DropDownItem item = new DropDownItem("Red", "1");
			Assert.Equal("Red", item._Display);
			Assert.Equal("1", item._Value);
			DropDownItem empty = new DropDownItem(null, null);
			Assert.Null(empty._Display);
			Assert.Null(empty._Value);
		}
	}
}

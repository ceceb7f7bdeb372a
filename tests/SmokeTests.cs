using Xunit;

namespace LandavelScan.Tests
{
	public class DesignerUtilTests
	{
		[Fact]
		public void RunTimeCheckIsTheOppositeOfTheDesignTimeCheckOnThisRuntime()
		{
			// Under Mono the core library carries the desktop token, so the design-time test says true.
			Assert.True(dmScanUtil.DesignerUtil.IsDesignTime());
			Assert.False(dmScanUtil.DesignerUtil.IsRunTime());
		}
	}
}

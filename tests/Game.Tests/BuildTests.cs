using Xunit;

public class BuildTests
{
	[Fact]
	public void HostStarts()
	{
		Assert.Equal(0, Host.Program.Main(new string[0]));
	}
}

using Xunit;

public class SmokeTests
{
	[Fact]
	public void Placeholder() { Assert.True(true); }
}

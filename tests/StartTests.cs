using GTA;
using Xunit;

public class StartTests : HostTest
{
	[Fact]
	public void StartsWithoutSavedNeedsAndTicks()
	{
		var script = Start();
		Assert.Single(Host.Texts);
		Assert.Contains("hunger.dat", Host.Texts[0]);

		Tick(script);
		Assert.Equal(110, Niko.MaxHealth);
		Assert.Equal(new[] { "hunger_blue.png", "bed_blue.png", "fun_blue.png", "social_blue.png", "mood_blue.png" }, Drawn(script));
	}
}

/*
 * Checks how the script handles its saved needs file at start, and when it writes that file. A
 * start with no saved needs shows one message naming scripts/hunger.dat, and the first tick draws
 * only the five blue icons. Needs are written only when getting out of bed with get_out_bed_r
 * after Host.SaveCompleted is set, and the next start reads them back.
 */
using System.IO;
using System.Linq;
using GTA;
using Xunit;

public class StartTests : HostTest
{
	[Fact]
	public void StartsWithoutSavedNeedsAndTicks()
	{
		var script = Start();
		// Start shows exactly one text, and it names the missing save file.
		Assert.Contains(Path.Combine(Dir, "scripts", "hunger.dat"), Assert.Single(Host.Texts));

		Tick(script);
		Assert.Equal(110, Niko.MaxHealth);
		Assert.Equal(new[] { "hunger_blue.png", "bed_blue.png", "fun_blue.png", "social_blue.png", "mood_blue.png" }, Drawn(script));
	}

	[Fact]
	public void SavesNeedsWhenTheGameSavesAndLoadsThemAtTheNextStart()
	{
		var script = Start(sleep: 100, hunger: 1000, fun: 2000, social: 3000);
		Host.PlayAnimation("amb@savegame", "lie_on_bed_l", 1500);
		Tick(script);
		Host.SaveCompleted = true;
		Host.PlayAnimation("amb@savegame", "get_out_bed_r", 1500);
		Tick(script);
		// Skip(1) passes over the file's first line. Each value is one above its start value.
		Assert.Equal(new[] { "sleep:", "101", "hunger:", "1001", "fun:", "2001", "social:", "3001" }, File.ReadAllLines(Path.Combine("scripts", "hunger.dat")).Skip(1));

		Host.Reset();
		script = Start();
		// No message here means the file written above was found and loaded.
		Assert.Empty(Host.Texts);
		Assert.Equal(new[] { "hunger_blue.png", "bed_blue.png", "fun_blue.png", "social_blue.png", "mood_blue.png", "hunger_green.png", "hunger_yellow.png",
			"fun_green.png", "fun_yellow.png", "fun_red.png", "social_yellow.png" }, Drawn(script));
	}

	[Fact]
	public void SavesOnlyOnGettingUpFromTheBedAfterACompletedSave()
	{
		var script = Start();
		string saved = Path.Combine("scripts", "hunger.dat");
		Host.PlayAnimation("amb@savegame", "lie_on_bed_l", 1500);
		Tick(script);
		// Getting out of bed before a save completes writes nothing.
		Host.PlayAnimation("amb@savegame", "get_out_bed_l", 1500);
		Tick(script);
		Assert.False(File.Exists(saved));

		Host.SaveCompleted = true;
		// This animation writes nothing even after a completed save.
		Host.PlayAnimation("amb@savegame", "angry_get_out_bed_l", 1500);
		Tick(script);
		Assert.False(File.Exists(saved));
	}
}

/*
 * Checks that the four needs grow by one a tick, and what each threshold does to max health,
 * accuracy and health. It also checks how swimming, fighting, riding, minigames and the game's own
 * eating, drinking, phoning and getting-up animations change the needs. Each test writes the
 * starting needs to scripts/hunger.dat through Start, ticks, then reads the messages, native
 * calls, player values and drawn sprites.
 */
using System;
using System.Linq;
using GTA;
using Xunit;

public class NeedsTests : HostTest
{
	[Fact]
	public void NeedsGrowEachTickWithMessagesAndEffects()
	{
		var script = Start();
		// From zero, 480 ticks bring hunger to 480 and the first message while max health is still
		// 100; 1440 ticks in all pass further thresholds, giving max health 90 and accuracy 80.
		Tick(script, 480);
		Assert.Contains("You are a bit hungry...", Host.Texts);
		Assert.Equal(100, Niko.MaxHealth);

		Tick(script, 960);
		Assert.Equal(90, Niko.MaxHealth);
		Assert.Equal(80, Niko.Accuracy);
		foreach (var text in new[] { "You are hungry...", "You feel a bit tired...", "You are getting tired...", "You are a bit bored...", "You are bored..." })
			Assert.Contains(text, Host.Texts);
	}

	[Fact]
	public void MaxHealthFallsAtEachHungerThreshold()
	{
		// 110 is the max health below 480 hunger, before the first threshold.
		FallsAtEachThreshold(110, new[] { (480, 100), (960, 90), (1680, 80), (1920, 70), (2280, 60), (2880, 50) }, need => Start(hunger: need), () => Niko.MaxHealth);
	}

	[Fact]
	public void AccuracyFallsAtEachSleepThreshold()
	{
		// Niko.Accuracy is read before any Start, from the fresh game's player, so the level
		// expected before the 1440 sleep threshold is 100.
		FallsAtEachThreshold(Niko.Accuracy, new[] { (1440, 80), (1680, 60), (1920, 40), (2280, 20), (2520, 1) }, need => Start(sleep: need), () => Niko.Accuracy);
	}

	/// <summary>Two ticks from two below each threshold: the level before it, then its own.</summary>
	private static void FallsAtEachThreshold(int previous, (int need, int level)[] thresholds, Func<int, Script> start, Func<int> value)
	{
		foreach (var (need, level) in thresholds) {
			// For example, with hunger 960: Start at 958, one tick gives 959 and still the
			// previous level, and the next tick reaches 960 and that threshold's level.
			var script = start(need - 2);
			Tick(script);
			Assert.Equal(previous, value());
			Tick(script);
			Assert.Equal(level, value());
			previous = level;
		}
	}

	[Fact]
	public void HealthDrainsOnlyOnceHungerPassesStarving()
	{
		// The first tick takes hunger to 8640 with health still 100; each of the next two ticks
		// takes one health and repeats the starving text.
		var script = Start(hunger: 8639);
		Tick(script);
		Assert.Equal(100, Niko.Health);
		Tick(script, 2);
		Assert.Equal(98, Niko.Health);
		Assert.Equal(2, Host.Texts.Count(t => t == "You are starving..."));
	}

	[Fact]
	public void SwimmingGrowsHungerTwiceAndSleepThriceAsFast()
	{
		var script = Start();
		Niko.isInWater = true;
		// In 320 ticks, double growth brings hunger to 640, past 480, and triple growth brings
		// sleep to 960.
		Tick(script, 320);
		Assert.Contains("You are swimming and that's exhausting!", Host.Texts);
		Assert.Contains("You are a bit hungry...", Host.Texts);
		Assert.Contains("You feel a bit tired...", Host.Texts);
	}

	[Fact]
	public void FightingGrowsFunTwiceAsFast()
	{
		// Fun of 958 plus a doubled step of 2 lands on 960, the bored mark that one normal tick
		// from 959 also reaches.
		var script = Start(fun: 958);
		Niko.isInCombat = true;
		Tick(script);
		Assert.Contains("You are fighting and that's no fun!", Host.Texts);
		Assert.Contains("You are a bit bored...", Host.Texts);
	}

	[Fact]
	public void MoodFromTheNeedsMakesThePlayerCurse()
	{
		// All four needs start at 959; three ticks give no native call, and the fourth brings the
		// pissed-off mood and a curse.
		var script = Start(959, 959, 959, 959);
		Tick(script, 3);
		Assert.Empty(Host.Natives);
		Tick(script);
		Assert.Equal(new[] { "SetPlayerMoodPissedOff(player, 150)", "SAY_AMBIENT_SPEECH(player, GENERIC_CURSE, 0, 1, 1)" }, Host.Natives);
		Assert.Equal("NIKO_ANGRY", Niko.Voice);
	}

	[Fact]
	public void MoodAt7680RagesInsteadOfCursing()
	{
		// Four needs of 1920 add up to 7680, where rage is said in place of the curse and the mood
		// icon turns red.
		var script = Start(1920, 1920, 1920, 1920);
		Tick(script, 3);
		Assert.Contains("SAY_AMBIENT_SPEECH(player, MISSION_FAIL_RAGE, 0, 1, 1)", Host.Natives);
		Assert.DoesNotContain("SAY_AMBIENT_SPEECH(player, GENERIC_CURSE, 0, 1, 1)", Host.Natives);
		Assert.Contains("mood_red.png", Drawn(script));
	}

	[Fact]
	public void AMinigameLowersFunWithTheArrowShown()
	{
		var script = Start(fun: 967);
		Game.isMinigameInProgress = true;
		Tick(script);
		Assert.Contains("You are a bit bored...", Host.Texts);
		Assert.Contains("up_arrow.png", Drawn(script));

		Game.isMinigameInProgress = false;
		Tick(script);
		Assert.DoesNotContain("up_arrow.png", Drawn(script));
	}

	[Fact]
	public void RidesLowerFunByTheirAmount()
	{
		foreach (var (kind, speed, amount) in new[] { ("bike", 0f, 6), ("heli", 0f, 10), ("car", 25f, 8), ("car", 24f, 0) }) {
			// Fun starts at 959 plus the ride's amount; one tick adds 1 and the ride takes its
			// amount, landing on 960. A car at 24 takes nothing while one at 25 takes 8.
			var script = Start(fun: 959 + amount);
			Host.EnterVehicle(kind, speed);
			Tick(script);
			Assert.Contains("You are a bit bored...", Host.Texts);
		}
	}

	[Fact]
	public void BowlingAndPoolShotsLowerFunFor15Ticks()
	{
		var script = Start(fun: 973);
		// Fun starts at 973: fourteen ticks after the bowling shot show no bored text, and the
		// fifteenth brings it.
		Host.PlayAnimation("mini_bowling", "shot", 1500);
		Tick(script, 14);
		Assert.DoesNotContain("You are a bit bored...", Host.Texts);
		Tick(script);
		Assert.Contains("You are a bit bored...", Host.Texts);

		script = Start(fun: 1664);
		Host.PlayAnimation("mini_pool", "f_short_shot_start", 1500);
		Tick(script, 15);
		Assert.DoesNotContain("You are a bit bored...", Host.Texts);
		Tick(script);
		Assert.Contains("You are a bit bored...", Host.Texts);
	}

	[Fact]
	public void EatingDrinkingPhoningAndGettingUpMeetNeeds()
	{
		// The hotdog lowers hunger from 960 so max health stays 100, drinking lowers sleep from
		// 2000 to the green icon, phoning lowers social from 2280, and getting up takes bed_green
		// away.
		var script = Start(sleep: 2000, hunger: 960, social: 2280);
		Host.PlayAnimation("amb@hotdogcart", "eat_hotdog_plyr", 1500);
		Tick(script, 2);
		Assert.Contains("You ate a hotdog...", Host.Texts);
		Assert.Equal(100, Niko.MaxHealth);

		Host.PlayAnimation("amb@kiosk", "player_drink", 1500);
		Tick(script);
		Assert.Contains("bed_green.png", Drawn(script));
		Assert.DoesNotContain("bed_yellow.png", Drawn(script));

		Host.PlayAnimation("cellphone", "cellphone_talk", 1500);
		Tick(script);
		Assert.DoesNotContain("social_yellow.png", Drawn(script));

		Host.PlayAnimation("amb@savegame", "get_out_bed_l", 1500);
		Tick(script);
		Assert.DoesNotContain("bed_green.png", Drawn(script));
	}

	[Fact]
	public void EachGameMealLowersHungerByItsAmountOnceWhileItPlays()
	{
		foreach (var (set, name, ms, amount) in new[] { ("amb@ffood_server", "eat_burger_plyr", 1500, 480), ("amb@burgercart", "eat_burger_plyr", 2500, 480),
			("amb@hotdogcart", "eat_hotdog_plyr", 1500, 480), ("amb@kiosk", "player_drink", 1500, 240), ("AMB@sprunk_plyr", "partial_drink", 1500, 240),
			("amb@nutcart", "eat_nuts_plyr", 1500, 360) }) {
			// Start at 477 plus the meal's amount; three ticks add 3 and the meal takes its amount
			// just once, leaving 480 and the first hunger message (for a burger, 957 + 3 - 480 =
			// 480).
			var script = Start(hunger: 477 + amount);
			Host.PlayAnimation(set, name, ms);
			Tick(script, 3);
			Assert.Contains("You are a bit hungry...", Host.Texts);
		}
	}
}

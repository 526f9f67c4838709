/*
 * Checks venue menus, purchases, the fridge, the needs HUD and the inventory through the HostTest
 * helpers. GoTo places the player. Key and Click send input. Drawn lists the textures drawn on a
 * frame, and Host records texts, fades, objects and money. A visit follows a set path: coming near
 * draws the menu, Tab greets, and one click buys one item. Each test starts with 500 money, so a
 * price is the difference from 500.
 */
using System.Linq;
using System.Windows.Forms;
using GTA;
using Xunit;

public class VenueTests : HostTest
{
	[Fact]
	public void AVenueShowsItsMenuGreetsAndSellsOneItemATab()
	{
		var script = Start();
		GoTo(script, Burgershot);
		Assert.Contains("Choise_burgershot.png", Drawn(script));
		// Tab must come before each click. The right click at 73 buys nothing because no Tab
		// preceded it.
		Key(script, Keys.Tab);
		Assert.Contains("Welcome to Burgershot! Please choose...", Host.Texts);
		Click(script, MouseButtons.Left);
		// The left item costs 4.
		Assert.Equal(496, Host.Player.Money);
		Click(script, MouseButtons.Right);
		Assert.Equal(496, Host.Player.Money);

		Key(script, Keys.Tab);
		Click(script, MouseButtons.Right);
		// The right item costs 3.
		Assert.Equal(493, Host.Player.Money);
		Key(script, Keys.Tab);
		Click(script, MouseButtons.Left);
		// A burger is already carried, so a second is refused.
		Assert.Contains("You can't buy more burger!", Host.Texts);
		Assert.Equal(493, Host.Player.Money);
	}

	[Fact]
	public void TheMenuShowsWithin4ButTabGreetsOnlyWithin3()
	{
		var script = Start();
		// At 3.5 units the menu is drawn but Tab does not greet. At 4.5 units the menu is gone.
		GoTo(script, new Vector3(Burgershot.X + 3.5f, Burgershot.Y, Burgershot.Z));
		Assert.Contains("Choise_burgershot.png", Drawn(script));
		Key(script, Keys.Tab);
		Click(script, MouseButtons.Left);
		// Only the start message about the missing save file may appear.
		Assert.Empty(Host.Texts.Skip(1));
		Assert.Equal(500, Host.Player.Money);

		GoTo(script, new Vector3(Burgershot.X + 4.5f, Burgershot.Y, Burgershot.Z));
		Assert.DoesNotContain("Choise_burgershot.png", Drawn(script));
	}

	[Fact]
	public void EveryKioskSellsCigarettesOnlyWhenNoneAreCarried()
	{
		var script = Start();
		foreach (var kiosk in new[] { KioskBrooklyn, KioskEmpireState }) {
			GoTo(script, kiosk);
			Assert.Contains("Choise_kiosk.png", Drawn(script));
		}
		// Cigarettes cost 7. Once they are carried, every kiosk refuses more.
		Buy(script, KioskBrooklyn, MouseButtons.Left);
		Assert.Equal(493, Host.Player.Money);
		Buy(script, KioskEmpireState, MouseButtons.Left);
		Assert.Contains("You can't buy more cigarettes!", Host.Texts);
		Assert.Equal(493, Host.Player.Money);
	}

	[Fact]
	public void TheDonutShopMenuDrawsTheDonutItsLeftClickBuysFirst()
	{
		var script = Start();
		GoTo(script, Donuts);
		Drawn(script);
		// These are the sprites drawn after the menu background. The donut icon lies left of the
		// coffee icon, and the left click asks 5$.
		var menu = Host.Sprites.SkipWhile(s => s.Texture != "Choiise_rustybrownsdonuts.png").Skip(1).ToArray();
		Assert.Equal(new[] { "donut-icon.png", "coffee-icon.png" }, menu.Select(s => s.Texture));
		Assert.True(menu[0].Rectangle.X < menu[1].Rectangle.X);
		Key(script, Keys.Tab);
		Click(script, MouseButtons.Left);
		Assert.Contains("That's 5$, please!", Host.Texts);
	}

	[Fact]
	public void ShoppingTakesAnHourAndHandsOverABag()
	{
		foreach (var shop in new[] { SevenEleven, Grocery }) {
			// Each shop needs a fresh host, because the bag from the first purchase would block
			// the second.
			Host.Reset();
			var script = Start();
			Buy(script, shop, MouseButtons.Right);
			// Shopping costs 45, fades out and in over 1000 ms each, sets the clock to 13 o'clock
			// and puts one held object in the player's hands.
			Assert.Equal(455, Host.Player.Money);
			Assert.Equal(new[] { "out 1000 ms", "in 1000 ms" }, Host.Fades);
			Assert.Equal(13, World.CurrentDate.Hour);
			Assert.Same(Niko, Assert.Single(Host.Objects).HeldBy);
			// Sixty ticks move the clock one minute, so each tick adds one second. The meal test
			// at 158 shows the same thing.
			Tick(script, 60);
			Assert.Equal(new System.TimeSpan(13, 1, 0), World.CurrentDate.TimeOfDay);

			Key(script, Keys.Tab);
			Click(script, MouseButtons.Left);
			Assert.Contains("You already carry purchases, you can't buy more!", Host.Texts);
			Assert.Equal(455, Host.Player.Money);
		}
	}

	[Fact]
	public void ASitDownMealEmptiesHungerAndTakesAnHour()
	{
		var script = Start(hunger: 2000);
		// Host.Clock is in milliseconds, so this sets 11 o'clock.
		Host.Clock = 11 * 3600 * 1000;
		Buy(script, SquidRow, MouseButtons.Left);
		// The meal costs 24, and the date then reads midnight of 2 January 2000.
		Assert.Equal(476, Host.Player.Money);
		Assert.Equal(new System.DateTime(2000, 1, 2, 0, 0, 0), World.CurrentDate);
		Tick(script);
		Assert.Equal(1, World.CurrentDate.Second);
		Assert.Equal(110, Niko.MaxHealth);
	}

	[Fact]
	public void AFridgeIsFilledWithShoppingAndGivesFoodAndCoffee()
	{
		var script = Start();
		Buy(script, SevenEleven, MouseButtons.Left);
		GoTo(script, Fridge);
		Key(script, Keys.Tab);
		Assert.Contains("You filled the fridge with the purchases you carried!", Host.Texts);
		// Filling the fridge removes the carried bag.
		Assert.Empty(Host.Objects);

		Key(script, Keys.Tab);
		Assert.Contains("You have taken food out of the fridge and made some coffee...", Host.Texts);
		Key(script, Keys.I);
		// Taking food puts a burger and a coffee after the bag in the inventory.
		Assert.Equal(new[] { "hardrockcafe_burger.png", "coffee-icon.png" }, Drawn(script).SkipWhile(t => t != "inventory_bag.png").Skip(1).Take(2));
	}

	[Fact]
	public void AFridgeGivesFoodWhileItHasStockThenIsEmpty()
	{
		var script = Start();
		GoTo(script, Fridge);
		Key(script, Keys.Tab);
		Key(script, Keys.Tab);
		Assert.Equal("You already have food with you!", Host.Texts.Last());
		// The fridge starts with three servings. One is taken at 184 and two in the loop, so the
		// loop's last Tab finds it empty. The middle click in the open inventory clears the
		// carried food so the next take is allowed.
		for (int i = 0; i < 3; i++) {
			Key(script, Keys.I);
			Click(script, MouseButtons.Middle);
			Key(script, Keys.Tab);
		}
		Assert.Equal(3, Host.Texts.Count(t => t == "You have taken food out of the fridge and made some coffee..."));
		Assert.Equal("This fridge is empty. Go and buy some food!", Host.Texts.Last());
		Key(script, Keys.I);
		Assert.DoesNotContain("hardrockcafe_burger.png", Drawn(script).SkipWhile(t => t != "inventory_bag.png"));
	}

	[Fact]
	public void TheHudDrawsEachNeedBlueThenItsWarningColours()
	{
		// Each value sits exactly on its red threshold. Red starts at hunger 1680, sleep 2160, fun
		// 1920 and social 5760. Social has no green icon.
		var script = Start(sleep: 2160, hunger: 1680, fun: 1920, social: 5760);
		Assert.Equal(new[] { "hunger_blue.png", "bed_blue.png", "fun_blue.png", "social_blue.png", "mood_blue.png", "hunger_green.png", "hunger_yellow.png",
			"hunger_red.png", "bed_green.png", "bed_yellow.png", "bed_red.png", "fun_green.png", "fun_yellow.png", "fun_red.png", "social_yellow.png",
			"social_red.png" }, Drawn(script));
	}

	[Fact]
	public void EachWarningColourWaitsForItsThreshold()
	{
		var blue = new[] { "hunger_blue.png", "bed_blue.png", "fun_blue.png", "social_blue.png", "mood_blue.png" };
		Assert.Equal(blue.Concat(new[] { "hunger_green.png", "hunger_yellow.png", "bed_green.png", "bed_yellow.png", "fun_green.png", "fun_yellow.png",
			"social_yellow.png" }), Drawn(Start(sleep: 2159, hunger: 1679, fun: 1919, social: 5759)));
		Assert.Equal(blue.Concat(new[] { "hunger_green.png", "bed_green.png", "fun_green.png" }), Drawn(Start(sleep: 1679, hunger: 959, fun: 959, social: 2279)));
		Assert.Equal(blue, Drawn(Start(sleep: 1439, hunger: 479, fun: 479)));

		// With all four needs at 960, two ticks add a yellow mood icon after the blue one.
		var script = Start(sleep: 960, hunger: 960, fun: 960, social: 960);
		Tick(script, 2);
		Assert.Equal(new[] { "mood_yellow.png" }, Drawn(script).Where(t => t.StartsWith("mood_")).Skip(1));
	}

	[Fact]
	public void TheOpenInventoryShowsWhatIsCarriedThePresentWeaponsAndTheMarker()
	{
		var script = Start();
		Buy(script, Burgershot, MouseButtons.Left);
		Host.GiveWeapon(Weapon.Glock);
		Host.GiveWeapon(Weapon.Grenades);
		Assert.DoesNotContain("inventory_small.png", Drawn(script));
		Key(script, Keys.I);
		// Open, the inventory draws its frame, the bag, the weapons in the order given, the burger
		// and then the marker.
		Assert.Equal(new[] { "inventory_small.png", "inventory_bag.png", "icon_glock.png", "icon_grenade.png", "hardrockcafe_burger.png", "small_inventory_marker.png" },
			Drawn(script).SkipWhile(t => t != "inventory_small.png"));
	}
}

/*
 * Checks smoking and reading from start to finish: a bought cigarette lit with J, a newspaper
 * opened with K and a shelf book used from the inventory. Each test drives the script only through
 * the host's ticks, keys and clicks, then reads back what the script left in Host.Objects,
 * Host.Texts, Host.Natives and the drawn sprites. Puffs are counted as coughs among the native
 * calls.
 */
using System.Linq;
using System.Windows.Forms;
using GTA;
using Xunit;

public class ActivityTests : HostTest
{
	private static int Coughs => Host.Natives.Count(n => n.Contains("COUGH"));

	[Fact]
	public void ACigaretteIsLitPuffedFiveTimesAndEndsByItself()
	{
		var script = Start();
		Buy(script, Kiosk, MouseButtons.Left);
		Key(script, Keys.J);
		var spliff = Assert.Single(Host.Objects);
		Assert.Same(Niko, spliff.HeldBy);
		Assert.Equal(Bone.LeftHand, spliff.HeldIn);

		// Nine ticks bring all five coughs and leave the cigarette out of hand; four more add
		// none, so it ends without a key.
		Tick(script, 9);
		Assert.Equal(5, Coughs);
		Assert.Null(spliff.HeldBy);
		Tick(script, 4);
		Assert.Equal(5, Coughs);
	}

	[Fact]
	public void JAgainOrADrawnWeaponPutsTheCigaretteOut()
	{
		var script = Start();
		Buy(script, Kiosk, MouseButtons.Left);
		Key(script, Keys.J);
		Tick(script);
		// A second J while smoking puts the cigarette out: the object stays in Host.Objects but is
		// no longer held.
		Key(script, Keys.J);
		Assert.Null(Host.Objects[0].HeldBy);

		Key(script, Keys.J);
		Host.GiveWeapon(Weapon.Glock);
		Tick(script, 4);
		Assert.Null(Host.Objects[1].HeldBy);
		// Host.Objects[1] is the second cigarette; across both cigarettes only one cough is
		// counted.
		Assert.Equal(1, Coughs);
	}

	[Fact]
	public void APackHoldsTenCigarettesAndJWithoutOneDoesNothing()
	{
		var script = Start();
		Key(script, Keys.J);
		Assert.Empty(Host.Objects);

		Buy(script, Kiosk, MouseButtons.Left);
		// Eleven rounds of lighting and putting out on a pack of ten: the eleventh J finds no
		// cigarette and creates no object.
		for (int i = 0; i < 11; i++) {
			Key(script, Keys.J);
			Key(script, Keys.J);
		}
		Assert.Equal(10, Host.Objects.Count);
	}

	[Fact]
	public void ANewspaperIsReadPageByPageUntilItIsThrownAway()
	{
		var script = Start(fun: 958);
		Buy(script, Kiosk, MouseButtons.Right);
		Key(script, Keys.K);
		Assert.Single(Host.Objects);
		Tick(script);
		Assert.DoesNotContain("fun_yellow.png", Drawn(script));

		// Thirty-four more ticks (35 in all) still leave the paper; the next tick brings the
		// throw-away text and deletes it, and K then has nothing to open.
		Tick(script, 34);
		Assert.DoesNotContain("You have read every arctile in your paper. Time to throw it away!", Host.Texts);
		Tick(script);
		Assert.Contains("You have read every arctile in your paper. Time to throw it away!", Host.Texts);
		Assert.Empty(Host.Objects);
		Key(script, Keys.K);
		Assert.Empty(Host.Objects);
	}

	[Fact]
	public void TabOrADrawnWeaponStopsReadingWithoutAnotherPage()
	{
		var script = Start(fun: 958);
		Buy(script, Kiosk, MouseButtons.Right);
		Key(script, Keys.K);
		Key(script, Keys.Tab);
		Assert.Empty(Host.Objects);

		Key(script, Keys.K);
		Host.GiveWeapon(Weapon.Glock);
		Tick(script);
		Assert.Empty(Host.Objects);
		Assert.Contains("fun_yellow.png", Drawn(script));

		GoTo(script, Bookshelf);
		Key(script, Keys.Tab);
		Key(script, Keys.I);
		// Seven right clicks take the marker from cell 1 to cell 8, the book's cell, and the
		// middle click uses it.
		for (int cell = 1; cell < 8; cell++)
			Click(script, MouseButtons.Right);
		Click(script, MouseButtons.Middle);
		Host.GiveWeapon(Weapon.Glock);
		Tick(script);
		Assert.Empty(Host.Objects);
		Assert.Contains("fun_yellow.png", Drawn(script));
	}

	[Fact]
	public void ABookFromTheShelfIsReadFromTheInventoryFor50Turns()
	{
		var script = Start();
		GoTo(script, Bookshelf);
		Key(script, Keys.Tab);
		Assert.Contains("You have taken a book out of the shelf", Host.Texts);
		Key(script, Keys.Tab);
		Assert.Contains("You already have a book with you.", Host.Texts);

		Key(script, Keys.I);
		for (int cell = 1; cell < 8; cell++)
			Click(script, MouseButtons.Right);
		Click(script, MouseButtons.Middle);
		Assert.Contains("You read in the book you have with you.", Host.Texts);
		// Ninety-nine ticks keep the book; the hundredth ends the reading, shows the text and
		// deletes the book.
		Tick(script, 99);
		Assert.Single(Host.Objects);
		Tick(script);
		Assert.Contains("You have read every arctile in your book. Time to throw it away!", Host.Texts);
		Assert.Empty(Host.Objects);
	}
}

/*
 * Checks the inventory opened with I: right clicks step a marker through its cells, and a middle
 * click uses the marked one. The marker is found by drawing a frame and reading where its sprite
 * went. Carried goods fill cells one to eight in a fixed order, and weapons sit in cells past
 * them.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GTA;
using Xunit;

public class InventoryTests : HostTest
{
	/// <summary>
	/// Draws one frame; Single throws unless exactly one marker sprite was drawn.
	/// </summary>
	private static RectangleF Marker(Script script)
	{
		Drawn(script);
		return Host.Sprites.Single(s => s.Texture == "small_inventory_marker.png").Rectangle;
	}

	[Fact]
	public void TheInventoryOpensStepsThroughItsCellsAndUsesTheSelectedOne()
	{
		var script = Start();
		Buy(script, Burgershot, MouseButtons.Left);
		Click(script, MouseButtons.Right);
		Key(script, Keys.I);
		Assert.Contains("You opened your inventory...", Host.Texts);
		var first = Marker(script);
		// Nineteen steps leave the first cell and the twentieth comes back to it, so the marker
		// wraps after twenty cells.
		for (int cell = 1; cell < 20; cell++)
			Click(script, MouseButtons.Right);
		Assert.NotEqual(first, Marker(script));
		Click(script, MouseButtons.Right);
		Assert.Equal(first, Marker(script));

		Click(script, MouseButtons.Middle);
		Assert.Contains("You ate the food you had with you.", Host.Texts);
		Assert.Empty(Host.Objects);
		Key(script, Keys.I);
		Key(script, Keys.I);
		Assert.Contains("You closed your inventory...", Host.Texts);
	}

	[Fact]
	public void CellsOneToEightUseWhatIsCarried()
	{
		var script = Start();
		// Seven buys and the shelf book give one of each of the eight carried goods; the texts
		// must come out in this cell order, one item per round.
		foreach (var (venue, button) in new[] { (Burgershot, MouseButtons.Left), (Burgershot, MouseButtons.Right), (Donuts, MouseButtons.Left),
			(Subway, MouseButtons.Left), (Hersheys, MouseButtons.Left), (Kiosk, MouseButtons.Left), (Kiosk, MouseButtons.Right) })
			Buy(script, venue, button);
		GoTo(script, Bookshelf);
		Key(script, Keys.Tab);
		Host.Texts.Clear();

		Key(script, Keys.I);
		Click(script, MouseButtons.Middle);
		for (int cell = 2; cell <= 8; cell++) {
			Key(script, Keys.I);
			Click(script, MouseButtons.Right);
			Click(script, MouseButtons.Middle);
		}
		Assert.Equal(new[] { "You ate the food you had with you.", "You drank the coffee you had with you.", "You ate the donut you had with you.",
			"You ate the sandwich you had with you.", "You ate the chocolate-bar you had with you.", "You smoked one of the cigarettes you had with you.",
			"You read in the newspaper you have with you.", "You read in the book you have with you." }, Host.Texts.Where(t => t.EndsWith("with you.")));
	}

	[Fact]
	public void MiddleClickSelectsAPresentWeaponInItsCellAndNothingOnAnEmptyOne()
	{
		var script = Start();
		Host.GiveWeapon(Weapon.Glock);
		Host.GiveWeapon(Weapon.DesertEagle);
		Host.GiveWeapon(Weapon.Unarmed);
		Click(script, MouseButtons.Middle);
		Key(script, Keys.I);
		// Eight steps from cell 1 reach cell 9, which holds nothing, so the middle click shows no
		// text.
		for (int cell = 1; cell < 9; cell++)
			Click(script, MouseButtons.Right);
		Host.Texts.Clear();
		Click(script, MouseButtons.Middle);
		Assert.Empty(Host.Texts);

		// Two more steps and a middle click leave the Desert Eagle in hand; the texts since the
		// empty cell name the Glock first, then the Desert Eagle.
		Click(script, MouseButtons.Right);
		Click(script, MouseButtons.Right);
		Click(script, MouseButtons.Middle);
		Assert.Equal(new[] { "Glock selected.", "Desert Eagle selected." }, Host.Texts);
		Assert.Equal(Weapon.DesertEagle, Niko.Weapons.CurrentType);
	}
}

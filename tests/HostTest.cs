using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GTA;
using Xunit;

// The stand-in host keeps one game state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test begins from a fresh game in its own working directory with a scripts folder, as the
/// game's folder has, and drives the script as the host does.
/// </summary>
public abstract class HostTest : IDisposable
{
	protected static readonly Vector3 Burgershot = new Vector3(1109.8008f, 1585.6207f, 16.91252f);
	protected static readonly Vector3 Kiosk = new Vector3(-153.29453f, 111.46792f, 14.764699f);
	protected static readonly Vector3 KioskBrooklyn = new Vector3(1240.5627f, 693.98645f, 37.297825f);
	protected static readonly Vector3 KioskEmpireState = new Vector3(-217.87463f, -136.38469f, 14.456118f);
	protected static readonly Vector3 Donuts = new Vector3(197.98187f, -244.99539f, 10.304753f);
	protected static readonly Vector3 Subway = new Vector3(729.62836f, 1554.8768f, 22.260645f);
	protected static readonly Vector3 Hersheys = new Vector3(-277.64355f, 464.95532f, 14.814279f);
	protected static readonly Vector3 SevenEleven = new Vector3(730.42395f, 1579.0538f, 22.260584f);
	protected static readonly Vector3 Grocery = new Vector3(-28.672228f, -175.62509f, 15.443163f);
	protected static readonly Vector3 SquidRow = new Vector3(49.08784f, -91.38106f, 15.822558f);
	protected static readonly Vector3 Bookshelf = new Vector3(99.20755f, 862.40875f, 45.050972f);
	protected static readonly Vector3 Fridge = new Vector3(93.92458f, 856.4758f, 45.051f);
	private readonly string home = Directory.GetCurrentDirectory();
	protected readonly string Dir = Path.Combine(Path.GetTempPath(), "hunger_health_" + Guid.NewGuid().ToString("N"));
	protected static Ped Niko => Host.Player.Character;

	protected HostTest()
	{
		Directory.CreateDirectory(Path.Combine(Dir, "scripts"));
		Directory.SetCurrentDirectory(Dir);
		Host.Reset();
	}

	public void Dispose()
	{
		Directory.SetCurrentDirectory(home);
		Directory.Delete(Dir, true);
	}

	protected static hunger_healthCS.hunger_health Start() => new hunger_healthCS.hunger_health();

	/// <summary>A fresh game whose scripts/hunger.dat holds these needs, and the script started on it.</summary>
	protected static hunger_healthCS.hunger_health Start(int sleep = 0, int hunger = 0, int fun = 0, int social = 0)
	{
		Host.Reset();
		File.WriteAllLines(Path.Combine("scripts", "hunger.dat"), new[] { "#", "sleep:", sleep + "", "hunger:", hunger + "", "fun:", fun + "", "social:", social + "" });
		return Start();
	}

	protected static void Tick(Script script, int n = 1)
	{
		for (; n > 0; n--)
			Host.Tick(script);
	}

	protected static void Key(Script script, Keys key) => Host.KeyDown(script, key);
	protected static void Click(Script script, MouseButtons button) => Host.MouseDown(script, button);

	/// <summary>Walks up to a place and stays two ticks, so that the menus there show.</summary>
	protected static void GoTo(Script script, Vector3 place)
	{
		Host.PlaceAt(place.X, place.Y, place.Z);
		Tick(script, 2);
	}

	/// <summary>Tab at a venue, then the click that buys its first (Left) or second (Right) item.</summary>
	protected static void Buy(Script script, Vector3 venue, MouseButtons button)
	{
		GoTo(script, venue);
		Key(script, Keys.Tab);
		Click(script, button);
	}

	protected static string[] Drawn(Script script)
	{
		Host.Sprites.Clear();
		Host.Draw(script);
		return Host.Sprites.Select(s => s.Texture).ToArray();
	}
}

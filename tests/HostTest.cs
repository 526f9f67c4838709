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
	private readonly string home = Directory.GetCurrentDirectory();
	protected readonly string Dir = Path.Combine(Path.GetTempPath(), "hunger_health_" + Guid.NewGuid().ToString("N"));
	protected Ped Niko => Host.Player.Character;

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

	protected static void Tick(Script script, int n = 1)
	{
		for (; n > 0; n--)
			Host.Tick(script);
	}

	protected static string[] Drawn(Script script)
	{
		Host.Sprites.Clear();
		Host.Draw(script);
		return Host.Sprites.Select(s => s.Texture).ToArray();
	}
}

// The start: does the script host's part. It creates the script, then feeds it the commands read
// from standard input, one a line; the stand-in host prints all that the script shows.
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GTA;

static class Program
{
	/// <summary>
	/// Reads standard input one command a line until it ends; each line is split on spaces and
	/// tabs, blank lines are skipped and the first word picks the action. Arguments are taken by
	/// position and parsed as they stand, so a line short of words, or with a word that won't
	/// parse, throws.
	/// </summary>
	static void Main()
	{
		// The folder exists before the script is built, as it does in the game's folder.
		Directory.CreateDirectory("scripts");
		var script = new hunger_healthCS.hunger_health();
		// Taken once: nothing here calls Host.Reset, which would replace the player, so this Ped
		// stays the one the script sees.
		var player = Host.Player.Character;
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			switch (words[0]) {
			case "at":
				Host.PlaceAt(Number(words[1]), Number(words[2]), Number(words[3]));
				break;
			case "tick":
				// "tick 5" raises five ticks and a bare "tick" raises one; each tick first moves
				// the game clock on by the script's Interval.
				for (int n = words.Length > 1 ? int.Parse(words[1]) : 1; n > 0; n--)
					Host.Tick(script);
				break;
			case "key":
				Host.KeyDown(script, (Keys)Enum.Parse(typeof(Keys), words[1], true));
				break;
			case "click":
				Host.MouseDown(script, (MouseButtons)Enum.Parse(typeof(MouseButtons), words[1], true));
				break;
			case "draw":
				Host.Draw(script);
				break;
			case "anim":
				Host.PlayAnimation(words[1], words[2], int.Parse(words[3]));
				break;
			case "saved":
				Host.SaveCompleted = true;
				break;
			case "weapon":
				Host.GiveWeapon((Weapon)Enum.Parse(typeof(Weapon), words[1], true));
				break;
			case "vehicle":
				if (words[1] == "none")
					Host.LeaveVehicle();
				else
					Host.EnterVehicle(words[1], Number(words[2]));
				break;
			case "set":
				// Any word other than "on" clears the flag, and an unknown flag name is passed
				// over.
				bool on = words[2] == "on";
				if (words[1] == "water")
					player.isInWater = on;
				else if (words[1] == "combat")
					player.isInCombat = on;
				else if (words[1] == "minigame")
					Game.isMinigameInProgress = on;
				break;
			case "status":
				Console.WriteLine("status: money {0}, health {1}, max health {2}, accuracy {3}, time {4:HH:mm}, weapon {5}",
					Host.Player.Money, player.Health, player.MaxHealth, player.Accuracy, World.CurrentDate, player.Weapons.CurrentType);
				break;
			default:
				Console.WriteLine("unknown command: " + line);
				break;
			}
		}
	}

	/// <summary>
	/// Invariant culture, so "12.5" reads the same whatever the machine's locale.
	/// </summary>
	static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);
}

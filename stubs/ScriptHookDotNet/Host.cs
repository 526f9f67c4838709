// Stand-in for the game (GTA IV) and its .NET script host (ScriptHookDotNet), which can't run here:
// the host's own side, which the start (example/) and the tests drive.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GTA
{
	/// <summary>
	/// The game state and what the game and the host do around a script: raise its events, move the
	/// player, play the game's animations, report saves. All the script shows is written to the
	/// console and kept in the lists below.
	/// </summary>
	public static class Host
	{
		/// <summary>The game clock in ms.</summary>
		public static long Clock;
		public static Player Player { get; private set; }
		/// <summary>What the game answers to DID_SAVE_COMPLETE_SUCCESSFULLY.</summary>
		public static bool SaveCompleted;
		public static readonly List<string> Texts = new List<string>();
		public static readonly List<string> Fades = new List<string>();
		public static readonly List<string> Natives = new List<string>();
		public static readonly List<Sprite> Sprites = new List<Sprite>();
		public static readonly List<Object> Objects = new List<Object>();

		static Host()
		{
			Reset();
		}

		/// <summary>A fresh game: the clock at noon of the first day, the player with no needs met or broken.</summary>
		public static void Reset()
		{
			Clock = 0;
			World.clockZero = new DateTime(2000, 1, 1, 12, 0, 0);
			World.lockedAt = null;
			Player = new Player();
			SaveCompleted = false;
			Game.isMinigameInProgress = false;
			Texts.Clear();
			Fades.Clear();
			Natives.Clear();
			Sprites.Clear();
			Objects.Clear();
		}

		/// <summary>One tick: the game clock moves on by the script's Interval, then Tick is raised.</summary>
		public static void Tick(Script script)
		{
			Clock += script.Interval;
			script.RaiseTick();
		}

		public static void KeyDown(Script script, Keys key) => script.RaiseKeyDown(key);
		public static void MouseDown(Script script, MouseButtons button) => script.RaiseMouseDown(button);
		public static void Draw(Script script) => script.RaisePerFrameDrawing();

		public static void PlaceAt(float x, float y, float z)
		{
			Player.Character.Position = new Vector3(x, y, z);
		}

		/// <summary>The player gets the weapon and draws it; Unarmed holsters.</summary>
		public static void GiveWeapon(Weapon type)
		{
			Player.Character.Weapons[type].isPresent = true;
			Player.Character.Weapons[type].Select();
		}

		/// <summary>Puts the player in a "car", on a "bike" or in a "heli" going at a speed.</summary>
		public static void EnterVehicle(string kind, float speed)
		{
			var model = new Model(0u, kind == "bike", kind == "heli");
			Player.Character.CurrentVehicle = new Vehicle(model, speed);
		}

		public static void LeaveVehicle()
		{
			Player.Character.CurrentVehicle = null;
		}

		/// <summary>The game plays an animation on the player for ms of game time.</summary>
		public static void PlayAnimation(string set, string name, int ms)
		{
			Player.Character.Animation.Start(set, name, ms);
		}

		internal static void Fade(string direction, int ms)
		{
			string fade = $"{direction} {ms} ms";
			Fades.Add(fade);
			Show("fade", fade);
		}

		internal static void Show(string kind, string what)
		{
			Console.WriteLine($"{kind}: {what}");
		}
	}
}

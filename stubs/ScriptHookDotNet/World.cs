// Stand-in for the game (GTA IV) and its .NET script host (ScriptHookDotNet), which can't run here:
// only the members that src/hunger_health.cs uses, written from those callers.
using System;
using System.Drawing;
using System.Linq;

namespace GTA
{
	public struct Vector3
	{
		public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }
		public float X { get; }
		public float Y { get; }
		public float Z { get; }

		public float DistanceTo(Vector3 other)
		{
			float dx = X - other.X, dy = Y - other.Y, dz = Z - other.Z;
			return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
		}
	}

	public enum Bone { LeftHand }

	/// <summary>A thing in the world, from its creation until Delete.</summary>
	public class Object
	{
		internal Object(Model model) { Model = model; }
		public Model Model { get; }
		public Ped HeldBy { get; private set; }
		public Bone HeldIn { get; private set; }

		public void AttachToPed(Ped ped, Bone bone, Vector3 offset, Vector3 rotation)
		{
			HeldBy = ped;
			HeldIn = bone;
		}

		public void Detach() { HeldBy = null; }

		/// <summary>Leaves the object to the game's own clean-up, which this stand-in has none of.</summary>
		public void NoLongerNeeded() { }

		public void Delete()
		{
			Detach();
			Host.Objects.Remove(this);
		}
	}

	public static class World
	{
		internal static DateTime clockZero;
		internal static DateTime? lockedAt;

		public static Object CreateObject(Model model, Vector3 position)
		{
			var created = new Object(model);
			Host.Objects.Add(created);
			return created;
		}

		/// <summary>The game's date and time: it runs with the game clock unless the day time is locked.</summary>
		public static DateTime CurrentDate => lockedAt ?? clockZero.AddMilliseconds(Host.Clock);

		/// <summary>Holds the time of day at hour:minute; an hour before the current one is on the next day.</summary>
		public static void LockDayTime(int hour, int minute)
		{
			if (hour < 0 || hour > 23)
				throw new ArgumentOutOfRangeException(nameof(hour), hour, "hours run from 0 to 23");
			lockedAt = CurrentDate.Date.AddDays(hour < CurrentDate.Hour ? 1 : 0) + new TimeSpan(hour, minute, 0);
		}

		public static void UnlockDayTime()
		{
			if (lockedAt != null)
				clockZero = lockedAt.Value.AddMilliseconds(-Host.Clock);
			lockedAt = null;
		}
	}

	public static class Game
	{
		public static bool isMinigameInProgress { get; set; }

		public static void DisplayText(string text) => DisplayText(text, 0);

		public static void DisplayText(string text, int ms)
		{
			Host.Texts.Add(text);
			Host.Show("text", ms > 0 ? $"{text} ({ms} ms)" : text);
		}

		public static void FadeScreenOut(int ms) => Host.Fade("out", ms);
		public static void FadeScreenIn(int ms) => Host.Fade("in", ms);
	}

	public enum FontScaling { Pixel }

	/// <summary>One frame's drawing on a fixed screen of 1280 by 720 pixels.</summary>
	public class Graphics
	{
		public const float ScreenWidth = 1280f, ScreenHeight = 720f;

		public RectangleF GetRadarRectangle(FontScaling scaling)
		{
			float side = ScreenHeight * 0.2f;
			return new RectangleF(ScreenWidth * 0.125f, ScreenHeight * 0.95f - side, side, side);
		}

		public void DrawSprite(Texture texture, RectangleF rectangle)
		{
			Host.Sprites.Add(new Sprite(texture.Name, rectangle));
			Host.Show("sprite", $"{texture.Name} {rectangle}");
		}
	}

	public class Sprite
	{
		internal Sprite(string texture, RectangleF rectangle) { Texture = texture; Rectangle = rectangle; }
		public string Texture { get; }
		public RectangleF Rectangle { get; }
	}

	public class Checkpoint { }

	public class Blip { }
}

namespace GTA.Native
{
	public class Parameter
	{
		private readonly object value;

		private Parameter(object value) { this.value = value; }
		public static implicit operator Parameter(Ped ped) => new Parameter(ped);
		public static implicit operator Parameter(string text) => new Parameter(text);
		public static implicit operator Parameter(int number) => new Parameter(number);
		public override string ToString() => value is Ped ? (value == Host.Player.Character ? "player" : "ped") : value.ToString();
	}

	public static class Function
	{
		public static void Call(string name, params Parameter[] arguments)
		{
			string call = $"{name}({string.Join(", ", arguments.Select(a => a.ToString()))})";
			Host.Natives.Add(call);
			Host.Show("native", call);
		}

		public static T Call<T>(string name, params Parameter[] arguments)
		{
			Call(name, arguments);
			if (name == "DID_SAVE_COMPLETE_SUCCESSFULLY" && typeof(T) == typeof(bool))
				return (T)(object)Host.SaveCompleted;
			throw new NotSupportedException("The stand-in host has no answer to " + name);
		}
	}
}

// Stand-in for the game (GTA IV) and its .NET script host (ScriptHookDotNet), which can't run here:
// only the members that src/hunger_health.cs uses, written from those callers.
using System;
using System.Collections.Generic;

namespace GTA
{
	public class Player
	{
		public Ped Character { get; } = new Ped();
		public int Money { get; set; } = 500;
	}

	public class Ped
	{
		public Ped()
		{
			Animation = new PedAnimation();
			Task = new PedTasks(Animation);
		}

		public Vector3 Position { get; set; }
		public WeaponCollection Weapons { get; } = new WeaponCollection();
		public PedAnimation Animation { get; }
		public PedTasks Task { get; }
		public bool isIdle => !Animation.AnyPlaying;
		public Vehicle CurrentVehicle { get; set; }
		public bool isInVehicle() => CurrentVehicle != null;
		public bool isInWater { get; set; }
		public bool isInCombat { get; set; }
		public string Voice { get; set; }
		/// <summary>
		/// Always true in this stub, whereas ScriptHookDotNet's Exists is false once the game has
		/// removed the ped.
		/// </summary>
		public bool Exists() => true;
		public int MaxHealth { get; set; } = 100;
		public int Health { get; set; } = 100;
		public int Accuracy { get; set; } = 100;
	}

	public class AnimationSet
	{
		public AnimationSet(string name) { Name = name; }
		public string Name { get; }
	}

	[Flags]
	public enum AnimationFlags
	{
		Unknown09 = 1 << 9,
		Unknown11 = 1 << 11,
		Unknown12 = 1 << 12,
	}

	/// <summary>The one animation a ped plays, until the game clock passes its end.</summary>
	public class PedAnimation
	{
		/// <summary>How long an animation that a script starts plays.</summary>
		public const int ScriptAnimationLength = 2000;
		private string set;
		private string name;
		private long end;

		internal bool AnyPlaying => Host.Clock < end;

		internal void Start(string set, string name, int ms)
		{
			this.set = set;
			this.name = name;
			end = Host.Clock + ms;
		}

		/// <summary>
		/// This stub ignores speed (and flags below) and ends every script-started animation after
		/// a fixed 2000 ms of game clock, where the game plays each animation for its own length at
		/// the given speed.
		/// </summary>
		public void Play(AnimationSet set, string name, float speed)
		{
			Start(set.Name, name, ScriptAnimationLength);
		}

		public void Play(AnimationSet set, string name, float speed, AnimationFlags flags)
		{
			Start(set.Name, name, ScriptAnimationLength);
		}

		public bool isPlaying(AnimationSet set, string name)
		{
			return AnyPlaying && string.Equals(this.set, set.Name, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(this.name, name, StringComparison.OrdinalIgnoreCase);
		}

		public void WaitUntilFinished(AnimationSet set, string name)
		{
			if (isPlaying(set, name))
				Host.Clock = end;
		}
	}

	public class PedTasks
	{
		private readonly PedAnimation animation;

		internal PedTasks(PedAnimation animation) { this.animation = animation; }

		public void PlayAnimation(AnimationSet set, string name, float speed, AnimationFlags flags)
		{
			animation.Play(set, name, speed, flags);
		}
	}

	public enum Weapon
	{
		Unarmed, Glock, DesertEagle, MP5, Uzi, AssaultRifle_AK47, AssaultRifle_M4, BarettaShotgun,
		BasicShotgun, BasicSniperRifle, SniperRifle_M40A1, Grenades, RocketLauncher,
	}

	public class WeaponCollection
	{
		private readonly Dictionary<Weapon, WeaponItem> items = new Dictionary<Weapon, WeaponItem>();

		public WeaponCollection()
		{
			foreach (Weapon type in Enum.GetValues(typeof(Weapon)))
				items[type] = new WeaponItem(this, type);
			Unarmed.isPresent = true;
		}

		public Weapon CurrentType { get; internal set; } = Weapon.Unarmed;
		public WeaponItem this[Weapon type] => items[type];
		public WeaponItem Unarmed => items[Weapon.Unarmed];
		public WeaponItem Glock => items[Weapon.Glock];
		public WeaponItem DesertEagle => items[Weapon.DesertEagle];
		public WeaponItem MP5 => items[Weapon.MP5];
		public WeaponItem Uzi => items[Weapon.Uzi];
		public WeaponItem AssaultRifle_AK47 => items[Weapon.AssaultRifle_AK47];
		public WeaponItem AssaultRifle_M4 => items[Weapon.AssaultRifle_M4];
		public WeaponItem BarettaShotgun => items[Weapon.BarettaShotgun];
		public WeaponItem BasicShotgun => items[Weapon.BasicShotgun];
		public WeaponItem BasicSniperRifle => items[Weapon.BasicSniperRifle];
		public WeaponItem SniperRifle_M40A1 => items[Weapon.SniperRifle_M40A1];
		public WeaponItem Grenades => items[Weapon.Grenades];
		public WeaponItem RocketLauncher => items[Weapon.RocketLauncher];
	}

	public class WeaponItem
	{
		private readonly WeaponCollection owner;
		private readonly Weapon type;

		internal WeaponItem(WeaponCollection owner, Weapon type)
		{
			this.owner = owner;
			this.type = type;
		}

		/// <summary>True once the game has given the ped this weapon.</summary>
		public bool isPresent { get; internal set; }

		/// <summary>Takes the weapon in hand, where the ped has it.</summary>
		public void Select()
		{
			if (isPresent)
				owner.CurrentType = type;
		}
	}

	public class Vehicle
	{
		internal Vehicle(Model model, float speed) { Model = model; Speed = speed; }
		public Model Model { get; }
		public float Speed { get; }
	}

	public class Model
	{
		public Model(uint hash) { Hash = hash; }
		internal Model(uint hash, bool bike, bool helicopter) : this(hash)
		{
			isBike = bike;
			isHelicopter = helicopter;
		}

		public static implicit operator Model(uint hash) => new Model(hash);
		public uint Hash { get; }
		public bool isBike { get; }
		public bool isHelicopter { get; }
	}
}

// Stand-in for the game (GTA IV) and its .NET script host (ScriptHookDotNet), which can't run here:
// only the members that src/hunger_health.cs uses, written from those callers.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace GTA
{
	public delegate void KeyEventHandler(object sender, KeyEventArgs e);
	public delegate void MouseEventHandler(object sender, MouseEventArgs e);
	public delegate void GraphicsEventHandler(object sender, GraphicsEventArgs e);

	public class KeyEventArgs : EventArgs
	{
		public KeyEventArgs(Keys key) { Key = key; }
		public Keys Key { get; }
	}

	public class MouseEventArgs : EventArgs
	{
		public MouseEventArgs(MouseButtons button) { Button = button; }
		public MouseButtons Button { get; }
	}

	public class GraphicsEventArgs : EventArgs
	{
		public GraphicsEventArgs(Graphics graphics) { Graphics = graphics; }
		public Graphics Graphics { get; }
	}

	/// <summary>A script that the host loads from its .net.dll and drives with events.</summary>
	public abstract class Script
	{
		protected Script()
		{
			Resources = new ScriptResources(GetType().Assembly);
		}

		/// <summary>Game time in ms between two ticks.</summary>
		public int Interval { get; set; }
		public event EventHandler Tick;
		public event KeyEventHandler KeyDown;
		public event MouseEventHandler MouseDown;
		public event GraphicsEventHandler PerFrameDrawing;
		public Player Player => Host.Player;
		public ScriptResources Resources { get; }

		/// <summary>The script waits while the game goes on: the clock moves, nothing sleeps.</summary>
		public void Wait(int ms)
		{
			Host.Clock += ms;
		}

		internal void RaiseTick() => Tick?.Invoke(this, EventArgs.Empty);
		internal void RaiseKeyDown(Keys key) => KeyDown?.Invoke(this, new KeyEventArgs(key));
		internal void RaiseMouseDown(MouseButtons button) => MouseDown?.Invoke(this, new MouseEventArgs(button));
		internal void RaisePerFrameDrawing() => PerFrameDrawing?.Invoke(this, new GraphicsEventArgs(new Graphics()));
	}

	/// <summary>The pictures that a script's .net.dll carries as embedded resources.</summary>
	public class ScriptResources
	{
		private readonly Assembly assembly;

		internal ScriptResources(Assembly assembly) { this.assembly = assembly; }

		public Texture GetTexture(string name)
		{
			using (Stream stream = assembly.GetManifestResourceStream(name)) {
				if (stream == null)
					throw new FileNotFoundException("No resource named " + name + " in " + assembly.GetName().Name, name);
				var data = new MemoryStream();
				stream.CopyTo(data);
				return new Texture(name, data.ToArray());
			}
		}
	}

	public class Texture
	{
		internal Texture(string name, byte[] data) { Name = name; Data = data; }
		public string Name { get; }
		public byte[] Data { get; }
	}
}

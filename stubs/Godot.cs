// Stand-in for the Godot engine's C# API, which only runs inside the engine: holds just what this
// code, the example and the tests call.
using System.Globalization;

namespace Godot;

public struct Color
{
	public float R, G, B, A;

	public Color(float r, float g, float b)
	{
		R = r;
		G = g;
		B = b;
		A = 1f;
	}

	/// <summary>Parses "#RRGGBB".</summary>
	public Color(string code)
		: this(Channel(code, 1), Channel(code, 3), Channel(code, 5)) { }

	/// <summary>
	/// Reads fixed offsets, so only "#RRGGBB" parses here, whereas Godot's Color(string) also
	/// accepts codes without '#', short and alpha forms, and color names.
	/// </summary>
	private static float Channel(string code, int start) =>
		int.Parse(code.Substring(start, 2), NumberStyles.HexNumber) / 255f;

	public override string ToString() =>
		string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", R, G, B, A);
}

public static class Mathf
{
	public static int PosMod(int a, int b) => (a % b + b) % b;
}

public enum Key { A, D, P, R, S, W, Up, Down, Left, Right, Space, Enter, Escape }

public class InputEventKey
{
	public Key PhysicalKeycode { get; set; }
}

public static class InputMap
{
	private static readonly OrderedDictionary<string, List<InputEventKey>> Actions = new();

	public static bool HasAction(string action) => Actions.ContainsKey(action);

	public static void AddAction(string action) => Actions.Add(action, new());

	public static bool ActionHasEvent(string action, InputEventKey ev) =>
		Actions[action].Exists(e => e.PhysicalKeycode == ev.PhysicalKeycode);

	public static void ActionAddEvent(string action, InputEventKey ev) => Actions[action].Add(ev);

	public static IReadOnlyList<InputEventKey> ActionGetEvents(string action) => Actions[action];

	public static IReadOnlyList<string> GetActions() => Actions.Keys.ToList();
}

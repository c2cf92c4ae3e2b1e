/*
 * Sets up keyboard bindings in Godot's InputMap. Register binds each action name to one or two
 * physical keys through Key. Key creates the action when it is absent and adds a key event only if
 * the action does not already have it, so calling Register again leaves the map unchanged.
 */
using Godot;

namespace IslandTides;

public static class GameInput
{
	/// <summary>
	/// These action names are the InputMap keys that the Key calls in Register bind.
	/// </summary>
	public const string MoveUp = "move_up";
	public const string MoveDown = "move_down";
	public const string MoveLeft = "move_left";
	public const string MoveRight = "move_right";
	public const string Confirm = "confirm";
	public const string Back = "back";
	public const string Restart = "restart";
	public const string Pause = "pause";

	public static void Register()
	{
		Key(MoveUp, Godot.Key.W);
		Key(MoveUp, Godot.Key.Up);
		Key(MoveDown, Godot.Key.S);
		Key(MoveDown, Godot.Key.Down);
		Key(MoveLeft, Godot.Key.A);
		Key(MoveLeft, Godot.Key.Left);
		Key(MoveRight, Godot.Key.D);
		Key(MoveRight, Godot.Key.Right);
		Key(Confirm, Godot.Key.Space);
		Key(Confirm, Godot.Key.Enter);
		Key(Back, Godot.Key.Escape);
		Key(Restart, Godot.Key.R);
		Key(Pause, Godot.Key.P);
	}

	/// <summary>Physical keys so the same WASD works on any keyboard layout.</summary>
	private static void Key(string action, Key keycode)
	{
		if (!InputMap.HasAction(action))
			InputMap.AddAction(action);

		var ev = new InputEventKey { PhysicalKeycode = keycode };
		// This check compares against an event with the same physical keycode, so repeat calls do
		// not stack duplicate bindings.
		if (!InputMap.ActionHasEvent(action, ev))
			InputMap.ActionAddEvent(action, ev);
	}
}

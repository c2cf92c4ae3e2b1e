/*
 * Registers input actions and prints each one's physical keys, then prints the heroes at the
 * command-line indices, or every hero when none are given.
 */
using Godot;
using IslandTides;

GameInput.Register();
foreach (var action in InputMap.GetActions())
	Console.WriteLine($"{action}: {string.Join(", ", InputMap.ActionGetEvents(action).Select(e => e.PhysicalKeycode))}");

var indices = args.Length > 0 ? args.Select(int.Parse) : Enumerable.Range(0, Heroes.All.Length);
foreach (var index in indices)
{
	var hero = Heroes.Get(index);
	Console.WriteLine($"{index}: {hero.Name} - {hero.Tagline} {hero.Body}");
}

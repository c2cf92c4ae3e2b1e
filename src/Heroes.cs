/*
 * Defines the playable heroes. HeroId names them, HeroDef holds one hero's name, tagline and three
 * colours, and Heroes.All lists one HeroDef per HeroId in enum order. Get by id scans All and
 * falls back to the first entry. Get by index wraps any integer into the array.
 */
using Godot;

namespace IslandTides;

public enum HeroId
{
	Coco,
	Pete,
	Pear,
	Apple,
	Watermelon
}

/// <summary>Palette only - the hero drawing is shared, so each fruit is a colour swap.</summary>
public readonly struct HeroDef
{
	public readonly HeroId Id;
	public readonly string Name;
	public readonly string Tagline;
	public readonly Color Body;
	public readonly Color Shade;
	public readonly Color Accent;

	public HeroDef(HeroId id, string name, string tagline, Color body, Color shade, Color accent)
	{
		Id = id;
		Name = name;
		Tagline = tagline;
		Body = body;
		Shade = shade;
		Accent = accent;
	}
}

public static class Heroes
{
	/// <summary>
	/// Entries follow HeroId declaration order, so All[(int)id] matches Get(id) for each declared
	/// id.
	/// </summary>
	public static readonly HeroDef[] All =
	{
		new(HeroId.Coco, "Coco the Coconut", "Hard on the outside. Soft, sweet, entirely full of water.",
			new Color(0.48f, 0.31f, 0.19f), new Color(0.33f, 0.20f, 0.12f), new Color(0.68f, 0.50f, 0.33f)),
		new(HeroId.Pete, "Pete the Pineapple", "Probably won't work. Might as well try, I suppose.",
			new Color(0.95f, 0.74f, 0.20f), new Color(0.74f, 0.53f, 0.10f), new Color(0.30f, 0.66f, 0.28f)),
		new(HeroId.Pear, "Pippa the Pear", "First day. Deep breaths. Is it too late to go home?",
			new Color("#B9D653"), new Color("#73952F"), new Color("#3D813F")),
		new(HeroId.Apple, "Rosie the Apple", "Red, round, and ready to roll.",
			new Color("#E95350"), new Color("#AB3039"), new Color("#4B913D")),
		new(HeroId.Watermelon, "Wallace the Watermelon", "Move it, recruit. That driftwood won't collect itself.",
			new Color("#77BE62"), new Color("#347949"), new Color("#2D7445"))
	};

	public static HeroDef Get(HeroId id)
	{
		foreach (var hero in All)
		{
			if (hero.Id == id)
				return hero;
		}
		// This is reached only for a HeroId value with no entry, such as a cast integer. It
		// returns Coco instead of throwing.
		return All[0];
	}

	/// <summary>
	/// PosMod keeps the index in 0..4 even for negatives. For example, -1 gives 4 (Watermelon) and
	/// 5 gives 0 (Coco).
	/// </summary>
	public static HeroDef Get(int index) => All[Mathf.PosMod(index, All.Length)];
}

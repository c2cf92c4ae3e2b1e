/*
 * Checks that input registration can repeat without duplicates, and that hero lookup wraps indices
 * around and falls back to the first hero for an unknown id.
 */
using Godot;
using IslandTides;
using Xunit;

public class GameTests
{
	[Fact]
	public void RegisterTwiceBindsEachMoveToItsWasdAndArrowKeyOnce()
	{
		GameInput.Register();
		GameInput.Register();

		// After two Register calls there are still eight actions, and each move holds exactly its
		// two keys, in that order.
		Assert.Equal(8, InputMap.GetActions().Count);
		Assert.Equal(new[] { Key.W, Key.Up }, InputMap.ActionGetEvents(GameInput.MoveUp).Select(e => e.PhysicalKeycode));
		Assert.Equal(new[] { Key.S, Key.Down }, InputMap.ActionGetEvents(GameInput.MoveDown).Select(e => e.PhysicalKeycode));
		Assert.Equal(new[] { Key.A, Key.Left }, InputMap.ActionGetEvents(GameInput.MoveLeft).Select(e => e.PhysicalKeycode));
		Assert.Equal(new[] { Key.D, Key.Right }, InputMap.ActionGetEvents(GameInput.MoveRight).Select(e => e.PhysicalKeycode));
	}

	[Theory]
	[InlineData(-1, HeroId.Watermelon)]
	[InlineData(5, HeroId.Coco)]
	public void GetByIndexWrapsBelowZeroAndPastTheEnd(int index, HeroId expected)
	{
		Assert.Equal(expected, Heroes.Get(index).Id);
	}

	[Fact]
	public void GetByIdFindsEachHeroAndFallsBackToTheFirst()
	{
		foreach (var id in Enum.GetValues<HeroId>())
		{
			var hero = Heroes.Get(id);
			Assert.Equal(id, hero.Id);
			Assert.NotEmpty(hero.Name);
			Assert.NotEmpty(hero.Tagline);
		}
		// 99 is no defined HeroId, so the lookup must fall back to Coco.
		Assert.Equal(HeroId.Coco, Heroes.Get((HeroId)99).Id);
	}
}

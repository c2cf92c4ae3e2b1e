/*
 * Gathers the game's tuning numbers in one static class. Every member is a compile-time constant
 * except TideEatsIsland, which is a static field that code can change while the game runs.
 */
namespace IslandTides;

public static class GameConfig
{
	/// <summary>
	/// ViewportWidth and ViewportHeight give 1600 by 900, a 16:9 ratio.
	/// </summary>
	public const int ViewportWidth = 1600;
	public const int ViewportHeight = 900;

	public const double WindowSaveDelay = 0.5;
	public const int WindowTitleBarMargin = 32;

	public const double SplashFadeSeconds = 0.45;

	public const float DefaultMusicVolume = 0.35f;
	public const float DefaultEffectsVolume = 0.8f;

	public const float MusicBeatsPerMinute = 104f;

	// Island generation
	public const float ChunkSize = 640f;
	public const int ChunkPreload = 1;
	public const float TideBiteFraction = 0.45f;

	// Hero movement
	public const float CameraFollowSpeed = 6.5f;
	public const float HeroSpeed = 420f;
	public const float HeroAcceleration = 2600f;
	public const float HeroRadius = 34f;
	public const float ExpressionChangeSpeed = 2f;

	// Pickups
	public const float PickupRadius = 64f;
	public const float SpawnClearing = 420f;

	// Discovery
	public const float DiscoverRadius = 560f;

	// Obstacles
	public const float ObstacleDensity = 95000f;
	public const float PalmShare = 0.45f;
	public const float PalmRadius = 26f;
	/// <summary>
	/// RockRadiusMin and RockRadiusMax bound a range from 26 to 52. With these values PalmRadius
	/// equals the lower bound.
	/// </summary>
	public const float RockRadiusMin = 26f;
	public const float RockRadiusMax = 52f;
	public const float ObstacleSpacing = 150f;

	/// <summary>
	/// This is not const, so it can be reassigned at runtime and each read sees the current value.
	/// Const members, by contrast, are copied into calling code when it is compiled.
	/// </summary>
	public static bool TideEatsIsland = true;

	// Paths
	public const float DriftwoodRadius = 17f;

	// Powerups
	public const float PowerupVisualSize = 36f;
	public const float SpeedBoostMultiplier = 1.8f;
	public const float SpeedBoostSeconds = 5f;
	public const float TimeBoostSeconds = 6f;
	public const float PowerupPickupRadius = 78f;

	// Scoring
	public const float TwoStarBonus = 0.20f;
	public const float ThreeStarBonus = 0.35f;

	// Results
	public const float ResultBlockHeight = 56f;
	public const float ResultStackSeconds = 1.4f;
	public const float ResultTideSeconds = 1.8f;
}

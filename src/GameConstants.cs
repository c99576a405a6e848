/*
 * Holds the game's shared settings and run-time state as static members of one class. These
 * include numbers for energy, rewards and multiplayer, per-troop upgrade tables, name lists, enums
 * for troops, projectiles, scenes and modes, and string constants for scene names, object tags and
 * messages. No logic runs here beyond static initialization. Every field is public and most are
 * writable, so each value is a single process-wide copy that any code can change, and it outlives
 * scene loads. Initialization order matters in three places: the AddEnergyFrom fields copy
 * MAX_ENEMRGY, APP_URL builds on PACKAGE_NAME, and the MaxUpgradeCategory arrays read
 * UpgradeData's cost-table lengths when GameConstants is first touched.
 */
using System;
using System.Collections.Generic;

public class GameConstants
{
/// <summary>
/// Run-time flags start at their initializers when the type is first used. After that they keep
/// whatever value was last assigned, because static fields live for the whole app domain rather
/// than one scene, and nothing in this class resets them.
/// </summary>
public static bool IsTapdaqInitialiezed = false;
	public static int CURRENT_LVL = 1;
	/// <summary>
	/// No initializer, so both start at 0 until some code assigns them.
	/// </summary>
	public static int CachedSoundStatus;
	public static int CachedMusicStatus;
	/// <summary>
	/// This and LevelTroopCapacity below are independent: this is 30 while that array holds 40
	/// values, and neither is derived from the other.
	/// </summary>
	public static int LEVELS_IN_BUILD = 30;
	public static int MIN_GEMS_TO_GOTO_STORE = 20;
	public static int COINS_PER_VIDEO_AD = 96969696;
	public static int GEMS_PER_VIDEO_AD = 96969696;
	public static int REWARDED_VIDEO_COINS = 0;
	public static int REWARDED_VIDEO_HOUSINGSPACE = 0 ;
	/// <summary>
	/// Equals the length of every cost table in UpgradeData (15 each), but it is a separate
	/// literal. Lengthening a table changes the MaxUpgradeCategory arrays, which read the tables,
	/// but not this value.
	/// </summary>
	public static int MaxTroopUpgradeLevel = 15;
	/// <summary>
	/// Per-mode energy costs against the cap MAX_ENEMRGY of 20: a full bar covers 20 single-player
	/// games or 10 of either multiplayer kind.
	/// </summary>
	public static int EnergyRequiredForSinglePlayer = 1;
	public static int EnergyRequiredForMultiplayer = 2;
	public static int EnergyRequiredForOfflinePlayer = 2;
	public static int MAX_ENEMRGY = 20;
	/// <summary>
	/// Static initializers run top to bottom, so this field and the next each copy 20 from
	/// MAX_ENEMRGY once. Later assignments to MAX_ENEMRGY leave them at 20. Declaring them above
	/// MAX_ENEMRGY would copy its default of 0 instead.
	/// </summary>
	public static int AddEnergyFromInApp = MAX_ENEMRGY;
	public static int AddEnergyFromGems =MAX_ENEMRGY;
	public static int AddEnergyFromRewardedVideo = 2;
	/// <summary>
	/// Paying 250 gems pairs with AddEnergyFromGems, which holds 20, a full bar at the initial cap.
	/// </summary>
	public static int GemsNeededtoBuyEnergy = 250;
	public static int AddEnergyAfter5min = 1;

	public static float PLAYER_EXTRA_DAMAGE_VALUE = 20;
	public static float PLAYER_EXTRA_HEALTH_VALUE = 500;
	public static float PLAYER_EXTRA_ACCURACY_VALUE = 0.2f;

	public static float BulletVolume = 0.8f;
	public static float RocketVolume = 0.8f;
	public static float GAME_TIMESCALE = 1f;

	public static bool IsRewardedVideoWatchedCoin = false;
	public static bool IsRewardedVideoResultWatched = false;
	public static bool IsRewardedVideoWatchedHS = false;
	public static bool IsLogsEnabled = false;
	public static bool IsMenuCPLoaded = false;
	public static bool IsOnMenuScreen = true;
	public static bool IsFactionBack = false;

	public static bool isSandBoxMode = false;
    /// <summary>
    /// Null until InitialGameDataLoader.LoadInitialGameData stores what
    /// CommonMethods.LoadPlayerData returns, so reads before that call see null.
    /// </summary>
    public static PlayerGameData PLAYER_DATA;
	/// <summary>
	/// No initializer, so null until some code assigns it.
	/// </summary>
	public static TroopsData TroopsData;
	public static string GAME_NAME = "Warrior Tycoon : Stranger's Battle 3D";
	public static string PACKAGE_NAME = "com.minolin.warriortycoon.strangersbattle";
	/// <summary>
	/// Built once from PACKAGE_NAME during static initialization, which works only because
	/// PACKAGE_NAME is declared above. Reassigning PACKAGE_NAME later does not rebuild this string.
	/// If the order were swapped, concatenation with the still-null name would leave just the
	/// prefix.
	/// </summary>
	public static string APP_URL = "market://details?id="+PACKAGE_NAME;
	/// <summary>
	/// Starts empty. The indexer throws KeyNotFoundException for a key not yet stored, so reads of
	/// a price that may be absent need TryGetValue or ContainsKey.
	/// </summary>
	public static Dictionary<string,string> InApp_LocalPriceList = new Dictionary<string, string>();

	/// <summary>
	/// Explicitly null; readers need a null check until an opponent's data is stored here.
	/// </summary>
	public static OpponentPlayerData RevengeUserData = null;
	public static bool IsGoPressed = false;
	public static bool IsFromNextButton = false;
	public static bool IsPointerOverGameObject = false;
	public static bool IsShowingPause = false;
	public static bool IsBeginPressed = false;
	public static bool fromOutofGems = false;
	public static bool RetryPressed = false;
	public static bool liked = false;
	public static bool IsCalculatedEnergyAdded = false;
	public static bool isAdShowing = false;

	/// <summary>
	/// Seventeen titles, so a valid index runs from 0 to 16.
	/// </summary>
	public static string[] RankTitles = { "PV0", "PV1", "PV2", "PFC", "SPC1", "CPL", "SGT", "SSG", "SFC", "MSG", "1SG", "SGM", "CSM", "SMA", "SMA1", "SMA2", "SMA3" };

	/// <summary>
	/// Fifty names, valid indexes 0 to 49. Using BotNames.Length as an exclusive bound keeps any
	/// pick in range if names are added or removed.
	/// </summary>
	public static string[] BotNames = { "Madlife", "Alphaland", "Chronostorm", "Demonpath", "HEiBK201", "Beastmaster", "Bloodcraft", "DarkCry", "Hellchase", "PrivateBlade", "Zod", "SpoderMan", "MILLIE", "Dragoncraze", "Sacredflight", "Geralt", "Zed117", "Maniac12", "AlphaMale", "DAISY", "OSCAR", "XxHavocxX",
		"3DGy", "Lucius", "Sandman191", "HatefullEgg", "Astrorage", "Dexter", "Cesar", "Warheart", "xXFREEDOMXx", "MASON", "LOGAN", "ISAAC", "Snake", "DYLAN",  "JAKE", "EDWARD", "Deadborne", "FREDDIE", "AshenOne", "Deadstar", "Bulletmind",
		"JAYDEN", "THEO", "BloodKin", "LUKE", "Punisher", "HARVEY", "Lelouch" };


	/// <summary>
	/// Forty entries: the first thirty run from 4 to 31, and the last ten from 42 to 51. No bounds
	/// check comes with it, so an index of 40 or more throws IndexOutOfRangeException.
	/// </summary>
	public static int[] LevelTroopCapacity = new int[] { 4, 3, 4, 7, 7, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31,
		42, 43, 44, 45, 46, 47, 48, 49, 50, 51};

	/// <summary>
	/// Each element is the Length of one troop's upgrade-cost table: element i is the length of
	/// C1T(i+1). This gives four entries here, then three, two, three and two for categories 2 to
	/// 5. All are currently 15. Lengths are read once, so assigning a new array to a cost table
	/// afterwards leaves these counts stale.
	/// </summary>
	public static int[] MaxUpgradeCategory1 = new int[]{UpgradeData.C1T1_level_upgrade_cost.Length, UpgradeData.C1T2_level_upgrade_cost.Length, UpgradeData.C1T3_level_upgrade_cost.Length, UpgradeData.C1T4_level_upgrade_cost.Length};
	public static int[] MaxUpgradeCategory2 = new int[]{UpgradeData.C2T1_level_upgrade_cost.Length, UpgradeData.C2T2_level_upgrade_cost.Length, UpgradeData.C2T3_level_upgrade_cost.Length};
	public static int[] MaxUpgradeCategory3 = new int[]{UpgradeData.C3T1_level_upgrade_cost.Length, UpgradeData.C3T2_level_upgrade_cost.Length};
	public static int[] MaxUpgradeCategory4 = new int[]{UpgradeData.C4T1_level_upgrade_cost.Length, UpgradeData.C4T2_level_upgrade_cost.Length, UpgradeData.C4T3_level_upgrade_cost.Length};
	public static int[] MaxUpgradeCategory5 = new int[]{UpgradeData.C5T1_level_upgrade_cost.Length,UpgradeData.C5T2_level_upgrade_cost.Length};

    //Enums

    /// <summary>
    /// Troop category.
    /// 
    /// </summary>
    public enum TroopCategoryType
    {
        /// <summary>
        /// Values run 1 to 5, not from 0, so default(TroopCategoryType) is 0 and names no member.
        /// Using a value as a zero-based index needs one subtracted: Category3 (3) maps to index 2.
        /// </summary>
        Category1 = 0x01,
        Category2 = 0x02,
        Category3 = 0x03,
	    Category4 = 0x04,
	    Category5 = 0x05
    }

    /// <summary>
    /// Values are one higher than the matching GAME_TYPE members (Single 1 versus SinglePlayer 0),
    /// so a plain numeric cast between the two enums lands on the wrong member.
    /// </summary>
    public enum LeaderBoardType
    {
        Single = 1,
		Online = 2,
		Offline = 3
    }

	/// <summary>
	/// Zero-based, so default(GAME_TYPE) is SinglePlayer, which is also GameType's initial value.
	/// </summary>
	public enum GAME_TYPE
	{
		SinglePlayer = 0,
		Multiplayer =1,
		OfflineMultiplayer = 2
	}
    /// <summary>
    /// Troop type.
    /// 
    /// </summary>
    public enum TroopType
    {
        /// <summary>
        /// Five troop values, while the upgrade tables hold four troops for category 1, three for
        /// categories 2 and 4, and two for categories 3 and 5.
        /// </summary>
        Troop1 = 0x01,
        Troop2 = 0x02,
        Troop3 = 0x03,
	    Troop4 = 0x04,
	    Troop5 = 0x05
    }

    public enum TroopSoundType
    {
        Walk = 0x01,
        Attack = 0x02,
        HitImpact = 0x03,
        Death = 0x04
    }

    /// <summary>
    /// Bullet, laser and rocket types each have six members numbered 1 to 6. As with the other
    /// 1-based enums here, 0 is the default value and matches none of them.
    /// </summary>
    public enum BULLETS_TYPE
    {
        Bullet_1 = 0x01,
        Bullet_2 = 0x02,
        Bullet_3 = 0x03,
        Bullet_4 = 0x04,
        Bullet_5 = 0x05,
        Bullet_6 = 0x06
    }


    public enum LASER_TYPE
    {
        Laser_1 = 0x01,
        Laser_2 = 0x02,
        Laser_3 = 0x03,
        Laser_4 = 0x04,
        Laser_5 = 0x05,
        Laser_6 = 0x06
    }



    public enum ROCKET_TYPE
    {
        Rocket_1 = 0x01,
        Rocket_2 = 0x02,
        Rocket_3 = 0x03,
        Rocket_4 = 0x04,
        Rocket_5 = 0x05,
        Rocket_6 = 0x06
    }

    /// <summary>
    /// Nothing in this class converts these values to the strings in SceneName; code that uses both
    /// has to keep them in step.
    /// </summary>
    public enum SCENES
    {
        SplashScene = 0x01,
        EnvironmentLoader = 0x02,
        Menus = 0x03,
        Gameplay = 0x04,
        Online = 0x05,
        Offline = 0x06
    }

    public enum FactionType
    {
        ALIENS = 0x01,
        STICKMAN = 0x02
    }

    /// <summary>
    /// Zero-based, so the default value is DAY, the same as SelectedEnvironmentType's initializer.
    /// </summary>
    public enum EnvironmentType
    {
        DAY = 0x00,
        NIGHT = 0x01,
	    SNOW = 0x02,
        DESERT = 0x03
    }

    /// <summary>
    /// Open is 0, so an unassigned EpisodeUnlockType reads as Open.
    /// </summary>
    public enum EpisodeUnlockType
    {
        Open =0x00,
        InappBased = 0x01,
        OrderBased = 0x02
    }

	public static EnvironmentType SelectedEnvironmentType = EnvironmentType.DAY;
	/// <summary>
	/// Same text as SceneName.Splash, but written as its own literal, so changing that constant
	/// does not change this starting value.
	/// </summary>
	public static string SelectedSceneName = "SplashScene";

    /// <summary>
    /// None is 0, so EpicID and NavType below, and any unassigned field of these two types, start
    /// at None.
    /// </summary>
    public enum EpicType
    {
        None =0x00,
        Commando = 0x01,
        Horseman = 0x02,
        SniperTower = 0x03,
        RedIndianWarrior = 0x04,
        Volololo = 0x05
    }
    public enum NavigationType
    {
        None =0x00,
        OpenEpicScreen = 0x01,
        OpenInApp = 0x02,
        OpenUpgrade = 0x03
    }
    /// <summary>
    /// Nested class whose static members are reached as GameConstants.Multiplayer.Name and shared
    /// like the outer fields.
    /// </summary>
    public class Multiplayer
    {
		public static int BUILD_CODE = 2;
		public static int INITIAL_MULTIPLAYER_GAME_COINS = 5000;
		public static int BaseDefenseCoins = 5000;
		public static int BaseIntialTroopCount = 50;
		public static int MaxDeplyTime = 80;
		public static int MinDeployTroop = 5;
		public static int INITIAL_MULTIPLAYER_TROOP_COUNT = 50;
		/// <summary>
		/// A const, so its value is compiled into each caller. The others here are static fields
		/// that can be changed at run time.
		/// </summary>
		public const int WAITING_TIME = 15;
		public static bool ModifyCode = true;
		/// <summary>
		/// No initializers: IsBotMode starts false and PlayerNews null.
		/// </summary>
		public static bool IsBotMode;
		public static string[] PlayerNews;
    }
    

    /// <summary>
    /// Six parallel tables per troop, named C{category}T{troop}: level cost, health, attack, attack
    /// rate, accuracy and deploy cost. The arrays are public and not readonly, so element changes
    /// are seen by all readers. Costs grow by a rising step. For C1T1 that is 20, 40 (+20), 65
    /// (+25), 95 (+30), up to 755 (+85) at index 14.
    /// </summary>
    public class UpgradeData
    {
        //Category1
        public static float[] C1T1_level_upgrade_cost = new float[] { 20f, 40f, 65f, 95f, 130f, 170f, 215f, 265f, 320f, 380f, 445f, 515f, 590f, 670f, 755f };
        /// <summary>
        /// Health steps also grow by 5 each time: 100, 105 (+5), 115 (+10), 130 (+15), up to 625.
        /// </summary>
        public static float[] C1T1_health_upgrade_values = new float[] { 100, 105, 115, 130, 150, 175, 205, 240, 280, 325, 375, 430, 490, 555, 625 };
        public static float[] C1T1_attack_upgrade_values = new float[] { 20, 25, 35, 50, 70, 95, 125, 160, 200, 245, 290, 345, 405, 470, 540 };
        /// <summary>
        /// Values fall as the index rises, from 4 down to 2.0. The entries at 13 and 14 are both
        /// 2.0, so moving between those two indexes leaves this stat unchanged.
        /// </summary>
        public static float[] C1T1_attackrate_upgrade_values = new float[] { 4, 3.8f, 3.6f, 3.4f, 3.2f, 3.0f, 2.8f, 2.7f, 2.6f, 2.5f, 2.4f, 2.3f, 2.1f, 2.0f, 2.0f };
        /// <summary>
        /// Rises to 100 at index 9 and stays there for the remaining five entries.
        /// </summary>
        public static float[] C1T1_accuracy_upgrade_values = new float[] { 60, 62.5f, 67.5f, 75f, 85f, 89, 92, 95, 97, 100, 100, 100, 100, 100, 100 };
        /// <summary>
        /// Every entry is 25. Upgrading never changes this troop's deploy cost, and each
        /// deploy-cost table below follows the same flat pattern.
        /// </summary>
        public static float[] C1T1_deploy_cost = new float[] { 25f, 25f, 25f, 25f, 25f, 25f, 25f, 25f, 25f, 25f, 25f, 25f, 25f, 25f, 25f };

        /// <summary>
        /// Steps here are 25, 30, 35, 40, 50, 55, 60, 65, 70, 75, 80, 85, 90 and 95, ending at 880.
        /// </summary>
        public static float[] C1T2_level_upgrade_cost = new float[] { 25f, 50f, 80f, 115f, 155f, 205f, 260f, 320f, 385f, 455f, 530f, 610f, 695f, 785f, 880f };
        public static float[] C1T2_health_upgrade_values = new float[] { 150, 160, 175, 195, 220, 250, 285, 330, 375, 420, 465, 510, 555, 600, 645 };
        public static float[] C1T2_attack_upgrade_values = new float[] { 35, 40, 55, 65, 85, 110, 140, 175, 225, 270, 315, 360, 400, 440, 485 };
        public static float[] C1T2_attackrate_upgrade_values = new float[] { 3f, 2.8f, 2.6f, 2.4f, 2.2f, 2f, 1.8f, 1.6f, 1.3f, 1.25f, 1.2f, 1.15f, 1.1f, 1.05f, 1f };
        public static float[] C1T2_accuracy_upgrade_values = new float[] { 60, 62.5f, 67.5f, 75f, 85f, 89, 92, 95, 97, 100, 100, 100, 100, 100, 100 };
        public static float[] C1T2_deploy_cost = new float[] { 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f };

        public static float[] C1T3_level_upgrade_cost = new float[] { 30f, 60f, 95f, 135f, 180f, 230f, 285f, 345f, 410f, 480f, 555f, 635f, 720f, 810f, 905f };
        public static float[] C1T3_health_upgrade_values = new float[] { 150, 165, 185, 210, 240, 275, 315, 360, 410, 465, 525, 590, 660, 735, 815 };
        public static float[] C1T3_attack_upgrade_values = new float[] { 15, 20, 27.5f, 37.5f, 50, 65, 80, 100, 125, 155, 190, 230, 275, 325, 380 };
        public static float[] C1T3_attackrate_upgrade_values = new float[] { 4.5f, 4.3f, 4.1f, 3.9f, 3.7f, 3.5f, 3.3f, 3.1f, 2.8f, 2.75f, 2.7f, 2.65f, 2.6f, 2.55f, 2.5f };
        public static float[] C1T3_accuracy_upgrade_values = new float[] { 70, 72.5f, 77.5f, 82f, 86, 92, 94.5f, 97.5f, 99, 100, 100, 100, 100, 100, 100 };
        public static float[] C1T3_deploy_cost = new float[] { 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f };

        public static float[] C1T4_level_upgrade_cost = new float[] { 35f, 70f, 110f, 155f, 205f, 260f, 320f, 385f, 455f, 530f, 610f, 695f, 785f, 880f, 980f };
        public static float[] C1T4_health_upgrade_values = new float[] { 160, 180, 205, 235, 270, 310, 355, 405, 460, 520, 585, 610, 695, 755, 830 };
        public static float[] C1T4_attack_upgrade_values = new float[] { 25, 30, 37.5f, 47.5f, 60, 75, 90, 110, 135, 165, 200, 240, 285, 335, 390 };
        public static float[] C1T4_attackrate_upgrade_values = new float[] { 4.5f, 4.3f, 4.1f, 3.9f, 3.7f, 3.5f, 3.3f, 3.1f, 2.8f, 2.75f, 2.7f, 2.65f, 2.6f, 2.55f, 2.5f };
        public static float[] C1T4_accuracy_upgrade_values = new float[] { 70, 72.5f, 77.5f, 82f, 86, 92, 94.5f, 97.5f, 99, 100, 100, 100, 100, 100, 100 };
        public static float[] C1T4_deploy_cost = new float[] { 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f };
        //Category2
        public static float[] C2T1_level_upgrade_cost = new float[] { 40f, 60f, 90f, 130f, 180f, 240f, 310f, 390f, 480f, 580f, 680f, 780f, 880f, 990f, 1100f };
        /// <summary>
        /// Health steps grow by 5 from +10 up to +70, ending at 715.
        /// </summary>
        public static float[] C2T1_health_upgrade_values = new float[] { 150, 160, 175, 195, 220, 250, 285, 325, 370, 415, 465, 520, 580, 645, 715 };
        public static float[] C2T1_attack_upgrade_values = new float[] { 50, 60, 75, 95, 120, 150, 185, 225, 270, 320, 375, 435, 500, 570, 645 };
        public static float[] C2T1_attackrate_upgrade_values = new float[] { 4.5f, 4.3f, 4.1f, 3.9f, 3.7f, 3.5f, 3.3f, 3.1f, 2.8f, 2.75f, 2.7f, 2.65f, 2.6f, 2.55f, 2.5f };
        public static float[] C2T1_accuracy_upgrade_values = new float[] { 60, 62.5f, 67.5f, 75f, 85f, 89, 92, 95, 97, 100, 100, 100, 100, 100, 100 };
        public static float[] C2T1_deploy_cost = new float[] { 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f, 50f };

        public static float[] C2T2_level_upgrade_cost = new float[] { 45f, 90f, 140f, 195f, 255f, 320f, 390f, 465f, 545f, 630f, 720f, 815f, 915f, 1020f, 1130f };
        public static float[] C2T2_health_upgrade_values = new float[] { 175, 195, 220, 250, 285, 325, 370, 415, 475, 540, 610, 685, 765, 850, 940 };
        public static float[] C2T2_attack_upgrade_values = new float[] { 70, 95, 125, 140, 180, 225, 275, 320, 380, 445, 515, 590, 670, 755, 845 };
        public static float[] C2T2_attackrate_upgrade_values = new float[] { 4.5f, 4.3f, 4.1f, 3.9f, 3.7f, 3.5f, 3.3f, 3.1f, 2.8f, 2.75f, 2.7f, 2.65f, 2.6f, 2.55f, 2.5f };
        public static float[] C2T2_accuracy_upgrade_values = new float[] { 70, 72.5f, 77.5f, 82f, 86, 92, 94.5f, 97.5f, 99, 100, 100, 100, 100, 100, 100 };
        public static float[] C2T2_deploy_cost = new float[] { 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f };

        public static float[] C2T3_level_upgrade_cost = new float[] { 50f, 90f, 140f, 200f, 270f, 350f, 440f, 540f, 650f, 770f, 900f, 1040f, 1190f, 1350f, 1520f };
        public static float[] C2T3_health_upgrade_values = new float[] { 200, 210, 225, 245, 270, 300, 335, 375, 420, 470, 525, 585, 650, 720, 795 };
        public static float[] C2T3_attack_upgrade_values = new float[] { 90, 120, 155, 195, 240, 290, 345, 405, 470, 540, 615, 695, 780, 865, 955 };
        public static float[] C2T3_attackrate_upgrade_values = new float[] { 4.5f, 4.3f, 4.1f, 3.9f, 3.7f, 3.5f, 3.3f, 3.1f, 2.8f, 2.75f, 2.7f, 2.65f, 2.6f, 2.55f, 2.5f };
        public static float[] C2T3_accuracy_upgrade_values = new float[] { 70, 72.5f, 77.5f, 82f, 86, 92, 94.5f, 97.5f, 99, 100, 100, 100, 100, 100, 100 };
        public static float[] C2T3_deploy_cost = new float[] { 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f };
        //Category3
        public static float[] C3T1_level_upgrade_cost = new float[] { 50f, 100f, 155f, 215f, 280f, 350f, 425f, 505f, 595f, 685f, 780f, 880f, 985f, 1095f, 1110f };
        public static float[] C3T1_health_upgrade_values = new float[] { 200, 225, 255, 290, 330, 375, 425, 480,540,605,630,675,715,795,850,890 };
        public static float[] C3T1_attack_upgrade_values = new float[] { 60, 75, 95, 120, 150, 185, 225, 270,320,375,635,700,770,845,925,1010 };
        /// <summary>
        /// The slowest-falling attack-rate table: it starts at 7.5 and ends at 4, while most others
        /// end at 2.5 or lower.
        /// </summary>
        public static float[] C3T1_attackrate_upgrade_values = new float[] { 7.5f, 7.35f, 7.15f, 6.85f, 6.10f, 5.50f, 5.10f, 4.8f,4.5f,4.45f,4.4f,4.3f,4.2f,4.1f,4f };
        public static float[] C3T1_accuracy_upgrade_values = new float[] { 70, 72.5f, 77.5f, 82f, 86, 92, 94.5f, 97.5f, 99, 100, 100, 100, 100, 100, 100 };
        public static float[] C3T1_deploy_cost = new float[] { 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f, 75f };

        public static float[] C3T2_level_upgrade_cost = new float[] { 55f, 110f, 170f, 235f, 305f, 380f, 460f, 545f, 635f, 735f, 840f, 950f,1065f,1185f,1210f };
        public static float[] C3T2_health_upgrade_values = new float[] { 200, 250, 310, 380, 460, 545,545,635,735,840,950,1065,1185,1210,1340 };
        public static float[] C3T2_attack_upgrade_values = new float[] { 40, 60, 90, 130, 180, 235, 295,360,430,505,585,670,760,855,955 };
        public static float[] C3T2_attackrate_upgrade_values = new float[] { 4.5f, 4.3f, 4.1f, 3.9f, 3.7f, 3.5f, 3.3f, 3.1f, 2.8f, 2.75f, 2.7f, 2.65f, 2.6f, 2.55f, 2.5f };
        public static float[] C3T2_accuracy_upgrade_values = new float[] { 60, 62.5f, 67.5f, 75f, 85f, 89, 92, 95, 97, 100, 100, 100, 100, 100, 100 };
        public static float[] C3T2_deploy_cost = new float[] { 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f, 150f };
        //Category4
        public static float[] C4T1_level_upgrade_cost = new float[] { 250f, 270f, 280f, 310f, 340f, 370f, 405f, 440f, 470f, 500, 530, 560, 600, 650, 700 };
        public static float[] C4T1_health_upgrade_values = new float[] { 400, 480, 550, 610, 670, 735, 805, 880, 960, 1045, 1135, 1230, 1330,1435,1545 };
        public static float[] C4T1_attack_upgrade_values = new float[] { 180, 220, 285, 325, 380, 440, 505, 575, 650, 730, 815, 995, 1090,1190,1295 };
        public static float[] C4T1_attackrate_upgrade_values = new float[] { 4f, 3.8f, 3.6f, 3.4f, 3.2f, 3f, 2.8f, 2.6f, 2.5f, 2.4f, 2.3f, 2.2f, 2.1f, 2.05f, 2f };
        public static float[] C4T1_accuracy_upgrade_values = new float[] { 70, 72.5f, 77.5f, 82f, 86, 92, 94.5f, 97.5f, 99, 100, 100, 100, 100, 100, 100 };
        /// <summary>
        /// Deploy costs step up within category 4: 500 here, then 650 for T2 and 800 for T3.
        /// </summary>
        public static float[] C4T1_deploy_cost = new float[] { 500, 500, 500, 500, 500, 500, 500, 500, 500, 500, 500, 500, 500, 500, 500 };

        /// <summary>
        /// Costs start at 750 and, from index 5 onward, rise by a fixed 90 and then 100 per step,
        /// reaching 2000.
        /// </summary>
        public static float[] C4T2_level_upgrade_cost = new float[] { 750f, 790f, 840f, 930f, 1020f, 1110f, 1200f, 1300f, 1400f, 1500f, 1600f, 1700f, 1800f, 1900f, 2000f };
        public static float[] C4T2_health_upgrade_values = new float[] { 1300, 1370, 1450, 1540, 1640, 1740,1850,1970,2090,2110,2200,2310,2420,2530,2650 };
        public static float[] C4T2_attack_upgrade_values = new float[] { 300,300,350,550,800,1100,1450,1850,2350,2800,3000,3250,3550,3900,4300 };
        public static float[] C4T2_attackrate_upgrade_values = new float[] { 4.5f, 4.3f, 4.1f, 3.9f, 3.7f, 3.5f, 3.3f, 3.1f, 2.8f, 2.75f, 2.7f, 2.65f, 2.6f, 2.55f, 2.5f };
        public static float[] C4T2_accuracy_upgrade_values = new float[] { 70, 72.5f, 77.5f, 82f, 86, 92, 94.5f, 97.5f, 99, 100, 100, 100, 100, 100, 100 };
        public static float[] C4T2_deploy_cost = new float[] { 650, 650, 650, 650, 650, 650, 650, 650, 650, 650, 650, 650, 650, 650, 650 };

        public static float[] C4T3_level_upgrade_cost = new float[] { 1200f, 1220f, 1270f, 1360f, 1450f, 1540f, 1600f, 1700f, 1800f, 1900f, 2000f, 2100f, 2200f, 2300f, 2400f };
        public static float[] C4T3_health_upgrade_values = new float[] { 1500, 1570, 1650, 1740, 1840, 1950,2070,2200,2340,2490,2650,2820,3000,3190,3390,3600 };
        public static float[] C4T3_attack_upgrade_values = new float[] { 400,400,450,650,900,1250,1600,2000,2500,2950,3100,3250,3600,3950,4400 };
        /// <summary>
        /// Falls by 0.2 per step early on and holds at 1.5 from index 11 to the end.
        /// </summary>
        public static float[] C4T3_attackrate_upgrade_values = new float[] { 3.5f, 3.3f, 3.1f, 2.9f, 2.7f, 2.5f, 2.3f, 2.1f, 1.9f, 1.8f, 1.7f, 1.5f, 1.5f, 1.5f, 1.5f };
        public static float[] C4T3_accuracy_upgrade_values = new float[] { 70, 72.5f, 77.5f, 82f, 86, 92, 94.5f, 97.5f, 99, 100, 100, 100, 100, 100, 100 };
        public static float[] C4T3_deploy_cost = new float[] { 800, 800, 800, 800, 800, 800, 800, 800, 800, 800, 800, 800, 800, 800, 800 };
        //Category5
        public static float[] C5T1_level_upgrade_cost = new float[] { 1500f, 1590f, 1690f, 1880f, 1970f, 2200f, 2400f, 2600f, 2800f, 3000f, 3200f, 3500f, 3800f, 4100f, 4400f };
        /// <summary>
        /// The largest health table: 4000 at index 0, reaching 13900 at index 14.
        /// </summary>
        public static float[] C5T1_health_upgrade_values = new float[] { 4000, 4400, 4500, 4900, 5400, 6000, 6700, 7500, 8400, 9000, 9700, 10600, 11700, 12800, 13900 };
        public static float[] C5T1_attack_upgrade_values = new float[] { 400, 450, 500, 700, 1000, 1400, 1900, 2500, 3200, 4000, 4500, 5000, 5250, 5500,5800 };
        public static float[] C5T1_attackrate_upgrade_values = new float[] { 3.5f, 3.3f, 3.1f, 2.9f, 2.7f, 2.5f, 2.3f, 2.1f, 2.05f, 2f, 1.95f, 1.9f, 1.85f,1.8f,1.8f };
        public static float[] C5T1_accuracy_upgrade_values = new float[] { 60, 62.5f, 67.5f, 72, 78, 82, 88.5f, 93.5f, 98, 100, 100, 100, 100, 100, 100 };
        public static float[] C5T1_deploy_cost = new float[] { 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000 };

        public static float[] C5T2_level_upgrade_cost = new float[] { 3000f, 3200f, 3375f, 3750f, 4100f, 4475f,4800f,5175f,5500f,6000f, 6500f, 7000f,7500f,8000f,8500f };
        public static float[] C5T2_health_upgrade_values = new float[] { 5000, 5300, 5500, 5900, 6400, 7000, 7800,8700,9600,10400,11300,12300,13400,14500,15600 };
        public static float[] C5T2_attack_upgrade_values = new float[] { 600,700, 800, 1200, 1600, 2200, 3000, 3800, 4800, 6000, 7200, 8500, 10000, 11500, 13100  };
        public static float[] C5T2_attackrate_upgrade_values = new float[] { 3.5f, 3.3f, 3.1f, 2.9f, 2.7f, 2.5f, 2.3f, 2.1f, 2f, 1.95f, 1.9f, 1.85f,1.8f,1.8f,1.8f  };
        public static float[] C5T2_accuracy_upgrade_values = new float[] { 60, 62.5f, 67.5f, 72, 78, 82, 88.5f, 93.5f, 98, 100, 100, 100, 100, 100, 100 };
        /// <summary>
        /// 1200 at every level, the highest deploy cost among all the tables.
        /// </summary>
        public static float[] C5T2_deploy_cost = new float[]{1200f, 1200f, 1200f, 1200f, 1200f, 1200f, 1200f, 1200f, 1200f, 1200f, 1200f, 1200f, 1200f, 1200f, 1200f };
    }


    /// <summary>
    /// Starting state for scene, navigation and mode tracking. Like every other static here, each
    /// holds its last assigned value across scene loads.
    /// </summary>
    public static SCENES CurrentScene = SCENES.SplashScene;
    public static EpicType EpicID = EpicType.None;
    public static NavigationType NavType = NavigationType.None;
    public static GAME_TYPE GameType = GAME_TYPE.SinglePlayer;


    /// <summary>
    /// Const strings that are copied into callers at compile time, so changing one requires
    /// rebuilding the code that uses it. Splash matches the initial SelectedSceneName.
    /// </summary>
    public static class SceneName
    {
        public const string Splash = "SplashScene";
        public const string EnvironmentLoader = "EnvironmentLoader";
        public const string Menus = "Menus";
        public const string Gameplay = "Gameplay";
        public const string GameplayMultiplayer = "GameplayMultiplayer";
		public const string GameplayOfflineMultiplayer = "GameplayOffline";
    }

    /// <summary>
    /// Tag strings compared by exact, case-sensitive text. HUD and T_HUD hold the same value,
    /// "Hud", so either constant matches the same objects. MAIN_CAMERA and PLAYER use the names of
    /// tags Unity provides by default.
    /// </summary>
    public static class TAGS
    {
        public const string MAIN_CAMERA = "MainCamera";
        public const string CAMERA_HOLDER = "cameraholder";
        public const string TargetCamera = "TargetCamera";
        public const string HUD = "Hud";
        public const string BULLET_FACTORY = "BULLET_FACTORY";
        public const string ENEMY_SPAWNER = "EnemySpawner";
        public const string PLAYER = "Player";
        public const string ENEMY = "Enemy";
        public const string tutorialHandler = "Tutorial";
        public const string TAG_GROUND = "Land";
        public const string TAG_SEA = "sea";
        public const string TAG_CARRIER = "carrier";
        public const string TAG_TOWER = "tower";
        public const string TAG_BGMUSIC = "BGMusic";
        public const string TAG_SOUNDMANAGER = "SoundManager";
        public const string TAG_EFFECTSHUB = "EffectsHub";
        public const string TANK3D_TAG_AIRATTACK = "AirAttack";
        public const string TANK3D_TAG_SAM = "Submarine";
        public const string TANK3D_TAG_COURRIER = "CourrierShip";
        public const string T_ENEMY_DEAD = "dead";
        public const string T_SPAWNMANAGER = "SpawnManager";
        public const string T_STORE = "Store";
        public const string T_HUD = "Hud";
	    public const string N_A_EXPLOSION = "A_Explosion";
	    public const string N_MINE = "Mine";
	    public const string T_ENV_LOCATOR = "EnvPreload";
	    public const string T_CANON = "Canon";
	    public const string TANK3D_TAG_BUILDING = "Building";
	    public const string AimAir = "AimAir";
		public const string CenterOfBattle = "BattleCenter";
		public const string DeathSound = "DieSound";
    }

    /// <summary>
    /// Fixed user-facing text for episode locking and unlocking; like the other consts, the strings
    /// are compiled into callers.
    /// </summary>
    public static class Messages
    {
        public const string EpisodeNightUnlockMessage = "Complete all previous levels to unlock this episode";
        public const string EpisodeSnowUnlocked = "Congratulations! You unlocked Snow Episode.";
        public const string EpisodeNightUnlocked = "Congratulations! You unlocked Night Episode.";
        public const string EpisodeDesertUnlocked = "Congratulations! You unlocked Desert Episode.";
    }

}

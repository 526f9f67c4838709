/*
 * Simulates the player character's needs. Hunger, sleep, fun and social are float counters that
 * grow on each script tick and fall with actions, and their sum minus a smoking bonus becomes
 * mood. hunger_health_Tick is the hub: it grows and clamps the counters and turns them into max
 * health, accuracy and angry speech. It also counts eating, phoning, bowling and pool animations,
 * and sets the proximity flags that say which menu or take icon is near. The key and mouse
 * handlers use those flags: Tab near a place arms activate_choise, a left or right click then buys
 * that menu's first or second item into a carried_* slot, and I, right click and middle click
 * browse and use a 20-cell inventory grid. hunger_health_PerFrameDrawing reads the same fields
 * every frame to draw the coloured need icons, menus and inventory beside the radar, and the four
 * counters are read from scripts/hunger.dat at start and written back when a bed save is seen to
 * complete.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using System.Drawing;
namespace hunger_healthCS
{
	/// <summary>
	/// Higher counter values are worse everywhere. Growth stops just above 8640 for hunger, 2880
	/// for sleep and fun, and 5760 for social. A counter that goes negative is set back to 0 on the
	/// next tick's clamp. Every effect, message and icon colour is keyed to fixed thresholds on
	/// these same numbers, so changing one threshold means checking the tick, the messages and the
	/// drawing code together.
	/// </summary>
	public class hunger_health : Script
	{

		/// <summary>
		/// The game raises these handlers in the order they are subscribed. The Tab key is handled
		/// by hunger_health_KeyDown (menus) and then by fridge_KeyDown (fridge and bookshelf
		/// actions). One press near a fridge therefore does both.
		/// </summary>
		public hunger_health()
		{
			// Every Tick handler runs once per Interval of 1000 ms, so the per-tick rates in
			// hunger_health_Tick are roughly per second. For example, hunger growing by 1 a tick
			// reaches its first threshold of 480 after about eight minutes.
			this.Interval = 1000;
			// The four tick handlers share fields. smoking_Tick raises positive_mood_effects,
			// which hunger_health_Tick later decays. The two reading ticks lower fun, which
			// hunger_health_Tick clamps at 0 and grows again.
			this.Tick += new EventHandler(this.hunger_health_Tick);
			this.Tick += new EventHandler(this.smoking_Tick);
			this.Tick += new EventHandler(this.reading_Tick);
			this.Tick += new EventHandler(this.readingbook_Tick);
			this.PerFrameDrawing += new GraphicsEventHandler(this.hunger_health_PerFrameDrawing);
			this.KeyDown += new GTA.KeyEventHandler(this.smoking_KeyDown);
			this.KeyDown += new GTA.KeyEventHandler(this.reading_KeyDown);
			this.KeyDown += new GTA.KeyEventHandler(this.hunger_health_KeyDown);
			this.KeyDown += new GTA.KeyEventHandler(this.fridge_KeyDown);
			this.KeyDown += new GTA.KeyEventHandler(this.inventory_KeyDown);
			// Both mouse handlers see every click. With the inventory open, a right click moves
			// the cell marker here. Near a shown and armed menu, the same right click also buys
			// that menu's second item in burger_icon_MouseDown.
			this.MouseDown += new GTA.MouseEventHandler(this.hunger_health_MouseDown);
			this.MouseDown += new GTA.MouseEventHandler(this.burger_icon_MouseDown);
			// The saved counters are loaded before the first tick can grow them. If the file
			// cannot be opened, all four start from their field default of 0.
			loadFile ();

			// Each need has a blue, green, yellow and red texture. hunger_health_PerFrameDrawing
			// always draws blue and then paints the warmer colours over it as thresholds are
			// passed.
			hunger_blue = Resources.GetTexture("hunger_blue.png");
			hunger_green = Resources.GetTexture("hunger_green.png");
			hunger_yellow = Resources.GetTexture("hunger_yellow.png");
			hunger_red = Resources.GetTexture("hunger_red.png");
			thirst_blue = Resources.GetTexture("thirst_blue.png");
			thirst_green = Resources.GetTexture("thirst_green.png");
			thirst_yellow = Resources.GetTexture("thirst_yellow.png");
			thirst_red = Resources.GetTexture("thirst_red.png");
			bed_blue = Resources.GetTexture("bed_blue.png");
			bed_green = Resources.GetTexture("bed_green.png");
			bed_yellow = Resources.GetTexture("bed_yellow.png");
			bed_red = Resources.GetTexture("bed_red.png");
			fun_blue = Resources.GetTexture("fun_blue.png");
			fun_green = Resources.GetTexture("fun_green.png");
			fun_yellow = Resources.GetTexture("fun_yellow.png");
			fun_red = Resources.GetTexture("fun_red.png");
			social_blue = Resources.GetTexture("social_blue.png");
			social_green = Resources.GetTexture("social_green.png");
			social_yellow = Resources.GetTexture("social_yellow.png");
			social_red = Resources.GetTexture("social_red.png");
			mood_blue = Resources.GetTexture("mood_blue.png");
			mood_green = Resources.GetTexture("mood_green.png");
			mood_yellow = Resources.GetTexture("mood_yellow.png");
			mood_red = Resources.GetTexture("mood_red.png");

			up_arrow = Resources.GetTexture("up_arrow.png");
			take_icon = Resources.GetTexture ("take_icon.png");
			restaurant = Resources.GetTexture ("restaurant.png");
			shopping = Resources.GetTexture ("shopping.png");
			candybar_icon = Resources.GetTexture ("icon_candybar.png");
			book_icon = Resources.GetTexture ("icon_book.png");
			newspaper_icon = Resources.GetTexture ("icon_newspaper.png");
			cigarettes_icon = Resources.GetTexture ("icon_cigarettes.png");
			sandwich_icon = Resources.GetTexture ("sandwich-icon.png");
			coffee_icon = Resources.GetTexture ("coffee-icon.png");
			donut_icon = Resources.GetTexture ("donut-icon.png");
			// burger_hardrock and burger load the same image file, so the two show the same
			// picture in the menus and the inventory.
			burger_hardrock = Resources.GetTexture ("hardrockcafe_burger.png");
			burger = Resources.GetTexture ("hardrockcafe_burger.png");
			icon_uzi = Resources.GetTexture ("icon_uzi.png");
			icon_mp5 = Resources.GetTexture ("icon_mp5.png");
			icon_ak47 = Resources.GetTexture ("icon_ak47.png");
			icon_glock = Resources.GetTexture ("icon_glock.png");
			icon_shotgun2 = Resources.GetTexture ("icon_shotgun2.png");
			icon_grenade = Resources.GetTexture ("icon_grenade.png");
			icon_sniperrifle1 = Resources.GetTexture ("icon_sniperrifle1.png");
 			icon_sniperrifle2 = Resources.GetTexture ("icon_sniperrifle2.png");
			icon_m4 = Resources.GetTexture ("icon_m4.png");
			icon_eagle = Resources.GetTexture ("icon_eagle.png");
			icon_shotgun1 = Resources.GetTexture ("icon_shotgun1.png");
			icon_rpg = Resources.GetTexture ("icon_rpg.png");
//..........chose.........................
			choise_kitchen = Resources.GetTexture ("Choise_fridge.png");
			choise_hardrock = Resources.GetTexture ("Choiise_hardrock.png");
			choise_starbucks = Resources.GetTexture ("Choiise_starbucks.png");
			choise_donutshop = Resources.GetTexture ("Choiise_rustybrownsdonuts.png");
			choise_kiosk = Resources.GetTexture ("Choise_kiosk.png");
			choise_mcdonalds = Resources.GetTexture ("Choise_mcdonalds.png");
			choise_burgershot = Resources.GetTexture ("Choise_burgershot.png");
			choise_subway = Resources.GetTexture ("Choise_subway.png");
			choise_hersheys = Resources.GetTexture ("Choise_hersheys.png");
			choise_squidrow = Resources.GetTexture ("Choise_squidrow.png");
			choise_viendemorte = Resources.GetTexture ("Choise_viendemorte.png");
			choise_seveneleven = Resources.GetTexture ("Choise_7eleven.png");
			choise_redlobster = Resources.GetTexture ("Choise_red_lobster.png");
			choise_aldente = Resources.GetTexture ("Choise_aldente.png");
			choise_grocery = Resources.GetTexture ("Choise_grocery.png");
			// inventory and inventory_bag form the backdrop of the 20-cell grid.
			// small_inventory_marker outlines the cell held in current_inventory_cell.
			inventory = Resources.GetTexture ("inventory_small.png");
			inventory_bag = Resources.GetTexture ("inventory_bag.png");
			small_inventory_marker = Resources.GetTexture ("small_inventory_marker.png");

		}
		public Checkpoint Marker;
		public Blip RadarBlip;
		/// <summary>
		/// Vehicle speed, cached each tick while in a vehicle and zeroed on foot. A value of 25 or
		/// more costs 8 fun per tick.
		/// </summary>
		private float speed;
		/// <summary>
		/// Sum of hunger, sleep, fun and social. It is rebuilt each tick just after mood has read
		/// it.
		/// </summary>
		private float needs;
		private float hunger;
		private float thirst;
		private float sleep;
		private float fun;
		private float social;
		/// <summary>
		/// Never accumulated: each tick overwrites it with needs minus positive_mood_effects.
		/// Values of 3840 and up make the player angry, and 7680 and up enraged.
		/// </summary>
		private float mood;
		private int followers;
		/// <summary>
		/// Scratch values for the one-hour clock skip in the shop and restaurant blocks. They are
		/// read from the current time, the hour is advanced, and both are written back.
		/// </summary>
		private int minuten;
		private int stunden;
		/// <summary>
		/// Puffs taken of the current cigarette. smoking_Tick stops smoking at 5 and resets the
		/// count only there, so puffs taken before an early stop still count toward the next
		/// cigarette's five.
		/// </summary>
		private int cigarette_smoked;
		/// <summary>
		/// Amount subtracted from needs to get mood. Each puff adds 15, and once a cigarette is
		/// stopped each tick takes 3 off until it reaches 0. A full cigarette of five puffs gives
		/// 75, which wears off over 25 ticks.
		/// </summary>
		private int positive_mood_effects;
		private int geschwind;
		/// <summary>
		/// Number of ticks since the bowling clip was seen. At 15 it resets, and so does
		/// playingbowling. playpool does the same for pool.
		/// </summary>
		private int playbowling;
		private int playpool;
		private int playvideogame;
		/// <summary>
		/// The carried_* slots other than cigarettes hold 0 or 1. A purchase is refused while a
		/// slot holds 1, and using the item from the inventory sets it back to 0.
		/// </summary>
		private int carried_sandwich;
		private int carried_food;
		private int carried_coffee;
		private int carried_donut;
		/// <summary>
		/// Cigarettes left in the pack. A purchase sets it to 10, and it is only allowed at 0. Each
		/// cigarette started with J or from inventory cell 6 takes one off.
		/// </summary>
		private int carried_cigarettes;
		private int carried_newspaper;
		private int carried_book;
		private int carried_candybar;
		/// <summary>
		/// Set to 1 while a shopping bag prop hangs from the left hand. Tab at a fridge empties it,
		/// sets that fridge to 5 portions and resets this to 0.
		/// </summary>
		private int carried_purchases;
		/// <summary>
		/// Marked inventory cell, from 1 to 20, five per row. Cell n is in row (n+4)/5 and position
		/// (n-1)%5 from the left. For example, cell 14 is row 3, fourth position, which uses the
		/// *_fifth_cell coordinates.
		/// </summary>
		private int current_inventory_cell = 1;
		/// <summary>
		/// Portions left in each fridge. Each starts at 3 and is set to 5 by a bag of purchases;
		/// each Tab that hands out food and coffee takes one. These counts are not written to
		/// hunger.dat.
		/// </summary>
		private int fridge_content_bronx = 3;
		private int fridge_content_manhattan = 3;
		private int fridge_content_nj = 3;
		private int fridge_content_harlem = 3;
		private int fridge_content_brooklyn = 3;
		/// <summary>
		/// Radius for Tab in hunger_health_KeyDown to greet the player and arm activate_choise.
		/// </summary>
		private float range = 3f;
		/// <summary>
		/// Radius for taking a book from a shelf and for showing the take icon.
		/// </summary>
		private float range_bookshelf = 2f;
		/// <summary>
		/// Radius for fridge actions and for showing every menu in the tick's proximity checks. It
		/// is larger than range, so a menu can be visible while Tab at that spot does not yet arm
		/// it.
		/// </summary>
		private float range_fridge = 4f;
		/// <summary>
		/// Page turns of the current newspaper. book_read does the same for the book; both reset
		/// when the item is used up.
		/// </summary>
		private int newspaper_read;
		private int book_read;
		/// <summary>
		/// Per-tick fun growth: 2 in combat, else 1. hungermultiplier and sleepmultiplier are 2 and
		/// 3 in water, else 1. All three are set at the start of each tick, before growth reads
		/// them.
		/// </summary>
		private float funmultiplier;
		private float sleepmultiplier;
		private float hungermultiplier;
		/// <summary>
		/// Player position cached each tick. The inventory food props are created here and then
		/// attached to the hand, so they start where the player stood at the last tick.
		/// </summary>
		private float player_x;
		private float player_y;
		private float player_z;
		private bool activate_hunger = true;
		/// <summary>
		/// True from a lie-on-bed clip until the next get-out-of-bed clip; see hasGameBeenSaved.
		/// </summary>
		private bool bSaving;
		/// <summary>
		/// Holds the previous tick's get-out-of-bed state, so the 1440 sleep drop happens only on
		/// the tick such a clip first appears.
		/// </summary>
		private bool gettingup;
		/// <summary>
		/// True if any watched eating or drinking clip played on the last tick. This stops the same
		/// clip from being counted on each tick it keeps playing.
		/// </summary>
		private bool eating;
		/// <summary>
		/// Set by StopSmoking. While it is set, each tick takes 3 from positive_mood_effects, and
		/// it is cleared when that value reaches 0.
		/// </summary>
		private bool stop_smoking;
		private bool activate_fun;
		private bool activate_mood;
		private bool activate_social;
		private bool activate_thirst;
		private bool activate_sleep;
		/// <summary>
		/// Follows mood each tick. While set without rage, hunger_health_Tick makes the player
		/// curse on every tick; bplayerisrage switches to a harsher line at 7680.
		/// </summary>
		private bool bplayerisangry;
		private bool bplayerisrage;
		/// <summary>
		/// True for the 15-tick pool run started by seeing the pool shot clip; fun drops 48 per
		/// tick meanwhile.
		/// </summary>
		private bool playingpool;
		private bool playingvideogame;
		private bool playingbowling;
		private bool watchingtv;
		/// <summary>
		/// Set and cleared only by StartReading and StopReading, which also create and delete the
		/// paper prop. Reading_book pairs the same way with the book methods.
		/// </summary>
		private bool Reading_paper;
		private bool Reading_book;
		/// <summary>
		/// Set and cleared only by StartSmoking and StopSmoking; smoking_Tick plays puffs while it
		/// is set.
		/// </summary>
		private bool Smoking;
		private bool littlehungry;
		private bool hungry;
		private bool reallyhungry;
		private bool extremlyhungry;
		private bool littlebored;
		private bool bored;
		private bool reallybored;
		private bool extremlybored;
		private bool littlesleepy;
		private bool sleepy;
		private bool reallysleepy;
		private bool extremlysleepy;
		private bool lonely;
		/// <summary>
		/// Toggled by I. It gates the inventory drawing and every middle-click action, and using an
		/// item from cells 1 to 8 closes the inventory again.
		/// </summary>
		private bool show_inventory;
		/// <summary>
		/// OR of show_take1 and show_take2, one per bookshelf. It is rebuilt each tick.
		/// </summary>
		private bool show_take;
		private bool show_take1;
		private bool show_take2;
		/// <summary>
		/// OR of the three fun-drain causes: a minigame (1), a bike or helicopter (2), or vehicle
		/// speed of 25 or more (3). When set, the up arrow is drawn.
		/// </summary>
		private bool show_arrow;
		private bool show_arrow1;
		private bool show_arrow2;
		private bool show_arrow3;
		/// <summary>
		/// Each numbered flag tracks one place and is set at the end of the tick. The unnumbered
		/// flag is their OR, built earlier in the tick, so it follows them one tick later.
		/// </summary>
		private bool show_choise_kitchen;
		private bool show_choise_kitchen1;
		private bool show_choise_kitchen2;
		private bool show_choise_kitchen3;
		private bool show_choise_kitchen4;
		private bool show_choise_kitchen5;
		private bool show_choise_hardrock;
		private bool show_choise_hardrock1;
		private bool show_choise_hardrock2;
		private bool show_choise_grocery;
		private bool show_choise_grocery1;
		private bool show_choise_grocery2;
		private bool show_choise_grocery3;
		private bool show_choise_donuts;
		private bool show_choise_donuts1;
		private bool show_choise_donuts2;
		private bool show_choise_donuts3;
		private bool show_choise_donuts4;
		private bool show_choise_donuts5;
		private bool show_choise_kiosk;
		private bool show_choise_kiosk1;
		private bool show_choise_kiosk2;
		private bool show_choise_kiosk3;
		private bool show_choise_kiosk4;
		private bool show_choise_kiosk5;
		private bool show_choise_kiosk6;
		private bool show_choise_kiosk7;
		private bool show_choise_kiosk8;
		private bool show_choise_mcdonalds;
		private bool show_choise_burgershot;
		private bool show_choise_burgershot1;
		private bool show_choise_burgershot2;
		private bool show_choise_burgershot3;
		private bool show_choise_burgershot4;
		private bool show_choise_subway;
		private bool show_choise_subway1;
		private bool show_choise_subway2;
		private bool show_choise_starbucks;
		private bool show_choise_starbucks1;
		private bool show_choise_starbucks2;
		private bool show_choise_starbucks3;
		private bool show_choise_starbucks4;
		private bool show_choise_starbucks5;
		private bool show_choise_hersheys;
		private bool show_choise_squidrow;
		private bool show_choise_viendemorte;
		private bool show_choise_viendemorte1;
		private bool show_choise_viendemorte2;
		private bool show_choise_seveneleven;
		private bool show_choise_seveneleven1;
		private bool show_choise_seveneleven2;
		private bool show_choise_seveneleven3;
		private bool show_choise_seveneleven4;
		private bool show_choise_seveneleven5;
		private bool show_choise_seveneleven6;
		private bool show_choise_seveneleven7;
		private bool show_choise_seveneleven8;
		private bool show_choise_seveneleven9;
		private bool show_choise_redlobster;
		private bool show_choise_aldente;
		private bool show_choise_aldente1;
		private bool show_choise_aldente2;
		private bool show_choise_aldente3;
		/// <summary>
		/// Armed by Tab within range of a listed place. It is cleared only by a completed purchase
		/// or meal. It is not tied to the place where Tab was pressed, so any menu shown later
		/// still sees it armed until something is bought.
		/// </summary>
		private bool activate_choise;
		private Vector3 TV_bronx = new Vector3 (599.11163f, 1405.9393f, 17.476337f);
		/// <summary>
		/// World positions compared with DistanceTo. A place shows a menu only if the tick has a
		/// proximity check for it, and can be armed only if hunger_health_KeyDown lists it for Tab.
		/// </summary>
		private Vector3 fridge_bronx = new Vector3 (608.67896f, 1409.7388f, 17.476324f);
		private Vector3 fridge_manhattan = new Vector3 (93.92458f, 856.4758f, 45.051f);
		private Vector3 fridge_harlem = new Vector3 (-420.12186f, 1469.2717f, 38.971478f);
		private Vector3 fridge_nj = new Vector3 (-961.8039f, 891.52216f, 19.006336f);
		/// <summary>
		/// Same coordinates as fridge_bronx, so on one Tab there fridge_KeyDown runs both fridge
		/// blocks, one after the other.
		/// </summary>
		private Vector3 fridge_brooklyn = new Vector3 (608.67896f, 1409.7388f, 17.476324f);
		private Vector3 coffeemachine_bronx = new Vector3 (608.67896f, 1409.7388f, 17.476324f);
		/// <summary>
		/// Tab within range_bookshelf of this shelf or of bookshelf_harlem1 gives a book; the tick
		/// shows the take icon near them.
		/// </summary>
		private Vector3 bookshelf_manhattan = new Vector3 (99.20755f, 862.40875f, 45.050972f);
		private Vector3 bookshelf_harlem1 = new Vector3 (-434.11124f, 1465.3195f, 38.971462f);
		private Vector3 bookshelf_harlem2 = new Vector3 (-429.4745f, 1465.0273f, 38.971474f);
		private Vector3 whirlpool = new Vector3 (-417.9147f, 1452.2086f, 39.41893f);
		private Vector3 burgershot_bronx = new Vector3 (1109.8008f, 1585.6207f, 16.91252f);
		private Vector3 hardrockcafe = new Vector3 (17.616245f, 981.5764f, 15.645968f);
		private Vector3 donutshop1 = new Vector3 (213.61407f, -261.602f, 9.075676f);
		private Vector3 donutshop2 = new Vector3 (197.98187f, -244.99539f, 10.304753f);
//..........donuts DUNKIN-------------
		private Vector3 dunkindonutshop = new Vector3 (-68.5723f, 364.9879f, 14.769684f);
//--------------------------------
		private Vector3 burgershot_timesquare = new Vector3 (-172.42026f, 287.64258f, 14.825079f);
		private Vector3 subway_bronx = new Vector3 (729.62836f, 1554.8768f, 22.260645f);
		private Vector3 subway_timesquare1 = new Vector3 (-230.3772f, 148.89525f, 14.762891f);
		private Vector3 subway_timesquare2 = new Vector3 (-223.30374f, 155.4171f, 14.764694f);
		private Vector3 hardrockcafe_timesquare = new Vector3 (-234.25706f, 49.812325f, 15.705141f);
		private Vector3 mcdonalds_timesquare = new Vector3 (-123.289276f, 70.406296f, 14.808035f);
		private Vector3 hersheys_timesquare1 = new Vector3 (-277.64355f, 464.95532f, 14.814279f);
		private Vector3 hersheys_timesquare2 = new Vector3 (-275.32254f, 467.78046f, 14.814283f);
		private Vector3 checkout_market = new Vector3 (-345.9948f, 507.98233f, 14.792507f);
		private Vector3 seveneleven_market = new Vector3 (-344.65152f, 242.90897f, 15.167126f);
		private Vector3 seveneleven_bronx = new Vector3 (730.42395f, 1579.0538f, 22.260584f);
		private Vector3 seveneleven_harlem = new Vector3 (-337.10406f, 1432.3029f, 12.71312f);
		private Vector3 seveneleven_midtown = new Vector3 (-344.79248f, 242.75844f, 15.167635f);
		private Vector3 seveneleven_Chinatown = new Vector3 (17.942034f, -322.39874f, 14.767294f);
		private Vector3 seveneleven_Chinatown1 = new Vector3 (212.25713f, -505.95395f, 9.430264f);
		private Vector3 seveneleven_Chinatown2 = new Vector3 (22.881884f, -352.51404f, 14.76368f);
		private Vector3 seveneleven_Chinatown3 = new Vector3 (44.429104f, -369.60422f, 14.755986f);
		private Vector3 seveneleven_market1 = new Vector3 (212.619f, -505.1335f, 9.072377f);
		private Vector3 donutshop3 = new Vector3 (198.42662f, -247.1294f, 10.318637f);
		private Vector3 donutshop4 = new Vector3 (210.8558f, -261.87534f, 10.31853f);
		private Vector3 videogedon = new Vector3 (-27.433125f, -326.59702f, 13.766991f);
		private Vector3 brown_stripe_wash = new Vector3 (236.58195f, -271.054f, 9.09669f);
		private Vector3 grocery1 = new Vector3 (-28.672228f, -175.62509f, 15.443163f);
		private Vector3 grocery2 =new Vector3 (-339.80203f, 1325.9329f, 16.393114f);
		private Vector3 grocery3 = new Vector3 (-250.16081f, 1278.2037f, 24.731539f);


		//--------new restaurants jan&feb13------------

		private Vector3 burgershot_goldenpier = new Vector3(-617.6121f, 133.96866f, 4.816165f);
		private Vector3 burgershot_brooklyn = new Vector3(1639.3954f, 225.9252f, 25.260912f);
		private Vector3 golfclub = new Vector3(-573.8508f, -13.185883f, 4.817401f);
		private Vector3 sixties_Diner1 = new Vector3(112.957924f, 640.5509f, 14.840435f);
		private Vector3 sixties_Diner2 = new Vector3(-389.29733f, 243.42601f, 15.346822f);
		private Vector3 squidrow = new Vector3(49.08784f, -91.38106f, 15.822558f);
		private Vector3 viendemorte = new Vector3(-74.27458f, -74.066376f, 14.768421f);
		private Vector3 viendemorte_timessquare = new Vector3(-346.04092f, 408.62994f, 14.768407f);
		private Vector3 Al_Dente_Manhattan = new Vector3(-73.69029f, -94.26875f, 14.768421f);
		private Vector3 Al_Dente_Flatiron = new Vector3(-346.00455f, 80.05499f, 14.819154f);
		private Vector3 Al_Dente_Chinatown = new Vector3(152.08562f, -475.7139f, 14.766138f);
		private Vector3 Red_Lobster = new Vector3(-30.667833f, -65.107346f, 15.209903f);
		private Vector3 Ristorante_Little_Italy = new Vector3(-110.552025f, -246.42891f, 13.125235f);
		private Vector3 Ristorante_Little_Italy2 = new Vector3(-206.75137f, -268.15073f, 14.83946f);
		private Vector3 Drussilas = new Vector3(-120.21097f, -256.24875f, 12.692336f);
		private Vector3 starbucks1 = new Vector3(-344.342f, 14.243613f, 14.994803f);
		private Vector3 starbucks2 = new Vector3(-223.78136f, -36.62519f, 14.768508f);
		private Vector3 starbucks_grandterminal = new Vector3(85.60213f, -37.942177f, 14.834367f);
		private Vector3 starbucks_3 = new Vector3(111.37673f, 43.51563f, 14.819447f);
		private Vector3 starbucks_midtown = new Vector3(-345.5689f, 9.175839f, 14.76744f);
		private Vector3 burgershot_harlem = new Vector3(-428.24048f, 1194.176f, 13.052017f);
//.........kiosk list
		private Vector3 splitsides = new Vector3(-348.83f, 181.28f, 14.803068f);
		/// <summary>
		/// Kiosk positions. Their menu sells a pack of cigarettes with a left click and a newspaper
		/// with a right click.
		/// </summary>
		private Vector3 kiosk_batterypark1 = new Vector3(255.77095f, -739.02234f, 4.918849f);
		private Vector3 kiosk_batterypark2 = new Vector3(361.3491f, -555.95197f, 4.697724f);
		private Vector3 kiosk_batterypark3 = new Vector3(356.20938f, -464.0982f, 4.697981f);
		private Vector3 kiosk_timesquare1 = new Vector3(-153.29453f, 111.46792f, 14.764699f);
		private Vector3 kiosk_timesquare2 = new Vector3(-212.48207f, 362.58456f, 15.039037f);
		private Vector3 kiosk_timesquare3 = new Vector3(-220.76651f, 419.028f, 14.813992f);
		private Vector3 kiosk_empirestate = new Vector3(-217.87463f, -136.38469f, 14.456118f);
		private Vector3 kiosk_brooklyn = new Vector3(1240.5627f, 693.98645f, 37.297825f);

		private AnimationSet animnewspaper = new AnimationSet("amb@newspaper_create");
		/// <summary>
		/// Animation dictionaries. Each isPlaying test must give the same dictionary and clip name
		/// that the game plays, otherwise the tick never sees that clip.
		/// </summary>
		private AnimationSet animpaperread = new AnimationSet("amb@newspaper_idles");
		private AnimationSet animbookread = new AnimationSet("amb@book");
		/// <summary>
		/// Supplies create_spliff for lighting a cigarette, and partial_smoke and partial_smoke_car
		/// for puffs on foot and in a vehicle.
		/// </summary>
		private AnimationSet cigarette = new AnimationSet("amb@smoking_spliff");
		private AnimationFlags animflags = AnimationFlags.Unknown12 | AnimationFlags.Unknown11 | AnimationFlags.Unknown09;
		private AnimationSet coffee= new AnimationSet("amb@coffee_idle_m.wad");
		private AnimationSet animburger = new AnimationSet("amb@FFOOD_SERVER");
		private AnimationSet hotdog = new AnimationSet("amb@hotdogcart");
		private AnimationSet burger_cart = new AnimationSet("amb@burgercart");
		private AnimationSet burger_restaurant = new AnimationSet("amb@ffood_server");
		/// <summary>
		/// Also supplies stvendor_custmr_pay, the pay clip that most small purchases play during
		/// their 2000 ms wait.
		/// </summary>
		private AnimationSet nuts = new AnimationSet("amb@nutcart");
		private AnimationSet sprunk_machine = new AnimationSet("AMB@sprunk_plyr");
		/// <summary>
		/// Its player_drink clip is both the carried-coffee animation and a clip the tick counts as
		/// a coffee.
		/// </summary>
		private AnimationSet sprunk_kiosk = new AnimationSet("amb@kiosk");
		/// <summary>
		/// Its walk clip is played once when hunger reaches exactly 1680.
		/// </summary>
		private AnimationSet bauchkruemmen = new AnimationSet("move_injured_generic");
		/// <summary>
		/// Its heavy_breathing clip is played when sleep reaches exactly 2160 and again at 2520.
		/// </summary>
		private AnimationSet tired= new AnimationSet("playidles_tired_1h");
		/// <summary>
		/// Same dictionary as saveAnims. saving is read for the sleep drop when getting out of bed,
		/// and saveAnims for save detection.
		/// </summary>
		private AnimationSet saving = new AnimationSet("amb@savegame");
		/// <summary>
		/// The tick watches the bowling shot clip and pool's f_short_shot_start clip to start
		/// 15-tick fun runs.
		/// </summary>
		private AnimationSet bowling = new AnimationSet("mini_bowling");
		private AnimationSet pool = new AnimationSet("mini_pool");
		private AnimationSet videogame = new AnimationSet("amb@arcade");
		private AnimationSet eat_candybar = new AnimationSet("amb@eat_chocolate");
		private AnimationSet angry = new AnimationSet("amb@argue");
		private AnimationSet angry1 = new AnimationSet("facials@m_lo");
		private AnimationSet angry2 = new AnimationSet("gestures@m_seated");
		/// <summary>
		/// Both use the cellphone dictionary. The tick takes 50 social for every tick that either
		/// clip plays.
		/// </summary>
		private AnimationSet phoning1 = new AnimationSet("cellphone");
		private AnimationSet phoning2 = new AnimationSet("cellphone");
		private AnimationSet saveAnims = new AnimationSet("amb@savegame");

		private Texture up_arrow;
		private Texture take_icon;
		private Texture restaurant;
		private Texture shopping;
		private Texture candybar_icon;
		private Texture book_icon;
		private Texture cigarettes_icon;
		private Texture newspaper_icon;
		private Texture burger_hardrock;
		private Texture burger;
		private Texture coffee_icon;
		private Texture sandwich_icon;
		private Texture donut_icon;
		private Texture hunger_blue;
		private Texture hunger_green;
		private Texture hunger_yellow;
		private Texture hunger_red;
		private Texture thirst_blue;
		private Texture thirst_green;
		private Texture thirst_yellow;
		private Texture thirst_red;
		private Texture bed_blue;
		private Texture bed_green;
		private Texture bed_yellow;
		private Texture bed_red;
		private Texture fun_blue;
		private Texture fun_green;
		private Texture fun_yellow;
		private Texture fun_red;
		private Texture social_blue;
		private Texture social_green;
		private Texture social_yellow;
		private Texture social_red;
		private Texture mood_blue;
		private Texture mood_green;
		private Texture mood_yellow;
		private Texture mood_red;
		private Texture inventory;
		private Texture inventory_bag;
		private Texture small_inventory_marker;
		private Texture icon_uzi;
		private Texture icon_grenade;
		private Texture icon_ak47;
		private Texture icon_glock;
		private Texture icon_shotgun2;
		private Texture icon_mp5;
		private Texture icon_sniperrifle1;
		private Texture icon_rpg;
		private Texture icon_m4;
		private Texture icon_shotgun1;
		private Texture icon_sniperrifle2;
		private Texture icon_eagle;
		private Texture choise_burgershot;
		private Texture choise_kitchen;
		private Texture choise_starbucks;
		private Texture choise_hardrock;
		private Texture choise_donutshop;
		private Texture choise_kiosk;
		private Texture choise_mcdonalds;
		private Texture choise_subway;
		private Texture choise_hersheys;
		private Texture choise_squidrow;
		private Texture choise_viendemorte;
		private Texture choise_seveneleven;
		private Texture choise_redlobster;
		private Texture choise_aldente;
		private Texture choise_grocery;
		/// <summary>
		/// Props created each time an item is used. Eating deletes its prop; the coffee and
		/// cigarette props are only detached and released.
		/// </summary>
		private GTA.Object mobileburger;
		private GTA.Object coffeemac;
		private GTA.Object donut;
		private GTA.Object spliff;
		private GTA.Object paper;
		private GTA.Object book;
		private GTA.Object candybar;
		/// <summary>
		/// Created and attached on a shopping purchase, and deleted when a fridge is filled from
		/// it. Since a second purchase is refused while carried_purchases is 1, only one bag exists
		/// at a time.
		/// </summary>
		private GTA.Object carrybag;

//##########################################################SMOKING ######
		private void smoking_KeyDown(System.Object sender, GTA.KeyEventArgs e) {
			// J toggles smoking. Lighting up needs at least one cigarette; stopping early does not
			// return it to the pack.
			if (e.Key == Keys.J) {
				if (Smoking) {
					StopSmoking ();
				} else if (carried_cigarettes >= 1) {
					StartSmoking ();
					// The cigarette is taken off the pack only after StartSmoking returns, which
					// happens once its lighting clip has finished.
					carried_cigarettes -= 1;
				} 
			}
		}
		/// <summary>
		/// Lights a cigarette. It switches to unarmed so the hand is free, plays create_spliff,
		/// creates the prop 1600 ms in and attaches it at the left hand's origin, then waits for
		/// the clip to finish before returning.
		/// </summary>
		private void StartSmoking(){
			// Without this guard, a second J press or a second use of cell 6 would create another
			// prop and lose the reference to the first.
			if (Smoking) {
				return;
			}
			this.Smoking = true;
			this.Player.Character.Weapons.Unarmed.Select ();
			this.Player.Character.Animation.Play (cigarette, "create_spliff", 8f, animflags);
			this.Wait (1600);
			this.spliff = World.CreateObject (4026437007u, this.Player.Character.Position);
			this.spliff.AttachToPed (this.Player.Character, Bone.LeftHand, new Vector3 (0f, 0f, 0f), new Vector3 (0f, 0f, 0f));
			this.Player.Character.Animation.WaitUntilFinished (this.cigarette, "create_spliff");
		}
		/// <summary>
		/// Ends a cigarette. It clears Smoking and starts the positive_mood_effects decay even when
		/// no prop exists, then lets create_spliff finish before detaching and releasing the prop.
		/// The prop is not deleted here.
		/// </summary>
		private void StopSmoking(){
			if (!this.Smoking) {
				return;
			}

			this.Smoking = false;
			this.stop_smoking = true;
			// spliff is only null before the first cigarette; later calls find the reference left
			// by the previous StartSmoking.
			if (this.spliff == null) {
				return;
			}

			this.Player.Character.Animation.WaitUntilFinished (this.cigarette, "create_spliff");
			this.spliff.Detach ();
			this.spliff.NoLongerNeeded ();
		}
		/// <summary>
		/// Plays one puff at a time. On a tick where Smoking is set and no partial_smoke clip
		/// plays, an armed player ends the cigarette; an idle player starts a puff, coughs and adds
		/// 15 to positive_mood_effects.
		/// </summary>
		private void smoking_Tick(System.Object sender, EventArgs e) {
			if (Smoking && !this.Player.Character.Animation.isPlaying (this.cigarette, "partial_smoke")) {
				// Drawing any weapon ends smoking on the next tick, so the cigarette is dropped.
				if (this.Player.Character.Weapons.CurrentType != Weapon.Unarmed) {
					this.StopSmoking();
				}
				else if (this.Player.Character.isIdle) {
					if (this.Player.Character.isInVehicle ()) {
						this.Player.Character.Task.PlayAnimation (this.cigarette, "partial_smoke_car", 8f, this.animflags);
					} else {
						this.Player.Character.Task.PlayAnimation (this.cigarette, "partial_smoke", 8f, this.animflags);
					}
					// The voice is set right before the line because other code here switches it
					// between three different voice sets.
					this.Player.Character.Voice = "NIKO_EXTRAS";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "COUGH", 0, 1, 1);
						positive_mood_effects = positive_mood_effects+15;
					cigarette_smoked++;
				} 
				// Five puffs finish a cigarette: 5 × 15 = 75 points off mood, which wear off at 3
				// a tick once StopSmoking sets the decay flag.
				if (cigarette_smoked==5) {
					cigarette_smoked=0;
					StopSmoking ();
				}

			}
		}


//############################################################ READ NEWSPAPER ######
		private void reading_KeyDown(System.Object sender, GTA.KeyEventArgs e) {
			// K toggles the newspaper and needs carried_newspaper at 1. Starting does not use up
			// the paper; reading_Tick clears the slot once the paper is finished.
			if (e.Key == Keys.K) {
				if (Reading_paper) {
					StopReading ();
				} else if (carried_newspaper == 1) {
					StartReading ();
				} 
			}
		}
		/// <summary>
		/// Works like StartSmoking, but the paper prop is created at once with small hand offsets,
		/// and it waits for walk_read rather than a lighting clip.
		/// </summary>
		private void StartReading(){
			if (Reading_paper) {
				return;
			}
			this.Reading_paper = true;
			this.Player.Character.Weapons.Unarmed.Select ();
			this.Player.Character.Animation.Play (animpaperread, "walk_read", 8f, animflags);
			this.paper = World.CreateObject (989765982u, this.Player.Character.Position);
			this.paper.AttachToPed (this.Player.Character, Bone.LeftHand, new Vector3 (0.04f, 0f, 0f), new Vector3 (0.01f, 0f, 0f));
			this.Player.Character.Animation.WaitUntilFinished (this.animpaperread, "walk_read");
		}
		/// <summary>
		/// Unlike StopSmoking, this deletes the prop and sets no decay flag.
		/// </summary>
		private void StopReading(){
			if (!this.Reading_paper) {
				return;
			}
			this.Reading_paper = false;
			if (this.paper == null) {
				return;
			}

			this.Player.Character.Animation.WaitUntilFinished (this.animpaperread, "walk_read");
			this.paper.Detach ();
			this.paper.NoLongerNeeded ();
			this.paper.Delete ();
		}
		/// <summary>
		/// Each page turn costs -18 fun, and 18 turns finish the paper: -324 fun in total before it
		/// is discarded. Drawing a weapon stops reading.
		/// </summary>
		private void reading_Tick(System.Object sender, EventArgs e) {
			if (Reading_paper) {
				if (newspaper_read >= 18) {
					Game.DisplayText("You have read every arctile in your paper. Time to throw it away!",2000);
					this.newspaper_read = 0;
					this.carried_newspaper = 0;
					StopReading ();
					return;
				} else if (!this.Player.Character.Animation.isPlaying (this.animpaperread, "walk_read")) {
					if (this.Player.Character.Weapons.CurrentType != Weapon.Unarmed) {
						this.StopReading();
						return;
					}
					this.Player.Character.Task.PlayAnimation (this.animpaperread, "walk_read", 8f, this.animflags);
					this.fun-=18;
					this.newspaper_read++;
				} 
			}
		}

		/// <summary>
		/// Book version of StartReading. The only caller shown is inventory cell 8; stopping is
		/// done with Tab.
		/// </summary>
		private void StartReading_book(){
			if (Reading_book) {
				return;
			}
			this.Reading_book = true;
			this.Player.Character.Weapons.Unarmed.Select ();
			this.Player.Character.Animation.Play (animbookread, "walk_read", 8f, animflags);
			this.book = World.CreateObject (3644926826u, this.Player.Character.Position);
			this.book.AttachToPed (this.Player.Character, Bone.LeftHand, new Vector3 (0.04f, 0f, 0f), new Vector3 (0.01f, 0f, 0f));
			this.Player.Character.Animation.WaitUntilFinished (this.animbookread, "walk_read");
		}
		/// <summary>
		/// Mirrors StopReading for the book, including deleting the prop.
		/// </summary>
		private void StopReading_book(){
			if (!this.Reading_book) {
				return;
			}
			this.Reading_book = false;
			if (this.book == null) {
				return;
			}

			this.Player.Character.Animation.WaitUntilFinished (this.animbookread, "walk_read");
			this.book.Detach ();
			this.book.NoLongerNeeded ();
			this.book.Delete ();
		}
		/// <summary>
		/// Same loop as reading_Tick with a longer life: 50 turns at -20 fun each, -1000 fun in
		/// all, before the book is dropped and carried_book cleared.
		/// </summary>
		private void readingbook_Tick(System.Object sender, EventArgs e) {
			if (Reading_book) {
				if (book_read >= 50 ) {
					Game.DisplayText("You have read every arctile in your book. Time to throw it away!",2000);
					this.book_read = 0;
					this.carried_book = 0;
					StopReading_book ();
					return;
				} else if (!this.Player.Character.Animation.isPlaying (this.animbookread, "walk_read")) {
					if (this.Player.Character.Weapons.CurrentType != Weapon.Unarmed) {
						this.StopReading_book();
						return;
					}
					this.Player.Character.Task.PlayAnimation (this.animbookread, "walk_read", 8f, this.animflags);
					this.fun-=20;
					this.book_read ++;
				} 
			}
		}
		private void inventory_KeyDown(System.Object sender, GTA.KeyEventArgs e) {
			if (e.Key == Keys.I) {
				if (!show_inventory) {
					Game.DisplayText ("You opened your inventory...",2000);
					show_inventory = true;
				} else if (show_inventory) {
					Game.DisplayText ("You closed your inventory...",2000);
					show_inventory = false;
				}
			}
		}
		/// <summary>
		/// Handles grid navigation and weapon selection. Item use is in burger_icon_MouseDown,
		/// which receives the same clicks.
		/// </summary>
		private void hunger_health_MouseDown(System.Object sender, GTA.MouseEventArgs e) {
			if (e.Button == MouseButtons.Right && show_inventory) {
				// Right click only steps forward. After 20 the marker wraps to 1, so reaching cell
				// 19 from cell 1 takes 18 clicks.
				current_inventory_cell++;
				if (current_inventory_cell == 21) {
					current_inventory_cell = 1;
				}
			}
			// Middle click on a weapon cell selects what is owned. Where two blocks share a cell,
			// both run in order. With a Glock and a Desert Eagle both owned, the Glock is selected
			// first and then replaced by the Eagle, and both messages are shown.
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 11) {
				if (Player.Character.Weapons.Glock.isPresent) {
					Game.DisplayText ("Glock selected.",2000);
					Player.Character.Weapons.Glock.Select ();
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 11) {
				if (Player.Character.Weapons.DesertEagle.isPresent) {
					Game.DisplayText ("Desert Eagle selected.",2000);
					Player.Character.Weapons.DesertEagle.Select ();
				}
			}
			// Cell 9 holds the Uzi and the MP5; with both owned, the MP5 ends up selected.
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 9) {
				if (Player.Character.Weapons.Uzi.isPresent) {
					Game.DisplayText ("Uzi selected.",2000);
					Player.Character.Weapons.Uzi.Select ();
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 9) {
				if (Player.Character.Weapons.MP5.isPresent) {
					Game.DisplayText ("Mp5 selected.",2000);
					Player.Character.Weapons.MP5.Select ();
				}
			}
			// Cell 14 holds the AK47 and the M4; with both owned, the M4 ends up selected.
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 14) {
				if (Player.Character.Weapons.AssaultRifle_AK47.isPresent) {
					Game.DisplayText ("AK47 selected.",2000);
					Player.Character.Weapons.AssaultRifle_AK47.Select ();
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 14) {
				if (Player.Character.Weapons.AssaultRifle_M4.isPresent) {
					Game.DisplayText ("M4 selected.",2000);
					Player.Character.Weapons.AssaultRifle_M4.Select ();
				}
			}
			// Cell 12 holds both shotguns; with both owned, the basic shotgun ends up selected.
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 12) {
				if (Player.Character.Weapons.BarettaShotgun.isPresent) {
					Game.DisplayText ("Shotgun selected.",2000);
					Player.Character.Weapons.BarettaShotgun.Select ();
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 12) {
				if (Player.Character.Weapons.BasicShotgun.isPresent) {
					Game.DisplayText ("Shotgun selected.",2000);
					Player.Character.Weapons.BasicShotgun.Select ();
				}
			}
			// Cell 17 holds both sniper rifles; with both owned, the M40A1 ends up selected.
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 17) {
				if (Player.Character.Weapons.BasicSniperRifle.isPresent) {
					Game.DisplayText ("Sniperrifle selected.",2000);
					Player.Character.Weapons.BasicSniperRifle.Select ();
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 17) {
				if (Player.Character.Weapons.SniperRifle_M40A1.isPresent) {
					Game.DisplayText ("Sniperrifle selected.",2000);
					Player.Character.Weapons.SniperRifle_M40A1.Select ();
				}
			}
			// Cells 16 and 19 each hold a single weapon, grenades and the rocket launcher.
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 16) {
				if (Player.Character.Weapons.Grenades.isPresent) {
					Game.DisplayText ("Grenade selected.",2000);
					Player.Character.Weapons.Grenades.Select ();
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 19) {
				if (Player.Character.Weapons.RocketLauncher.isPresent) {
					Game.DisplayText ("RPG selected.",2000);
					Player.Character.Weapons.RocketLauncher.Select ();
				
				}
			}
		}
		/// <summary>
		/// One handler does two jobs. A middle click uses the item in the marked inventory cell. A
		/// left or right click buys from whichever menu is both shown and armed. The first purchase
		/// that completes disarms activate_choise, so the later blocks skip that click. A refused
		/// purchase leaves it armed, so the next shown menu's block can still run.
		/// </summary>
		private void burger_icon_MouseDown(System.Object sender, GTA.MouseEventArgs e) {
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 1) {
				// Eating follows one order: close the inventory, switch to unarmed, start the
				// clip, create and attach the prop, wait 1600 ms, apply the effect and clear the
				// slot, wait for the clip, then detach, release and delete the prop.
				if (carried_food == 1) {
					show_inventory = false;
					this.Player.Character.Weapons.Unarmed.Select ();
					this.Player.Character.Animation.Play (this.animburger, "eat_burger_plyr", 4f);
					this.mobileburger = World.CreateObject (2086092453u, new Vector3 (player_x, player_y, player_z));
					this.mobileburger.AttachToPed (this.Player.Character, Bone.LeftHand, new Vector3 (0.01f, 0.01f, 0.01f), new Vector3 (0.01f, 0.01f, 0.1f));
					this.Wait (1600);
					Game.DisplayText ("You ate the food you had with you.",2000);
					// This direct -480 comes on top of the -480 that hunger_health_Tick applies
					// once if it sees eat_burger_plyr playing.
					this.hunger-=480f;
					this.carried_food=0;
					this.Player.Character.Animation.WaitUntilFinished (this.animburger, "eat_burger_plyr");
					this.mobileburger.Detach ();
					this.mobileburger.NoLongerNeeded ();
					this.mobileburger.Delete ();
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 2) {
				// Coffee plays player_drink, which hunger_health_Tick also counts once if it sees
				// it, for another -240 hunger and -360 sleep. A carried coffee can therefore total
				// -360 hunger and -720 sleep. Its prop is released but not deleted.
				if (carried_coffee == 1) {
					show_inventory = false;
					this.Player.Character.Weapons.Unarmed.Select ();
					this.Player.Character.Animation.Play (this.sprunk_kiosk, "player_drink", 4f);
					this.coffeemac = World.CreateObject (2038373099u, new Vector3 (this.player_x, this.player_y, this.player_z));
					this.coffeemac.AttachToPed (this.Player.Character, Bone.LeftHand, new Vector3 (0f, -0f, 0f), new Vector3 (0.01f, 0.01f, 0.1f));
					this.Wait (1600);
					Game.DisplayText ("You drank the coffee you had with you.", 2000);
					this.Wait (1500);
					this.coffeemac.Detach();
					this.coffeemac.NoLongerNeeded ();
					this.hunger-=120f;
					this.sleep-=360f;
					this.carried_coffee=0;
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 3) {
				// The donut and the sandwich also play eat_burger_plyr, so the tick may add its
				// -480 as well. A donut can then total -840 hunger, and a sandwich -960.
				if (carried_donut == 1) {
					show_inventory = false;
					this.Player.Character.Weapons.Unarmed.Select ();
					this.Player.Character.Animation.Play (this.animburger, "eat_burger_plyr", 4f);
					this.donut = World.CreateObject (1011762108u, new Vector3 (player_x, player_y, player_z));
					this.donut.AttachToPed (this.Player.Character, Bone.LeftHand, new Vector3 (0.1f, 0.1f, 0f), new Vector3 (0.01f, 0.01f, 0.1f));
					this.Wait (1600);
					Game.DisplayText ("You ate the donut you had with you.",2000);
					this.hunger-=360f;
					this.carried_donut=0;
					this.Player.Character.Animation.WaitUntilFinished (this.animburger, "eat_burger_plyr");
					this.donut.Detach ();
					this.donut.NoLongerNeeded ();
					this.donut.Delete ();
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 4) {
				if (carried_sandwich == 1) {
					show_inventory = false;
					this.Player.Character.Weapons.Unarmed.Select ();
					this.Player.Character.Animation.Play (this.animburger, "eat_burger_plyr", 4f);
					// The sandwich reuses the donut field and the same model number as the burger.
					this.donut = World.CreateObject (2086092453u, new Vector3 (player_x, player_y, player_z));
					this.donut.AttachToPed (this.Player.Character, Bone.LeftHand, new Vector3 (0.01f, 0.01f, 0.01f), new Vector3 (0.01f, 0.01f, 0.1f));
					this.Wait (1600);
					Game.DisplayText ("You ate the sandwich you had with you.",2000);
					this.hunger-=480f;
					this.carried_sandwich=0;
					this.Player.Character.Animation.WaitUntilFinished (this.animburger, "eat_burger_plyr");
					this.donut.Detach ();
					this.donut.NoLongerNeeded ();
					this.donut.Delete ();
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 5) {
				// choc_stand is not among the clips the tick watches, so a candy bar gives exactly
				// -240 hunger.
				if (carried_candybar == 1) {
					show_inventory = false;
					this.Player.Character.Weapons.Unarmed.Select ();
					this.Player.Character.Animation.Play (this.eat_candybar, "choc_stand", 4f);
					this.candybar = World.CreateObject (3341510013u, new Vector3 (player_x, player_y, player_z));
					this.candybar.AttachToPed (this.Player.Character, Bone.LeftHand, new Vector3 (0f, -0f, 0f), new Vector3 (0.01f, 0.01f, 0.1f));
					this.Wait (1600);
					Game.DisplayText ("You ate the chocolate-bar you had with you.",2000);
					this.hunger-=240f;
					this.carried_candybar=0;
					this.Player.Character.Animation.WaitUntilFinished (this.eat_candybar, "choc_stand");
					this.candybar.Detach ();
					this.candybar.NoLongerNeeded ();
					this.candybar.Delete ();
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 6) {
				// Cell 6 works like J: it stops a lit cigarette, or else lights one and takes one
				// from the pack.
				if (carried_cigarettes >= 1) {
					show_inventory = false;
					if (Smoking) {
						StopSmoking ();
					} else {
						StartSmoking ();
						Game.DisplayText ("You smoked one of the cigarettes you had with you.",2000);
						mood += 5f;
						carried_cigarettes -= 1;
					}
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 7) {
				// Cells 7 and 8 only start reading. The paper is stopped with K or Tab, and the
				// book with Tab.
				if (carried_newspaper == 1) {
					Game.DisplayText ("You read in the newspaper you have with you.",2000);
					show_inventory = false;
					StartReading ();
				}
			}
			if (e.Button == MouseButtons.Middle && show_inventory && current_inventory_cell == 8) {
				if (carried_book == 1) {
					Game.DisplayText ("You read in the book you have with you.",2000);
					show_inventory = false;
					StartReading_book ();
				}
			}
			//---------------------------------hardrock

			if (show_choise_hardrock && activate_choise==true && e.Button == MouseButtons.Left) {
				// A small purchase runs in this order: buy line, price text, payment, slot set,
				// pay clip with a 2000 ms wait, thanks line, then disarm. Some blocks set the slot
				// after the wait instead.
				if (carried_food == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 14$, please!",2000);
					Player.Money = Player.Money - 14;
					carried_food = 1;
					Player.Character.Animation.Play (nuts, "stvendor_custmr_pay", 4f);
					this.Wait(2000);
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_food == 1) {
					Game.DisplayText ("You can't buy more burger!",2000);
				}

			}
			// Right click here buys a coffee for 3. Several other menus sell the same coffee into
			// the same carried_coffee slot at that price.
			if (show_choise_hardrock && activate_choise==true && e.Button == MouseButtons.Right) {
				if (carried_coffee == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 3$, please!",2000);
					Player.Money = Player.Money - 3;
					carried_coffee = 1;
					Player.Character.Animation.Play (nuts, "stvendor_custmr_pay", 4f);
					this.Wait(2000);
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_coffee == 1) {
					Game.DisplayText ("You can't buy more coffee!",2000);
				}
			}
			//-----------------donuts

			if (show_choise_donuts && activate_choise==true && e.Button == MouseButtons.Left) {
				if (carried_donut == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 5$, please!",2000);
					Player.Money = Player.Money - 5;
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					carried_donut = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_donut == 1) {
					Game.DisplayText ("You can't buy more donuts!",2000);
				}

			}
			if (show_choise_donuts && activate_choise==true && e.Button == MouseButtons.Right) {
				if (carried_coffee == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 3$, please!",2000);
					Player.Money = Player.Money - 3;
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					carried_coffee = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_coffee == 1) {
					Game.DisplayText ("You can't buy more coffee!",2000);
				}
			}

			//--------------------------------------------KIOSK

			if (show_choise_kiosk && activate_choise==true && e.Button == MouseButtons.Left) {
				if (carried_cigarettes == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 7$, please!",2000);
					Player.Money = Player.Money - 7;
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					// A pack holds 10. Buying is only allowed at 0.
					carried_cigarettes = 10;
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_cigarettes >= 1) {
					Game.DisplayText ("You can't buy more cigarettes!",2000);
				}

			}
			if (show_choise_kiosk && activate_choise==true && e.Button == MouseButtons.Right) {
				if (carried_newspaper == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 3$, please!",2000);
					Player.Money = Player.Money - 3;
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					carried_newspaper = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_newspaper == 1) {
					Game.DisplayText ("You can't buy more newspapers!",2000);
				}
			}

			//---------------------mcdonalds

			if (show_choise_mcdonalds && activate_choise==true && e.Button == MouseButtons.Left) {
				if (carried_food == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 4$, please!",2000);
					Player.Money = Player.Money - 4;
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					carried_food = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_food == 1) {
					Game.DisplayText ("You can't buy more burger!",2000);
				}

			}
			if (show_choise_mcdonalds && activate_choise==true && e.Button == MouseButtons.Right) {
				if (carried_coffee == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 3$, please!",2000);
					Player.Money = Player.Money - 3;
					Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
					this.Wait(2000);
					carried_coffee = 1;
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_coffee == 1) {
					Game.DisplayText ("You can't buy more coffee!",2000);
				}
				}

//-------------------------------------BURGERSHOT

			if (show_choise_burgershot && activate_choise==true && e.Button == MouseButtons.Left) {
				if (carried_food == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 4$, please!",2000);
					Player.Money = Player.Money - 4;
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					carried_food = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_food == 1) {
					Game.DisplayText ("You can't buy more burger!",2000);
				}

			}
			if (show_choise_burgershot && activate_choise==true && e.Button == MouseButtons.Right) {
				if (carried_coffee == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 3$, please!",2000);
					Player.Money = Player.Money - 3;
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					carried_coffee = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_coffee == 1) {
					Game.DisplayText ("You can't buy more coffee!",2000);
				}
			}

			//-------------------------SUBWAY

			if (show_choise_subway && activate_choise==true && e.Button == MouseButtons.Left) {
				if (carried_sandwich == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 6$, please!",2000);
					Player.Money = Player.Money - 6;
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					carried_sandwich = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_sandwich == 1) {
					Game.DisplayText ("You can't buy more sandwiches!",2000);
				}

			}
			if (show_choise_subway && activate_choise==true && e.Button == MouseButtons.Right) {
				if (carried_coffee == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 3$, please!",2000);
				   	Player.Money = Player.Money - 3;					
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					carried_coffee = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_coffee == 1) {
					Game.DisplayText ("You can't buy more coffee!",2000);
				}
			}

			//---------------hershey's

			if (show_choise_hersheys && activate_choise==true && e.Button == MouseButtons.Left) {
				if (carried_candybar == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 2$, please!",2000);
					Player.Money = Player.Money - 2;
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					carried_candybar = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_candybar == 1) {
					Game.DisplayText ("You can't buy more candybars!",2000);
				}

			}
			if (show_choise_hersheys && activate_choise==true && e.Button == MouseButtons.Right) {
				if (carried_donut == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 3$, please!",2000);
					Player.Money = Player.Money - 3;
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					carried_donut = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_donut == 1) {
					Game.DisplayText ("You can't buy more donuts!",2000);
				}
			}

			//-------------starbucks

			if (show_choise_starbucks && activate_choise==true && e.Button == MouseButtons.Left) {
				if (carried_coffee == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 3$, please!",2000);
					Player.Money = Player.Money - 3;
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					carried_coffee = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_coffee == 1) {
					Game.DisplayText ("You can't buy more coffee!",2000);
				}

			}
			if (show_choise_starbucks && activate_choise==true && e.Button == MouseButtons.Right) {
				if (carried_donut == 0) {
					Player.Character.Voice = "NIKO";
						Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					Game.DisplayText ("That's 3$, please!",2000);
					Player.Money = Player.Money - 3;
						Player.Character.Animation.Play(nuts, "stvendor_custmr_pay", 4f);
						this.Wait(2000);
					carried_donut = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					activate_choise = false;
				}
				else if (carried_donut == 1) {
					Game.DisplayText ("You can't buy more donuts!",2000);
				}

			}

			//-----------------7-Eleven

			if (show_choise_seveneleven && activate_choise==true && e.Button == MouseButtons.Left) {
				// Shopping fades the screen and advances the clock by one hour. The minute stays
				// the same, time runs on from there, and hour 23 becomes 0.
				if (carried_purchases == 0) {
					// Both buttons run the same block. It fades, skips an hour, charges 45 and
					// attaches one shopping bag, which stays until Tab at a fridge empties it.
					Game.FadeScreenOut(1000);
					this.Wait(2000);
					Game.FadeScreenIn(1000);
					this.stunden = World.CurrentDate.TimeOfDay.Hours;
					this.minuten = World.CurrentDate.TimeOfDay.Minutes;
					this.stunden = (this.stunden + 1) % 24;
					World.UnlockDayTime ();
					World.LockDayTime (stunden,minuten);
					World.UnlockDayTime ();
					Game.DisplayText ("That's 45$, please!",2000);
					Player.Money = Player.Money - 45;
					carried_purchases = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					// The bag is attached with the same hand offsets as the newspaper prop.
					carrybag = World.CreateObject (889583860u, Player.Character.Position);
					carrybag.AttachToPed (this.Player.Character, Bone.LeftHand, new Vector3 (0.04f, 0f, 0f), new Vector3 (0.01f, 0f, 0f));
					activate_choise = false;
				}
				else if (carried_purchases == 1) {
					Game.DisplayText ("You already carry purchases, you can't buy more!",200);
				}

			}
			if (show_choise_seveneleven && activate_choise==true && e.Button == MouseButtons.Right) {
				if (carried_purchases == 0) {
					Game.FadeScreenOut(1000);
					this.Wait(2000);
					Game.FadeScreenIn(1000);
					this.stunden = World.CurrentDate.TimeOfDay.Hours;
					this.minuten = World.CurrentDate.TimeOfDay.Minutes;
					this.stunden = (this.stunden + 1) % 24;
					World.UnlockDayTime ();
					World.LockDayTime (stunden,minuten);
					World.UnlockDayTime ();
					Game.DisplayText ("That's 45$, please!",2000);
					Player.Money = Player.Money - 45;
					carried_purchases = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					carrybag = World.CreateObject (889583860u, Player.Character.Position);
					carrybag.AttachToPed (this.Player.Character, Bone.LeftHand, new Vector3 (0.04f, 0f, 0f), new Vector3 (0.01f, 0f, 0f));
					activate_choise = false;
				}
				else if (carried_purchases == 1) {
					Game.DisplayText ("You already carry purchases, you can't buy more!",200);
				}
			}

			//---------------GROCERY

			if (show_choise_grocery && activate_choise==true && e.Button == MouseButtons.Left) {
				if (carried_purchases == 0) {
					Game.FadeScreenOut(1000);
					this.Wait(2000);
					Game.FadeScreenIn(1000);
					this.stunden = World.CurrentDate.TimeOfDay.Hours;
					this.minuten = World.CurrentDate.TimeOfDay.Minutes;
					this.stunden = (this.stunden + 1) % 24;
					World.UnlockDayTime ();
					World.LockDayTime (stunden,minuten);
					World.UnlockDayTime ();
					Game.DisplayText ("That's 45$, please!",2000);
					Player.Money = Player.Money - 45;
					carried_purchases = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					carrybag = World.CreateObject (889583860u, Player.Character.Position);
					carrybag.AttachToPed (this.Player.Character, Bone.LeftHand, new Vector3 (0.04f, 0f, 0f), new Vector3 (0.01f, 0f, 0f));
					activate_choise = false;
				}
				else if (carried_purchases == 1) {
					Game.DisplayText ("You already carry purchases, you can't buy more!",200);
				}
			}
			if (show_choise_grocery && activate_choise==true && e.Button == MouseButtons.Right) {
				if (carried_purchases == 0) {
					Game.FadeScreenOut(1000);
					this.Wait(2000);
					Game.FadeScreenIn(1000);
					this.stunden = World.CurrentDate.TimeOfDay.Hours;
					this.minuten = World.CurrentDate.TimeOfDay.Minutes;
					this.stunden = (this.stunden + 1) % 24;
					World.UnlockDayTime ();
					World.LockDayTime (stunden,minuten);
					World.UnlockDayTime ();
					Game.DisplayText ("That's 45$, please!",2000);
					Player.Money = Player.Money - 45;
					carried_purchases = 1;
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "Thanks", 1, 1, 1);
					carrybag = World.CreateObject (889583860u, Player.Character.Position);
					carrybag.AttachToPed (this.Player.Character, Bone.LeftHand, new Vector3 (0.04f, 0f, 0f), new Vector3 (0.01f, 0f, 0f));
					activate_choise = false;
				}
				else if (carried_purchases == 1) {
					Game.DisplayText ("You already carry purchases, you can't buy more!",200);
				}
			}
			//-----------squidrow

			if (show_choise_squidrow && activate_choise==true && e.Button == MouseButtons.Left) {
					Game.FadeScreenOut(1000);
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					// This block waits 3500 ms during the fade; the other restaurants wait 2000
					// ms.
					this.Wait(3500);
					this.hunger=0f;
					Game.FadeScreenIn(1000);
					this.stunden = World.CurrentDate.TimeOfDay.Hours;
					this.minuten = World.CurrentDate.TimeOfDay.Minutes;
					this.stunden = (this.stunden + 1) % 24;
					World.UnlockDayTime ();
					World.LockDayTime (stunden,minuten);
					World.UnlockDayTime ();
					Game.DisplayText ("You have filled your stomach with food from the seafood-buffet! That's 24$, please!",3000);
					Player.Money = Player.Money - 24;
					activate_choise = false;

			}
			if (show_choise_squidrow && activate_choise==true && e.Button == MouseButtons.Right) {
					Game.FadeScreenOut(1000);
					Player.Character.Voice = "NIKO";
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_BUY", 1, 1, 1);
					this.Wait(3500);
					this.hunger=0f;
					Game.FadeScreenIn(1000);
					this.stunden = World.CurrentDate.TimeOfDay.Hours;
					this.minuten = World.CurrentDate.TimeOfDay.Minutes;
					this.stunden = (this.stunden + 1) % 24;
					World.UnlockDayTime ();
					World.LockDayTime (stunden,minuten);
					World.UnlockDayTime ();
					Game.DisplayText ("You have filled your stomache with food from the seafood-buffet! That's 24$, please!",3000);
					Player.Money = Player.Money - 24;
					activate_choise = false;
			}

			//--------------------------restaurant Viendemorte

			if (show_choise_viendemorte && activate_choise==true && e.Button == MouseButtons.Left) {
					Game.FadeScreenOut(1000);
					this.Wait(2000);
					this.hunger=0f;
					Game.FadeScreenIn(1000);
					this.stunden = World.CurrentDate.TimeOfDay.Hours;
					this.minuten = World.CurrentDate.TimeOfDay.Minutes;
					this.stunden = (this.stunden + 1) % 24;
					World.UnlockDayTime ();
					World.LockDayTime (stunden,minuten);
					World.UnlockDayTime ();
					Game.DisplayText ("You have filled your stomach with tons of different meat! That's 30$, please!",3000);
					Player.Money = Player.Money - 30;
					activate_choise = false;
			}
			if (show_choise_viendemorte && activate_choise==true && e.Button == MouseButtons.Right) {
					Game.FadeScreenOut(1000);
					this.Wait(2000);
					this.hunger=0f;
					Game.FadeScreenIn(1000);
					this.stunden = World.CurrentDate.TimeOfDay.Hours;
					this.minuten = World.CurrentDate.TimeOfDay.Minutes;
					this.stunden = (this.stunden + 1) % 24;
					World.UnlockDayTime ();
					World.LockDayTime (stunden,minuten);
					World.UnlockDayTime ();
					Game.DisplayText ("You have filled your stomach with tons of different meat! That's 30$, please!",3000);
					Player.Money = Player.Money - 30;
					activate_choise = false;
			}

			//-------------------red lobster

			if (show_choise_redlobster && activate_choise==true && e.Button == MouseButtons.Left) {
					Game.FadeScreenOut(1000);
					this.Wait(2000);
					this.hunger=0f;
					Game.FadeScreenIn(1000);
					this.stunden = World.CurrentDate.TimeOfDay.Hours;
					this.minuten = World.CurrentDate.TimeOfDay.Minutes;
					this.stunden = (this.stunden + 1) % 24;
					World.UnlockDayTime ();
					World.LockDayTime (stunden,minuten);
					World.UnlockDayTime ();
					Game.DisplayText ("You have eaten a nice mix of seafood! That's 14$, please!",3000);
					Player.Money = Player.Money - 14;
					activate_choise = false;
			}
			if (show_choise_redlobster && activate_choise==true && e.Button == MouseButtons.Right) {
					Game.FadeScreenOut(1000);
					this.Wait(2000);
					this.hunger=0f;
					Game.FadeScreenIn(1000);
					this.stunden = World.CurrentDate.TimeOfDay.Hours;
					this.minuten = World.CurrentDate.TimeOfDay.Minutes;
					this.stunden = (this.stunden + 1) % 24;
					World.UnlockDayTime ();
					World.LockDayTime (stunden,minuten);
					World.UnlockDayTime ();
					Game.DisplayText ("You have eaten a nice mix of seafood! That's 14$, please!",3000);
					Player.Money = Player.Money - 14;
					activate_choise = false;
			}

			//-------------------Al Dente

			if (show_choise_aldente && activate_choise==true && e.Button == MouseButtons.Left) {
					Game.FadeScreenOut(1000);
					this.Wait(2000);
					this.hunger=0f;
					Game.FadeScreenIn(1000);
					this.stunden = World.CurrentDate.TimeOfDay.Hours;
					this.minuten = World.CurrentDate.TimeOfDay.Minutes;
					this.stunden = (this.stunden + 1) % 24;
					World.UnlockDayTime ();
					World.LockDayTime (stunden,minuten);
					World.UnlockDayTime ();
					Game.DisplayText ("You have eaten a big dish of pasta! That's 12$, please!",3000);
					Player.Money = Player.Money - 12;
					activate_choise = false;
			}
			if (show_choise_aldente && activate_choise==true && e.Button == MouseButtons.Right) {
					Game.FadeScreenOut(1000);
					this.Wait(2000);
					this.hunger=0f;
					Game.FadeScreenIn(1000);
					this.stunden = World.CurrentDate.TimeOfDay.Hours;
					this.minuten = World.CurrentDate.TimeOfDay.Minutes;
					this.stunden = (this.stunden + 1) % 24;
					World.UnlockDayTime ();
					World.LockDayTime (stunden,minuten);
					World.UnlockDayTime ();
					Game.DisplayText ("You have eaten a big dish of pasta! That's 12$, please!",3000);
					Player.Money = Player.Money - 12;
					activate_choise = false;
			}
		}
		/// <summary>
		/// Tab near a listed place shows its greeting and arms activate_choise. The first place in
		/// list order that is within range wins and ends the handler. The fridges are listed too,
		/// but their food is handed out by fridge_KeyDown, which runs on the same press.
		/// </summary>
		private void hunger_health_KeyDown(System.Object sender, GTA.KeyEventArgs e) {
			// Tab also puts away reading material. If a book and a paper are both being read, one
			// press stops only the book.
			if (e.Key == Keys.Tab) {
				if (Reading_book) {
					StopReading_book ();
				}
				else if (Reading_paper) {
					StopReading ();
				}
			}
			if (e.Key == Keys.Tab) {
				// This uses range (3) while menus appear within range_fridge (4), so the player
				// has to step closer than where the menu first shows before Tab arms it.
				if (Player.Character.Position.DistanceTo (fridge_manhattan) < range) {
					Game.DisplayText ("What do you want to take?",2000);
					activate_choise = true;
					return;
				}
			}

			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (fridge_bronx) < range) {
					Game.DisplayText ("What do you want to take?",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (fridge_brooklyn) < range) {
					Game.DisplayText ("What do you want to take?",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (fridge_harlem) < range) {
					Game.DisplayText ("What do you want to take?",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (fridge_nj) < range) {
					Game.DisplayText ("What do you want to take?",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (subway_bronx) < range) {
					Game.DisplayText ("Welcome to Subway! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (seveneleven_bronx) < range) {
					Game.DisplayText ("Welcome to 7-Eleven! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (burgershot_bronx) < range) {
					Game.DisplayText ("Welcome to Burgershot! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (hardrockcafe) < range) {
					Game.DisplayText ("Welcome to the Hardrock Cafe! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (hardrockcafe_timesquare) < range) {
					Game.DisplayText ("Welcome to the Hardrock Cafe at Times Square! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (donutshop1) < range) {
					Game.DisplayText ("Welcome to Rusty Brown's Donuts! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (donutshop2) < range) {
					Game.DisplayText ("Welcome to Rusty Brown's Donuts! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (donutshop3) < range) {
					Game.DisplayText ("Welcome to Rusty Brown's Donuts! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (donutshop4) < range) {
					Game.DisplayText ("Welcome to Rusty Brown's Donuts! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (starbucks1) < range) {
					Game.DisplayText ("Welcome to Starbucks Coffee! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (mcdonalds_timesquare) < range) {
					Game.DisplayText ("Welcome to Mc Donalds at Times Square! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (burgershot_timesquare) < range) {
					Game.DisplayText ("Welcome to Burgershot at Times Square! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (burgershot_goldenpier) < range) {
					Game.DisplayText ("Welcome to Burgershot Golden Pier! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (burgershot_brooklyn) < range) {
					Game.DisplayText ("Welcome to Burgershot Brooklyn! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (dunkindonutshop) < range) {
					Game.DisplayText ("Welcome to Dunkin Donuts! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (subway_timesquare1) < range) {
					Game.DisplayText ("Welcome to Subway at Times Square! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (hersheys_timesquare1) < range) {
					Game.DisplayText ("Welcome to Hersheys at Times Square! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (kiosk_batterypark1) < range) {
					Game.DisplayText ("Hi, what can I do for you? Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (kiosk_batterypark2) < range) {
					Game.DisplayText ("Hi, what can I do for you? Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (kiosk_batterypark3) < range) {
					Game.DisplayText ("Hi, what can I do for you? Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (kiosk_timesquare1) < range) {
					Game.DisplayText ("Hi, what can I do for you? Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (kiosk_timesquare2) < range) {
					Game.DisplayText ("A good day to you! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (kiosk_timesquare3) < range) {
					Game.DisplayText ("How can I serve you? Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (kiosk_empirestate) < range) {
					Game.DisplayText ("How can I serve you? Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (kiosk_brooklyn) < range) {
					Game.DisplayText ("How can I serve you? Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (squidrow) < range) {
					Game.DisplayText ("Welcome to Squid Row! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (viendemorte) < range) {
					Game.DisplayText ("Welcome to Viendemorte! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (viendemorte_timessquare) < range) {
					Game.DisplayText ("Welcome to Viendemorte! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (seveneleven_market) < range) {
					Game.DisplayText ("Welcome to 7-Eleven! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (seveneleven_bronx) < range) {
					Game.DisplayText ("Welcome to 7-Eleven! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (seveneleven_Chinatown) < range) {
					Game.DisplayText ("Welcome to 7-Eleven! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (seveneleven_Chinatown1) < range) {
					Game.DisplayText ("Welcome to 7-Eleven! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (seveneleven_Chinatown2) < range) {
					Game.DisplayText ("Welcome to 7-Eleven! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (seveneleven_Chinatown3) < range) {
					Game.DisplayText ("Welcome to 7-Eleven! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (seveneleven_midtown) < range) {
					Game.DisplayText ("Welcome to 7-Eleven! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (seveneleven_harlem) < range) {
					Game.DisplayText ("Welcome to 7-Eleven! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (seveneleven_market1) < range) {
					Game.DisplayText ("Welcome to 7-Eleven! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (Al_Dente_Manhattan) < range) {
					Game.DisplayText ("Welcome to Al Dente's! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (Al_Dente_Flatiron) < range) {
					Game.DisplayText ("Welcome to Al Dente's! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (Al_Dente_Chinatown) < range) {
					Game.DisplayText ("Welcome to Al Dente's! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (Red_Lobster) < range) {
					Game.DisplayText ("Welcome to Red Lobster! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (starbucks_grandterminal) < range) {
					Game.DisplayText ("Welcome to Starbucks! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (starbucks_midtown) < range) {
					Game.DisplayText ("Welcome to Starbucks! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (starbucks1) < range) {
					Game.DisplayText ("Welcome to Starbucks! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (starbucks2) < range) {
					Game.DisplayText ("Welcome to Starbucks! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (starbucks_3) < range) {
					Game.DisplayText ("Welcome to Starbucks! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (grocery1) < range) {
					Game.DisplayText ("Welcome to our Grocery! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (grocery2) < range) {
					Game.DisplayText ("Welcome to our Grocery! Please choose...",3000);
					activate_choise = true;
					return;
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (grocery3) < range) {
					Game.DisplayText ("Welcome to our Grocery! Please choose...",3000);
					activate_choise = true;
				}
			}
		}
		/// <summary>
		/// Tab at home. A bookshelf gives a book. A fridge either takes in a carried bag, setting
		/// it to 5 portions, or hands out one food and one coffee for one portion. No block
		/// returns, so places that overlap all act on the same press.
		/// </summary>
		private void fridge_KeyDown(System.Object sender, GTA.KeyEventArgs e) {
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (bookshelf_manhattan) < range_bookshelf) {
					// Books are free and unlimited; the shelf only refuses while a book is already
					// carried.
					if (carried_book == 0) {
						Game.DisplayText ("You have taken a book out of the shelf",2000);
						carried_book = 1;
					}
					else if (carried_book == 1) {
						Game.DisplayText ("You already have a book with you.",2000);
					}
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (bookshelf_harlem1) < range_bookshelf) {
					if (carried_book == 0) {
						Game.DisplayText ("You have taken a book out of the shelf",2000);
						carried_book = 1;
					}
					else if (carried_book == 1) {
						Game.DisplayText ("You already have a book with you.",2000);
					}
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (fridge_bronx) < range_fridge) {
					// A carried bag takes priority, so the press that empties it into this fridge
					// does not also take food from this same block.
					if (carried_purchases == 1) {
						Game.DisplayText ("You filled the fridge with the purchases you carried!",2000);
						carrybag.Detach ();
						carrybag.NoLongerNeeded ();
						carrybag.Delete ();
						// Refilling sets the count to 5 whatever it held, so a fridge with 4
						// portions ends at 5, not 9.
						fridge_content_bronx = 5;
						carried_purchases = 0;
					} else if (carried_purchases == 0) {
						// Food needs an empty food slot and at least one portion; coffee is set to
						// 1 whatever it held. For example, from 3 portions, three presses with a
						// meal between each leave 0, and the fourth shows the empty message.
						if (carried_food == 0 && fridge_content_bronx >= 1) {
							Game.DisplayText ("You have taken food out of the fridge and made some coffee...", 2000);
							carried_food = 1;
							carried_coffee = 1;
							fridge_content_bronx = fridge_content_bronx - 1;
						} else if (fridge_content_bronx < 1) {
							Game.DisplayText ("This fridge is empty. Go and buy some food!", 2000);
						} else if (carried_food == 1) {
							Game.DisplayText ("You already have food with you!", 2000);
						}
					}
				}
					
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (fridge_manhattan) < range_fridge) {
					if (carried_purchases == 1) {
						Game.DisplayText ("You filled the fridge with the purchases you carried!",2000);
						carrybag.Detach ();
						carrybag.NoLongerNeeded ();
						carrybag.Delete ();
						fridge_content_manhattan = 5;
						carried_purchases = 0;
					} else if (carried_purchases == 0) {
						if (carried_food == 0 && fridge_content_manhattan >= 1) {
							Game.DisplayText ("You have taken food out of the fridge and made some coffee...", 2000);
							carried_food = 1;
							carried_coffee = 1;
							fridge_content_manhattan = fridge_content_manhattan - 1;
						} else if (fridge_content_manhattan < 1) {
							Game.DisplayText ("This fridge is empty. Go and buy some food!", 2000);
						} else if (carried_food == 1) {
							Game.DisplayText ("You already have food with you!", 2000);
						}
					} 
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (fridge_harlem) < range_fridge) {
					if (carried_purchases == 1) {
						Game.DisplayText ("You filled the fridge with the purchases you carried!",2000);
						carrybag.Detach ();
						carrybag.NoLongerNeeded ();
						carrybag.Delete ();
						fridge_content_harlem = 5;
						carried_purchases = 0;
					} else if (carried_purchases == 0) {
						if (carried_food == 0 && fridge_content_harlem >= 1) {
							Game.DisplayText ("You have taken food out of the fridge and made some coffee...", 2000);
							carried_food = 1;
							carried_coffee = 1;
							fridge_content_harlem = fridge_content_harlem - 1;
						} else if (fridge_content_harlem < 1) {
							Game.DisplayText ("This fridge is empty. Go and buy some food!", 2000);
						} else if (carried_food == 1) {
							Game.DisplayText ("You already have food with you!", 2000);
						}
					}
				}
			}
			if (e.Key == Keys.Tab) {
				if (Player.Character.Position.DistanceTo (fridge_nj) < range_fridge) {
					if (carried_purchases == 1) {
						Game.DisplayText ("You filled the fridge with the purchases you carried!",2000);
						carrybag.Detach ();
						carrybag.NoLongerNeeded ();
						carrybag.Delete ();
						fridge_content_nj = 5;
						carried_purchases = 0;
					} else if (carried_purchases == 0) {
						if (carried_food == 0 && fridge_content_nj >= 1) {
							Game.DisplayText ("You have taken food out of the fridge and made some coffee...", 2000);
							carried_food = 1;
							carried_coffee = 1;
							fridge_content_nj = fridge_content_nj - 1;
						} else if (fridge_content_nj < 1) {
							Game.DisplayText ("This fridge is empty. Go and buy some food!", 2000);
						} else if (carried_food == 1) {
							Game.DisplayText ("You already have food with you!", 2000);
						}
					}
				}
			}
			if (e.Key == Keys.Tab) {
				// Same position as the bronx fridge, so this block sees the state the bronx block
				// just left. If that block emptied a bag, carried_purchases is now 0 here, and
				// with no food carried this block also hands out food and coffee from its own
				// count on the same press.
				if (Player.Character.Position.DistanceTo (fridge_brooklyn) < range_fridge) {
					if (carried_purchases == 1) {
						Game.DisplayText ("You filled the fridge with the purchases you carried!",2000);
						carrybag.Detach ();
						carrybag.NoLongerNeeded ();
						carrybag.Delete ();
						fridge_content_brooklyn = 5;
						carried_purchases = 0;
					} else if (carried_purchases == 0) {
						if (carried_food == 0 && fridge_content_brooklyn >= 1) {
							Game.DisplayText ("You have taken food out of the fridge and made some coffee...", 2000);
							carried_food = 1;
							carried_coffee = 1;
							fridge_content_brooklyn = fridge_content_brooklyn - 1;
						} else if (fridge_content_brooklyn < 1) {
							Game.DisplayText ("This fridge is empty. Go and buy some food!", 2000);
						} else if (carried_food == 1) {
							Game.DisplayText ("You already have food with you!", 2000);
						}
					}
				}
			}
		}
		/// <summary>
		/// Edge detector that spans ticks. It arms on a lie-on-bed clip; on the first tick after
		/// that which sees a get-out-of-bed clip, it disarms and returns
		/// DID_SAVE_COMPLETE_SUCCESSFULLY. It returns true at most once per lie-down and get-up,
		/// and false on every other tick, including a get-up after a save that did not complete.
		/// </summary>
		private bool hasGameBeenSaved()
		{
			if (!this.bSaving) {
				if (this.Player.Character.Animation.isPlaying (this.saveAnims, "lie_on_bed_l") || this.Player.Character.Animation.isPlaying (this.saveAnims, "lie_on_bed_r")) {
					this.bSaving = true;
				}
			} else if (this.Player.Character.Animation.isPlaying (this.saveAnims, "get_out_bed_l") || this.Player.Character.Animation.isPlaying (this.saveAnims, "get_out_bed_r") || this.Player.Character.Animation.isPlaying (this.saveAnims, "upset_get_out_bed_l") || this.Player.Character.Animation.isPlaying (this.saveAnims, "angry_get_out_bed_l")) {
				this.bSaving = false;
				if (Function.Call<bool> ("DID_SAVE_COMPLETE_SUCCESSFULLY")) {
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Reads the counters in the layout saveFile writes: one header line, then a label line
		/// before each value, in the order sleep, hunger, fun, social.
		/// </summary>
		private void loadFile()
		{
			System.IO.StreamReader reader;
			try {
				reader = new System.IO.StreamReader (System.IO.Path.Combine ("scripts", "hunger.dat"));
			} catch (System.IO.IOException f) {
				Game.DisplayText (f.Message);
				return;
			}
			reader.ReadLine (); //skip the header
			// Skips the sleep label; a label line comes before every value.
			reader.ReadLine ();
			// sleep is parsed as unsigned and the others as int, so each value line must hold a
			// whole number. The counters change only in whole steps, so saveFile writes them
			// without a fraction.
			this.sleep = uint.Parse (reader.ReadLine ());
			reader.ReadLine ();
			this.hunger = int.Parse (reader.ReadLine ());
			reader.ReadLine ();
			this.fun = int.Parse (reader.ReadLine ());
			reader.ReadLine ();
			this.social = int.Parse (reader.ReadLine ());
			reader.Close ();
		}
		/// <summary>
		/// Writes the layout loadFile reads and replaces the whole file each time. Mood, carried
		/// items, fridge contents and the clock are not saved.
		/// </summary>
		private void saveFile()
		{
			System.IO.StreamWriter writer;
			try {
				// The path is relative, so it resolves against the process's current directory,
				// the same as in loadFile.
				writer = new System.IO.StreamWriter (System.IO.Path.Combine ("scripts", "hunger.dat"));
			} catch (System.IO.IOException e) {
				Game.DisplayText (e.Message);
				return;
			}
			writer.WriteLine ("### IF YOU EDIT THIS FILE, ONLY EDIT THE NUMBER VALUES ###");
			writer.WriteLine ("sleep:");
			writer.WriteLine (sleep);
			writer.WriteLine ("hunger:");
			writer.WriteLine (hunger);
			writer.WriteLine ("fun:");
			writer.WriteLine (fun);
			writer.WriteLine ("social:");
			writer.WriteLine (social);
			writer.Close ();
		}
		/// <summary>
		/// Advances the simulation by one step. The order of steps matters: save first; then the
		/// fun drains and multipliers; then mood from the previous tick's needs; then growth with
		/// clamps, stat effects and exact-threshold messages; then bed, activity and eating
		/// detection. The proximity flags come last, for the next tick's menu ORs and for the
		/// drawing code.
		/// </summary>
		void hunger_health_Tick (object sender, EventArgs e)
		{
			// saveFile runs before this tick's growth and before the get-out-of-bed sleep drop
			// further down, so the file holds sleep from just before that drop.
			if (this.hasGameBeenSaved ()) {
				this.saveFile ();
			}

			// A minigame costs 8 fun a tick and shows the arrow. With normal growth of 1, fun
			// falls by 7 a tick.
			if (Game.isMinigameInProgress) {
				show_arrow1 = true;
				fun = fun - 8;
			} 
			else {
				show_arrow1 = false;
			}



			// The decay runs only after StopSmoking. For example, 75 falls to 72, 69 and so on
			// down to 0 over 25 ticks, and the next step clears the flag.
			if (stop_smoking) {
				positive_mood_effects = positive_mood_effects - 3;
					}
			// Any value at or below 0 is set to 0 and ends the decay, so mood never gains from a
			// negative bonus.
			if (positive_mood_effects <= 0) {
				stop_smoking = false;
				positive_mood_effects = 0;
			}

			// A bike costs 6 fun a tick and a helicopter 10, on top of the speed drain below.
			// Riding a bike at speed 25 or more gives -6 -8 +1 growth = -13 fun a tick.
			if (Player.Character.isInVehicle()) {
				speed = Player.Character.CurrentVehicle.Speed;
				if (Player.Character.CurrentVehicle.Model.isBike) {
					show_arrow2 = true;
					fun = fun - 6;
				}
				if (Player.Character.CurrentVehicle.Model.isHelicopter) {
					show_arrow2 = true;
					fun = fun - 10;
				}
			}
			else {
				show_arrow2 = false;
			}
			// Without this, the last vehicle speed would stay cached on foot, and the speed drain
			// below would keep firing after leaving the vehicle.
			if  (!Player.Character.isInVehicle()) {
				this.speed = 0;
			}
			if  (this.speed >= 25) {
				show_arrow3 = true;
				fun = fun - 8;
			}
			else {
				show_arrow3 = false;
			}
			// Multipliers apply to hunger, sleep and fun growth.
			if (Player.Character.isInWater) {
				// In water, hunger grows by 2 and sleep by 3 a tick, and the swimming message
				// repeats on every tick.
				hungermultiplier= 2f;
				sleepmultiplier = 3f;
				Game.DisplayText ("You are swimming and that's exhausting!",2000);
			} else if (!Player.Character.isInWater) {
				hungermultiplier = 1f;
				sleepmultiplier = 1f;
			}
			// Combat doubles fun growth, and its message repeats on every tick while fighting.
			if (Player.Character.isInCombat) {
				funmultiplier = 2f;
				Game.DisplayText ("You are fighting and that's no fun!",2000);
			} else if (!Player.Character.isInCombat) {
				funmultiplier = 1f;
			}


			// While angry, the player curses on every tick and SetPlayerMoodPissedOff is called
			// with 150; rage swaps the curse for MISSION_FAIL_RAGE. The angry voice stays set
			// until other code here sets a different one.
			if (bplayerisangry && !bplayerisrage) {
				Player.Character.Voice="NIKO_ANGRY";
				if (Player.Character.Exists()) {
					Function.Call ("SetPlayerMoodPissedOff", this.Player.Character, 150);
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "GENERIC_CURSE", 0, 1, 1);
				}
			}
			if (bplayerisrage) {
				Player.Character.Voice="NIKO_ANGRY";
				if (Player.Character.Exists()) {
					Function.Call ("SetPlayerMoodPissedOff", this.Player.Character, 150);
					Function.Call ("SAY_AMBIENT_SPEECH", this.Player.Character, "MISSION_FAIL_RAGE", 0, 1, 1);
				}
			}

			// Cached for the props that burger_icon_MouseDown creates.
			this.player_x = Player.Character.Position.X;
			this.player_y = Player.Character.Position.Y;
			this.player_z = Player.Character.Position.Z;
			// mood reads needs before the next line refreshes it, so it reflects the counters as
			// they stood after the previous tick. For example, hunger 2000, sleep 1000, fun 500
			// and social 400 give needs 3900; after one puff (15) mood is 3885, which is above
			// 3840, so bplayerisangry is set just below.
			mood = needs - positive_mood_effects;
			needs = (hunger + sleep+ fun + social);

			// The else-if tests are exact opposites, so each flag follows mood on every tick. At
			// 7680 and above both flags are set, and the rage line is used.
			if (mood >= 3840f) {
				
				bplayerisangry = true;
			} else if (mood < 3840f) {
				
				bplayerisangry = false;
			
			}
			if (mood >= 7680f) {
				
				bplayerisrage = true;
			} else if (mood < 7680f) {
				
				bplayerisrage = false;
			}

			if (activate_hunger) {
				// Growth stops once hunger is above 8640, so it settles at 8641, or up to 8642 in
				// water. From then on the starving branch below costs 1 health per tick.
				if (this.hunger <= 8640f) {
					this.hunger = this.hunger+ hungermultiplier;
				}
				// A meal can take hunger below 0 until this clamp runs. For example, 100 grows to
				// 101, a burger counted later in the tick leaves -379, and the next tick grows it
				// to -378 and clamps it to 0.
				if (this.hunger <= 0f) {
					this.hunger = 0f;
				}
				// Each matching test overwrites MaxHealth, so the highest threshold passed wins.
				// For example, hunger 1000 passes 0, 480 and 960, so MaxHealth ends at 90; from
				// 2880 upward it is 50.
				if (this.hunger >= 0f) {
					this.Player.Character.MaxHealth = 110;
				}
				if (this.hunger >= 480f) {
					this.Player.Character.MaxHealth = 100;
				}
				if (this.hunger >= 960f) {
					this.Player.Character.MaxHealth = 90;
				}
				if (this.hunger >= 1680f) {
					this.Player.Character.MaxHealth = 80;
				}
				if (this.hunger >= 1920f) {
					this.Player.Character.MaxHealth = 70;
				}
				if (this.hunger >= 2280f) {
					this.Player.Character.MaxHealth = 60;
				}
				if (this.hunger >= 2880f) {
					this.Player.Character.MaxHealth = 50;
				}

			}

			// 0 -8:00
			if (sleep <= 2880f) {
					// Sleep grows until it is above 2880, to 2881 or up to 2883 in water. It is
					// simulated whatever activate_hunger holds.
					sleep = sleep + sleepmultiplier;
				}
				if (sleep <= 0f) {
					sleep = 0f;
				}
				// As with MaxHealth, the last check that matches sets Accuracy, so it is restored to
				// 100 as sleep falls back below 1440.
				if (sleep >= 0f) {
					this.Player.Character.Accuracy = 100;
				}
				// For example, sleep 2000 passes 0, 1440, 1680 and 1920, so accuracy ends at 40;
				// from 2520 upward it is 1.
				if (sleep >= 1440f ) {
					this.Player.Character.Accuracy = 80;
				}
				if (sleep >= 1680f ) {
					this.Player.Character.Accuracy = 60;
				}
				if (sleep >= 1920f) {
					this.Player.Character.Accuracy = 40;
				}
				if (sleep >= 2280f) {
					this.Player.Character.Accuracy = 20;
				}
				if (sleep >= 2520f) {
					this.Player.Character.Accuracy = 1;
				}
			// Bowling and TV stop fun from growing instead of adding a bonus. Bowling also takes 1
			// a tick further down.
			if (fun <= 2880f && playingbowling == false && watchingtv == false) {
					fun = fun + funmultiplier;
				}
				if (fun <= 0f) {
					fun = 0f;
				}
			// Social always grows by 1 up to 5760; phoning is the only code shown that lowers it.
			if (social <= 5760f) {
					social = social + 1;
				}
				if (social <= 0f) {
					social = 0f;
				}
//---------------------hunger--------------- 
				if (this.hunger==480) {
					Game.DisplayText("You are a bit hungry...",2000);
				}
				if (this.hunger==960) {
					Game.DisplayText("You are hungry...",2000);
				hungry=true;
				}
				// The walk clip for reaching 1680 plays once, on the same tick as the message.
				if (this.hunger==1680) {
					Game.DisplayText("You are really hungry...",2000);
				this.Player.Character.Animation.Play(this.bauchkruemmen, "walk", 4f);
				reallyhungry=true;
				}
				if (this.hunger==2880) {
					Game.DisplayText("You are extremly hungry. You're starting to suffer...",2000);
				extremlyhungry=true;
				}
				// Once hunger is above 8640 it stops growing, so the 1 health loss and this
				// message repeat every tick until a meal brings hunger down.
				if (this.hunger > 8640f) {
					this.Player.Character.Health = this.Player.Character.Health-1;
					Game.DisplayText("You are starving...",2000);

				}
//------------------sleep------------------

				if (sleep==960) {
					Game.DisplayText("You feel a bit tired...",2000);
				}
				if (sleep==1440) {
					Game.DisplayText("You are getting tired...",2000);
				}
				if (sleep==1680) {
					Game.DisplayText("You are tired...",2000);
				}
				if (sleep==1920) {
					Game.DisplayText("You are tired...",2000);
				sleepy=true;
				}
				if (sleep==2160) { 
					Game.DisplayText("You are really tired...",2000);
				// heavy_breathing starts at 2160 and again at 2520; the sleepy flags set here are
				// never cleared in this method.
				this.Player.Character.Animation.Play(this.tired, "heavy_breathing", 4f);
				reallysleepy=true;
				}
				if (sleep==2520) {
					Game.DisplayText("You are extremly tired...",2000);
				this.Player.Character.Animation.Play(this.tired, "heavy_breathing", 4f);
				extremlysleepy=true;
				}
				if (sleep==2880) {
					Game.DisplayText("You are falling asleep",2000);
				}
				// Sleep drops by 1440 once, on the first tick a get-out-of-bed animation plays. The
				// clamp above only applies on the next tick.
				bool wasgettingup = this.gettingup;
				this.gettingup = this.Player.Character.Animation.isPlaying (this.saving, "get_out_bed_l") || this.Player.Character.Animation.isPlaying (this.saving, "get_out_bed_r") || this.Player.Character.Animation.isPlaying (this.saving, "upset_get_out_bed_l") || this.Player.Character.Animation.isPlaying (this.saving, "angry_get_out_bed_l");
				if (this.gettingup && !wasgettingup) {
					sleep = sleep-1440;
				}
//-----------------fun-------------------------

				if (fun==960) {
					Game.DisplayText("You are a bit bored...",2000);
				}
				if (fun==1440) {
					Game.DisplayText("You are bored...",2000);
				}
				if (fun==1920) {
					Game.DisplayText("You are really bored...",2000);
				}
				if (fun==2880) {
					Game.DisplayText("You are extremly bored. You're starting to suffer...",2000);
				}
//---------------------social-------------------
		
				if (social==2880) {
					Game.DisplayText("You are a bit lonely",2000);
				}
				if (social==4320) {
					Game.DisplayText("You are lonely. Time to phone somebody!",2000);
				}
				if (social==5760) {
					Game.DisplayText("You are lonely. You're starting to suffer",2000);
				}
//------------------Mood-------------------------
				if (mood==3840) {
					Game.DisplayText("You are a bit upset",2000);
				}
				if (mood==7680) {
					Game.DisplayText("You are not so good!",2000);
				}
				if (mood==11520) {
					Game.DisplayText("You are absolutely pissed!",2000);
				}
//------------------menus & icons----------------
				if (show_arrow1 || show_arrow2 || show_arrow3) {
					show_arrow = true;
				} else {
					show_arrow = false;
				}
				// These ORs are built from per-place flags that are updated at the end of this
				// same tick, so a menu appears or disappears one tick after the player crosses
				// range_fridge.
				if (show_choise_kiosk1 || show_choise_kiosk2 || show_choise_kiosk3 || show_choise_kiosk4 || show_choise_kiosk5 || show_choise_kiosk6 || show_choise_kiosk7 || show_choise_kiosk8) {
					show_choise_kiosk = true;
				} else {
					show_choise_kiosk = false;
				}
				if (show_choise_starbucks1 || show_choise_starbucks2 || show_choise_starbucks3 || show_choise_starbucks4 || show_choise_starbucks5) {
					show_choise_starbucks = true;
				} else {
					show_choise_starbucks = false;
				}
				if (show_choise_kitchen1 || show_choise_kitchen2 || show_choise_kitchen3 || show_choise_kitchen4 || show_choise_kitchen5) {
					show_choise_kitchen = true;
				} else {
					show_choise_kitchen = false;
				}
				if (show_choise_hardrock1 || show_choise_hardrock2) {
					show_choise_hardrock = true;
				} else {
					show_choise_hardrock = false;
				}
				if (show_take1 || show_take2) {
					show_take = true;
				} else {
					show_take = false;
				}
				if (show_choise_burgershot1 || show_choise_burgershot2 || show_choise_burgershot3 || show_choise_burgershot4) {
					show_choise_burgershot = true;
				} else {
					show_choise_burgershot = false;
				}
				if (show_choise_grocery1 || show_choise_grocery2 || show_choise_grocery3) {
					show_choise_grocery = true;
				} else {
					show_choise_grocery = false;
				}
				if (show_choise_donuts1 || show_choise_donuts2 || show_choise_donuts3 || show_choise_donuts4 || show_choise_donuts5) {
					show_choise_donuts = true;
				} else {
					show_choise_donuts = false;
				}
				if (show_choise_subway1 || show_choise_subway2) {
					show_choise_subway = true;
				} else {
					show_choise_subway = false;
				}
				if (show_choise_seveneleven1 || show_choise_seveneleven2 || show_choise_seveneleven3 || show_choise_seveneleven4 || show_choise_seveneleven5 || show_choise_seveneleven6 || show_choise_seveneleven7 || show_choise_seveneleven8 || show_choise_seveneleven9) {
					show_choise_seveneleven = true;
				} else {
					show_choise_seveneleven = false;
				}
				if (show_choise_aldente1 || show_choise_aldente2 || show_choise_aldente3) {
					show_choise_aldente = true;
				} else {
					show_choise_aldente = false;
				}
				if (show_choise_viendemorte1 || show_choise_viendemorte2) {
					show_choise_viendemorte = true;
				} else {
					show_choise_viendemorte = false;
				}
//---------------------playing bowling & pool--------
				if (Player.Character.Animation.isPlaying(bowling,"shot")) {
					playingbowling=true;
					Game.DisplayText("You have fun playing bowling...",2000);
				}
				if (playingbowling == true) {
					fun = fun - 1;
					playbowling = playbowling+1;
				}
			if (playbowling == 15) {
				playingbowling = false;
				playbowling = 0;
			}
				// Pool takes 48 a tick for 15 ticks while fun growth continues, so each run costs
				// 15 × (1 - 48) = -705 fun.
				if(Player.Character.Animation.isPlaying(pool, "f_short_shot_start")) {
					playingpool=true;
				Game.DisplayText("You have fun playing pool...",2000);
				}
				if (playingpool == true) {
					fun = fun - 48;
					playpool = playpool+1; 
				}
//-----------successful hunger-----------
			if (playpool == 15) {
				playingpool = false;
				playpool = 0;
			}
			// Game eating animations are checked once per second while they play, and a meal is
			// counted once, on the first tick one plays. The inventory burger plays eat_burger_plyr
			// too, so it also triggers this.
			if (!this.eating && Player.Character.Animation.isPlaying(animburger, "eat_burger_plyr")) {
					this.hunger = this.hunger-480f;
				Game.DisplayText("You ate a burger...",2000);
				}
				// A burger from a cart counts the same as one from a restaurant: -480 hunger.
				if (!this.eating && Player.Character.Animation.isPlaying(burger_cart, "eat_burger_plyr")) {
					this.hunger = this.hunger-480f;
				Game.DisplayText("You ate a burger...",2000);
				}
			if (!this.eating && Player.Character.Animation.isPlaying(hotdog, "eat_hotdog_plyr")) {
					this.hunger = this.hunger-480f;
				Game.DisplayText("You ate a hotdog...",2000);
				}
			// A coffee also takes 360 sleep, the same as the carried coffee in
			// burger_icon_MouseDown.
			if (!this.eating && Player.Character.Animation.isPlaying(sprunk_kiosk, "player_drink")) {
					this.hunger = this.hunger-240f;
				Game.DisplayText("Nice cup of coffee...",2000);
					this.sleep = this.sleep-360f;
				}
			if (!this.eating && Player.Character.Animation.isPlaying(sprunk_machine, "partial_drink")) {
					this.hunger = this.hunger-240f;
				Game.DisplayText("You drank a refreshing Soda...",2000);
				}
			if (!this.eating && Player.Character.Animation.isPlaying(nuts, "eat_nuts_plyr")) {
					this.hunger = this.hunger-360f;
				Game.DisplayText("You ate some nuts...",2000);
				}
			// This is recorded after the tests above, so they compared against the previous tick.
			// While any watched clip plays, none of the six is counted again until a tick where
			// none plays.
			this.eating = Player.Character.Animation.isPlaying(animburger, "eat_burger_plyr") || Player.Character.Animation.isPlaying(burger_cart, "eat_burger_plyr") || Player.Character.Animation.isPlaying(hotdog, "eat_hotdog_plyr") || Player.Character.Animation.isPlaying(sprunk_kiosk, "player_drink") || Player.Character.Animation.isPlaying(sprunk_machine, "partial_drink") || Player.Character.Animation.isPlaying(nuts, "eat_nuts_plyr");
				//-----------phoning-----------
				if (Player.Character.Animation.isPlaying(this.phoning1, "cell_text_to_ear")) {
					this.social = this.social - 50;
				Game.DisplayText("You have social contact...",2000);
				}
				if (Player.Character.Animation.isPlaying(this.phoning2, "cellphone_talk")) {
					this.social = this.social - 50;
				Game.DisplayText("You have social contact..",2000);
				}
		
				// Proximity rule for all places below: inside the radius sets the flag, beyond it
				// clears it, and at exactly the radius the flag keeps its value. Each place has
				// its own flag, so several menus can be shown at once.
				if (base.Player.Character.Position.DistanceTo(this.bookshelf_manhattan) < this.range_bookshelf) {
					this.show_take1 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.bookshelf_manhattan) > this.range_bookshelf) {
					this.show_take1=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.bookshelf_harlem1) < this.range_bookshelf) {
					this.show_take2 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.bookshelf_harlem1) > this.range_bookshelf) {
					this.show_take2=false;
				}
			}
				// Fridges show the kitchen menu within range_fridge, the same radius
				// fridge_KeyDown uses for handing out food.
				if (base.Player.Character.Position.DistanceTo(this.fridge_bronx) < this.range_fridge) {
					this.show_choise_kitchen1 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.fridge_bronx) > this.range_fridge) {
					this.show_choise_kitchen1=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.fridge_brooklyn) < this.range_fridge) {
					this.show_choise_kitchen2 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.fridge_brooklyn) > this.range_fridge) {
					this.show_choise_kitchen2=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.fridge_harlem) < this.range_fridge) {
					this.show_choise_kitchen3 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.fridge_harlem) > this.range_fridge) {
					this.show_choise_kitchen3=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.fridge_nj) < this.range_fridge) {
					this.show_choise_kitchen4 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.fridge_nj) > this.range_fridge) {
					this.show_choise_kitchen4=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.fridge_manhattan) < this.range_fridge) {
					this.show_choise_kitchen5 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.fridge_manhattan) > this.range_fridge) {
					this.show_choise_kitchen5=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.hardrockcafe) < this.range_fridge) {
					this.show_choise_hardrock1 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.hardrockcafe) > this.range_fridge) {
					this.show_choise_hardrock1=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.hardrockcafe_timesquare) < this.range_fridge) {
					this.show_choise_hardrock2 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.hardrockcafe_timesquare) > this.range_fridge) {
					this.show_choise_hardrock2=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.donutshop1) < this.range_fridge) {
					this.show_choise_donuts1 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.donutshop1) > this.range_fridge) {
					this.show_choise_donuts1=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.donutshop2) < this.range_fridge) {
					this.show_choise_donuts2 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.donutshop2) > this.range_fridge) {
					this.show_choise_donuts2=false;
				}
			}
//..............dunkindonuts added
			if (base.Player.Character.Position.DistanceTo(this.dunkindonutshop) < this.range_fridge) {
				this.show_choise_donuts5 = true;
			} else {
				if (base.Player.Character.Position.DistanceTo(this.dunkindonutshop) > this.range_fridge) {
					this.show_choise_donuts5=false;
				}
			}
//.................added donuts 2
			if (base.Player.Character.Position.DistanceTo(this.donutshop3) < this.range_fridge) {
				this.show_choise_donuts3 = true;
			} else {
				if (base.Player.Character.Position.DistanceTo(this.donutshop3) > this.range_fridge) {
					this.show_choise_donuts3=false;
				}
			}
//..............added donuts 3
			if (base.Player.Character.Position.DistanceTo(this.donutshop4) < this.range_fridge) {
				this.show_choise_donuts4 = true;
			} else {
				if (base.Player.Character.Position.DistanceTo(this.donutshop4) > this.range_fridge) {
					this.show_choise_donuts4=false;
				}
			}

				if (base.Player.Character.Position.DistanceTo(this.burgershot_timesquare) < this.range_fridge) {
					this.show_choise_burgershot1 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.burgershot_timesquare) > this.range_fridge) {
					this.show_choise_burgershot1=false;
				}
			}
//........added burgershot 3
			if (base.Player.Character.Position.DistanceTo(this.burgershot_goldenpier) < this.range_fridge) {
				this.show_choise_burgershot3 = true;
			} else {
				if (base.Player.Character.Position.DistanceTo(this.burgershot_goldenpier) > this.range_fridge) {
					this.show_choise_burgershot3=false;
				}
			}
//........added burgershot 2
			if (base.Player.Character.Position.DistanceTo(this.burgershot_bronx) < this.range_fridge) {
				this.show_choise_burgershot2 = true;
			} else {
				if (base.Player.Character.Position.DistanceTo(this.burgershot_bronx) > this.range_fridge) {
					this.show_choise_burgershot2=false;
				}
			}
//........added burgershot 4
			if (base.Player.Character.Position.DistanceTo(this.burgershot_brooklyn) < this.range_fridge) {
				this.show_choise_burgershot4 = true;
			} else {
				if (base.Player.Character.Position.DistanceTo(this.burgershot_brooklyn) > this.range_fridge) {
					this.show_choise_burgershot4=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.kiosk_timesquare1) < this.range_fridge) {
					this.show_choise_kiosk1 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.kiosk_timesquare1) > this.range_fridge) {
					this.show_choise_kiosk1=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.kiosk_timesquare2) < this.range_fridge) {
					this.show_choise_kiosk2 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.kiosk_timesquare2) > this.range_fridge) {
					this.show_choise_kiosk2=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.kiosk_timesquare3) < this.range_fridge) {
					this.show_choise_kiosk3 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.kiosk_timesquare3) > this.range_fridge) {
					this.show_choise_kiosk3=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.kiosk_batterypark1) < this.range_fridge) {
					this.show_choise_kiosk4 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.kiosk_batterypark1) > this.range_fridge) {
					this.show_choise_kiosk4=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.kiosk_batterypark2) < this.range_fridge) {
					this.show_choise_kiosk5 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.kiosk_batterypark2) > this.range_fridge) {
					this.show_choise_kiosk5=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.kiosk_batterypark3) < this.range_fridge) {
					this.show_choise_kiosk6 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.kiosk_batterypark3) > this.range_fridge) {
					this.show_choise_kiosk6=false;
				}
			}
//..........kiosk 7 & 8
			if (base.Player.Character.Position.DistanceTo(this.kiosk_brooklyn) < this.range_fridge) {
				this.show_choise_kiosk7 = true;
			} else {
				if (base.Player.Character.Position.DistanceTo(this.kiosk_brooklyn) > this.range_fridge) {
					this.show_choise_kiosk7=false;
				}
			}
			if (base.Player.Character.Position.DistanceTo(this.kiosk_empirestate) < this.range_fridge) {
				this.show_choise_kiosk8 = true;
			} else {
				if (base.Player.Character.Position.DistanceTo(this.kiosk_empirestate) > this.range_fridge) {
					this.show_choise_kiosk8=false;
				}
			}
				// Menus with only one place set their own flag directly, so unlike the OR flags
				// they change in the same tick.
				if (base.Player.Character.Position.DistanceTo(this.mcdonalds_timesquare) < this.range_fridge) {
					this.show_choise_mcdonalds = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.mcdonalds_timesquare) > this.range_fridge) {
					this.show_choise_mcdonalds=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.subway_timesquare1) < this.range_fridge) {
					this.show_choise_subway1 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.subway_timesquare1) > this.range_fridge) {
					this.show_choise_subway1=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.subway_bronx) < this.range_fridge) {
					this.show_choise_subway2 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.subway_bronx) > this.range_fridge) {
					this.show_choise_subway2=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.hersheys_timesquare1) < this.range_fridge) {
					this.show_choise_hersheys = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.hersheys_timesquare1) > this.range_fridge) {
					this.show_choise_hersheys=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.starbucks1) < this.range_fridge) {
					this.show_choise_starbucks1 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.starbucks1) > this.range_fridge) {
					this.show_choise_starbucks1=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.starbucks2) < this.range_fridge) {
					this.show_choise_starbucks2 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.starbucks2) > this.range_fridge) {
					this.show_choise_starbucks2=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.starbucks_midtown) < this.range_fridge) {
					this.show_choise_starbucks3 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.starbucks_midtown) > this.range_fridge) {
					this.show_choise_starbucks3=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.starbucks_grandterminal) < this.range_fridge) {
					this.show_choise_starbucks4 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.starbucks_grandterminal) > this.range_fridge) {
					this.show_choise_starbucks4=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.starbucks_3) < this.range_fridge) {
					this.show_choise_starbucks5 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.starbucks_3) > this.range_fridge) {
					this.show_choise_starbucks5=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_bronx) < this.range_fridge) {
					this.show_choise_seveneleven1 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_bronx) > this.range_fridge) {
					this.show_choise_seveneleven1=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_market) < this.range_fridge) {
					this.show_choise_seveneleven2 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_market) > this.range_fridge) {
					this.show_choise_seveneleven2=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_midtown) < this.range_fridge) {
					this.show_choise_seveneleven3 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_midtown) > this.range_fridge) {
					this.show_choise_seveneleven3=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_Chinatown) < this.range_fridge) {
					this.show_choise_seveneleven4 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_Chinatown) > this.range_fridge) {
					this.show_choise_seveneleven4=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_Chinatown1) < this.range_fridge) {
					this.show_choise_seveneleven5 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_Chinatown1) > this.range_fridge) {
					this.show_choise_seveneleven5=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_Chinatown2) < this.range_fridge) {
					this.show_choise_seveneleven6 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_Chinatown2) > this.range_fridge) {
					this.show_choise_seveneleven6=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_Chinatown3) < this.range_fridge) {
					this.show_choise_seveneleven7 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_Chinatown3) > this.range_fridge) {
					this.show_choise_seveneleven7=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_harlem) < this.range_fridge) {
					this.show_choise_seveneleven8 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_harlem) > this.range_fridge) {
					this.show_choise_seveneleven8=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_market1) < this.range_fridge) {
					this.show_choise_seveneleven9 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.seveneleven_market1) > this.range_fridge) {
					this.show_choise_seveneleven9=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.squidrow) < this.range_fridge) {
					this.show_choise_squidrow = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.squidrow) > this.range_fridge) {
					this.show_choise_squidrow=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.viendemorte) < this.range_fridge) {
					this.show_choise_viendemorte1 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.viendemorte) > this.range_fridge) {
					this.show_choise_viendemorte1=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.viendemorte_timessquare) < this.range_fridge) {
					this.show_choise_viendemorte2 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.viendemorte_timessquare) > this.range_fridge) {
					this.show_choise_viendemorte2=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.Al_Dente_Manhattan) < this.range_fridge) {
					this.show_choise_aldente1 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.Al_Dente_Manhattan) > this.range_fridge) {
					this.show_choise_aldente1=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.Al_Dente_Flatiron) < this.range_fridge) {
					this.show_choise_aldente2 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.Al_Dente_Flatiron) > this.range_fridge) {
					this.show_choise_aldente2=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.Al_Dente_Chinatown) < this.range_fridge) {
					this.show_choise_aldente3 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.Al_Dente_Chinatown) > this.range_fridge) {
					this.show_choise_aldente3=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.Red_Lobster) < this.range_fridge) {
					this.show_choise_redlobster = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.Red_Lobster) > this.range_fridge) {
					this.show_choise_redlobster=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.grocery1) < this.range_fridge) {
					this.show_choise_grocery1 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.grocery1) > this.range_fridge) {
					this.show_choise_grocery1=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.grocery2) < this.range_fridge) {
					this.show_choise_grocery2 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.grocery2) > this.range_fridge) {
					this.show_choise_grocery2=false;
				}
			}
				if (base.Player.Character.Position.DistanceTo(this.grocery3) < this.range_fridge) {
					this.show_choise_grocery3 = true;
				} else {
				if (base.Player.Character.Position.DistanceTo(this.grocery3) > this.range_fridge) {
					this.show_choise_grocery3=false;
				}
			}
		}

		/// <summary>
		/// Draws every frame from the fields the tick and handlers keep and changes none of them.
		/// Each position is a fraction of the radar rectangle, so the layout follows the radar's
		/// size and place; negative fractions put the need icons to the left of it.
		/// </summary>
		void hunger_health_PerFrameDrawing(object sender, GraphicsEventArgs e)
		{
			var rader = e.Graphics.GetRadarRectangle(FontScaling.Pixel);
			// xhunger_blue and yhunger_blue place the up arrow; the hunger icon itself uses
			// xhunger and yhunger.
			float xhunger_blue = rader.X + rader.Width * -0.40f;
			float yhunger_blue = rader.Y + rader.Height * 0.60f;
			float xmood_blue = rader.X + rader.Width * -0.24f;
			float ymood_blue = rader.Y + rader.Height * 0.37f;
			float xfun_blue = rader.X + rader.Width * -0.2f;
			float yfun_blue = rader.Y + rader.Height * 0.60f;
			float xsleep_blue = rader.X + rader.Width * -0.2f;
			float ysleep_blue = rader.Y + rader.Height * 0.20f;
			float xhunger = rader.X + rader.Width * -0.1f;
			float yhunger = rader.Y + rader.Height * 0.00f;
			float xsocial = rader.X + rader.Width * -0.1f;
			float ysocial = rader.Y + rader.Height * 0.80f;
			float xfood = rader.X + rader.Width * 3.3f;
			float yfood = rader.Y + rader.Height * -3.78f;
			float xcoffee = rader.X + rader.Width * 4.25f;
			float ycoffee = rader.Y + rader.Height * -3.3f;
			float xburger = rader.X + rader.Width * 3.8f;
			float yburger = rader.Y + rader.Height * -3.3f;
			float xinventory = rader.X + rader.Width * 0f;
			float yinventory = rader.Y + rader.Height * 0f;
			// The bag is scaled from the absolute inventory position rather than offset from the
			// radar. For example, a radar at X 40, Y 600 puts the bag at about X -0.4, Y 420.
			float xinventory_bag = xinventory * -0.01f;
			float yinventory_bag = yinventory * 0.70f;
			float x_arrow = rader.X + rader.Width * 0.0f;
			float y_arrow = rader.Y + rader.Height * -0.38f;
			// The menu panel sits 3.3 radar widths to the right and 3.78 heights up. Its two item
			// icons sit at 3.8 and 4.25 widths, 3.3 heights up: left click buys the icon at 3.8,
			// right click the one at 4.25.
			float chocie_x = rader.X + rader.Width * 3.3f;
			float chocie_y = rader.Y + rader.Height * -3.78f;
			float choice_icon_x = rader.X + rader.Width * 3.8f;
			float choice_icon_y = rader.Y + rader.Height * -3.3f;
			float choice_icon_2_x = rader.X + rader.Width * 4.25f;
			float choice_icon_2_y = rader.Y + rader.Height * -3.3f;
			// The inventory grid has four rows at -0.32, 0, 0.32 and 0.64 radar heights, and five
			// columns at 0, 0.39, 0.78, 1.16 and 1.53 widths. The *_third_cell to *_sixth_cell
			// names are the second to fifth columns.
			float inventory_weapon_x_row1 = rader.X + rader.Width * 0f;
			float inventory_weapon_y_row1 = rader.Y + rader.Height * -0.32f;
			float inventory_weapon_x_row1_third_cell = rader.X + rader.Width * 0.39f;
			float inventory_weapon_y_row1_third_cell = rader.Y + rader.Height * -0.32f;
			float inventory_weapon_x_row1_fourth_cell = rader.X + rader.Width * 0.78f;
			float inventory_weapon_y_row1_fourth_cell = rader.Y + rader.Height * -0.32f;
			float inventory_weapon_x_row1_fifth_cell = rader.X + rader.Width * 1.16f;
			float inventory_weapon_y_row1_fifth_cell = rader.Y + rader.Height * -0.32f;
			float inventory_weapon_x_row1_sixth_cell = rader.X + rader.Width * 1.53f;
			float inventory_weapon_y_row1_sixth_cell = rader.Y + rader.Height * -0.32f;
			float inventory_weapon_x_row2 = rader.X + rader.Width * 0f;
			float inventory_weapon_y_row2 = rader.Y + rader.Height * 0f;
			float inventory_weapon_x_row2_third_cell = rader.X + rader.Width * 0.39f;
			float inventory_weapon_y_row2_third_cell = rader.Y + rader.Height * 0f;
			float inventory_weapon_x_row2_fourth_cell = rader.X + rader.Width * 0.78f;
			float inventory_weapon_y_row2_fourth_cell = rader.Y + rader.Height * 0f;
			float inventory_weapon_x_row2_fifth_cell = rader.X + rader.Width * 1.16f;
			float inventory_weapon_y_row2_fifth_cell = rader.Y + rader.Height * 0f;
			float inventory_weapon_x_row2_sixth_cell = rader.X + rader.Width * 1.53f;
			float inventory_weapon_y_row2_sixth_cell = rader.Y + rader.Height * 0f;
			float inventory_weapon_x_row3 = rader.X + rader.Width * 0f;
			float inventory_weapon_y_row3 = rader.Y + rader.Height * 0.32f;
			float inventory_weapon_x_row3_third_cell = rader.X + rader.Width * 0.39f;
			float inventory_weapon_y_row3_third_cell = rader.Y + rader.Height * 0.32f;
			float inventory_weapon_x_row3_fourth_cell = rader.X + rader.Width * 0.78f;
			float inventory_weapon_y_row3_fourth_cell = rader.Y + rader.Height * 0.32f;
			float inventory_weapon_x_row3_fifth_cell = rader.X + rader.Width * 1.16f;
			float inventory_weapon_y_row3_fifth_cell = rader.Y + rader.Height * 0.32f;
			float inventory_weapon_x_row3_sixth_cell = rader.X + rader.Width * 1.53f;
			float inventory_weapon_y_row3_sixth_cell = rader.Y + rader.Height * 0.32f;
			float inventory_weapon_x_row4 = rader.X + rader.Width * 0f;
			float inventory_weapon_y_row4 = rader.Y + rader.Height * 0.64f;
			float inventory_weapon_x_row4_third_cell = rader.X + rader.Width * 0.39f;
			float inventory_weapon_y_row4_third_cell = rader.Y + rader.Height * 0.64f;
			float inventory_weapon_x_row4_fourth_cell = rader.X + rader.Width * 0.78f;
			float inventory_weapon_y_row4_fourth_cell = rader.Y + rader.Height * 0.64f;
			float inventory_weapon_x_row4_fifth_cell = rader.X + rader.Width * 1.16f;
			float inventory_weapon_y_row4_fifth_cell = rader.Y + rader.Height * 0.64f;
			float inventory_weapon_x_row4_sixth_cell = rader.X + rader.Width * 1.53f;
			float inventory_weapon_y_row4_sixth_cell = rader.Y + rader.Height * 0.64f;
			// The blue base icons are always drawn, and later draws in the same rectangle cover
			// them.
			e.Graphics.DrawSprite(hunger_blue, new RectangleF(xhunger, yhunger, 50f, 50f));
			e.Graphics.DrawSprite(bed_blue, new RectangleF(xsleep_blue, ysleep_blue, 50f, 50f));
			e.Graphics.DrawSprite(fun_blue, new RectangleF(xfun_blue, yfun_blue, 50f, 50f));
			e.Graphics.DrawSprite(social_blue, new RectangleF(xsocial, ysocial, 50f, 50f));
			e.Graphics.DrawSprite(mood_blue, new RectangleF(xmood_blue, ymood_blue, 60f, 60f));
			// For example, hunger 1000 draws blue, green and yellow, with yellow on top. The
			// hunger colours change at 480, 960 and 1680, the same points as the first three
			// MaxHealth drops.
			if (this.hunger >= 480f) {
				e.Graphics.DrawSprite(hunger_green, new RectangleF(xhunger, yhunger, 50f, 50f));
			}
			if (this.hunger >= 960f) {
				e.Graphics.DrawSprite(hunger_yellow, new RectangleF(xhunger, yhunger, 50f, 50f));
			}
			if (this.hunger >= 1680f) {
				e.Graphics.DrawSprite(hunger_red, new RectangleF(xhunger, yhunger, 50f, 50f));
			}
			// The sleep colours change at 1440, 1680 and 2160.
			if (sleep >= 1440f) {
				e.Graphics.DrawSprite(bed_green, new RectangleF(xsleep_blue, ysleep_blue, 50f, 50f));
			}
			if (sleep >= 1680f) {
				e.Graphics.DrawSprite(bed_yellow, new RectangleF(xsleep_blue, ysleep_blue, 50f, 50f));
			}
			if (sleep >= 2160f) {
				e.Graphics.DrawSprite(bed_red, new RectangleF(xsleep_blue, ysleep_blue, 50f, 50f));
			}
			if (fun >= 480f) {
				e.Graphics.DrawSprite(fun_green, new RectangleF(xfun_blue, yfun_blue, 50f, 50f));
			}
			if (fun >= 960f) {
				e.Graphics.DrawSprite(fun_yellow, new RectangleF(xfun_blue, yfun_blue, 50f, 50f));
			}
			if (fun >= 1920f) {
				e.Graphics.DrawSprite(fun_red, new RectangleF(xfun_blue, yfun_blue, 50f, 50f));
			}
			// Social has no green stage: it is blue until 2280, yellow up to 5760, then red.
			if (social >= 2280f) {
				e.Graphics.DrawSprite(social_yellow, new RectangleF(xsocial, ysocial, 50f, 50f));
			}
			if (social >= 5760f) {
				e.Graphics.DrawSprite(social_red, new RectangleF(xsocial, ysocial, 50f, 50f));
			}
			// The mood colours change at the same values as the angry flag (3840) and the rage
			// flag (7680).
			if (mood >= 3840f) {
				e.Graphics.DrawSprite(mood_yellow, new RectangleF(xmood_blue, ymood_blue, 60f, 60f));
			}
			if (mood >= 7680f) {
				e.Graphics.DrawSprite(mood_red, new RectangleF(xmood_blue, ymood_blue, 60f, 60f));
			}
			// The kitchen menu shows burger and coffee icons, matching the food and coffee that
			// fridge_KeyDown hands out.
			if (show_choise_kitchen) {
				e.Graphics.DrawSprite(choise_kitchen, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(coffee_icon, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
				e.Graphics.DrawSprite(burger, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
			}
			if (show_choise_hardrock) {
				e.Graphics.DrawSprite(choise_hardrock, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(coffee_icon, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
				e.Graphics.DrawSprite(burger_hardrock, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
			}
			if (show_choise_donuts) {
				e.Graphics.DrawSprite(choise_donutshop, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(donut_icon, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
				e.Graphics.DrawSprite(coffee_icon, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
			}
			// The kiosk menu shows cigarettes on the left and the newspaper on the right.
			if (show_choise_kiosk) {
				e.Graphics.DrawSprite(choise_kiosk, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(cigarettes_icon, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
				e.Graphics.DrawSprite(newspaper_icon, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
			}
			if (show_choise_mcdonalds) {
				e.Graphics.DrawSprite(choise_mcdonalds, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(coffee_icon, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
				e.Graphics.DrawSprite(burger, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
			}
			if (show_choise_burgershot) {
				e.Graphics.DrawSprite(choise_burgershot, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(burger, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
				e.Graphics.DrawSprite(coffee_icon, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
			}
			if (show_choise_subway) {
				e.Graphics.DrawSprite(choise_subway, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(sandwich_icon, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
				e.Graphics.DrawSprite(coffee_icon, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
			}
			if (show_choise_starbucks) {
				e.Graphics.DrawSprite(choise_starbucks, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(coffee_icon, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
				e.Graphics.DrawSprite(donut_icon, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
			}
			if (show_choise_hersheys) {
				e.Graphics.DrawSprite(choise_hersheys, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(candybar_icon, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
				e.Graphics.DrawSprite(donut_icon, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
			}
			// The sit-down restaurants show the same icon on both sides, since either button runs
			// the same meal block.
			if (show_choise_squidrow) {
				e.Graphics.DrawSprite(choise_squidrow, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(restaurant, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
				e.Graphics.DrawSprite(restaurant, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
			}
			if (show_choise_viendemorte) {
				e.Graphics.DrawSprite(choise_viendemorte, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(restaurant, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
				e.Graphics.DrawSprite(restaurant, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
			}
			if (show_choise_redlobster) {
				e.Graphics.DrawSprite(choise_redlobster, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(restaurant, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
				e.Graphics.DrawSprite(restaurant, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
			}
			if (show_choise_aldente) {
				e.Graphics.DrawSprite(choise_aldente, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(restaurant, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
				e.Graphics.DrawSprite(restaurant, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
			}
			// The two shopping menus show the shopping icon on both sides, since either button
			// buys the same bag.
			if (show_choise_seveneleven) {
				e.Graphics.DrawSprite(choise_seveneleven, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(shopping, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
				e.Graphics.DrawSprite(shopping, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
			}
			if (show_choise_grocery) {
				e.Graphics.DrawSprite(choise_grocery, new RectangleF(chocie_x, chocie_y, 400f, 300f));
				e.Graphics.DrawSprite(shopping, new RectangleF(choice_icon_x, choice_icon_y, 80f, 70f));
				e.Graphics.DrawSprite(shopping, new RectangleF(choice_icon_2_x, choice_icon_2_y, 80f, 70f));
			}
			// The take icon uses the left item position at 90 by 90 pixels, so near a shelf and a
			// menu at once it shares that spot with the menu's left icon.
			if (show_take) {
				e.Graphics.DrawSprite(take_icon, new RectangleF(choice_icon_x, choice_icon_y, 90f, 90f));
			}
			// The bag art is drawn after the grid backdrop, so it lies on top of it.
			if (show_inventory) {
				e.Graphics.DrawSprite(inventory, new RectangleF(xinventory, yinventory, 401f, 280f));
				e.Graphics.DrawSprite(inventory_bag, new RectangleF(xinventory_bag, yinventory_bag, 600f, 510f));
			}

			// Weapon icons sit in the cells the middle-click cases use: 11 pistols, 9 submachine
			// guns, 14 assault rifles, 12 shotguns, 17 sniper rifles, 16 grenades and 19 rocket
			// launcher. When both weapons of a shared cell are owned, the one drawn later covers
			// the other.
			if (show_inventory && Player.Character.Weapons.Glock.isPresent) {
				e.Graphics.DrawSprite(icon_glock, new RectangleF(inventory_weapon_x_row3, inventory_weapon_y_row3, 80f, 70f));
			}
			if (show_inventory && Player.Character.Weapons.DesertEagle.isPresent) {
				e.Graphics.DrawSprite(icon_eagle, new RectangleF(inventory_weapon_x_row3, inventory_weapon_y_row3, 80f, 70f));
			}
			if (show_inventory && Player.Character.Weapons.Uzi.isPresent) {
				e.Graphics.DrawSprite(icon_uzi, new RectangleF(inventory_weapon_x_row2_fifth_cell, inventory_weapon_y_row2_fifth_cell, 80f, 70f));
			}
			if (show_inventory && Player.Character.Weapons.MP5.isPresent) {
				// Long weapons are drawn 160 wide, twice the width of the other icons, so they can
				// cover the neighbouring cell to the right.
				e.Graphics.DrawSprite(icon_mp5, new RectangleF(inventory_weapon_x_row2_fifth_cell, inventory_weapon_y_row2_fifth_cell, 160f, 70f));
			}
			if (show_inventory && Player.Character.Weapons.AssaultRifle_M4.isPresent) {
				e.Graphics.DrawSprite(icon_m4, new RectangleF(inventory_weapon_x_row3_fifth_cell, inventory_weapon_y_row3_fifth_cell, 160f, 70f));
			}
			if (show_inventory && Player.Character.Weapons.AssaultRifle_AK47.isPresent) {
				e.Graphics.DrawSprite(icon_ak47, new RectangleF(inventory_weapon_x_row3_fifth_cell, inventory_weapon_y_row3_fifth_cell, 160f, 70f));
			}
			if (show_inventory && Player.Character.Weapons.RocketLauncher.isPresent) {
				e.Graphics.DrawSprite(icon_rpg, new RectangleF(inventory_weapon_x_row4_fifth_cell, inventory_weapon_y_row4_fifth_cell, 160f, 70f));
			}
			if (show_inventory && Player.Character.Weapons.BasicShotgun.isPresent) {
				e.Graphics.DrawSprite(icon_shotgun1, new RectangleF(inventory_weapon_x_row3_third_cell, inventory_weapon_y_row3_third_cell, 160f, 70f));
			}
			if (show_inventory && Player.Character.Weapons.BarettaShotgun.isPresent) {
				e.Graphics.DrawSprite(icon_shotgun2, new RectangleF(inventory_weapon_x_row3_third_cell, inventory_weapon_y_row3_third_cell, 160f, 70f));
			}
			if (show_inventory && Player.Character.Weapons.BasicSniperRifle.isPresent) {
				e.Graphics.DrawSprite(icon_sniperrifle2, new RectangleF(inventory_weapon_x_row4_third_cell, inventory_weapon_y_row4_third_cell, 160f, 70f));
			}
			if (show_inventory && Player.Character.Weapons.SniperRifle_M40A1.isPresent) {
				e.Graphics.DrawSprite(icon_sniperrifle1, new RectangleF(inventory_weapon_x_row4_third_cell, inventory_weapon_y_row4_third_cell, 160f, 70f));
			}
			if (show_inventory && Player.Character.Weapons.Grenades.isPresent) {
				e.Graphics.DrawSprite(icon_grenade, new RectangleF(inventory_weapon_x_row4, inventory_weapon_y_row4, 80f, 70f));
			}

			// Carried items sit in the cells burger_icon_MouseDown uses them from: food 1, coffee
			// 2, donut 3, sandwich 4, candy bar 5, cigarettes 6, newspaper 7, book 8.
			if (show_inventory && carried_food == 1) {
				e.Graphics.DrawSprite(burger, new RectangleF(inventory_weapon_x_row1, inventory_weapon_y_row1, 80f, 70f));
			}
			if (show_inventory && carried_coffee == 1) {
				e.Graphics.DrawSprite(coffee_icon, new RectangleF(inventory_weapon_x_row1_third_cell, inventory_weapon_y_row1_third_cell, 80f, 70f));
			}
			if (show_inventory && carried_donut == 1) {
				e.Graphics.DrawSprite(donut_icon, new RectangleF(inventory_weapon_x_row1_fourth_cell, inventory_weapon_y_row1_fourth_cell, 80f, 70f));
			}
			if (show_inventory && carried_sandwich == 1) {
				e.Graphics.DrawSprite(sandwich_icon, new RectangleF(inventory_weapon_x_row1_fifth_cell, inventory_weapon_y_row1_fifth_cell, 80f, 70f));
			}
			// Cigarettes show while any are left, unlike the 0/1 slots, which show only at 1.
			if (show_inventory && carried_cigarettes >= 1) {
				e.Graphics.DrawSprite(cigarettes_icon, new RectangleF(inventory_weapon_x_row2, inventory_weapon_y_row2, 80f, 70f));
			}
			if (show_inventory && carried_newspaper == 1) {
				e.Graphics.DrawSprite(newspaper_icon, new RectangleF(inventory_weapon_x_row2_third_cell, inventory_weapon_y_row2_third_cell, 80f, 70f));
			}
			if (show_inventory && carried_book == 1) {
				e.Graphics.DrawSprite(book_icon, new RectangleF(inventory_weapon_x_row2_fourth_cell, inventory_weapon_y_row2_fourth_cell, 80f, 70f));
			}
			if (show_inventory && carried_candybar == 1) {
				e.Graphics.DrawSprite(candybar_icon, new RectangleF(inventory_weapon_x_row1_sixth_cell, inventory_weapon_y_row1_sixth_cell, 80f, 70f));
			}

			// The arrow marks that fun is being drained on this tick by a minigame, a bike or
			// helicopter, or high speed.
			if (show_arrow) {
				e.Graphics.DrawSprite(up_arrow, new RectangleF(xhunger_blue, yhunger_blue, 36f, 47f));
			}
			// The marker is drawn last, over any icon in its cell. Cells 10, 13, 15, 18 and 20
			// have no item, weapon or middle-click action of their own.
			if (show_inventory) {
				if (current_inventory_cell == 1) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row1, inventory_weapon_y_row1, 80f, 70f));
				}
				if (current_inventory_cell == 2) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row1_third_cell, inventory_weapon_y_row1_third_cell, 80f, 70f));
				}
				if (current_inventory_cell == 3) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row1_fourth_cell, inventory_weapon_y_row1_fourth_cell, 80f, 70f));
				}
				if (current_inventory_cell == 4) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row1_fifth_cell, inventory_weapon_y_row1_fifth_cell, 80f, 70f));
				}
				if (current_inventory_cell == 5) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row1_sixth_cell, inventory_weapon_y_row1_sixth_cell, 80f, 70f));
				}
				if (current_inventory_cell == 6) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row2, inventory_weapon_y_row2, 80f, 70f));
				}
				if (current_inventory_cell == 7) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row2_third_cell, inventory_weapon_y_row2_third_cell, 80f, 70f));
				}
				if (current_inventory_cell == 8) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row2_fourth_cell, inventory_weapon_y_row2_fourth_cell, 80f, 70f));
				}
				if (current_inventory_cell == 9) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row2_fifth_cell, inventory_weapon_y_row2_fifth_cell, 80f, 70f));
				}
				if (current_inventory_cell == 10) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row2_sixth_cell, inventory_weapon_y_row2_sixth_cell, 80f, 70f));
				}
				if (current_inventory_cell == 11) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row3, inventory_weapon_y_row3, 80f, 70f));
				}
				if (current_inventory_cell == 12) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row3_third_cell, inventory_weapon_y_row3_third_cell, 80f, 70f));
				}
				if (current_inventory_cell == 13) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row3_fourth_cell, inventory_weapon_y_row3_fourth_cell, 80f, 70f));
				}
				if (current_inventory_cell == 14) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row3_fifth_cell, inventory_weapon_y_row3_fifth_cell, 80f, 70f));
				}
				if (current_inventory_cell == 15) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row3_sixth_cell, inventory_weapon_y_row3_sixth_cell, 80f, 70f));
				}
				if (current_inventory_cell == 16) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row4, inventory_weapon_y_row4, 80f, 70f));
				}
				if (current_inventory_cell == 17) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row4_third_cell, inventory_weapon_y_row4_third_cell, 80f, 70f));
				}
				if (current_inventory_cell == 18) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row4_fourth_cell, inventory_weapon_y_row4_fourth_cell, 80f, 70f));
				}
				if (current_inventory_cell == 19) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row4_fifth_cell, inventory_weapon_y_row4_fifth_cell, 80f, 70f));
				}
				if (current_inventory_cell == 20) {
					e.Graphics.DrawSprite(small_inventory_marker, new RectangleF(inventory_weapon_x_row4_sixth_cell, inventory_weapon_y_row4_sixth_cell, 80f, 70f));
				}
			}
		}
	}
}

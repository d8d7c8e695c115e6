/*
 * Sets up the game object and declares its state. The constructor creates the graphics device
 * manager, points content loading at the Content folder, requests a 1280 by 732 full-screen back
 * buffer and adds the gamer services component. Initialize then defers to the base Game class,
 * which initializes the registered components. The rest of the class is a large set of fields for
 * level flags, menu and transition counters, volume settings, controller states, textures, fonts,
 * songs, sound effects and arrays of sprite objects. Field initializers run before the constructor
 * body, so their starting values are already in place when the constructor and Initialize run.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace BrideLin
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// The graphics device manager has to be created in the constructor, before the base Game
        /// creates the device, so that its preferred size and full-screen settings are used.
        /// </summary>
        GraphicsDeviceManager gr;

	
	public Game1()
        {
            // Passing this registers the manager with the game as its graphics device service.
            gr = new GraphicsDeviceManager(this);
            // Content.Load resolves asset names relative to this folder, so loading "x" reads
            // Content/x.xnb.
            Content.RootDirectory = "Content";
            // These values are preferences that take effect when the device is created. Later
            // changes to them need ApplyChanges.
            gr.PreferredBackBufferWidth = 1280;
            gr.PreferredBackBufferHeight = 732;
            gr.IsFullScreen = true;
            // Adding the component to Components means the base Game initializes it and updates it
            // every frame together with the game.
            Components.Add(new GamerServicesComponent(this));
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
	    	// The base call initializes each component in Components, including the gamer services
	    	// component, and then calls LoadContent.
	    	base.Initialize();
        }
	
	/// <summary>
	/// The level number starts at 31 when the game object is constructed.
	/// </summary>
	int LEVEL = 31;	//31	
	bool cheats = false; //false
	bool weaponson = true; //true
	bool demolevel = false;	//false
	bool global_sound = true;	//true
	bool newlevelscreenpause;
	bool transition = true; //true
	int TCT;
	/// <summary>
	/// These flags start true and are plain fields, so they keep whatever value was last set for as
	/// long as the game object lives.
	/// </summary>
	bool LEVEL_1_initial_load = true; //true, false after init
	bool LEVEL_3_initial_load = true; //true, false after init
	bool LEVEL_4_initial_load = true; //true, false after init
	bool janitor_initial_load = true; //true, false after init
	bool LEVEL_30_initial_load = true; //true, false after init
	int fwippy;
	float logotimer=0;
	int testnumber = 0;
	bool unplugged = false;
	int controller = 0;
	bool getout = false;
	bool getoutdone = false;
	bool gosave = false;
	bool save = false;
	int quote = 11;
	bool menufreeze = false;
	bool demoholdoff = true;
	//update values upon creation
	float mastermusic = 1f;
	int mastermusicsettings = 10;
	float masterefx = 1f;
	int masterefxsettings = 10;

	bool startdemo = true;
	int woo = -60;
	bool demoscreen = true;	//true
	int menu = 1;
	/// <summary>
	/// player has five slots (indices 0 to 4) and enemy has four (0 to 3). Any index outside those
	/// ranges throws IndexOutOfRangeException.
	/// </summary>
	int[] player = new int[5];
	int[] enemy = new int[4];
	bool afterend = false;
	/// <summary>
	/// Eighteen coordinates, nine x and nine y. As int fields with no initializer, each starts at
	/// 0.
	/// </summary>
	int BGx1,BGx2,BGx3,BGx4,BGx5,BGx6,BGx7,BGx8,BGx9,BGy1,BGy2,BGy3,BGy4,BGy5,BGy6,BGy7,BGy8,BGy9;
	int lastlevel;
	int howmuch = 2;
	/// <summary>
	/// One Random instance is shared across the class. Creating new Random objects in quick
	/// succession can repeat the same time-based seed on the .NET Framework.
	/// </summary>
	Random rand = new Random();
	/// <summary>
	/// The background array has 50 slots, and each slot is null until a texture is assigned to it.
	/// </summary>
	Texture2D[] BG = new Texture2D[50];
	Texture2D storehighlight;
	Texture2D l4ground;
	Texture2D blackBG;
	Texture2D storeBG;
	
	/// <summary>
	/// Each of the twelve slots (0 to 11) holds null until an object is assigned to it.
	/// </summary>
	Ann[] Fenlevex = new Ann[12];

	/// <summary>
	/// Every shell array in this block has length 11. An index from 0 to 10 is therefore valid for
	/// each of them, and 11 throws for each.
	/// </summary>
	shell[] Fenlevex95 = new shell[11];
	shell[] Hermanhurtface = new shell[11];
	shell[] Hermanorange95 = new shell[11];
	shell[] Hermanorangehurtface95 = new shell[11];
	shell[] Hermanthrowing195 = new shell[11];
	shell[] Hermanthrowing295 = new shell[11];
	shell[] Hermanjumpingthrowing195 = new shell[11];
	shell[] Hermanjumpingthrowing295 = new shell[11];
	shell[] Hermanclimbing = new shell[11];
	shell[] Hermanjumping = new shell[11];
	shell[] Hermansquattingorange = new shell[11];
	shell[] Hermansquattingorangethrow1 = new shell[11];
	shell[] Hermansquattingorangethrow2 = new shell[11];
	shell[] Hermansquatting = new shell[11];
	shell[] Hermandigging = new shell[11];
	shell[] Hermanfalling = new shell[11];
	shell[] Hermanangel = new shell[11];
	shell[] Hermanthumb = new shell[11];
	shell[] Hermanwaiting95 = new shell[11];

	shell[] Hermanglasses = new shell[11];
	shell[] Hermanhurtfaceglasses = new shell[11];
	shell[] Hermanthrowing2glasses = new shell[11];
	shell[] Hermanjumpingglasses = new shell[11];
	shell[] Hermansquattingglasses = new shell[11];
	shell[] Hermandiggingglasses = new shell[11];
	shell[] Hermanfallingglasses = new shell[11];
	shell[] Hermanwaitingglasses = new shell[11];

	shell[] Hermanfedora = new shell[11];
	shell[] Hermanhurtfacefedora = new shell[11];
	shell[] Hermanclimbingfedora = new shell[11];
	shell[] Hermanjumpingfedora = new shell[11];
	shell[] Hermansquattingfedora = new shell[11];
	shell[] Hermandiggingfedora = new shell[11];
	shell[] Hermanfallingfedora = new shell[11];
	shell[] Hermanwaitingfedora = new shell[11];

	shell[] Hermantips = new shell[11];
	shell[] Hermanjumpingtips = new shell[11];
	shell[] Hermansquattingtips = new shell[11];
	shell[] Hermandiggingtips = new shell[11];
	shell[] Hermanfallingtips = new shell[11];
	shell[] Hermanwaitingtips = new shell[11];

	shell[] Hermanshinguard = new shell[11];
	shell[] Hermanclimbingshinguard = new shell[11];
	shell[] Hermanjumpingshinguard = new shell[11];
	shell[] Hermansquattingshinguard = new shell[11];
	shell[] Hermandiggingshinguard = new shell[11];
	shell[] Hermanfallingshinguard = new shell[11];
	shell[] Hermanwaitingshinguard = new shell[11];

	shell[] Hermantrainers = new shell[11];
	shell[] Hermanclimbingtrainers = new shell[11];
	shell[] Hermanjumpingtrainers = new shell[11];
	shell[] Hermansquattingtrainers = new shell[11];
	shell[] Hermandiggingtrainers = new shell[11];
	shell[] Hermanfallingtrainers = new shell[11];
	shell[] Hermanwaitingtrainers = new shell[11];

	/// <summary>
	/// airplane, stapler, rocket, bowlingball and flying all have 21 slots. This matches the length
	/// of the airplanesound and airplanedive arrays, so one index reaches all of them.
	/// </summary>
	flyingobject[] airplane = new flyingobject[21];
	/// <summary>
	/// The four table arrays each have five slots, indices 0 to 4.
	/// </summary>
	stationaryobject[] tangerinetable = new stationaryobject[5];
	stationaryobject[] tangerinenotable = new stationaryobject[5];
	stationaryobject[] chickentable = new stationaryobject[5];
	stationaryobject[] chickennotable = new stationaryobject[5];

	flyingobject[] stapler = new flyingobject[21];
	flyingobject[] rocket = new flyingobject[21];
	flyingobject[] bowlingball = new flyingobject[21];
	flyingobject[] flying = new flyingobject[21];

	Texture2D arrowd;
	
	flyingobject baseballglow, potatoglow;
	stationaryobject exitdoor;
	int FenlevexLborder, FenlevexRborder;

	Texture2D menuBG, bubble, controlsbox;
	stationaryobject[] package = new stationaryobject[5];
	stationaryobject[] ladder = new stationaryobject[10];
	stationaryobject[] cabinets = new stationaryobject[13];
	stationaryobject[] cabinetscrushed = new stationaryobject[13];
	/// <summary>
	/// copier is declared without an array. It stays null until one is assigned, so indexing it
	/// first throws NullReferenceException.
	/// </summary>
	stationaryobject[] copier;
	/// <summary>
	/// pit holds 50 slots, and currentpit starts at 1 rather than 0.
	/// </summary>
	stationaryobject[] pit = new stationaryobject[50];
	stationaryobject[] explode = new stationaryobject[25];
	int currentpit = 1;
	int settings;
	Texture2D settingsh3;
	Texture2D settingsh2;
	Texture2D settingsh1;
	Texture2D settingsstick;
	int transitionbeta;
	int transitionalpha = 600;
	Texture2D Rachel;
	Texture2D Todd;
	Texture2D CD;
	Texture2D shirt2;
	Texture2D janitorshirt;
	Texture2D fighttext;
	
	Texture2D screen1;
	Texture2D screen2;
	Texture2D screen3;
	Texture2D screen4;
	Texture2D Norvetro;
	Texture2D option;
	Texture2D logo;
	Texture2D copiersborder;
	int fadealphacopiers = 1;
	double fadedelayblack = 0.035;
	double fadedelayblackcopier = 0.035;
	
	bool volumereset = false;
	int curtain = 0;
	float curtaintimer;
	bool wasdemo = false;
	int yesmarketplace = 0;
	
	float demotimer;
	bool signin = false;
	float signintimer;
	float deltaTime = 0;
	bool reconsider = false;
	float reconsidertimer;
	bool buyscreen = false;

	int shoutout=0;
	float shoutouttimer = 0;
	int shoutfade = 0;

	int upiconleft,upiconright;
	bool menupause;
	bool deadmove;
	bool newlevel;
	/// <summary>
	/// GamePadState is a struct, so every slot in these five-element arrays starts as a default
	/// state rather than null. Keeping a current array and an old array allows one frame's state to
	/// be compared with the previous frame's.
	/// </summary>
	GamePadState[] padstate = new GamePadState[5];
	GamePadState[] oldstate = new GamePadState[5];
	bool gostapler;
	bool justleftmenu;

	bool lookatextras = false;
	bool lookatcontrols = false;

	bool lookatenemies1 = false;
	bool lookatenemies2 = false;
	bool lookatsettings = false;
	bool endlevel;
	

	int ammore = 0;
	int healthup = 0;
	int surprise;
	int ammoup = 0;
	/// <summary>
	/// The float timers here start at 0 and only change when they are assigned elsewhere in the
	/// class.
	/// </summary>
	float gametimer = 0f;
	int howmuchladder = 0, howmuchcabinet = 0;
	int enemieskilled;
	int enough = 0;
	float loottimer;
	bool lootparty = false;
	bool lootpartysetup = false;
	bool victory = false;
	int random;
	float deathtimer = 0f;
	float leveltime = 0f;
	int clock = 0;//default 0
	int clockon;
	int clockonholder;
	bool goclock = false;
	int originalclock;
	int juststarted = 0;
	int whichround = 0;
	bool quit = false;
	bool gotChester = false;
	int levelTCT;
	bool endlevelinit = false;
	bool levelpause = false;
	
	bool round1on = false, round2on = false, suddendeathon = false, finalroundon = false;
	int times = 0;
	int roundscompleted = 0;
	bool fighton = false;
	bool round3on = false, round4on = false, round5on = false;
	bool store = false;
		int storemenu = 0;
		float offladder = 0f;

	
	int flyingthings = 0;
	int[] flyingnumber = new int[6];
	
	bool chapter = false;
	int whatchapter = 1;

	bool supermegatransition = false;
		
	bool paused = false;
	bool warning = false;
	bool saving = false;
	bool loading = false;

	bool babydiego = false;
	bool podium = false;
	bool onefight = false;
	int winner = 0;
	int mixitup = 0;
	bool endquote = false;
	bool trainingmode = false;
	int homie = 1;
	int rounds = 1;
	bool logo1 = true, logo2 = true, logo3 = true;

	int cabinetsoundonce;
	int c1,c2,c3,c4;

	bool resetscreen = false;
	bool savescreen = false;
	bool globalreset;
	int blackout;


	/// <summary>
	/// Both storage references are null until they are assigned. A StorageContainer is obtained
	/// from a StorageDevice, so the device must be in hand before the container.
	/// </summary>
	StorageContainer container;
	StorageDevice device;

	int songnumber;
	
	Texture2D endflowers;
	Texture2D getoutscreen;

	Texture2D round1;
	Texture2D round2;
	Texture2D round3;
	Texture2D round4;
	Texture2D suddendeath;
	Texture2D finalround;
	Texture2D fight;
	Texture2D levelcomplete;
	
	Texture2D upicon;
	
	int background = 0;
	
	SpriteFont font;
	SpriteFont fontnormal;
	SpriteFont fontfancy;
	SpriteFont fontsmall;
	SpriteFont fontlarger;
	SpriteFont font36;
	SpriteFont fontH;
	
	/// <summary>
	/// The MediaLibrary is created as soon as the game object is constructed, before the
	/// constructor body runs.
	/// </summary>
	MediaLibrary library = new MediaLibrary();
	/// <summary>
	/// Forty song slots, indices 0 to 39, each null until a Song is assigned.
	/// </summary>
	Song[] song = new Song[40];
	SoundEffect[] levelstep = new SoundEffect[5];

	int whichsound = 2;
	
	/// <summary>
	/// Each SoundEffectInstance slot is null until it is created from a SoundEffect. One instance
	/// plays, pauses and stops independently of any other instance.
	/// </summary>
	SoundEffectInstance[] airplanesound = new SoundEffectInstance[21];
	SoundEffectInstance[] airplanedive = new SoundEffectInstance[21];
	SoundEffectInstance storemusic;
    SoundEffectInstance rollingbucket;
	SoundEffectInstance bowling;
	SoundEffectInstance controlssound;
	SoundEffectInstance impossible;
	SoundEffectInstance dinosaur;
	
	/// <summary>
	/// Plain SoundEffect fields are null until content is loaded into them, so calling Play on one
	/// before that throws NullReferenceException.
	/// </summary>
	SoundEffect invisible;
	SoundEffect powerful;

	SoundEffect nothing;
	SoundEffect fedora;
	SoundEffect shinguards;
	SoundEffect steel;
	SoundEffect shield;
	SoundEffect shoes;
	SoundEffect logosound;
	SoundEffect yourule;
	SoundEffect marchwav;
	SoundEffect round1wav;
	SoundEffect round2wav;
	SoundEffect round3wav;
	SoundEffect round4wav;
	SoundEffect round5wav;
	SoundEffect suddendeathwav;
	SoundEffect buzzer;
	SoundEffect finalroundwav;
	SoundEffect dinowav;
	
	SoundEffect potatosound;

	SoundEffect wong;
	SoundEffect chaching;
	SoundEffect bubblehit;
    SoundEffect bubblepop;

	SoundEffect heardsmash;
	SoundEffect imp;
	SoundEffect half3;

	float heardtimer = 0;
	SoundEffect dive;
	
	SoundEffect controlswav;
	SoundEffect enemieswav;
	
	SoundEffect bowlsound;
	SoundEffect airplanehit;
	SoundEffect airplaneengine;
	SoundEffect bowlcabinet;
	SoundEffect bowlthrow;
	SoundEffect strike;
	SoundEffect allpackages;
	SoundEffect rulersound;
	SoundEffect storemuzak;
	SoundEffect menustep;
	SoundEffect cabinetsmash;
	SoundEffect tangerines;
	SoundEffect throwsound;
	SoundEffect splotchsound;
	SoundEffect dragsterhit;
	SoundEffect kickhit;
	SoundEffect staplerhit;
	SoundEffect rocketsound;
	SoundEffect staplercabinet;
	SoundEffect gulp;
	SoundEffect ladderstep;
	
	SoundEffect crushcabinetsound;
	
	SoundEffect fallingsound;
	SoundEffect fallingsoundlong;
	SoundEffect digsound;
	
	SoundEffect Hermanangelsound;
	SoundEffect Hermandeathsigh;
	SoundEffect Hermandeath;
	SoundEffect packagesound;
	SoundEffect Cheebs1;
	SoundEffect Cheebs2;
	
	SoundEffect baseballhit;
	SoundEffect potatoes;

	SoundEffect majorleague;

	
	/// <summary>
	/// punch and whiff each have 21 slots, the same length as the flying object arrays.
	/// </summary>
	SoundEffect[] punch = new SoundEffect[21];
	SoundEffect[] whiff = new SoundEffect[21];
	
	Rectangle vr;

	SpriteBatch sb;
	/// <summary>
	/// A SpriteBatch can only be constructed with a GraphicsDevice, so both batches stay null until
	/// the device exists.
	/// </summary>
	SpriteBatch sbtext;
		
	/// <summary>
	/// KeyboardState is a struct, so these fields start with no keys reported as pressed.
	/// </summary>
	KeyboardState keyState;
	KeyboardState sluffState;
	/// <summary>
	/// Like the pad arrays, this is a current and previous pair of GamePadState values, each
	/// starting as a default, disconnected state.
	/// </summary>
	GamePadState host;
	GamePadState oldhost;

	/// <summary>
	/// Starts false, so no save is pending when the game begins.
	/// </summary>
	bool GameSaveRequested = false;
	/// <summary>
	/// IAsyncResult is the handle type returned by the XNA Begin calls on StorageDevice. Its
	/// IsCompleted property reports when the operation has finished.
	/// </summary>
	IAsyncResult result;
	/// <summary>
	/// An object field with no initializer, so it starts as null.
	/// </summary>
	object stateobj;
    }
}

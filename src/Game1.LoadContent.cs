/*
 * Loads every texture, font, sound effect and song the game uses into Game1 fields and arrays, and
 * wraps many of the textures in Ann, shell, flyingobject and stationaryobject objects built from
 * that texture. Control runs straight down one method with no conditionals. Its loops only fill
 * numbered slots with objects that all load the same asset name, so the ContentManager cache hands
 * back one shared texture for each. The arrays are indexed three ways: by skin number for the pose
 * arrays, by player number for the Fenlevex entries and their throwables, and by plain slot number
 * for scenery and projectiles. Order matters in one place. Fenlevex[1] to Fenlevex[4] are created
 * near the top, and the player loop near the end writes members on those same objects, so moving
 * that loop above their creation would throw NullReferenceException. Elsewhere, line order decides
 * only which value stays when a field is assigned twice, and which call reads a repeated asset
 * name from disk.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace BrideLin
{
    public partial class Game1 : Microsoft.Xna.Framework.Game

    {
        /// <summary>
        /// Runs once at startup, before the first Update and Draw. Every array written below must
        /// already be long enough for the highest index it gets here, or the assignment throws
        /// IndexOutOfRangeException and loading stops. Content.Load throws ContentLoadException for
        /// a missing or misnamed asset, and nothing here catches it, so one bad path aborts the
        /// whole load. ContentManager caches by asset name, so loading the same name again returns
        /// the same instance. Many objects below therefore share one texture or sound. Content owns
        /// these assets and Content.Unload releases them, so disposing one through any single
        /// object would affect every object that loaded the same name.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            sb = new SpriteBatch(GraphicsDevice);
            // A second SpriteBatch on the same GraphicsDevice. Each SpriteBatch keeps its own
            // Begin and End state, so the two can be used in separate passes with different
            // settings without one ending the other's batch.
            sbtext = new SpriteBatch(GraphicsDevice);
            //Populate the Rectangle
            vr = new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height); CD = Content.Load<Texture2D>(@"BGs\level 1 and 2\CD");
            // vr, built on the line above, is a Rectangle struct that copies the viewport size at
            // this moment, so a later change to the back buffer size does not update it. Asset
            // names here are relative to Content.RootDirectory and carry no file extension. The @
            // verbatim strings keep the backslashes literal.
            shirt2 = Content.Load<Texture2D>(@"BGs\level 1 and 2\Fenlevex shirt2");
            janitorshirt = Content.Load<Texture2D>(@"BGs\level 1 and 2\janitor shirt2");
            Todd = Content.Load<Texture2D>(@"BGs\level 1 and 2\Todd");
            // fighttext and option come from two different asset names, so they are separate
            // textures even though one name extends the other. The cache matches whole names, not
            // prefixes.
            fighttext = Content.Load<Texture2D>(@"BGs\Menu BGs\fight option text");
            option = Content.Load<Texture2D>(@"BGs\Menu BGs\fight option text bg");
            // The four screenshot textures are separate assets, and each is read from disk here
            // for the first time.
            screen1 = Content.Load<Texture2D>(@"BGs\Menu BGs\screenshot 1c300");
            screen2 = Content.Load<Texture2D>(@"BGs\Menu BGs\screenshot 2c300");
            screen3 = Content.Load<Texture2D>(@"BGs\Menu BGs\screenshot 3c300");
            screen4 = Content.Load<Texture2D>(@"BGs\Menu BGs\screenshot 4c300");
            Norvetro = Content.Load<Texture2D>(@"BGs\Menu BGs\Norvetro");
            // The round, sudden death, final round and fight images have sound clips with matching
            // names loaded further down. Their full asset names differ by folder, so the cache
            // treats them as different assets and loading one does not affect the other.
            round1 = Content.Load<Texture2D>(@"BGs\Menu BGs\round 1");
            round2 = Content.Load<Texture2D>(@"BGs\Menu BGs\round 2");
            round3 = Content.Load<Texture2D>(@"BGs\Menu BGs\round 3");
            round4 = Content.Load<Texture2D>(@"BGs\Menu BGs\round 4");
            suddendeath = Content.Load<Texture2D>(@"BGs\Menu BGs\suddendeath");
            finalround = Content.Load<Texture2D>(@"BGs\Menu BGs\final round");
            fight = Content.Load<Texture2D>(@"BGs\Menu BGs\fight");
            blackBG = Content.Load<Texture2D>(@"BGs\Menu BGs\BG black");
            // Seven SpriteFonts, all from the level 4 folder. A SpriteFont holds only the
            // characters its font description included, so drawing a string with any other
            // character throws unless the font defines a default character.
            font = Content.Load<SpriteFont>(@"BGs\level 4\Fontlarge");
            fontH = Content.Load<SpriteFont>(@"BGs\level 4\Fenlevex");
            font36 = Content.Load<SpriteFont>(@"BGs\level 4\font36");
            fontnormal = Content.Load<SpriteFont>(@"BGs\level 4\Fontmain");
            fontfancy = Content.Load<SpriteFont>(@"BGs\level 4\Fontfancy");
            fontsmall = Content.Load<SpriteFont>(@"BGs\level 4\Fontsmall");
            fontlarger = Content.Load<SpriteFont>(@"BGs\level 4\fontlarger");
            // Slots 1 to 11 are filled and slot 0 is left null, so this array needs at least 12
            // elements. All eleven wrap the same cached Texture2D.
            Fenlevex[1] = new Ann(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an1 95"));
            // The texture is shared, but each slot gets its own Ann object. Per-object state set
            // on one player's entry therefore does not show on another.
            Fenlevex[2] = new Ann(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an1 95"));
            Fenlevex[3] = new Ann(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an1 95"));
            Fenlevex[4] = new Ann(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an1 95"));
            Fenlevex[5] = new Ann(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an1 95"));
            Fenlevex[6] = new Ann(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an1 95"));
            Fenlevex[7] = new Ann(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an1 95"));
            Fenlevex[8] = new Ann(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an1 95"));
            Fenlevex[9] = new Ann(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an1 95"));
            Fenlevex[10] = new Ann(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an1 95"));
            Fenlevex[11] = new Ann(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an1 95"));
            // Every pose array below uses the same skin index, 0 to 10, so each needs at least 11
            // elements. Skins 0 and 5 use the "b" textures, 1 Fenlevex, 2 neon, 3 pink, 4 white, 6
            // blue, 7 yellow, 8 cc, 9 purple and 10 rg. Adding or moving a skin means changing the
            // same index in every one of these arrays. Otherwise a character shows poses from two
            // colours.
            Fenlevex95[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an1 95"));
            // This is the skin 0 block. Each of these nineteen arrays gets one shell per skin, and
            // the nineteen lines appear in the same order in every block down to skin 10, so a
            // missing or misplaced pose is easy to spot by comparing blocks.
            Hermanorange95[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an orange 95"));
            Hermanorangehurtface95[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an orange with hurt face 2 95"));
            Hermanhurtface[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an hurt face"));
            Hermanthrowing195[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an throwing 1 95"));
            Hermanthrowing295[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an throwing 2 95"));
            Hermanjumpingthrowing195[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b jumping throwing 1"));
            Hermanjumpingthrowing295[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b jumping throwing 2"));
            Hermanfalling[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b falling an"));
            Hermanwaiting95[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an waiting 95"));
            // Unlike the rest of the block, the thumbs-up pose comes from the BGs\flying folder.
            // Several of these thumbs-up names are loaded again later for the flying objects,
            // which then get these same cached textures.
            Hermanthumb[0] = new shell(Content.Load<Texture2D>(@"BGs\flying\b thumbsup325"));
            Hermandigging[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an digging"));
            Hermanclimbing[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b climbing an"));
            // Asset names vary in word order and spelling from pose to pose, for example "jumping
            // ang", "falling an" and "an digging". Each must match the built content name exactly,
            // so changing the text here without renaming the asset makes Content.Load throw.
            Hermanjumping[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b jumping ang"));
            Hermansquatting[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b squatting an"));
            Hermansquattingorange[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b squatting orange an"));
            Hermansquattingorangethrow1[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b squatting orangethrow1 an"));
            Hermansquattingorangethrow2[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b squatting orangethrow2 an"));
            Hermanangel[0] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b angel an"));
            // This is the skin 1 block, prefixed Fenlevex. Its first texture is the same asset the
            // eleven Ann objects were built from above, so Fenlevex95[1] wraps that cached
            // instance rather than reading the file again.
            Fenlevex95[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an1 95"));
            Hermanorange95[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an orange 95"));
            Hermanorangehurtface95[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an orange with hurt face 2 95"));
            Hermanhurtface[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an hurt face"));
            Hermanthrowing195[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an throwing 1 95"));
            Hermanthrowing295[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an throwing 2 95"));
            Hermanjumpingthrowing195[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex jumping throwing 1"));
            Hermanjumpingthrowing295[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex jumping throwing 2"));
            Hermanfalling[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex falling an"));
            Hermanwaiting95[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an waiting 95"));
            Hermanthumb[1] = new shell(Content.Load<Texture2D>(@"BGs\flying\Fenlevex thumbsup325"));
            Hermandigging[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an digging"));
            Hermanclimbing[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex climbing an"));
            Hermanjumping[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex jumping ang"));
            Hermansquatting[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex squatting an"));
            Hermansquattingorange[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex squatting orange an"));
            Hermansquattingorangethrow1[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex squatting orangethrow1 an"));
            Hermansquattingorangethrow2[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex squatting orangethrow2 an"));
            Hermanangel[1] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex angel an"));
            // This is the skin 2 block, prefixed neon. If any one neon asset is missing, loading
            // stops at that line. The arrays for later skins and every field set after it are then
            // never assigned, because nothing here catches the exception.
            Fenlevex95[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon an1 95"));
            Hermanorange95[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon an orange 95"));
            Hermanorangehurtface95[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon an orange with hurt face 2 95"));
            Hermanhurtface[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon an hurt face"));
            Hermanthrowing195[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon an throwing 1 95"));
            Hermanthrowing295[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon an throwing 2 95"));
            Hermanjumpingthrowing195[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon jumping throwing 1"));
            Hermanjumpingthrowing295[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon jumping throwing 2"));
            Hermanfalling[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon falling an"));
            Hermanwaiting95[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon an waiting 95"));
            Hermanthumb[2] = new shell(Content.Load<Texture2D>(@"BGs\flying\neon thumbsup325"));
            Hermandigging[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon an digging"));
            Hermanclimbing[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon climbing an"));
            Hermanjumping[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon jumping ang"));
            Hermansquatting[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon squatting an"));
            Hermansquattingorange[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon squatting orange an"));
            Hermansquattingorangethrow1[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon squatting orangethrow1 an"));
            Hermansquattingorangethrow2[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon squatting orangethrow2 an"));
            Hermanangel[2] = new shell(Content.Load<Texture2D>(@"BGs\level 4\neon angel an"));
            // The pink asset names have two spaces after "pink", except the thumbs-up one. Asset
            // names are matched literally, so the spaces must stay as they are.
            Fenlevex95[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  an1 95"));
            Hermanorange95[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  an orange 95"));
            Hermanorangehurtface95[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  an orange with hurt face 2 95"));
            Hermanhurtface[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  an hurt face"));
            Hermanthrowing195[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  an throwing 1 95"));
            Hermanthrowing295[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  an throwing 2 95"));
            Hermanjumpingthrowing195[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  jumping throwing 1"));
            Hermanjumpingthrowing295[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  jumping throwing 2"));
            Hermanfalling[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  falling an"));
            Hermanwaiting95[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  an waiting 95"));
            Hermanthumb[3] = new shell(Content.Load<Texture2D>(@"BGs\flying\pink thumbsup325"));
            Hermandigging[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  an digging"));
            Hermanclimbing[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  climbing an"));
            Hermanjumping[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  jumping ang"));
            Hermansquatting[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  squatting an"));
            Hermansquattingorange[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  squatting orange an"));
            Hermansquattingorangethrow1[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  squatting orangethrow1 an"));
            Hermansquattingorangethrow2[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  squatting orangethrow2 an"));
            Hermanangel[3] = new shell(Content.Load<Texture2D>(@"BGs\level 4\pink  angel an"));
            // This is the skin 4 block, prefixed white. The white thumbs-up loaded here is also
            // the texture later placed in flying[12].
            Fenlevex95[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white an1 95"));
            Hermanorange95[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white an orange 95"));
            Hermanorangehurtface95[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white an orange with hurt face 2 95"));
            Hermanhurtface[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white an hurt face"));
            Hermanthrowing195[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white an throwing 1 95"));
            Hermanthrowing295[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white an throwing 2 95"));
            Hermanjumpingthrowing195[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white jumping throwing 1"));
            Hermanjumpingthrowing295[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white jumping throwing 2"));
            Hermanfalling[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white falling an"));
            Hermanwaiting95[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white an waiting 95"));
            Hermanthumb[4] = new shell(Content.Load<Texture2D>(@"BGs\flying\white thumbsup325"));
            Hermandigging[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white an digging"));
            Hermanclimbing[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white climbing an"));
            Hermanjumping[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white jumping ang"));
            Hermansquatting[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white squatting an"));
            Hermansquattingorange[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white squatting orange an"));
            Hermansquattingorangethrow1[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white squatting orangethrow1 an"));
            Hermansquattingorangethrow2[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white squatting orangethrow2 an"));
            Hermanangel[4] = new shell(Content.Load<Texture2D>(@"BGs\level 4\white angel an"));
            // Skin 5 loads exactly the same assets as skin 0, so both slots hold the same cached
            // textures.
            Fenlevex95[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an1 95"));
            Hermanorange95[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an orange 95"));
            Hermanorangehurtface95[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an orange with hurt face 2 95"));
            Hermanhurtface[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an hurt face"));
            Hermanthrowing195[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an throwing 1 95"));
            Hermanthrowing295[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an throwing 2 95"));
            Hermanjumpingthrowing195[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b jumping throwing 1"));
            Hermanjumpingthrowing295[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b jumping throwing 2"));
            Hermanfalling[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b falling an"));
            Hermanwaiting95[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an waiting 95"));
            Hermanthumb[5] = new shell(Content.Load<Texture2D>(@"BGs\flying\b thumbsup325"));
            Hermandigging[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b an digging"));
            Hermanclimbing[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b climbing an"));
            Hermanjumping[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b jumping ang"));
            Hermansquatting[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b squatting an"));
            Hermansquattingorange[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b squatting orange an"));
            Hermansquattingorangethrow1[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b squatting orangethrow1 an"));
            Hermansquattingorangethrow2[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b squatting orangethrow2 an"));
            Hermanangel[5] = new shell(Content.Load<Texture2D>(@"BGs\level 4\b angel an"));
            // This is the skin 6 block, prefixed blue. From here to skin 10 the blocks differ only
            // in their prefix, apart from skin 10's thumbs-up.
            Fenlevex95[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue an1 95"));
            Hermanorange95[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue an orange 95"));
            Hermanorangehurtface95[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue an orange with hurt face 2 95"));
            Hermanhurtface[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue an hurt face"));
            Hermanthrowing195[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue an throwing 1 95"));
            Hermanthrowing295[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue an throwing 2 95"));
            Hermanjumpingthrowing195[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue jumping throwing 1"));
            Hermanjumpingthrowing295[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue jumping throwing 2"));
            Hermanfalling[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue falling an"));
            Hermanwaiting95[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue an waiting 95"));
            Hermanthumb[6] = new shell(Content.Load<Texture2D>(@"BGs\flying\blue thumbsup325"));
            Hermandigging[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue an digging"));
            Hermanclimbing[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue climbing an"));
            Hermanjumping[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue jumping ang"));
            Hermansquatting[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue squatting an"));
            Hermansquattingorange[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue squatting orange an"));
            Hermansquattingorangethrow1[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue squatting orangethrow1 an"));
            Hermansquattingorangethrow2[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue squatting orangethrow2 an"));
            Hermanangel[6] = new shell(Content.Load<Texture2D>(@"BGs\level 4\blue angel an"));
            // This is the skin 7 block, prefixed yellow. Its thumbs-up asset is reused for
            // flying[3], where it is paired with the blue falling and throwing poses.
            Fenlevex95[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow an1 95"));
            Hermanorange95[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow an orange 95"));
            Hermanorangehurtface95[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow an orange with hurt face 2 95"));
            Hermanhurtface[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow an hurt face"));
            Hermanthrowing195[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow an throwing 1 95"));
            Hermanthrowing295[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow an throwing 2 95"));
            Hermanjumpingthrowing195[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow jumping throwing 1"));
            Hermanjumpingthrowing295[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow jumping throwing 2"));
            Hermanfalling[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow falling an"));
            Hermanwaiting95[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow an waiting 95"));
            Hermanthumb[7] = new shell(Content.Load<Texture2D>(@"BGs\flying\yellow thumbsup325"));
            Hermandigging[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow an digging"));
            Hermanclimbing[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow climbing an"));
            Hermanjumping[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow jumping ang"));
            Hermansquatting[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow squatting an"));
            Hermansquattingorange[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow squatting orange an"));
            Hermansquattingorangethrow1[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow squatting orangethrow1 an"));
            Hermansquattingorangethrow2[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow squatting orangethrow2 an"));
            Hermanangel[7] = new shell(Content.Load<Texture2D>(@"BGs\level 4\yellow angel an"));
            // This is the skin 8 block, prefixed cc. Its thumbs-up texture is also the one placed
            // in flying[18].
            Fenlevex95[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc an1 95"));
            Hermanorange95[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc an orange 95"));
            Hermanorangehurtface95[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc an orange with hurt face 2 95"));
            Hermanhurtface[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc an hurt face"));
            Hermanthrowing195[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc an throwing 1 95"));
            Hermanthrowing295[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc an throwing 2 95"));
            Hermanjumpingthrowing195[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc jumping throwing 1"));
            Hermanjumpingthrowing295[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc jumping throwing 2"));
            Hermanfalling[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc falling an"));
            Hermanwaiting95[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc an waiting 95"));
            Hermanthumb[8] = new shell(Content.Load<Texture2D>(@"BGs\flying\cc thumbsup325"));
            Hermandigging[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc an digging"));
            Hermanclimbing[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc climbing an"));
            Hermanjumping[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc jumping ang"));
            Hermansquatting[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc squatting an"));
            Hermansquattingorange[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc squatting orange an"));
            Hermansquattingorangethrow1[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc squatting orangethrow1 an"));
            Hermansquattingorangethrow2[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc squatting orangethrow2 an"));
            Hermanangel[8] = new shell(Content.Load<Texture2D>(@"BGs\level 4\cc angel an"));
            // This is the skin 9 block, prefixed purple. Like Fenlevex and neon, its flying group
            // (slots 13 to 15) takes all three poses from its own colour.
            Fenlevex95[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple an1 95"));
            Hermanorange95[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple an orange 95"));
            Hermanorangehurtface95[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple an orange with hurt face 2 95"));
            Hermanhurtface[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple an hurt face"));
            Hermanthrowing195[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple an throwing 1 95"));
            Hermanthrowing295[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple an throwing 2 95"));
            Hermanjumpingthrowing195[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple jumping throwing 1"));
            Hermanjumpingthrowing295[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple jumping throwing 2"));
            Hermanfalling[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple falling an"));
            Hermanwaiting95[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple an waiting 95"));
            Hermanthumb[9] = new shell(Content.Load<Texture2D>(@"BGs\flying\purple thumbsup325"));
            Hermandigging[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple an digging"));
            Hermanclimbing[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple climbing an"));
            Hermanjumping[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple jumping ang"));
            Hermansquatting[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple squatting an"));
            Hermansquattingorange[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple squatting orange an"));
            Hermansquattingorangethrow1[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple squatting orangethrow1 an"));
            Hermansquattingorangethrow2[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple squatting orangethrow2 an"));
            Hermanangel[9] = new shell(Content.Load<Texture2D>(@"BGs\level 4\purple angel an"));
            // This is the skin 10 block, prefixed rg. It is the highest skin index this method
            // fills.
            Fenlevex95[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg an1 95"));
            Hermanorange95[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg an orange 95"));
            Hermanorangehurtface95[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg an orange with hurt face 2 95"));
            Hermanhurtface[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg an hurt face"));
            Hermanthrowing195[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg an throwing 1 95"));
            Hermanthrowing295[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg an throwing 2 95"));
            Hermanjumpingthrowing195[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg jumping throwing 1"));
            Hermanjumpingthrowing295[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg jumping throwing 2"));
            Hermanfalling[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg falling an"));
            Hermanwaiting95[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg an waiting 95"));
            // Skin 10's thumbs-up loads "red thumbsup325", while its other poses load the "rg"
            // set.
            Hermanthumb[10] = new shell(Content.Load<Texture2D>(@"BGs\flying\red thumbsup325"));
            Hermandigging[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg an digging"));
            Hermanclimbing[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg climbing an"));
            Hermanjumping[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg jumping ang"));
            Hermansquatting[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg squatting an"));
            Hermansquattingorange[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg squatting orange an"));
            Hermansquattingorangethrow1[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg squatting orangethrow1 an"));
            Hermansquattingorangethrow2[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg squatting orangethrow2 an"));
            Hermanangel[10] = new shell(Content.Load<Texture2D>(@"BGs\level 4\rg angel an"));

            // Accessory poses are filled for skins 1 to 10 only, and index 0 stays null. Every
            // skin gets the Fenlevex textures whatever its colour. Only the first pass reads from
            // disk; later passes get the cached instances.
            for (int a = 1; a < 11; a++)
            {
                // The loop variable is used only as the write index. Each pass creates thirty-six
                // new shell objects, so ten passes create 360 shells around thirty-one distinct
                // asset names. Because no asset name depends on a, changing a texture name here
                // changes it for all ten skins.
                Hermanfedora[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an fedora"));
                Hermanjumpingfedora[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex jumping fedora"));
                Hermanwaitingfedora[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an waiting fedora"));
                Hermanclimbingfedora[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex climbing fedora an"));
                Hermandiggingfedora[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an digging fedora"));
                Hermanfallingfedora[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex falling an fedora"));
                // The fedora set has a hurt-face pose. Of the other accessory sets, only the
                // glasses have one.
                Hermanhurtfacefedora[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an hurt face fedora"));
                Hermansquattingfedora[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex squatting an fedora"));
                // The tips set reuses the fedora textures for every pose except jumping, and it
                // has no climbing entry.
                Hermantips[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an fedora"));
                // Only this jumping pose has its own tips asset. The other five tips entries load
                // fedora names, so Hermantips[a] and Hermanfedora[a], for example, are two shell
                // objects around one texture.
                Hermanjumpingtips[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex jumping tips"));
                Hermanwaitingtips[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an waiting fedora"));
                Hermandiggingtips[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an digging fedora"));
                Hermanfallingtips[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex falling an fedora"));
                Hermansquattingtips[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex squatting an fedora"));
                // The first shin guard asset has no Fenlevex prefix, unlike the rest of the set.
                // The shin guard and trainers sets each have a climbing entry but no hurt-face
                // entry.
                Hermanshinguard[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\shin guards an"));
                Hermanjumpingshinguard[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex jumping an shinguards"));
                // The "shinguards2" suffix is part of the asset name and must stay as written.
                Hermanwaitingshinguard[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an waiting shinguards2"));
                Hermanclimbingshinguard[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex climbing an shinguards"));
                Hermandiggingshinguard[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an digging shinguards"));
                Hermanfallingshinguard[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex falling an shinguards"));
                Hermansquattingshinguard[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex squatting an shinguards"));
                // Trainers mirror the shin guard set pose for pose: standing, jumping, waiting,
                // climbing, digging, falling and squatting.
                Hermantrainers[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an trainers"));
                Hermanjumpingtrainers[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex jumping trainers"));
                Hermanwaitingtrainers[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an waiting trainers"));
                Hermanclimbingtrainers[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex climbing an trainers"));
                Hermandiggingtrainers[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an digging trainers"));
                Hermanfallingtrainers[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex falling an trainers"));
                Hermansquattingtrainers[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex squatting an trainers"));
                // The glasses set has no climbing entry. It adds a second-throw pose that none of
                // the other accessory sets have.
                Hermanglasses[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an sunglasses"));
                Hermanjumpingglasses[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex jumping sunglasses"));
                // The glasses names are not uniform. Most say "sunglasses", the squatting one says
                // "glasses", and several drop "an". Each must match its built asset exactly.
                Hermanwaitingglasses[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex waiting sunglasses"));
                Hermandiggingglasses[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an digging sunglasses"));
                Hermanfallingglasses[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex falling sunglasses"));
                Hermansquattingglasses[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex squatting glasses"));
                Hermanhurtfaceglasses[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex an hurt face sunglasses"));
                Hermanthrowing2glasses[a] = new shell(Content.Load<Texture2D>(@"BGs\level 4\Fenlevex throwing 2 sunglasses"));
            }

            // The tga folder name is only part of the asset name. Content.Load reads the asset
            // that the content pipeline built under that name.
            upicon = Content.Load<Texture2D>(@"tga\up icon");
            // A SoundEffect is loaded once but can be played many times. Each Play call starts a
            // separate fire-and-forget instance.
            menustep = Content.Load<SoundEffect>(@"Audio\Waves\menu switch");
            // Only slot 2 is set here, so levelstep needs at least 3 elements.
            levelstep[2] = Content.Load<SoundEffect>(@"Audio\Waves\stairs step");
            // This loads before BG[4] names the same asset, so this is the call that reads it from
            // disk, and BG[4] later receives this same instance.
            menuBG = Content.Load<Texture2D>(@"BGs\BGs\BG101 copy");
            controlsbox = Content.Load<Texture2D>(@"BGs\Menu BGs\box");
            logo = Content.Load<Texture2D>(@"BGs\Menu BGs\Dirge");
            // settingsh3, settingsh2 and settingsh1 come from three different asset names, so each
            // field holds its own texture whatever order they are loaded in.
            settingsh3 = Content.Load<Texture2D>(@"BGs\Menu BGs\menu highlight");
            settingsh2 = Content.Load<Texture2D>(@"BGs\Menu BGs\settingsh2");
            settingsh1 = Content.Load<Texture2D>(@"BGs\Menu BGs\FUCK YOU");
            arrowd = Content.Load<Texture2D>(@"BGs\Menu BGs\arrowd");
            settingsstick = Content.Load<Texture2D>(@"BGs\Menu BGs\settingsstick");
            getoutscreen = Content.Load<Texture2D>(@"BGs\level 4\get out");
            bubble = Content.Load<Texture2D>(@"BGs\level 4\bubble shield");
            // Same asset as heardsmash, so both fields refer to one cached SoundEffect.
            logosound = Content.Load<SoundEffect>(@"Audio\Waves\heard smash");
            // From here most lines load SoundEffects. A SoundEffect holds the whole clip in
            // memory, unlike the Song objects near the end, which are played through MediaPlayer.
            tangerines = Content.Load<SoundEffect>(@"Audio\Waves\tangerines");
            buzzer = Content.Load<SoundEffect>(@"Audio\Waves\buzzer");
            staplerhit = Content.Load<SoundEffect>(@"Audio\Waves\punches\staplersound3");
            strike = Content.Load<SoundEffect>(@"Audio\Waves\punches\strike");
            airplanehit = Content.Load<SoundEffect>(@"Audio\Waves\punches\airplane hit");
            dive = Content.Load<SoundEffect>(@"Audio\Waves\punches\dive");
            airplaneengine = Content.Load<SoundEffect>(@"Audio\Waves\running2");
            bowlsound = Content.Load<SoundEffect>(@"Audio\Waves\punches\bowl8");
            // bowlcabinet and staplercabinet load different assets, with cabinet2 going to the
            // stapler, so the two fields never share an instance.
            bowlcabinet = Content.Load<SoundEffect>(@"Audio\Waves\punches\bowlcabinet");
            bowlthrow = Content.Load<SoundEffect>(@"Audio\Waves\punches\bowlthrow");
            // This uses the same asset name as staplerhit, so for now both fields hold one cached
            // SoundEffect. rocketsound is assigned again further down, while staplerhit keeps
            // staplersound3 because that later call writes only rocketsound.
            rocketsound = Content.Load<SoundEffect>(@"Audio\Waves\punches\staplersound3");
            staplercabinet = Content.Load<SoundEffect>(@"Audio\Waves\punches\cabinet2");
            gulp = Content.Load<SoundEffect>(@"Audio\Waves\gulp");
            throwsound = Content.Load<SoundEffect>(@"Audio\Waves\throwsound");
            splotchsound = Content.Load<SoundEffect>(@"Audio\Waves\splotch");
            kickhit = Content.Load<SoundEffect>(@"Audio\Waves\punches\kickhit");
            dragsterhit = Content.Load<SoundEffect>(@"Audio\Waves\punches\dragsterhit");
            // punch holds hits, round calls, rolling sounds, deaths and the n1 to n5 clips, so an
            // index here does not always mean a punch. Slots 3, 4 and 10 to 12 are not set by this
            // method and stay null. The array needs at least 20 elements.
            punch[0] = Content.Load<SoundEffect>(@"Audio\Waves\punches\punch1");
            // punch[1] loads the same asset as crushcabinetsound further down. This call reads it
            // first, and the later one gets this cached instance.
            punch[1] = Content.Load<SoundEffect>(@"Audio\Waves\punches\crush cabinet");
            // potatohit is a different asset from the potato clip loaded into potatosound and from
            // potatoesFIN, so the three fields hold separate sounds.
            punch[2] = Content.Load<SoundEffect>(@"Audio\Waves\punches\potatohit");
            // Same asset as finalroundwav, so both refer to one cached SoundEffect. Likewise
            // punch[6] and round5wav share the "fight" clip.
            punch[5] = Content.Load<SoundEffect>(@"Audio\Waves\final round");
            punch[6] = Content.Load<SoundEffect>(@"Audio\Waves\fight");
            // Slots 7 and 8 hold the two rolling clips, the fade first. They are separate assets.
            punch[7] = Content.Load<SoundEffect>(@"Audio\Waves\rolling fade");
            punch[8] = Content.Load<SoundEffect>(@"Audio\Waves\rolling");
            punch[9] = Content.Load<SoundEffect>(@"Audio\Waves\mophit");
            // Slots 13 and 14 load from the deaths subfolder and come directly after the unset
            // slots 10 to 12.
            punch[13] = Content.Load<SoundEffect>(@"Audio\Waves\deaths\mylegs3");
            punch[14] = Content.Load<SoundEffect>(@"Audio\Waves\deaths\death1");
            // The five n clips run in order from slot 15, so clip nK sits at slot K + 14. For
            // example, n3 is punch[17] and n5 is punch[19].
            punch[15] = Content.Load<SoundEffect>(@"Audio\Waves\n1");
            punch[16] = Content.Load<SoundEffect>(@"Audio\Waves\n2");
            punch[17] = Content.Load<SoundEffect>(@"Audio\Waves\n3");
            punch[18] = Content.Load<SoundEffect>(@"Audio\Waves\n4");
            punch[19] = Content.Load<SoundEffect>(@"Audio\Waves\n5");
            // rulersound is loaded between the array slots but is an ordinary field.
            rulersound = Content.Load<SoundEffect>(@"Audio\Waves\punches\rulersound");
            // Only slot 0 of whiff is set here.
            whiff[0] = Content.Load<SoundEffect>(@"Audio\Waves\punches\whiff1");
            // ladderstep loads ladderfin, a different asset from the stairs step in levelstep[2],
            // so the two fields are separate sounds.
            ladderstep = Content.Load<SoundEffect>(@"Audio\Waves\ladderfin");
            crushcabinetsound = Content.Load<SoundEffect>(@"Audio\Waves\crush cabinet");
            // fallingsound and fallingsoundlong are two separate clips, falling1 and fallinglong.
            fallingsound = Content.Load<SoundEffect>(@"Audio\Waves\falling1");
            fallingsoundlong = Content.Load<SoundEffect>(@"Audio\Waves\fallinglong");
            digsound = Content.Load<SoundEffect>(@"Audio\Waves\digfin");
            // The three death fields do not follow the asset numbering. Hermanangelsound loads
            // "Fenlevex death", Hermandeathsigh loads death4 and Hermandeath loads death3. Go by
            // the asset names when swapping one.
            Hermanangelsound = Content.Load<SoundEffect>(@"Audio\Waves\Fenlevex death");
            Hermandeathsigh = Content.Load<SoundEffect>(@"Audio\Waves\Fenlevex death4");
            Hermandeath = Content.Load<SoundEffect>(@"Audio\Waves\Fenlevex death3");
            // packagesound loads p5, and allpackages is a separate asset.
            packagesound = Content.Load<SoundEffect>(@"Audio\Waves\p5");
            cabinetsmash = Content.Load<SoundEffect>(@"Audio\Waves\cabinetsmash");
            allpackages = Content.Load<SoundEffect>(@"Audio\Waves\allpackages");
            // This second assignment replaces the staplersound3 clip set earlier, so rocketsound
            // ends up holding rocket great5. Swapping the order of the two lines changes which
            // clip the field holds.
            rocketsound = Content.Load<SoundEffect>(@"Audio\Waves\rocket great5");
            controlswav = Content.Load<SoundEffect>(@"Audio\Waves\controls");
            imp = Content.Load<SoundEffect>(@"Audio\Waves\imp2");
            // Cheebs1 and Cheebs2 load Cheebs3 and Cheebs4, so each field number is two below its
            // asset number.
            Cheebs1 = Content.Load<SoundEffect>(@"Audio\Waves\Cheebs3");
            Cheebs2 = Content.Load<SoundEffect>(@"Audio\Waves\Cheebs4");
            // This is the second load of this name. logosound got it first, so this call returns
            // that cached instance.
            heardsmash = Content.Load<SoundEffect>(@"Audio\Waves\heard smash");
            wong = Content.Load<SoundEffect>(@"Audio\Waves\wong2");
            chaching = Content.Load<SoundEffect>(@"Audio\Waves\chaching");
            bubblehit = Content.Load<SoundEffect>(@"Audio\Waves\bubblehit");
            bubblepop = Content.Load<SoundEffect>(@"Audio\Waves\bubblepop");
            potatosound = Content.Load<SoundEffect>(@"Audio\Waves\potato");
            baseballhit = Content.Load<SoundEffect>(@"Audio\Waves\baseballhit");
            potatoes = Content.Load<SoundEffect>(@"Audio\Waves\potatoesFIN");
            // Three statements share this line and run left to right, each loading its own asset.
            majorleague = Content.Load<SoundEffect>(@"Audio\Waves\majorleague"); yourule = Content.Load<SoundEffect>(@"Audio\Waves\youruleecho"); powerful = Content.Load<SoundEffect>(@"Audio\Waves\powerfulFIN");
            nothing = Content.Load<SoundEffect>(@"Audio\Waves\nothingfin");
            // These SoundEffect fields share names with the accessory pose arrays above, such as
            // fedora and Hermanfedora. They hold clips, not textures, and nothing in this method
            // links the two.
            fedora = Content.Load<SoundEffect>(@"Audio\Waves\fedora");
            shinguards = Content.Load<SoundEffect>(@"Audio\Waves\shinguards");
            steel = Content.Load<SoundEffect>(@"Audio\Waves\steel");
            shield = Content.Load<SoundEffect>(@"Audio\Waves\shield2");
            shoes = Content.Load<SoundEffect>(@"Audio\Waves\shoes");
            invisible = Content.Load<SoundEffect>(@"Audio\Waves\invisible2");
            // round1wav to round4wav each read their own clip from disk here for the first time.
            round1wav = Content.Load<SoundEffect>(@"Audio\Waves\round 1");
            round2wav = Content.Load<SoundEffect>(@"Audio\Waves\round 2");
            round3wav = Content.Load<SoundEffect>(@"Audio\Waves\round 3");
            round4wav = Content.Load<SoundEffect>(@"Audio\Waves\round 4");
            round5wav = Content.Load<SoundEffect>(@"Audio\Waves\fight");
            // suddendeathwav loads from the Waves folder, so it is a different asset from the
            // suddendeath texture loaded near the top.
            suddendeathwav = Content.Load<SoundEffect>(@"Audio\Waves\suddendeath");
            finalroundwav = Content.Load<SoundEffect>(@"Audio\Waves\final round");
            // Songs 0, 6 and 8 load the same track, so those slots share one Song. The array needs
            // at least 10 elements.
            song[0] = Content.Load<Song>(@"Audio\wma\It's Your Life"); song[1] = Content.Load<Song>(@"Audio\wma\Good Gracious"); song[2] = Content.Load<Song>(@"Audio\wma\bike piano 1"); song[3] = Content.Load<Song>(@"Audio\wma\The Planets Song"); song[4] = Content.Load<Song>(@"Audio\wma\You're No Fun"); song[5] = Content.Load<Song>(@"Audio\wma\Life is Killing Me"); song[6] = Content.Load<Song>(@"Audio\wma\It's Your Life"); song[7] = Content.Load<Song>(@"Audio\wma\Christina Aguilera"); song[8] = Content.Load<Song>(@"Audio\wma\It's Your Life"); song[9] = Content.Load<Song>(@"Audio\wma\bike last song");
            // Slots are set out of order, and 13 to 17 and 19 are left null. The array needs at
            // least 21 elements. BG[4] and menuBG share one cached texture, as do BG[11] and
            // BG[18], and BG[6] and BG[20].
            BG[0] = Content.Load<Texture2D>(@"BGs\BGs\BG202 copy");
            BG[1] = Content.Load<Texture2D>(@"BGs\BGs\BG203 copy");
            BG[2] = Content.Load<Texture2D>(@"BGs\BGs\BG200 copy");
            // BG[4] is written before BG[3], and BG[7] before BG[5]. Because the indices are
            // distinct this order is harmless. It only decides which call reads a shared asset
            // first, and menuBG had already done that for BG[4].
            BG[4] = Content.Load<Texture2D>(@"BGs\BGs\BG101 copy");
            BG[3] = Content.Load<Texture2D>(@"BGs\BGs\BG76 copy");
            BG[7] = Content.Load<Texture2D>(@"BGs\BGs\BG70 copy");
            BG[5] = Content.Load<Texture2D>(@"BGs\BGs\BG58 copy");
            // BG[6] gets big blue here, and BG[20] at the end of this group gets the same instance
            // back.
            BG[6] = Content.Load<Texture2D>(@"BGs\BGs\big blue");
            BG[8] = Content.Load<Texture2D>(@"BGs\BGs\BG151 copy");
            BG[9] = Content.Load<Texture2D>(@"BGs\BGs\BG145 copy");
            BG[10] = Content.Load<Texture2D>(@"BGs\BGs\BG112 copy");
            // BG[11] reads BG106 copy first, and BG[18] reuses it.
            BG[11] = Content.Load<Texture2D>(@"BGs\BGs\BG106 copy");
            // BG[12] is the only background in this group loaded from the level 1 and 2 folder.
            BG[12] = Content.Load<Texture2D>(@"BGs\level 1 and 2\BG 1.2");
            BG[18] = Content.Load<Texture2D>(@"BGs\BGs\BG106 copy");
            BG[20] = Content.Load<Texture2D>(@"BGs\BGs\big blue");

            // Slots 1 to 4 start holding their own player number, and slot 0 is not written, so
            // the array needs at least 5 elements. These starting values are set once, when
            // content loads.
            player[1] = 1; player[2] = 2; player[3] = 3; player[4] = 4; ammore = 1; healthup = 1; surprise = 1; ammoup = 1; howmuch = 2; howmuchladder = 0; howmuchcabinet = 0;

            // Twenty of each projectile and twenty explosions go in slots 1 to 20, so these arrays
            // need at least 21 elements. Each is a separate object, but all objects of one kind
            // share one texture.
            for (int b = 1; b < 21; b++)
            {
                // Each pass makes five objects, so twenty passes create 100 separate objects
                // around five shared textures. The explosions are stationaryobjects and the rest
                // are flyingobjects.
                stapler[b] = new flyingobject(Content.Load<Texture2D>(@"BGs\level 4\stapler an95"));
                bowlingball[b] = new flyingobject(Content.Load<Texture2D>(@"tga\enemies\bowling ball an"));
                airplane[b] = new flyingobject(Content.Load<Texture2D>(@"tga\enemies\airplane"));
                rocket[b] = new flyingobject(Content.Load<Texture2D>(@"BGs\level 4\rocket an"));
                explode[b] = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\explosion an"));
            }
            // These are single objects, not arrays, so this method creates just one baseball glow
            // and one potato glow.
            baseballglow = new flyingobject(Content.Load<Texture2D>(@"BGs\level 4\baseball glow"));
            potatoglow = new flyingobject(Content.Load<Texture2D>(@"BGs\level 4\potato glow"));

            // Slots 1 to 18 come in groups of three, in the order falling, throwing, thumbs-up.
            // The thumbs-up in slots 3, 12 and 18 come from yellow, white and cc, not from the
            // colour of the two poses before them. These thumbs-up textures are the same cached
            // instances the Hermanthumb entries hold.
            flying[1] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\blue falling325"));
            // Group k fills slots 3k-2 to 3k. For example, k = 4 gives slots 10, 11 and 12: pink
            // falling, pink throwing, then the white thumbs-up.
            flying[2] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\blue throwing325"));
            flying[3] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\yellow thumbsup325"));
            flying[4] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\Fenlevex falling325"));
            flying[5] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\Fenlevex throwing325"));
            flying[6] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\Fenlevex thumbsup325"));
            flying[7] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\neon falling325"));
            flying[8] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\neon throwing325"));
            flying[9] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\neon thumbsup325"));
            flying[10] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\pink falling325"));
            flying[11] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\pink throwing325"));
            flying[12] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\white thumbsup325"));
            flying[13] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\purple falling325"));
            flying[14] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\purple throwing325"));
            flying[15] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\purple thumbsup325"));
            flying[16] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\rg falling325"));
            flying[17] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\rg throwing325"));
            flying[18] = new flyingobject(Content.Load<Texture2D>(@"BGs\flying\cc thumbsup325"));

            // Fifty separate pit objects go in slots 0 to 49, all sharing one texture.
            for (int c = 0; c < 50; c++)
            {
                // Each pass creates a new stationaryobject, so the fifty pits can hold different
                // state while drawing the same texture.
                pit[c] = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\pit an"));
            }

            // Five of each table state and five packages go in slots 0 to 4. The loaded and empty
            // versions of a table share an index.
            for (int d = 0; d < 5; d++)
            {
                // Each pass makes four table objects and one package, so five passes create 25
                // objects from five shared textures.
                tangerinetable[d] = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\table oranges"));
                tangerinenotable[d] = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\table no oranges"));
                chickentable[d] = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\table chicken"));
                chickennotable[d] = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\table no chicken"));
                package[d] = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\package an2"));
            }
            // Only players 1 to 4 get health and ammo charts, the pwn object and thrown objects.
            // Fenlevex[5] to Fenlevex[11] keep whatever the Ann constructor gave them, even though
            // they were created above. Each player gets separate instances, so changing one
            // player's chart or projectile does not move another's.
            for (int e = 1; e < 5; e++) { Fenlevex[e].healthchart1 = new stationaryobject(Content.Load<Texture2D>(@"tga\health\health an1")); Fenlevex[e].healthchart2 = new stationaryobject(Content.Load<Texture2D>(@"tga\health\health an2")); Fenlevex[e].ammochart2 = new stationaryobject(Content.Load<Texture2D>(@"tga\health\ammo an2")); Fenlevex[e].ammochart1 = new stationaryobject(Content.Load<Texture2D>(@"tga\health\ammo an1")); Fenlevex[e].pwn = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\pwn an"));
                // Each player gets eight of each throwable, in slots 1 to 8, so each per-player
                // array needs at least 9 elements. baseball and driftingbaseball use the same
                // texture but are separate objects.
                for (int f = 1; f < 9; f++)
                {
                    // The tangerine, splotch and other arrays here are read from Fenlevex[e], so
                    // they must already exist when this runs, and this method does not create
                    // them. Six kinds in eight slots give 48 objects per player and 192 across
                    // players 1 to 4. Every pass loads the same names, so one player's objects of
                    // a kind share a texture with the other players' objects of that kind.
                    Fenlevex[e].tangerine[f] = new flyingobject(Content.Load<Texture2D>(@"BGs\level 4\orangewhite95"));
                    Fenlevex[e].splotch[f] = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\splotch an95"));
                    Fenlevex[e].baseball[f] = new flyingobject(Content.Load<Texture2D>(@"BGs\level 4\baseball an"));
                    Fenlevex[e].driftingbaseball[f] = new flyingobject(Content.Load<Texture2D>(@"BGs\level 4\baseball an"));
                    Fenlevex[e].potatosplotch[f] = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\potato splotch"));
                    Fenlevex[e].potato[f] = new flyingobject(Content.Load<Texture2D>(@"BGs\level 4\potato"));
                }
            }

            // exitdoor is wrapped in a stationaryobject, while l4ground, levelcomplete and
            // storehighlight below stay plain textures.
            exitdoor = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\exitdoor"));
            l4ground = Content.Load<Texture2D>(@"BGs\level 4\ground");
            levelcomplete = Content.Load<Texture2D>(@"BGs\level 4\level complete");

            storehighlight = Content.Load<Texture2D>(@"BGs\level 4\storehighlight");

            // Ten ladders go in slots 0 to 9, all sharing one texture.
            for (int g = 0; g < 10; g++)
            {
                ladder[g] = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\ladder"));
            }
            // There are thirteen cabinet groups in slots 0 to 12. cabinets[h] and
            // cabinetscrushed[h] share an index, so the crushed version of a group is found by the
            // same number.
            for (int h = 0; h < 13; h++)
            {
                // Thirteen passes create 26 objects around two textures. Changing the state of
                // cabinets[h] does nothing to cabinetscrushed[h]; they are separate objects.
                cabinets[h] = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\3 cabinets"));
                cabinetscrushed[h] = new stationaryobject(Content.Load<Texture2D>(@"BGs\level 4\3 cabinets crushed"));
            }

            // Kept last. The base Game.LoadContent does nothing, so it adds no work here.
            base.LoadContent();
        }
    }
}

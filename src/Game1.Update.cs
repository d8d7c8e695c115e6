/*
 * Runs once per frame. It reads four controllers, takes the host's state from the controller
 * picked on the logo screen, and finishes any pending storage-device request by loading or saving.
 * It then applies the volumes and advances the screen LEVEL selects: 4 fight, 3 setup, 0 menu with
 * its sub-screens, 31 logo. Every press is an edge against the states copied at the end of the
 * previous Update, so those copies must stay after every screen has read input. Screens are
 * checked as 4, 3, 0, 31, so if the fight or setup sets LEVEL to 0, the menu runs this same frame
 * on the same presses.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace BrideLin
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // A press is down now and up in the state before.
        bool press(GamePadState now, GamePadState before, Buttons b)
        {
            return now.IsButtonDown(b) == true && before.IsButtonDown(b) == false;
        }

        /// <summary>
        /// Reads the controllers and moves every screen that Draw shows: logo, menu, controls,
        /// settings, extras, buy screen, the fight setup and the fight.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // Milliseconds since the last frame; the sign-in message and the logo screen add it
            // up, so 3000 below is three seconds.
            deltaTime = (float)gameTime.ElapsedGameTime.TotalMilliseconds;

            // Slot m holds PlayerIndex m - 1, so slots 1 to 4 are players one to four and slot 0
            // is unused.
            for (int m = 1; m < 5; m++) padstate[m] = KeyboardPad.GetState((PlayerIndex)(m - 1));
            // controller stays 0 until the logo screen picks one, and until then host is not
            // refreshed.
            if (controller > 0) host = padstate[controller];


            //   SAVED SETTINGS through the storage device selector   //

            if (device == null && GameSaveRequested == false)
            {
                // Opens one load request when no device is held and none is pending; if the
                // selector hands back null, device stays null and the next frame opens another.
                GameSaveRequested = true;
                loading = true;
                result = Guide.BeginShowStorageDeviceSelector(null, null);
            }

            // Polled only while a request is pending; the flags choose DoLoadGame or DoSaveGame,
            // and all three are cleared so the next request starts with nothing set.
            if (GameSaveRequested == true && result.IsCompleted == true)
            {
                device = Guide.EndShowStorageDeviceSelector(result);
                if (loading == true) DoLoadGame(device);
                if (saving == true) DoSaveGame(device);
                GameSaveRequested = false;
                loading = false;
                saving = false;
            }


            // Reapplied every frame from the 0 to 1 values the settings screen keeps.
            MediaPlayer.Volume = mastermusic;
            SoundEffect.MasterVolume = masterefx;


            if (LEVEL == 4) UpdateFight();
            if (LEVEL == 3) UpdateSetup();


            //   MAIN MENU   //

            if (LEVEL == 0)
            {
                MediaPlayer.IsRepeating = true;
                // Restarts the menu song when another song was chosen or playback has stopped;
                // otherwise the song keeps repeating.
                if (songnumber != 0 || MediaPlayer.State == MediaState.Stopped)
                {
                    songnumber = 0;
                    MediaPlayer.Play(song[0]);
                }

                //  flying Fenlevexes  //

                if (rand.Next(150) == 0)
                {
                    // Next's upper bound is exclusive, so s is 1 to 18, matching the loop below;
                    // if the picked slot is still flying, nothing launches this time.
                    int s = rand.Next(1, 19);
                    if (flying[s].dead == true)
                    {
                        flying[s].dead = false;
                        flying[s].sizey = rand.Next(110, 326);
                        // Width keeps the 115 by 325 proportion with integer division: height 110
                        // gives 12650 / 325 = 38.
                        flying[s].sizex = flying[s].sizey * 115 / 325;
                        // Starts one height left of the screen, which is at least the width, so it
                        // enters fully hidden.
                        flying[s].x = -flying[s].sizey;
                        flying[s].y = rand.Next(0, 600);
                        // Per-frame speeds: x 2 to 7 to the right, y -2 to 2, spin up to 0.05
                        // either way.
                        flying[s].xgo = rand.Next(2, 8);
                        flying[s].ygo = rand.Next(-2, 3);
                        flying[s].spin = (float)(rand.NextDouble() - 0.5) * 0.1f;
                    }
                }

                for (int s = 1; s < 19; s++)
                {
                    if (flying[s].dead == false)
                    {
                        flying[s].x += flying[s].xgo;
                        flying[s].y += flying[s].ygo;
                        flying[s].spin2 += flying[s].spin;
                        // Freed for reuse once it has passed the right edge by its height.
                        if (flying[s].x > 1280 + flying[s].sizey) flying[s].dead = true;
                    }
                }

                //  buy screen  //

                if (buyscreen == true)
                {
                    if (press(host, oldhost, Buttons.A) == true)
                    {
                        // Without a signed-in profile on the host's controller, a three-second
                        // sign-in message is shown instead of the marketplace.
                        if (Gamer.SignedInGamers[(PlayerIndex)(controller - 1)] == null)
                        {
                            signin = true;
                            signintimer = 0;
                        }
                        if (Gamer.SignedInGamers[(PlayerIndex)(controller - 1)] != null) Guide.ShowMarketplace((PlayerIndex)(controller - 1));
                    }
                    if (press(host, oldhost, Buttons.Y) == true) Exit();
                    if (press(host, oldhost, Buttons.X) == true) buyscreen = false;
                }

                //  settings  //

                if (lookatsettings == true)
                {
                    if (press(host, oldhost, Buttons.DPadUp) == true && settings > 1) { settings -= 1; menustep.Play(); }
                    if (press(host, oldhost, Buttons.DPadDown) == true && settings < 3) { settings += 1; menustep.Play(); }
                    // Only rows 1 and 2 change a value on left or right.
                    int change = 0;
                    if (press(host, oldhost, Buttons.DPadLeft) == true) change = -1;
                    if (press(host, oldhost, Buttons.DPadRight) == true) change = 1;
                    // Each volume is a step from 0 to 10, divided by 10 below: music at 7 with
                    // right pressed becomes 8, giving 0.8.
                    if (settings == 1) mastermusicsettings = MathHelper.Clamp(mastermusicsettings + change, 0, 10);
                    if (settings == 2) masterefxsettings = MathHelper.Clamp(masterefxsettings + change, 0, 10);
                    mastermusic = mastermusicsettings / 10f;
                    masterefx = masterefxsettings / 10f;
                    // Set before the step sound so it plays at the effect volume just chosen; it
                    // plays on any left or right on row 2, even when the clamp keeps the value.
                    SoundEffect.MasterVolume = masterefx;
                    if (change != 0 && settings == 2) menustep.Play();

                    // Leaving settings opens a save request; the request block above has already
                    // run this frame, so it finishes the save on a later frame.
                    if (press(host, oldhost, Buttons.RightShoulder) == true)
                    {
                        lookatsettings = false;
                        GameSaveRequested = true;
                        saving = true;
                        result = Guide.BeginShowStorageDeviceSelector(null, null);
                    }
                }

                //  controls and extras  //

                if (lookatcontrols == true || lookatextras == true)
                {
                    if (press(host, oldhost, Buttons.RightShoulder) == true)
                    {
                        lookatcontrols = false;
                        lookatextras = false;
                    }
                }

                //  the menu itself  //

                if (buyscreen == false && lookatsettings == false && lookatcontrols == false && lookatextras == false)
                {
                    // Items are 1, 3, 4, 6 and 7 and wrap at both ends. Each test reads menu and
                    // writes next, so one press moves one step; writing menu directly would chain
                    // 1 to 3 to 4 to 6 to 7 to 1 in a single press.
                    int next = menu;
                    if (press(host, oldhost, Buttons.DPadDown) == true)
                    {
                        if (menu == 1) next = 3;
                        if (menu == 3) next = 4;
                        if (menu == 4) next = 6;
                        if (menu == 6) next = 7;
                        if (menu == 7) next = 1;
                    }
                    if (press(host, oldhost, Buttons.DPadUp) == true)
                    {
                        if (menu == 1) next = 7;
                        if (menu == 3) next = 1;
                        if (menu == 4) next = 3;
                        if (menu == 6) next = 4;
                        if (menu == 7) next = 6;
                    }
                    if (next != menu) menustep.Play();
                    menu = next;

                    if (press(host, oldhost, Buttons.A) == true)
                    {
                        if (menu == 1)
                        {
                            // Item 1 opens the fight setup with every fighter's position set back
                            // to 1.
                            LEVEL = 3;
                            for (int m = 1; m < 5; m++) Fenlevex[m].position = 1;
                        }
                        if (menu == 3) { lookatcontrols = true; controlswav.Play(); }
                        if (menu == 4) { lookatsettings = true; settings = 1; }
                        if (menu == 6) lookatextras = true;
                        // Item 7 opens the buy screen in trial mode and exits otherwise.
                        if (menu == 7 && Guide.IsTrialMode) buyscreen = true;
                        if (menu == 7 && !Guide.IsTrialMode) Exit();
                    }
                }
            }

            // Counted on every screen, not just the menu.
            if (signin == true)
            {
                signintimer += deltaTime;
                if (signintimer > 3000) signin = false;
            }


            //   LOGO   //

            if (LEVEL == 31)
            {
                // logotimer is 0 only on the first logo frame, so the sound plays once, as long as
                // frame time is above zero.
                if (logotimer == 0) logosound.Play();
                logotimer += deltaTime;
                for (int m = 1; m < 5; m++)
                {
                    // Any of the four controllers may claim the game with Start or A once logo3 is
                    // set; if several press in one frame, the highest-numbered one becomes host.
                    if (logo3 == true && (press(padstate[m], oldstate[m], Buttons.Start) == true || press(padstate[m], oldstate[m], Buttons.A) == true))
                    {
                        controller = m;
                        host = padstate[m];
                        oldhost = host;
                        logo3 = false;
                        LEVEL = 0;
                        menu = 1;
                    }
                }
            }

            // Draw copies these too; copied here as well, a press counts once even when a slow
            // frame runs Update twice before Draw.
            for (int m = 1; m < 5; m++) oldstate[m] = padstate[m];
            oldhost = host;

            // Lets the base class update its game components.
            base.Update(gameTime);
        }
    }
}

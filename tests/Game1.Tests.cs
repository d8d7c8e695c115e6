// Test-only piece of Game1: the tests drive the game's own Update and Draw, one RunOneFrame at a
// time, with the controllers held through the KeyboardPad test double. xunit makes one Game1 a test
// and disposes it after; games never run at once.
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrideLin
{
    public partial class Game1
    {
        // The storage device's folder, for the tests only; each run starts with no save left by the last.
        static Game1()
        {
            string data = Path.Combine(Path.GetTempPath(), "fenlevex-tests");
            // The static constructor runs once per test run, before the first Game1 is made, so
            // this wipe happens once per run and not once per test; later tests in the same run
            // can find files written by earlier ones.
            if (Directory.Exists(data)) Directory.Delete(data, true);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
        }

        // Controllers 1..connected are plugged in and hold nothing; the game starts at its logo.
        void Begin(int connected)
        {
            // held is static and shared between tests, so every slot is first reset to the default
            // state, clearing whatever the previous test left held.
            for (int m = 0; m < 4; m++) KeyboardPad.held[m] = new GamePadState();
            for (int m = 0; m < connected; m++) KeyboardPad.held[m] = new GamePadState(Vector2.Zero, Vector2.Zero, 0, 0, new Buttons[0]);
            // Turning off the fixed step means each RunOneFrame advances by the real elapsed time
            // instead of being paced to a fixed interval.
            IsFixedTimeStep = false;
            // The assertions in Starts_loads_every_asset_and_draws_the_logo show that after this
            // first frame the assets are already loaded.
            RunOneFrame();
        }

        // One frame with controller m holding these buttons.
        void Hold(int m, params Buttons[] b)
        {
            // A listed trigger is also given its full analog value of 1 so that code reading the
            // trigger amount sees it pulled. For example, Hold(1, Buttons.RightTrigger) gives rt =
            // 1 and lt = 0.
            float lt = Array.IndexOf(b, Buttons.LeftTrigger) >= 0 ? 1 : 0;
            float rt = Array.IndexOf(b, Buttons.RightTrigger) >= 0 ? 1 : 0;
            // m counts controllers from 1 and the array from 0, so controller 1 is held[0]; the
            // whole state is replaced, so any button not listed is released.
            KeyboardPad.held[m - 1] = new GamePadState(Vector2.Zero, Vector2.Zero, lt, rt, b);
            RunOneFrame();
        }

        /// <summary>
        /// Holds the button for one frame, then releases it for a second frame, so two Press calls
        /// in a row give the game two separate presses rather than one long hold.
        /// </summary>
        void Press(int m, Buttons b)
        {
            Hold(m, b);
            Hold(m);
        }

        /// <summary>
        /// done is checked before any frame runs, so a condition that is already true runs none;
        /// after 10 seconds of wall time the final assertion fails the test.
        /// </summary>
        void Until(Func<bool> done)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (done() == false && w.ElapsedMilliseconds < 10000) RunOneFrame();
            Assert.True(done());
        }

        void ToMenu(int connected)
        {
            Begin(connected);
            Press(1, Buttons.Start);
        }

        [Fact]
        public void Starts_loads_every_asset_and_draws_the_logo()
        {
            Begin(2);
            Assert.Equal(31, LEVEL);
            Assert.True(logo3);
            Assert.NotNull(Norvetro);
            Assert.NotNull(song[9]);
            Assert.True(fontH.MeasureString("Fenlevex").X > 100);
            // A second frame with no input must leave LEVEL unchanged.
            RunOneFrame();
            Assert.Equal(31, LEVEL);
        }

        [Fact]
        public void The_controller_that_presses_start_or_A_becomes_host_and_opens_the_menu()
        {
            Begin(2);
            Press(2, Buttons.A);
            Assert.Equal(2, controller);
            Assert.False(logo3);
            Assert.Equal(0, LEVEL);
            Assert.Equal(1, menu);
            Assert.Equal(MediaState.Playing, MediaPlayer.State);
        }

        [Fact]
        public void Each_menu_item_opens_its_screen_and_RB_returns()
        {
            ToMenu(1);
            Press(1, Buttons.DPadDown);
            Assert.Equal(3, menu);
            Press(1, Buttons.A);
            Assert.True(lookatcontrols);
            Press(1, Buttons.DPadDown);
            Assert.Equal(3, menu);
            Press(1, Buttons.RightShoulder);
            Assert.False(lookatcontrols);

            Press(1, Buttons.DPadDown);
            Press(1, Buttons.A);
            Assert.True(lookatsettings);
            Press(1, Buttons.RightShoulder);
            Assert.False(lookatsettings);

            Press(1, Buttons.DPadDown);
            Assert.Equal(6, menu);
            Press(1, Buttons.A);
            Assert.True(lookatextras);
            Press(1, Buttons.RightShoulder);
            Assert.False(lookatextras);

            // From 6, two presses down reach 1, so the list wraps after 7, and up from 1 goes back
            // to 7.
            Press(1, Buttons.DPadDown);
            Press(1, Buttons.DPadDown);
            Assert.Equal(1, menu);
            Press(1, Buttons.DPadUp);
            Assert.Equal(7, menu);
            Press(1, Buttons.DPadDown);
            Press(1, Buttons.A);
            Assert.Equal(3, LEVEL);
        }

        [Fact]
        public void The_menu_follows_the_host_only()
        {
            ToMenu(2);
            // Only controller 1 pressed start, so controller 2's presses must leave the menu, the
            // level and onefight untouched.
            Press(2, Buttons.DPadDown);
            Press(2, Buttons.A);
            Assert.Equal(1, menu);
            Assert.Equal(0, LEVEL);
            Assert.False(onefight);
        }

        [Fact]
        public void Volumes_apply_are_saved_and_restored_at_the_next_start()
        {
            ToMenu(1);
            string save = Path.Combine(device.OpenContainer("Fenlevex save game").Path, "savegame.sav");
            // Deleting the save first means the File.Exists check after RB shows that leaving
            // settings wrote a new file.
            File.Delete(save);
            Press(1, Buttons.DPadDown);
            Press(1, Buttons.DPadDown);
            Press(1, Buttons.A);
            Assert.Equal(1, settings);
            Press(1, Buttons.DPadLeft);
            Press(1, Buttons.DPadRight);
            Press(1, Buttons.DPadRight);
            Press(1, Buttons.DPadLeft);
            Press(1, Buttons.DPadLeft);
            Assert.Equal(8, mastermusicsettings);
            // The volume follows the setting in tenths: a setting of 8 gives 0.8.
            Assert.Equal(0.8f, MediaPlayer.Volume, 3);
            Press(1, Buttons.DPadDown);
            Assert.Equal(2, settings);
            // Twelve presses are more than the setting of 10 needs to reach 0, so the value is
            // expected to stop at 0.
            for (int i = 0; i < 12; i++) Press(1, Buttons.DPadLeft);
            Assert.Equal(0, masterefxsettings);
            Press(1, Buttons.DPadRight);
            Press(1, Buttons.DPadRight);
            Press(1, Buttons.DPadRight);
            Assert.Equal(0.3f, SoundEffect.MasterVolume, 3);
            Press(1, Buttons.DPadDown);
            Press(1, Buttons.DPadDown);
            Assert.Equal(3, settings);
            // A non-default lastlevel is set directly, so the reload below has to restore it from
            // the file.
            lastlevel = 2;
            Press(1, Buttons.RightShoulder);
            Assert.True(File.Exists(save));

            // a fresh start: no device yet, the settings as they were created
            device = null;
            // Clearing the device and resetting the fields means the next frame has to reopen
            // storage and read the file, so each restored value below comes from the save.
            mastermusicsettings = 10; mastermusic = 1f; masterefxsettings = 10; masterefx = 1f; lastlevel = 0;
            RunOneFrame();
            Assert.Equal(2, lastlevel);
            Assert.Equal(8, mastermusicsettings);
            Assert.Equal(3, masterefxsettings);
            Assert.Equal(0.3f, SoundEffect.MasterVolume, 3);
            Assert.Equal(0.8f, MediaPlayer.Volume, 3);
        }

        [Fact]
        public void A_broken_save_leaves_the_settings_as_they_are()
        {
            ToMenu(1);
            string save = Path.Combine(device.OpenContainer("Fenlevex save game").Path, "savegame.sav");
            // A cut-off document, a null device and a missing file must each leave mastermusic
            // unchanged.
            File.WriteAllText(save, "<SaveGameData><vol>not a number");
            mastermusic = 0.5f;
            DoLoadGame(device);
            Assert.Equal(0.5f, mastermusic);
            DoLoadGame(null);
            Assert.Equal(0.5f, mastermusic);
            File.Delete(save);
            DoLoadGame(device);
            Assert.Equal(0.5f, mastermusic);
        }

        [Fact]
        public void Quit_in_trial_shows_the_buy_screen_then_the_sign_in_box_and_X_returns()
        {
            ToMenu(1);
            Press(1, Buttons.DPadUp);
            Press(1, Buttons.A);
            Assert.True(buyscreen);
            Press(1, Buttons.DPadDown);
            Assert.Equal(7, menu);
            Press(1, Buttons.A);
            Assert.True(signin);
            // The sign-in box closes on its own a few frames later, so the test waits for that
            // before pressing X, which must leave the buy screen and return to the menu.
            Until(() => signin == false);
            Press(1, Buttons.X);
            Assert.False(buyscreen);
            Assert.Equal(0, LEVEL);
        }
    }
}

// Fight setup and the fight, driven through Game1's own Update.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace BrideLin
{
    public partial class Game1
    {
        // Two controllers, packages off so that nothing random lands on the fighters, then the
        // fight from the menu, past its banner.
        void ToFight(int connected)
        {
            ToMenu(connected);
            surprise = 0;
            Press(1, Buttons.A);
            Press(1, Buttons.Start);
            // Start moves to LEVEL 4 at once; fighton turns true only after the banner.
            Assert.Equal(4, LEVEL);
            Until(() => fighton == true);
        }

        // Fighter 2 steps onto fighter 1's floor, at x.
        void Beside(int x)
        {
            Fenlevex[2].y = Fenlevex[1].y;
            Fenlevex[2].x = x;
        }

        void Throw()
        {
            Press(1, Buttons.X);
            // Waits until tangerine 1 is gone, by hit or landing, then runs one more frame before
            // the caller checks the result.
            Until(() => Fenlevex[1].tangerine[1].dead == true);
            RunOneFrame();
        }

        [Fact]
        public void The_setup_shows_in_the_fighters_and_start_begins_the_fight()
        {
            // The values checked below are those this exact sequence of presses leaves, starting
            // from row 1 after the menu reset: twelve presses down end at row 8 for fighter 2 and
            // row 16 for fighter 1.
            ToMenu(2);
            Press(1, Buttons.A);
            Assert.Equal(3, LEVEL);
            Press(1, Buttons.DPadLeft);
            Assert.Equal(10, player[1]);
            for (int i = 0; i < 3; i++) Press(1, Buttons.DPadDown);
            Press(1, Buttons.DPadRight);
            for (int i = 0; i < 3; i++) Press(1, Buttons.DPadDown);
            Press(1, Buttons.DPadRight);
            for (int i = 0; i < 12; i++) Press(2, Buttons.DPadDown);
            Assert.Equal(8, Fenlevex[2].position);
            Press(2, Buttons.DPadLeft);
            for (int i = 0; i < 12; i++) Press(1, Buttons.DPadDown);
            Assert.Equal(16, Fenlevex[1].position);
            Press(1, Buttons.X);
            Press(1, Buttons.Y);
            Press(1, Buttons.Y);
            // Start on controller 2 does not begin the fight; only the host's Start does.
            Press(2, Buttons.Start);
            Assert.Equal(3, LEVEL);

            Press(1, Buttons.Start);
            Assert.Equal(4, LEVEL);
            // The banner flag is up at once and down once fighton is true; this two-round fight
            // opens with round 1 and 60 on the clock.
            Assert.True(supermegatransition);
            Assert.False(trainingmode);
            Assert.Equal(1, Fenlevex[1].fedora);
            Assert.Equal(70, Fenlevex[1].health);
            Assert.Equal(50, Fenlevex[2].tangerineammo);
            Assert.False(Fenlevex[2].dead);
            Assert.True(Fenlevex[3].dead);
            Assert.Equal(2, rounds);
            Assert.Equal(60, clock);
            Assert.True(round1on);
            Until(() => fighton == true);
            Assert.False(supermegatransition);
        }

        [Fact]
        public void Back_returns_to_the_menu_and_one_controller_is_training()
        {
            ToMenu(1);
            Press(1, Buttons.A);
            // Back in the setup returns to the menu.
            Press(1, Buttons.Back);
            Assert.Equal(0, LEVEL);
            Press(1, Buttons.A);
            Press(1, Buttons.Start);
            // With one controller the fight is training, so fighter 2 dying does not end the
            // level.
            Assert.True(trainingmode);
            Until(() => fighton == true);
            Fenlevex[2].dead = true;
            for (int i = 0; i < 5; i++) RunOneFrame();
            Assert.False(endlevel);
        }

        [Fact]
        public void A_thrown_tangerine_takes_health_from_the_fighter_it_reaches()
        {
            ToFight(2);
            Beside(300);
            Throw();
            // A hit costs the target 10 of its 60 health and the thrower one of 60 tangerines,
            // shows the target's frame 31, and leaves no splotch.
            Assert.Equal(50, Fenlevex[2].health);
            Assert.Equal(59, Fenlevex[1].tangerineammo);
            Assert.Equal(31, Fenlevex[2].currentFenlevex);
            Assert.True(Fenlevex[1].splotch[1].dead);
        }

        [Fact]
        public void Throwing_rules_ducking_no_ammo_and_the_fedora()
        {
            ToFight(2);
            Beside(300);
            // Fighter 2's state is held at RightShoulder through the throw, so the tangerine
            // misses: health stays 60 and a splotch lands.
            KeyboardPad.held[1] = new GamePadState(Vector2.Zero, Vector2.Zero, 0, 0, Buttons.RightShoulder);
            Throw();
            Assert.Equal(60, Fenlevex[2].health);
            Assert.False(Fenlevex[1].splotch[1].dead);
            Hold(2);

            // Fedora 2 cuts a hit from 10 to 4.
            Fenlevex[2].fedora = 2;
            Throw();
            Assert.Equal(56, Fenlevex[2].health);

            // With no ammo, X throws nothing: the tangerine stays dead, ammo stays 0 and the
            // fighter keeps frame 1.
            Fenlevex[1].tangerineammo = 0;
            Until(() => Fenlevex[1].throwing == false);
            Press(1, Buttons.X);
            Assert.True(Fenlevex[1].tangerine[1].dead);
            Assert.Equal(0, Fenlevex[1].tangerineammo);
            Assert.False(Fenlevex[1].throwing);
            Assert.Equal(1, Fenlevex[1].currentFenlevex);
        }

        [Fact]
        public void A_jump_kicks_once_with_tips_adding_and_shinguards_taking_off()
        {
            ToFight(2);
            Beside(90);
            // Tips 1 on the kicker and shinguards 2 on the target still cost 10 in total; a second
            // contact in the same jump would leave less than 50, and the jump adjustment must be
            // back to 0 on landing.
            Fenlevex[1].tips = 1;
            Fenlevex[2].shinguards = 2;
            Press(1, Buttons.A);
            Assert.Equal(7, Fenlevex[1].currentFenlevex);
            Until(() => Fenlevex[1].jumping == false);
            Assert.Equal(50, Fenlevex[2].health);
            Assert.Equal(0, Fenlevex[1].Hermanjumpadjustment);
        }

        [Fact]
        public void A_kill_wins_the_round_and_the_next_starts_with_full_health()
        {
            // Two rounds are set before the setup, so one win is not enough for the podium.
            rounds = 2;
            ToFight(2);
            Beside(300);
            Fenlevex[2].health = 5;
            Throw();
            // Health 5 is below one hit, so the throw kills: frame 10 and the pwn sprite show
            // before dead is set.
            Assert.Equal(10, Fenlevex[2].currentFenlevex);
            Assert.False(Fenlevex[2].pwn.dead);
            Until(() => Fenlevex[2].dead == true);
            Until(() => endlevel == true);
            Assert.Equal(1, Fenlevex[1].victories);
            Until(() => endlevel == false);
            // The next round is the final one and restores fighter 2 to its full 60 health.
            Assert.True(finalroundon);
            Assert.False(podium);
            Assert.Equal(60, Fenlevex[2].health);
            Assert.False(Fenlevex[2].dead);
        }

        [Fact]
        public void The_winning_round_opens_the_podium_and_back_returns_to_more_fight()
        {
            ToFight(2);
            // Neither round banner is up, so this fight is a single round and one kill opens the
            // podium.
            Assert.True(finalroundon == false && round1on == false);
            Beside(300);
            Fenlevex[2].health = 5;
            Throw();
            Until(() => podium == true);
            Assert.Equal(1, winner);
            // quote must fall in 0 to 11.
            Assert.InRange(quote, 0, 11);
            // Start on the podium fights again and clears victories; Back later leaves for the
            // menu with onefight set.
            Press(1, Buttons.Start);
            Assert.False(podium);
            Assert.Equal(0, Fenlevex[1].victories);
            Assert.True(round1on || finalroundon);
            Fenlevex[2].dead = true;
            Until(() => podium == true);
            Press(1, Buttons.Back);
            Assert.Equal(0, LEVEL);
            Assert.True(onefight);
            Assert.False(podium);
        }

        [Fact]
        public void Pause_and_quit_hold_the_fight_and_return_to_the_menu()
        {
            ToFight(2);
            // Either fighter's Start pauses, and while paused, holding right leaves x unchanged.
            Press(2, Buttons.Start);
            Assert.True(paused);
            int x = Fenlevex[1].x;
            Hold(1, Buttons.DPadRight);
            Hold(1);
            Assert.Equal(x, Fenlevex[1].x);
            Press(1, Buttons.Start);
            Assert.False(paused);
            // Back opens the quit prompt, A cancels it, and Back then Y quits to the menu.
            Press(1, Buttons.Back);
            Assert.True(quit);
            Press(1, Buttons.A);
            Assert.False(quit);
            Hold(1, Buttons.DPadRight);
            Assert.True(Fenlevex[1].x > x);
            Press(1, Buttons.Back);
            Press(1, Buttons.Y);
            Assert.Equal(0, LEVEL);
            Assert.False(quit);

            Press(1, Buttons.A);
            Press(1, Buttons.Start);
            Until(() => fighton == true);
            Press(1, Buttons.Start);
            // Back pressed while paused quits straight to the menu and clears paused.
            Press(1, Buttons.Back);
            Assert.Equal(0, LEVEL);
            Assert.False(paused);
        }

        [Fact]
        public void The_clock_counts_down_to_sudden_death()
        {
            // clockon 1 with originalclock 2 starts the clock at 2; at 0, sudden death starts with
            // fighter 1 at 1 health, and quitting puts the clock back to 2.
            clockon = 1;
            originalclock = 2;
            ToFight(2);
            Assert.Equal(2, clock);
            Until(() => suddendeathon == true);
            Assert.Equal(0, clock);
            Assert.Equal(1, Fenlevex[1].health);
            Until(() => suddendeathon == false);
            Press(1, Buttons.Start);
            Press(1, Buttons.Back);
            Assert.Equal(2, clock);
        }
    }
}

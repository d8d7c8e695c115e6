// The arena of the fight: ladders, pits, cabinets, tables, packages and the shield.
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace BrideLin
{
    public partial class Game1
    {
        /// <summary>
        /// Checks the arena one stage at a time, placing fighter 1 by hand before each; x 300 - 28
        /// puts it at the ladder.
        /// </summary>
        [Fact]
        public void Arena_climb_a_ladder_dig_a_pit_fall_onto_a_cabinet_and_take_ammo_from_a_table()
        {
            ToFight(2);
            Fenlevex[1].x = 300 - 28;
            Hold(1, Buttons.DPadUp);
            // Holding up at a ladder switches to frame 6, and the climb must end on the floor at y
            // 412 (68 + 172 * 2).
            Assert.Equal(6, Fenlevex[1].currentFenlevex);
            Until(() => Fenlevex[1].climbing == false);
            Hold(1);
            Assert.Equal(68 + 172 * 2, Fenlevex[1].y);

            Fenlevex[1].y = 68 + 172;
            Fenlevex[1].x = 800;
            // Digging from the floor at y 240 facing right (digdir 1) leaves pit 1 at y 350 with
            // cabinet 2 still standing.
            Press(1, Buttons.RightTrigger);
            Assert.Equal(8, Fenlevex[1].currentFenlevex);
            Assert.Equal(1, Fenlevex[1].digdir);
            Until(() => Fenlevex[1].digging == false);
            Assert.False(pit[1].dead);
            Assert.Equal(350, pit[1].destRect.Y);
            Assert.False(cabinets[2].dead);
            // Walks right for at most 40 frames until the fighter drops into the pit; the fall
            // must end on the floor at 412 and bring cabinet 2 down with it.
            for (int i = 0; i < 40 && Fenlevex[1].falling == false; i++) Hold(1, Buttons.DPadRight);
            Hold(1);
            Assert.True(Fenlevex[1].falling);
            Until(() => Fenlevex[1].falling == false);
            Assert.Equal(68 + 172 * 2, Fenlevex[1].y);
            Assert.True(cabinets[2].dead && cabinets[2].onground);

            // Standing at x 660 on the top floor takes table 0: ammo goes from the 60 a fighter
            // starts with to 80, and the table empties.
            Fenlevex[1].y = 68;
            Fenlevex[1].x = 660;
            RunOneFrame();
            Assert.Equal(80, Fenlevex[1].tangerineammo);
            Assert.True(tangerinetable[0].dead);
        }

        [Fact]
        public void Arena_cabinets_stop_walkers_and_tangerines()
        {
            // A walk right from x 120 must stop at 180 against a cabinet, and a tangerine thrown
            // toward it must end as a splotch between x 200 and 260.
            ToFight(2);
            Fenlevex[1].y = 68 + 172;
            Fenlevex[1].x = 120;
            for (int i = 0; i < 40; i++) Hold(1, Buttons.DPadRight);
            Hold(1);
            Assert.Equal(180, Fenlevex[1].x);
            Fenlevex[1].facing = true;
            Press(1, Buttons.X);
            Until(() => Fenlevex[1].tangerine[1].dead == true);
            Assert.False(Fenlevex[1].splotch[1].dead);
            Assert.InRange(Fenlevex[1].splotch[1].destRect.X, 200, 260);
        }

        [Fact]
        public void Arena_the_shield_takes_one_hit_then_pops()
        {
            // A shield switched on with LeftShoulder absorbs the first hit, so health stays 60,
            // then drops to 0; once used it will not switch on again, so the second hit costs the
            // usual 10.
            ToFight(2);
            Beside(300);
            Fenlevex[2].shield = 1;
            Press(2, Buttons.LeftShoulder);
            Assert.Equal(1, Fenlevex[2].shieldon);
            Throw();
            Assert.Equal(60, Fenlevex[2].health);
            Assert.Equal(0, Fenlevex[2].shieldon);
            Press(2, Buttons.LeftShoulder);
            Assert.Equal(0, Fenlevex[2].shieldon);
            Until(() => Fenlevex[1].throwing == false);
            Throw();
            Assert.Equal(50, Fenlevex[2].health);
        }

        [Fact]
        public void Arena_options_switched_off_leave_their_tables_and_packages_away()
        {
            // With healthup, ammore and surprise off, the chicken tables stay at x 0, no package
            // drops however long loottimer runs, and an emptied ammo table never refills;
            // switching two back on makes both appear on the next frame.
            ToMenu(2);
            healthup = 0;
            ammore = 0;
            surprise = 0;
            Press(1, Buttons.A);
            Press(1, Buttons.Start);
            Until(() => fighton == true);
            for (int k = 0; k < 5; k++) Assert.Equal(0, chickentable[k].x);
            loottimer = 100000;
            RunOneFrame();
            for (int k = 0; k < 5; k++) Assert.True(package[k].dead);
            tangerinetable[0].dead = true;
            tangerinetable[0].timer = 100000;
            RunOneFrame();
            Assert.True(tangerinetable[0].dead);

            surprise = 1;
            ammore = 1;
            Fenlevex[1].x = 0;
            Fenlevex[2].x = 0;
            loottimer = 100000;
            RunOneFrame();
            Assert.False(package[0].dead);
            Assert.False(tangerinetable[0].dead);
            // Puts fighter 1's box over the package, which it then picks up.
            Fenlevex[1].x = package[0].destRect.X - 40;
            Fenlevex[1].y = package[0].destRect.Y + 40 - 110;
            RunOneFrame();
            Assert.True(package[0].dead);
        }
    }
}

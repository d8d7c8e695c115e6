using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace BrideLin
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        //   THE ARENA: four floors, their ground strips at y 178, 350, 522 and 694   //

        void newarena()
        {
            //  ladders, each from a floor up to the one above  //
            for (int k = 0; k < 10; k++) ladder[k].dead = true;
            // Fixed x positions for the basic layout, two per floor, read as (b - 1) * 2 + n only
            // when howmuchladder is 0; with two per floor that index runs 0..5, exactly the six
            // entries.
            int[] basicladder = { 300, 940, 160, 1080, 300, 940 };
            // Ladders per floor by howmuchladder: 0 gives two fixed ones, 1 one, 2 two, 3 three
            // and 4 none; any other value falls back to two random ones.
            int perfloor = 2;
            if (howmuchladder == 1) perfloor = 1;
            if (howmuchladder == 3) perfloor = 3;
            if (howmuchladder == 4) perfloor = 0;
            // b is the floor whose ground the ladder stands on, 1 to 3; floor 0 gets none because
            // there is no floor above it.
            for (int b = 1; b < 4; b++)
            {
                for (int n = 0; n < perfloor; n++)
                {
                    // Three slots per floor: floor 1 uses 0-2, floor 2 uses 3-5 and floor 3 uses
                    // 6-8. Slot 9 stays dead because perfloor never exceeds 3.
                    int k = (b - 1) * 3 + n;
                    ladder[k].dead = false;
                    // A random x is drawn even in basic mode, and the next line overwrites it
                    // there.
                    ladder[k].x = rand.Next(100, 1140);
                    if (howmuchladder == 0) ladder[k].x = basicladder[(b - 1) * 2 + n];
                    // The top sits 161 px, the drawn ladder height, above ground b. For b = 1, y =
                    // 178 + 172 - 161 = 189, so the ladder runs from the ground at 350 up to 11 px
                    // below the ground at 178. ladders() recovers b from this y.
                    ladder[k].y = 178 + 172 * b - 161;
                }
            }

            //  cabinets: standing, or crushed (dead and on the ground)  //
            int many = 3;
            // Cabinet count: 3 for howmuchcabinet 0 or 1, 6 for 2, 12 for 3 and none for 4. The
            // basic arrays hold exactly three entries, which matches the default count used with
            // howmuchcabinet 0.
            if (howmuchcabinet == 2) many = 6;
            if (howmuchcabinet == 3) many = 12;
            if (howmuchcabinet == 4) many = 0;
            // Used only when howmuchcabinet is 0: cabinet k goes at basiccabinet[k] on floor
            // basicfloor[k].
            int[] basiccabinet = { 577, 250, 900 };
            int[] basicfloor = { 0, 1, 2 };
            // All 13 slots are reset, so no cabinet survives from a previous arena. With at most
            // 12 placed, slot 12 is always left empty.
            for (int k = 0; k < 13; k++)
            {
                // An x of 0 marks an unused slot. cabinetat, the landing check in climbandfall and
                // both cabinet draws skip x == 0, so the dead and onground flags set here never
                // draw debris for an empty slot.
                cabinets[k].x = 0;
                cabinets[k].dead = true;
                cabinets[k].onground = true;
                if (k < many)
                {
                    // Floor 0..3 at random. The random x range 120..1029 never yields 0, so a
                    // placed cabinet is never taken for an empty slot.
                    int fl = rand.Next(4);
                    cabinets[k].x = rand.Next(120, 1030);
                    if (howmuchcabinet == 0) { fl = basicfloor[k]; cabinets[k].x = basiccabinet[k]; }
                    // The bottom rests on the floor's ground, 110 being the cabinet height: floor
                    // 2 gives 178 + 344 - 110 = 412.
                    cabinets[k].y = 178 + 172 * fl - 110;
                    cabinets[k].dead = false;
                    cabinets[k].onground = false;
                }
            }

            //  tables, full; chicken only with health up on  //
            int[] tablex = { 700, 520, 760, 420, 1000 };
            // chickenx is used only when healthup is 1; otherwise chicken tables keep x 0.
            int[] chickenx = { 350, 980, 200, 820, 640 };
            // One tangerine table and one chicken table per index. k % 4 puts tangerine tables on
            // floors 0,1,2,3,0 and (k + 1) % 4 puts chicken tables on 1,2,3,0,1, each with its
            // 78-px height ending at the ground.
            for (int k = 0; k < 5; k++)
            {
                tangerinetable[k].x = tablex[k];
                tangerinetable[k].y = 178 + 172 * (k % 4) - 78;
                tangerinetable[k].dead = false;
                tangerinetable[k].timer = 0;
                // A chicken x of 0 switches that table off: arena() never lets it be taken and
                // Draw skips it.
                chickentable[k].x = 0;
                if (healthup == 1) chickentable[k].x = chickenx[k];
                chickentable[k].y = 178 + 172 * ((k + 1) % 4) - 78;
                chickentable[k].dead = false;
                chickentable[k].timer = 0;
                package[k].dead = true;
            }

            // Pit slots run 1..20 and slot 0 is unused. Resetting currentpit to 1 restarts dig's
            // ring at the first slot.
            for (int k = 1; k < 21; k++) pit[k].dead = true;
            currentpit = 1;
            // The first package of a new arena needs a full interval.
            loottimer = 0;
            baseballglow.dead = true;
            potatoglow.dead = true;
        }

        // A standing cabinet stops a walker, unless he is high in a jump or already in one.
        bool blocked(Ann f, int nx)
        {
            // Both boxes are the fighter's 45-px-wide body at x + 25 inside his 95-px sprite, 110
            // tall. The move is refused only if the box at nx hits a cabinet while the current box
            // does not, so a fighter already overlapping one can walk out. A Hermanjumpadjustment
            // of 50 still blocks and 51 clears. The boxes use f.y, not the jump-lifted y.
            return f.Hermanjumpadjustment <= 50 && cabinetat(new Rectangle(nx + 25, f.y, 45, 110)) == true && cabinetat(new Rectangle(f.x + 25, f.y, 45, 110)) == false;
        }

        // the floor (0 at the top, 3 at the bottom) that a fighter at y stands on
        int floorof(int y)
        {
            // Adding 86, half the 172-px floor pitch, rounds to the nearest floor. Standing y
            // values 68, 240, 412 and 584 give 0 to 3; y 325 still gives 1 and y 326 gives 2.
            return (y - 68 + 86) / 172;
        }

        /// <summary>
        /// Returns true for the first cabinet that has a nonzero x, is not dead and whose 126x110
        /// box overlaps r. Crushed cabinets are dead, so they never block.
        /// </summary>
        bool cabinetat(Rectangle r)
        {
            for (int k = 0; k < 13; k++)
                if (cabinets[k].x != 0 && cabinets[k].dead == false && r.Intersects(new Rectangle(cabinets[k].x, cabinets[k].y, 126, 110)) == true) return true;
            return false;
        }

        //  LT digs a pit on the left, RT on the right  //
        void dig(Ann f, int floor)
        {
            // digging is cleared first, so each dig request places exactly one pit.
            f.digging = false;
            // x is the pit's left edge and pits are 60 wide. With digdir 1 the pit starts just
            // past the right side of the 95-px sprite; otherwise it ends at f.x on the left.
            int x = f.x - 60;
            if (f.digdir == 1) x = f.x + 95;
            pit[currentpit].dead = false;
            // Clamping to 0..1220 keeps the whole 60-px pit inside the 1280-px width. Y is the
            // floor's ground strip y and the height 26 matches the strip; arena()'s pit test
            // compares this Y for exact equality.
            pit[currentpit].destRect = new Rectangle(MathHelper.Clamp(x, 0, 1220), 178 + 172 * floor, 60, 26);
            pit[currentpit].sourceRect = new Rectangle(0, 0, 60, 26);
            // Ring over slots 1..20: 1 becomes 2, 19 becomes 20 and 20 becomes 1. The 21st pit
            // reuses slot 1 and replaces the oldest pit.
            currentpit = currentpit % 20 + 1;
        }

        //  up at the foot of a ladder, or down at its top, climbs it  //
        void ladders(Ann f, GamePadState now, int floor)
        {
            for (int k = 0; k < 10; k++)
            {
                // low is the floor the ladder's foot stands on, inverting newarena's y: (17 + 172b
                // + 161 - 178) / 172 = b.
                int low = (ladder[k].y + 161 - 178) / 172;
                // The fighter's centre, x + 47, must lie strictly between 10 px left of the 38-px
                // ladder and 10 px right of it. For a ladder at 300 the centre must be 291..347,
                // so f.x 244..300 qualifies.
                bool at = ladder[k].dead == false && f.x + 47 > ladder[k].x - 10 && f.x + 47 < ladder[k].x + 48;
                // Going up needs the ladder's foot on his floor. Going down needs its foot one
                // floor lower, so he must be standing at its top. Because each test requires
                // climbing == false, the first matching ladder in slot order wins and later ones
                // are ignored.
                if (at == true && f.climbing == false && now.IsButtonDown(Buttons.DPadUp) == true && low == floor)
                {
                    f.climbing = true;
                    f.upladder = true;
                    f.currentladderX = ladder[k].x;
                }
                if (at == true && f.climbing == false && now.IsButtonDown(Buttons.DPadDown) == true && low == floor + 1)
                {
                    f.climbing = true;
                    f.upladder = false;
                    f.currentladderX = ladder[k].x;
                }
            }
            // squatting cannot remain set once a climb has started.
            if (f.climbing == true) f.squatting = false;
        }

        //  climbing to the next floor, or falling through a pit to the one below  //
        void climbandfall(Ann f)
        {
            if (f.climbing == true)
            {
                // Going down, the target is the next standing y below: y 240 gives (172 / 172) + 1
                // = 2, so 412. Going up, the -1 makes a fighter standing exactly on a floor aim
                // one floor higher: y 240 gives 171 / 172 = 0, so 68. Mid-climb values keep the
                // same target, for example y 237 also gives 0.
                int target = 68 + 172 * ((f.y - 68) / 172 + 1);
                if (f.upladder == true) target = 68 + 172 * ((f.y - 68 - 1) / 172);
                // 3 px per call, so one floor of 172 px takes 58 calls. The overshoot on the last
                // step is removed by snapping to target below.
                if (f.upladder == true) f.y -= 3;
                if (f.upladder == false) f.y += 3;
                // The animation advances one frame per 12 px and cycles through eight frames.
                f.curframe = (f.y / 12) % 8;
                // With 3-px steps, each 24-px span contains exactly one y with y % 24 in 0..2, so
                // the step sound plays once per 24 px.
                if (f.y % 24 < 3) ladderstep.Play();
                if ((f.upladder == true && f.y <= target) || (f.upladder == false && f.y >= target))
                {
                    f.y = target;
                    // x snaps to the ladder he used, via currentladderX, which ladders() stored
                    // when the climb began.
                    f.x = f.currentladderX - 28;
                    f.climbing = false;
                }
            }

            if (f.falling == true)
            {
                // A fall always goes to the next floor down at 8 px per call, about 22 calls.
                // curframe 0 holds a single pose.
                int target = 68 + 172 * ((f.y - 68) / 172 + 1);
                f.y += 8;
                f.curframe = 0;
                if (f.y >= target)
                {
                    f.y = target;
                    f.falling = false;
                    // On landing, every live cabinet overlapping the body box is crushed. dead
                    // stops it from blocking, and onground makes Draw show the crushed sprite; one
                    // landing can crush more than one cabinet.
                    for (int k = 0; k < 13; k++)
                    {
                        if (cabinets[k].x != 0 && cabinets[k].dead == false && new Rectangle(f.x + 25, f.y, 45, 110).Intersects(new Rectangle(cabinets[k].x, cabinets[k].y, 126, 110)) == true)
                        {
                            cabinets[k].dead = true;
                            cabinets[k].onground = true;
                            cabinetsmash.Play();
                        }
                    }
                }
            }
        }


        //   EACH FRAME: pits, tables, packages and the powers they give   //

        void arena()
        {
            // Package interval by howmuch: 8000 for normal, 16000 for 1 and 4000 for 2, in
            // deltaTime's units.
            int interval = 8000;
            if (howmuch == 1) interval = 16000;
            if (howmuch == 2) interval = 4000;
            if (surprise == 1 && endlevel == false)
            {
                // loottimer runs only while packages are switched on and the round has not ended.
                loottimer += deltaTime;
                for (int k = 0; k < 5; k++)
                {
                    // Once the interval has passed, the first dead slot gets a package and
                    // loottimer resets, so later slots in the same pass fail the test. At most one
                    // package spawns per frame. If all five are out, the timer keeps growing and a
                    // new one appears as soon as one is collected.
                    if (loottimer > interval && package[k].dead == true)
                    {
                        loottimer = 0;
                        int x = rand.Next(100, 1140);
                        // The 40-px package sits on the ground of a random floor.
                        int y = 178 + 172 * rand.Next(4) - 40;
                        package[k].dead = false;
                        package[k].onground = true;
                        package[k].destRect = new Rectangle(x, y, 40, 40);
                        package[k].sourceRect = new Rectangle(0, 0, 40, 40);
                        packagesound.Play();
                    }
                }
            }

            for (int k = 0; k < 5; k++)
            {
                // An emptied tangerine table refills only with ammore on; otherwise it stays empty
                // for the rest of the arena. Chicken tables always count down, but one with x 0
                // can never be emptied.
                if (tangerinetable[k].dead == true && ammore == 1)
                {
                    tangerinetable[k].timer += deltaTime;
                    if (tangerinetable[k].timer > 10000) tangerinetable[k].dead = false;
                }
                if (chickentable[k].dead == true)
                {
                    chickentable[k].timer += deltaTime;
                    if (chickentable[k].timer > 10000) chickentable[k].dead = false;
                }
            }

            // Both glows are hidden every frame and shown again below only for a fighter holding
            // that power. There is one glow of each kind, so with two holders the one with the
            // higher number is where the glow is drawn.
            baseballglow.dead = true;
            potatoglow.dead = true;

            for (int p = 1; p < 5; p++)
            {
                Ann f = Fenlevex[p];
                // Dead fighters and state 10, which Draw shows as the angel, get no falls or
                // pickups.
                if (f.dead == false && f.currentFenlevex != 10)
                {
                    // The body box is lifted by Hermanjumpadjustment, so a fighter in mid-jump can
                    // touch a package above the ground box. Tables and pits additionally require
                    // jumping == false.
                    Rectangle body = new Rectangle(f.x + 25, f.y - f.Hermanjumpadjustment, 45, 110);
                    int floor = floorof(f.y);

                    for (int k = 1; k < 21; k++)
                    {
                        // He falls only when grounded (not jumping, climbing or already falling),
                        // on the pit's own floor, with his centre strictly inside the pit's middle
                        // 50 px. A pit at X 300 catches f.x 259..307. Pits are not removed after a
                        // fall, so the hole stays for later walkers.
                        if (pit[k].dead == false && f.jumping == false && f.climbing == false && f.falling == false && pit[k].destRect.Y == 178 + 172 * floor && f.x + 47 > pit[k].destRect.X + 5 && f.x + 47 < pit[k].destRect.X + 55)
                        {
                            f.falling = true;
                            f.digging = false;
                            f.squatting = false;
                            fallingsound.Play();
                        }
                    }

                    for (int k = 0; k < 5; k++)
                    {
                        // Each table touched gives 20 ammo, is emptied and restarts its refill
                        // timer.
                        if (tangerinetable[k].dead == false && f.jumping == false && body.Intersects(new Rectangle(tangerinetable[k].x, tangerinetable[k].y, 42, 78)) == true)
                        {
                            tangerinetable[k].dead = true;
                            tangerinetable[k].timer = 0;
                            f.tangerineammo += 20;
                            tangerines.Play();
                        }
                        if (chickentable[k].x != 0 && chickentable[k].dead == false && f.jumping == false && body.Intersects(new Rectangle(chickentable[k].x, chickentable[k].y, 49, 78)) == true)
                        {
                            chickentable[k].dead = true;
                            chickentable[k].timer = 0;
                            // Healing is capped at originalhealth: 90 of 100 becomes 100, not 110.
                            f.health = MathHelper.Min(f.health + 20, f.originalhealth);
                            gulp.Play();
                        }
                        // Packages have no jumping test, so they can be taken in mid-air.
                        if (package[k].dead == false && body.Intersects(package[k].destRect) == true)
                        {
                            package[k].dead = true;
                            // gift is 0..5, or 0..6 with ammoup on, where 6 adds 30 ammo; each
                            // value is equally likely. upgrade is rolled every time but used only
                            // for gift 0, so each of the four upgrades comes 1 time in 24, or 1 in
                            // 28 with ammoup.
                            int gift = rand.Next(6);
                            if (ammoup == 1) gift = rand.Next(7);
                            int upgrade = rand.Next(4);
                            if (gift == 0 && upgrade == 0) { f.fedora += 1; fedora.Play(); }
                            if (gift == 0 && upgrade == 1) { f.shinguards += 1; shinguards.Play(); }
                            if (gift == 0 && upgrade == 2) { f.tips += 1; steel.Play(); }
                            if (gift == 0 && upgrade == 3) { f.trainers += 1; shoes.Play(); }
                            if (gift == 1) { f.shield += 1; shield.Play(); }
                            // Potato and fastball switch each other off, so at most one projectile
                            // power is held. Each lasts 10000, and invisibility lasts 8000.
                            if (gift == 2) { f.yespotato = true; f.fastball = false; f.potatotimer = 10000; potatoes.Play(); }
                            if (gift == 3) { f.fastball = true; f.yespotato = false; f.fastballtimer = 10000; majorleague.Play(); }
                            if (gift == 4) { f.invisibility = true; f.invisibilitytimer = 8000; invisible.Play(); }
                            // gift 5 gives nothing but its sound.
                            if (gift == 5) nothing.Play();
                            if (gift == 6) { f.tangerineammo += 30; powerful.Play(); }
                        }
                    }

                    // Power timers count down by deltaTime and end at or below zero. The glow is
                    // still placed on the frame the timer runs out. Its 121-px width is centred on
                    // the 95-px sprite with 13 px on each side, and it follows the jump lift.
                    if (f.yespotato == true)
                    {
                        f.potatotimer -= deltaTime;
                        if (f.potatotimer <= 0) f.yespotato = false;
                        potatoglow.dead = false;
                        potatoglow.x = f.x - 13;
                        potatoglow.y = f.y - f.Hermanjumpadjustment + 5;
                    }
                    if (f.fastball == true)
                    {
                        f.fastballtimer -= deltaTime;
                        if (f.fastballtimer <= 0) f.fastball = false;
                        baseballglow.dead = false;
                        baseballglow.x = f.x - 13;
                        baseballglow.y = f.y - f.Hermanjumpadjustment + 5;
                    }
                    if (f.invisibility == true)
                    {
                        f.invisibilitytimer -= deltaTime;
                        if (f.invisibilitytimer <= 0) f.invisibility = false;
                    }
                }
            }
        }
    }
}

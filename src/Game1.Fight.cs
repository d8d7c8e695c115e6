/*
 * Runs the fight side of the game. The setup screen (LEVEL 3) lets each connected pad edit its own
 * fighter's options and lets the host set rounds and clock. newfight then starts the fight (LEVEL
 * 4), clearing victories and choosing a background and song before calling newround, which puts
 * fighters back on their corners and raises a round banner. Each frame, UpdateFight either holds
 * the game still or runs fightframe, which drives fighter, throwables and arena and decides when a
 * round or the match ends. hurt is the shared damage path for kicks and thrown objects.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace BrideLin
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        //   FIGHT SETUP (LEVEL 3)   //

        void UpdateSetup()
        {
            // Slots 1 to 4 index Fenlevex, padstate, oldstate and player throughout this code.
            // Each connected pad moves its own cursor, f.position. Only the pad whose index equals
            // controller can reach rows 9 to 16, the match-wide options; every other pad stops at
            // row 8.
            for (int m = 1; m < 5; m++)
            {
                if (padstate[m].IsConnected == true)
                {
                    Ann f = Fenlevex[m];
                    int top = 8;
                    if (m == controller) top = 16;
                    if (press(padstate[m], oldstate[m], Buttons.DPadUp) == true && f.position > 1) { f.position -= 1; menustep.Play(); }
                    if (press(padstate[m], oldstate[m], Buttons.DPadDown) == true && f.position < top) { f.position += 1; menustep.Play(); }

                    // change ends up as -1, 0 or +1. If left and right are both pressed in the
                    // same frame, right wins because it is assigned last.
                    int change = 0;
                    if (press(padstate[m], oldstate[m], Buttons.DPadLeft) == true) change = -1;
                    if (press(padstate[m], oldstate[m], Buttons.DPadRight) == true) change = 1;
                    if (change != 0)
                    {
                        // Wraps player[m] through 1 to 10. For example, 10 with +1 gives
                        // (10+1+9)%10+1 = 1, and 1 with -1 gives (1-1+9)%10+1 = 10.
                        if (f.position == 1) player[m] = (player[m] + change + 9) % 10 + 1;
                        // Gear levels clamp to 0..3 instead of wrapping, so pressing past either
                        // end leaves the value unchanged.
                        if (f.position == 2) f.tips = MathHelper.Clamp(f.tips + change, 0, 3);
                        if (f.position == 3) f.shinguards = MathHelper.Clamp(f.shinguards + change, 0, 3);
                        if (f.position == 4) f.fedora = MathHelper.Clamp(f.fedora + change, 0, 3);
                        if (f.position == 5) f.shield = MathHelper.Clamp(f.shield + change, 0, 3);
                        if (f.position == 6) f.trainers = MathHelper.Clamp(f.trainers + change, 0, 3);
                        // Starting health and ammo move in steps of 10 within 10..200; 200 plus a
                        // step stays 200.
                        if (f.position == 7) f.originalhealth = MathHelper.Clamp(f.originalhealth + change * 10, 10, 200);
                        if (f.position == 8) f.originalammo = MathHelper.Clamp(f.originalammo + change * 10, 10, 200);
                        // Each of these flags holds 0 or 1, and 1 - x flips it whichever direction
                        // was pressed.
                        if (f.position == 9) ammore = 1 - ammore;
                        if (f.position == 10) healthup = 1 - healthup;
                        if (f.position == 11) surprise = 1 - surprise;
                        if (f.position == 12) ammoup = 1 - ammoup;
                        // Adding the modulus before taking % keeps the result non-negative when
                        // stepping down. For example, howmuch 0 with -1 gives (0-1+3)%3 = 2.
                        if (f.position == 13) howmuch = (howmuch + change + 3) % 3;
                        if (f.position == 14) howmuchladder = (howmuchladder + change + 5) % 5;
                        if (f.position == 15) howmuchcabinet = (howmuchcabinet + change + 5) % 5;
                        if (f.position == 16) random = 1 - random;
                        // The step sound plays for any left or right press, even when a clamp left
                        // the value unchanged.
                        menustep.Play();
                    }
                }
            }

            // rounds cycles 1, 2, 3, 1. It is the number of victories a fighter needs, checked in
            // newround and fightframe.
            if (press(host, oldhost, Buttons.X) == true) rounds = rounds % 3 + 1;
            if (press(host, oldhost, Buttons.Y) == true)
            {
                // clockon cycles 0..5. Choice 0 leaves clock at 0, and fightframe only counts down
                // while clock > 0, so that choice means no time limit. originalclock keeps the
                // choice so that newround and tomenu can restore it.
                clockon = (clockon + 1) % 6;
                clock = 0;
                if (clockon == 1) clock = 30;
                if (clockon == 2) clock = 60;
                if (clockon == 3) clock = 90;
                if (clockon == 4) clock = 120;
                if (clockon == 5) clock = 180;
                originalclock = clock;
            }
            if (press(host, oldhost, Buttons.Back) == true) LEVEL = 0;
            if (press(host, oldhost, Buttons.Start) == true) newfight();
        }


        //   A NEW FIGHT: the same setup, every victory back to 0   //

        void newfight()
        {
            // Setting supermegatransition and zeroing curtaintimer makes UpdateFight hold
            // everything still for the first 500 ms.
            LEVEL = 4;
            supermegatransition = true;
            curtaintimer = 0;
            int connected = 0;
            // With fewer than two connected pads, trainingmode stops fightframe from ever ending a
            // round.
            for (int m = 1; m < 5; m++) if (padstate[m].IsConnected == true) connected += 1;
            trainingmode = connected < 2;

            // With random on, the match options and all four fighters' gear are rerolled,
            // overwriting the setup choices. howmuch, starting health and starting ammo keep their
            // setup values.
            if (random == 1)
            {
                ammore = rand.Next(2);
                healthup = rand.Next(2);
                surprise = rand.Next(2);
                ammoup = rand.Next(2);
                howmuchladder = rand.Next(5);
                howmuchcabinet = rand.Next(5);
                for (int m = 1; m < 5; m++)
                {
                    Fenlevex[m].tips = rand.Next(4);
                    Fenlevex[m].shinguards = rand.Next(4);
                    Fenlevex[m].fedora = rand.Next(4);
                    Fenlevex[m].shield = rand.Next(4);
                    Fenlevex[m].trainers = rand.Next(4);
                }
            }

            // Every victory count goes back to 0 and the round counter to 1, so Start on the
            // podium replays the same setup from scratch.
            for (int m = 1; m < 5; m++) Fenlevex[m].victories = 0;
            whichround = 1;
            winner = 0;
            podium = false;
            background = rand.Next(13);
            c1 = 1; c2 = 1; c3 = 1; c4 = 1;
            songnumber = rand.Next(1, 10);
            MediaPlayer.Play(song[songnumber]);
            // newround runs last so that it reads the victories and whichround just reset.
            newround();
        }


        //   A NEW ROUND: fighters on their corners, the banner for the round   //

        void newround()
        {
            // last becomes true when any live fighter is one win short of rounds. With rounds = 3
            // and a fighter on 2 wins, the banner is the final-round one; with rounds = 1, every
            // fighter starts at 0 = 1 - 1, so the very first round is announced as final.
            bool last = false;
            for (int m = 1; m < 5; m++)
            {
                Ann f = Fenlevex[m];
                // A slot with no connected pad is dead for the whole round, so fightframe never
                // calls fighter for it.
                f.dead = padstate[m].IsConnected == false;
                if (f.dead == false && f.victories == rounds - 1) last = true;
                f.health = f.originalhealth;
                f.tangerineammo = f.originalammo;
                // Corners: slot 1 bottom-left (40, 584), slot 2 top-right (1145, 68), slot 3
                // top-left (40, 68), slot 4 bottom-right (1145, 584). 584 is 68 + 172*3, three
                // floor heights below the top.
                f.x = 40;
                if (m == 2 || m == 4) f.x = 1145;
                f.y = 68 + 172 * 3;
                if (m == 2 || m == 3) f.y = 68;
                // Each fighter starts facing the screen centre, which is x = 640.
                f.facing = f.x < 640;
                // Pose 2 is the one fighter keeps while waiting for the banner to clear.
                f.currentFenlevex = 2;
                f.curframe = 0;
                f.jumping = false;
                f.climbing = false;
                f.falling = false;
                f.digging = false;
                f.squatting = false;
                f.throwing = false;
                f.Hermanjumpadjustment = 0;
                f.hittimer = 0;
                f.shieldon = 0;
                f.shieldthislevel = 0;
                f.yespotato = false;
                f.fastball = false;
                f.invisibility = false;
                // pwn is the marker hurt shows above a fallen fighter; it is hidden for the new
                // round.
                f.pwn.dead = true;
                // All eight projectile slots, with the splotch and drifting ball that share each
                // slot index, are cleared.
                for (int t = 1; t < 9; t++)
                {
                    f.tangerine[t].dead = true;
                    f.splotch[t].dead = true;
                    f.driftingbaseball[t].dead = true;
                }
            }

            newarena();
            // The clock goes back to the setup value, and the timers that fightframe reads restart
            // from 0.
            clock = originalclock;
            gametimer = 0;
            leveltime = 0;
            endlevel = false;
            fighton = false;
            suddendeathon = false;
            // Only one banner is raised. The final-round banner takes precedence, and every round
            // after the third uses the round-4 banner.
            if (last == true) { finalroundon = true; finalroundwav.Play(); }
            if (last == false && whichround == 1) { round1on = true; round1wav.Play(); }
            if (last == false && whichround == 2) { round2on = true; round2wav.Play(); }
            if (last == false && whichround == 3) { round3on = true; round3wav.Play(); }
            if (last == false && whichround > 3) { round4on = true; round4wav.Play(); }
        }


        //   BACK TO THE MENU   //

        void tomenu()
        {
            // Clearing every banner and end-of-round flag keeps stale state from showing when a
            // fight is next entered. Marking all slots dead stops fightframe from moving anyone.
            LEVEL = 0;
            menu = 1;
            paused = false;
            quit = false;
            podium = false;
            endlevel = false;
            fighton = false;
            suddendeathon = false;
            clock = originalclock;
            round1on = false; round2on = false; round3on = false; round4on = false; finalroundon = false;
            for (int m = 1; m < 5; m++) Fenlevex[m].dead = true;
        }


        //   THE FIGHT (LEVEL 4)   //

        void UpdateFight()
        {
            // The curtain runs for 500 ms of deltaTime after newfight.
            if (supermegatransition == true)
            {
                curtaintimer += deltaTime;
                if (curtaintimer > 500) supermegatransition = false;
            }
            // Replaying the same song whenever the player stops makes the track loop for the whole
            // fight.
            if (MediaPlayer.State == MediaState.Stopped) MediaPlayer.Play(song[songnumber]);

            // still means fightframe is skipped this frame. The checks below only add reasons to
            // stay still, in order: podium, pause, quit prompt.
            bool still = supermegatransition == true;

            // On the podium only the host acts: Back goes to the menu and Start replays with the
            // same setup.
            if (podium == true)
            {
                still = true;
                if (press(host, oldhost, Buttons.Back) == true) tomenu();
                if (press(host, oldhost, Buttons.Start) == true) newfight();
            }

            if (still == false && paused == true)
            {
                still = true;
                for (int m = 1; m < 5; m++)
                {
                    // The LEVEL == 4 test stops later pads in the loop from acting once tomenu has
                    // already set LEVEL to 0 in this same frame.
                    if (LEVEL == 4 && press(padstate[m], oldstate[m], Buttons.Start) == true) paused = false;
                    if (LEVEL == 4 && press(padstate[m], oldstate[m], Buttons.Back) == true) tomenu();
                }
            }

            if (still == false && quit == true)
            {
                still = true;
                for (int m = 1; m < 5; m++)
                {
                    // On the quit prompt, Y confirms and leaves to the menu, while A cancels.
                    if (LEVEL == 4 && press(padstate[m], oldstate[m], Buttons.Y) == true) tomenu();
                    if (LEVEL == 4 && press(padstate[m], oldstate[m], Buttons.A) == true) quit = false;
                }
            }

            if (still == false)
            {
                for (int m = 1; m < 5; m++)
                {
                    // Only a live fighter's pad can pause or open the quit prompt. On the frame
                    // either is set, fightframe does not run.
                    if (Fenlevex[m].dead == false && press(padstate[m], oldstate[m], Buttons.Start) == true) paused = true;
                    if (Fenlevex[m].dead == false && press(padstate[m], oldstate[m], Buttons.Back) == true) quit = true;
                }
                if (paused == false && quit == false) fightframe();
            }
        }

        void fightframe()
        {
            // leveltime counts milliseconds since the round began. At 1500 ms the banner gives way
            // to the fight-on cue, and at 2500 ms that cue clears.
            leveltime += deltaTime;
            // banner is read before the flags are cleared, so the frame on which the banner ends
            // still counts as waiting.
            bool banner = round1on == true || round2on == true || round3on == true || round4on == true || finalroundon == true;
            if (banner == true && leveltime > 1500)
            {
                round1on = false; round2on = false; round3on = false; round4on = false; finalroundon = false;
                fighton = true;
                round5wav.Play();
            }
            if (fighton == true && leveltime > 2500) fighton = false;

            //  the clock, then sudden death  //

            if (clock > 0 && banner == false && endlevel == false)
            {
                // gametimer carries its remainder, so one second comes off the clock per 1000 ms
                // without drift. For example, 1016 ms leaves 16 ms toward the next second.
                gametimer += deltaTime;
                if (gametimer >= 1000)
                {
                    gametimer -= 1000;
                    clock -= 1;
                    if (clock == 0)
                    {
                        // When time runs out, every live fighter above 1 health drops to 1, so any
                        // landed hit ends them.
                        suddendeathon = true;
                        suddendeathwav.Play();
                        for (int m = 1; m < 5; m++) if (Fenlevex[m].dead == false && Fenlevex[m].health > 1) Fenlevex[m].health = 1;
                    }
                }
            }
            // After the clock reaches 0, gametimer is reused to time the sudden-death banner. It
            // starts from the carried remainder, and the banner clears after 1500 ms.
            if (suddendeathon == true && clock == 0)
            {
                gametimer += deltaTime;
                if (gametimer > 1500) suddendeathon = false;
            }

            // Fighters are told to wait during a banner or after the round has ended. throwables
            // runs for every slot, so a fallen fighter's thrown objects still fly out.
            for (int p = 1; p < 5; p++) if (Fenlevex[p].dead == false) fighter(p, banner || endlevel);
            for (int p = 1; p < 5; p++) throwables(p);
            arena();

            //  end of the round  //

            if (endlevel == false && banner == false && trainingmode == false)
            {
                // The round-end check is skipped in training mode and while a banner is up.
                int left = 0;
                int survivor = 0;
                bool angels = false;
                for (int m = 1; m < 5; m++)
                {
                    // Pose 10 is the rising angel set by hurt. While any angel is still rising the
                    // round does not end, so the animation can finish before the outcome is
                    // decided.
                    if (Fenlevex[m].dead == false && Fenlevex[m].currentFenlevex == 10) angels = true;
                    if (Fenlevex[m].dead == false && Fenlevex[m].currentFenlevex != 10) { left += 1; survivor = m; }
                }
                // If nobody is left standing, the round is a draw with winner 0. If exactly one
                // fighter is left, that fighter gains a victory.
                if (left < 2 && angels == false)
                {
                    endlevel = true;
                    deathtimer = 0;
                    winner = 0;
                    chaching.Play();
                    if (left == 1) { Fenlevex[survivor].victories += 1; winner = survivor; }
                }
            }

            if (endlevel == true)
            {
                // A 3000 ms pause follows the end of a round before the podium or the next round.
                deathtimer += deltaTime;
                if (deathtimer > 3000)
                {
                    endlevel = false;
                    // The podium appears once the winner has rounds victories. Otherwise
                    // whichround advances and newround reseats everyone.
                    if (winner > 0 && Fenlevex[winner].victories >= rounds)
                    {
                        podium = true;
                        onefight = true;
                        quote = rand.Next(12);
                        yourule.Play();
                    }
                    if (podium == false)
                    {
                        whichround += 1;
                        newround();
                    }
                }
            }
        }


        //   ONE FIGHTER   //

        void fighter(int p, bool waiting)
        {
            // floor is taken once from the fighter's y before anything moves, and every action
            // this frame uses that value.
            Ann f = Fenlevex[p];
            GamePadState now = padstate[p];
            GamePadState before = oldstate[p];
            int floor = floorof(f.y);

            // An angel only animates. Every 100 ms it steps through 8 frames and rises 1 px per 8
            // ms, so it is 250 px up at 2000 ms, when the slot becomes dead. The early return
            // skips all controls and drawing updates.
            if (f.currentFenlevex == 10)
            {
                //  the angel rises, then the fighter is dead  //
                f.deathtimer += deltaTime;
                f.curframe = (int)(f.deathtimer / 100) % 8;
                Hermanangel[p].destRect = new Rectangle(f.x, f.y - (int)(f.deathtimer / 8), 95, 110);
                Hermanangel[p].sourceRect = new Rectangle(f.curframe * 95, 0, 95, 110);
                if (f.deathtimer > 2000)
                {
                    f.dead = true;
                    f.pwn.dead = true;
                    Hermandeath.Play();
                }
                return;
            }

            // hittimer counts down from the 300 ms set by hurt and drives the hurt pose below.
            if (f.hittimer > 0) f.hittimer -= deltaTime;

            if (waiting == true)
            {
                // waiting for the round; at its end only the thumbs-up shows
                f.currentFenlevex = 2;
                // At the end of a round the waiting pose switches from 2 to 0.
                if (endlevel == true) f.currentFenlevex = 0;
                f.squatting = false;
            }

            // Pad controls only work while the fighter is not climbing, falling or digging; those
            // actions run to completion on their own.
            if (waiting == false && f.climbing == false && f.falling == false && f.digging == false)
            {
                // Holding the right shoulder squats, but not in mid-jump. A squatting fighter
                // cannot walk, and tangerines in throwables pass over them.
                f.squatting = now.IsButtonDown(Buttons.RightShoulder) == true && f.jumping == false;

                //  walking  //
                int speed = 4 + 2 * f.trainers;
                int nx = f.x;
                if (f.squatting == false && now.IsButtonDown(Buttons.DPadLeft) == true) { nx -= speed; f.facing = false; }
                if (f.squatting == false && now.IsButtonDown(Buttons.DPadRight) == true) { nx += speed; f.facing = true; }
                // x stays within 0..1185, and blocked can still refuse the move.
                nx = MathHelper.Clamp(nx, 0, 1185);
                if (nx != f.x && blocked(f, nx) == false)
                {
                    f.x = nx;
                    f.timer += deltaTime;
                    // The walk cycle advances one of 8 frames every 100 ms of movement.
                    if (f.timer > 100) { f.timer = 0; f.curframe = (f.curframe + 1) % 8; }
                }
                if (nx == f.x && f.jumping == false) f.curframe = 0;

                // A starts a jump. Clearing punchhit allows one kick hit during that jump.
                if (press(now, before, Buttons.A) == true && f.jumping == false)
                {
                    f.jumping = true;
                    f.timer2 = 0;
                    f.punchhit = false;
                    whiff[0].Play();
                }

                // The first free slot of the eight is used. Setting throwing inside the loop fails
                // the check for every later slot, so each press throws exactly one object, and
                // throwing stays set for 300 ms.
                if (press(now, before, Buttons.X) == true && f.tangerineammo > 0 && f.throwing == false)
                {
                    for (int t = 1; t < 9; t++)
                    {
                        if (f.tangerine[t].dead == true && f.throwing == false)
                        {
                            f.tangerine[t].dead = false;
                            f.tangerine[t].dir = f.facing;
                            f.tangerine[t].x = f.x + 5;
                            if (f.facing == true) f.tangerine[t].x = f.x + 70;
                            // The object leaves from chest height, raised by the current jump
                            // lift, or from near the feet (y + 60) when squatting.
                            f.tangerine[t].y = f.y - f.Hermanjumpadjustment + 35;
                            if (f.squatting == true) f.tangerine[t].y = f.y + 60;
                            f.tangerine[t].thrownfloor = floor;
                            f.tangerineammo -= 1;
                            f.throwing = true;
                            f.timer3 = 0;
                            throwsound.Play();
                        }
                    }
                }

                if (press(now, before, Buttons.Y) == true) f.sunglasses = !f.sunglasses;

                // A shield can be raised only when none is up, and at most f.shield times per
                // round; shieldthislevel resets in newround.
                if (press(now, before, Buttons.LeftShoulder) == true && f.shieldon == 0 && f.shieldthislevel < f.shield)
                {
                    f.shieldon = 1;
                    f.shieldthislevel += 1;
                    shield.Play();
                }

                // Digging works only from a standing position on floors below 3. Left trigger sets
                // digdir 2 and right trigger sets digdir 1.
                if (f.jumping == false && f.throwing == false && floor < 3)
                {
                    if (press(now, before, Buttons.LeftTrigger) == true) { f.digging = true; f.digdir = 2; f.digtimer = 0; digsound.Play(); }
                    if (press(now, before, Buttons.RightTrigger) == true) { f.digging = true; f.digdir = 1; f.digtimer = 0; digsound.Play(); }
                }

                if (f.jumping == false && f.digging == false) ladders(f, now, floor);
            }

            //  the jump, and the kick that it lands  //

            if (f.jumping == true)
            {
                // The lift follows a parabola 400*j*(1-j) as j goes from 0 to 1 over 600 ms,
                // peaking at 300 ms with 400*0.5*0.5 = 100 px. Frames step every 75 ms and stop at
                // 7.
                f.timer2 += deltaTime;
                float j = f.timer2 / 600f;
                f.Hermanjumpadjustment = (int)(400 * j * (1 - j));
                f.curframe = MathHelper.Clamp((int)(f.timer2 / 75), 0, 7);
                if (f.timer2 >= 600) { f.jumping = false; f.Hermanjumpadjustment = 0; f.curframe = 0; }

                for (int q = 1; q < 5; q++)
                {
                    Ann e = Fenlevex[q];
                    // The kick needs an opponent on the same floor whose 55x110 body box overlaps
                    // the kicker's. Setting punchhit on the first hit stops any further hit, even
                    // on another opponent, during this jump.
                    if (q != p && f.punchhit == false && e.dead == false && e.currentFenlevex != 10 && floorof(e.y) == floor && new Rectangle(f.x + 20, f.y - f.Hermanjumpadjustment, 55, 110).Intersects(new Rectangle(e.x + 20, e.y - e.Hermanjumpadjustment, 55, 110)) == true)
                    {
                        f.punchhit = true;
                        // Kick damage is 15 + 5*tips - 5*shinguards, at least 2. Tips 3 against
                        // shinguards 0 gives 30; tips 0 against shinguards 3 gives 0, raised to 2.
                        hurt(q, MathHelper.Max(15 + 5 * f.tips - 5 * e.shinguards, 2), kickhit);
                    }
                }
            }

            if (f.throwing == true)
            {
                // The throw pose lasts 300 ms: pose 4 for the first 150 ms, then pose 5.
                f.timer3 += deltaTime;
                if (f.timer3 > 300) f.throwing = false;
            }

            if (f.digging == true)
            {
                // Digging animates for 500 ms before dig acts on the current floor.
                f.digtimer += deltaTime;
                f.curframe = (int)(f.digtimer / 100) % 8;
                if (f.digtimer > 500) dig(f, floor);
            }

            if (f.climbing == true || f.falling == true) climbandfall(f);

            //  the pose that Draw shows  //

            if (waiting == false)
            {
                // Later lines override earlier ones. Climbing beats digging, which beats throwing,
                // which beats jumping, which beats the idle poses: 1 with no ammo, 3 with ammo.
                // The hurt pose 31 shows only when none of those actions is under way.
                f.currentFenlevex = 1;
                if (f.tangerineammo > 0) f.currentFenlevex = 3;
                if (f.jumping == true) f.currentFenlevex = 7;
                if (f.throwing == true && f.timer3 <= 150) f.currentFenlevex = 4;
                if (f.throwing == true && f.timer3 > 150) f.currentFenlevex = 5;
                if (f.digging == true) f.currentFenlevex = 8;
                if (f.climbing == true) f.currentFenlevex = 6;
                if (f.hittimer > 0 && f.jumping == false && f.throwing == false && f.climbing == false && f.falling == false && f.digging == false) f.currentFenlevex = 31;
            }

            // A climbing fighter is drawn taller and snapped to the ladder's x. Every pose sheet
            // for this slot gets the same rectangles, so whichever one Draw chooses lines up.
            int h = 110;
            int dx = f.x;
            if (f.climbing == true) { h = 116; dx = f.currentladderX - 28; }
            Rectangle dest = new Rectangle(dx, f.y - f.Hermanjumpadjustment, 95, h);
            Rectangle source = new Rectangle(f.curframe * 95, 0, 95, h);
            shell[][] poses = { Fenlevex95, Hermanhurtface, Hermanorange95, Hermanorangehurtface95, Hermanthrowing195, Hermanthrowing295,
                Hermanjumpingthrowing195, Hermanjumpingthrowing295, Hermanclimbing, Hermanjumping, Hermansquattingorange,
                Hermansquattingorangethrow1, Hermansquattingorangethrow2, Hermansquatting, Hermandigging, Hermanfalling, Hermanangel,
                Hermanwaiting95, Hermanglasses, Hermanhurtfaceglasses, Hermanthrowing2glasses, Hermanjumpingglasses, Hermansquattingglasses,
                Hermandiggingglasses, Hermanfallingglasses, Hermanwaitingglasses, Hermanfedora, Hermanhurtfacefedora, Hermanclimbingfedora,
                Hermanjumpingfedora, Hermansquattingfedora, Hermandiggingfedora, Hermanfallingfedora, Hermanwaitingfedora, Hermantips,
                Hermanjumpingtips, Hermansquattingtips, Hermandiggingtips, Hermanfallingtips, Hermanwaitingtips, Hermanshinguard,
                Hermanclimbingshinguard, Hermanjumpingshinguard, Hermansquattingshinguard, Hermandiggingshinguard, Hermanfallingshinguard,
                Hermanwaitingshinguard, Hermantrainers, Hermanclimbingtrainers, Hermanjumpingtrainers, Hermansquattingtrainers,
                Hermandiggingtrainers, Hermanfallingtrainers, Hermanwaitingtrainers };
            foreach (shell[] s in poses)
            {
                s[p].destRect = dest;
                s[p].sourceRect = source;
            }

            //  health and ammo charts in the fighter's corner  //

            f.health40 = f.health * 40 / f.originalhealth;
            // health40 scales health to 0..40 of the starting value, and the bar is 3 px per step.
            // For example, 50 of 100 health gives 20, a 60 px bar. The charts sit in the fighter's
            // starting corner.
            int cx = 150;
            if (p == 2 || p == 4) cx = 1010;
            int cy = 655;
            if (p == 2 || p == 3) cy = 40;
            f.healthchart1.destRect = new Rectangle(cx, cy, f.health40 * 3, 14);
            f.healthchart1.sourceRect = new Rectangle(0, 0, f.health40 * 3, 14);
            f.healthchart2.destRect = f.healthchart1.destRect;
            f.healthchart2.sourceRect = f.healthchart1.sourceRect;
            // The ammo bar is 1 px per object and stops growing at 120 px.
            f.ammochart1.destRect = new Rectangle(cx, cy + 18, MathHelper.Min(f.tangerineammo, 120), 10);
            f.ammochart1.sourceRect = new Rectangle(0, 0, MathHelper.Min(f.tangerineammo, 120), 10);
            f.ammochart2.destRect = f.ammochart1.destRect;
            f.ammochart2.sourceRect = f.ammochart1.sourceRect;
        }


        //   A HIT: the shield takes it, else health goes, and at 0 the angel comes   //

        void hurt(int q, int damage, SoundEffect sound)
        {
            // A raised shield absorbs the whole hit and is used up. It sets no hurt time and does
            // no damage.
            Ann e = Fenlevex[q];
            if (e.shieldon == 1)
            {
                e.shieldon = 0;
                bubblehit.Play();
                bubblepop.Play();
                return;
            }
            e.health -= damage;
            // The fighter shows the hurt pose for 300 ms.
            e.hittimer = 300;
            sound.Play();
            // At 0 health, a climbing fighter is first moved to the ladder's drawn x so the angel
            // appears where the fighter was seen. Every action is then cleared, pose 10 begins the
            // angel sequence in fighter, and pwn appears 50 px above the fighter.
            if (e.health <= 0)
            {
                e.health = 0;
                if (e.climbing == true) e.x = e.currentladderX - 28;
                e.currentFenlevex = 10;
                e.deathtimer = 0;
                e.jumping = false;
                e.Hermanjumpadjustment = 0;
                e.climbing = false;
                e.falling = false;
                e.digging = false;
                e.squatting = false;
                e.throwing = false;
                e.shieldon = 0;
                e.pwn.dead = false;
                e.pwn.destRect = new Rectangle(e.x, e.y - 50, 120, 50);
                e.pwn.sourceRect = new Rectangle(0, 0, 120, 50);
                Hermanangelsound.Play();
            }
        }


        //   THROWN TANGERINES (or potatoes, or fast balls)   //

        void throwables(int p)
        {
            // Each fighter's slots 1 to 8 hold a flying object, the splotch left where it lands
            // and the ball that bounces off a hit, all under the same index.
            Ann f = Fenlevex[p];
            for (int t = 1; t < 9; t++)
            {
                flyingobject o = f.tangerine[t];
                if (o.dead == false)
                {
                    // Objects fly 12 px per frame, or 24 with fast balls.
                    int speed = 12;
                    if (f.fastball == true) speed = 24;
                    if (o.dir == true) o.x += speed;
                    if (o.dir == false) o.x -= speed;
                    Rectangle r = new Rectangle(o.x, o.y, 16, 16);

                    for (int q = 1; q < 5; q++)
                    {
                        Ann e = Fenlevex[q];
                        // An object hits only live opponents who are not angels and not squatting.
                        // The o.dead test stops one object from hitting two fighters in the same
                        // frame.
                        if (o.dead == false && q != p && e.dead == false && e.currentFenlevex != 10 && e.squatting == false && r.Intersects(new Rectangle(e.x + 20, e.y - e.Hermanjumpadjustment, 55, 110)) == true)
                        {
                            o.dead = true;
                            // Base damage is 10 - 3*fedora, at least 2, so fedora 3 gives 1,
                            // raised to 2. Potatoes and fast balls each add 5.
                            int damage = MathHelper.Max(10 - 3 * e.fedora, 2);
                            SoundEffect sound = punch[0];
                            if (f.yespotato == true) { damage += 5; sound = punch[2]; }
                            if (f.fastball == true)
                            {
                                damage += 5;
                                sound = baseballhit;
                                // A fast ball that hits bounces back as a drifting ball in the
                                // same slot, moving in the opposite direction.
                                f.driftingbaseball[t].dead = false;
                                f.driftingbaseball[t].x = o.x;
                                f.driftingbaseball[t].y = o.y;
                                f.driftingbaseball[t].dir = !o.dir;
                                f.driftingbaseball[t].timer = 0;
                            }
                            hurt(q, damage, sound);
                        }
                    }

                    // An object that leaves the screen or meets a cabinet becomes a 40 px splotch
                    // centred on its 16 px box; a hit on a fighter leaves no splotch.
                    if (o.dead == false && (o.x < 0 || o.x > 1264 || cabinetat(r) == true))
                    {
                        o.dead = true;
                        f.splotch[t].dead = false;
                        f.splotch[t].timer = 0;
                        f.splotch[t].destRect = new Rectangle(o.x - 12, o.y - 12, 40, 40);
                        f.splotch[t].sourceRect = new Rectangle(0, 0, 40, 40);
                        if (f.yespotato == true) potatosound.Play();
                        if (f.yespotato == false) splotchsound.Play();
                    }
                }

                if (f.splotch[t].dead == false)
                {
                    f.splotch[t].timer += deltaTime;
                    // A splotch lasts 800 ms.
                    if (f.splotch[t].timer > 800) f.splotch[t].dead = true;
                }

                flyingobject d = f.driftingbaseball[t];
                if (d.dead == false)
                {
                    // A drifting ball moves 3 px sideways and 2 px up per frame and disappears
                    // after 600 ms.
                    d.timer += deltaTime;
                    if (d.dir == true) d.x += 3;
                    if (d.dir == false) d.x -= 3;
                    d.y -= 2;
                    if (d.timer > 600) d.dead = true;
                }
            }
        }
    }
}

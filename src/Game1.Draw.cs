/*
 * Draws every screen of the game each frame from shared game state: the main menu with its
 * controls, extras and settings pages (LEVEL 0), the per-player option grid (LEVEL 3) and the
 * four-floor fight (LEVEL 4). These are followed by pause, quit, podium and round overlays, then
 * trial and sign-in prompts. Drawing alternates between sb and sbtext, each Begin ended before the
 * other starts, and every screen branch that switches to sbtext reopens sb, because the shared
 * sb.End after the level block expects it open. Later draws cover earlier ones, so the order of
 * blocks is the layer order. It also copies padstate into oldstate and host into oldhost, but only
 * while newlevelscreenpause is false.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.IO.IsolatedStorage;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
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
/// Called once per frame. Everything drawn reflects state left by the update code, and base.Draw
/// runs last, after every pass has been ended.
/// </summary>
protected override void Draw(GameTime gameTime)
{
     //  MAIN DRAW FUNCTION  







    GraphicsDevice.Clear(Color.Black);




// This pass stays open across the menu and level branches. Each branch that switches to text
// reopens it, so the sb.End after the level block always has an open pass to end.
sb.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);




//   MAIN MENU   //


 if (newlevelscreenpause == false && LEVEL == 0)
 {
    // Menu background first; the flying sprites and buttons are drawn over it.
    sb.Draw(menuBG, vr, Color.White);
   
         //   flying Hermans   //
     
       for (int s = 1; s < 19; s++)
        {
         // Slots 1..18 are used and slot 0 is not. Each carries its own size and spin2 rotation
         // with origin (0, 0), so it turns about its top-left corner, not its centre.
         if (flying[s].dead == false)
             sb.Draw(flying[s].sprite, new Rectangle(flying[s].x, flying[s].y, flying[s].sizex, flying[s].sizey), null, Color.White, flying[s].spin2, new Vector2(0, 0), SpriteEffects.None, 0);
        }

    // Ending sb here lets the title text land over the background and the flying sprites. sb is
    // reopened right after for the buttons, which are drawn over the title.
    sb.End();


    sbtext.Begin();

    // Each title line is drawn twice, black first and then LightGreen a few pixels away, so the
    // black copy shows as a shadow. The offsets differ: the first line's shadow is 6 px right and
    // 2 px up, and the other two are 2 px left and 2 px up.
    sbtext.DrawString(fontH, "Fenlevex", new Vector2(124, 428), Color.Black);
    sbtext.DrawString(fontlarger, "Super Go 4 Player", new Vector2(68, 508), Color.Black);
    sbtext.DrawString(fontlarger, "Tangerine Fight", new Vector2(88, 553), Color.Black);

    sbtext.DrawString(fontH, "Fenlevex", new Vector2(118, 430), Color.LightGreen);
    sbtext.DrawString(fontlarger, "Super Go 4 Player", new Vector2(70, 510), Color.LightGreen);
    sbtext.DrawString(fontlarger, "Tangerine Fight", new Vector2(90, 555), Color.LightGreen);


    sbtext.End();

    // Reopened for the menu buttons and, when their flags are set, the controls, extras and
    // settings pages, which all go into this same pass and cover the buttons.
    sb.Begin();

    // The selected button gets a coloured glow behind its plate. menu values 1, 3, 4, 6 and 7
    // match the five buttons from top to bottom; their rows line up with the labels drawn later
    // (Fight, Controls, Settings, Extras, Quit). Values 2 and 5 draw no glow.
    if (menu == 1) sb.Draw(settingsh3, new Rectangle(528, 82, 328, 67), new Rectangle(0, 0, 370, 73), new Color(99, 99, 53, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
    if (menu == 3) sb.Draw(settingsh3, new Rectangle(546, 151, 265, 67), new Rectangle(0, 0, 370, 73), new Color(212, 23, 83, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
    if (menu == 4) sb.Draw(settingsh3, new Rectangle(551, 222, 254, 67), new Rectangle(0, 0, 370, 73), new Color(122, 225, 233, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
    if (menu == 6) sb.Draw(settingsh3, new Rectangle(570, 295, 212, 67), new Rectangle(0, 0, 370, 73), new Color(22, 125, 3, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
    if (menu == 7) sb.Draw(settingsh3, new Rectangle(582, 371, 165, 67), new Rectangle(0, 0, 370, 73), new Color(122, 45, 222, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0); 
    
    
    // All five plates are drawn with an alpha of 205. Each rectangle matches its glow above and
    // its label drawn in the final text pass, so moving one means moving all three.
    sb.Draw(settingsh1, new Rectangle(544, 92, 228, 49), new Rectangle(0, 0, 204, 58), new Color(255, 255, 255, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
    sb.Draw(settingsh1, new Rectangle(562, 161, 180, 49), new Rectangle(0, 0, 204, 58), new Color(255, 255, 255, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
    sb.Draw(settingsh1, new Rectangle(563, 232, 175, 49), new Rectangle(0, 0, 204, 58), new Color(255, 255, 255, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
    sb.Draw(settingsh1, new Rectangle(583, 305, 140, 49), new Rectangle(0, 0, 204, 58), new Color(255, 255, 255, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
    sb.Draw(settingsh1, new Rectangle(595, 381, 105, 49), new Rectangle(0, 0, 204, 58), new Color(255, 255, 255, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0); 
    
    
    
    // The selected plate is drawn a second time with plain White over its faded copy, which sets
    // it apart from the others.
    if (menu == 1) sb.Draw(settingsh1, new Rectangle(544, 92, 228, 49), new Rectangle(0, 0, 204, 58), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
    if (menu == 3) sb.Draw(settingsh1, new Rectangle(562, 161, 180, 49), new Rectangle(0, 0, 204, 58), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
    if (menu == 4) sb.Draw(settingsh1, new Rectangle(563, 232, 175, 49), new Rectangle(0, 0, 204, 58), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
    if (menu == 6) sb.Draw(settingsh1, new Rectangle(583, 305, 140, 49), new Rectangle(0, 0, 204, 58), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
    if (menu == 7) sb.Draw(settingsh1, new Rectangle(595, 381, 105, 49), new Rectangle(0, 0, 204, 58), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);



 //   controls drawing   //

if (lookatcontrols == true) sb.Draw(BG[20], vr, Color.White);
// The controls page sits inside the LEVEL 0 branch, and its full-screen BG[20] covers the menu
// drawn above. Every item uses Fenlevex[1].center as its origin, so all these rectangles are
// offset by that vector; changing player 1's centre moves this whole page.
if (lookatcontrols == true) sb.Draw(controlsbox, new Rectangle(155, 117, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (lookatcontrols == true) sb.Draw(controlsbox, new Rectangle(77, 248, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (lookatcontrols == true) sb.Draw(controlsbox, new Rectangle(155, 248, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (lookatcontrols == true) sb.Draw(controlsbox, new Rectangle(155, 379, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (lookatcontrols == true) sb.Draw(controlsbox, new Rectangle(336, 575, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
// This box stretches the same 64x64 source to 110 wide, unlike the square boxes around it.
if (lookatcontrols == true) sb.Draw(controlsbox, new Rectangle(432, 455, 110, 64), new Rectangle(0, 0, 64, 64), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (lookatcontrols == true) sb.Draw(controlsbox, new Rectangle(384, 515, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (lookatcontrols == true) sb.Draw(controlsbox, new Rectangle(862, 381, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
// One arrow texture serves four directions: plain, mirrored, and rotated by a quarter turn and by
// three quarters of a turn about the shared origin.
if (lookatcontrols == true) sb.Draw(arrowd, new Rectangle(784, 117, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (lookatcontrols == true) sb.Draw(arrowd, new Rectangle(858, 117, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, 0, Fenlevex[1].center, SpriteEffects.FlipHorizontally, 0);
if (lookatcontrols == true) sb.Draw(arrowd, new Rectangle(845, 248, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, (float)Math.PI*0.5f,Fenlevex[1].center, SpriteEffects.None, 0);
if (lookatcontrols == true) sb.Draw(arrowd, new Rectangle(858, 312, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, 3f*(float)Math.PI*0.5f, Fenlevex[1].center, SpriteEffects.None, 0);
// Poses are cut from sheets of 95x110 frames, so source x / 95 is the frame number: 665 is frame
// 7, 475 frame 5, 570 frame 6 and 285 frame 3. They all use slot 1's sprites.
if (lookatcontrols == true) sb.Draw(Fenlevex95[1].sprite, new Rectangle(1000, 88, 95, 110), new Rectangle(665, 0, 95, 110), Color.White, 0, Fenlevex[1].center, SpriteEffects.FlipHorizontally, 0);
if (lookatcontrols == true) sb.Draw(Fenlevex95[1].sprite, new Rectangle(1095, 88, 95, 110), new Rectangle(665, 0, 95, 110), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (lookatcontrols == true) sb.Draw(Hermanthrowing195[1].sprite, new Rectangle(1015, 335, 95, 110), new Rectangle(475, 0, 95, 110), Color.White, 0, Fenlevex[1].center, SpriteEffects.FlipHorizontally, 0);
if (lookatcontrols == true) sb.Draw(Hermanjumping[1].sprite, new Rectangle(300, 88, 95, 110), new Rectangle(570, 0, 95, 110), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (lookatcontrols == true) sb.Draw(Hermandigging[1].sprite, new Rectangle(303, 208, 95, 110), new Rectangle(285, 0, 95, 110), Color.White, 0, Fenlevex[1].center, SpriteEffects.FlipHorizontally, 0);
if (lookatcontrols == true) sb.Draw(Hermandigging[1].sprite, new Rectangle(403, 208, 95, 110), new Rectangle(0, 0, 95, 110), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (lookatcontrols == true) sb.Draw(Hermansquatting[1].sprite, new Rectangle(290, 335, 95, 110), new Rectangle(0, 0, 95, 110), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
// The ladder sample uses only the top 120 px of the 161-px ladder texture, and the climbing pose
// (116-px source) is drawn over it.
if (lookatcontrols == true) sb.Draw(ladder[1].sprite, new Rectangle(1040, 205, 38, 120), new Rectangle(0, 0, 38, 120), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
if (lookatcontrols == true) sb.Draw(Hermanclimbing[1].sprite, new Rectangle(1015, 200, 95, 116), new Rectangle(95, 0, 95, 116), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);





 // The extras page: BG[0] covers the menu, the images go at fixed positions, and the text for this
 // page comes later in the final text pass.
 if (lookatextras == true) sb.Draw(BG[0], new Rectangle(0, 0, 1280, 720), Color.White);

if (lookatextras == true) sb.Draw(CD, new Vector2(140, 50), Color.White); 
if (lookatextras == true) sb.Draw(shirt2, new Vector2(840, 20), Color.White);
if (lookatextras == true) sb.Draw(janitorshirt, new Vector2(1040, 140), Color.White);
if (lookatextras == true) sb.Draw(screen1, new Rectangle(40, 434, 300, 169), Color.White);
if (lookatextras == true) sb.Draw(screen2, new Rectangle(340, 434, 300, 169), Color.White);
if (lookatextras == true) sb.Draw(screen3, new Rectangle(640, 434, 300, 169), Color.White);
if (lookatextras == true) sb.Draw(screen4, new Rectangle(940, 434, 300, 169), Color.White);
// Placed at x -460, so only 340 px of this 800-wide image show at the left edge.
if (lookatextras == true) sb.Draw(Norvetro, new Rectangle(-460, 75, 800, 360), Color.White);


// The settings page: BG[20] covers the menu, and the two arrows, one mirrored, frame the rows.
if (lookatsettings == true)     //  settings   //

   {
            sb.Draw(BG[20], new Rectangle(0, 0, 1280, 720), Color.White);
            sb.Draw(arrowd, new Rectangle(347, 246, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
            sb.Draw(arrowd, new Rectangle(866, 246, 64, 64), new Rectangle(0, 0, 64, 64), Color.White, 0, Fenlevex[1].center, SpriteEffects.FlipHorizontally, 0);
            if (lookatsettings == true)
            {
                // settings picks the highlighted row: 1 music, 2 sound effects, 3 the third row.
                // Each row draws a marker stick and a band with alpha 155 behind the row's label.
                // The labels are drawn in the text pass at y 205, 296 and 388, inside bands at y
                // 193, 283 and 375.
                if (settings == 1)
                {
                    // The stick moves 22 px per step of mastermusicsettings: 0 puts it at 526 and
                    // 5 at 636.
                    sb.Draw(settingsstick, new Rectangle(526 + mastermusicsettings * 22, 170, 11, 113), Color.White); 
                    sb.Draw(settingsh3, new Rectangle(501, 193, 328, 64), new Rectangle(0, 0, 370, 73), new Color(22, 125, 233, 155), 0, new Vector2(0, 0), SpriteEffects.None, 0);
                }
                if (settings == 2)
                {
                    // The effects stick moves 34 px per step from 466: masterefxsettings 3 puts it
                    // at 568.
                    sb.Draw(settingsstick, new Rectangle(466 + masterefxsettings * 34, 256, 11, 113), Color.White);
                    sb.Draw(settingsh3, new Rectangle(450, 283, 467, 64), new Rectangle(0, 0, 370, 73), new Color(22, 125, 233, 155), 0, new Vector2(0, 0), SpriteEffects.None, 0);
                }
                if (settings == 3)
                {
                    // This stick's x is fixed; no value moves it.
                    sb.Draw(settingsstick, new Rectangle(710, 352, 11, 113), Color.White);
                    sb.Draw(settingsh3, new Rectangle(535, 375, 250, 64), new Rectangle(0, 0, 370, 73), new Color(22, 125, 233, 155), 0, new Vector2(0, 0), SpriteEffects.None, 0);
                }
          
            }
    }

}




//  character / level  select (training mode)



if (newlevelscreenpause == false && LEVEL == 3)
{
    // Layers: BG[18], the full-screen option overlay, then each column's portrait and highlight
    // bands, then fighttext over all of them, and finally the values in the text pass.
    sb.Draw(BG[18], new Rectangle(0, 0, 1280, 720), Color.White);
    sb.Draw(option, new Rectangle(0, 0, 1280, 720), Color.White);

    // Column offsets for player r: xt1 places the portrait, xt2 the stat-row bands and xt3 the two
    // small markers. Columns are about 283 px apart, but each offset is tuned on its own; for
    // column 4 they are 840, 839 and 835.
    int xt1; int xt2; int xt3;

   

    // Columns run for players 1 to 4 in every case, whatever the controller count.
    for (int r = 1; r < 5; r++)
    {
        xt1 = 0;
        if (r == 2) xt1 = 290;
        if (r == 3) xt1 = 570;
        if (r == 4) xt1 = 840;

        xt2 = 0;
        if (r == 2) xt2 = 282-1;
        if (r == 3) xt2 = 282 * 2;
        if (r == 4) xt2 = 282 * 3 - 7;

        xt3 = 0;
        if (r == 2) xt3 = 285;
        if (r == 3) xt3 = 285 * 2 - 7;
        if (r == 4) xt3 = 285 * 3 - 20;


        // These lines store the rectangles in Fenlevex95[r] itself, not just for this draw: frame
        // 2 (source x 190) placed in column r. The texture comes from Fenlevex95[player[r]], so
        // the sprite set is picked by player[r] while slot r fixes the position.
        Fenlevex95[r].sourceRect = new Rectangle(190, 0, 95, 110);
        Fenlevex95[r].destRect = new Rectangle(160 + xt1, 78, 95, 110);
        sb.Draw(Fenlevex95[player[r]].sprite, Fenlevex95[r].destRect, Fenlevex95[r].sourceRect, Color.White, 0, Fenlevex[r].center, SpriteEffects.FlipHorizontally, 0);


        // position chooses what is highlighted in the column. Position 1 draws two small markers
        // on either side of the portrait row, at 104 and 291 plus the offset. Positions 2 to 8
        // cover the stat rows whose values are drawn at y 188 to 398: 2 tips, 3 shinguards, 4
        // fedora, 5 shield, 6 trainers, 7 originalhealth, 8 originalammo.
        if (Fenlevex[r].position == 1) sb.Draw(settingsh3, new Rectangle(104 + xt3, 112, 26, 36), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 1) sb.Draw(settingsh3, new Rectangle(291 + xt3, 112, 26, 36), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 2) sb.Draw(settingsh3, new Rectangle(106 + xt2, 194, 215, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 3) sb.Draw(settingsh3, new Rectangle(106 + xt2, 224, 215, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 4) sb.Draw(settingsh3, new Rectangle(106 + xt2, 258, 215, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 5) sb.Draw(settingsh3, new Rectangle(106 + xt2, 294, 215, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 6) sb.Draw(settingsh3, new Rectangle(106 + xt2, 329, 215, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 7) sb.Draw(settingsh3, new Rectangle(93 + xt2, 363, 230, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 8) sb.Draw(settingsh3, new Rectangle(93 + xt2, 398, 230, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);

        // Positions 9 to 16 highlight the shared rows at x 160, not offset by column, matching the
        // setting values drawn later: 9 ammore, 10 healthup, 11 surprise, 12 ammoup, 13 howmuch,
        // 14 howmuchladder, 15 howmuchcabinet, 16 random. ya shifts them all down 31 px, so
        // position 9 lands at y 442 against the ammore text at 441.
        int ya = 31;
        if (Fenlevex[r].position == 9) sb.Draw(settingsh3, new Rectangle(160, 411 + ya, 300, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 10) sb.Draw(settingsh3, new Rectangle(160, 444 + ya, 300, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 11) sb.Draw(settingsh3, new Rectangle(160, 483 + ya, 300, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 12) sb.Draw(settingsh3, new Rectangle(160, 519 + ya, 300, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 13) sb.Draw(settingsh3, new Rectangle(160, 554 + ya, 300, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 14) sb.Draw(settingsh3, new Rectangle(160, 590 + ya, 300, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 15) sb.Draw(settingsh3, new Rectangle(160, 624 + ya, 300, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
        if (Fenlevex[r].position == 16) sb.Draw(settingsh3, new Rectangle(140, 655 + ya, 324, 30), new Rectangle(0, 0, 370, 73), new Color(212, 45, 231, 205), 0, new Vector2(0, 0), SpriteEffects.None, 0);
    }

    // fighttext is drawn last in this pass over the whole screen, on top of the portraits and
    // bands.
    sb.Draw(fighttext, new Rectangle(0, 0, 1280, 720), Color.White);

    
    // sb is ended so the values can be drawn as text over the grid; the branch reopens sb when it
    // finishes.
    sb.End();


    sbtext.Begin();

   

    for (int r = 1; r < 5; r++)
    {
        // Text column offset for player r's values: 0, 285, 565 or 830.
        int xi = 0;

        if (r == 2) xi = 285;
        if (r == 3) xi = 285 * 2 - 5;
        if (r == 4) xi = 285 * 3 - 25;


        // The host label's spot depends on controller, not on r: 1 to 4 place it at x 295, 580,
        // 860 or 1125. For example, 295 * 2 + (285 - 295) = 580. Other values draw no label.
        if (controller == 1) sbtext.DrawString(fontsmall, "(host)", new Vector2(295, 32), Color.White);
        if (controller == 2) sbtext.DrawString(fontsmall, "(host)", new Vector2(295 * 2+(285 -295), 32), Color.White);
        if (controller == 3) sbtext.DrawString(fontsmall, "(host)", new Vector2(295 * 3 - (295-270), 32), Color.White);
        if (controller == 4) sbtext.DrawString(fontsmall, "(host)", new Vector2(1125, 32), Color.White);

        // Each column lists player r's tips, shinguards, fedora, shield, trainers, starting health
        // and starting ammo, one row per 35 px from y 188, in line with highlight positions 2 to
        // 8.
        sbtext.DrawString(font, Fenlevex[r].tips.ToString(), new Vector2(285 + xi, 188), Color.LightGreen);
        sbtext.DrawString(font, Fenlevex[r].shinguards.ToString(), new Vector2(285 + xi, 223), Color.LightGreen);
        sbtext.DrawString(font, Fenlevex[r].fedora.ToString(), new Vector2(285 + xi, 258), Color.LightGreen);
        sbtext.DrawString(font, Fenlevex[r].shield.ToString(), new Vector2(285 + xi, 293), Color.LightGreen);
        sbtext.DrawString(font, Fenlevex[r].trainers.ToString(), new Vector2(285 + xi, 328), Color.LightGreen);
        sbtext.DrawString(font, Fenlevex[r].originalhealth.ToString(), new Vector2(285 + xi, 363), Color.LightGreen);
        sbtext.DrawString(font, Fenlevex[r].originalammo.ToString(), new Vector2(285 + xi, 398), Color.LightGreen);
    }
    // The setting values are drawn once, not per player, at x 414; ygap moves them all down 36 px.
    // A row prints text only for the values listed, so any other value leaves that row blank.
    int ygap = 36;
    if (ammore == 0) sbtext.DrawString(fontnormal, "off", new Vector2(285 + 129, 405 + ygap), Color.LightGreen);
    if (ammore == 1) sbtext.DrawString(fontnormal, "on", new Vector2(285 + 129, 405 + ygap), Color.LightGreen);
    if (healthup == 0) sbtext.DrawString(fontnormal, "off", new Vector2(285 + 129, 441 + ygap), Color.LightGreen);
    if (healthup == 1) sbtext.DrawString(fontnormal, "on", new Vector2(285 + 129, 441 + ygap), Color.LightGreen);
    if (surprise == 0) sbtext.DrawString(fontnormal, "off", new Vector2(285 + 129, 478 + ygap), Color.LightGreen);
    if (surprise == 1) sbtext.DrawString(fontnormal, "on", new Vector2(285 + 129, 478 + ygap), Color.LightGreen);
    if (ammoup == 0) sbtext.DrawString(fontnormal, "off", new Vector2(285 + 129, 514 + ygap), Color.LightGreen);
    if (ammoup == 1) sbtext.DrawString(fontnormal, "on", new Vector2(285 + 129, 514 + ygap), Color.LightGreen);
    // howmuch 1 prints "seldom" and 2 prints "frequently", matching the 16000 and 4000 package
    // intervals arena() uses for them.
    if (howmuch == 0) sbtext.DrawString(fontnormal, "normal", new Vector2(285 + 129, 550 + ygap), Color.LightGreen);
    if (howmuch == 1) sbtext.DrawString(fontnormal, "seldom", new Vector2(285 + 129, 550 + ygap), Color.LightGreen);
    if (howmuch == 2) sbtext.DrawString(fontnormal, "frequently", new Vector2(285 + 129, 550 + ygap), Color.LightGreen);
    // The ladder and cabinet labels follow newarena's counts: basic is the fixed layout; few,
    // normal and many are random with one, two or three ladders per floor, or 3, 6 or 12 cabinets;
    // none places nothing.
    if (howmuchladder == 0) sbtext.DrawString(fontnormal, "basic", new Vector2(285 + 129, 585 + ygap), Color.LightGreen);
    if (howmuchladder == 1) sbtext.DrawString(fontnormal, "few (random)", new Vector2(285 + 129, 585 + ygap), Color.LightGreen);
    if (howmuchladder == 2) sbtext.DrawString(fontnormal, "normal (random)", new Vector2(285 + 129, 585 + ygap), Color.LightGreen);
    if (howmuchladder == 3) sbtext.DrawString(fontnormal, "many (random)", new Vector2(285 + 129, 585 + ygap), Color.LightGreen);
    if (howmuchladder == 4) sbtext.DrawString(fontnormal, "none", new Vector2(285 + 129, 585 + ygap), Color.LightGreen);
    if (howmuchcabinet == 0) sbtext.DrawString(fontnormal, "basic", new Vector2(285 + 129, 618 + ygap), Color.LightGreen);
    if (howmuchcabinet == 1) sbtext.DrawString(fontnormal, "few (random)", new Vector2(285 + 129, 618 + ygap), Color.LightGreen);
    if (howmuchcabinet == 2) sbtext.DrawString(fontnormal, "normal (random)", new Vector2(285 + 129, 618 + ygap), Color.LightGreen);
    if (howmuchcabinet == 3) sbtext.DrawString(fontnormal, "many (random)", new Vector2(285 + 129, 618 + ygap), Color.LightGreen);
    if (howmuchcabinet == 4) sbtext.DrawString(fontnormal, "none", new Vector2(285 + 129, 618 + ygap), Color.LightGreen);
    if (random == 0) sbtext.DrawString(fontnormal, "off", new Vector2(285 + 129, 650 + ygap+1), Color.LightGreen);
    if (random == 1) sbtext.DrawString(fontnormal, "on! (starting health & ammo, frequency, rounds & timer NOT randomized)", new Vector2(285 + 129, 650 + ygap+1), Color.LightGreen);

    // rounds and the clock use the larger font. clockon 0 shows "off" and 1 to 5 show clock's
    // value, with 1 to 3 drawn 5 px further right than 4 and 5. Other values show nothing.
    sbtext.DrawString(fontlarger, rounds.ToString(), new Vector2(245 + 285, 500 + 6), Color.LightGreen);
    if (clockon == 0) sbtext.DrawString(fontlarger, "off", new Vector2(245 + 420, 500 + 6), Color.LightGreen);
    if (clockon == 1) sbtext.DrawString(fontlarger, clock.ToString(), new Vector2(250 + 420, 500 + 6), Color.LightGreen);
    if (clockon == 2) sbtext.DrawString(fontlarger, clock.ToString(), new Vector2(250 + 420, 500 + 6), Color.LightGreen);
    if (clockon == 3) sbtext.DrawString(fontlarger, clock.ToString(), new Vector2(250 + 420, 500 + 6), Color.LightGreen);
    if (clockon == 4) sbtext.DrawString(fontlarger, clock.ToString(), new Vector2(245 + 420, 500 + 6), Color.LightGreen);
    if (clockon == 5) sbtext.DrawString(fontlarger, clock.ToString(), new Vector2(245 + 420, 500 + 6), Color.LightGreen);


    
    
    
    sbtext.End();
    // Reopened so the shared sb.End after the level block has an open pass to end.
    sb.Begin();
}

    
 



   

                //   LEVELS 1-24   //


if (newlevelscreenpause == false)
{
// Layer order for the fight: background, trial help and clock, the four ground strips, health and
// ammo charts, tie-break markers, crushed cabinets, tables, ladders, pits, glows, fighters,
// standing cabinets, packages, the end-of-round panel, and then a second fighter pass for falling
// poses, projectiles, thumbs-up, shields and angels.
if (LEVEL == 4)
{

 // BG[background] is stretched over the screen with a tint built each frame from c1, c2, c4 and
 // c3, in that argument order.
 sb.Draw(BG[background], new Rectangle(0, 0, 1280, 720), new Color((float)c1, (float)c2, (float)c4, (float)c3));
   


        // Text drawn in this pass sits over the background but under everything drawn after sb is
        // reopened, so the help lines appear behind the ground, props and fighters.
        sb.End();
            sbtext.Begin();



         // The trial help lines; the LEVEL == 4 tests always hold inside this branch. The last
         // line also requires trainingmode.
         if (Guide.IsTrialMode && LEVEL == 4) sbtext.DrawString(font, "A = jump / kick attack.  X = throw.  RB = duck.", new Vector2(300, 40), Color.LightGreen);
         if (Guide.IsTrialMode && LEVEL == 4) sbtext.DrawString(font, "(You can also throw while jumping or ducking!)", new Vector2(300, 75), Color.LightGreen);
         if (Guide.IsTrialMode && LEVEL == 4) sbtext.DrawString(font, "LT or RT = dig holes.  LB = activate shield.", new Vector2(300, 110), Color.LightGreen);
         if (Guide.IsTrialMode && LEVEL == 4) sbtext.DrawString(font, "Cabinets can be crushed by falling on them.", new Vector2(320, 230), Color.LightGreen);
         if (Guide.IsTrialMode && trainingmode == true && LEVEL == 4) sbtext.DrawString(font, "Be aware: this games REQUIRES 2-4 players.", new Vector2(315, 570), Color.LightGreen);

         // The clock is shown only while it is positive.
         if (clock > 0) sbtext.DrawString(font, clock.ToString (), new Vector2(640, 30), Color.LightGreen);  
        



        sbtext.End();
            sb.Begin();


        // Ground strips at y 694, 522, 350 and 178, each 26 tall. dig() gives its pits the same y
        // and height, so each pit covers its strip exactly.
        sb.Draw(l4ground, new Rectangle(0, 694, 1280, 26), new Rectangle(0, 0, 1280, 26), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
        sb.Draw(l4ground, new Rectangle(0, 522, 1280, 26), new Rectangle(0, 0, 1280, 26), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
        sb.Draw(l4ground, new Rectangle(0, 350, 1280, 26), new Rectangle(0, 0, 1280, 26), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
        sb.Draw(l4ground, new Rectangle(0, 178, 1280, 26), new Rectangle(0, 0, 1280, 26), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);


        
        

        // Charts are drawn for each living fighter not in state 10. Health uses health40: above 20
        // draws healthchart2, otherwise healthchart1, so 20 itself shows chart 1. Ammo uses
        // tangerineammo the same way with ammochart1 and ammochart2. Each chart uses its own
        // rectangles and centre.
        for (int k = 1; k < 5; k++)
        {
            if (Fenlevex[k].health40 > 20 && Fenlevex[k].dead == false && Fenlevex[k].currentFenlevex != 10) sb.Draw(Fenlevex[k].healthchart2.sprite, Fenlevex[k].healthchart2.destRect, Fenlevex[k].healthchart2.sourceRect, Color.White, 0, Fenlevex[k].healthchart2.center, SpriteEffects.None, 0);
            if (Fenlevex[k].health40 <= 20 && Fenlevex[k].dead == false && Fenlevex[k].currentFenlevex != 10) sb.Draw(Fenlevex[k].healthchart1.sprite, Fenlevex[k].healthchart1.destRect, Fenlevex[k].healthchart1.sourceRect, Color.White, 0, Fenlevex[k].healthchart1.center, SpriteEffects.None, 0);
            if (Fenlevex[k].tangerineammo <= 20 && Fenlevex[k].dead == false && Fenlevex[k].currentFenlevex != 10) sb.Draw(Fenlevex[k].ammochart1.sprite, Fenlevex[k].ammochart1.destRect, Fenlevex[k].ammochart1.sourceRect, Color.White, 0, Fenlevex[k].ammochart1.center, SpriteEffects.None, 0);
            if (Fenlevex[k].tangerineammo > 20 && Fenlevex[k].dead == false && Fenlevex[k].currentFenlevex != 10) sb.Draw(Fenlevex[k].ammochart2.sprite, Fenlevex[k].ammochart2.destRect, Fenlevex[k].ammochart2.sourceRect, Color.White, 0, Fenlevex[k].ammochart2.center, SpriteEffects.None, 0);
        }






        //  tie breaker tangerines //

        if (Fenlevex[1].victories > 0 && Fenlevex[1].tiebreaker == true) sb.Draw(Fenlevex[1].tangerine[1].sprite, new Vector2(120, 650), Color.Green);
        // Tie-break markers use slot 1's first tangerine sprite tinted green for all four
        // fighters. Any victories draw one marker while tiebreaker is set, and a second only when
        // victories is exactly 2. Fighter 1 is bottom-left, 2 top-right, 3 top-left and 4
        // bottom-right, with the second marker 15 px further toward the screen edge.
        if (Fenlevex[1].victories == 2 && Fenlevex[1].tiebreaker == true) sb.Draw(Fenlevex[1].tangerine[1].sprite, new Vector2(105, 650), Color.Green);
        if (Fenlevex[2].victories > 0 && Fenlevex[2].tiebreaker == true) sb.Draw(Fenlevex[1].tangerine[1].sprite, new Vector2(1150, 36), Color.Green);
        if (Fenlevex[2].victories == 2 && Fenlevex[2].tiebreaker == true) sb.Draw(Fenlevex[1].tangerine[1].sprite, new Vector2(1165, 36), Color.Green);
        if (Fenlevex[3].victories > 0 && Fenlevex[3].tiebreaker == true) sb.Draw(Fenlevex[1].tangerine[1].sprite, new Vector2(120, 36), Color.Green);
        if (Fenlevex[3].victories == 2 && Fenlevex[3].tiebreaker == true) sb.Draw(Fenlevex[1].tangerine[1].sprite, new Vector2(105, 36), Color.Green);
        if (Fenlevex[4].victories > 0 && Fenlevex[4].tiebreaker == true) sb.Draw(Fenlevex[1].tangerine[1].sprite, new Vector2(1150, 650), Color.Green);
        if (Fenlevex[4].victories == 2 && Fenlevex[4].tiebreaker == true) sb.Draw(Fenlevex[1].tangerine[1].sprite, new Vector2(1165, 650), Color.Green);
       



        // Crushed cabinets (onground, set by newarena or by a landing in climbandfall) are drawn
        // here, behind the fighters. Empty slots are skipped by the x != 0 test even though
        // newarena marks them onground.
        for (int k = 0; k < 13; k++) if (cabinets[k].x != 0 && cabinets[k].onground == true) sb.Draw(cabinetscrushed[k].sprite, new Rectangle(cabinets[k].x, cabinets[k].y, 126, 110), new Rectangle(0, 0, 126, 110), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
        



        //   DRAW TANGERINE STATIONARY TABLES //


        for (int k = 0; k < 5; k++)
        {
            // A full table and an empty one share the same rectangle. The empty look is
            // tangerinenotable[k] drawn in the same place, so an emptied table stays visible until
            // it refills.
            if (tangerinetable[k].dead == false) sb.Draw(tangerinetable[k].sprite, new Rectangle(tangerinetable[k].x, tangerinetable[k].y, 42, 78), new Rectangle(0, 0, 42, 78), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
            if (tangerinetable[k].dead == true) sb.Draw(tangerinenotable[k].sprite, new Rectangle(tangerinetable[k].x, tangerinetable[k].y, 42, 78), new Rectangle(0, 0, 42, 78), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);

        }

        for (int k = 0; k < 5; k++)
        {
            // Chicken tables with x 0 (healthup off) are skipped whether full or empty.
            if (chickentable[k].x != 0 && chickentable[k].dead == false) sb.Draw(chickentable[k].sprite, new Rectangle(chickentable[k].x, chickentable[k].y, 49, 78), new Rectangle(0, 0, 49, 78), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
            if (chickentable[k].x != 0 && chickentable[k].dead == true) sb.Draw(chickennotable[k].sprite, new Rectangle(chickentable[k].x, chickentable[k].y, 49, 78), new Rectangle(0, 0, 49, 78), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
        }

        // Each live ladder is drawn at its full 38x161 size from newarena's y, spanning exactly
        // one floor.
        for (int k = 0; k < 10; k++) if (ladder[k].dead == false) sb.Draw(ladder[k].sprite, new Rectangle(ladder[k].x, ladder[k].y, 38, 161), new Rectangle(0, 0, 38, 161), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);





        //    DRAW PIT   //

        for (int k = 1; k < 21; k++)
        {
            // Only pit slots 1 to 20 are drawn, the same range dig() cycles through.
            if (pit[k].dead == false) sb.Draw(pit[k].sprite, pit[k].destRect, pit[k].sourceRect, Color.White, 0, pit[k].center, SpriteEffects.None, 0);
        }

      //   BASEBALL GLOW    //

      if (baseballglow.dead == false) sb.Draw(baseballglow.sprite, new Rectangle(baseballglow.x, baseballglow.y, 121, 101), null, Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
     
      //   POTATO GLOW     //

    if (potatoglow.dead == false) sb.Draw(potatoglow.sprite, new Rectangle(potatoglow.x, potatoglow.y, 121, 101), null, Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);
     
      
     
       //    DRAW HERMANS - all  //

        for (int p = 1; p < 5; p++)
        {

            // Picks the sprite set: the four tests amount to player[p] for each p from 1 to 4.
            // Textures come from that index while destRect and sourceRect come from slot p, so a
            // fighter is placed by his own slot but drawn with the set player[p] names.
            int dopeFenlevexUniform = 0;

            if (p == 1) dopeFenlevexUniform = player[1];
            if (p == 2) dopeFenlevexUniform = player[2];
            if (p == 3) dopeFenlevexUniform = player[3];
            if (p == 4) dopeFenlevexUniform = player[4];



            // Invisible and dead fighters are skipped here; state 10 is drawn later as the angel.
            // In each state below, facing false draws mirrored and facing true draws plain. The
            // body comes first and then the accessories, each only when its count is above zero
            // (sunglasses when set), with later layers covering earlier ones.
            if (Fenlevex[p].invisibility == false && Fenlevex[p].dead == false) {

                // State 1's standing pose uses the Fenlevex95 sheet. Falling fighters are left to
                // the falling pose in the second pass, so they are not drawn twice. Layer order
                // here is trainers, fedora, shinguards, tips, glasses.
                if (Fenlevex[p].currentFenlevex == 1 && Fenlevex[p].facing == false && Fenlevex[p].squatting == false && Fenlevex[p].falling == false)
                {
                    sb.Draw(Fenlevex95[dopeFenlevexUniform].sprite, Fenlevex95[p].destRect, Fenlevex95[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermantrainers[dopeFenlevexUniform].sprite, Hermantrainers[p].destRect, Hermantrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermanfedora[dopeFenlevexUniform].sprite, Hermanfedora[p].destRect, Hermanfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanshinguard[dopeFenlevexUniform].sprite, Hermanshinguard[p].destRect, Hermanshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermantips[dopeFenlevexUniform].sprite, Hermantips[p].destRect, Hermantips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanglasses[dopeFenlevexUniform].sprite, Hermanglasses[p].destRect, Hermanglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                }

                // The two facing blocks must stay in step: a layer added or reordered in one needs
                // the same change in the other.
                if (Fenlevex[p].currentFenlevex == 1 && Fenlevex[p].facing == true && Fenlevex[p].squatting == false && Fenlevex[p].falling == false)
                {
                    sb.Draw(Fenlevex95[dopeFenlevexUniform].sprite, Fenlevex95[p].destRect, Fenlevex95[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermantrainers[dopeFenlevexUniform].sprite, Hermantrainers[p].destRect, Hermantrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermanfedora[dopeFenlevexUniform].sprite, Hermanfedora[p].destRect, Hermanfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanshinguard[dopeFenlevexUniform].sprite, Hermanshinguard[p].destRect, Hermanshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermantips[dopeFenlevexUniform].sprite, Hermantips[p].destRect, Hermantips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanglasses[dopeFenlevexUniform].sprite, Hermanglasses[p].destRect, Hermanglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                }


                // Squatting uses the squat sheets, with the layers in a different order: fedora,
                // shinguards, tips, trainers, glasses. There is no falling test here; arena()
                // clears squatting when a fall starts and ladders() clears it when a climb starts.
                if (Fenlevex[p].currentFenlevex == 1 && LEVEL == 4 && Fenlevex[p].facing == false && Fenlevex[p].squatting == true)
                {
                    sb.Draw(Hermansquatting[dopeFenlevexUniform].sprite, Hermansquatting[p].destRect, Hermansquatting[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermansquattingfedora[dopeFenlevexUniform].sprite, Hermansquattingfedora[p].destRect, Hermansquattingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermansquattingshinguard[dopeFenlevexUniform].sprite, Hermansquattingshinguard[p].destRect, Hermansquattingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermansquattingtips[dopeFenlevexUniform].sprite, Hermansquattingtips[p].destRect, Hermansquattingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermansquattingtrainers[dopeFenlevexUniform].sprite, Hermansquattingtrainers[p].destRect, Hermansquattingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermansquattingglasses[dopeFenlevexUniform].sprite, Hermansquattingglasses[p].destRect, Hermansquattingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                }

                if (Fenlevex[p].currentFenlevex == 1 && LEVEL == 4 && Fenlevex[p].facing == true && Fenlevex[p].squatting == true)
                {
                    sb.Draw(Hermansquatting[dopeFenlevexUniform].sprite, Hermansquatting[p].destRect, Hermansquatting[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermansquattingfedora[dopeFenlevexUniform].sprite, Hermansquattingfedora[p].destRect, Hermansquattingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermansquattingshinguard[dopeFenlevexUniform].sprite, Hermansquattingshinguard[p].destRect, Hermansquattingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermansquattingtips[dopeFenlevexUniform].sprite, Hermansquattingtips[p].destRect, Hermansquattingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermansquattingtrainers[dopeFenlevexUniform].sprite, Hermansquattingtrainers[p].destRect, Hermansquattingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermansquattingglasses[dopeFenlevexUniform].sprite, Hermansquattingglasses[p].destRect, Hermansquattingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                }

                //    pilot Fenlevex

                if (Fenlevex[p].currentFenlevex == 2)
                {

                    //   DRAW PILOT FENLEVEX   //

                    if (LEVEL == 4 && Fenlevex[p].facing == false)
                    {
                        // State 2 draws the waiting sheet with its own accessory sheets. It has no
                        // squat or falling variant and is drawn whatever those flags hold.
                        sb.Draw(Hermanwaiting95[dopeFenlevexUniform].sprite, Hermanwaiting95[p].destRect, Hermanwaiting95[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].fedora > 0) sb.Draw(Hermanwaitingfedora[dopeFenlevexUniform].sprite, Hermanwaitingfedora[p].destRect, Hermanwaitingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanwaitingshinguard[dopeFenlevexUniform].sprite, Hermanwaitingshinguard[p].destRect, Hermanwaitingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].tips > 0) sb.Draw(Hermanwaitingtips[dopeFenlevexUniform].sprite, Hermanwaitingtips[p].destRect, Hermanwaitingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].trainers > 0) sb.Draw(Hermanwaitingtrainers[dopeFenlevexUniform].sprite, Hermanwaitingtrainers[p].destRect, Hermanwaitingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanwaitingglasses[dopeFenlevexUniform].sprite, Hermanwaitingglasses[p].destRect, Hermanwaitingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    }

                    if (LEVEL == 4 && Fenlevex[p].facing == true)
                    {
                        sb.Draw(Hermanwaiting95[dopeFenlevexUniform].sprite, Hermanwaiting95[p].destRect, Hermanwaiting95[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].fedora > 0) sb.Draw(Hermanwaitingfedora[dopeFenlevexUniform].sprite, Hermanwaitingfedora[p].destRect, Hermanwaitingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanwaitingshinguard[dopeFenlevexUniform].sprite, Hermanwaitingshinguard[p].destRect, Hermanwaitingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].tips > 0) sb.Draw(Hermanwaitingtips[dopeFenlevexUniform].sprite, Hermanwaitingtips[p].destRect, Hermanwaitingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].trainers > 0) sb.Draw(Hermanwaitingtrainers[dopeFenlevexUniform].sprite, Hermanwaitingtrainers[p].destRect, Hermanwaitingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanwaitingglasses[dopeFenlevexUniform].sprite, Hermanwaitingglasses[p].destRect, Hermanwaitingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    }
                }
                //  orange Fenlevex

                if (Fenlevex[p].currentFenlevex == 3)
                {
                    // State 3 uses the orange sheets: Hermanorange95 when standing and
                    // Hermansquattingorange when squatting. The accessory sheets are the standing
                    // and squat ones that state 1 uses.
                    if (LEVEL == 4 && Fenlevex[p].facing == false && Fenlevex[p].squatting == false && Fenlevex[p].falling == false)
                    {
                        sb.Draw(Hermanorange95[dopeFenlevexUniform].sprite, Hermanorange95[p].destRect, Hermanorange95[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].trainers > 0) sb.Draw(Hermantrainers[dopeFenlevexUniform].sprite, Hermantrainers[p].destRect, Hermantrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].fedora > 0) sb.Draw(Hermanfedora[dopeFenlevexUniform].sprite, Hermanfedora[p].destRect, Hermanfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanshinguard[dopeFenlevexUniform].sprite, Hermanshinguard[p].destRect, Hermanshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].tips > 0) sb.Draw(Hermantips[dopeFenlevexUniform].sprite, Hermantips[p].destRect, Hermantips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanglasses[dopeFenlevexUniform].sprite, Hermanglasses[p].destRect, Hermanglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    }

                    if (LEVEL == 4 && Fenlevex[p].facing == true && Fenlevex[p].squatting == false && Fenlevex[p].falling == false)
                    {
                        sb.Draw(Hermanorange95[dopeFenlevexUniform].sprite, Hermanorange95[p].destRect, Hermanorange95[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].trainers > 0) sb.Draw(Hermantrainers[dopeFenlevexUniform].sprite, Hermantrainers[p].destRect, Hermantrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].fedora > 0) sb.Draw(Hermanfedora[dopeFenlevexUniform].sprite, Hermanfedora[p].destRect, Hermanfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanshinguard[dopeFenlevexUniform].sprite, Hermanshinguard[p].destRect, Hermanshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].tips > 0) sb.Draw(Hermantips[dopeFenlevexUniform].sprite, Hermantips[p].destRect, Hermantips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanglasses[dopeFenlevexUniform].sprite, Hermanglasses[p].destRect, Hermanglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    }

                    // The squat body comes from the orange squat sheet while the accessories stay
                    // the plain squat ones.
                    if (LEVEL == 4 && Fenlevex[p].facing == false && Fenlevex[p].squatting == true)
                    {
                        sb.Draw(Hermansquattingorange[dopeFenlevexUniform].sprite, Hermansquattingorange[p].destRect, Hermansquattingorange[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].fedora > 0) sb.Draw(Hermansquattingfedora[dopeFenlevexUniform].sprite, Hermansquattingfedora[p].destRect, Hermansquattingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].shinguards > 0) sb.Draw(Hermansquattingshinguard[dopeFenlevexUniform].sprite, Hermansquattingshinguard[p].destRect, Hermansquattingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].tips > 0) sb.Draw(Hermansquattingtips[dopeFenlevexUniform].sprite, Hermansquattingtips[p].destRect, Hermansquattingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].trainers > 0) sb.Draw(Hermansquattingtrainers[dopeFenlevexUniform].sprite, Hermansquattingtrainers[p].destRect, Hermansquattingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].sunglasses == true) sb.Draw(Hermansquattingglasses[dopeFenlevexUniform].sprite, Hermansquattingglasses[p].destRect, Hermansquattingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    }



                    if (LEVEL == 4 && Fenlevex[p].facing == true && Fenlevex[p].squatting == true)
                    {
                        sb.Draw(Hermansquattingorange[dopeFenlevexUniform].sprite, Hermansquattingorange[p].destRect, Hermansquattingorange[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].fedora > 0) sb.Draw(Hermansquattingfedora[dopeFenlevexUniform].sprite, Hermansquattingfedora[p].destRect, Hermansquattingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].shinguards > 0) sb.Draw(Hermansquattingshinguard[dopeFenlevexUniform].sprite, Hermansquattingshinguard[p].destRect, Hermansquattingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].tips > 0) sb.Draw(Hermansquattingtips[dopeFenlevexUniform].sprite, Hermansquattingtips[p].destRect, Hermansquattingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].trainers > 0) sb.Draw(Hermansquattingtrainers[dopeFenlevexUniform].sprite, Hermansquattingtrainers[p].destRect, Hermansquattingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].sunglasses == true) sb.Draw(Hermansquattingglasses[dopeFenlevexUniform].sprite, Hermansquattingglasses[p].destRect, Hermansquattingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    }

                }


                //    FENLEVEX GOT HIT ~  HURT FACE   //

                if (Fenlevex[p].currentFenlevex == 31 && Fenlevex[p].facing == false)
                {
                    // In state 31 the face depends on tangerineammo: above 1 draws the orange hurt
                    // sheet, and 1 or less draws the plain one. Ammo 1 shows plain and 2 shows
                    // orange, so exactly one face is drawn. Fedora and glasses come from hurt-face
                    // sheets, while trainers, shinguards and tips reuse the standing ones.
                    if (Fenlevex[p].tangerineammo > 1) sb.Draw(Hermanorangehurtface95[dopeFenlevexUniform].sprite, Hermanorangehurtface95[p].destRect, Hermanorangehurtface95[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].tangerineammo < 2) sb.Draw(Hermanhurtface[dopeFenlevexUniform].sprite, Hermanhurtface[p].destRect, Hermanhurtface[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermantrainers[dopeFenlevexUniform].sprite, Hermantrainers[p].destRect, Hermantrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermanhurtfacefedora[dopeFenlevexUniform].sprite, Hermanhurtfacefedora[p].destRect, Hermanhurtfacefedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanshinguard[dopeFenlevexUniform].sprite, Hermanshinguard[p].destRect, Hermanshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermantips[dopeFenlevexUniform].sprite, Hermantips[p].destRect, Hermantips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanhurtfaceglasses[dopeFenlevexUniform].sprite, Hermanhurtfaceglasses[p].destRect, Hermanhurtfaceglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0); 

                }

                if (Fenlevex[p].currentFenlevex == 31 && Fenlevex[p].facing == true)
                {
                    if (Fenlevex[p].tangerineammo > 1) sb.Draw(Hermanorangehurtface95[dopeFenlevexUniform].sprite, Hermanorangehurtface95[p].destRect, Hermanorangehurtface95[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].tangerineammo < 2) sb.Draw(Hermanhurtface[dopeFenlevexUniform].sprite, Hermanhurtface[p].destRect, Hermanhurtface[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermantrainers[dopeFenlevexUniform].sprite, Hermantrainers[p].destRect, Hermantrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermanhurtfacefedora[dopeFenlevexUniform].sprite, Hermanhurtfacefedora[p].destRect, Hermanhurtfacefedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanshinguard[dopeFenlevexUniform].sprite, Hermanshinguard[p].destRect, Hermanshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermantips[dopeFenlevexUniform].sprite, Hermantips[p].destRect, Hermantips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanhurtfaceglasses[dopeFenlevexUniform].sprite, Hermanhurtfaceglasses[p].destRect, Hermanhurtfaceglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                }


                //   FENLEVEX THROWING   //

                if (Fenlevex[p].currentFenlevex == 4)
                {
                    // State 4 splits on jumping and squatting: the standing throw sheet, the
                    // jumping throw sheet with jumping accessories, or the squatting throw sheet
                    // with squat accessories, each in both facings. States 4 and 5 are drawn even
                    // while falling; the falling pose in the second pass leaves them out.
                    if (Fenlevex[p].jumping == false && Fenlevex[p].facing == false && Fenlevex[p].squatting == false)
                    {
                        sb.Draw(Hermanthrowing195[dopeFenlevexUniform].sprite, Hermanthrowing195[p].destRect, Hermanthrowing195[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].trainers > 0) sb.Draw(Hermantrainers[dopeFenlevexUniform].sprite, Hermantrainers[p].destRect, Hermantrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].fedora > 0) sb.Draw(Hermanfedora[dopeFenlevexUniform].sprite, Hermanfedora[p].destRect, Hermanfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanshinguard[dopeFenlevexUniform].sprite, Hermanshinguard[p].destRect, Hermanshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].tips > 0) sb.Draw(Hermantips[dopeFenlevexUniform].sprite, Hermantips[p].destRect, Hermantips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanglasses[dopeFenlevexUniform].sprite, Hermanglasses[p].destRect, Hermanglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    }

                    if (Fenlevex[p].jumping == false && Fenlevex[p].facing == true && Fenlevex[p].squatting == false)
                    {
                        sb.Draw(Hermanthrowing195[dopeFenlevexUniform].sprite, Hermanthrowing195[p].destRect, Hermanthrowing195[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].trainers > 0) sb.Draw(Hermantrainers[dopeFenlevexUniform].sprite, Hermantrainers[p].destRect, Hermantrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].fedora > 0) sb.Draw(Hermanfedora[dopeFenlevexUniform].sprite, Hermanfedora[p].destRect, Hermanfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanshinguard[dopeFenlevexUniform].sprite, Hermanshinguard[p].destRect, Hermanshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].tips > 0) sb.Draw(Hermantips[dopeFenlevexUniform].sprite, Hermantips[p].destRect, Hermantips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanglasses[dopeFenlevexUniform].sprite, Hermanglasses[p].destRect, Hermanglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    }

                    // Jumping throws take their accessories from the jumping sheets, layered
                    // fedora, shinguards, tips, trainers, glasses.
                    if (Fenlevex[p].jumping == true && Fenlevex[p].facing == false && Fenlevex[p].squatting == false)
                    {
                        sb.Draw(Hermanjumpingthrowing195[dopeFenlevexUniform].sprite, Hermanjumpingthrowing195[p].destRect, Hermanjumpingthrowing195[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].fedora > 0) sb.Draw(Hermanjumpingfedora[dopeFenlevexUniform].sprite, Hermanjumpingfedora[p].destRect, Hermanjumpingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanjumpingshinguard[dopeFenlevexUniform].sprite, Hermanjumpingshinguard[p].destRect, Hermanjumpingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].tips > 0) sb.Draw(Hermanjumpingtips[dopeFenlevexUniform].sprite, Hermanjumpingtips[p].destRect, Hermanjumpingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].trainers > 0) sb.Draw(Hermanjumpingtrainers[dopeFenlevexUniform].sprite, Hermanjumpingtrainers[p].destRect, Hermanjumpingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanjumpingglasses[dopeFenlevexUniform].sprite, Hermanjumpingglasses[p].destRect, Hermanjumpingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    }

                    if (Fenlevex[p].jumping == true && Fenlevex[p].facing == true && Fenlevex[p].squatting == false)
                    {
                        sb.Draw(Hermanjumpingthrowing195[dopeFenlevexUniform].sprite, Hermanjumpingthrowing195[p].destRect, Hermanjumpingthrowing195[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].fedora > 0) sb.Draw(Hermanjumpingfedora[dopeFenlevexUniform].sprite, Hermanjumpingfedora[p].destRect, Hermanjumpingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanjumpingshinguard[dopeFenlevexUniform].sprite, Hermanjumpingshinguard[p].destRect, Hermanjumpingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].tips > 0) sb.Draw(Hermanjumpingtips[dopeFenlevexUniform].sprite, Hermanjumpingtips[p].destRect, Hermanjumpingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].trainers > 0) sb.Draw(Hermanjumpingtrainers[dopeFenlevexUniform].sprite, Hermanjumpingtrainers[p].destRect, Hermanjumpingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanjumpingglasses[dopeFenlevexUniform].sprite, Hermanjumpingglasses[p].destRect, Hermanjumpingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    }

                    // Squatting throws use Hermansquattingorangethrow1 for the body and the plain
                    // squat accessory sheets.
                    if (Fenlevex[p].jumping == false && Fenlevex[p].facing == false && Fenlevex[p].squatting == true)
                    {
                        sb.Draw(Hermansquattingorangethrow1[dopeFenlevexUniform].sprite, Hermansquattingorangethrow1[p].destRect, Hermansquattingorangethrow1[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].fedora > 0) sb.Draw(Hermansquattingfedora[dopeFenlevexUniform].sprite, Hermansquattingfedora[p].destRect, Hermansquattingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].shinguards > 0) sb.Draw(Hermansquattingshinguard[dopeFenlevexUniform].sprite, Hermansquattingshinguard[p].destRect, Hermansquattingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].tips > 0) sb.Draw(Hermansquattingtips[dopeFenlevexUniform].sprite, Hermansquattingtips[p].destRect, Hermansquattingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].trainers > 0) sb.Draw(Hermansquattingtrainers[dopeFenlevexUniform].sprite, Hermansquattingtrainers[p].destRect, Hermansquattingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                        if (Fenlevex[p].sunglasses == true) sb.Draw(Hermansquattingglasses[dopeFenlevexUniform].sprite, Hermansquattingglasses[p].destRect, Hermansquattingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    }

                    if (Fenlevex[p].jumping == false && Fenlevex[p].facing == true && Fenlevex[p].squatting == true)
                    {
                        sb.Draw(Hermansquattingorangethrow1[dopeFenlevexUniform].sprite, Hermansquattingorangethrow1[p].destRect, Hermansquattingorangethrow1[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].fedora > 0) sb.Draw(Hermansquattingfedora[dopeFenlevexUniform].sprite, Hermansquattingfedora[p].destRect, Hermansquattingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].shinguards > 0) sb.Draw(Hermansquattingshinguard[dopeFenlevexUniform].sprite, Hermansquattingshinguard[p].destRect, Hermansquattingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].tips > 0) sb.Draw(Hermansquattingtips[dopeFenlevexUniform].sprite, Hermansquattingtips[p].destRect, Hermansquattingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].trainers > 0) sb.Draw(Hermansquattingtrainers[dopeFenlevexUniform].sprite, Hermansquattingtrainers[p].destRect, Hermansquattingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                        if (Fenlevex[p].sunglasses == true) sb.Draw(Hermansquattingglasses[dopeFenlevexUniform].sprite, Hermansquattingglasses[p].destRect, Hermansquattingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    }
                }


                // State 5 follows state 4's six cases with the second throw sheets. Standing
                // glasses here come from Hermanthrowing2glasses rather than Hermanglasses.
                if (Fenlevex[p].currentFenlevex == 5 && Fenlevex[p].jumping == false && Fenlevex[p].facing == false && Fenlevex[p].squatting == false)
                {
                    sb.Draw(Hermanthrowing295[dopeFenlevexUniform].sprite, Hermanthrowing295[p].destRect, Hermanthrowing295[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermantrainers[dopeFenlevexUniform].sprite, Hermantrainers[p].destRect, Hermantrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermanfedora[dopeFenlevexUniform].sprite, Hermanfedora[p].destRect, Hermanfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanshinguard[dopeFenlevexUniform].sprite, Hermanshinguard[p].destRect, Hermanshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermantips[dopeFenlevexUniform].sprite, Hermantips[p].destRect, Hermantips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanthrowing2glasses[dopeFenlevexUniform].sprite, Hermanthrowing2glasses[p].destRect, Hermanthrowing2glasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    
                            

                }

                if (Fenlevex[p].currentFenlevex == 5 && Fenlevex[p].jumping == false && Fenlevex[p].facing == true && Fenlevex[p].squatting == false)
                {
                    sb.Draw(Hermanthrowing295[dopeFenlevexUniform].sprite, Hermanthrowing295[p].destRect, Hermanthrowing295[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermantrainers[dopeFenlevexUniform].sprite, Hermantrainers[p].destRect, Hermantrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermanfedora[dopeFenlevexUniform].sprite, Hermanfedora[p].destRect, Hermanfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanshinguard[dopeFenlevexUniform].sprite, Hermanshinguard[p].destRect, Hermanshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermantips[dopeFenlevexUniform].sprite, Hermantips[p].destRect, Hermantips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanthrowing2glasses[dopeFenlevexUniform].sprite, Hermanthrowing2glasses[p].destRect, Hermanthrowing2glasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                }

                if (Fenlevex[p].currentFenlevex == 5 && Fenlevex[p].jumping == true && Fenlevex[p].facing == false && Fenlevex[p].squatting == false)
                {
                    sb.Draw(Hermanjumpingthrowing295[dopeFenlevexUniform].sprite, Hermanjumpingthrowing295[p].destRect, Hermanjumpingthrowing295[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermanjumpingfedora[dopeFenlevexUniform].sprite, Hermanjumpingfedora[p].destRect, Hermanjumpingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanjumpingshinguard[dopeFenlevexUniform].sprite, Hermanjumpingshinguard[p].destRect, Hermanjumpingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermanjumpingtips[dopeFenlevexUniform].sprite, Hermanjumpingtips[p].destRect, Hermanjumpingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermanjumpingtrainers[dopeFenlevexUniform].sprite, Hermanjumpingtrainers[p].destRect, Hermanjumpingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanjumpingglasses[dopeFenlevexUniform].sprite, Hermanjumpingglasses[p].destRect, Hermanjumpingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    
                }

                if (Fenlevex[p].currentFenlevex == 5 && Fenlevex[p].jumping == true && Fenlevex[p].facing == true && Fenlevex[p].squatting == false)
                {
                    sb.Draw(Hermanjumpingthrowing295[dopeFenlevexUniform].sprite, Hermanjumpingthrowing295[p].destRect, Hermanjumpingthrowing295[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermanjumpingfedora[dopeFenlevexUniform].sprite, Hermanjumpingfedora[p].destRect, Hermanjumpingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanjumpingshinguard[dopeFenlevexUniform].sprite, Hermanjumpingshinguard[p].destRect, Hermanjumpingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermanjumpingtips[dopeFenlevexUniform].sprite, Hermanjumpingtips[p].destRect, Hermanjumpingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermanjumpingtrainers[dopeFenlevexUniform].sprite, Hermanjumpingtrainers[p].destRect, Hermanjumpingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanjumpingglasses[dopeFenlevexUniform].sprite, Hermanjumpingglasses[p].destRect, Hermanjumpingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    
                }

                // Squatting in state 5 uses Hermansquattingorangethrow2 with the same squat
                // accessories as state 4.
                if (Fenlevex[p].currentFenlevex == 5 && Fenlevex[p].jumping == false && Fenlevex[p].facing == false && Fenlevex[p].squatting == true)
                {
                    sb.Draw(Hermansquattingorangethrow2[dopeFenlevexUniform].sprite, Hermansquattingorangethrow2[p].destRect, Hermansquattingorangethrow2[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermansquattingfedora[dopeFenlevexUniform].sprite, Hermansquattingfedora[p].destRect, Hermansquattingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermansquattingshinguard[dopeFenlevexUniform].sprite, Hermansquattingshinguard[p].destRect, Hermansquattingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermansquattingtips[dopeFenlevexUniform].sprite, Hermansquattingtips[p].destRect, Hermansquattingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermansquattingtrainers[dopeFenlevexUniform].sprite, Hermansquattingtrainers[p].destRect, Hermansquattingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermansquattingglasses[dopeFenlevexUniform].sprite, Hermansquattingglasses[p].destRect, Hermansquattingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    
                }

                if (Fenlevex[p].currentFenlevex == 5 && Fenlevex[p].jumping == false && Fenlevex[p].facing == true && Fenlevex[p].squatting == true)
                {
                    sb.Draw(Hermansquattingorangethrow2[dopeFenlevexUniform].sprite, Hermansquattingorangethrow2[p].destRect, Hermansquattingorangethrow2[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermansquattingfedora[dopeFenlevexUniform].sprite, Hermansquattingfedora[p].destRect, Hermansquattingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermansquattingshinguard[dopeFenlevexUniform].sprite, Hermansquattingshinguard[p].destRect, Hermansquattingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermansquattingtips[dopeFenlevexUniform].sprite, Hermansquattingtips[p].destRect, Hermansquattingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermansquattingtrainers[dopeFenlevexUniform].sprite, Hermansquattingtrainers[p].destRect, Hermansquattingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermansquattingglasses[dopeFenlevexUniform].sprite, Hermansquattingglasses[p].destRect, Hermansquattingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);

                     
                }

           
              //  //  Fenlevex is climbing   // 

                if (Fenlevex[p].currentFenlevex == 6)
                {
                    // State 6, climbing, is always drawn mirrored whatever facing holds, and it
                    // has no tips or glasses layer.
                    sb.Draw(Hermanclimbing[dopeFenlevexUniform].sprite, Hermanclimbing[p].destRect, Hermanclimbing[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermanclimbingfedora[dopeFenlevexUniform].sprite, Hermanclimbingfedora[p].destRect, Hermanclimbingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanclimbingshinguard[dopeFenlevexUniform].sprite, Hermanclimbingshinguard[p].destRect, Hermanclimbingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermanclimbingtrainers[dopeFenlevexUniform].sprite, Hermanclimbingtrainers[p].destRect, Hermanclimbingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                }


                //     FENLEVEX JUMPS    //

                if (Fenlevex[p].currentFenlevex == 7 && Fenlevex[p].facing == false)
                {
                    // State 7 uses the jumping sheets for the body and all five accessories.
                    // Throws made in mid-jump are drawn by states 4 and 5 instead, which test the
                    // jumping flag.
                    sb.Draw(Hermanjumping[dopeFenlevexUniform].sprite, Hermanjumping[p].destRect, Hermanjumping[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermanjumpingfedora[dopeFenlevexUniform].sprite, Hermanjumpingfedora[p].destRect, Hermanjumpingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanjumpingshinguard[dopeFenlevexUniform].sprite, Hermanjumpingshinguard[p].destRect, Hermanjumpingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermanjumpingtips[dopeFenlevexUniform].sprite, Hermanjumpingtips[p].destRect, Hermanjumpingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermanjumpingtrainers[dopeFenlevexUniform].sprite, Hermanjumpingtrainers[p].destRect, Hermanjumpingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanjumpingglasses[dopeFenlevexUniform].sprite, Hermanjumpingglasses[p].destRect, Hermanjumpingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    
                    
                }

                if (Fenlevex[p].currentFenlevex == 7 && Fenlevex[p].facing == true)
                {
                    sb.Draw(Hermanjumping[dopeFenlevexUniform].sprite, Hermanjumping[p].destRect, Hermanjumping[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermanjumpingfedora[dopeFenlevexUniform].sprite, Hermanjumpingfedora[p].destRect, Hermanjumpingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanjumpingshinguard[dopeFenlevexUniform].sprite, Hermanjumpingshinguard[p].destRect, Hermanjumpingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermanjumpingtips[dopeFenlevexUniform].sprite, Hermanjumpingtips[p].destRect, Hermanjumpingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermanjumpingtrainers[dopeFenlevexUniform].sprite, Hermanjumpingtrainers[p].destRect, Hermanjumpingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanjumpingglasses[dopeFenlevexUniform].sprite, Hermanjumpingglasses[p].destRect, Hermanjumpingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                }



                //   FENLEVEX DIGGING  //

                if (Fenlevex[p].currentFenlevex == 8 && Fenlevex[p].digdir == 2)
                {
                    // Digging follows digdir, not facing: 2 draws mirrored and 1 draws plain.
                    // dig() puts the pit on the right for digdir 1. Other digdir values draw
                    // nothing.
                    sb.Draw(Hermandigging[dopeFenlevexUniform].sprite, Hermandigging[p].destRect, Hermandigging[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermandiggingfedora[dopeFenlevexUniform].sprite, Hermandiggingfedora[p].destRect, Hermandiggingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermandiggingshinguard[dopeFenlevexUniform].sprite, Hermandiggingshinguard[p].destRect, Hermandiggingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermandiggingtips[dopeFenlevexUniform].sprite, Hermandiggingtips[p].destRect, Hermandiggingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermandiggingtrainers[dopeFenlevexUniform].sprite, Hermandiggingtrainers[p].destRect, Hermandiggingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermandiggingglasses[dopeFenlevexUniform].sprite, Hermandiggingglasses[p].destRect, Hermandiggingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                }

                if (Fenlevex[p].currentFenlevex == 8 && Fenlevex[p].digdir == 1)
                {
                    sb.Draw(Hermandigging[dopeFenlevexUniform].sprite, Hermandigging[p].destRect, Hermandigging[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].fedora > 0) sb.Draw(Hermandiggingfedora[dopeFenlevexUniform].sprite, Hermandiggingfedora[p].destRect, Hermandiggingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].shinguards > 0) sb.Draw(Hermandiggingshinguard[dopeFenlevexUniform].sprite, Hermandiggingshinguard[p].destRect, Hermandiggingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].tips > 0) sb.Draw(Hermandiggingtips[dopeFenlevexUniform].sprite, Hermandiggingtips[p].destRect, Hermandiggingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].trainers > 0) sb.Draw(Hermandiggingtrainers[dopeFenlevexUniform].sprite, Hermandiggingtrainers[p].destRect, Hermandiggingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                    if (Fenlevex[p].sunglasses == true) sb.Draw(Hermandiggingglasses[dopeFenlevexUniform].sprite, Hermandiggingglasses[p].destRect, Hermandiggingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                }

            }

        }


    //   DRAW PACKAGES - after Hermans  //


        
        for (int k = 0; k < 13; k++) if (cabinets[k].x != 0 && cabinets[k].dead == false) sb.Draw(cabinets[k].sprite, new Rectangle(cabinets[k].x, cabinets[k].y, 126, 110), new Rectangle(0, 0, 126, 110), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);




        //  DRAW THROWING PACKAGES  //

        for (int k = 0; k < 5; k++)
        {
            // Packages are drawn only while live and onground, after the fighters. The standing
            // cabinets drawn just above also come after the fighters, so a fighter overlapping one
            // appears behind it.
            if (package[k].dead == false && package[k].onground == true)
                sb.Draw(package[k].sprite, package[k].destRect, package[k].sourceRect, Color.White, 0, package[k].center, SpriteEffects.None, 0);
        }




    //   black BG for level complete  //

    if (endlevel == true) sb.Draw(blackBG, new Rectangle(200, 100, 880, 520), Color.Black);




    //   level complete title - drawn towards the front   //

    if (endlevel == true) sb.Draw(levelcomplete, new Rectangle(200, 100, 880, 520), new Rectangle(0, 0, 512, 512), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 0);




    //   Fenlevex thumbs up - runs at the end of a round  //

    for (int p = 1; p < 5; p++)
    {

        // The second fighter pass, drawn over the packages and the end-of-round panel; the sprite
        // set is picked the same way as in the first pass.
        int dopeFenlevexUniform = 0;
        if (p == 1) dopeFenlevexUniform = player[1];
        if (p == 2) dopeFenlevexUniform = player[2];
        if (p == 3) dopeFenlevexUniform = player[3];
        if (p == 4) dopeFenlevexUniform = player[4];

        



        // Everything down to the shields is skipped for invisible or dead fighters, including
        // their projectiles and splotches.
        if (Fenlevex[p].invisibility == false && Fenlevex[p].dead == false)
        {


            //     falling   //

            if (endlevel == false && Fenlevex[p].falling == true && Fenlevex[p].currentFenlevex != 4 && Fenlevex[p].currentFenlevex !=5)
            {
                // The falling pose is drawn only while the round runs and the fighter is not in
                // throw state 4 or 5, which the first pass already drew. It has no facing variant.
                sb.Draw(Hermanfalling[dopeFenlevexUniform].sprite, Hermanfalling[p].destRect, Hermanfalling[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                if (Fenlevex[p].fedora > 0) sb.Draw(Hermanfallingfedora[dopeFenlevexUniform].sprite, Hermanfallingfedora[p].destRect, Hermanfallingfedora[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanfallingshinguard[dopeFenlevexUniform].sprite, Hermanfallingshinguard[p].destRect, Hermanfallingshinguard[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                if (Fenlevex[p].tips > 0) sb.Draw(Hermanfallingtips[dopeFenlevexUniform].sprite, Hermanfallingtips[p].destRect, Hermanfallingtips[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                if (Fenlevex[p].trainers > 0) sb.Draw(Hermanfallingtrainers[dopeFenlevexUniform].sprite, Hermanfallingtrainers[p].destRect, Hermanfallingtrainers[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                if (Fenlevex[p].sunglasses == true) sb.Draw(Hermanfallingglasses[dopeFenlevexUniform].sprite, Hermanfallingglasses[p].destRect, Hermanfallingglasses[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
            }

            //   tangerines   //

            for (int t = 1; t < 9; t++)
           {
               // Projectile slots 1 to 8 are hidden once victory or podium is set. A live slot
               // shows as a tangerine, a potato or a baseball depending on the power held; arena()
               // keeps yespotato and fastball exclusive, so only one of these draws applies.
               if (victory == false && podium == false)
               {
                   if (Fenlevex[p].tangerine[t].dead == false && Fenlevex[p].fastball == false && Fenlevex[p].yespotato == false)
                   {
                        sb.Draw(Fenlevex[p].tangerine[t].sprite, new Vector2(Fenlevex[p].tangerine[t].x, Fenlevex[p].tangerine[t].y), Color.White);
                   }
                       // Splotches take the tangerine look with no power and the potato look with
                       // potato. While fastball is held no splotch is drawn.
                       if (Fenlevex[p].splotch[t].dead == false && Fenlevex[p].fastball == false && Fenlevex[p].yespotato == false)
                        sb.Draw(Fenlevex[p].splotch[t].sprite, Fenlevex[p].splotch[t].destRect, Fenlevex[p].splotch[t].sourceRect, Color.White, 0, Fenlevex[p].splotch[t].center, SpriteEffects.None, 0);

                   if (Fenlevex[p].tangerine[t].dead == false && Fenlevex[p].yespotato == true)
                        sb.Draw(Fenlevex[p].potato[t].sprite, new Vector2(Fenlevex[p].tangerine[t].x, Fenlevex[p].tangerine[t].y), Color.White);
                   

                       if (Fenlevex[p].splotch[t].dead == false && Fenlevex[p].yespotato == true)
                            sb.Draw(Fenlevex[p].potatosplotch[t].sprite, Fenlevex[p].splotch[t].destRect, Fenlevex[p].splotch[t].sourceRect, Color.White, 0, Fenlevex[p].splotch[t].center, SpriteEffects.None, 0);

                   if (Fenlevex[p].tangerine[t].dead == false && Fenlevex[p].fastball == true)
                   {
                       // The baseball uses the same slot's position as the tangerine, so only the
                       // sprite changes with the power.
                       sb.Draw(Fenlevex[p].baseball[t].sprite, new Vector2(Fenlevex[p].tangerine[t].x, Fenlevex[p].tangerine[t].y), Color.White);
                   }

                   // Drifting baseballs are drawn whether or not fastball is still held, using the
                   // same slot's baseball sprite at their own position.
                   if (Fenlevex[p].driftingbaseball[t].dead == false)
                   {
                       sb.Draw(Fenlevex[p].baseball[t].sprite, new Vector2(Fenlevex[p].driftingbaseball[t].x, Fenlevex[p].driftingbaseball[t].y), Color.White);
                   }

               }
           }


            //     PWN    //

            if (Fenlevex[p].pwn.dead == false)
            sb.Draw(Fenlevex[p].pwn.sprite, Fenlevex[p].pwn.destRect, Fenlevex[p].pwn.sourceRect, Color.White, 0, Fenlevex[p].pwn.center, SpriteEffects.None, 0);

            


            //    victory thumbs up in center of screen   //
            
            if (endlevel == true && Fenlevex[p].facing == false)
            {
                // Once endlevel is set, the thumbs-up is drawn at the fighter's own position.
                // Accessories come from fixed parts of their sheets: trainers 45 tall at y + 68,
                // fedora 60 tall at y - 14, shinguards at y + 70, tips from source row 60 at y +
                // 50, and glasses from frame 2 of the digging-glasses sheet moved 15 px right
                // (mirrored) or left (plain).
                sb.Draw(Hermanthumb[dopeFenlevexUniform].sprite, new Rectangle(Fenlevex[p].x, Fenlevex[p].y, 95, 110), new Rectangle(0, 0, 95, 110), Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                if (Fenlevex[p].trainers > 0) sb.Draw(Hermantrainers[dopeFenlevexUniform].sprite, new Rectangle(Fenlevex[p].x, Fenlevex[p].y + 68, 95, 45), new Rectangle(0, 0, 95, 45), Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                if (Fenlevex[p].fedora > 0) sb.Draw(Hermanfedora[dopeFenlevexUniform].sprite, new Rectangle(Fenlevex[p].x, Fenlevex[p].y - 14, 95, 60), new Rectangle(0, 0, 95, 60), Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanshinguard[dopeFenlevexUniform].sprite, new Rectangle(Fenlevex[p].x, Fenlevex[p].y + 70, 95, 40), new Rectangle(0, 0, 95, 40), Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                if (Fenlevex[p].tips > 0) sb.Draw(Hermantips[dopeFenlevexUniform].sprite, new Rectangle(Fenlevex[p].x, Fenlevex[p].y - 10 + 60, 95, 60), new Rectangle(0, 60, 95, 60), Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                if (Fenlevex[p].sunglasses == true) sb.Draw(Hermandiggingglasses[dopeFenlevexUniform].sprite, new Rectangle(Fenlevex[p].x + 15, Fenlevex[p].y - 8, 95, 110), new Rectangle(95 * 2, 0, 95, 110), Color.White, 0, Fenlevex[p].center, SpriteEffects.FlipHorizontally, 0);
                // The bubble for endlevel is drawn here because the grounded shield case below
                // requires endlevel to be false.
                if (Fenlevex[p].shieldon == 1) sb.Draw(bubble, new Rectangle(Fenlevex[p].x - 11, Fenlevex[p].y - 4, 96 + 25, 96 + 25), Color.White);

            }

            // Unmirrored copy of the block above; here the glasses shift to x - 15.
            if (endlevel == true && Fenlevex[p].facing == true)
            {
                sb.Draw(Hermanthumb[dopeFenlevexUniform].sprite, new Rectangle(Fenlevex[p].x, Fenlevex[p].y, 95, 110), new Rectangle(0, 0, 95, 110), Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                if (Fenlevex[p].trainers > 0) sb.Draw(Hermantrainers[dopeFenlevexUniform].sprite, new Rectangle(Fenlevex[p].x, Fenlevex[p].y + 68, 95, 45), new Rectangle(0, 0, 95, 45), Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                if (Fenlevex[p].fedora > 0) sb.Draw(Hermanfedora[dopeFenlevexUniform].sprite, new Rectangle(Fenlevex[p].x, Fenlevex[p].y - 14, 95, 60), new Rectangle(0, 0, 95, 60), Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                if (Fenlevex[p].shinguards > 0) sb.Draw(Hermanshinguard[dopeFenlevexUniform].sprite, new Rectangle(Fenlevex[p].x, Fenlevex[p].y + 70, 95, 40), new Rectangle(0, 0, 95, 40), Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                if (Fenlevex[p].tips > 0) sb.Draw(Hermantips[dopeFenlevexUniform].sprite, new Rectangle(Fenlevex[p].x, Fenlevex[p].y - 10 + 60, 95, 60), new Rectangle(0, 60, 95, 60), Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                if (Fenlevex[p].sunglasses == true) sb.Draw(Hermandiggingglasses[dopeFenlevexUniform].sprite, new Rectangle(Fenlevex[p].x - 15, Fenlevex[p].y - 8, 95, 110), new Rectangle(95 * 2, 0, 95, 110), Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
                if (Fenlevex[p].shieldon == 1) sb.Draw(bubble, new Rectangle(Fenlevex[p].x-11, Fenlevex[p].y-4, 96 + 25, 96 + 25), Color.White);
            }



            
            
            //    draw shield   //


                if (Fenlevex[p].shieldon == 1 && endlevel == false && Fenlevex[p].Hermanjumpadjustment == 0 && Fenlevex[p].currentFenlevex != 6 && Fenlevex[p].currentFenlevex != 10) sb.Draw(bubble, new Rectangle(Fenlevex[p].x - 11, Fenlevex[p].y - 4, 96 + 25, 96 + 25), Color.White);
                // The 121x121 bubble (96 + 25) sits at x - 11, y - 4 on the ground. In a jump it
                // rises by Hermanjumpadjustment less 20, so a lift of 50 puts it 30 px higher.
                // While climbing (state 6) it follows currentladderX - 40 instead of x. State 10
                // gets no bubble.
                if (Fenlevex[p].shieldon == 1 && Fenlevex[p].Hermanjumpadjustment > 0 && Fenlevex[p].currentFenlevex != 6 && Fenlevex[p].currentFenlevex != 10) sb.Draw(bubble, new Rectangle(Fenlevex[p].x - 11, Fenlevex[p].y - 4 - Fenlevex[p].Hermanjumpadjustment + 20, 96 + 25, 96 + 25), Color.White);
                if (Fenlevex[p].shieldon == 1 && Fenlevex[p].currentFenlevex == 6 && Fenlevex[p].currentFenlevex != 10) sb.Draw(bubble, new Rectangle(Fenlevex[p].currentladderX - 40, Fenlevex[p].y - 4, 96 + 25, 96 + 25), Color.White);
                
        }

        //  FENLEVEX ANGEL going to heaven  //

        if (Fenlevex[p].currentFenlevex == 10) sb.Draw(Hermanangel[dopeFenlevexUniform].sprite, Hermanangel[p].destRect, Hermanangel[p].sourceRect, Color.White, 0, Fenlevex[p].center, SpriteEffects.None, 0);
        
    }
}
        
    

   
    


// After this, oldstate holds this frame's pad states and oldhost this frame's host. It runs for
// any LEVEL but only while newlevelscreenpause is false.
for (int m = 1; m < 5; m++)
    {
        oldstate[m] = padstate[m];

    }

oldhost = host;


//////////////  PAUSED OR QUIT OUTLINE SCREEN  /////////////


  if (paused == true) sb.Draw(getoutscreen, new Rectangle(460, 300, 400, 150), new Rectangle(0, 0, 512, 512), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
  // The pause, quit and podium panels reuse getoutscreen stretched to different sizes. Their text
  // is drawn in the later text pass, so it lands on the panels.
  if (quit == true) sb.Draw(getoutscreen, new Rectangle(400, 300, 520, 150), new Rectangle(0, 0, 512, 512), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
  if (podium == true)
    {
        sb.Draw(getoutscreen, new Rectangle(430, 100, 460, 550), new Rectangle(0, 0, 512, 512), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
        // The podium shows the thumbs-up from the set named by player[winner], stretched to
        // 115x325.
        sb.Draw(Hermanthumb[player[winner]].sprite, new Rectangle(609, 130, 115, 325), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
    }


// Round, sudden-death and final-round banners share one 400x220 rectangle in the centre, so a flag
// set at the same time as another stacks its banner on top.
if (round1on == true) sb.Draw(round1, new Rectangle(460, 200, 400, 220), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (round2on == true) sb.Draw(round2, new Rectangle(460, 200, 400, 220), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (round3on == true) sb.Draw(round3, new Rectangle(460, 200, 400, 220), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (round4on == true) sb.Draw(round4, new Rectangle(460, 200, 400, 220), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (suddendeathon == true) sb.Draw(suddendeath, new Rectangle(460, 200, 400, 220), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (finalroundon == true) sb.Draw(finalround, new Rectangle(460, 200, 400, 220), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (round1on == true) sb.Draw(round1, new Rectangle(460, 200, 400, 220), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (round2on == true) sb.Draw(round2, new Rectangle(460, 200, 400, 220), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (round3on == true) sb.Draw(round3, new Rectangle(460, 200, 400, 220), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (round4on == true) sb.Draw(round4, new Rectangle(460, 200, 400, 220), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (suddendeathon == true) sb.Draw(suddendeath, new Rectangle(460, 200, 400, 220), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
if (finalroundon == true) sb.Draw(finalround, new Rectangle(460, 200, 400, 220), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);
// The fight banner is smaller, 300x100, inside the same area.
if (fighton == true) sb.Draw(fight, new Rectangle(510, 270, 300, 100), null, Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);

        }//LEVELS 1-24   !*!*!*!*!*!*!*!//LEVELS 1-24 
        // Closes whichever sb pass is open: the one begun at the top when no level branch ran, or
        // the one the branch reopened. Everything after this layers above all screen and fight
        // drawing.
        sb.End();
        sbtext.Begin();
        








        // Titles and labels for the settings, controls and extras pages are drawn here over the
        // page sprites; their positions are fixed to line up with those sprites.
        if (lookatsettings == true) sbtext.DrawString(font36, "Settings", new Vector2(576 - 33, 39), Color.Black);
        



     // These labels fall inside the bands drawn for settings 1, 2 and 3.
     if (lookatsettings == true) sbtext.DrawString(font, "Music Volume", new Vector2(535, 205), Color.Black);
     if (lookatsettings == true) sbtext.DrawString(font, "Sound Effects Volume", new Vector2(482, 296), Color.Black);
     if (lookatsettings == true) sbtext.DrawString(font, "Awesome", new Vector2(567, 388), Color.Black); 

        
         // Each page ends with a continue hint at the bottom, and each page's hint has its own x.
         if (lookatsettings == true) sbtext.DrawString(font, "PRESS RB TO CONTINUE", new Vector2(640 - 190, 660), Color.Black);
        
        

        if (lookatcontrols == true) sbtext.DrawString(font36, "Controls", new Vector2(576 - 33, 39), Color.Black);
        // Equals signs in two columns at x 251 and 955, rows 132 px apart, sit between the boxes
        // or arrows and the poses drawn earlier.
        if (lookatcontrols == true) sbtext.DrawString(font36, "=", (new Vector2(188 + 63, 112+9)), Color.Black);
        if (lookatcontrols == true) sbtext.DrawString(font36, "=", (new Vector2(188 + 63, 112 + 132 + 9)), Color.Black);
        if (lookatcontrols == true) sbtext.DrawString(font36, "=", (new Vector2(188 + 63, 112 + 132 * 2 + 8)), Color.Black);
        if (lookatcontrols == true) sbtext.DrawString(font36, "=", (new Vector2(188 + 63 + 704, 112+9)), Color.Black);
        if (lookatcontrols == true) sbtext.DrawString(font36, "=", (new Vector2(188 + 63 + 704, 112 + 132 + 9)), Color.Black);
        if (lookatcontrols == true) sbtext.DrawString(font36, "=", (new Vector2(188 + 63 + 704, 112 + 132 * 2 + 8)), Color.Black);
        


        // The button letters sit inside the boxes: A in the top box, LT and RT in the middle-row
        // pair, RB in the third box down and X in the box on the right.
        if (lookatcontrols == true) sbtext.DrawString(font, "A", (new Vector2(94 * 2 - 13, 112 + 16)), Color.Black);

        if (lookatcontrols == true) sbtext.DrawString(font, "RT", (new Vector2(94 + 82 - 12, 112 + 132 + 15)), Color.Black);

        if (lookatcontrols == true) sbtext.DrawString(font, "RB", (new Vector2(94 + 71, 112 + 132 * 2 + 15)), Color.Black);
        


        if (lookatcontrols == true) sbtext.DrawString(font, "LT", (new Vector2(90, 112 + 132 + 16)), Color.Black);


        // The LB, Start and Y lines are whole strings that start over the boxes at 384, 432 and
        // 336.
        if (lookatcontrols == true) sbtext.DrawString(font, "LB    =    shield on", (new Vector2(395, 526)), Color.Black);


        if (lookatcontrols == true) sbtext.DrawString(font, "Start    =    Pause", (new Vector2(451, 60 + 73+334)), Color.Black);
        if (lookatcontrols == true) sbtext.DrawString(font, "Y    =    Sunglasses on / off", (new Vector2(357, 585+1)), Color.Black);

        // This note uses the small font so it fits to the right of the Y line.
        if (lookatcontrols == true) sbtext.DrawString(fontsmall, "(In this game, sunglasses are for looks only...not an upgrade)", new Vector2(855 - 100, 585 + 11), Color.Black);



        if (lookatcontrols == true) sbtext.DrawString(font, "X", (new Vector2(882, 393)), Color.Black);


        if (lookatcontrols == true) sbtext.DrawString(font, "PRESS RB TO CONTINUE", new Vector2(640 - 205, 660), Color.Black);
        


        if (lookatextras == true) sbtext.DrawString(fontnormal, "Visit TangyBrawl on Facebook!", new Vector2(534 - 124, 50-6), Color.LightGreen);

        if (lookatextras == true) sbtext.DrawString(fontnormal, "Soundtrack CDs and T-shirts available at", new Vector2(416 - 36, 100), Color.LightGreen);
        if (lookatextras == true) sbtext.DrawString(font, "www.tangybrawl.example", new Vector2(395, 132), Color.LightGreen);
        
        if (lookatextras == true) sbtext.DrawString(fontnormal, "(You can also report Fenlevex game glitches here)", new Vector2(418 - 68, 174 + 4), Color.LightGreen);

        if (lookatextras == true) sbtext.DrawString(fontnormal, "Programming, artwork, sounds and music ", new Vector2(370 - 40, 262), Color.LightGreen);
        if (lookatextras == true) sbtext.DrawString(fontnormal, "by Norvetro.", new Vector2(410, 292), Color.LightGreen);

        if (lookatextras == true) sbtext.DrawString(font, "Download the original classic single player game", new Vector2(375, 365), Color.LightGreen);
        if (lookatextras == true) sbtext.DrawString(fontnormal, "on Xbox LIVE Indie Games.", new Vector2(435, 400), Color.LightGreen);

        if (lookatextras == true) sbtext.DrawString(fontnormal, "Features 25 long levels, Fenlevex's life story in 200+ backgrounds,", new Vector2(320, 606), Color.LightGreen);
        if (lookatextras == true) sbtext.DrawString(fontnormal, "and fantastic, fast-paced gameplay.  A twisted classic.", new Vector2(385, 630), Color.LightGreen);
        if (lookatextras == true) sbtext.DrawString(font36, "Fenlevex", new Vector2(85, 610), Color.LightGreen);
            
            
                if (lookatextras == true) sbtext.DrawString(fontnormal, "PRESS RB TO CONTINUE", new Vector2(640 - 135, 670), Color.LightGreen);
                


// The pause text sits on the pause panel drawn in the sprite pass.
if (paused == true)
        {
            sbtext.DrawString(font36, "Game Paused", new Vector2(510, 332-30), Color.LightGreen);
            sbtext.DrawString(fontnormal, "Press Start to return to game", new Vector2(500, 365), Color.LightGreen);
            sbtext.DrawString(fontnormal, "Press Back to quit to menu", new Vector2(510, 400), Color.LightGreen);
            
        }

// quote 0 to 11 picks one line, each with its own x; any other value prints no quote.
if (podium == true)
        {
           
            sbtext.DrawString(fontlarger, "YOU RULE!", new Vector2(550, 455 + 20), Color.LightGreen);

            if (quote == 0) sbtext.DrawString(fontnormal, "No one else could cut it", new Vector2(525 , 455 + 7 + 60), Color.LightGreen);
            if (quote == 1) sbtext.DrawString(fontnormal, "You fought outside of the box. And won", new Vector2(462 - 24, 455 + 7 + 60), Color.LightGreen);
            if (quote == 2) sbtext.DrawString(fontnormal, "Dominated like they were all asleep", new Vector2(450 + 12, 455 + 7 + 60), Color.LightGreen);
            if (quote == 3) sbtext.DrawString(fontnormal, "That was easy", new Vector2(580, 455 + 7 + 60), Color.LightGreen);
            if (quote == 4) sbtext.DrawString(fontnormal, "There's something special about you", new Vector2(462, 455 + 7 + 60), Color.LightGreen);
            if (quote == 5) sbtext.DrawString(fontnormal, "All the way to the bank", new Vector2(535, 455 + 7 + 60), Color.LightGreen);
            if (quote == 6) sbtext.DrawString(fontnormal, "Everyone wants to be like you", new Vector2(490, 455 + 7 + 60), Color.LightGreen);
            if (quote == 7) sbtext.DrawString(fontnormal, "And your Fenlevex is the best color", new Vector2(472, 455 + 7 + 60), Color.LightGreen);
            if (quote == 8) sbtext.DrawString(fontnormal, "Fenlevex thanks you for not losing", new Vector2(476, 455 + 7 + 60), Color.LightGreen);
            if (quote == 9) sbtext.DrawString(fontnormal, "Some people just have the gift", new Vector2(495, 455 + 7 + 60), Color.LightGreen);
            if (quote == 10) sbtext.DrawString(fontnormal, "In the face of opposition, you excel", new Vector2(450 + 15, 455 + 7 + 60), Color.LightGreen);
            if (quote == 11) sbtext.DrawString(fontnormal, "Big time", new Vector2(610, 455 + 7 + 60), Color.LightGreen);

            // The two button hints are brown, below the quote.
            sbtext.DrawString(fontnormal, "Press Back to return to main menu", new Vector2(450 + 15, 455 + 51 + 69), Color.Brown);

                 sbtext.DrawString(fontnormal, "Press Start to begin a new fight", new Vector2(450 + 35, 455 + 51 + 101), Color.Brown);

        
        }


// The quit confirmation sits on the quit panel, with the warning first and the two choices under
// it.
if (quit == true)
        {
            sbtext.DrawString(fontnormal, "THIS WILL END YOUR CURRENT FIGHT", new Vector2(390 + 48 - 15, 313 + 3), Color.Brown);
            sbtext.DrawString(fontnormal, "Press Y to quit and return to menu", new Vector2(370 + 95, 360), Color.LightGreen);
            sbtext.DrawString(fontnormal, "Press A to keep fighting", new Vector2(420 + 105, 397), Color.LightGreen);
           
        }

           
        
        //  BUILD MENU SCREEN  //



        if (LEVEL == 0 && lookatextras == false && lookatcontrols == false && lookatsettings == false && lookatenemies1 == false && lookatenemies2 == false)
        {
            // Menu labels appear only on the bare menu; any page flag, including lookatenemies1
            // and lookatenemies2, hides them. Their rows (y 92, 161, 233, 305, 381) match the
            // plates and glows, and onefight swaps the first label.
            if (onefight == false) sbtext.DrawString(fontlarger, "- Fight! -", new Vector2(571 + 8, 60 + 32), Color.Black);
            if (onefight == true) sbtext.DrawString(fontlarger, "More Fight!", new Vector2(532 + 18, 60 + 32), Color.Black);
            sbtext.DrawString(fontlarger, "Controls", new Vector2(553 + 19, 60 + 101), Color.Black);
            sbtext.DrawString(fontlarger, "Settings", new Vector2(558 + 20, 60 + 173), Color.Black);
            sbtext.DrawString(fontlarger, "Extras", new Vector2(580 + 15, 60 + 245), Color.Black);
            sbtext.DrawString(fontlarger, "Quit", new Vector2(605, 60 + 321), Color.Black);

        }


        // The training hint is drawn at the top of any screen while trainingmode is set outside
        // trial mode.
        if (trainingmode == true && !Guide.IsTrialMode) sbtext.DrawString(fontnormal, "Training Mode.  Connect other controllers to start a real fight.", new Vector2(330-30, 30), Color.LightGreen);

        
        sbtext.End();
        // This pass lies over all the text above. The transition fills the screen with black and
        // hides every earlier layer, and logo3 covers it with the logo on a black base.
        sb.Begin();






         if (supermegatransition == true)
         {

             sb.Draw(blackBG, new Rectangle(0, 0, 1280, 720), Color.Black);

         }

//  buy game   //
        if (Guide.IsTrialMode)
        {
            // The buy panel is drawn only in trial mode; its text follows in the next text pass,
            // so it lands on the panel.
            if (buyscreen == true) sb.Draw(getoutscreen, new Rectangle(240, 175, 800, 335), new Rectangle(0, 0, 512, 512), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);

        }



        // The logo goes over everything drawn so far, but not over the buy text or the sign-in
        // prompt drawn later.
        if (logo3 == true) sb.Draw(blackBG, new Rectangle(0, 0, 1280, 720), Color.Black);
        if (logo3 == true) sb.Draw(logo, new Rectangle(0, 0, 1280, 720), Color.White);


        sb.End();
        sbtext.Begin(); 




        if (Guide.IsTrialMode)
        {
            // The buy text appears only in trial mode with buyscreen set. Each line is tested
            // separately, and the three button choices are the last lines.
            if (buyscreen == true) sbtext.DrawString(fontnormal, "Thanks for checking out the Fenlevex Super Go 4 Player", new Vector2(640 - 310, 176 + 25), Color.LightGreen);
            if (buyscreen == true) sbtext.DrawString(fontnormal, "Tangerine Fight Demo!  This game is fun with 2 people,", new Vector2(640 - 308, 176 + 62), Color.LightGreen);
            if (buyscreen == true) sbtext.DrawString(fontnormal, "but it's a blast with 3 or 4. ", new Vector2(640 - 163, 176 + 99), Color.LightGreen);
            if (buyscreen == true) sbtext.DrawString(fontnormal, "Game comes with 8 great music tracks to fight to.", new Vector2(640 - 281, 176 + 153), Color.LightGreen);
            if (buyscreen == true) sbtext.DrawString(fontnormal, "Press A to UNLOCK full game (smart move)", new Vector2(640 - 237,  365+2), Color.Green);
            if (buyscreen == true) sbtext.DrawString(fontnormal, "Press Y to exit (not a good move)", new Vector2(640 - 183, 406), Color.Brown);
            if (buyscreen == true) sbtext.DrawString(fontnormal, "Press X if you wish the game was cheaper", new Vector2(640 - 227, 442), Color.LightGreen);

        }

        sbtext.End();


        sb.Begin();

        // The sign-in panel and its text are the last layers, so they show even over the
        // transition black and the logo.
        if (signin == true) sb.Draw(getoutscreen, new Rectangle(340, 300, 600, 150), new Rectangle(0, 0, 512, 512), Color.White, 0, Fenlevex[1].center, SpriteEffects.None, 0);

        // This strip starts at y 720, just below the 1280x720 area that the full-screen draws
        // fill.
        sb.Draw(blackBG, new Rectangle(0, 720, 1280, 20), Color.Black); 





        sb.End();
        sbtext.Begin();

        // The sign-in message sits on the panel drawn just before.
        if (signin == true) sbtext.DrawString(font, "You must sign in to a profile first", new Vector2(402 + 1, 356), Color.LightGreen);

        sbtext.End();
        
        
        
        
        
        
        // base.Draw is called after every pass has been ended.
        base.Draw(gameTime);


}
}
}

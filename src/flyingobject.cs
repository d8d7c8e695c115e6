/*
 * Holds the state of one flying sprite: its texture, animation frame and timers, source and
 * destination rectangles, position, travel direction and spin. The constructor only stores the
 * texture and zeroes both timers and the center, so other code must read and update every other
 * public field.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace BrideLin
{
    class flyingobject
    {
        public Texture2D sprite;
        public int curframe;
        public float timer;
        public float timer2;
        public Rectangle sourceRect;
        public Rectangle destRect;
        public Vector2 center;
        public bool dead = true;
        public int row;
        /// <summary>
        /// New instances start flagged dead at position (-400, -400) until other code changes them.
        /// </summary>
        public int x = -400, y = -400, parabola, parabolamarker;
        public int orangejumpadjustment;
        public int thrownfloor;
        public float staplertimer;
        public bool contact;
        public int strike;
        public int ygo;
        public int xgo;
        public bool dir = true;
        public bool flyingobjup = true;
        public int sizex;
        public int sizey;
        public float spin;
        public float spin2;

        public flyingobject(Texture2D loadedTexture)
        {
            sprite = loadedTexture;
            timer = 0f;
            timer2 = 0f;
            center = new Vector2(0, 0);
        }


    }
}

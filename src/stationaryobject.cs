using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace BrideLin
{
    /// <summary>
    /// This class holds the draw state for one static scenery sprite. The constructor sets only
    /// sprite, timer, center and resting, and callers fill in the rest.
    /// </summary>
    class stationaryobject
    {
        ///////////////////
        // Class D: Variables for setting the background and items
        ///////////////////

        // This is a sprite for the image.
        public Texture2D sprite;

        // This tells what step of animation we are on.
        public int curframe;

        // Position of the object.
        public int x;
        public int y;

        // This keeps track of how many cycles have taken effect of the sprite.
        public float timer;

        // This class needs source and destination rectangles in order to properly
        // Draw and create junk.
        public Rectangle sourceRect;
        public Rectangle destRect;

        // We need to define a center to find out how to translate the Image around.
        public Vector2 center;

        // What does the sprite drawer do, are we resting, is he alive, on the ground?
        public bool resting;
        /// <summary>
        /// A new object starts dead and on the ground. front and row start as false and 0.
        /// </summary>
        public bool dead = true;
        public bool onground = true;
        public bool front;

        // What row to we get the Image from in the grid of the image.
        public int row;

        // This sets things into motion when created
        public stationaryobject(Texture2D loadedTexture)
        {
            sprite = loadedTexture;
            timer = 0;
            // A zero center keeps the texture's top-left corner as its origin until a caller
            // changes it.
            center = new Vector2(0, 0);
            resting = true;
        }
    }
}

/*
 * Stores one texture with its source and destination rectangles and frame index; the constructor
 * sets only the texture.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace BrideLin
{
    class shell
    {
        public Texture2D sprite;
        public Rectangle sourceRect;
        public Rectangle destRect;
        public int curframe;

        public shell(Texture2D loadedTexture)
        {
            sprite = loadedTexture;
        }
    }
}

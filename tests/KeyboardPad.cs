// Test double of stubs/KeyboardPad.cs: each test sets what controllers 1-4 hold.
namespace Microsoft.Xna.Framework.Input
{
    public static class KeyboardPad
    {
        public static GamePadState[] held = new GamePadState[4];

        public static GamePadState GetState(PlayerIndex index)
        {
            return held[(int)index];
        }
    }
}

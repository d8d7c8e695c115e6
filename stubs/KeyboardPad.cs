// Stand-in for the Xbox controllers this machine lacks: where no pad is connected, the
// keyboard plays controllers 1 and 2 (keys listed in README.md). Real pads still win.
using System.Collections.Generic;

namespace Microsoft.Xna.Framework.Input
{
    public static class KeyboardPad
    {
        static Keys[,] keys = {
            { Keys.W, Keys.S, Keys.A, Keys.D, Keys.F, Keys.G, Keys.R, Keys.T, Keys.Q, Keys.E, Keys.Z, Keys.C, Keys.Enter, Keys.Escape },
            { Keys.Up, Keys.Down, Keys.Left, Keys.Right, Keys.L, Keys.OemSemicolon, Keys.K, Keys.O, Keys.U, Keys.P, Keys.M, Keys.OemPeriod, Keys.RightShift, Keys.Back } };
        static Buttons[] buttons = { Buttons.DPadUp, Buttons.DPadDown, Buttons.DPadLeft, Buttons.DPadRight, Buttons.A, Buttons.B, Buttons.X, Buttons.Y,
            Buttons.LeftShoulder, Buttons.RightShoulder, Buttons.LeftTrigger, Buttons.RightTrigger, Buttons.Start, Buttons.Back };

        public static GamePadState GetState(PlayerIndex index)
        {
            GamePadState pad = GamePad.GetState(index);
            // Unlike GamePad.GetState, which reports player one or two as a disconnected, idle
            // pad, this builds their state from keys, with each trigger fully down or up.
            if (pad.IsConnected == true || (int)index > 1) return pad;
            KeyboardState keyboard = Keyboard.GetState();
            List<Buttons> down = new List<Buttons>();
            for (int b = 0; b < buttons.Length; b++)
                if (keyboard.IsKeyDown(keys[(int)index, b])) down.Add(buttons[b]);
            return new GamePadState(Vector2.Zero, Vector2.Zero, down.Contains(Buttons.LeftTrigger) ? 1f : 0f, down.Contains(Buttons.RightTrigger) ? 1f : 0f, down.ToArray());
        }
    }
}

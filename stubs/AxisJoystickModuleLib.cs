// Stand-in for the control board's COM driver library: there is no board here, so Start raises
// the events listed in the file named by AXIS_BOARD, one "<part> <event> <id> <value>" a line.
using System;
using System.IO;

namespace AxisJoystickModuleLib
{
    static class Board
    {
        public static void Read(string part, Action<string, int, int> raise)
        {
            var path = Environment.GetEnvironmentVariable("AXIS_BOARD");
            if (path == null) return;
            foreach (var line in File.ReadAllLines(path))
            {
                var f = line.Split(' ');
                if (f[0] == part) raise(f[1], int.Parse(f[2]), int.Parse(f[3]));
            }
        }
    }

    public class AxisJogDialHandlerClass
    {
        public event Action<int, int> ButtonDown, ButtonUp, JogMove, ShuttleMove;

        public void Start() => Board.Read("JogDial", (e, id, v) => (e switch
        {
            "ButtonDown" => ButtonDown,
            "ButtonUp" => ButtonUp,
            "JogMove" => JogMove,
            "ShuttleMove" => ShuttleMove,
            _ => null
        })?.Invoke(id, v));
    }

    public class AxisKeyPadHandlerClass
    {
        public event Action<int, int> ButtonDown, ButtonUp;

        public void Start() => Board.Read("KeyPad", (e, id, v) => (e switch
        {
            "ButtonDown" => ButtonDown,
            "ButtonUp" => ButtonUp,
            _ => null
        })?.Invoke(id, v));
    }
}

/*
 * Listens for jog dial and keypad events and prints one console line per event. Main attaches the
 * static handler methods, starts both devices, then blocks on Console.ReadLine. Once a line is
 * read, Main returns and the program ends.
 */
using System;
using AxisJoystickModuleLib;


namespace ControlBoardApp
{
    class Program
    {
        static AxisJogDialHandlerClass aJogDialHandler = new AxisJogDialHandlerClass();
        static AxisKeyPadHandlerClass aKeyPadHandler = new AxisKeyPadHandlerClass();

        static void Main()
        {
            // Handlers are attached before Start, so any event raised after Start already has a
            // listener.
            aJogDialHandler.ButtonDown += AxisJogDial_ButtonDown;
            aJogDialHandler.ButtonUp += AxisJogDial_ButtonUp;
            aJogDialHandler.JogMove += AxisJogDial_JogMove;
            aJogDialHandler.ShuttleMove += AxisJogDial_ShuttleMove;
            aKeyPadHandler.ButtonDown += AxisKeyPad_ButtonDown;
            aKeyPadHandler.ButtonUp += AxisKeyPad_ButtonUp;
            aJogDialHandler.Start();
            aKeyPadHandler.Start();
            // This keeps Main from returning while events are printed.
            Console.ReadLine();
        }


        /// <summary>
        /// For example, joystickId 1 and buttonIndex 3 print "1:JogDial Button 3 DOWN".
        /// </summary>
        private static void AxisJogDial_ButtonDown(int joystickId, int buttonIndex)
        {
            Console.WriteLine(joystickId + ":" + "JogDial" + " Button " + buttonIndex + " DOWN");

        }

        private static void AxisJogDial_ButtonUp(int joystickId, int buttonIndex)
        {
            Console.WriteLine(joystickId + ":" + "JogDial" + " Button " + buttonIndex + " UP");
        }

        private static void AxisJogDial_JogMove(int joystickId, int moveValue)
        {
            // Unlike the button lines, the id follows the device word. For example, id 2 and
            // moveValue -5 print "MOVE Jog 2: MOVE -5 Value".
            Console.WriteLine("MOVE Jog " + joystickId + ": MOVE " + moveValue + " Value");
        }

        private static void AxisJogDial_ShuttleMove(int joystickId, int moveValue)
        {
            Console.WriteLine("MOVE Shuttle " + joystickId + ": MOVE " + moveValue + " Value");
        }

        /// <summary>
        /// Same format as the jog dial button lines, with "KeyPad" as the device word.
        /// </summary>
        private static void AxisKeyPad_ButtonDown(int joystickId, int buttonIndex)
        {
            Console.WriteLine(joystickId + ":" + "KeyPad" + " Button " + buttonIndex + " DOWN");
        }

        private static void AxisKeyPad_ButtonUp(int joystickId, int buttonIndex)
        {
            Console.WriteLine(joystickId + ":" + "KeyPad" + " Button " + buttonIndex + " UP");
        }
    }
}

/*
 * Wraps System.Console with colored writes, line rewriting, window layout and key waits, and falls
 * back to plain behavior when a stream is redirected. Write is the one output path: WriteLine,
 * ClearCurrentLine, ReWrite and ReWriteLine all end in it, so the color handling and the
 * redirected-output check live there. A static task id set through SetTaskId is shared by every
 * caller and is prefixed only by WriteLine. Lines from ReWriteLine therefore carry it, while
 * output from Write or ReWrite does not.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tornenix
{
    public static class ConsoleEx
    {
        /// <summary>
        /// Null means WriteLine adds no prefix; because the field is static, one value applies to
        /// every caller until it is changed.
        /// </summary>
        static string taskId = null;
        public static void SetTaskId(string taskId)
        {
            ConsoleEx.taskId = taskId;
        }
        /// <summary>
        /// Null text prints nothing visible, and a null color means the current one. With
        /// redirected output the colors are ignored entirely. With preservePreviousColor false the
        /// given colors stay active for later writes.
        /// </summary>
        public static void Write(string text = null, ConsoleColor? foreColor = null, ConsoleColor? backColor = null, bool preservePreviousColor = true)
        {
            text = text ?? string.Empty;
            if (Console.IsOutputRedirected)
            {
                Console.Write(text);
            }
            else
            {
                foreColor = foreColor ?? Console.ForegroundColor;
                backColor = backColor ?? Console.BackgroundColor;

                if (preservePreviousColor)
                {
                    ConsoleColor prevForeColor = Console.ForegroundColor;
                    ConsoleColor prevBackColor = Console.BackgroundColor;
                    Console.ForegroundColor = foreColor.Value;
                    Console.BackgroundColor = backColor.Value;

                    Console.Write(text);

                    Console.ForegroundColor = prevForeColor;
                    Console.BackgroundColor = prevBackColor;
                }
                else
                {
                    Console.ForegroundColor = foreColor.Value;
                    Console.BackgroundColor = backColor.Value;

                    Console.Write(text);
                }
            }
        }

        public static void WriteLine(string text = null, ConsoleColor? foreColor = null, ConsoleColor? backColor = null, bool preservePreviousColor = true)
        {
            if(taskId != null)
            {
                // Example: with task id T1 and text done, the line written is "T1> done"; null
                // text yields "T1> ".
                text = $"{taskId}> " + text;
            }
            Write(text + System.Environment.NewLine, foreColor, backColor, preservePreviousColor);
        }
        public static void ClearAndSetLayout(ConsoleColor? backColor = null,
                                            string title = null,
                                            int? width = null, int? height = null, int? bufferHeight = null)
        {
            if (!Console.IsOutputRedirected)
            {
                backColor = backColor ?? Console.BackgroundColor;
                title = title ?? Console.Title;
                // Multiplying before dividing keeps integer precision: a largest width of 200
                // gives 200 * 7 / 10 = 140, whereas 7 / 10 alone would be 0. A largest height of
                // 60 gives 42 rows and a default buffer of 420 lines.
                width = width ?? Console.LargestWindowWidth * 7 / 10;
                height = height ?? Console.LargestWindowHeight * 7 / 10;
                bufferHeight = bufferHeight ?? height * 10;

                NativeMethods.SetConsoleFont(NativeMethods.GetStdHandle(NativeMethods.STD_OUTPUT_HANDLE), 9);

                Console.Title = title;
                Console.WindowWidth = width.Value;
                Console.WindowHeight = height.Value;
                // The window height is set first. A caller-given bufferHeight below it makes this
                // setter throw ArgumentOutOfRangeException.
                Console.BufferHeight = bufferHeight.Value;
                Console.WindowTop = 0;
                Console.BackgroundColor = backColor.Value;
                // The background is set before clearing so that the cleared window is filled with
                // it.
                Console.Clear();
            }

        }

        /// <summary>
        /// When input is redirected, no prompt is shown and a default ConsoleKeyInfo is returned
        /// without waiting. A null msg waits silently, and the pressed key is echoed.
        /// </summary>
        public static ConsoleKeyInfo WaitForKey(string msg = "\nPress any key to continue...", ConsoleColor? foreColor = null)
        {
            if (!Console.IsInputRedirected && Console.In != null)
            {
                if (msg != null)
                {
                    WriteLine(msg, foreColor);
                }
                return Console.ReadKey();
            }
            return new ConsoleKeyInfo();
        }


        public static ConsoleKeyInfo ReadKey(bool emptyInputBufferBefore = false)
        {
            // Discards keys already typed so that only a fresh press is returned. With intercept
            // false the discarded keys are still echoed.
            while (emptyInputBufferBefore && Console.KeyAvailable)
            {
                Console.ReadKey(intercept: false);
            }
            return Console.ReadKey();
        }
        public static void ClearCurrentLine(ConsoleColor? foreColor = null, ConsoleColor? backColor = null, bool preservePreviousColor = true)
        {
            // Only the columns left of the cursor are blanked. At column 12 it writes 12 spaces in
            // the given colors and returns to column 0. At column 0 nothing happens, and text to
            // the right of the cursor is left as it is.
            int left = Console.CursorLeft;
            if (left > 0)
            {
                Console.CursorLeft = 0;
                ConsoleEx.Write(new string(' ', left), foreColor, backColor, preservePreviousColor);
                Console.CursorLeft = 0;
            }
        }

        public static void ReWriteLine(string text = null, ConsoleColor? foreColor = null, ConsoleColor? backColor = null, bool preservePreviousColor = true)
        {
            ConsoleEx.ClearCurrentLine(foreColor: foreColor, backColor: backColor, preservePreviousColor: preservePreviousColor);
            ConsoleEx.WriteLine(text: text, foreColor: foreColor, backColor: backColor, preservePreviousColor: preservePreviousColor);
        }
        public static void ReWrite(string text = null, ConsoleColor? foreColor = null, ConsoleColor? backColor = null, bool preservePreviousColor = true)
        {
            ConsoleEx.ClearCurrentLine(foreColor: foreColor, backColor: backColor, preservePreviousColor: preservePreviousColor);
            ConsoleEx.Write(text: text, foreColor: foreColor, backColor: backColor, preservePreviousColor: preservePreviousColor);
        }
    }
}

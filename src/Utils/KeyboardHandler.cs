/*
 * Keyboard helpers for the views: key tests used by the KeyDown handlers, and, per window, Tab
 * focus that cycles within the window (its chrome-less header and links are reached by keyboard).
 */
using System.Windows;
using System.Windows.Input;

namespace MelreFen.Utils
{
    public class KeyboardHandler
    {
        public KeyboardHandler(Window window)
        {
            KeyboardNavigation.SetTabNavigation(window, KeyboardNavigationMode.Cycle);
            KeyboardNavigation.SetControlTabNavigation(window, KeyboardNavigationMode.Cycle);
        }

        public static bool IsKeyTab(Key key)
        {
            return key == Key.Tab;
        }

        /// <summary>Enter or Space: the keys that activate a focused link-like element.</summary>
        public static bool IsKeyEnterOrSpace(KeyEventArgs e)
        {
            return e.Key == Key.Enter || e.Key == Key.Space;
        }
    }
}

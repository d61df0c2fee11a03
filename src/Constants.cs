/*
 * Win32 window message identifiers, such as 0x0002 for WM_DESTROY, grouped as named constants.
 */
namespace MelreFen
{
    public static class Constants
    {
        public const int WM_ACTIVATEAPP = 0x001C;
        public const int WM_APP = 0x8000;
        public const int WM_APPCOMMAND = 0x0319;
        public const int WM_MOUSEMOVE = 0x0200;
        public const int WM_MOUSEWHEEL = 0x020A;
        public const int WM_DESTROY = 0x0002;
    }
}

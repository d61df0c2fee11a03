/*
 * A page switch request (Messenger, Command.SwitchPage): the page, and the message and its colour
 * that the page shows on arrival.
 */
using System.Windows.Media;
using MelreFen.Enums;

namespace MelreFen.Model
{
    public class PageAndMsg
    {
        public Page p;
        public string msg;
        public Brush b;

        public PageAndMsg(Page p, string msg = "", Brush b = null)
        {
            this.p = p;
            this.msg = msg;
            this.b = b;
        }
    }
}

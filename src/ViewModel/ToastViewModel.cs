/*
 * One notification toast: severity, title and text, how long it shows (ms), and the user message
 * it carries, if any (marked read when the toast goes).
 */
using System;
using GalaSoft.MvvmLight;
using MelreFen.ClientService;
using MelreFen.Enums;

namespace MelreFen.ViewModel
{
    public class ToastViewModel : ViewModelBase
    {
        public ToastViewModel(Severity severity, string title, string text, int showTime)
        {
            this.severity = severity;
            this.title = title;
            this.text = text;
            this.showTime = showTime;
        }

        public ToastViewModel(UserMessage um, int showTime)
            : this(ParseSeverity(um.severity), um.title, um.content, showTime)
        {
            this.um = um;
        }

        public Severity severity { get; private set; }
        public string title { get; private set; }
        public string text { get; private set; }
        public int showTime { get; private set; }
        public UserMessage um { get; private set; }

        private static Severity ParseSeverity(string s)
        {
            Severity sev;
            return Enum.TryParse(s, true, out sev) ? sev : Severity.Info;
        }

        public override string ToString()
        {
            return severity + "|" + title + "|" + text;
        }
    }
}

/*
 * WinForms text box whose WatermarkText setter stores the value and pushes it to the native
 * control as a cue banner through CueProvider. A null or empty value clears the cue.
 */
using System.Windows.Forms;
using ZaltaNo;

namespace MelreFen.Controls
{
    public class WatermarkTextBox : TextBox
    {
        private string watermarkText;
        public string WatermarkText
        {
            get
            {
                return watermarkText;
            }
            set
            {
                watermarkText = value;
                if (string.IsNullOrEmpty(watermarkText))
                {
                    this.ClearCue();
                }
                else
                {
                    this.SetCue(watermarkText);
                }
            }
        }
    }
}

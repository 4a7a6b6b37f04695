namespace PelbeNex.Classes
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using PelbeNex.Interfaces;

    public static class Translator
    {
        // Key to translated text; the program using the library fills it.
        public static Dictionary<string, string> Texts { get; } = new Dictionary<string, string>();

        public static void TranslateControl(Control control)
        {
            string id = ((IDradaviaControl)control).TranslatorID;
            string text;
            // The control itself is keyed by its TranslatorID, each control inside it by
            // TranslatorID + "." + its Name. A control whose key is missing keeps its text.
            foreach (Control item in ControlWalker.ControlsLoop(control))
            {
                if (Texts.TryGetValue(item == control ? id : id + "." + item.Name, out text))
                    item.Text = text;
            }
        }
    }
}

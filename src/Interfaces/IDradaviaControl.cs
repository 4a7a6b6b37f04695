/*
 * Gives Translator a control's key prefix, plus a flag recording finished translation.
 */
namespace PelbeNex.Interfaces
{
    public interface IDradaviaControl
    {
        string TranslatorID { get; set; }

        bool Translated { get; set; }
    }
}

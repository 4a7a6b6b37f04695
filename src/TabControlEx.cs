/*
 * Tab control that translates itself once: the first time its window handle is created outside
 * design mode, it passes itself to Translator.TranslateControl, or shows a message box if
 * TranslatorID is empty, then sets the flag so later handle re-creations skip this.
 */
using System.Windows.Forms;
using PelbeNex.Interfaces;
using PelbeNex.Classes;

namespace PelbeNex {
    public class TabControlEx:System.Windows.Forms.TabControl, IDradaviaControl {
        private bool _translated;

        public string TranslatorID { get; set; }
        
        public bool Translated {
            get { return _translated; }
            set { _translated = value; }
        }
        private System.ComponentModel.IContainer components;
        public TabControlEx() {
        }
        protected override void CreateHandle() {
            base.CreateHandle();
            if (!DesignTimeHelper.IsInDesignMode && !_translated) {
                if ((TranslatorID == null) || (TranslatorID.Length == 0)) MessageBox.Show(this.Name + " has no TranslatorID. Contact the developer");
                else Translator.TranslateControl(this);
                // Set even when the ID is missing, so the warning does not repeat on handle
                // re-creation unless Translated is reset to false.
                _translated = true;
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
    }
}

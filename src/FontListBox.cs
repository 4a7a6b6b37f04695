/*
 * Fills the list box with the names of installed font families, creating one 12-point Font per
 * family and holding those fonts until the control is disposed; outside design mode only.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using PelbeNex.Classes;

namespace PelbeNex {
    public class FontListBox : ListBox {
        private Brush _foreBrush;
        private List<Font> _fonts = new List<Font>();
        public FontListBox() {
            if (!DesignTimeHelper.IsInDesignMode) {
                foreach (FontFamily fontFamily in FontFamily.Families) {
                    FontStyle? fontStyle = null;
                    // Enum.GetValues returns the values sorted, so Regular is tried first, and the
                    // first style the family supports is used.
                    foreach (FontStyle style in Enum.GetValues(typeof(FontStyle))) {
                        if (fontFamily.IsStyleAvailable(style)) {
                            fontStyle = style;
                            break;
                        }
                    }
                    Font f = null;
                    try {
                        // If no style was found, Value throws; the empty catch then skips that
                        // family, as it does any family the Font constructor rejects.
                        f = new Font(fontFamily, 12, fontStyle.Value);
                    }
                    catch {
                    }
                    if (f != null) {
                        // Fonts and names are appended together, so the same index refers to the
                        // same family in both lists.
                        _fonts.Add(f);
                        Items.Add(f.Name);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            // Setting the list to null afterwards means a second Dispose call does not dispose the
            // fonts again.
            if (_fonts != null) {
                foreach (Font f in _fonts) {
                    f.Dispose();
                }
                _fonts = null;
            }
            if (_foreBrush != null) {
                _foreBrush.Dispose();
                _foreBrush = null;
            }
        }
    }
}

/*
 * Gathers a control and all its descendants depth first, each parent before its children,
 * optionally keeping only controls of one exact runtime type.
 */
namespace PelbeNex.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public static class ControlWalker
    {
        public static List<Control> ControlsLoop(Control parent)
        {
            var controlList = new List<Control>();
            // A null type makes the walk keep every control, including parent itself.
            _controlsLoop(parent, null, ref controlList);
            return controlList;
        }

        public static List<Control> ControlsLoop(Control parent, Type classType)
        {
            var controlList = new List<Control>();
            _controlsLoop(parent, classType, ref controlList);
            return controlList;
        }

        private static void _controlsLoop(Control parent, Type objectType, ref List<Control> controlList)
        {
            if (objectType != null)
            {
                // Exact type equality, so subclasses of objectType are skipped, yet their children
                // are still searched below.
                if (parent.GetType() == objectType)
                    controlList.Add(parent);
            }
            else
                controlList.Add(parent);
            foreach (Control item in parent.Controls)
            {
                _controlsLoop(item, objectType, ref controlList);
            }
        }
    }
}

namespace PelbeNex.Classes
{
    using System.ComponentModel;

    public static class DesignTimeHelper
    {
        // True only while a designer hosts the control.
        public static bool IsInDesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
    }
}

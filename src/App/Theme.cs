/*
 * Holds the application's shared colors and fonts as static readonly fields, created once when the
 * class is first used. Colors are value types; fonts are shared object instances.
 */
using System.Drawing;

namespace QRCode_Reader.App {
    internal static class Theme {
        // Sidebar
        public static readonly Color Sidebar      = Color.FromArgb(15, 23, 42);
        public static readonly Color SidebarHover = Color.FromArgb(30, 41, 59);
        public static readonly Color SidebarText  = Color.FromArgb(203, 213, 225);
        /// <summary>
        /// SidebarMuted and Muted have the same RGB, (100, 116, 139).
        /// </summary>
        public static readonly Color SidebarMuted = Color.FromArgb(100, 116, 139);

        public static readonly Color Accent       = Color.FromArgb(5, 150, 105);
        /// <summary>
        /// AccentDark has lower components than Accent, so it is a darker shade of the same green.
        /// </summary>
        public static readonly Color AccentDark   = Color.FromArgb(4, 120, 87);

        // Surfaces
        public static readonly Color Back         = Color.FromArgb(241, 245, 249);
        public static readonly Color Card         = Color.White;
        public static readonly Color Border       = Color.FromArgb(226, 232, 240);

        /// <summary>
        /// Text has the same RGB as Sidebar, (15, 23, 42).
        /// </summary>
        public static readonly Color Text         = Color.FromArgb(15, 23, 42);
        public static readonly Color Muted        = Color.FromArgb(100, 116, 139);
        public static readonly Color Danger       = Color.FromArgb(220, 38, 38);
        public static readonly Color Warn         = Color.FromArgb(217, 119, 6);

        /// <summary>
        /// Chip colors come in background/text pairs for an on and an off state. ChipOff matches
        /// Back.
        /// </summary>
        public static readonly Color ChipOn       = Color.FromArgb(220, 252, 231);
        public static readonly Color ChipOnText   = Color.FromArgb(22, 101, 52);
        public static readonly Color ChipOff      = Color.FromArgb(241, 245, 249);
        public static readonly Color ChipOffText  = Color.FromArgb(148, 163, 184);

        // Typography
        public static readonly Font Base     = new Font("Segoe UI", 9.75f);
        /// <summary>
        /// Each Font is allocated once in the static initializer and shared by reference, so code
        /// that uses one must not dispose it.
        /// </summary>
        public static readonly Font Small    = new Font("Segoe UI", 8.25f);
        public static readonly Font Label    = new Font("Segoe UI Semibold", 8.75f);
        public static readonly Font Title    = new Font("Segoe UI Semibold", 16f);
        public static readonly Font Subtitle = new Font("Segoe UI", 9.75f);
        public static readonly Font CardTitle = new Font("Segoe UI Semibold", 11f);
        public static readonly Font Brand    = new Font("Segoe UI Semibold", 14f);
        public static readonly Font Model    = new Font("Segoe UI Semibold", 15f);
        /// <summary>
        /// Segoe MDL2 Assets is a Windows symbol font whose glyphs are addressed by code points
        /// like the Icon strings on the pages.
        /// </summary>
        public static readonly Font Icon     = new Font("Segoe MDL2 Assets", 12f);
        public static readonly Font Button   = new Font("Segoe UI Semibold", 9.5f);
    }
}

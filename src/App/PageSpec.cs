using System;
using System.Collections.Generic;
using QRCode_Reader.Helper;

namespace QRCode_Reader.App
{
    /// <summary>
    /// Describes one settings field. Ctl and CtlAdv name the form fields that Engine.Ctl finds
    /// through reflection, so renaming a form field breaks this silently.
    /// </summary>
    public sealed class FieldSpec
    {
        public string Ctl;                  // control name in the standard layout
        public string CtlAdv;               // control name in the advanced layout
        public string Label;
        public FieldKind Kind;
        public string[] Options;
        /// <summary>
        /// When set, OptionsFor gives options per device profile.
        /// </summary>
        public Func<DeviceProfile, string[]> OptionsFor;
        public string Hint;
        /// <summary>
        /// When is a visibility predicate on the profile; null means always shown.
        /// </summary>
        public Func<DeviceProfile, bool> When;
        public bool AdvancedOnly;
        public Fam Families = Fam.All;
        public int Width = 210;
    }

    public sealed class ActionSpec
    {
        public string Text;
        public bool Primary;
        /// <summary>
        /// Confirm holds the prompt text shown before Run executes.
        /// </summary>
        public string Confirm;              // non-null: ask first
        public Action<AppContext> Run;
        public Func<DeviceProfile, bool> When;
    }

    public sealed class GroupSpec
    {
        public string Title;
        public Func<DeviceProfile, string> TitleFor;
        public string Note;
        public List<FieldSpec> Fields = new List<FieldSpec>();
        public List<ActionSpec> Actions = new List<ActionSpec>();
        public Func<DeviceProfile, bool> When;
    }

    // One screen of the workspace.
    public sealed class PageSpec
    {
        public string Key;
        public string Title;
        public string Icon;
        public string Subtitle;
        public Func<DeviceProfile, string> SubtitleFor;
        /// <summary>
        /// Form and FormAdv must be one of the Engine name constants, or Engine.Form throws
        /// ArgumentException.
        /// </summary>
        public string Form;                 // window used in the standard layout
        public string FormAdv;              // window used in the advanced layout
        public List<GroupSpec> Groups = new List<GroupSpec>();
        public List<ActionSpec> Actions = new List<ActionSpec>();
        public Func<DeviceProfile, bool> When;
        public bool NeedsDevice = true;
    }
}

// Stand-in for the CSkin (CCWin) skinning library: only the members that MainForm and
// MyMessageBox use. The skin images and sizes are kept; the windows draw as plain WinForms.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public enum TitleType { None, Title }

    public class CCSkinMain : Form
    {
        public Size CloseBoxSize { get; set; }
        public Size MaxSize { get; set; }
        public Size MiniSize { get; set; }
        public Image CloseDownBack { get; set; }
        public Image CloseMouseBack { get; set; }
        public Image CloseNormlBack { get; set; }
        public Image MaxDownBack { get; set; }
        public Image MaxMouseBack { get; set; }
        public Image MaxNormlBack { get; set; }
        public Image MiniDownBack { get; set; }
        public Image MiniMouseBack { get; set; }
        public Image MiniNormlBack { get; set; }
        public Image RestoreDownBack { get; set; }
        public Image RestoreMouseBack { get; set; }
        public Image RestoreNormlBack { get; set; }
        public TitleType EffectCaption { get; set; }
        public bool ShowDrawIcon { get; set; }
        public Color TitleColor { get; set; }
    }
}

namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Hover, Pressed, Focused }
    public enum RoundStyle { None, All }
}

namespace CCWin.SkinControl
{
    public enum DrawStyle { None, Img, Draw }

    /// <summary>
    /// These properties are only stored. The button paints as a plain WinForms Button, unlike
    /// CSkin's.
    /// </summary>
    public class SkinButton : Button
    {
        public CCWin.SkinClass.ControlState ControlState { get; set; }
        public CCWin.SkinClass.RoundStyle RoundStyle { get; set; }
        public DrawStyle DrawType { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public int Radius { get; set; }
    }
}

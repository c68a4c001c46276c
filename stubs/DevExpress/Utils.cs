// Stand-in for the DevExpress WinForms library (a commercial UI suite that no registry serves):
// the shared Utils, LookAndFeel and appearance types the program uses, built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum HorzAlignment { Default, Near, Center, Far }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    /// <summary>Font and colours of a control or item; Changed lets the owner repaint.</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor;
        internal event Action Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font
        {
            get => font;
            set { font = value; Changed?.Invoke(); }
        }

        public Color ForeColor
        {
            get => foreColor;
            set { foreColor = value; Changed?.Invoke(); }
        }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage { }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skins are a look-and-feel setting only; the stand-in keeps the name.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Tabbed MDI is look-and-feel: MDI children show as plain MDI windows.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public System.Windows.Forms.Form MdiParent { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

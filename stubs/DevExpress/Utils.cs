// Stand-in for DevExpress.Utils and DevExpress.Data: the format, appearance and option objects the
// forms set (applied by the controls of this stand-in) and the static data settings.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, NoWrap, Wrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }

    /// <summary>A format: "n0" style strings or composite strings such as "{0:n0} rows".</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public static string Format(object value, string format)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value);
            try
            {
                if (format.Contains("{")) return string.Format(format, value);
                return value is IFormattable f ? f.ToString(format, null) : value.ToString();
            }
            catch (FormatException) { return value.ToString(); }
        }
    }

    public class TextOptions
    {
        internal Action Changed;
        HorzAlignment h; WordWrap w;
        public HorzAlignment HAlignment { get => h; set { h = value; Changed?.Invoke(); } }
        public WordWrap WordWrap { get => w; set { w = value; Changed?.Invoke(); } }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
    }

    /// <summary>Colours, font and text options; Changed tells the owning control to apply them.</summary>
    public class AppearanceObject
    {
        internal event Action Changed;
        Color back, fore; Font font;
        public AppearanceObject() { TextOptions.Changed = () => Changed?.Invoke(); }
        public Color BackColor { get => back; set { back = value; Changed?.Invoke(); } }
        public Color ForeColor { get => fore; set { fore = value; Changed?.Invoke(); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(); } }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>A point in report units (used by the report stand-in's LocationFloat).</summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public static class CurrencyDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

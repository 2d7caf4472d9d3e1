// Stand-in for Telerik Reporting (a plain text renderer, not the real one): measures, styles and shapes that the report designs set; the text renderer reads only positions and visibility.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Telerik.Reporting.Drawing
{
    public enum UnitType
    {
        Pixel,
        Point,
        Pica,
        Inch,
        Mm,
        Cm,
        Percent,
        Em,
        Ex
    }

    /// <summary>
    /// A length with its unit. Only ToCm is used by the text renderer (to order items by position).
    /// </summary>
    public struct Unit
    {
        public Unit(double pValue, UnitType pType)
        {
            Value = pValue;
            Type = pType;
        }

        public Unit(double pValue) : this(pValue, UnitType.Pixel)
        {
        }

        public double Value { get; }
        public UnitType Type { get; }

        public static readonly Unit Zero = new Unit(0, UnitType.Cm);
        public static readonly Unit Empty = new Unit(0, UnitType.Pixel);

        public static Unit Cm(double pValue) { return new Unit(pValue, UnitType.Cm); }
        public static Unit Mm(double pValue) { return new Unit(pValue, UnitType.Mm); }
        public static Unit Inch(double pValue) { return new Unit(pValue, UnitType.Inch); }
        public static Unit Point(double pValue) { return new Unit(pValue, UnitType.Point); }
        public static Unit Pixel(double pValue) { return new Unit(pValue, UnitType.Pixel); }

        /// <summary>
        /// The length in centimetres (pixels at 96 per inch; percent, em and ex count as 0).
        /// </summary>
        public double ToCm()
        {
            switch (Type)
            {
                case UnitType.Cm: return Value;
                case UnitType.Mm: return Value / 10;
                case UnitType.Inch: return Value * 2.54;
                case UnitType.Point: return Value * 2.54 / 72;
                case UnitType.Pica: return Value * 2.54 / 6;
                case UnitType.Pixel: return Value * 2.54 / 96;
                default: return 0;
            }
        }

        /// <summary>
        /// Reads "2cm", "1.5in", "10pt", "4mm", "12px" or a bare number, which counts as centimetres.
        /// </summary>
        public static Unit Parse(string pText)
        {
            string vText = (pText ?? "").Trim().ToLowerInvariant();
            if (vText.Length == 0)
            {
                return Zero;
            }
            var vUnits = new[] { "cm", "mm", "in", "pt", "pc", "px", "%" };
            var vTypes = new[] { UnitType.Cm, UnitType.Mm, UnitType.Inch, UnitType.Point, UnitType.Pica, UnitType.Pixel, UnitType.Percent };
            for (int i = 0; i < vUnits.Length; i++)
            {
                if (vText.EndsWith(vUnits[i], StringComparison.Ordinal))
                {
                    return new Unit(double.Parse(vText.Substring(0, vText.Length - vUnits[i].Length), CultureInfo.InvariantCulture), vTypes[i]);
                }
            }
            return new Unit(double.Parse(vText, CultureInfo.InvariantCulture), UnitType.Cm);
        }

        public override string ToString()
        {
            string[] vNames = { "px", "pt", "pc", "in", "mm", "cm", "%", "em", "ex" };
            return Value.ToString(CultureInfo.InvariantCulture) + vNames[(int)Type];
        }
    }

    public struct SizeU
    {
        public SizeU(Unit pWidth, Unit pHeight)
        {
            Width = pWidth;
            Height = pHeight;
        }

        public Unit Width { get; set; }
        public Unit Height { get; set; }
    }

    public struct PointU
    {
        public PointU(Unit pX, Unit pY)
        {
            X = pX;
            Y = pY;
        }

        public Unit X { get; set; }
        public Unit Y { get; set; }
    }

    /// <summary>
    /// Page margins; a class, so that PageSettings.Margins.Top can be assigned in place.
    /// </summary>
    public class MarginsU
    {
        public MarginsU()
        {
        }

        public MarginsU(Unit pLeft, Unit pRight, Unit pTop, Unit pBottom)
        {
            Left = pLeft;
            Right = pRight;
            Top = pTop;
            Bottom = pBottom;
        }

        public Unit Left { get; set; }
        public Unit Right { get; set; }
        public Unit Top { get; set; }
        public Unit Bottom { get; set; }
    }

    public enum HorizontalAlign
    {
        Left,
        Center,
        Right,
        Justify
    }

    public enum VerticalAlign
    {
        Top,
        Middle,
        Bottom
    }

    public enum BorderType
    {
        None,
        Solid,
        Dashed,
        Dotted,
        Double,
        Groove,
        Ridge,
        Inset,
        Outset
    }

    public enum LineStyle
    {
        Solid,
        Dashed,
        Dotted
    }

    /// <summary>
    /// One value per side of a box, with Default for all sides not set on their own.
    /// </summary>
    public class SideValues<T>
    {
        /// <summary>
        /// In this stub, Default and each side are separate stored values, so setting Default
        /// leaves Top, Bottom, Left and Right unchanged. In Telerik Reporting, a side that is not
        /// set on its own reads as Default.
        /// </summary>
        public T Default { get; set; }
        public T Top { get; set; }
        public T Bottom { get; set; }
        public T Left { get; set; }
        public T Right { get; set; }
    }

    public class StyleFont
    {
        public string Name { get; set; } = "Arial";
        public Unit Size { get; set; } = Unit.Point(10);
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Strikeout { get; set; }
    }

    public class StylePadding
    {
        public Unit Top { get; set; }
        public Unit Bottom { get; set; }
        public Unit Left { get; set; }
        public Unit Right { get; set; }
    }

    /// <summary>
    /// Look of an item. Only Visible changes the plain text output.
    /// </summary>
    public class Style
    {
        /// <summary>
        /// Every style value here is a plain stored property that starts at its own default. No
        /// parent item or style rule fills it in. In Telerik Reporting, style values that are not
        /// set are inherited from the parent item and from matching style rules.
        /// </summary>
        public System.Drawing.Color BackgroundColor { get; set; }
        public System.Drawing.Color Color { get; set; }
        public SideValues<BorderType> BorderStyle { get; } = new SideValues<BorderType>();
        public SideValues<Unit> BorderWidth { get; } = new SideValues<Unit>();
        public SideValues<System.Drawing.Color> BorderColor { get; } = new SideValues<System.Drawing.Color>();
        public StyleFont Font { get; } = new StyleFont();
        public StylePadding Padding { get; } = new StylePadding();
        public HorizontalAlign TextAlign { get; set; }
        public VerticalAlign VerticalAlign { get; set; }
        public bool Visible { get; set; } = true;
        public LineStyle LineStyle { get; set; }
        public Unit LineWidth { get; set; }
        public System.Drawing.Color LineColor { get; set; }
    }

    public interface ISelector
    {
    }

    /// <summary>
    /// Matches the items whose StyleName is the given name.
    /// </summary>
    public class StyleSelector : ISelector
    {
        public StyleSelector()
        {
        }

        public StyleSelector(string pStyleName)
        {
            StyleName = pStyleName;
        }

        public string StyleName { get; set; }
    }

    public class SelectorCollection : Collection<ISelector>
    {
        public void AddRange(IEnumerable<ISelector> pSelectors)
        {
            foreach (ISelector vSelector in pSelectors)
            {
                Add(vSelector);
            }
        }
    }

    public class StyleRule
    {
        public SelectorCollection Selectors { get; } = new SelectorCollection();
        public Style Style { get; } = new Style();
    }

    public class StyleRuleCollection : Collection<StyleRule>
    {
        public void AddRange(IEnumerable<StyleRule> pRules)
        {
            foreach (StyleRule vRule in pRules)
            {
                Add(vRule);
            }
        }
    }
}

namespace Telerik.Reporting.Drawing.Shapes
{
    public enum LineDirection
    {
        NS,
        EW,
        NE,
        NW
    }

    public abstract class ShapeBase
    {
    }

    public class LineShape : ShapeBase
    {
        public LineShape()
        {
        }

        public LineShape(LineDirection pDirection)
        {
            Direction = pDirection;
        }

        public LineDirection Direction { get; set; }
    }
}

/*
 * Holds the settings for a ToolStrip renderer and for three disposable helper classes that work on
 * Graphics objects. The renderer derives from ToolStripProfessionalRenderer, so any ToolStrip,
 * MenuStrip or StatusStrip given an instance hands its painting to it. Every setting the renderer
 * keeps is a static field, so all instances share one set of paddings, blend factors, colours and
 * colour tables, and changing any of them affects every strip at once. Each helper keeps a
 * Graphics reference together with one saved setting of that Graphics: a SmoothingMode, a
 * TextRenderingHint or a clip Region.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace PosSub
{
    /// <summary>
    /// This class provides the custom Office 2007 renderer.
    /// </summary>
    public class Office2007Renderer : ToolStripProfessionalRenderer
    {
        #region LocalVariables 
        /// <summary>
        /// The padding and arrow sizes are static ints, so they start at 0 until assigned, and one
        /// assignment changes them for every renderer instance in the process.
        /// </summary>
        private static int iconRightPadding_O_2007_B;
        private static int iconTopPadding_O_2007_B;
        private static int iconBottomPadding_O_2007_B;
        private static int iconLeftPadding_O_2007_B;
        private static int arrowRightPadding_O_2007_B;
        private static int arrowWidth_O_2007_B;
        private static int arrowHeight_O_2007_B;
        private static int textLeftPadding_O_2007_B;
        /// <summary>
        /// These four values are floats rather than ints; as static fields they start at 0.0f until
        /// set.
        /// </summary>
        private static float linevalues_O_2007_B;
        private static float backvalues_O_2007_B;
        private static float marginvalues_O_2007_B;
        private static float checkpressedbacktop_O_2007_B;
        /// <summary>
        /// Blend is a reference type, so this field stays null until a Blend is assigned; a
        /// System.Drawing Blend pairs a Factors array with a Positions array of the same length,
        /// and the positions run from 0.0 to 1.0.
        /// </summary>
        private static Blend glassBlend_O_2007_B;
        /// <summary>
        /// Toolbar, Toolstrip and Overflow colours each come as two groups of three, Top and
        /// Bottom, each with Begin, Middle and End entries; Color is a struct, so each field starts
        /// as Color.Empty rather than null.
        /// </summary>
        private static Color Toolbar_TopGradientBegin;
        private static Color Toolbar_TopGradientMiddle;
        private static Color Toolbar_TopGradientEnd;
        private static Color Toolbar_BottomGradientBegin;
        private static Color Toolbar_BottomGradientMiddle;
        private static Color Toolbar_BottomGradientEnd;
        private static Color Toolstrip_TopGradientBegin;
        private static Color Toolstrip_TopGradientMiddle;
        private static Color Toolstrip_TopGradientEnd;
        private static Color Toolstrip_BottomGradientBegin;
        private static Color Toolstrip_BottomGradientMiddle;
        private static Color Toolstrip_BottomGradientEnd;
        private static Color Grip_Color;
        private static Color Grip_BackColor;
        private static Color Overflow_TopGradientBegin;
        private static Color Overflow_TopGradientMiddle;
        private static Color Overflow_TopGradientEnd;
        private static Color Overflow_BottomGradientBegin;
        private static Color Overflow_BottomGradientMiddle;
        private static Color Overflow_BottomGradientEnd;
        /// <summary>
        /// Button colours are grouped by state, and the selected, pressed and checked gradients
        /// each have Begin, Middle and End entries; the three Button_Border fields further down use
        /// the same three states.
        /// </summary>
        private static Color Button_CommonSelectedGradientBegin;
        private static Color Button_CommonSelectedGradientMiddle;
        private static Color Button_CommonSelectedGradientEnd;
        private static Color Button_CommonPressedGradientBegin;
        private static Color Button_CommonPressedGradientMiddle;
        private static Color Button_CommonPressedGradientEnd;
        private static Color Button_CheckedGradientBegin;
        private static Color Button_CheckedGradientMiddle;
        private static Color Button_CheckedGradientEnd;
        /// <summary>
        /// The CheckButton fields repeat the pressed and selected gradient groups separately from
        /// the common Button ones, so the two sets can be coloured independently.
        /// </summary>
        private static Color CheckButton_PressedGradientBegin;
        private static Color CheckButton_PressedGradientMiddle;
        private static Color CheckButton_PressedGradientEnd;
        private static Color CheckButton_SelectedGradientBegin;
        private static Color CheckButton_SelectedGradientMiddle;
        private static Color CheckButton_SelectedGradientEnd;
        private static Color Button_BorderSelected;
        private static Color Button_BorderPressed;
        private static Color Button_BorderChecked;
        /// <summary>
        /// The remaining colours are single values rather than Begin, Middle and End groups.
        /// </summary>
        private static Color RefinedCommon_TopBackground;
        private static Color RefinedCommon_BottomBackground;
        private static Color OverFlow_Separator;
        private static Color Separator_Light_O_2007;
        private static Color Separator_Dark_O_2007;
        private static Color Grip_Dark;
        private static Color CheckBackground;
        private static Color CheckSelectedBackground;
        private static Color CheckPressedBackground;
        private static Color MenuBackground;
        private static Color SplitOpenBackground;
        private static Color CheckPressedBorder;
        private static Color TextColor;
        private static Color MenuItemBorder;
        private static Color Arrow_Color_O_2007;
        private static Color Arrow_Border_O_2007;
        private static Color BackgroundArea;
        /// <summary>
        /// TopGradientBegin and TopGradientEnd are a two-colour pair, unlike the three-colour
        /// groups above.
        /// </summary>
        private static Color TopGradientBegin;
        private static Color TopGradientEnd;
        /// <summary>
        /// ColorTable is a class, so each of these six static fields is null until an instance is
        /// created and assigned, and two fields may point at the same instance.
        /// </summary>
        private static ColorTable colorTable1;
        private static ColorTable colorTable2;
        private static ColorTable colorTable3;
        private static ColorTable colorTable4;
        private static ColorTable colorTable5;
        private static ColorTable colorTable6;
        #endregion

        /// <summary>
        /// ColorTable is private and nested, so only Office2007Renderer can create or read it, even
        /// though its own fields are public; each instance groups ten tab-related colours.
        /// </summary>
        private class ColorTable
        {
            /// <summary>
            /// Color is a struct, so each field of a new ColorTable starts as Color.Empty until
            /// set.
            /// </summary>
            public Color TabTopColor;
            public Color TabBottomColor;
            public Color TabBorderColor;
            public Color TabSelectedTopColor;
            public Color TabSelectedBottomColor;
            /// <summary>
            /// The Selected fields mirror TabTopColor, TabBottomColor and TabBorderColor, so one
            /// table holds both the normal and the selected set.
            /// </summary>
            public Color TabSelectedBorderColor;
            public Color TabHighlightColor;
            public Color TabTextColor;
            public Color TabShadowColor;
            public Color TabBackColor;
        }
    }

    /// <summary>
    /// Helper class for setting AntiAliased drawing for Graphics object.
    /// Implemented with the "resource allocation is construction" idiom.
    /// </summary>
    public partial class UseAntiAlias : IDisposable
    {
        /// <summary>
        /// Stored Graphics object reference.
        /// </summary>
        private Graphics graphics = null;

        /// <summary>
        /// Stored old SmoothingMode.
        /// </summary>
        private SmoothingMode oldSmoothMode;
    }

    /// <summary>
    /// Helper class for setting ClearTypeGridFit drawing for Graphics object.
    /// Implemented with the "resource allocation is construction" idiom.
    /// </summary>
    public partial class UseClearTypeGridFit : IDisposable
    {
        /// <summary>
        /// Stored Graphics object reference.
        /// </summary>
        private Graphics graphics = null;

        /// <summary>
        /// Stored old TextRenderingHint.
        /// </summary>
        private TextRenderingHint oldTextHint;
    }

    /// <summary>
    /// Helper class for setting clipping region for Graphics object.
    /// Implemented with the "resource allocation is construction" idiom.
    /// </summary>
    public partial class UseClipping : IDisposable
    {
        /// <summary>
        /// Stored Graphics object reference.
        /// </summary>
        private Graphics graphics = null;

        /// <summary>
        /// Store old clip region.
        /// </summary>
        private Region oldClip;
    }
}

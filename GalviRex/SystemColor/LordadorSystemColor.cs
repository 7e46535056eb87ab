/*
 * Keeps one fixed set of colors for the main forms and the comment telops, plus two objects that
 * carry ToolStrip gradient colors. The constructor assigns every color field and creates both
 * nested objects, then gives each of them the same Ivory, Cornsilk and Khaki gradient. Outside
 * code reads the colors only through getters, but the two nested objects are handed out by
 * reference, so their public gradient setters can still be called later.
 * CustomProfessionalRenderer feeds its three colors into the ProfessionalColorTable overrides,
 * while CustomToolStripRenderer only stores them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalviRex.SystemColor
{
    /// <summary>
    /// システム色を管理するクラスです。
    /// </summary>
    public class LordadorSystemColor
    {
        /// <summary>
        /// The color fields have no setters and are assigned only in the constructor, so each
        /// instance keeps its starting palette.
        /// </summary>
        private Color lordadorFaceColor;
        private Color lordadorBackColor;
        private Color lordadorTextForeColor;
        private Color lordadorExitColor;
        private Color lordadorSubTitleColor;
        private Color lordadorAlternateColor;
        private Color lordadorDefaultTelopForeColor;
        private Color lordadorDefaultTelopBackColor;
        private Color lordadorComColor;
        private Color lordadorDColor;
        private Color lordadorYColor;
        /// <summary>
        /// Each instance creates these two objects once and the getters below return that same
        /// object every time, so a gradient set by one caller is seen by every other caller.
        /// </summary>
        private CustomProfessionalRenderer customProfessionalRenderer;
        private CustomToolStripRenderer customToolStripRenderer;

        /*
         * プロパティメソッド
         */
        /// <summary>
        /// 全てのメインフォームの地の色です。
        /// フォームは未指定、編集機能使用
        /// </summary>
        public Color FaceColor
        {
            get { return lordadorFaceColor; }
        }
        /// <summary>
        /// コメントテロップの地の色です。
        /// フォームは全面表示、編集機能不使用
        /// </summary>
        public Color BackColor
        {
            get { return lordadorBackColor; }
        }
        /// <summary>
        /// コメントテロップのテキストの色です。
        /// フォームは全面表示、編集機能不使用
        /// </summary>
        public Color TextForeColor
        {
            get { return lordadorTextForeColor; }
        }
        /// <summary>
        /// Exit文字の色です。
        /// フォームは未指定、編集機能使用
        /// </summary>
        public Color ExitColor
        {
            get { return lordadorExitColor; }
        }
        /// <summary>
        /// コメントテロップ履歴フォーム内に追加するSubTitle文字の色です。
        /// フォームは全面表示、編集機能不使用
        /// </summary>
        public Color SubTitleColor
        {
            get { return lordadorSubTitleColor; }
        }
        /// <summary>
        /// 予備の色です。
        /// </summary>
        public Color AlternateColor
        {
            get { return lordadorAlternateColor; }
        }
        /// <summary>
        /// コメントテロップのテキストの色です。
        /// フォームは全面表示、編集機能不使用
        /// </summary>
        public Color DefaultTelopForeColor
        {
            get { return lordadorDefaultTelopForeColor; }
        }
        /// <summary>
        /// コメントテロップの地の色です。
        /// フォームは全面表示、編集機能不使用
        /// </summary>
        public Color DefaultTelopBackColor
        {
            get { return lordadorDefaultTelopBackColor; }
        }
        /// <summary>
        /// No description is given for this color, so its meaning is known only from where the
        /// value is read.
        /// </summary>
        public Color LordadorComColor
        {
            get { return lordadorComColor; }
        }
        public Color LordadorDColor
        {
            get { return lordadorDColor; }
        }
        public Color LordadorYColor
        {
            get { return lordadorYColor; }
        }
        /// <summary>
        /// Despite its name, this returns a ProfessionalColorTable subclass, not a
        /// ToolStripRenderer, so it fits where a color table is expected, such as the
        /// ToolStripProfessionalRenderer constructor.
        /// </summary>
        public CustomProfessionalRenderer LordadorRenderer
        {
            get { return customProfessionalRenderer; }
        }
        public CustomToolStripRenderer LordadorToolStripRenderer
        {
            get { return customToolStripRenderer; }
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LordadorSystemColor()
        {
            // The plain Color constants give the form and telop palette; BackColor and
            // DefaultTelopBackColor both start as Black.
            lordadorFaceColor = Color.Cornsilk;
            lordadorBackColor = Color.Black;
            lordadorTextForeColor = Color.Black;
            lordadorExitColor = Color.Red;
            lordadorSubTitleColor = Color.RoyalBlue;
            lordadorAlternateColor = Color.MistyRose;
            lordadorDefaultTelopForeColor = Color.WhiteSmoke;
            lordadorDefaultTelopBackColor = Color.Black;
            // FromArgb with three arguments yields a fully opaque color (alpha 255), so this is
            // 158,211,53 at full opacity.
            lordadorComColor = Color.FromArgb(158, 211, 53);
            lordadorDColor = Color.FromArgb(255, 211, 0);
            lordadorYColor = Color.FromArgb(255, 150, 14);
            customProfessionalRenderer = new CustomProfessionalRenderer();
            customToolStripRenderer = new CustomToolStripRenderer();

            // 各種色
            customProfessionalRenderer.GradiendBegin = Color.Ivory;
            customProfessionalRenderer.GradientMiddle = Color.Cornsilk;
            customProfessionalRenderer.GradientEnd = Color.Khaki;

            // The same three colors go to both objects so that they hold matching gradients.
            customToolStripRenderer.GradiendBegin = Color.Ivory;
            customToolStripRenderer.GradientMiddle = Color.Cornsilk;
            customToolStripRenderer.GradientEnd = Color.Khaki;
        }


        /*
         * 格納クラス
         */
        /// <summary>
        /// ToolStrip用のレンダラです。
        /// </summary>
        public class CustomProfessionalRenderer : ProfessionalColorTable
        {
            private Color gradientBegin;
            private Color gradientMiddle;
            private Color gradientEnd;

            /// <summary>
            /// These setters are write-only, and the stored values can be read back only through
            /// the overrides below; a color that is never set stays Color.Empty.
            /// </summary>
            public Color GradiendBegin { set { this.gradientBegin = value; } }
            public Color GradientMiddle { set { this.gradientMiddle = value; } }
            public Color GradientEnd { set { this.gradientEnd = value; } }


            /// <summary>
            /// Begin, Middle and End map to the three stored fields; the status strip, menu strip
            /// and content panel overrides take only Begin and End, so gradientMiddle affects only
            /// the tool strip and the image margin.
            /// </summary>
            public override Color ToolStripGradientBegin
            {
                get { return gradientBegin; }
            }

            public override Color ToolStripGradientMiddle
            {
                get { return gradientMiddle; }
            }

            public override Color ToolStripGradientEnd
            {
                get { return gradientEnd; }
            }

            public override Color StatusStripGradientBegin
            {
                get { return gradientBegin; }
            }

            public override Color StatusStripGradientEnd
            {
                get { return gradientEnd; }
            }

            /// <summary>
            /// Both menu borders are fixed to Black and ignore the gradient setters.
            /// </summary>
            public override Color MenuBorder
            {
                get { return Color.Black; }
            }

            public override Color MenuItemBorder
            {
                get { return Color.Black; }
            }

            public override Color MenuStripGradientBegin
            {
                get { return gradientBegin; }
            }

            public override Color MenuStripGradientEnd
            {
                get { return gradientEnd; }
            }

            public override Color ImageMarginGradientBegin
            {
                get { return gradientBegin; }
            }

            public override Color ImageMarginGradientMiddle
            {
                get { return gradientMiddle; }
            }

            public override Color ImageMarginGradientEnd
            {
                get { return gradientEnd; }
            }

            /// <summary>
            /// The separator colors are constants too, and are chosen to sit on the Khaki to Ivory
            /// gradient.
            /// </summary>
            public override Color SeparatorDark
            {
                get { return Color.DarkKhaki; }
            }

            public override Color SeparatorLight
            {
                get { return Color.Ivory; }
            }

            public override Color ToolStripContentPanelGradientBegin
            {
                get { return gradientBegin; }
            }

            public override Color ToolStripContentPanelGradientEnd
            {
                get { return gradientEnd; }
            }
        }

        /// <summary>
        /// ToolStripRenderer用のクラスです。
        /// </summary>
        public class CustomToolStripRenderer : ToolStripRenderer
        {
            /// <summary>
            /// These fields are stored but not read by any override in this class, so they do not
            /// change how the ToolStripRenderer base class draws.
            /// </summary>
            private Color gradientBegin;
            private Color gradientMiddle;
            private Color gradientEnd;

            public Color GradiendBegin { set { this.gradientBegin = value; } }
            public Color GradientMiddle { set { this.gradientMiddle = value; } }
            public Color GradientEnd { set { this.gradientEnd = value; } }


            /// <summary>
            /// Nothing is done here beyond the base constructor, so all three colors stay
            /// Color.Empty until the setters are called.
            /// </summary>
            public CustomToolStripRenderer()
            {
            }
        }
    }
}

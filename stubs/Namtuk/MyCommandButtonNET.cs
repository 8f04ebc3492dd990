// Stand-in for the outside library's owner-drawn command button (Namtuk.MyCommandButtonNET).
// Written from what the program's forms set and call: state colours and images, border and depth
// drawn on chosen events, gradient, text shadow, a drop-down part (ClickDropDown), a text-fade
// animation (TextFading_Start) and a tooltip. The many enum names the forms use for the same idea
// are synonyms with the same value.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Namtuk
{
    public class MyCommandButtonNET : Button
    {
        // 0 = flat, 1 = custom (flat in the given colours), 2 = gradient, 3 = raised 3D edge.
        public enum ecAppearance
        {
            ecFlat = 0, Flat = 0, flat = 0, NetFlat = 0, appFlat = 0, net20 = 0, ecMetro = 0, ec2D = 0, ecNone = 0,
            Hot = 0, ecMiniButton = 0, ecImage = 0, aRedondo = 0,
            ecCustom = 1, Custom = 1, eccbOwnerDraw = 1,
            ecGradient = 2, Style2007 = 2, Office2007 = 2, cbNSA07 = 2, ecXP = 2, ec2003 = 2,
            ec3D = 3, ecThreeState = 3, ecStandard = 3, aTradicional = 3, acButton = 3
        }

        public enum ecAppearanceMode { Standard = 0, ecCertified = 0, DropDown = 1 }

        public enum ecAppearanceThemes { atFlat }

        public enum ecAppearanceThemesDefault { amBlue }

        public enum ecDepthMode { ecDeepwist }

        // When the border / depth is drawn: the button's states (Normal = mouse outside, Over, Down, Focus).
        [Flags]
        public enum ecEvents
        {
            ecNever = 0, Never = 0, cbNone = 0, ecMouseNone = 0,
            Normal = 1, ecNormal = 1, ecMouseExit = 1, acMouseOut = 1, ecLostFocus = 1,
            Over = 2, ecOver = 2, ecMouseOver = 2, MouseOver = 2, OnOver = 2, ecOnMouseOver = 2, demouseover = 2,
            ecMouseOverMouseLeave = 2, ecOverLeave = 2, ecEnabled_And_MouseOver = 2,
            Down = 4, ecDown = 4, MouseDown = 4, ecMouseDown = 4, acMouseDown = 4, OnPush = 4, ecMouseUp = 4,
            ecMouseDownUp = 4, ecUpDown = 4, evtDownOnly = 4, evtDownUpOnly = 4, click = 4, movernoclique = 4,
            evExitChangeUpDown = 4,
            ecMouseOverDown = 6, ecOverDown = 6, cbMouseOverDown = 6,
            ecEnter = 8, evEnter = 8, ecFocus = 8, OnFocus = 8,
            ecFocusDown = 12,
            Always = 15, ecAlways = 15, cbAlways = 15, dealways = 15, All = 15, eAll = 15, ecAll = 15, OnAll = 15,
            ecOnPaint = 15, ePaint = 15, DrawThis = 15, DrawBounds = 15, ecEnabled = 15, PositiveInvert = 15,
            evtDownUpOverNormal = 15, Default = 15, UserDefault = 15
        }

        // 1 = shadow under the image, 2 = shadow down-right while the mouse is over or down.
        public enum ecImageEffect
        {
            ecNone = 0, None = 0, ecImageEffectNone = 0, evNone = 0, NoEffect = 0, ecImageNormal = 0, ecNormalColor = 0,
            ieNone = 0, cbNone = 0, ecImageEffectNormal = 0, effnone = 0, UserDefault = 0, ecImageNone = 0,
            Normal = 0, ecEffectNone = 0, ieNormal = 0, efNone = 0,
            ecBottom = 1,
            eciOverDown135 = 2
        }

        public enum ecImageFilter { GrayScale }

        public enum ecTextEffect
        {
            ecNone = 0, None = 0, ecTextNormal = 0, ecTextEffectNone = 0, evNone = 0, NoEffect = 0, teNone = 0,
            ecNormalColor = 0, cbNone = 0, UserDefault = 0, ecTextNone = 0, ecEffectNone = 0, teNormal = 0,
            ecNoEffect = 0, tfNormal = 0,
            ecShadow = 1, eciShadowSmoothMedium = 1
        }

        public event EventHandler ClickDropDown;

        private ecAppearance fAppearance = ecAppearance.ecFlat;
        private ecAppearanceMode fAppearanceMode = ecAppearanceMode.Standard;
        private Color fBackColorDisabled, fBackColorDown, fBackColorFocus, fBackColorOver, fBorderColor;
        private Color fForeColorDisabled, fForeColorDown, fForeColorFocus, fForeColorOver;
        private ecEvents fBorderDrawEvent = ecEvents.Always, fDepthEvent = ecEvents.Down;
        private int fDepth = 1, fDropDownWidth = 18;
        private Image fDropDownPicture, fImageDisabled, fImageDown, fImageFocus, fImageOver;
        private ecImageEffect fImageEffect;
        private ecTextEffect fTextEffect;
        private Point fImageOffset, fTextOffset;
        private bool fImageStretch, fShowFocus = true;
        private LinearGradientMode fGradientMode = LinearGradientMode.ForwardDiagonal;
        private string fToolTipText = "";
        private ToolTip fToolTip;

        private bool fMouseOver, fMouseDown, fCliqueNaSeta;
        private Timer fFadeTimer;
        private int fFadePasso, fFadeTotal;
        private float fFadeFator;
        private const int PassosPorCiclo = 16;

        public MyCommandButtonNET()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public ecAppearance Appearance { get { return fAppearance; } set { fAppearance = value; Invalidate(); } }
        public ecAppearanceMode AppearanceMode { get { return fAppearanceMode; } set { fAppearanceMode = value; Invalidate(); } }
        public ecAppearanceThemes AppearanceTheme { get; set; }
        public ecAppearanceThemesDefault DefaultThemes { get; set; }
        public ecDepthMode DepthMode { get; set; }
        public Color BackColorDisabled { get { return fBackColorDisabled; } set { fBackColorDisabled = value; Invalidate(); } }
        public Color BackColorDown { get { return fBackColorDown; } set { fBackColorDown = value; Invalidate(); } }
        public Color BackColorFocus { get { return fBackColorFocus; } set { fBackColorFocus = value; Invalidate(); } }
        public Color BackColorOver { get { return fBackColorOver; } set { fBackColorOver = value; Invalidate(); } }
        public Color BorderColor { get { return fBorderColor; } set { fBorderColor = value; Invalidate(); } }
        public Color ForeColorDisabled { get { return fForeColorDisabled; } set { fForeColorDisabled = value; Invalidate(); } }
        public Color ForeColorDown { get { return fForeColorDown; } set { fForeColorDown = value; Invalidate(); } }
        public Color ForeColorFocus { get { return fForeColorFocus; } set { fForeColorFocus = value; Invalidate(); } }
        public Color ForeColorOver { get { return fForeColorOver; } set { fForeColorOver = value; Invalidate(); } }
        public ecEvents BorderDrawEvent { get { return fBorderDrawEvent; } set { fBorderDrawEvent = value; Invalidate(); } }
        public ecEvents DepthEvent { get { return fDepthEvent; } set { fDepthEvent = value; Invalidate(); } }
        public int Depth { get { return fDepth; } set { fDepth = value; Invalidate(); } }
        public int DropDownWidth { get { return fDropDownWidth; } set { fDropDownWidth = value; Invalidate(); } }
        public Image DropDownPicture { get { return fDropDownPicture; } set { fDropDownPicture = value; Invalidate(); } }
        public LinearGradientMode GradientMode { get { return fGradientMode; } set { fGradientMode = value; Invalidate(); } }
        public Image ImageDisabled { get { return fImageDisabled; } set { fImageDisabled = value; Invalidate(); } }
        public ecImageFilter ImageDisabledFilter { get; set; }
        public Image ImageDown { get { return fImageDown; } set { fImageDown = value; Invalidate(); } }
        public ecImageEffect ImageEffect { get { return fImageEffect; } set { fImageEffect = value; Invalidate(); } }
        public Image ImageFocus { get { return fImageFocus; } set { fImageFocus = value; Invalidate(); } }
        public Point ImageOffset { get { return fImageOffset; } set { fImageOffset = value; Invalidate(); } }
        public Image ImageOver { get { return fImageOver; } set { fImageOver = value; Invalidate(); } }
        public bool ImageStretch { get { return fImageStretch; } set { fImageStretch = value; Invalidate(); } }
        public bool ShowFocus { get { return fShowFocus; } set { fShowFocus = value; Invalidate(); } }
        public ecTextEffect TextEffect { get { return fTextEffect; } set { fTextEffect = value; Invalidate(); } }
        public float TextEffectSize { get; set; } = 1F;
        // Number of fade cycles TextFading_Start runs (0 or less: 5).
        public int TextFadeCycle { get; set; } = -1;
        // Timer step of the fade (the larger, the slower).
        public int TextFadeSpeed { get; set; } = 10;
        public Point TextOffset { get { return fTextOffset; } set { fTextOffset = value; Invalidate(); } }

        public string ToolTipText
        {
            get { return fToolTipText; }
            set
            {
                fToolTipText = value ?? "";
                if (fToolTip == null)
                    fToolTip = new ToolTip();
                fToolTip.SetToolTip(this, fToolTipText);
            }
        }

        private bool TemDropDown
        {
            get { return fAppearanceMode == ecAppearanceMode.DropDown || fDropDownPicture != null || ClickDropDown != null; }
        }

        /// <summary>
        /// Fades the text towards the background and back a few times, to draw attention.
        /// </summary>
        public void TextFading_Start()
        {
            if (fFadeTimer == null)
            {
                fFadeTimer = new Timer();
                fFadeTimer.Tick += FadeTimer_Tick;
            }
            fFadeTimer.Interval = Math.Min(Math.Max(TextFadeSpeed * 4, 20), 1000);
            fFadePasso = 0;
            fFadeTotal = (TextFadeCycle > 0 ? TextFadeCycle : 5) * PassosPorCiclo;
            fFadeTimer.Start();
        }

        private void FadeTimer_Tick(object sender, EventArgs e)
        {
            fFadePasso++;
            if (fFadePasso >= fFadeTotal)
            {
                fFadeTimer.Stop();
                fFadeFator = 0;
            }
            else
            {
                // 0 -> 1 -> 0 within each cycle.
                int meio = PassosPorCiclo / 2;
                fFadeFator = 1F - Math.Abs(fFadePasso % PassosPorCiclo - meio) / (float)meio;
            }
            Invalidate();
        }

        protected virtual void OnClickDropDown(EventArgs e)
        {
            ClickDropDown?.Invoke(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            // A mouse click on the drop-down part raises ClickDropDown instead of Click.
            if (fCliqueNaSeta)
            {
                fCliqueNaSeta = false;
                OnClickDropDown(e);
                return;
            }
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e) { fMouseOver = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { fMouseOver = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }
        protected override void OnEnabledChanged(EventArgs e) { fMouseDown = false; Invalidate(); base.OnEnabledChanged(e); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                fMouseDown = true;
                fCliqueNaSeta = TemDropDown && e.X >= Width - fDropDownWidth;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            fMouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
            fCliqueNaSeta = false;
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // Everything is drawn in OnPaint.
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
                return;

            // Current state, in the same flags the border/depth events use.
            ecEvents estado = ecEvents.Normal;
            if (Enabled)
            {
                if (fMouseDown && fMouseOver) estado = ecEvents.Over | ecEvents.Down;
                else if (fMouseOver) estado = ecEvents.Over;
                if (Focused) estado |= ecEvents.ecFocus;
            }
            bool pressionado = (estado & ecEvents.Down) != 0;

            Color fundo, texto;
            Image imagem = Image;
            if (!Enabled)
            {
                fundo = Cor(fBackColorDisabled, BackColor);
                texto = Cor(fForeColorDisabled, SystemColors.GrayText);
                imagem = fImageDisabled ?? Image;
            }
            else if (pressionado)
            {
                fundo = Cor(fBackColorDown, BackColor);
                texto = Cor(fForeColorDown, ForeColor);
                imagem = fImageDown ?? fImageOver ?? Image;
            }
            else if (fMouseOver)
            {
                fundo = Cor(fBackColorOver, BackColor);
                texto = Cor(fForeColorOver, ForeColor);
                imagem = fImageOver ?? Image;
            }
            else if (Focused)
            {
                fundo = Cor(fBackColorFocus, BackColor);
                texto = Cor(fForeColorFocus, ForeColor);
                imagem = fImageFocus ?? Image;
            }
            else
            {
                fundo = BackColor;
                texto = ForeColor;
            }

            // Background.
            if (fundo.A < 255)
                base.OnPaintBackground(e);
            if (fAppearance == ecAppearance.ecGradient && fundo.A > 0)
            {
                using (var pincel = new LinearGradientBrush(r, ControlPaint.LightLight(fundo), fundo, fGradientMode))
                    g.FillRectangle(pincel, r);
            }
            else if (fundo.A > 0)
            {
                using (var pincel = new SolidBrush(fundo))
                    g.FillRectangle(pincel, r);
            }

            // Drop-down part on the right.
            Rectangle conteudo = r;
            if (TemDropDown && fDropDownWidth > 0)
            {
                var seta = new Rectangle(r.Right - fDropDownWidth, r.Top, fDropDownWidth, r.Height);
                conteudo.Width -= fDropDownWidth;
                using (var caneta = new Pen(ControlPaint.Dark(fundo)))
                    g.DrawLine(caneta, seta.Left, seta.Top + 3, seta.Left, seta.Bottom - 4);
                if (fDropDownPicture != null)
                    g.DrawImage(fDropDownPicture, seta.Left + (seta.Width - fDropDownPicture.Width) / 2,
                        seta.Top + (seta.Height - fDropDownPicture.Height) / 2, fDropDownPicture.Width, fDropDownPicture.Height);
                else
                {
                    int cx = seta.Left + seta.Width / 2, cy = seta.Top + seta.Height / 2;
                    using (var pincel = new SolidBrush(texto))
                        g.FillPolygon(pincel, new[] { new Point(cx - 4, cy - 2), new Point(cx + 5, cy - 2), new Point(cx, cy + 3) });
                }
            }

            // Pressed buttons move their content a little.
            if (pressionado && fDepth > 0)
                conteudo.Offset(1, 1);

            // Image and text areas, roughly as TextImageRelation asks.
            Rectangle areaImagem = conteudo, areaTexto = conteudo;
            areaImagem.Inflate(-2, -2);
            areaTexto.Inflate(-3, -2);
            if (imagem != null && !fImageStretch)
            {
                Size tam = imagem.Size;
                switch (TextImageRelation)
                {
                    case TextImageRelation.ImageAboveText:
                        areaImagem.Height = tam.Height; areaTexto.Y += tam.Height; areaTexto.Height -= tam.Height; break;
                    case TextImageRelation.TextAboveImage:
                        areaImagem.Y = areaImagem.Bottom - tam.Height; areaImagem.Height = tam.Height; areaTexto.Height -= tam.Height; break;
                    case TextImageRelation.ImageBeforeText:
                        areaImagem.Width = tam.Width; areaTexto.X += tam.Width; areaTexto.Width -= tam.Width; break;
                    case TextImageRelation.TextBeforeImage:
                        areaImagem.X = areaImagem.Right - tam.Width; areaImagem.Width = tam.Width; areaTexto.Width -= tam.Width; break;
                }
            }

            // Image.
            if (imagem != null)
            {
                Rectangle destino = fImageStretch ? conteudo : Alinhar(imagem.Size, areaImagem, ImageAlign);
                destino.Offset(fImageOffset);
                if (fImageEffect == ecImageEffect.ecBottom || (fImageEffect == ecImageEffect.eciOverDown135 && (estado & (ecEvents.Over | ecEvents.Down)) != 0))
                {
                    Rectangle sombra = destino;
                    sombra.Offset(fImageEffect == ecImageEffect.ecBottom ? 0 : 2, 2);
                    DesenharImagem(g, imagem, sombra, new ColorMatrix(new[] {
                        new float[] { 0, 0, 0, 0, 0 }, new float[] { 0, 0, 0, 0, 0 }, new float[] { 0, 0, 0, 0, 0 },
                        new float[] { 0, 0, 0, 0.35F, 0 }, new float[] { 0, 0, 0, 0, 1 } }));
                }
                if (!Enabled && fImageDisabled == null)
                    DesenharImagem(g, imagem, destino, new ColorMatrix(new[] {
                        new float[] { 0.3F, 0.3F, 0.3F, 0, 0 }, new float[] { 0.59F, 0.59F, 0.59F, 0, 0 },
                        new float[] { 0.11F, 0.11F, 0.11F, 0, 0 }, new float[] { 0, 0, 0, 0.6F, 0 }, new float[] { 0, 0, 0, 0, 1 } }));
                else
                    g.DrawImage(imagem, destino);
            }

            // Text (faded towards the background while TextFading runs).
            if (!string.IsNullOrEmpty(Text))
            {
                if (fFadeFator > 0)
                    texto = Misturar(texto, fundo, fFadeFator);
                TextFormatFlags flags = FlagsTexto(TextAlign) | TextFormatFlags.WordBreak;
                if (!UseMnemonic)
                    flags |= TextFormatFlags.NoPrefix;
                areaTexto.Offset(fTextOffset);
                if (fTextEffect == ecTextEffect.ecShadow)
                {
                    Rectangle sombra = areaTexto;
                    int d = Math.Max(1, (int)Math.Round(TextEffectSize));
                    sombra.Offset(d, d);
                    TextRenderer.DrawText(g, Text, Font, sombra, ControlPaint.Dark(fundo), flags);
                }
                TextRenderer.DrawText(g, Text, Font, areaTexto, texto, flags);
            }

            // Depth edge: raised, sunken while pressed.
            if (fDepth > 0 && ((fDepthEvent & estado) != 0 || fAppearance == ecAppearance.ec3D))
            {
                Color claro = ControlPaint.LightLight(fundo), escuro = ControlPaint.Dark(fundo);
                if (pressionado)
                {
                    Color t = claro; claro = escuro; escuro = t;
                }
                using (var canetaClara = new Pen(claro))
                using (var canetaEscura = new Pen(escuro))
                {
                    for (int i = 0; i < fDepth; i++)
                    {
                        g.DrawLine(canetaClara, i, i, r.Width - 1 - i, i);
                        g.DrawLine(canetaClara, i, i, i, r.Height - 1 - i);
                        g.DrawLine(canetaEscura, i, r.Height - 1 - i, r.Width - 1 - i, r.Height - 1 - i);
                        g.DrawLine(canetaEscura, r.Width - 1 - i, i, r.Width - 1 - i, r.Height - 1 - i);
                    }
                }
            }

            // Border.
            if (!fBorderColor.IsEmpty && (fBorderDrawEvent & estado) != 0)
            {
                using (var caneta = new Pen(fBorderColor))
                    g.DrawRectangle(caneta, 0, 0, r.Width - 1, r.Height - 1);
            }

            if (fShowFocus && Focused && ShowFocusCues)
            {
                Rectangle foco = r;
                foco.Inflate(-3, -3);
                ControlPaint.DrawFocusRectangle(g, foco, texto, fundo);
            }
        }

        private static Color Cor(Color cor, Color padrao)
        {
            return cor.IsEmpty ? padrao : cor;
        }

        private static Color Misturar(Color a, Color b, float fator)
        {
            return Color.FromArgb(
                (int)(a.R + (b.R - a.R) * fator), (int)(a.G + (b.G - a.G) * fator), (int)(a.B + (b.B - a.B) * fator));
        }

        private static void DesenharImagem(Graphics g, Image imagem, Rectangle destino, ColorMatrix matriz)
        {
            using (var atributos = new ImageAttributes())
            {
                atributos.SetColorMatrix(matriz);
                g.DrawImage(imagem, destino, 0, 0, imagem.Width, imagem.Height, GraphicsUnit.Pixel, atributos);
            }
        }

        private static Rectangle Alinhar(Size tam, Rectangle area, ContentAlignment alinhamento)
        {
            int x = area.Left, y = area.Top;
            if ((alinhamento & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                x = area.Left + (area.Width - tam.Width) / 2;
            else if ((alinhamento & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                x = area.Right - tam.Width;
            if ((alinhamento & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
                y = area.Top + (area.Height - tam.Height) / 2;
            else if ((alinhamento & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                y = area.Bottom - tam.Height;
            return new Rectangle(new Point(x, y), tam);
        }

        private static TextFormatFlags FlagsTexto(ContentAlignment alinhamento)
        {
            TextFormatFlags flags = TextFormatFlags.Top | TextFormatFlags.Left;
            if ((alinhamento & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                flags |= TextFormatFlags.HorizontalCenter;
            else if ((alinhamento & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                flags |= TextFormatFlags.Right;
            if ((alinhamento & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
                flags |= TextFormatFlags.VerticalCenter;
            else if ((alinhamento & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                flags |= TextFormatFlags.Bottom;
            return flags;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                fFadeTimer?.Dispose();
                fToolTip?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

// Stand-in for the DevExpress WinForms editors the screens use (DevExpress.XtraEditors: SimpleButton, LabelControl,
// ProgressBarControl with its RepositoryItemProgressBar; DevExpress.XtraWaitForm.ProgressPanel), built on the
// Windows Forms Button, Label, ProgressBar and Panel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { MiddleRight = 1 }

    public enum ImageAlignToText { LeftCenter = 1 }

    public enum LabelAutoSizeMode { Default, None }

    /// <summary>Imagen de un SimpleButton y su posición.</summary>
    public class SimpleButtonImageOptions
    {
        private readonly Button boton;
        private ImageLocation location;
        private ImageAlignToText imageToTextAlignment;

        internal SimpleButtonImageOptions(Button boton) { this.boton = boton; }

        public Image Image { get { return boton.Image; } set { boton.Image = value; } }

        public ImageLocation Location
        {
            get { return location; }
            set
            {
                location = value;
                boton.ImageAlign = value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
                boton.TextImageRelation = value == ImageLocation.MiddleRight ? TextImageRelation.TextBeforeImage : TextImageRelation.Overlay;
            }
        }

        public ImageAlignToText ImageToTextAlignment
        {
            get { return imageToTextAlignment; }
            set
            {
                imageToTextAlignment = value;
                if (value == ImageAlignToText.LeftCenter) { boton.ImageAlign = ContentAlignment.MiddleLeft; boton.TextImageRelation = TextImageRelation.ImageBeforeText; }
            }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }

        public SimpleButtonImageOptions ImageOptions { get; }
    }

    public class LabelControl : Label
    {
        private ImageAlignToText imageAlignToText;
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => AplicarApariencia();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }

        public ImageAlignToText ImageAlignToText
        {
            get { return imageAlignToText; }
            set { imageAlignToText = value; ImageAlign = value == ImageAlignToText.LeftCenter ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter; }
        }

        private void AplicarApariencia()
        {
            if (Appearance.FuenteUsada != null) Font = Appearance.FuenteUsada;
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseTextOptions)
                TextAlign = Appearance.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight
                    : Appearance.TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        /// <summary>
        /// LookAndFeel is only stored here and never changes how the bar is drawn, unlike
        /// DevExpress, where it selects the skin.
        /// </summary>
        public Repository.RepositoryItemProgressBar Properties { get; } = new Repository.RepositoryItemProgressBar();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Propiedades de un ProgressBarControl (su estilo visual).</summary>
    public class RepositoryItemProgressBar : ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub. In DevExpress they suspend and resume
        /// updates while the designer code initializes the item.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>Panel de espera ("Please Wait / Loading ...") que la pantalla muestra mientras trabaja.</summary>
    public class ProgressPanel : Panel
    {
        /// <summary>
        /// The caption and description are fixed strings in this stub. DevExpress's ProgressPanel
        /// exposes them as settable Caption and Description properties.
        /// </summary>
        private const string Titulo = "Please Wait";
        private const string Descripcion = "Loading ...";

        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Size = new Size(246, 66);
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; Invalidate(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var negrita = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, Titulo, negrita, new Point(10, 12), ForeColor);
                TextRenderer.DrawText(e.Graphics, Descripcion, Font, new Point(10, 36), ForeColor);
            }
        }
    }
}

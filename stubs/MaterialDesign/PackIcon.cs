// Stand-in for the MaterialDesign theme library's icon control, which the package registry does
// not serve. It holds only what AcWpfControl names: PackIcon with its Kind, and the Close kind.
// The icon is drawn in the control's Foreground colour, scaled to the control's size.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://materialdesigninxaml.net/winfx/xaml/themes", "MaterialDesignThemes.Wpf")]

namespace MaterialDesignThemes.Wpf
{
    /// <summary>
    /// Kinds of icon a PackIcon can draw.
    /// </summary>
    public enum PackIconKind
    {
        Close,
    }

    /// <summary>
    /// A small vector icon chosen by Kind.
    /// </summary>
    public class PackIcon : Control
    {
        /// <summary>The icon to draw.</summary>
        public static readonly DependencyProperty KindProperty =
            DependencyProperty.Register("Kind", typeof(PackIconKind), typeof(PackIcon),
            new FrameworkPropertyMetadata(PackIconKind.Close, FrameworkPropertyMetadataOptions.AffectsRender));

        public PackIconKind Kind
        {
            get { return (PackIconKind)this.GetValue(KindProperty); }
            set { this.SetValue(KindProperty, value); }
        }

        public PackIcon()
        {
            this.Width = 16;
            this.Height = 16;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            double w = this.ActualWidth;
            double h = this.ActualHeight;
            Pen pen = new Pen(this.Foreground ?? Brushes.Black, System.Math.Max(1.0, w / 8));

            switch (this.Kind)
            {
                case PackIconKind.Close:
                    // Two diagonals inside a quarter margin.
                    drawingContext.DrawLine(pen, new Point(w / 4, h / 4), new Point(w * 3 / 4, h * 3 / 4));
                    drawingContext.DrawLine(pen, new Point(w * 3 / 4, h / 4), new Point(w / 4, h * 3 / 4));
                    break;
            }
        }
    }
}

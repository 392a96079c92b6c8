// Stand-in for MahApps.Metro.IconPacks (not served by NuGet here): PackIconMaterial with its Kind and the two kinds
// PrintingClient shows. The glyphs are art and are left blank.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/iconpacks", "MahApps.Metro.IconPacks")]

namespace MahApps.Metro.IconPacks
{
    public enum PackIconMaterialKind
    {
        QrcodeEdit,
        PrinterOff
    }

    /// <summary>
    /// Draws no glyph, unlike the real icon control.
    /// </summary>
    public class PackIconMaterial : Control
    {
        public static readonly DependencyProperty KindProperty =
            DependencyProperty.Register("Kind", typeof(PackIconMaterialKind), typeof(PackIconMaterial));

        public PackIconMaterialKind Kind
        {
            get { return (PackIconMaterialKind)GetValue(KindProperty); }
            set { SetValue(KindProperty, value); }
        }
    }
}

/*
 * Exposes embedded PNG images as Bitmaps, each property loading the manifest resource whose name
 * is the property name plus ".png".
 */
using System.Drawing;

namespace WinForms.Properties
{
    /// <summary>
    /// The images the screens show, read from the PNGs embedded from Properties/Imagens (blank
    /// placeholders).
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The name must match the manifest resource name exactly; when nothing matches,
        /// GetManifestResourceStream returns null and the Bitmap constructor throws instead of
        /// yielding an image.
        /// </summary>
        private static Bitmap Imagem(string nome)
        {
            // The stream is left open because GDI+ may read from it for as long as the Bitmap
            // lives.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(nome + ".png"));
        }

        /// <summary>
        /// Every read decodes the resource again and returns a new Bitmap, so callers own it and
        /// repeated reads never share one instance.
        /// </summary>
        internal static Bitmap add_32 { get { return Imagem("add_32"); } }
        internal static Bitmap conf_green { get { return Imagem("conf_green"); } }
        internal static Bitmap consultar_cep { get { return Imagem("consultar_cep"); } }
        internal static Bitmap exit_red { get { return Imagem("exit_red"); } }
        internal static Bitmap icons8_Add_User_Male_32 { get { return Imagem("icons8_Add_User_Male_32"); } }
        internal static Bitmap icons8_Blind_32 { get { return Imagem("icons8_Blind_32"); } }
        internal static Bitmap icons8_Broom_32 { get { return Imagem("icons8_Broom_32"); } }
        internal static Bitmap icons8_Cash_in_Hand_32 { get { return Imagem("icons8_Cash_in_Hand_32"); } }
        internal static Bitmap icons8_Confetti_32 { get { return Imagem("icons8_Confetti_32"); } }
        internal static Bitmap icons8_Conversion_32 { get { return Imagem("icons8_Conversion_32"); } }
        internal static Bitmap icons8_Create_Document_32 { get { return Imagem("icons8_Create_Document_32"); } }
        internal static Bitmap icons8_Find_User_Male_32 { get { return Imagem("icons8_Find_User_Male_32"); } }
        internal static Bitmap icons8_Search_16 { get { return Imagem("icons8_Search_16"); } }
        internal static Bitmap icons8_Search_Branco_32 { get { return Imagem("icons8_Search_Branco_32"); } }
        internal static Bitmap icons8_Trash_16 { get { return Imagem("icons8_Trash_16"); } }
        internal static Bitmap icons8_Up_3_16 { get { return Imagem("icons8_Up_3_16"); } }
        internal static Bitmap icons8_Zoom_In_16 { get { return Imagem("icons8_Zoom_In_16"); } }
    }
}

using System.Drawing;

namespace FenbeVan
{
    /// <summary>
    /// Funções de imagens em campos blob, com o nome que CImgBib usa: as de MainMod e FuncoesEDIV.
    /// </summary>
    public static class Efun
    {
        public static bool BlobToFile(object blobfield, string fileName)
        {
            return NorreZo.MainMod.BlobToFile(blobfield, fileName);
        }

        public static byte[] ImageToBlob(Image img)
        {
            return FuncoesEDIV.ImageToBlob(img);
        }
    }
}
